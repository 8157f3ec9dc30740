namespace OutFit
{
    partial class fTips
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTips));
            this.label1 = new System.Windows.Forms.Label();
            this.lTip = new System.Windows.Forms.Label();
            this.chkShowTipsOnStartup = new System.Windows.Forms.CheckBox();
            this.bNext = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lTip
            // 
            this.lTip.BackColor = System.Drawing.SystemColors.Window;
            this.lTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lTip, "lTip");
            this.lTip.Name = "lTip";
            // 
            // chkShowTipsOnStartup
            // 
            resources.ApplyResources(this.chkShowTipsOnStartup, "chkShowTipsOnStartup");
            this.chkShowTipsOnStartup.Name = "chkShowTipsOnStartup";
            this.chkShowTipsOnStartup.UseVisualStyleBackColor = true;
            // 
            // bNext
            // 
            resources.ApplyResources(this.bNext, "bNext");
            this.bNext.Name = "bNext";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // bClose
            // 
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.Name = "bClose";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // fTips
            // 
            this.AcceptButton = this.bNext;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bNext);
            this.Controls.Add(this.chkShowTipsOnStartup);
            this.Controls.Add(this.lTip);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTips";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fTips_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lTip;
        private System.Windows.Forms.CheckBox chkShowTipsOnStartup;
        private System.Windows.Forms.Button bNext;
        private System.Windows.Forms.Button bClose;
    }
}
