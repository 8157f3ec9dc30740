using System;
using System.Windows.Forms;

namespace OutFit
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lName.Text = cLocalization.resources["MainForm1"] + cBase.ProgramVersion;
            llSite.Text = cBase.WEBSite;
        }

        private void llSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(cBase.WEBSite);
        }
    }
}
