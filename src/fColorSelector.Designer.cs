namespace OutFit {
	partial class fColorSelector {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fColorSelector));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panHue = new System.Windows.Forms.Panel();
            this.bCopyWeb = new System.Windows.Forms.Button();
            this.bCopyRGB = new System.Windows.Forms.Button();
            this.tbColorWeb = new System.Windows.Forms.TextBox();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.tbColorRGB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bCopyHSV = new System.Windows.Forms.Button();
            this.tbColorHSV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbR = new System.Windows.Forms.TextBox();
            this.tbG = new System.Windows.Forms.TextBox();
            this.tbB = new System.Windows.Forms.TextBox();
            this.tbH = new System.Windows.Forms.TextBox();
            this.tbS = new System.Windows.Forms.TextBox();
            this.tbV = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rbR = new System.Windows.Forms.RadioButton();
            this.rbG = new System.Windows.Forms.RadioButton();
            this.rbB = new System.Windows.Forms.RadioButton();
            this.rbH = new System.Windows.Forms.RadioButton();
            this.rbS = new System.Windows.Forms.RadioButton();
            this.rbV = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pan1Selector = new System.Windows.Forms.Panel();
            this.pan2Selector = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Cursor = System.Windows.Forms.Cursors.Cross;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // panHue
            // 
            this.panHue.Cursor = System.Windows.Forms.Cursors.Cross;
            resources.ApplyResources(this.panHue, "panHue");
            this.panHue.Name = "panHue";
            this.panHue.Paint += new System.Windows.Forms.PaintEventHandler(this.panHue_Paint);
            this.panHue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panHue_MouseDown);
            this.panHue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panHue_MouseDown);
            this.panHue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panHue_MouseDown);
            // 
            // bCopyWeb
            // 
            resources.ApplyResources(this.bCopyWeb, "bCopyWeb");
            this.bCopyWeb.Name = "bCopyWeb";
            this.bCopyWeb.UseVisualStyleBackColor = true;
            this.bCopyWeb.Click += new System.EventHandler(this.bCopyWeb_Click);
            // 
            // bCopyRGB
            // 
            resources.ApplyResources(this.bCopyRGB, "bCopyRGB");
            this.bCopyRGB.Name = "bCopyRGB";
            this.bCopyRGB.UseVisualStyleBackColor = true;
            this.bCopyRGB.Click += new System.EventHandler(this.bCopyRGB_Click);
            // 
            // tbColorWeb
            // 
            resources.ApplyResources(this.tbColorWeb, "tbColorWeb");
            this.tbColorWeb.Name = "tbColorWeb";
            this.tbColorWeb.TextChanged += new System.EventHandler(this.tbColorWeb_TextChanged);
            // 
            // tbColor
            // 
            this.tbColor.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.tbColor, "tbColor");
            this.tbColor.Name = "tbColor";
            this.tbColor.ReadOnly = true;
            this.tbColor.TabStop = false;
            // 
            // tbColorRGB
            // 
            resources.ApplyResources(this.tbColorRGB, "tbColorRGB");
            this.tbColorRGB.Name = "tbColorRGB";
            this.tbColorRGB.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bCopyHSV
            // 
            resources.ApplyResources(this.bCopyHSV, "bCopyHSV");
            this.bCopyHSV.Name = "bCopyHSV";
            this.bCopyHSV.UseVisualStyleBackColor = true;
            this.bCopyHSV.Click += new System.EventHandler(this.bCopyHSV_Click);
            // 
            // tbColorHSV
            // 
            resources.ApplyResources(this.tbColorHSV, "tbColorHSV");
            this.tbColorHSV.Name = "tbColorHSV";
            this.tbColorHSV.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbR
            // 
            resources.ApplyResources(this.tbR, "tbR");
            this.tbR.Name = "tbR";
            this.tbR.TextChanged += new System.EventHandler(this.tbRGB_TextChanged);
            // 
            // tbG
            // 
            resources.ApplyResources(this.tbG, "tbG");
            this.tbG.Name = "tbG";
            this.tbG.TextChanged += new System.EventHandler(this.tbRGB_TextChanged);
            // 
            // tbB
            // 
            resources.ApplyResources(this.tbB, "tbB");
            this.tbB.Name = "tbB";
            this.tbB.TextChanged += new System.EventHandler(this.tbRGB_TextChanged);
            // 
            // tbH
            // 
            resources.ApplyResources(this.tbH, "tbH");
            this.tbH.Name = "tbH";
            this.tbH.TextChanged += new System.EventHandler(this.tbHSV_TextChanged);
            // 
            // tbS
            // 
            resources.ApplyResources(this.tbS, "tbS");
            this.tbS.Name = "tbS";
            this.tbS.TextChanged += new System.EventHandler(this.tbHSV_TextChanged);
            // 
            // tbV
            // 
            resources.ApplyResources(this.tbV, "tbV");
            this.tbV.Name = "tbV";
            this.tbV.TextChanged += new System.EventHandler(this.tbHSV_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // rbR
            // 
            resources.ApplyResources(this.rbR, "rbR");
            this.rbR.Name = "rbR";
            this.rbR.UseVisualStyleBackColor = true;
            this.rbR.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // rbG
            // 
            resources.ApplyResources(this.rbG, "rbG");
            this.rbG.Name = "rbG";
            this.rbG.UseVisualStyleBackColor = true;
            this.rbG.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // rbB
            // 
            resources.ApplyResources(this.rbB, "rbB");
            this.rbB.Name = "rbB";
            this.rbB.UseVisualStyleBackColor = true;
            this.rbB.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // rbH
            // 
            resources.ApplyResources(this.rbH, "rbH");
            this.rbH.Checked = true;
            this.rbH.Name = "rbH";
            this.rbH.TabStop = true;
            this.rbH.UseVisualStyleBackColor = true;
            this.rbH.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // rbS
            // 
            resources.ApplyResources(this.rbS, "rbS");
            this.rbS.Name = "rbS";
            this.rbS.UseVisualStyleBackColor = true;
            this.rbS.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // rbV
            // 
            resources.ApplyResources(this.rbV, "rbV");
            this.rbV.Name = "rbV";
            this.rbV.UseVisualStyleBackColor = true;
            this.rbV.CheckedChanged += new System.EventHandler(this.rbV_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbR);
            this.groupBox1.Controls.Add(this.rbV);
            this.groupBox1.Controls.Add(this.tbH);
            this.groupBox1.Controls.Add(this.rbS);
            this.groupBox1.Controls.Add(this.tbG);
            this.groupBox1.Controls.Add(this.rbH);
            this.groupBox1.Controls.Add(this.tbS);
            this.groupBox1.Controls.Add(this.rbB);
            this.groupBox1.Controls.Add(this.tbB);
            this.groupBox1.Controls.Add(this.rbG);
            this.groupBox1.Controls.Add(this.tbV);
            this.groupBox1.Controls.Add(this.rbR);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pan1Selector
            // 
            this.pan1Selector.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pan1Selector, "pan1Selector");
            this.pan1Selector.Name = "pan1Selector";
            // 
            // pan2Selector
            // 
            this.pan2Selector.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pan2Selector, "pan2Selector");
            this.pan2Selector.Name = "pan2Selector";
            // 
            // fColorSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bCopyHSV);
            this.Controls.Add(this.tbColorHSV);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bCopyWeb);
            this.Controls.Add(this.bCopyRGB);
            this.Controls.Add(this.tbColorWeb);
            this.Controls.Add(this.tbColor);
            this.Controls.Add(this.tbColorRGB);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pan2Selector);
            this.Controls.Add(this.pan1Selector);
            this.Controls.Add(this.panHue);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fColorSelector";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fColorSelector_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panHue;
		private System.Windows.Forms.Button bCopyWeb;
		private System.Windows.Forms.Button bCopyRGB;
		private System.Windows.Forms.TextBox tbColorWeb;
		private System.Windows.Forms.TextBox tbColor;
		private System.Windows.Forms.TextBox tbColorRGB;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bCopyHSV;
		private System.Windows.Forms.TextBox tbColorHSV;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbR;
		private System.Windows.Forms.TextBox tbG;
		private System.Windows.Forms.TextBox tbB;
		private System.Windows.Forms.TextBox tbH;
		private System.Windows.Forms.TextBox tbS;
		private System.Windows.Forms.TextBox tbV;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.RadioButton rbR;
		private System.Windows.Forms.RadioButton rbG;
		private System.Windows.Forms.RadioButton rbB;
		private System.Windows.Forms.RadioButton rbH;
		private System.Windows.Forms.RadioButton rbS;
		private System.Windows.Forms.RadioButton rbV;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pan1Selector;
        private System.Windows.Forms.Panel pan2Selector;

	}
}
