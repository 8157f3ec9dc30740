using System;
using System.Windows.Forms;

namespace OutFit
{
    /// <summary>
    /// Shows cLocalization's tips ("tip1", "tip2", ...), starting at a random one; "Next" goes on
    /// to the following tip and after the last one back to the first.
    /// </summary>
    public partial class fTips : Form
    {
        private int TipNumber;

        public fTips()
        {
            InitializeComponent();
            int count = 0;
            while (cLocalization.resources.ContainsKey("tip" + (count + 1)))
                count++;
            TipNumber = new Random().Next(count) + 1;
            lTip.Text = cLocalization.resources["tip" + TipNumber];
            chkShowTipsOnStartup.Checked = cBase.ShowTipsOnStartup;
        }

        private void bNext_Click(object sender, EventArgs e)
        {
            TipNumber++;
            if (!cLocalization.resources.ContainsKey("tip" + TipNumber))
                TipNumber = 1;
            lTip.Text = cLocalization.resources["tip" + TipNumber];
        }

        private void fTips_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (chkShowTipsOnStartup.Checked == cBase.ShowTipsOnStartup)
                return;
            cBase.ShowTipsOnStartup = chkShowTipsOnStartup.Checked;
            cBase.SaveData();
        }
    }
}
