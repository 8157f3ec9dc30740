namespace OutFit
{
    partial class fNoteShow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNoteShow));
            this.lHeader = new System.Windows.Forms.Label();
            this.cmenuNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPin = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьВБуферToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьНаМестеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьНапоминаниеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выбратьЦветToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.закрытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilButtons = new System.Windows.Forms.ImageList(this.components);
            this.bCopy = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.ilClose = new System.Windows.Forms.ImageList(this.components);
            this.lBagroundPanel = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.lText = new System.Windows.Forms.Label();
            this.bEdit = new System.Windows.Forms.Button();
            this.dlgSetColor = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bClock = new System.Windows.Forms.Button();
            this.bSaveClock = new System.Windows.Forms.Button();
            this.bColor = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bDateColor = new System.Windows.Forms.Button();
            this.panClock = new System.Windows.Forms.Panel();
            this.chkPinned = new System.Windows.Forms.CheckBox();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panView = new System.Windows.Forms.Panel();
            this.panEditClock = new System.Windows.Forms.Panel();
            this.panEditText = new System.Windows.Forms.Panel();
            this.panColor = new System.Windows.Forms.Panel();
            this.lColor2 = new System.Windows.Forms.Label();
            this.lColor5 = new System.Windows.Forms.Label();
            this.lColor3 = new System.Windows.Forms.Label();
            this.lColor4 = new System.Windows.Forms.Label();
            this.lColor1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmenuNote.SuspendLayout();
            this.panClock.SuspendLayout();
            this.panView.SuspendLayout();
            this.panEditClock.SuspendLayout();
            this.panEditText.SuspendLayout();
            this.panColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHeader
            // 
            this.lHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lHeader.BackColor = System.Drawing.Color.Khaki;
            this.lHeader.ContextMenuStrip = this.cmenuNote;
            this.lHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lHeader.ForeColor = System.Drawing.Color.Black;
            this.lHeader.Location = new System.Drawing.Point(1, 1);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(450, 25);
            this.lHeader.TabIndex = 1;
            this.lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lHeader_MouseMove);
            this.lHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lHeader_MouseDown);
            // 
            // cmenuNote
            // 
            this.cmenuNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPin,
            this.копироватьВБуферToolStripMenuItem,
            this.редактироватьНаМестеToolStripMenuItem,
            this.редактироватьНапоминаниеToolStripMenuItem,
            this.выбратьЦветToolStripMenuItem,
            this.toolStripSeparator1,
            this.закрытьToolStripMenuItem});
            this.cmenuNote.Name = "cmenuNote";
            this.cmenuNote.Size = new System.Drawing.Size(234, 142);
            // 
            // miPin
            // 
            this.miPin.Image = ((System.Drawing.Image)(resources.GetObject("miPin.Image")));
            this.miPin.Name = "miPin";
            this.miPin.Size = new System.Drawing.Size(233, 22);
            this.miPin.Text = "Прикрепить";
            // 
            // копироватьВБуферToolStripMenuItem
            // 
            this.копироватьВБуферToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("копироватьВБуферToolStripMenuItem.Image")));
            this.копироватьВБуферToolStripMenuItem.Name = "копироватьВБуферToolStripMenuItem";
            this.копироватьВБуферToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.копироватьВБуферToolStripMenuItem.Text = "Копировать в буфер";
            // 
            // редактироватьНаМестеToolStripMenuItem
            // 
            this.редактироватьНаМестеToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("редактироватьНаМестеToolStripMenuItem.Image")));
            this.редактироватьНаМестеToolStripMenuItem.Name = "редактироватьНаМестеToolStripMenuItem";
            this.редактироватьНаМестеToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.редактироватьНаМестеToolStripMenuItem.Text = "Редактировать на месте";
            this.редактироватьНаМестеToolStripMenuItem.Click += new System.EventHandler(this.редактироватьНаМестеToolStripMenuItem_Click);
            // 
            // редактироватьНапоминаниеToolStripMenuItem
            // 
            this.редактироватьНапоминаниеToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("редактироватьНапоминаниеToolStripMenuItem.Image")));
            this.редактироватьНапоминаниеToolStripMenuItem.Name = "редактироватьНапоминаниеToolStripMenuItem";
            this.редактироватьНапоминаниеToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.редактироватьНапоминаниеToolStripMenuItem.Text = "Редактировать напоминание";
            this.редактироватьНапоминаниеToolStripMenuItem.Click += new System.EventHandler(this.редактироватьНапоминаниеToolStripMenuItem_Click);
            // 
            // выбратьЦветToolStripMenuItem
            // 
            this.выбратьЦветToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("выбратьЦветToolStripMenuItem.Image")));
            this.выбратьЦветToolStripMenuItem.Name = "выбратьЦветToolStripMenuItem";
            this.выбратьЦветToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.выбратьЦветToolStripMenuItem.Text = "Выбрать цвет";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // закрытьToolStripMenuItem
            // 
            this.закрытьToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("закрытьToolStripMenuItem.Image")));
            this.закрытьToolStripMenuItem.Name = "закрытьToolStripMenuItem";
            this.закрытьToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.закрытьToolStripMenuItem.Text = "Закрыть";
            this.закрытьToolStripMenuItem.Click += new System.EventHandler(this.bClose_Click);
            // 
            // ilButtons
            // 
            this.ilButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons.ImageStream")));
            this.ilButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilButtons.Images.SetKeyName(0, "clock.gif");
            this.ilButtons.Images.SetKeyName(1, "clock_on.gif");
            this.ilButtons.Images.SetKeyName(2, "color.gif");
            this.ilButtons.Images.SetKeyName(3, "color_on.gif");
            this.ilButtons.Images.SetKeyName(4, "copy.gif");
            this.ilButtons.Images.SetKeyName(5, "copy_on.gif");
            this.ilButtons.Images.SetKeyName(6, "edit.gif");
            this.ilButtons.Images.SetKeyName(7, "edit_on.gif");
            this.ilButtons.Images.SetKeyName(8, "pin.gif");
            this.ilButtons.Images.SetKeyName(9, "note_pressed.gif");
            this.ilButtons.Images.SetKeyName(10, "save.gif");
            this.ilButtons.Images.SetKeyName(11, "save_on.gif");
            // 
            // bCopy
            // 
            this.bCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCopy.BackColor = System.Drawing.Color.Khaki;
            this.bCopy.FlatAppearance.BorderSize = 0;
            this.bCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCopy.ImageIndex = 4;
            this.bCopy.ImageList = this.ilButtons;
            this.bCopy.Location = new System.Drawing.Point(0, 0);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(32, 32);
            this.bCopy.TabIndex = 3;
            this.toolTip1.SetToolTip(this.bCopy, "Копировать в буфер обмена");
            this.bCopy.UseVisualStyleBackColor = false;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            this.bCopy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bCopy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // bClose
            // 
            this.bClose.BackColor = System.Drawing.Color.Khaki;
            this.bClose.FlatAppearance.BorderColor = System.Drawing.Color.Khaki;
            this.bClose.FlatAppearance.BorderSize = 0;
            this.bClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Khaki;
            this.bClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            this.bClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bClose.ImageIndex = 0;
            this.bClose.ImageList = this.ilClose;
            this.bClose.Location = new System.Drawing.Point(1, 1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(16, 16);
            this.bClose.TabIndex = 5;
            this.toolTip1.SetToolTip(this.bClose, "Закрыть заметку");
            this.bClose.UseVisualStyleBackColor = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            this.bClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // ilClose
            // 
            this.ilClose.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilClose.ImageStream")));
            this.ilClose.TransparentColor = System.Drawing.Color.Transparent;
            this.ilClose.Images.SetKeyName(0, "cancel.gif");
            this.ilClose.Images.SetKeyName(1, "cancel_on.gif");
            // 
            // lBagroundPanel
            // 
            this.lBagroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lBagroundPanel.BackColor = System.Drawing.Color.Khaki;
            this.lBagroundPanel.Location = new System.Drawing.Point(1, 1);
            this.lBagroundPanel.Name = "lBagroundPanel";
            this.lBagroundPanel.Size = new System.Drawing.Size(450, 352);
            this.lBagroundPanel.TabIndex = 6;
            // 
            // tbText
            // 
            this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbText.BackColor = System.Drawing.Color.Khaki;
            this.tbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbText.Location = new System.Drawing.Point(4, 29);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(260, 64);
            this.tbText.TabIndex = 7;
            this.tbText.Text = "На основании приказа о списании дебиторской задолженности";
            this.tbText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbText.Visible = false;
            this.tbText.TextChanged += new System.EventHandler(this.tbText_TextChanged);
            // 
            // lText
            // 
            this.lText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lText.BackColor = System.Drawing.Color.Khaki;
            this.lText.ContextMenuStrip = this.cmenuNote;
            this.lText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lText.Location = new System.Drawing.Point(1, 26);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(401, 327);
            this.lText.TabIndex = 8;
            this.lText.Text = "label1";
            this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lText.DoubleClick += new System.EventHandler(this.lText_DoubleClick_1);
            this.lText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lHeader_MouseMove);
            this.lText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lHeader_MouseDown);
            // 
            // bEdit
            // 
            this.bEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEdit.BackColor = System.Drawing.Color.Khaki;
            this.bEdit.FlatAppearance.BorderSize = 0;
            this.bEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bEdit.ImageIndex = 6;
            this.bEdit.ImageList = this.ilButtons;
            this.bEdit.Location = new System.Drawing.Point(0, 32);
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(32, 32);
            this.bEdit.TabIndex = 9;
            this.toolTip1.SetToolTip(this.bEdit, "Редактировать текст");
            this.bEdit.UseVisualStyleBackColor = false;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            this.bEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // dlgSetColor
            // 
            this.dlgSetColor.AnyColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // bClock
            // 
            this.bClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClock.BackColor = System.Drawing.Color.Khaki;
            this.bClock.FlatAppearance.BorderSize = 0;
            this.bClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bClock.ImageIndex = 0;
            this.bClock.ImageList = this.ilButtons;
            this.bClock.Location = new System.Drawing.Point(0, 64);
            this.bClock.Name = "bClock";
            this.bClock.Size = new System.Drawing.Size(32, 32);
            this.bClock.TabIndex = 10;
            this.toolTip1.SetToolTip(this.bClock, "Редактировать напоминания");
            this.bClock.UseVisualStyleBackColor = false;
            this.bClock.Click += new System.EventHandler(this.bClock_Click);
            this.bClock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bClock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // bSaveClock
            // 
            this.bSaveClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSaveClock.BackColor = System.Drawing.Color.Khaki;
            this.bSaveClock.FlatAppearance.BorderSize = 0;
            this.bSaveClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSaveClock.ImageIndex = 8;
            this.bSaveClock.ImageList = this.ilButtons;
            this.bSaveClock.Location = new System.Drawing.Point(0, 64);
            this.bSaveClock.Name = "bSaveClock";
            this.bSaveClock.Size = new System.Drawing.Size(32, 32);
            this.bSaveClock.TabIndex = 10;
            this.toolTip1.SetToolTip(this.bSaveClock, "Перейти в режим просмотра");
            this.bSaveClock.UseVisualStyleBackColor = false;
            this.bSaveClock.Click += new System.EventHandler(this.bSave_Click);
            this.bSaveClock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bSaveClock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // bColor
            // 
            this.bColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bColor.BackColor = System.Drawing.Color.Khaki;
            this.bColor.FlatAppearance.BorderSize = 0;
            this.bColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bColor.ImageIndex = 2;
            this.bColor.ImageList = this.ilButtons;
            this.bColor.Location = new System.Drawing.Point(0, 0);
            this.bColor.Name = "bColor";
            this.bColor.Size = new System.Drawing.Size(32, 32);
            this.bColor.TabIndex = 9;
            this.toolTip1.SetToolTip(this.bColor, "Установить цвет заметки");
            this.bColor.UseVisualStyleBackColor = false;
            this.bColor.Click += new System.EventHandler(this.bColor_Click);
            this.bColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.BackColor = System.Drawing.Color.Khaki;
            this.bSave.FlatAppearance.BorderSize = 0;
            this.bSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSave.ImageIndex = 8;
            this.bSave.ImageList = this.ilButtons;
            this.bSave.Location = new System.Drawing.Point(0, 64);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(32, 32);
            this.bSave.TabIndex = 10;
            this.toolTip1.SetToolTip(this.bSave, "Перейти в режим просмотра");
            this.bSave.UseVisualStyleBackColor = false;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            this.bSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // bDateColor
            // 
            this.bDateColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDateColor.BackColor = System.Drawing.Color.Khaki;
            this.bDateColor.FlatAppearance.BorderSize = 0;
            this.bDateColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bDateColor.ImageIndex = 2;
            this.bDateColor.ImageList = this.ilButtons;
            this.bDateColor.Location = new System.Drawing.Point(0, 0);
            this.bDateColor.Name = "bDateColor";
            this.bDateColor.Size = new System.Drawing.Size(32, 32);
            this.bDateColor.TabIndex = 11;
            this.toolTip1.SetToolTip(this.bDateColor, "Установить цвет заметки");
            this.bDateColor.UseVisualStyleBackColor = false;
            this.bDateColor.Click += new System.EventHandler(this.bColor_Click);
            this.bDateColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseDown);
            this.bDateColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bButton_MouseUp);
            // 
            // panClock
            // 
            this.panClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panClock.Controls.Add(this.chkPinned);
            this.panClock.Controls.Add(this.dtpTime);
            this.panClock.Controls.Add(this.dtpDate);
            this.panClock.Controls.Add(this.label1);
            this.panClock.Location = new System.Drawing.Point(4, 23);
            this.panClock.Name = "panClock";
            this.panClock.Size = new System.Drawing.Size(166, 123);
            this.panClock.TabIndex = 11;
            // 
            // chkPinned
            // 
            this.chkPinned.AutoSize = true;
            this.chkPinned.Location = new System.Drawing.Point(6, 85);
            this.chkPinned.Name = "chkPinned";
            this.chkPinned.Size = new System.Drawing.Size(151, 17);
            this.chkPinned.TabIndex = 14;
            this.chkPinned.Text = "Удалять только вручную";
            this.chkPinned.UseVisualStyleBackColor = true;
            this.chkPinned.CheckedChanged += new System.EventHandler(this.chkPinned_CheckedChanged);
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "d MMMM yyyy г. HH:mm:ss";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.Location = new System.Drawing.Point(6, 47);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(78, 20);
            this.dtpTime.TabIndex = 3;
            this.dtpTime.ValueChanged += new System.EventHandler(this.dtpTime_ValueChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDate.CustomFormat = "d MMM yyyy";
            this.dtpDate.Location = new System.Drawing.Point(6, 24);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(149, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Напомнить";
            // 
            // panView
            // 
            this.panView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panView.Controls.Add(this.bCopy);
            this.panView.Controls.Add(this.bEdit);
            this.panView.Controls.Add(this.bClock);
            this.panView.Location = new System.Drawing.Point(418, 32);
            this.panView.Name = "panView";
            this.panView.Size = new System.Drawing.Size(32, 96);
            this.panView.TabIndex = 12;
            // 
            // panEditClock
            // 
            this.panEditClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panEditClock.Controls.Add(this.bDateColor);
            this.panEditClock.Controls.Add(this.bSaveClock);
            this.panEditClock.Location = new System.Drawing.Point(349, 131);
            this.panEditClock.Name = "panEditClock";
            this.panEditClock.Size = new System.Drawing.Size(32, 96);
            this.panEditClock.TabIndex = 13;
            // 
            // panEditText
            // 
            this.panEditText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panEditText.Controls.Add(this.bColor);
            this.panEditText.Controls.Add(this.bSave);
            this.panEditText.Location = new System.Drawing.Point(302, 131);
            this.panEditText.Name = "panEditText";
            this.panEditText.Size = new System.Drawing.Size(32, 96);
            this.panEditText.TabIndex = 14;
            // 
            // panColor
            // 
            this.panColor.BackColor = System.Drawing.Color.White;
            this.panColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panColor.Controls.Add(this.lColor2);
            this.panColor.Controls.Add(this.lColor5);
            this.panColor.Controls.Add(this.lColor3);
            this.panColor.Controls.Add(this.lColor4);
            this.panColor.Controls.Add(this.lColor1);
            this.panColor.Location = new System.Drawing.Point(42, 173);
            this.panColor.Name = "panColor";
            this.panColor.Size = new System.Drawing.Size(141, 32);
            this.panColor.TabIndex = 15;
            this.panColor.Visible = false;
            // 
            // lColor2
            // 
            this.lColor2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor2.BackColor = System.Drawing.Color.Silver;
            this.lColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lColor2.Location = new System.Drawing.Point(30, 4);
            this.lColor2.Margin = new System.Windows.Forms.Padding(0);
            this.lColor2.Name = "lColor2";
            this.lColor2.Size = new System.Drawing.Size(24, 22);
            this.lColor2.TabIndex = 4;
            this.lColor2.Tag = "1";
            this.lColor2.Click += new System.EventHandler(this.lColors_Click);
            // 
            // lColor5
            // 
            this.lColor5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor5.BackColor = System.Drawing.Color.Silver;
            this.lColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lColor5.Location = new System.Drawing.Point(111, 4);
            this.lColor5.Margin = new System.Windows.Forms.Padding(0);
            this.lColor5.Name = "lColor5";
            this.lColor5.Size = new System.Drawing.Size(24, 22);
            this.lColor5.TabIndex = 3;
            this.lColor5.Tag = "4";
            this.lColor5.Click += new System.EventHandler(this.lColors_Click);
            // 
            // lColor3
            // 
            this.lColor3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor3.BackColor = System.Drawing.Color.Silver;
            this.lColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lColor3.Location = new System.Drawing.Point(57, 4);
            this.lColor3.Margin = new System.Windows.Forms.Padding(0);
            this.lColor3.Name = "lColor3";
            this.lColor3.Size = new System.Drawing.Size(24, 22);
            this.lColor3.TabIndex = 2;
            this.lColor3.Tag = "2";
            this.lColor3.Click += new System.EventHandler(this.lColors_Click);
            // 
            // lColor4
            // 
            this.lColor4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor4.BackColor = System.Drawing.Color.Silver;
            this.lColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lColor4.Location = new System.Drawing.Point(84, 4);
            this.lColor4.Margin = new System.Windows.Forms.Padding(0);
            this.lColor4.Name = "lColor4";
            this.lColor4.Size = new System.Drawing.Size(24, 22);
            this.lColor4.TabIndex = 1;
            this.lColor4.Tag = "3";
            this.lColor4.Click += new System.EventHandler(this.lColors_Click);
            // 
            // lColor1
            // 
            this.lColor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lColor1.BackColor = System.Drawing.Color.Silver;
            this.lColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lColor1.Location = new System.Drawing.Point(3, 4);
            this.lColor1.Margin = new System.Windows.Forms.Padding(0);
            this.lColor1.Name = "lColor1";
            this.lColor1.Size = new System.Drawing.Size(24, 22);
            this.lColor1.TabIndex = 0;
            this.lColor1.Tag = "0";
            this.lColor1.Click += new System.EventHandler(this.lColors_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Location = new System.Drawing.Point(1, 333);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 20);
            this.panel1.TabIndex = 16;
            // 
            // fNoteShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(452, 354);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.panColor);
            this.Controls.Add(this.panEditClock);
            this.Controls.Add(this.panEditText);
            this.Controls.Add(this.panClock);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.panView);
            this.Controls.Add(this.lText);
            this.Controls.Add(this.lHeader);
            this.Controls.Add(this.lBagroundPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fNoteShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fNoteShow";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.fNoteShow_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fNoteShow_FormClosed);
            this.Move += new System.EventHandler(this.fNoteShow_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fNoteShow_FormClosing);
            this.cmenuNote.ResumeLayout(false);
            this.panClock.ResumeLayout(false);
            this.panClock.PerformLayout();
            this.panView.ResumeLayout(false);
            this.panEditClock.ResumeLayout(false);
            this.panEditText.ResumeLayout(false);
            this.panColor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Button bCopy;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Label lBagroundPanel;
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Label lText;
        private System.Windows.Forms.Button bEdit;
        private System.Windows.Forms.ColorDialog dlgSetColor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cmenuNote;
        private System.Windows.Forms.ToolStripMenuItem копироватьВБуферToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьНаМестеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem закрытьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miPin;
        private System.Windows.Forms.ToolStripMenuItem выбратьЦветToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList ilButtons;
        private System.Windows.Forms.Button bClock;
        private System.Windows.Forms.Panel panClock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.CheckBox chkPinned;
        private System.Windows.Forms.Panel panView;
        private System.Windows.Forms.Panel panEditClock;
        private System.Windows.Forms.Button bSaveClock;
        private System.Windows.Forms.Panel panEditText;
        private System.Windows.Forms.Button bColor;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.ImageList ilClose;
        private System.Windows.Forms.ToolStripMenuItem редактироватьНапоминаниеToolStripMenuItem;
        private System.Windows.Forms.Panel panColor;
        private System.Windows.Forms.Label lColor1;
        private System.Windows.Forms.Label lColor2;
        private System.Windows.Forms.Label lColor5;
        private System.Windows.Forms.Label lColor3;
        private System.Windows.Forms.Label lColor4;
        private System.Windows.Forms.Button bDateColor;
        private System.Windows.Forms.Panel panel1;
    }
}
