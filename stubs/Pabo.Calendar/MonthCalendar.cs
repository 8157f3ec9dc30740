// Stand-in for the Pabo.Calendar month calendar control library, which no package registry serves.
// It holds only the members that src/fMoonCalendar.cs and src/fMoonCalendar.Designer.cs use: a month grid
// drawn with the colours, fonts and alignments they set, date items painted in their day cells, one
// selected date, month navigation by the header arrows, and the DayClick, ImageClick, DaySelected and
// MonthChanged events. Compiled into the program by src/OutFit.csproj.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    public enum mcGradientMode { None, Horizontal, BackwardDiagonal }
    public enum mcItemAlign { TopLeft, TopCenter, TopRight, BottomRight }
    public enum mcWeeknumberAlign { Center }
    public enum mcSelectionMode { One }
    public enum mcDayInfoRecurrence { None }

    public class DayClickEventArgs : EventArgs
    {
        public DayClickEventArgs(string date) { Date = date; }
        /// <summary>The day in the current culture's short date form.</summary>
        public string Date { get; private set; }
    }
    public class DaySelectedEventArgs : EventArgs { }
    public class MonthChangedEventArgs : EventArgs { }
    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
    public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);

    /// <summary>What one day of the grid shows; empty colours and null fonts fall back to the month's.</summary>
    public class DateItem
    {
        public DateTime Date { get; set; }
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public mcGradientMode GradientMode { get; set; }
        public Color DateColor { get; set; }
        public Color TextColor { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public int ImageListIndex { get; set; } = -1;
        public Image BackgroundImage { get; set; }
        public bool BoldedDate { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Weekend { get; set; }
        public mcDayInfoRecurrence Pattern { get; set; }
        public DateTime Range { get; set; }
        public object Tag { get; set; }
    }

    public class mcBand
    {
        public Color BackColor1 { get; set; } = SystemColors.Control;
        public Color BackColor2 { get; set; } = SystemColors.Control;
        public mcGradientMode GradientMode { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Color TextColor { get; set; } = SystemColors.ControlText;
    }
    public class mcWeeknumbers : mcBand
    {
        public mcWeeknumberAlign Align { get; set; }
    }
    public class mcDayColors
    {
        public Color BackColor1 { get; set; } = Color.White;
        public Color BackColor2 { get; set; } = Color.White;
        public mcGradientMode GradientMode { get; set; }
        public Color Date { get; set; } = Color.Black;
        public Color Text { get; set; } = Color.Black;
    }
    public class mcMonthColors
    {
        public mcDayColors Days { get; } = new mcDayColors();
        public mcDayColors Weekend { get; } = new mcDayColors { Date = Color.Red };
        public mcDayColors Trailing { get; } = new mcDayColors { Date = Color.Gray };
    }
    public class mcBorderStyles
    {
        public ButtonBorderStyle Normal { get; set; } = ButtonBorderStyle.Solid;
    }
    public class mcMonth
    {
        public mcMonthColors Colors { get; } = new mcMonthColors();
        public mcBorderStyles BorderStyles { get; } = new mcBorderStyles();
        public Image BackgroundImage { get; set; }
        public Font DateFont { get; set; } = Control.DefaultFont;
        public Font TextFont { get; set; } = Control.DefaultFont;
        public mcItemAlign DateAlign { get; set; }
        public mcItemAlign TextAlign { get; set; }
        public mcItemAlign ImageAlign { get; set; }
        public bool EnableImageClick { get; set; }
    }

    public class mcActiveMonth
    {
        private readonly MonthCalendar owner;
        private int month = DateTime.Today.Month, year = DateTime.Today.Year;
        internal mcActiveMonth(MonthCalendar owner) { this.owner = owner; }
        public int Month { get { return month; } set { if (month != value) { month = value; owner.OnActiveMonthChanged(); } } }
        public int Year { get { return year; } set { if (year != value) { year = value; owner.OnActiveMonthChanged(); } } }
        internal void Set(int newYear, int newMonth)
        {
            if (newYear == year && newMonth == month) return;
            year = newYear; month = newMonth;
            owner.OnActiveMonthChanged();
        }
    }

    public class MonthCalendar : Control
    {
        public MonthCalendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            ActiveMonth = new mcActiveMonth(this);
        }

        public mcActiveMonth ActiveMonth { get; private set; }
        public List<DateItem> Dates { get; } = new List<DateItem>();
        public List<DateTime> SelectedDates { get; } = new List<DateTime>();
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public mcBand Header { get; } = new mcBand();
        public mcBand Footer { get; } = new mcBand();
        public mcBand Weekdays { get; } = new mcBand();
        public mcWeeknumbers Weeknumbers { get; } = new mcWeeknumbers();
        public mcMonth Month { get; } = new mcMonth();
        public ImageList ImageList { get; set; }
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public mcSelectionMode SelectionMode { get; set; }
        public bool ShowWeeknumbers { get; set; }

        public event DayClickEventHandler DayClick;
        public event DayClickEventHandler ImageClick;
        public event DaySelectedEventHandler DaySelected;
        public event MonthChangedEventHandler MonthChanged;

        /// <summary>Selects the one day (mcSelectionMode.One) when it lies between MinDate and MaxDate.</summary>
        public void SelectDate(DateTime date)
        {
            date = date.Date;
            if (date < MinDate.Date || date > MaxDate.Date)
                return;
            SelectedDates.Clear();
            SelectedDates.Add(date);
            Invalidate();
            DaySelected?.Invoke(this, new DaySelectedEventArgs());
        }

        internal void OnActiveMonthChanged()
        {
            Invalidate();
            MonthChanged?.Invoke(this, new MonthChangedEventArgs());
        }

        // The first day shown: the start of the week that holds the 1st of the active month
        private DateTime FirstShown
        {
            get
            {
                DateTime first = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
                int shift = ((int)first.DayOfWeek - (int)Culture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                return first.AddDays(-shift);
            }
        }

        private int HeaderHeight { get { return Header.Font.Height + 8; } }
        private int WeekdaysHeight { get { return Weekdays.Font.Height + 4; } }
        private int FooterHeight { get { return Footer.Font.Height + 6; } }
        private int WeeknumbersWidth { get { return ShowWeeknumbers ? TextRenderer.MeasureText("53", Weeknumbers.Font).Width + 8 : 0; } }

        private Rectangle DayRect(int index)
        {
            int top = HeaderHeight + WeekdaysHeight;
            int w = Math.Max(1, (ClientSize.Width - WeeknumbersWidth) / 7);
            int h = Math.Max(1, (ClientSize.Height - top - FooterHeight) / 6);
            return new Rectangle(WeeknumbersWidth + index % 7 * w, top + index / 7 * h, w, h);
        }

        private DateItem ItemOf(DateTime day)
        {
            foreach (DateItem item in Dates)
                if (item.Date.Date == day)
                    return item;
            return null;
        }

        private static void Fill(Graphics g, Rectangle r, Color c1, Color c2, mcGradientMode mode)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (mode == mcGradientMode.None || c2.IsEmpty)
            {
                using (Brush b = new SolidBrush(c1.IsEmpty ? c2 : c1))
                    g.FillRectangle(b, r);
                return;
            }
            LinearGradientMode lgm = mode == mcGradientMode.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.BackwardDiagonal;
            using (Brush b = new LinearGradientBrush(r, c1.IsEmpty ? c2 : c1, c2, lgm))
                g.FillRectangle(b, r);
        }

        private static TextFormatFlags Flags(mcItemAlign align)
        {
            switch (align)
            {
                case mcItemAlign.TopCenter: return TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case mcItemAlign.TopRight: return TextFormatFlags.Top | TextFormatFlags.Right;
                case mcItemAlign.BottomRight: return TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return TextFormatFlags.Top | TextFormatFlags.Left;
            }
        }

        private Image ImageOf(DateItem item)
        {
            if (item == null) return null;
            if (item.Image != null) return item.Image;
            if (ImageList != null && item.ImageListIndex >= 0 && item.ImageListIndex < ImageList.Images.Count) return ImageList.Images[item.ImageListIndex];
            return null;
        }

        private Rectangle ImageRect(Rectangle cell, Image image)
        {
            int w = Math.Min(image.Width, cell.Width), h = Math.Min(image.Height, cell.Height);
            int x = Month.ImageAlign == mcItemAlign.TopLeft ? cell.X : Month.ImageAlign == mcItemAlign.TopCenter ? cell.X + (cell.Width - w) / 2 : cell.Right - w;
            int y = Month.ImageAlign == mcItemAlign.BottomRight ? cell.Bottom - h : cell.Y;
            return new Rectangle(x, y, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DateTimeFormatInfo dtf = Culture.DateTimeFormat;
            DateTime first = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);

            // Header: month and year between the navigation arrows
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            Fill(g, header, Header.BackColor1, Header.BackColor2, Header.GradientMode);
            TextRenderer.DrawText(g, "◄", Header.Font, header, Header.TextColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, "►", Header.Font, header, Header.TextColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, dtf.GetMonthName(first.Month) + " " + first.Year, Header.Font, header, Header.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            // Weekday names, from the culture's first day of the week
            Rectangle weekdays = new Rectangle(0, HeaderHeight, ClientSize.Width, WeekdaysHeight);
            Fill(g, weekdays, Weekdays.BackColor1, Weekdays.BackColor2, Weekdays.GradientMode);
            for (int i = 0; i < 7; i++)
            {
                Rectangle r = DayRect(i);
                DayOfWeek dow = (DayOfWeek)(((int)dtf.FirstDayOfWeek + i) % 7);
                TextRenderer.DrawText(g, dtf.GetAbbreviatedDayName(dow), Weekdays.Font, new Rectangle(r.X, weekdays.Y, r.Width, weekdays.Height), Weekdays.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            DateTime day = FirstShown;
            for (int i = 0; i < 42; i++, day = day.AddDays(1))
            {
                Rectangle cell = DayRect(i);
                if (ShowWeeknumbers && i % 7 == 0)
                {
                    Rectangle wn = new Rectangle(0, cell.Y, WeeknumbersWidth, cell.Height);
                    Fill(g, wn, Weeknumbers.BackColor1, Weeknumbers.BackColor2, Weeknumbers.GradientMode);
                    int week = dtf.Calendar.GetWeekOfYear(day, dtf.CalendarWeekRule, dtf.FirstDayOfWeek);
                    TextRenderer.DrawText(g, week.ToString(), Weeknumbers.Font, wn, Weeknumbers.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }

                DateItem item = ItemOf(day);
                bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday || (item != null && item.Weekend);
                mcDayColors colors = day.Month != first.Month ? Month.Colors.Trailing : weekend ? Month.Colors.Weekend : Month.Colors.Days;
                Color back1 = colors.BackColor1, back2 = colors.BackColor2, dateColor = colors.Date, textColor = colors.Text;
                mcGradientMode mode = colors.GradientMode;
                if (item != null)
                {
                    if (!item.BackColor1.IsEmpty || !item.BackColor2.IsEmpty) { back1 = item.BackColor1; back2 = item.BackColor2; mode = item.GradientMode; }
                    if (!item.DateColor.IsEmpty) dateColor = item.DateColor;
                    if (!item.TextColor.IsEmpty) textColor = item.TextColor;
                }
                if ((item != null && !item.Enabled) || day < MinDate.Date || day > MaxDate.Date)
                    dateColor = textColor = SystemColors.GrayText;

                Fill(g, cell, back1, back2, mode);
                if (Month.BackgroundImage != null && item?.BackgroundImage == null)
                    g.DrawImage(Month.BackgroundImage, cell);
                if (item?.BackgroundImage != null)
                    g.DrawImage(item.BackgroundImage, cell);
                Image image = ImageOf(item);
                if (image != null)
                    g.DrawImage(image, ImageRect(cell, image));
                using (Font dateFont = new Font(Month.DateFont, item != null && item.BoldedDate ? FontStyle.Bold : Month.DateFont.Style))
                    TextRenderer.DrawText(g, day.Day.ToString(), dateFont, cell, dateColor, Flags(Month.DateAlign) | TextFormatFlags.NoPadding);
                if (!string.IsNullOrEmpty(item?.Text))
                    TextRenderer.DrawText(g, item.Text, Month.TextFont, cell, textColor, Flags(Month.TextAlign) | TextFormatFlags.WordBreak);
                if (Month.BorderStyles.Normal != ButtonBorderStyle.None)
                    ControlPaint.DrawBorder(g, cell, SystemColors.ControlDark, Month.BorderStyles.Normal);
                if (SelectedDates.Contains(day))
                    using (Pen p = new Pen(SystemColors.Highlight, 3))
                        g.DrawRectangle(p, cell.X + 1, cell.Y + 1, cell.Width - 3, cell.Height - 3);
            }

            // Footer: today
            Rectangle footer = new Rectangle(0, ClientSize.Height - FooterHeight, ClientSize.Width, FooterHeight);
            Fill(g, footer, Footer.BackColor1, Footer.BackColor2, Footer.GradientMode);
            TextRenderer.DrawText(g, DateTime.Today.ToString("D", Culture), Footer.Font, footer, Footer.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }

        /// <summary>Arrows in the header change the month; a day raises DayClick, or ImageClick on its image.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < HeaderHeight)
            {
                int arrow = TextRenderer.MeasureText("◄", Header.Font).Width + 4;
                DateTime month = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
                if (e.X < arrow) month = month.AddMonths(-1);
                else if (e.X > ClientSize.Width - arrow) month = month.AddMonths(1);
                else return;
                ActiveMonth.Set(month.Year, month.Month);
                return;
            }
            for (int i = 0; i < 42; i++)
            {
                Rectangle cell = DayRect(i);
                if (!cell.Contains(e.Location))
                    continue;
                DateTime day = FirstShown.AddDays(i);
                Image image = ImageOf(ItemOf(day));
                DayClickEventArgs args = new DayClickEventArgs(day.ToShortDateString());
                if (Month.EnableImageClick && image != null && ImageRect(cell, image).Contains(e.Location))
                    ImageClick?.Invoke(this, args);
                else
                    DayClick?.Invoke(this, args);
                return;
            }
        }
    }
}
