namespace OutFit
{
    partial class fMainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMainForm));
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.timerQueue = new System.Windows.Forms.Timer(this.components);
            this.lvMail = new System.Windows.Forms.ListView();
            this.chLogin = new System.Windows.Forms.ColumnHeader();
            this.chServer = new System.Windows.Forms.ColumnHeader();
            this.chUnread = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tsbEyeDropper = new System.Windows.Forms.ToolStripButton();
            this.tsbColorSelector = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLanguage = new System.Windows.Forms.ToolStripDropDownButton();
            this.lngRU = new System.Windows.Forms.ToolStripMenuItem();
            this.lngEN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.калькуляторToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.таймерОбратногоОтсчётаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.секундомерToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.лупаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.подборЦветаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.показатьПолезныйСоветToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.русскийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.английскийEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.закрытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtbNoteExportControl = new System.Windows.Forms.RichTextBox();
            this.ilFlags = new System.Windows.Forms.ImageList(this.components);
            this.popTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundMailer = new System.ComponentModel.BackgroundWorker();
            this.iconTimer = new System.Windows.Forms.Timer(this.components);
            this.tsMain.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvMail
            // 
            resources.ApplyResources(this.lvMail, "lvMail");
            this.lvMail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogin,
            this.chServer,
            this.chUnread,
            this.columnHeader1,
            this.columnHeader2});
            this.lvMail.FullRowSelect = true;
            this.lvMail.GridLines = true;
            this.lvMail.HideSelection = false;
            this.lvMail.MultiSelect = false;
            this.lvMail.Name = "lvMail";
            this.lvMail.UseCompatibleStateImageBehavior = false;
            this.lvMail.View = System.Windows.Forms.View.Details;
            this.lvMail.DoubleClick += new System.EventHandler(this.lvMail_DoubleClick);
            // 
            // chLogin
            // 
            this.chLogin.Tag = "Логин";
            resources.ApplyResources(this.chLogin, "chLogin");
            // 
            // chServer
            // 
            this.chServer.Tag = "Сервер";
            resources.ApplyResources(this.chServer, "chServer");
            // 
            // chUnread
            // 
            this.chUnread.Tag = "Непрочитанных";
            resources.ApplyResources(this.chUnread, "chUnread");
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "Тема последнего письма";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "Отправитель";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // tsMain
            // 
            resources.ApplyResources(this.tsMain, "tsMain");
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3,
            this.tsbEyeDropper,
            this.tsbColorSelector,
            this.toolStripSeparator4,
            this.tsbLanguage,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.tsbHelp});
            this.tsMain.Name = "tsMain";
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.tsbTimer_Click);
            // 
            // tsbEyeDropper
            // 
            resources.ApplyResources(this.tsbEyeDropper, "tsbEyeDropper");
            this.tsbEyeDropper.Name = "tsbEyeDropper";
            this.tsbEyeDropper.Click += new System.EventHandler(this.tsbEyeDropper_Click);
            // 
            // tsbColorSelector
            // 
            resources.ApplyResources(this.tsbColorSelector, "tsbColorSelector");
            this.tsbColorSelector.Name = "tsbColorSelector";
            this.tsbColorSelector.Click += new System.EventHandler(this.tsbColorSelector_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbLanguage
            // 
            this.tsbLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lngRU,
            this.lngEN});
            resources.ApplyResources(this.tsbLanguage, "tsbLanguage");
            this.tsbLanguage.Name = "tsbLanguage";
            // 
            // lngRU
            // 
            this.lngRU.Name = "lngRU";
            resources.ApplyResources(this.lngRU, "lngRU");
            this.lngRU.Click += new System.EventHandler(this.lngRU_Click);
            // 
            // lngEN
            // 
            this.lngEN.Name = "lngEN";
            resources.ApplyResources(this.lngEN, "lngEN");
            this.lngEN.Click += new System.EventHandler(this.lngEN_Click);
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsbHelp
            // 
            resources.ApplyResources(this.tsbHelp, "tsbHelp");
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip2;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.калькуляторToolStripMenuItem,
            this.таймерОбратногоОтсчётаToolStripMenuItem,
            this.секундомерToolStripMenuItem,
            this.лупаToolStripMenuItem,
            this.подборЦветаToolStripMenuItem,
            this.toolStripSeparator6,
            this.настройкиToolStripMenuItem,
            this.показатьПолезныйСоветToolStripMenuItem,
            this.оПрограммеToolStripMenuItem,
            this.toolStripSeparator5,
            this.закрытьToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // калькуляторToolStripMenuItem
            // 
            this.калькуляторToolStripMenuItem.Name = "калькуляторToolStripMenuItem";
            resources.ApplyResources(this.калькуляторToolStripMenuItem, "калькуляторToolStripMenuItem");
            this.калькуляторToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // таймерОбратногоОтсчётаToolStripMenuItem
            // 
            this.таймерОбратногоОтсчётаToolStripMenuItem.Name = "таймерОбратногоОтсчётаToolStripMenuItem";
            resources.ApplyResources(this.таймерОбратногоОтсчётаToolStripMenuItem, "таймерОбратногоОтсчётаToolStripMenuItem");
            this.таймерОбратногоОтсчётаToolStripMenuItem.Click += new System.EventHandler(this.таймерОбратногоОтсчётаToolStripMenuItem_Click);
            // 
            // секундомерToolStripMenuItem
            // 
            this.секундомерToolStripMenuItem.Name = "секундомерToolStripMenuItem";
            resources.ApplyResources(this.секундомерToolStripMenuItem, "секундомерToolStripMenuItem");
            this.секундомерToolStripMenuItem.Click += new System.EventHandler(this.tsbTimer_Click);
            // 
            // лупаToolStripMenuItem
            // 
            this.лупаToolStripMenuItem.Name = "лупаToolStripMenuItem";
            resources.ApplyResources(this.лупаToolStripMenuItem, "лупаToolStripMenuItem");
            this.лупаToolStripMenuItem.Click += new System.EventHandler(this.tsbEyeDropper_Click);
            // 
            // подборЦветаToolStripMenuItem
            // 
            this.подборЦветаToolStripMenuItem.Name = "подборЦветаToolStripMenuItem";
            resources.ApplyResources(this.подборЦветаToolStripMenuItem, "подборЦветаToolStripMenuItem");
            this.подборЦветаToolStripMenuItem.Click += new System.EventHandler(this.tsbColorSelector_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // настройкиToolStripMenuItem
            // 
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            resources.ApplyResources(this.настройкиToolStripMenuItem, "настройкиToolStripMenuItem");
            this.настройкиToolStripMenuItem.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            // 
            // показатьПолезныйСоветToolStripMenuItem
            // 
            this.показатьПолезныйСоветToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.русскийToolStripMenuItem,
            this.английскийEnglishToolStripMenuItem});
            this.показатьПолезныйСоветToolStripMenuItem.Name = "показатьПолезныйСоветToolStripMenuItem";
            resources.ApplyResources(this.показатьПолезныйСоветToolStripMenuItem, "показатьПолезныйСоветToolStripMenuItem");
            // 
            // русскийToolStripMenuItem
            // 
            this.русскийToolStripMenuItem.Name = "русскийToolStripMenuItem";
            resources.ApplyResources(this.русскийToolStripMenuItem, "русскийToolStripMenuItem");
            this.русскийToolStripMenuItem.Click += new System.EventHandler(this.lngRU_Click);
            // 
            // английскийEnglishToolStripMenuItem
            // 
            this.английскийEnglishToolStripMenuItem.Name = "английскийEnglishToolStripMenuItem";
            resources.ApplyResources(this.английскийEnglishToolStripMenuItem, "английскийEnglishToolStripMenuItem");
            this.английскийEnglishToolStripMenuItem.Click += new System.EventHandler(this.lngEN_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            resources.ApplyResources(this.оПрограммеToolStripMenuItem, "оПрограммеToolStripMenuItem");
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // закрытьToolStripMenuItem
            // 
            this.закрытьToolStripMenuItem.Name = "закрытьToolStripMenuItem";
            resources.ApplyResources(this.закрытьToolStripMenuItem, "закрытьToolStripMenuItem");
            this.закрытьToolStripMenuItem.Click += new System.EventHandler(this.закрытьToolStripMenuItem_Click);
            // 
            // rtbNoteExportControl
            // 
            resources.ApplyResources(this.rtbNoteExportControl, "rtbNoteExportControl");
            this.rtbNoteExportControl.Name = "rtbNoteExportControl";
            // 
            // ilFlags
            // 
            this.ilFlags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFlags.ImageStream")));
            this.ilFlags.TransparentColor = System.Drawing.Color.Black;
            this.ilFlags.Images.SetKeyName(0, "flag_russia.png");
            this.ilFlags.Images.SetKeyName(1, "flag_usa.png");
            // 
            // popTimer
            // 
            this.popTimer.Enabled = true;
            this.popTimer.Interval = 1000;
            this.popTimer.Tick += new System.EventHandler(this.popTimer_Tick);
            // 
            // backgroundMailer
            // 
            this.backgroundMailer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundMailer_DoWork);
            this.backgroundMailer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundMailer_RunWorkerCompleted);
            // 
            // iconTimer
            // 
            this.iconTimer.Enabled = true;
            this.iconTimer.Interval = 500;
            this.iconTimer.Tick += new System.EventHandler(this.iconTimer_Tick);
            // 
            // fMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.lvMail);
            this.Controls.Add(this.rtbNoteExportControl);
            this.Name = "fMainForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMainForm_FormClosing);
            this.Shown += new System.EventHandler(this.fMainForm_Shown);
            this.Resize += new System.EventHandler(this.fMainForm_Resize);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Timer timerQueue;
        private System.Windows.Forms.ListView lvMail;
        private System.Windows.Forms.ColumnHeader chLogin;
        private System.Windows.Forms.ColumnHeader chServer;
        private System.Windows.Forms.ColumnHeader chUnread;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem закрытьToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbEyeDropper;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem калькуляторToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem секундомерToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem лупаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem таймерОбратногоОтсчётаToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.RichTextBox rtbNoteExportControl;
        private System.Windows.Forms.ToolStripDropDownButton tsbLanguage;
        private System.Windows.Forms.ImageList ilFlags;
        private System.Windows.Forms.ToolStripMenuItem lngRU;
        private System.Windows.Forms.ToolStripMenuItem lngEN;
        private System.Windows.Forms.ToolStripMenuItem подборЦветаToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbColorSelector;
        private System.Windows.Forms.Timer popTimer;
        private System.ComponentModel.BackgroundWorker backgroundMailer;
        private System.Windows.Forms.Timer iconTimer;
        private System.Windows.Forms.ToolStripMenuItem показатьПолезныйСоветToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem русскийToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem английскийEnglishToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
