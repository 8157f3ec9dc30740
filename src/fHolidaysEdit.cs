/*
 * Edits the Holidays table of cBase.Data: the list shows one row per holiday, and the fields below
 * edit the selected one. Each list item keeps its DataRow in Tag, so Accept and Drop act on the
 * row directly, and each change ends with cBase.SaveData. Periods are stored in English (Annually,
 * Monthly, Weekly) and shown as Russian labels; ConvertPeriod and ReversPeriod translate between
 * the two and fall back to the yearly value. Dates are kept as day.month.year text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace OutFit
{
    public partial class fHolidaysEdit : Form
    {
        /// <summary>
        /// FillList can run before the period box is filled because it uses ConvertPeriod rather
        /// than the box. SelectedIndex 0 makes the yearly label the default, and FillProperties,
        /// with nothing selected yet, disables Accept and Drop.
        /// </summary>
        public fHolidaysEdit()
        {
            InitializeComponent();
            FillList();
            cbPeriod.Items.Clear();
            cbPeriod.Items.Add("Ежегодно");
            cbPeriod.Items.Add("Ежемесячно");
            cbPeriod.Items.Add("Еженедельно");
            cbPeriod.SelectedIndex = 0;
            FillProperties();
        }

        /// <summary>
        /// Rebuilds the list from the table; each item keeps its DataRow in Tag, which the other
        /// handlers use to write changes back.
        /// </summary>
        void FillList()
        {
            lvHolidays.Items.Clear();
            foreach (DataRow dr in cBase.Data.Tables["Holidays"].Rows)
            {
                ListViewItem li = lvHolidays.Items.Add(dr["Date"].ToString());
                li.SubItems.Add(dr["Name"].ToString());
                li.SubItems.Add(ConvertPeriod(dr["Period"].ToString()));
                li.Tag = dr;
            }
        }

        private void lvHolidays_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillProperties();
        }

        /// <summary>
        /// Needs exactly one selected item; otherwise it disables Accept and Drop and leaves the
        /// fields unchanged.
        /// </summary>
        void FillProperties()
        {
            if (lvHolidays.SelectedItems.Count != 1)
            {
                bAccept.Enabled = false;
                bDrop.Enabled = false;
                return;
            }
            bAccept.Enabled = true;
            bDrop.Enabled = true;
            DataRow dr = lvHolidays.SelectedItems[0].Tag as DataRow;
            tbName.Text = dr["Name"].ToString();
            // Date text is day.month.year, so parts 2, 1 and 0 give year, month and day; text that
            // does not split into three parts, or is not a valid date, leaves the picker at the
            // current time.
            string[] ss = (dr["Date"].ToString()).Split(new char[] { '.' });
            dtpDate.Value = DateTime.Now;
            if (ss.Length == 3)
            {
                try
                {
                    dtpDate.Value = new DateTime(Convert.ToInt32(ss[2]), Convert.ToInt32(ss[1]), Convert.ToInt32(ss[0]));
                }
                catch
                { }
            }
            // Matches the combo entries against the list's third column, which already holds the
            // Russian label.
            foreach (string s in cbPeriod.Items)
            {
                if (s == lvHolidays.SelectedItems[0].SubItems[2].Text)
                {
                    cbPeriod.SelectedItem = s;
                }
            }
        }

        /// <summary>
        /// Maps a stored English period, compared case-insensitively, to its Russian label;
        /// anything unknown is shown as yearly.
        /// </summary>
        string ConvertPeriod(string ENPeriod)
        {
            if (ENPeriod.ToLower() == "annually")
                return "Ежегодно";
            if (ENPeriod.ToLower() == "monthly")
                return "Ежемесячно";
            if (ENPeriod.ToLower() == "weekly")
                return "Еженедельно";
            return "Ежегодно";
        }

        /// <summary>
        /// Inverse of ConvertPeriod; unknown labels are stored as Annually, so a row with an
        /// unrecognised period becomes Annually once Accept is pressed on it.
        /// </summary>
        string ReversPeriod(string RUPeriod)
        {
            if (RUPeriod.ToLower() == "ежегодно")
                return "Annually";
            if (RUPeriod.ToLower() == "ежемесячно")
                return "Monthly";
            if (RUPeriod.ToLower() == "еженедельно")
                return "Weekly";
            return "Annually";
        }

        /// <summary>
        /// The row is taken from Tag before the item is removed, because removing the item empties
        /// the selection.
        /// </summary>
        private void bDrop_Click(object sender, EventArgs e)
        {
            if (lvHolidays.SelectedItems.Count != 1)
                return;
            DataRow dr = lvHolidays.SelectedItems[0].Tag as DataRow;
            lvHolidays.Items.Remove(lvHolidays.SelectedItems[0]);
            cBase.Data.Tables["Holidays"].Rows.Remove(dr);
            cBase.SaveData();
        }

        /// <summary>
        /// Empty names are ignored. Rows.Add() appends a blank row to the table before its columns
        /// are filled, and the new item is not selected.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (tbName.Text == "")
                return;
            DataRow dr = cBase.Data.Tables["Holidays"].Rows.Add();
            // In dd.MM.yyyy the dots are literal text, which matches the split in FillProperties.
            dr["Date"] = dtpDate.Value.ToString("dd.MM.yyyy");
            dr["Name"] = tbName.Text;
            dr["Period"] = ReversPeriod(cbPeriod.SelectedItem.ToString());
            ListViewItem li = lvHolidays.Items.Add(dr["Date"].ToString());
            li.SubItems.Add(dr["Name"].ToString());
            li.SubItems.Add(ConvertPeriod(dr["Period"].ToString()));
            li.Tag = dr;
            cBase.SaveData();
        }


        /// <summary>
        /// Writes the fields into the selected row, copies the stored values back into the item so
        /// the list and table agree, and saves.
        /// </summary>
        private void bAccept_Click(object sender, EventArgs e)
        {
            if (lvHolidays.SelectedItems.Count != 1)
                return;
            DataRow dr = lvHolidays.SelectedItems[0].Tag as DataRow;
            dr["Date"] = dtpDate.Value.ToString("dd.MM.yyyy");
            dr["Name"] = tbName.Text;
            dr["Period"] = ReversPeriod(cbPeriod.SelectedItem.ToString());
            lvHolidays.SelectedItems[0].Text = dr["Date"].ToString();
            lvHolidays.SelectedItems[0].SubItems[1].Text = dr["Name"].ToString();
            lvHolidays.SelectedItems[0].SubItems[2].Text = ConvertPeriod(dr["Period"].ToString());
            cBase.SaveData();
        }

        /// <summary>
        /// Refills the list once the form is shown, picking up table changes made after
        /// construction.
        /// </summary>
        private void fHolidaysEdit_Shown(object sender, EventArgs e)
        {
            FillList();        
        }
    }
}
