using System;
using System.Windows.Forms;

namespace OutFit
{
    // SKELETON: to be written (issue 2, gap 9)
    public partial class fMessageBox : Form
    {
        public string Header = "";
        public string Message = "";
        public DialogResult Result = DialogResult.No;
    }
}
