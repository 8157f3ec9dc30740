/*
 * Builds the day cells of a calendar window in one of two modes chosen by radio buttons. Moon mode
 * labels each day with phase, zodiac and a rounded number from cMoon. Holiday mode colors weekends
 * and holidays from the Holidays table and puts an icon on days that hold notes. Every rebuild
 * goes through ResetCalendar, which clears the calendar's date items and refills them for the
 * previous, active and next months; mode switches, month changes, showing the window and note
 * changes all call it. The context menu views, adds or removes notes in cBase.aNotes for the
 * single selected date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Pabo.Calendar;

namespace OutFit
{
	public partial class fMoonCalendar : Form
	{
		/// <summary>
		/// A single editor instance is created with this form and reused by every ShowDialog from
		/// the holidays button.
		/// </summary>
		public fHolidaysEdit HoliDayEdit = new fHolidaysEdit();

		public fMoonCalendar()
		{
			InitializeComponent();
			// Replaces the fixed month set in InitializeComponent, so the window opens on the
			// current month; the holiday button starts checked, so the first rebuild uses holiday
			// mode.
			this.mCalendar.ActiveMonth.Month = DateTime.Now.Month;
			this.mCalendar.ActiveMonth.Year = DateTime.Now.Year;
			ResetCalendar();
		}

		/// <summary>
		/// All three mode buttons share this handler. CheckedChanged fires for the button losing
		/// its check as well as the one gaining it, so one switch rebuilds twice.
		/// </summary>
		private void rbImagesMoon_CheckedChanged(object sender, EventArgs e)
		{
			ResetCalendar();
		}

		private void SetMoonImages()
		{
			Font tempFont = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);  
			// Each rebuild allocates a fresh Font, so the old one is disposed before it is
			// replaced.
			this.mCalendar.Month.DateFont.Dispose();
			this.mCalendar.Month.DateFont = tempFont;
			this.mCalendar.Month.DateAlign = mcItemAlign.TopLeft;

			this.mCalendar.Dates.Clear();

			// Example for an active March 2023: tD is 1 Feb and Count is 28 + 31 + 30 = 89, so the
			// items run from 1 May down to 2 Feb.
			DateTime tD = (new DateTime(this.mCalendar.ActiveMonth.Year, this.mCalendar.ActiveMonth.Month, 1).AddMonths(-1));

			// The loop covers the previous, active and next months so that trailing days shown in
			// the grid also get items. It counts down, so the first date is tD plus the total days
			// and the last is tD plus one, the second day of the previous month; the first day
			// of the previous month is never given an item.
			int Count = DateTime.DaysInMonth(this.mCalendar.ActiveMonth.Year, this.mCalendar.ActiveMonth.Month) + DateTime.DaysInMonth(tD.Year, tD.Month) + DateTime.DaysInMonth(tD.AddMonths(2).Year, tD.AddMonths(2).Month);
			// One cMoon is reused, and Date is set before PhaseName, ZodiacName, AG and Image32
			// are read, so those reads describe the current day.
			cMoon vM = new cMoon();
			DateItem dateItem;
			while (Count != 0)
			{
				vM.Date = tD.AddDays(Count);
				dateItem = new DateItem();
				dateItem.Date = tD.AddDays(Count);

				if (dateItem.Date < new DateTime(this.mCalendar.ActiveMonth.Year, this.mCalendar.ActiveMonth.Month, 1)
					|| dateItem.Date >= new DateTime(this.mCalendar.ActiveMonth.Year, this.mCalendar.ActiveMonth.Month, 1).AddMonths(1))
				{
					dateItem.BackColor1 = this.mCalendar.Month.Colors.Trailing.BackColor1;
					dateItem.BackColor2 = this.mCalendar.Month.Colors.Trailing.BackColor2;
					dateItem.GradientMode = this.mCalendar.Month.Colors.Trailing.GradientMode;
					dateItem.DateColor = this.mCalendar.Month.Colors.Trailing.Date;				
				}
				else
				{
					dateItem.BackColor1 = this.mCalendar.Month.Colors.Days.BackColor1;
					dateItem.BackColor2 = this.mCalendar.Month.Colors.Days.BackColor2;
					dateItem.GradientMode = this.mCalendar.Month.Colors.Days.GradientMode;
					if (vM.Date.DayOfWeek == DayOfWeek.Sunday || vM.Date.DayOfWeek == DayOfWeek.Saturday)
						dateItem.DateColor = this.mCalendar.Month.Colors.Weekend.Date;
					else
						dateItem.DateColor = this.mCalendar.Month.Colors.Days.Date;

				}
				dateItem.Text = vM.PhaseName + "\r\n\r\n" + vM.ZodiacName + "\r\n" + Math.Round(vM.AG) + cLocalization.resources["-day"];
				dateItem.Image = vM.Image32;
				this.mCalendar.Dates.Add(dateItem);
				Count--;
			}
		}

		private void SetNormalImages()
		{
			// Holiday mode uses a 36-point font aligned top-right, so a mode switch has to replace
			// both the font and the alignment.
			Font tempFont = new Font(FontFamily.GenericSansSerif, 36, FontStyle.Bold);  
			mCalendar.Month.DateFont.Dispose();
			mCalendar.Month.DateFont = tempFont;
			mCalendar.Month.DateAlign = mcItemAlign.TopRight;

			mCalendar.Dates.Clear();

			DateTime tD = (new DateTime(mCalendar.ActiveMonth.Year, mCalendar.ActiveMonth.Month, 1).AddMonths(-1));

			int Count = DateTime.DaysInMonth(this.mCalendar.ActiveMonth.Year, this.mCalendar.ActiveMonth.Month) + DateTime.DaysInMonth(tD.Year, tD.Month) + DateTime.DaysInMonth(tD.AddMonths(2).Year, tD.AddMonths(2).Month);
			DateItem dateItem;

			string HolidayName;
			while (Count != 0)
			{
				dateItem = new DateItem();
				dateItem.Date = tD.AddDays(Count);

				// GetHolidayName returns an empty string for an ordinary day, so every holiday check
				// below compares against "".
				HolidayName = GetHolidayName(dateItem.Date);

				// In trailing days, holidays and weekends show in DarkRed. In the active month,
				// both take the weekend date color, and a holiday overrides the ordinary weekday
				// color.
				if (dateItem.Date < new DateTime(mCalendar.ActiveMonth.Year, mCalendar.ActiveMonth.Month, 1)
					|| dateItem.Date >= new DateTime(mCalendar.ActiveMonth.Year, mCalendar.ActiveMonth.Month, 1).AddMonths(1))
				{
					dateItem.BackColor1 = mCalendar.Month.Colors.Trailing.BackColor1;
					dateItem.BackColor2 = mCalendar.Month.Colors.Trailing.BackColor2;
					dateItem.GradientMode = mCalendar.Month.Colors.Trailing.GradientMode;
					if (HolidayName != "")
						dateItem.DateColor = Color.DarkRed;
					else
					{
						if (dateItem.Date.DayOfWeek == DayOfWeek.Sunday || dateItem.Date.DayOfWeek == DayOfWeek.Saturday)
							dateItem.DateColor = Color.DarkRed;
						else
							dateItem.DateColor = mCalendar.Month.Colors.Trailing.Date;
					}
				}
				else
				{
					dateItem.BackColor1 = mCalendar.Month.Colors.Days.BackColor1;
					dateItem.BackColor2 = mCalendar.Month.Colors.Days.BackColor2;
					dateItem.GradientMode = mCalendar.Month.Colors.Days.GradientMode;
					if (dateItem.Date.DayOfWeek == DayOfWeek.Sunday || dateItem.Date.DayOfWeek == DayOfWeek.Saturday)
					{
						dateItem.DateColor = mCalendar.Month.Colors.Weekend.Date;
					}
					else
						dateItem.DateColor = mCalendar.Month.Colors.Days.Date;

					if (HolidayName != "")
						dateItem.DateColor = mCalendar.Month.Colors.Weekend.Date;
				}

				if (HolidayName != "")
					dateItem.Text = HolidayName;

				// Any note whose activation falls on this day, with the time ignored, puts image 0
				// on the cell; each rebuild scans every note once per date.
				foreach (cNote n in cBase.aNotes)
				{
					DateTime t = new DateTime(n.ActivateTime.Year, n.ActivateTime.Month, n.ActivateTime.Day);
					if (t == dateItem.Date)
					{
						dateItem.Image = ilNormalCalendar.Images[0];
					}

				}

				this.mCalendar.Dates.Add(dateItem);
				Count--;
			}
		}

		/// <summary>
		/// Returns the Name of the first Holidays row whose date, repeated by its Period, lands on
		/// the given day. The date is read as day.month.year with dots; rows of another shape or
		/// with unparseable parts are skipped.
		/// </summary>
		private string GetHolidayName(DateTime Date)
		{
			DateTime CD = new DateTime(Date.Year, Date.Month, Date.Day, 0, 0, 0);
			foreach (DataRow dr in cBase.Data.Tables["Holidays"].Rows)
			{
				string CDate = dr["Date"].ToString();
				char[] a = new char[] { '.' };
				string[] DateS = CDate.Split(a);

				if (DateS.Length == 3)
				{

					DateTime HolidayDate = DateTime.Now;
					try
					{
						HolidayDate = new DateTime(Convert.ToInt32(DateS[2]), Convert.ToInt32(DateS[1]), Convert.ToInt32(DateS[0]));
					}
					catch
					{
						continue;
					}

					// f is the step direction: forward when the stored date is on or before CD,
					// backward otherwise, so each loop stops on or past CD. Example: an annual row
					// 08.03.2000 and a CD of 8 Mar 2023 step forward 23 years and match.
					int f = 1;
					if (HolidayDate > CD)
						f = -1;

					// A Period other than these three, in any letter case, never matches, even on
					// the row's own date.
					switch (dr["Period"].ToString().ToLower())
					{
						case "annually":
							while ((f == 1 ? HolidayDate < CD : HolidayDate > CD))
							{
								HolidayDate = HolidayDate.AddYears(f);
							}
							if (HolidayDate == CD)
								return dr["Name"].ToString();
							break;
						// AddMonths clamps to the last day of the month, so a row dated the 31st
						// reaches the 28th in February and keeps that day from then on.
						case "monthly":
							while ((f == 1 ? HolidayDate < CD : HolidayDate > CD))
							{
								HolidayDate = HolidayDate.AddMonths(f);
							}
							if (HolidayDate == CD)
								return dr["Name"].ToString();
							break;
						// Only dates on the same weekday as the stored date can match.
						case "weekly":
							while ((f == 1 ? HolidayDate < CD : HolidayDate > CD))
							{
								HolidayDate = HolidayDate.AddDays(f * 7);
							}
							if (HolidayDate == CD)
								return dr["Name"].ToString();
							break;
					}
				}
			}
			return "";
		}

		private void ResetCalendar()
		{
			// With the third button checked, neither branch runs and the existing date items stay.
			if (rbImagesMoon.Checked)
				SetMoonImages();
			if (rbImagesHolidays.Checked)
				SetNormalImages();
		}

		private void mCalendar_MonthChanged(object sender, MonthChangedEventArgs e)
		{
			ResetCalendar();
		}

		private void mCalendar_ImageClick(object sender, DayClickEventArgs e)
		{
			// Only holiday mode puts note icons on cells. e.Date is a string and is compared with
			// each note day's short date string.
			if (rbImagesHolidays.Checked)
			{
				foreach (cNote n in cBase.aNotes)
				{
					DateTime t = new DateTime(n.ActivateTime.Year, n.ActivateTime.Month, n.ActivateTime.Day);
					if (t.ToShortDateString() == e.Date)
					{
						n.Show();
					}
				}
			}
		}

		public void ShowHide()
		{
			// A window that isn't minimized is minimized and hidden. A minimized one is shown,
			// restored, activated and rebuilt so its notes and holidays are current; since the
			// form starts minimized, the first call shows it.
			if (this.WindowState != FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Minimized;
				Visible = false;
				return;
			}
			else
			{
				Visible = true;
				WindowState = FormWindowState.Normal;
				Activate();
				ResetCalendar();
			}
		}

		private void fMoonCalendar_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and turned into a hide, so the form survives; other close
			// reasons, such as application exit, go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				ShowHide();
			}
		}

		private void bHolidaysEdit_Click(object sender, EventArgs e)
		{
			// TopMost is off while the modal editor is open so the editor isn't covered, and is
			// set to true afterward whatever its earlier value was.
			TopMost = false;
			HoliDayEdit.ShowDialog();
			TopMost = true;   
		}

		private void посмотретьЗаметкиЗаДеньToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each note action needs exactly one selected date and matches it against each note's
			// activation day with the time dropped.
			if (mCalendar.SelectedDates.Count != 1)
				return;
			DateTime SelDate = mCalendar.SelectedDates[0];
			foreach (cNote n in cBase.aNotes)
			{
				DateTime t = new DateTime(n.ActivateTime.Year, n.ActivateTime.Month, n.ActivateTime.Day);
				if (t == SelDate)
				{
					n.Show();
				}
			}		
		}

		private void удалитьЗаметкиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (mCalendar.SelectedDates.Count != 1)
				return;
			DateTime SelDate = mCalendar.SelectedDates[0];
			// Matches are gathered first, so cBase.aNotes isn't changed while it is being
			// enumerated.
			List<cNote> aNotes = new List<cNote>();

			foreach (cNote n in cBase.aNotes)
			{
				DateTime t = new DateTime(n.ActivateTime.Year, n.ActivateTime.Month, n.ActivateTime.Day);
				if (t == SelDate)
				{
					aNotes.Add(n);
				}
			}

			string NotesWord = cLocalization.resources["cNote1"];
			if (aNotes.Count == 0)
				return;
			// A single note gets an extra confirmation before the prompt that states the count.
			if (aNotes.Count == 1)
				if (MessageBox.Show(cLocalization.resources["cSureDrop"], cLocalization.resources["cDrop"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
			// Chooses the word form: a count ending in 1, except 11, takes cNote2; a count ending
			// in 2–4 and outside 10–20 takes cNote3; any other keeps cNote1. Examples: 21 gives
			// cNote2, 3 gives cNote3, 13 gives cNote1.
			if (aNotes.Count % 10 == 1 && aNotes.Count != 11)
				NotesWord = cLocalization.resources["cNote2"];
			if (aNotes.Count % 10 >= 2 && aNotes.Count % 10 <= 4)
				if ((aNotes.Count < 10) || aNotes.Count > 20)
					NotesWord = cLocalization.resources["cNote3"];
			if (MessageBox.Show(cLocalization.resources["cSureDrop1"] + aNotes.Count.ToString() + " " + NotesWord + "?", cLocalization.resources["cDrop"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			foreach (cNote n in aNotes)
			{
				cBase.RemoveNote(n);
			}
			ResetCalendar();
		}

		private void добавитьНовуюЗаметкуToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (mCalendar.SelectedDates.Count != 1)
				return;
			DateTime SelDate = mCalendar.SelectedDates[0];
			// The note starts empty on the selected date, and clipboard text is copied in only
			// when its length is within cBase.MaxClipboardTextLenght.
			cNote n = new cNote("", SelDate, new TimeSpan(1, 0, 0), 0, cBase.DefaultColor, cBase.PinByDefault);
			if (Clipboard.GetText().Length <= cBase.MaxClipboardTextLenght)
				n.Text = Clipboard.GetText();
			n.OnChange += new EventHandler(n_OnChange);
			n.Show(fNoteShow.NoteViewMode.NoteEditText);
			// A note whose text is still empty when Show returns is never added; OnChange keeps
			// the calendar in step with later edits.
			if (n.Text == "")
				return;
			cBase.AddNote(n);
		}

		/// <summary>
		/// These public handlers each rebuild the calendar so that note icons follow the note list.
		/// </summary>
		public void n_OnChange(object sender, EventArgs e)
		{
			ResetCalendar();
		}

		public void n_OnRemove()
		{
			ResetCalendar();
		}

		public void n_OnAdd()
		{
			ResetCalendar();
		}

		private void mCalendar_DayClick(object sender, DayClickEventArgs e)
		{
			// e.Date is parsed from its string form with the current culture.
			this.mCalendar.SelectDate(Convert.ToDateTime(e.Date));
		}

		private void mCalendar_DaySelected(object sender, DaySelectedEventArgs e)
		{
			// View and delete are enabled only when the selected day has a note; the add item
			// stays enabled. With a selection count other than one, the items keep their previous
			// state.
			if (mCalendar.SelectedDates.Count != 1)
				return;
			DateTime SelDate = mCalendar.SelectedDates[0];
			bool IsNote = false;
			foreach (cNote n in cBase.aNotes)
			{
				DateTime t = new DateTime(n.ActivateTime.Year, n.ActivateTime.Month, n.ActivateTime.Day);
				if (t == SelDate)
				{
					IsNote = true;
					break;
				}
			}
			if (IsNote)
			{
				посмотретьЗаметкиЗаДеньToolStripMenuItem.Enabled = true;
				удалитьЗаметкиToolStripMenuItem.Enabled = true;
				return ;
			}
			посмотретьЗаметкиЗаДеньToolStripMenuItem.Enabled = false;
			удалитьЗаметкиToolStripMenuItem.Enabled = false;
		}
	}
}
