namespace OutFit
{
	partial class fMoonCalendar
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMoonCalendar));
			this.mCalendar = new Pabo.Calendar.MonthCalendar();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.добавитьНовуюЗаметкуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.удалитьЗаметкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateItem1 = new Pabo.Calendar.DateItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbImagesPravoslavie = new System.Windows.Forms.RadioButton();
			this.rbImagesHolidays = new System.Windows.Forms.RadioButton();
			this.rbImagesMoon = new System.Windows.Forms.RadioButton();
			this.ilNormalCalendar = new System.Windows.Forms.ImageList(this.components);
			this.bHolidaysEdit = new System.Windows.Forms.Button();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mCalendar
			// 
			this.mCalendar.AccessibleDescription = null;
			this.mCalendar.AccessibleName = null;
			this.mCalendar.ActiveMonth.Month = 2;
			this.mCalendar.ActiveMonth.Year = 2010;
			resources.ApplyResources(this.mCalendar, "mCalendar");
			this.mCalendar.ContextMenuStrip = this.contextMenuStrip1;
			this.mCalendar.Culture = new System.Globalization.CultureInfo("ru-RU");
			this.mCalendar.Dates.AddRange(new Pabo.Calendar.DateItem[] {
			this.dateItem1});
			this.mCalendar.Footer.BackColor1 = System.Drawing.Color.LightBlue;
			this.mCalendar.Footer.BackColor2 = System.Drawing.Color.DarkBlue;
			this.mCalendar.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.mCalendar.Footer.GradientMode = Pabo.Calendar.mcGradientMode.Horizontal;
			this.mCalendar.Footer.TextColor = System.Drawing.Color.White;
			this.mCalendar.Header.BackColor1 = System.Drawing.Color.DarkBlue;
			this.mCalendar.Header.BackColor2 = System.Drawing.Color.LightBlue;
			this.mCalendar.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.mCalendar.Header.GradientMode = Pabo.Calendar.mcGradientMode.Horizontal;
			this.mCalendar.Header.TextColor = System.Drawing.Color.White;
			this.mCalendar.ImageList = null;
			this.mCalendar.MaxDate = new System.DateTime(2020, 2, 2, 16, 50, 53, 172);
			this.mCalendar.MinDate = new System.DateTime(2000, 2, 2, 16, 50, 53, 172);
			this.mCalendar.Month.BackgroundImage = null;
			this.mCalendar.Month.BorderStyles.Normal = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.mCalendar.Month.Colors.Days.BackColor1 = System.Drawing.Color.Silver;
			this.mCalendar.Month.Colors.Days.GradientMode = Pabo.Calendar.mcGradientMode.BackwardDiagonal;
			this.mCalendar.Month.Colors.Trailing.BackColor1 = System.Drawing.Color.Silver;
			this.mCalendar.Month.Colors.Trailing.BackColor2 = System.Drawing.Color.DimGray;
			this.mCalendar.Month.Colors.Trailing.Date = System.Drawing.Color.DimGray;
			this.mCalendar.Month.Colors.Trailing.GradientMode = Pabo.Calendar.mcGradientMode.BackwardDiagonal;
			this.mCalendar.Month.Colors.Trailing.Text = System.Drawing.Color.Black;
			this.mCalendar.Month.Colors.Weekend.BackColor1 = System.Drawing.Color.Silver;
			this.mCalendar.Month.Colors.Weekend.Date = System.Drawing.Color.Red;
			this.mCalendar.Month.Colors.Weekend.GradientMode = Pabo.Calendar.mcGradientMode.BackwardDiagonal;
			this.mCalendar.Month.DateAlign = Pabo.Calendar.mcItemAlign.TopLeft;
			this.mCalendar.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.mCalendar.Month.EnableImageClick = true;
			this.mCalendar.Month.ImageAlign = Pabo.Calendar.mcItemAlign.TopCenter;
			this.mCalendar.Month.TextAlign = Pabo.Calendar.mcItemAlign.BottomRight;
			this.mCalendar.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.mCalendar.Name = "mCalendar";
			this.mCalendar.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
			this.mCalendar.ShowWeeknumbers = true;
			this.mCalendar.Weekdays.BackColor1 = System.Drawing.Color.LightBlue;
			this.mCalendar.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.mCalendar.Weekdays.GradientMode = Pabo.Calendar.mcGradientMode.Horizontal;
			this.mCalendar.Weekdays.TextColor = System.Drawing.Color.Black;
			this.mCalendar.Weeknumbers.Align = Pabo.Calendar.mcWeeknumberAlign.Center;
			this.mCalendar.Weeknumbers.BackColor2 = System.Drawing.Color.LightBlue;
			this.mCalendar.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.mCalendar.Weeknumbers.TextColor = System.Drawing.Color.Black;
			this.mCalendar.DaySelected += new Pabo.Calendar.DaySelectedEventHandler(this.mCalendar_DaySelected);
			this.mCalendar.DayClick += new Pabo.Calendar.DayClickEventHandler(this.mCalendar_DayClick);
			this.mCalendar.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.mCalendar_MonthChanged);
			this.mCalendar.ImageClick += new Pabo.Calendar.DayClickEventHandler(this.mCalendar_ImageClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.AccessibleDescription = null;
			this.contextMenuStrip1.AccessibleName = null;
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.BackgroundImage = null;
			this.contextMenuStrip1.Font = null;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem,
			this.добавитьНовуюЗаметкуToolStripMenuItem,
			this.удалитьЗаметкиToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			// 
			// посмотретьЗаметкиЗаДеньToolStripMenuItem
			// 
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.AccessibleDescription = null;
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.посмотретьЗаметкиЗаДеньToolStripMenuItem, "посмотретьЗаметкиЗаДеньToolStripMenuItem");
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.BackgroundImage = null;
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.Name = "посмотретьЗаметкиЗаДеньToolStripMenuItem";
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.посмотретьЗаметкиЗаДеньToolStripMenuItem.Click += new System.EventHandler(this.посмотретьЗаметкиЗаДеньToolStripMenuItem_Click);
			// 
			// добавитьНовуюЗаметкуToolStripMenuItem
			// 
			this.добавитьНовуюЗаметкуToolStripMenuItem.AccessibleDescription = null;
			this.добавитьНовуюЗаметкуToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.добавитьНовуюЗаметкуToolStripMenuItem, "добавитьНовуюЗаметкуToolStripMenuItem");
			this.добавитьНовуюЗаметкуToolStripMenuItem.BackgroundImage = null;
			this.добавитьНовуюЗаметкуToolStripMenuItem.Name = "добавитьНовуюЗаметкуToolStripMenuItem";
			this.добавитьНовуюЗаметкуToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.добавитьНовуюЗаметкуToolStripMenuItem.Click += new System.EventHandler(this.добавитьНовуюЗаметкуToolStripMenuItem_Click);
			// 
			// удалитьЗаметкиToolStripMenuItem
			// 
			this.удалитьЗаметкиToolStripMenuItem.AccessibleDescription = null;
			this.удалитьЗаметкиToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.удалитьЗаметкиToolStripMenuItem, "удалитьЗаметкиToolStripMenuItem");
			this.удалитьЗаметкиToolStripMenuItem.BackgroundImage = null;
			this.удалитьЗаметкиToolStripMenuItem.Name = "удалитьЗаметкиToolStripMenuItem";
			this.удалитьЗаметкиToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.удалитьЗаметкиToolStripMenuItem.Click += new System.EventHandler(this.удалитьЗаметкиToolStripMenuItem_Click);
			// 
			// dateItem1
			// 
			this.dateItem1.BackColor1 = System.Drawing.Color.Empty;
			this.dateItem1.BackColor2 = System.Drawing.Color.White;
			this.dateItem1.BackgroundImage = null;
			this.dateItem1.BoldedDate = false;
			this.dateItem1.Date = new System.DateTime(2010, 2, 6, 0, 0, 0, 0);
			this.dateItem1.DateColor = System.Drawing.Color.Empty;
			this.dateItem1.Enabled = true;
			this.dateItem1.GradientMode = Pabo.Calendar.mcGradientMode.None;
			this.dateItem1.Image = null;
			this.dateItem1.ImageListIndex = 1;
			this.dateItem1.Pattern = Pabo.Calendar.mcDayInfoRecurrence.None;
			this.dateItem1.Range = new System.DateTime(2010, 2, 6, 0, 0, 0, 0);
			this.dateItem1.Tag = null;
			this.dateItem1.Text = "moon";
			this.dateItem1.TextColor = System.Drawing.Color.Empty;
			this.dateItem1.Weekend = false;
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.rbImagesPravoslavie);
			this.groupBox1.Controls.Add(this.rbImagesHolidays);
			this.groupBox1.Controls.Add(this.rbImagesMoon);
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// rbImagesPravoslavie
			// 
			this.rbImagesPravoslavie.AccessibleDescription = null;
			this.rbImagesPravoslavie.AccessibleName = null;
			resources.ApplyResources(this.rbImagesPravoslavie, "rbImagesPravoslavie");
			this.rbImagesPravoslavie.BackgroundImage = null;
			this.rbImagesPravoslavie.Font = null;
			this.rbImagesPravoslavie.Name = "rbImagesPravoslavie";
			this.rbImagesPravoslavie.Tag = "Mrakobes";
			this.rbImagesPravoslavie.UseVisualStyleBackColor = true;
			this.rbImagesPravoslavie.CheckedChanged += new System.EventHandler(this.rbImagesMoon_CheckedChanged);
			// 
			// rbImagesHolidays
			// 
			this.rbImagesHolidays.AccessibleDescription = null;
			this.rbImagesHolidays.AccessibleName = null;
			resources.ApplyResources(this.rbImagesHolidays, "rbImagesHolidays");
			this.rbImagesHolidays.BackgroundImage = null;
			this.rbImagesHolidays.Checked = true;
			this.rbImagesHolidays.Font = null;
			this.rbImagesHolidays.Name = "rbImagesHolidays";
			this.rbImagesHolidays.TabStop = true;
			this.rbImagesHolidays.Tag = "Simple";
			this.rbImagesHolidays.UseVisualStyleBackColor = true;
			this.rbImagesHolidays.CheckedChanged += new System.EventHandler(this.rbImagesMoon_CheckedChanged);
			// 
			// rbImagesMoon
			// 
			this.rbImagesMoon.AccessibleDescription = null;
			this.rbImagesMoon.AccessibleName = null;
			resources.ApplyResources(this.rbImagesMoon, "rbImagesMoon");
			this.rbImagesMoon.BackgroundImage = null;
			this.rbImagesMoon.Font = null;
			this.rbImagesMoon.Name = "rbImagesMoon";
			this.rbImagesMoon.Tag = "Moon";
			this.rbImagesMoon.UseVisualStyleBackColor = true;
			this.rbImagesMoon.CheckedChanged += new System.EventHandler(this.rbImagesMoon_CheckedChanged);
			// 
			// ilNormalCalendar
			// 
			this.ilNormalCalendar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilNormalCalendar.ImageStream")));
			this.ilNormalCalendar.TransparentColor = System.Drawing.Color.Transparent;
			this.ilNormalCalendar.Images.SetKeyName(0, "note32.gif");
			// 
			// bHolidaysEdit
			// 
			this.bHolidaysEdit.AccessibleDescription = null;
			this.bHolidaysEdit.AccessibleName = null;
			resources.ApplyResources(this.bHolidaysEdit, "bHolidaysEdit");
			this.bHolidaysEdit.BackgroundImage = null;
			this.bHolidaysEdit.Font = null;
			this.bHolidaysEdit.Name = "bHolidaysEdit";
			this.bHolidaysEdit.UseVisualStyleBackColor = true;
			this.bHolidaysEdit.Click += new System.EventHandler(this.bHolidaysEdit_Click);
			// 
			// fMoonCalendar
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.mCalendar);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bHolidaysEdit);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = null;
			this.Name = "fMoonCalendar";
			this.ShowInTaskbar = false;
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMoonCalendar_FormClosing);
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		private Pabo.Calendar.MonthCalendar mCalendar;
		private Pabo.Calendar.DateItem dateItem1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbImagesPravoslavie;
		private System.Windows.Forms.RadioButton rbImagesHolidays;
		private System.Windows.Forms.RadioButton rbImagesMoon;
		private System.Windows.Forms.ImageList ilNormalCalendar;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem посмотретьЗаметкиЗаДеньToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem добавитьНовуюЗаметкуToolStripMenuItem;
		private System.Windows.Forms.Button bHolidaysEdit;
		private System.Windows.Forms.ToolStripMenuItem удалитьЗаметкиToolStripMenuItem;
	}
}
