namespace OutFit
{
    partial class fMessageBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMessageBox));
            this.lMessage = new System.Windows.Forms.Label();
            this.bYes = new System.Windows.Forms.Button();
            this.bNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lMessage
            // 
            resources.ApplyResources(this.lMessage, "lMessage");
            this.lMessage.Name = "lMessage";
            // 
            // bYes
            // 
            this.bYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.bYes, "bYes");
            this.bYes.Name = "bYes";
            this.bYes.UseVisualStyleBackColor = true;
            this.bYes.Click += new System.EventHandler(this.bYes_Click);
            // 
            // bNo
            // 
            this.bNo.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.bNo, "bNo");
            this.bNo.Name = "bNo";
            this.bNo.UseVisualStyleBackColor = true;
            this.bNo.Click += new System.EventHandler(this.bNo_Click);
            // 
            // fMessageBox
            // 
            this.AcceptButton = this.bYes;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bNo;
            this.Controls.Add(this.bNo);
            this.Controls.Add(this.bYes);
            this.Controls.Add(this.lMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.fMessageBox_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Button bYes;
        private System.Windows.Forms.Button bNo;
    }
}
