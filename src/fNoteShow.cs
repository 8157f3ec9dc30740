/*
 * Shows one note as a borderless, always-on-top window tinted with the note's color, in one of
 * three modes switched through the EditMode property: viewing the text, editing it in a text box,
 * or editing the reminder date and time. The constructor marks the note as showing, saves through
 * cBase, then places the window at the note's stored position or near the lower right of the
 * primary screen. Leaving an edit mode writes the edited values back into Note and saves. Dragging
 * the header or text moves the window, and every move stores the new position on the note.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace OutFit
{
    public partial class fNoteShow : Form
    {
        /// <summary>
        /// The setter of EditMode uses these values to choose which button panel is visible and
        /// whether lText or tbText shows the text.
        /// </summary>
        public enum NoteViewMode
        { NoteView, NoteEditText, NoteEditClock }

        /// <summary>
        /// Grab point from the last left mouse down, in the coordinates of the label that was
        /// pressed; the far-off start value only matters if a drag arrives before any press.
        /// </summary>
        private Point LastMousePosition = new Point(-1000, -1000);
        /// <summary>
        /// NeedChangeTime and NeedChangeDate stop the two picker handlers from feeding each other:
        /// each handler clears its own flag while it copies its value into the other picker, so the
        /// nested ValueChanged of the other picker sees the flag false and does not copy back.
        /// </summary>
        private bool NeedChangeTime = true;
        private bool NeedChangeDate = true;

        /// <summary>
        /// The note being shown; text, color, reminder time, HandClearing and window position are
        /// written straight into it.
        /// </summary>
        private cNote Note;
        private NoteViewMode _EditMode;

        public fNoteShow(cNote Note, NoteViewMode EditMode)
        {
            // bClose_Click and a real drag of the window set this back to false.
            cBase.CurrentlyReminding = true;

            this.Note = Note;
            // NowShowing stays true until FormClosed; NeedShow stays true unless bClose_Click
            // clears it. Saving here stores both at once.
            Note.NowShowing = true;
            Note.NeedShow = true;
            cBase.SaveData();

            // Must run before any control below is touched, since the controls are created here.
            InitializeComponent();

            // The three button panels share one spot, and EditMode keeps only one of them visible.
            this.panEditClock.Location = this.panView.Location;
            this.panEditText.Location = this.panView.Location;

            this.Size = cBase.ReminderSize;
            // A stored position of -1, -1 means none; the window then sits 5 pixels inside the
            // right and bottom of the working area. Example: a 1920x1040 working area and a
            // 452x354 window give (1463, 681).
            if ((Note.LocationX == -1) && (Note.LocationY == -1))
            {
                this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width - 5, Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height - 5);
            }
            else
            {
                this.Location = new Point(Note.LocationX, Note.LocationY);
            }

            // Puts the palette just left of bColor with a 5 pixel gap, top edges aligned; with
            // bColor at (0, 0) in its panel and the palette 141 wide, X is the panel's X minus
            // 146.
            this.panColor.Location = new Point(panEditText.Location.X + bColor.Location.X - panColor.Width - 5,
                panEditText.Location.Y + bColor.Location.Y);

            // The swatches take palette entries 0 to 4 from cBase; lColors_Click reads only a
            // swatch's BackColor, not its Tag.
            this.lColor1.BackColor = cBase.GetColorFromIndex(0);
            this.lColor2.BackColor = cBase.GetColorFromIndex(1);
            this.lColor3.BackColor = cBase.GetColorFromIndex(2);
            this.lColor4.BackColor = cBase.GetColorFromIndex(3);
            this.lColor5.BackColor = cBase.GetColorFromIndex(4);

            this.toolTip1.SetToolTip(this.lColor1, cBase.GetColorNames(0));
            this.toolTip1.SetToolTip(this.lColor2, cBase.GetColorNames(1));
            this.toolTip1.SetToolTip(this.lColor3, cBase.GetColorNames(2));
            this.toolTip1.SetToolTip(this.lColor4, cBase.GetColorNames(3));
            this.toolTip1.SetToolTip(this.lColor5, cBase.GetColorNames(4));

            // At this point _EditMode still holds its default, NoteView, so entering NoteView here
            // commits nothing back to the note.
            this.EditMode = EditMode;
            SetNoteProperties();
            // Setting dtpDate.Value can raise dtpDate_ValueChanged, which copies the value into
            // dtpTime and writes it to Note.ActivateTime.
            FillClockInfo();
        }

        private void fNoteShow_Shown(object sender, EventArgs e)
        {
            // The sound plays once, when the window first appears, and only if it is switched on
            // in cBase.
            if (cBase.NoteViewSoundOn)
            {
                Sound.Play(cBase.NoteViewSound);
            }
        }

        /// <summary>
        /// Copies the text, a time stamp header and the note color onto the controls, then reshapes
        /// the window; runs at construction and after each color change.
        /// </summary>
        private void SetNoteProperties()
        {
            lText.Text = Note.Text;
            tbText.Text = Note.Text;
            lHeader.Text = Note.ActivateTime.ToString("yyyy.MM.dd HH:mm:ss");
            lBagroundPanel.BackColor = Note.ReminderColor;
            lText.BackColor = Note.ReminderColor;
            tbText.BackColor = Note.ReminderColor;
            lHeader.BackColor = Note.ReminderColor;

            SetControlAp(panEditText);
            SetControlAp(panEditClock);
            SetControlAp(panClock);
            SetControlAp(panView);
            SetControlAp(bClose);
            SetControlAp(bEdit);
            SetControlAp(bCopy);
            SetControlAp(bClock);
            SetControlAp(bColor);
            SetControlAp(bDateColor);
            SetControlAp(bSave);
            SetControlAp(bSaveClock);

            // The outline is the window rectangle with its bottom-left corner cut by a diagonal 20
            // pixels each way. Example: a 452x354 window cuts from (0, 334) to (20, 354).
            Point P1 = new Point(0, 0);
            Point P2 = new Point(0, this.Height - 20);
            Point P3 = new Point(20, this.Height);
            Point P4 = new Point(this.Width, this.Height);
            Point P5 = new Point(this.Width, 0);

            Point[] Points = { P1, P2, P3, P4, P5 };

            // The first point starts the figure and every later vertex ends a straight line
            // segment. GraphicsPath requires one type byte per point, in the same order as Points.
            PathPointType LP = PathPointType.Start;
            PathPointType LL = PathPointType.Line;
            PathPointType LBL = PathPointType.Line;
            PathPointType LBR = PathPointType.Line;
            PathPointType LR = PathPointType.Line;

            Byte[] Bytes = { (byte)LP, (byte)LL, (byte)LBL, (byte)LBR, (byte)LR };

            // The new region is built before the old one is swapped out and disposed, so the form
            // is never left holding a disposed region.
            GraphicsPath gp = new GraphicsPath(Points, Bytes);
            Region MyRegion = new Region(gp);
            Region OldRegion = this.Region;
            this.Region = MyRegion;
            gp.Dispose();
            if (OldRegion != null)
                OldRegion.Dispose();
        }

        private void SetControlAp(Panel c) /// общие свойства 
        {
            // Panels need only the background tint.
            c.BackColor = Note.ReminderColor;
        }

        private void SetControlAp(Button c)  /// общие свойства кнопок
        {
            // Every FlatAppearance color is set to the note color so flat buttons keep the same
            // tint while hovered, pressed or checked.
            c.BackColor = Note.ReminderColor;
            c.FlatAppearance.CheckedBackColor = Note.ReminderColor;
            c.FlatAppearance.BorderColor = Note.ReminderColor;
            c.FlatAppearance.MouseDownBackColor = Note.ReminderColor;
            c.FlatAppearance.MouseOverBackColor = Note.ReminderColor;
        }

        /// <summary>
        /// This setter changes visible panels and commits edits. It tests _EditMode, the mode being
        /// left, before the last line overwrites it, so that assignment must stay last.
        /// </summary>
        private NoteViewMode EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                switch (value)
                {
                    case NoteViewMode.NoteView:
                        {
                            panView.Visible = true;
                            panEditClock.Visible = false;
                            panEditText.Visible = false;
                            lText.Visible = true;
                            tbText.Visible = false;
                            panClock.Visible = false;

                            // Leaving text editing copies tbText into lText and Note.Text, then
                            // saves.
                            if (_EditMode == NoteViewMode.NoteEditText)
                            {
                                lText.Text = tbText.Text;
                                Note.Text = lText.Text;
                                cBase.SaveData();
                            }

                            // dtpDate.Value holds both date and time, because the two pickers copy
                            // the whole DateTime into each other.
                            if (_EditMode == NoteViewMode.NoteEditClock)
                            {
                                Note.ActivateTime = dtpDate.Value;
                                Note.HandClearing = chkPinned.Checked;
                                cBase.SaveData();
                            }

                            break;
                        }
                    case NoteViewMode.NoteEditText:
                        {
                            panView.Visible = false;
                            panEditClock.Visible = false;
                            panEditText.Visible = true;
                            lText.Visible = false;
                            tbText.Visible = true;
                            panClock.Visible = false;

                            // Reloads the text from the note, focuses the box and selects
                            // everything, so typing replaces the text.
                            tbText.Text = Note.Text;
                            tbText.Select();
                            tbText.Select(0, Note.Text.Length);
                            break;
                        }
                    case NoteViewMode.NoteEditClock:
                        {
                            // Clock mode does not reload the pickers; they keep the values from
                            // FillClockInfo or from earlier edits.
                            lText.Visible = false;
                            tbText.Visible = false;
                            panClock.Visible = true;
                            panView.Visible = false;
                            panEditClock.Visible = true;
                            panEditText.Visible = false;
                            break;
                        }
                }
                _EditMode = value;
            }
        }

        private void bCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on a null or empty string, so empty notes copy nothing.
            if (!String.IsNullOrEmpty(Note.Text))
            {
                Clipboard.SetText(Note.Text);
            }
        }

        private void bColor_Click(object sender, EventArgs e)
        {
            // BringToFront lifts the palette above the text and buttons; lColors_Click hides it
            // again.
            panColor.Visible = true;
            panColor.BringToFront();
        }

        private void lHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Any real drag ends the reminding state, the same as closing. A zero drift from the
                // grab point does not count.
                if (e.X != LastMousePosition.X || e.Y != LastMousePosition.Y)
                {
                    cBase.CurrentlyReminding = false;
                }

                // Moves the window by the cursor's offset from the grab point, which keeps that
                // point under the cursor. Example: grabbed at (10, 5), now at (14, 3), the window
                // moves 4 right and 2 up. Each move raises fNoteShow_Move, which stores the
                // position on the note.
                this.Location = new Point((this.Location.X + e.X - LastMousePosition.X), (this.Location.Y + e.Y - LastMousePosition.Y));
            }
        }

        private void lHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                LastMousePosition.X = e.X;
                LastMousePosition.Y = e.Y;
            }
        }

        private void lText_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EditMode = NoteViewMode.NoteEditText;
            }
        }

        private void lText_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cBase.CurrentlyReminding = false;
                CloseNote();
            }
        }

        private void bButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The button image lists keep each normal image at an even index and its pressed look
            // at the next odd index, so pressing steps forward by one and releasing steps back.
            if ((sender as Button).ImageIndex % 2 == 0)
            {
                (sender as Button).ImageIndex += 1;
            }
        }

        private void bButton_MouseUp(object sender, MouseEventArgs e)
        {
            if ((sender as Button).ImageIndex % 2 != 0)
            {
                (sender as Button).ImageIndex -= 1;
            }
        }


        private void bClose_Click(object sender, EventArgs e)
        {
            // NeedShow is cleared before CloseNote so that its save stores the cleared flag.
            Note.NeedShow = false;
            CloseNote();
            cBase.CurrentlyReminding = false;
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditText;
        }

        private void bClock_Click(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditClock;
        }

        private void lText_DoubleClick(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditText;
        }

        private void tbText_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke updates lText and Note.Text at once; saving waits until text editing
            // ends. Setting tbText.Text in code also raises this handler.
            lText.Text = tbText.Text;
            Note.Text = tbText.Text;
            SetEditSize();
        }

        private void SetEditSize()
        {
            // Border is half the width difference between the form and lBagroundPanel; a 452 wide
            // form over a 450 wide background gives 1.
            Int32 Border = (Size.Width - lBagroundPanel.Width) / 2;
            Int32 HeaderHeight = lHeader.Height;
            Int32 PanViewWidth = panView.Width;
            // Line count times font height plus vertical margin; a 16 pixel font, 3 lines and a
            // margin of 6 give 54.
            Int32 TextHeight = tbText.Font.Height * tbText.Lines.Length + tbText.Margin.Vertical;

            Int32 MaxHeight = Size.Height - Border * 2 - HeaderHeight;

            // Both branches end with tbText at (Border, Border + HeaderHeight), as wide as the
            // form minus both borders and panView, and MaxHeight tall.
            if (TextHeight > MaxHeight)
            {

                tbText.Location = new Point(Border, Border + HeaderHeight);
                tbText.Size = new Size(Size.Width - Border * 2 - PanViewWidth, MaxHeight);
            }
            else
            {
                Int32 HeightBeetweenHeaderAndClockInfo = ((this.Height - Border * 2 - HeaderHeight) / 2);
                tbText.Location = new Point(Border, HeightBeetweenHeaderAndClockInfo - (TextHeight / 2) + ((tbText.Margin.Vertical / 2) + Border) + HeaderHeight);
                tbText.Size = new Size(Size.Width - Border * 2 - PanViewWidth, TextHeight);

                tbText.Location = new Point(Border, Border + HeaderHeight);
                tbText.Size = new Size(Size.Width - Border * 2 - PanViewWidth, MaxHeight);
            }
        }

        private void копироватьВБуферToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.Note.Text))
            {
                Clipboard.SetText(this.Note.Text);
            }
        }

        private void выбратьЦветToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's color goes through the same repaint path as a palette swatch.
            if (dlgSetColor.ShowDialog() == DialogResult.OK)
            {
                Note.ReminderColor = dlgSetColor.Color;
                SetNoteProperties();
            }
        }

        private void закрытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseNote();
        }

        private void CloseNote()
        {
            // Switching to NoteView first commits any pending text or clock edit; the save then
            // also stores NeedShow and position changes. FormClosed clears NowShowing afterwards.
            EditMode = NoteViewMode.NoteView;
            cBase.SaveData();
            Close();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Used by both bSave and bSaveClock; the setter commits the mode being left, then this
            // saves once more.
            EditMode = NoteViewMode.NoteView;
            cBase.SaveData();
        }

        private void редактироватьНаМестеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditText;
        }

        private void FillClockInfo()
        {
            // Only dtpDate is set here; its ValueChanged handler carries the value on to dtpTime.
            dtpDate.Value = Note.ActivateTime;
            chkPinned.Checked = Note.HandClearing;
        }

        private void dtpTime_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers carry the full DateTime, so a change in the time spinner replaces the
            // whole value in dtpDate and in the note's reminder time.
            NeedChangeTime = false;
            if (NeedChangeDate)
            {
                dtpDate.Value = dtpTime.Value;
                Note.ActivateTime = dtpDate.Value;
            }
            NeedChangeTime = true;
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            NeedChangeDate = false;

            if (NeedChangeTime)
            {
                dtpTime.Value = dtpDate.Value;
                Note.ActivateTime = dtpDate.Value;
            }
            NeedChangeDate = true;

        }

        private void редактироватьНапоминаниеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditClock;
        }

        private void fNoteShow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, so NowShowing is false once the window is gone.
            Note.NowShowing = false;
        }

        private void lColors_Click(object sender, EventArgs e)
        {
            // The swatch's own BackColor becomes the note color; the palette hides once the window
            // is repainted.
            Note.ReminderColor = (sender as Label).BackColor;
            SetNoteProperties();
            panColor.Visible = false;
        }

        private void lText_DoubleClick_1(object sender, EventArgs e)
        {
            EditMode = NoteViewMode.NoteEditText;
        }

        private void chkPinned_CheckedChanged(object sender, EventArgs e)
        {
            // Written to the note at once and saved when clock editing ends or the window closes.
            Note.HandClearing = chkPinned.Checked;
        }

        private void fNoteShow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void fNoteShow_Move(object sender, EventArgs e)
        {
            // Stored on every move, so the window for this note reopens at the same spot once the
            // data is saved.
            Note.LocationX = this.Location.X;
            Note.LocationY = this.Location.Y;
        }
    }
}
