using System;
using System.Windows.Forms;

namespace OutFit
{
    public partial class fSetHotKey : Form
    {
        public Keys resKey = Keys.None;
        public Keys resMod = Keys.None;

        // The Windows key is no modifier of KeyEventArgs: it is remembered while it is held.
        private Keys WinMod = Keys.None;

        public fSetHotKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modifier pressed alone is only shown and the dialog waits for its key. Any other key
        /// ends the dialog: resKey gets the key, resMod the modifiers held with it (Control, Alt,
        /// Shift as Keys flags, the Windows key as LWin or RWin).
        /// </summary>
        private void fSetHotKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
                WinMod = e.KeyCode;
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu ||
                e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
            {
                ShowMod(e.Modifiers | WinMod);
                return;
            }
            resKey = e.KeyCode;
            resMod = e.Modifiers | WinMod;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void fSetHotKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
                WinMod = Keys.None;
            ShowMod(e.Modifiers | WinMod);
        }

        private void ShowMod(Keys mod)
        {
            tbKeys.Text = mod == Keys.None ? "" : mod.ToString() + " + ...";
        }
    }
}
