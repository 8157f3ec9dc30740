using System;
using System.Windows.Forms;

namespace OutFit
{
    // SKELETON: to be written (issue 2, gap 3)
    public class cHotKey
    {
        public void RegisterHotKey(Keys key, KeyModifiers mod, EventHandler handler) { }
        public void ReRegister(Keys oldKey, KeyModifiers oldMod, Keys newKey, KeyModifiers newMod) { }
    }
}
