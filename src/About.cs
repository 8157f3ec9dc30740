using System;
using System.Windows.Forms;

namespace OutFit
{
    // SKELETON: to be written (issue 2)
    public partial class About : Form
    {
        public About() { }
        public void ShowHide() { }
    }
}
