namespace OutFit
{
    partial class fSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSettings));
            this.chkShowTipsOnStartup = new System.Windows.Forms.CheckBox();
            this.chkAutoRun = new System.Windows.Forms.CheckBox();
            this.chkHideOnClose = new System.Windows.Forms.CheckBox();
            this.chkCalculatorResultAutoCopy = new System.Windows.Forms.CheckBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.lHK_ShowHideCalculator = new System.Windows.Forms.Label();
            this.chkHK_ShowHideCalculator = new System.Windows.Forms.CheckBox();
            this.trackCalculatorOpacity = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.chkCalculatorAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkCheckUpdates = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelAcc = new System.Windows.Forms.Panel();
            this.bDefaultICloud = new System.Windows.Forms.Button();
            this.bDefaultGoogle = new System.Windows.Forms.Button();
            this.bDefaultYandex = new System.Windows.Forms.Button();
            this.bDefaultMailru = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bApplyAcc = new System.Windows.Forms.Button();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.tbServer = new System.Windows.Forms.TextBox();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbInterval = new System.Windows.Forms.TextBox();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.bDeleteAcc = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.lvAccs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkCalculatorNumlockOnHide = new System.Windows.Forms.CheckBox();
            this.chkCalculatorNumlockOnShow = new System.Windows.Forms.CheckBox();
            this.groupHotKeys = new System.Windows.Forms.TabPage();
            this.lHK_ColorSelector = new System.Windows.Forms.Label();
            this.lHK_Loupe = new System.Windows.Forms.Label();
            this.chkHK_ColorSelector = new System.Windows.Forms.CheckBox();
            this.chkHK_Loupe = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackCalculatorOpacity)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelAcc.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupHotKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowTipsOnStartup
            // 
            resources.ApplyResources(this.chkShowTipsOnStartup, "chkShowTipsOnStartup");
            this.chkShowTipsOnStartup.Name = "chkShowTipsOnStartup";
            this.chkShowTipsOnStartup.UseVisualStyleBackColor = true;
            // 
            // chkAutoRun
            // 
            resources.ApplyResources(this.chkAutoRun, "chkAutoRun");
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.UseVisualStyleBackColor = true;
            // 
            // chkHideOnClose
            // 
            resources.ApplyResources(this.chkHideOnClose, "chkHideOnClose");
            this.chkHideOnClose.Name = "chkHideOnClose";
            this.chkHideOnClose.UseVisualStyleBackColor = true;
            // 
            // chkCalculatorResultAutoCopy
            // 
            resources.ApplyResources(this.chkCalculatorResultAutoCopy, "chkCalculatorResultAutoCopy");
            this.chkCalculatorResultAutoCopy.Name = "chkCalculatorResultAutoCopy";
            this.chkCalculatorResultAutoCopy.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // dlgOpenFile
            // 
            resources.ApplyResources(this.dlgOpenFile, "dlgOpenFile");
            // 
            // lHK_ShowHideCalculator
            // 
            resources.ApplyResources(this.lHK_ShowHideCalculator, "lHK_ShowHideCalculator");
            this.lHK_ShowHideCalculator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lHK_ShowHideCalculator.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lHK_ShowHideCalculator.Name = "lHK_ShowHideCalculator";
            this.lHK_ShowHideCalculator.Tag = "1";
            // 
            // chkHK_ShowHideCalculator
            // 
            resources.ApplyResources(this.chkHK_ShowHideCalculator, "chkHK_ShowHideCalculator");
            this.chkHK_ShowHideCalculator.Name = "chkHK_ShowHideCalculator";
            this.chkHK_ShowHideCalculator.Tag = "1";
            this.chkHK_ShowHideCalculator.UseVisualStyleBackColor = true;
            this.chkHK_ShowHideCalculator.CheckedChanged += new System.EventHandler(this.chkHK_ShowHideNoteList_CheckedChanged);
            // 
            // trackCalculatorOpacity
            // 
            resources.ApplyResources(this.trackCalculatorOpacity, "trackCalculatorOpacity");
            this.trackCalculatorOpacity.Maximum = 100;
            this.trackCalculatorOpacity.Name = "trackCalculatorOpacity";
            this.trackCalculatorOpacity.TickFrequency = 10;
            this.trackCalculatorOpacity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chkCalculatorAlwaysOnTop
            // 
            resources.ApplyResources(this.chkCalculatorAlwaysOnTop, "chkCalculatorAlwaysOnTop");
            this.chkCalculatorAlwaysOnTop.Name = "chkCalculatorAlwaysOnTop";
            this.chkCalculatorAlwaysOnTop.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.groupHotKeys);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.chkCheckUpdates);
            this.tabPage1.Controls.Add(this.chkShowTipsOnStartup);
            this.tabPage1.Controls.Add(this.chkHideOnClose);
            this.tabPage1.Controls.Add(this.chkAutoRun);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkCheckUpdates
            // 
            resources.ApplyResources(this.chkCheckUpdates, "chkCheckUpdates");
            this.chkCheckUpdates.Name = "chkCheckUpdates";
            this.chkCheckUpdates.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.panelAcc);
            this.tabPage2.Controls.Add(this.bDeleteAcc);
            this.tabPage2.Controls.Add(this.bAdd);
            this.tabPage2.Controls.Add(this.lvAccs);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelAcc
            // 
            resources.ApplyResources(this.panelAcc, "panelAcc");
            this.panelAcc.Controls.Add(this.bDefaultICloud);
            this.panelAcc.Controls.Add(this.bDefaultGoogle);
            this.panelAcc.Controls.Add(this.bDefaultYandex);
            this.panelAcc.Controls.Add(this.bDefaultMailru);
            this.panelAcc.Controls.Add(this.label3);
            this.panelAcc.Controls.Add(this.bApplyAcc);
            this.panelAcc.Controls.Add(this.tbAddress);
            this.panelAcc.Controls.Add(this.tbServer);
            this.panelAcc.Controls.Add(this.chkSSL);
            this.panelAcc.Controls.Add(this.label1);
            this.panelAcc.Controls.Add(this.tbPort);
            this.panelAcc.Controls.Add(this.label7);
            this.panelAcc.Controls.Add(this.label2);
            this.panelAcc.Controls.Add(this.label5);
            this.panelAcc.Controls.Add(this.tbInterval);
            this.panelAcc.Controls.Add(this.tbLogin);
            this.panelAcc.Controls.Add(this.label6);
            this.panelAcc.Controls.Add(this.tbPassword);
            this.panelAcc.Name = "panelAcc";
            // 
            // bDefaultICloud
            // 
            resources.ApplyResources(this.bDefaultICloud, "bDefaultICloud");
            this.bDefaultICloud.Name = "bDefaultICloud";
            this.bDefaultICloud.UseVisualStyleBackColor = true;
            this.bDefaultICloud.Click += new System.EventHandler(this.bDefaultICloud_Click);
            // 
            // bDefaultGoogle
            // 
            resources.ApplyResources(this.bDefaultGoogle, "bDefaultGoogle");
            this.bDefaultGoogle.Name = "bDefaultGoogle";
            this.bDefaultGoogle.UseVisualStyleBackColor = true;
            this.bDefaultGoogle.Click += new System.EventHandler(this.bDefaultGoogle_Click);
            // 
            // bDefaultYandex
            // 
            resources.ApplyResources(this.bDefaultYandex, "bDefaultYandex");
            this.bDefaultYandex.Name = "bDefaultYandex";
            this.bDefaultYandex.UseVisualStyleBackColor = true;
            this.bDefaultYandex.Click += new System.EventHandler(this.bDefaultYandex_Click);
            // 
            // bDefaultMailru
            // 
            resources.ApplyResources(this.bDefaultMailru, "bDefaultMailru");
            this.bDefaultMailru.Name = "bDefaultMailru";
            this.bDefaultMailru.UseVisualStyleBackColor = true;
            this.bDefaultMailru.Click += new System.EventHandler(this.bDefaultMailru_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // bApplyAcc
            // 
            resources.ApplyResources(this.bApplyAcc, "bApplyAcc");
            this.bApplyAcc.Name = "bApplyAcc";
            this.bApplyAcc.UseVisualStyleBackColor = true;
            this.bApplyAcc.Click += new System.EventHandler(this.bApplyAcc_Click);
            // 
            // tbAddress
            // 
            resources.ApplyResources(this.tbAddress, "tbAddress");
            this.tbAddress.Name = "tbAddress";
            // 
            // tbServer
            // 
            resources.ApplyResources(this.tbServer, "tbServer");
            this.tbServer.Name = "tbServer";
            // 
            // chkSSL
            // 
            resources.ApplyResources(this.chkSSL, "chkSSL");
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbPort
            // 
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.Name = "tbPort";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbInterval
            // 
            resources.ApplyResources(this.tbInterval, "tbInterval");
            this.tbInterval.Name = "tbInterval";
            // 
            // tbLogin
            // 
            resources.ApplyResources(this.tbLogin, "tbLogin");
            this.tbLogin.Name = "tbLogin";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // bDeleteAcc
            // 
            resources.ApplyResources(this.bDeleteAcc, "bDeleteAcc");
            this.bDeleteAcc.Name = "bDeleteAcc";
            this.bDeleteAcc.UseVisualStyleBackColor = true;
            this.bDeleteAcc.Click += new System.EventHandler(this.bDeleteAcc_Click);
            // 
            // bAdd
            // 
            resources.ApplyResources(this.bAdd, "bAdd");
            this.bAdd.Name = "bAdd";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // lvAccs
            // 
            resources.ApplyResources(this.lvAccs, "lvAccs");
            this.lvAccs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAccs.FullRowSelect = true;
            this.lvAccs.GridLines = true;
            this.lvAccs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAccs.HideSelection = false;
            this.lvAccs.MultiSelect = false;
            this.lvAccs.Name = "lvAccs";
            this.lvAccs.UseCompatibleStateImageBehavior = false;
            this.lvAccs.View = System.Windows.Forms.View.Details;
            this.lvAccs.SelectedIndexChanged += new System.EventHandler(this.lvAccs_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.trackCalculatorOpacity);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.chkCalculatorNumlockOnHide);
            this.tabPage4.Controls.Add(this.chkCalculatorNumlockOnShow);
            this.tabPage4.Controls.Add(this.chkCalculatorAlwaysOnTop);
            this.tabPage4.Controls.Add(this.chkCalculatorResultAutoCopy);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkCalculatorNumlockOnHide
            // 
            resources.ApplyResources(this.chkCalculatorNumlockOnHide, "chkCalculatorNumlockOnHide");
            this.chkCalculatorNumlockOnHide.Name = "chkCalculatorNumlockOnHide";
            this.chkCalculatorNumlockOnHide.UseVisualStyleBackColor = true;
            // 
            // chkCalculatorNumlockOnShow
            // 
            resources.ApplyResources(this.chkCalculatorNumlockOnShow, "chkCalculatorNumlockOnShow");
            this.chkCalculatorNumlockOnShow.Name = "chkCalculatorNumlockOnShow";
            this.chkCalculatorNumlockOnShow.UseVisualStyleBackColor = true;
            // 
            // groupHotKeys
            // 
            resources.ApplyResources(this.groupHotKeys, "groupHotKeys");
            this.groupHotKeys.Controls.Add(this.lHK_ColorSelector);
            this.groupHotKeys.Controls.Add(this.lHK_Loupe);
            this.groupHotKeys.Controls.Add(this.chkHK_ColorSelector);
            this.groupHotKeys.Controls.Add(this.lHK_ShowHideCalculator);
            this.groupHotKeys.Controls.Add(this.chkHK_Loupe);
            this.groupHotKeys.Controls.Add(this.chkHK_ShowHideCalculator);
            this.groupHotKeys.Name = "groupHotKeys";
            this.groupHotKeys.UseVisualStyleBackColor = true;
            // 
            // lHK_ColorSelector
            // 
            resources.ApplyResources(this.lHK_ColorSelector, "lHK_ColorSelector");
            this.lHK_ColorSelector.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lHK_ColorSelector.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lHK_ColorSelector.Name = "lHK_ColorSelector";
            this.lHK_ColorSelector.Tag = "5";
            // 
            // lHK_Loupe
            // 
            resources.ApplyResources(this.lHK_Loupe, "lHK_Loupe");
            this.lHK_Loupe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lHK_Loupe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lHK_Loupe.Name = "lHK_Loupe";
            this.lHK_Loupe.Tag = "4";
            // 
            // chkHK_ColorSelector
            // 
            resources.ApplyResources(this.chkHK_ColorSelector, "chkHK_ColorSelector");
            this.chkHK_ColorSelector.Name = "chkHK_ColorSelector";
            this.chkHK_ColorSelector.Tag = "5";
            this.chkHK_ColorSelector.UseVisualStyleBackColor = true;
            this.chkHK_ColorSelector.CheckedChanged += new System.EventHandler(this.chkHK_ShowHideNoteList_CheckedChanged);
            // 
            // chkHK_Loupe
            // 
            resources.ApplyResources(this.chkHK_Loupe, "chkHK_Loupe");
            this.chkHK_Loupe.Name = "chkHK_Loupe";
            this.chkHK_Loupe.Tag = "4";
            this.chkHK_Loupe.UseVisualStyleBackColor = true;
            this.chkHK_Loupe.CheckedChanged += new System.EventHandler(this.chkHK_ShowHideNoteList_CheckedChanged);
            // 
            // fSettings
            // 
            this.AcceptButton = this.bOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "fSettings";
            this.Load += new System.EventHandler(this.fSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackCalculatorOpacity)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panelAcc.ResumeLayout(false);
            this.panelAcc.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupHotKeys.ResumeLayout(false);
            this.groupHotKeys.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkHideOnClose;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.Label lHK_ShowHideCalculator;
        private System.Windows.Forms.CheckBox chkHK_ShowHideCalculator;
        private System.Windows.Forms.CheckBox chkCalculatorResultAutoCopy;
        private System.Windows.Forms.CheckBox chkAutoRun;
        private System.Windows.Forms.CheckBox chkCalculatorAlwaysOnTop;
        private System.Windows.Forms.TrackBar trackCalculatorOpacity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkShowTipsOnStartup;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage groupHotKeys;
        private System.Windows.Forms.CheckBox chkCalculatorNumlockOnHide;
        private System.Windows.Forms.CheckBox chkCalculatorNumlockOnShow;
        private System.Windows.Forms.CheckBox chkCheckUpdates;
        private System.Windows.Forms.Label lHK_ColorSelector;
        private System.Windows.Forms.Label lHK_Loupe;
        private System.Windows.Forms.CheckBox chkHK_ColorSelector;
        private System.Windows.Forms.CheckBox chkHK_Loupe;
        private System.Windows.Forms.ListView lvAccs;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.TextBox tbLogin;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbServer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Panel panelAcc;
        private System.Windows.Forms.Button bApplyAcc;
        private System.Windows.Forms.Button bDeleteAcc;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button bDefaultGoogle;
        private System.Windows.Forms.Button bDefaultYandex;
        private System.Windows.Forms.Button bDefaultMailru;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbInterval;
        private System.Windows.Forms.Button bDefaultICloud;
    }
}
