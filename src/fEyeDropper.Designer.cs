namespace OutFit
{
    partial class fEyeDropper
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEyeDropper));
            this.pbLoupe = new System.Windows.Forms.PictureBox();
            this.pColor = new System.Windows.Forms.Panel();
            this.lR = new System.Windows.Forms.Label();
            this.lG = new System.Windows.Forms.Label();
            this.lB = new System.Windows.Forms.Label();
            this.lHex = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoupe)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLoupe
            // 
            this.pbLoupe.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pbLoupe, "pbLoupe");
            this.pbLoupe.Name = "pbLoupe";
            this.pbLoupe.TabStop = false;
            this.pbLoupe.Paint += new System.Windows.Forms.PaintEventHandler(this.pbLoupe_Paint);
            // 
            // pColor
            // 
            this.pColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pColor, "pColor");
            this.pColor.Name = "pColor";
            // 
            // lR
            // 
            resources.ApplyResources(this.lR, "lR");
            this.lR.Name = "lR";
            // 
            // lG
            // 
            resources.ApplyResources(this.lG, "lG");
            this.lG.Name = "lG";
            // 
            // lB
            // 
            resources.ApplyResources(this.lB, "lB");
            this.lB.Name = "lB";
            // 
            // lHex
            // 
            resources.ApplyResources(this.lHex, "lHex");
            this.lHex.Name = "lHex";
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fEyeDropper
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lHex);
            this.Controls.Add(this.lB);
            this.Controls.Add(this.lG);
            this.Controls.Add(this.lR);
            this.Controls.Add(this.pColor);
            this.Controls.Add(this.pbLoupe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "fEyeDropper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEyeDropper_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.fEyeDropper_VisibleChanged);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.fEyeDropper_MouseWheel);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoupe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLoupe;
        private System.Windows.Forms.Panel pColor;
        private System.Windows.Forms.Label lR;
        private System.Windows.Forms.Label lG;
        private System.Windows.Forms.Label lB;
        private System.Windows.Forms.Label lHex;
        private System.Windows.Forms.Timer timer1;
    }
}
