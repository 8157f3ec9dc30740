using System;
using System.Windows.Forms;

namespace OutFit
{
    // SKELETON: to be written (issue 2)
    public partial class fTips : Form
    {
        public fTips() { }
        public void ShowHide() { }
    }
}
