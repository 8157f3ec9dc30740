using System;
using System.Windows.Forms;

namespace OutFit
{
    /// <summary>
    /// A Yes/No question. Header and Message are set before ShowDialog; Result tells the button
    /// pressed, and closing the box any other way counts as No.
    /// </summary>
    public partial class fMessageBox : Form
    {
        public DialogResult Result = DialogResult.No;

        public string Header
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return lMessage.Text; }
            set { lMessage.Text = value; }
        }

        public fMessageBox()
        {
            InitializeComponent();
        }

        private void fMessageBox_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                Result = DialogResult.No;
        }

        private void bYes_Click(object sender, EventArgs e)
        {
            Result = DialogResult.Yes;
        }

        private void bNo_Click(object sender, EventArgs e)
        {
            Result = DialogResult.No;
        }
    }
}
