using System;
using System.Windows.Forms;

namespace OutFit
{
    // SKELETON: to be written (issue 2, gap 8)
    public partial class fSetHotKey : Form
    {
        public Keys resKey = Keys.None;
        public Keys resMod = Keys.None;
    }
}
