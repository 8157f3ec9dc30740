using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OutFit
{
    /// <summary>
    /// Глобальные горячие клавиши: регистрация в Windows и вызов обработчиков по WM_HOTKEY
    /// </summary>
    public class cHotKey
    {
        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private class cHotKeyItem
        {
            public int Id;
            public Keys Key;
            public KeyModifiers Mod;
            public EventHandler Handler;
        }

        /// <summary>
        /// Невидимое окно, которому Windows присылает WM_HOTKEY
        /// </summary>
        private class cHotKeyWindow : NativeWindow
        {
            public cHotKey Owner;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_HOTKEY)
                {
                    foreach (cHotKeyItem item in Owner.aItems)
                    {
                        if (item.Id == m.WParam.ToInt32())
                        {
                            item.Handler(Owner, EventArgs.Empty);
                            break;
                        }
                    }
                }
                base.WndProc(ref m);
            }
        }

        private cHotKeyWindow Window;
        private List<cHotKeyItem> aItems = new List<cHotKeyItem>();
        private int LastId;

        /// <summary>
        /// Зарегистрировать сочетание; Keys.None без модификаторов - нет горячей клавиши
        /// </summary>
        public void RegisterHotKey(Keys key, KeyModifiers mod, EventHandler handler)
        {
            if (Window == null)
            {
                Window = new cHotKeyWindow();
                Window.Owner = this;
                CreateParams cp = new CreateParams();
                cp.Caption = ""; // Mono (X11) не создаёт окно без заголовка
                Window.CreateHandle(cp);
            }
            // Отклонённое и пустое сочетания тоже запоминаются, чтобы ReRegister мог заменить их другим
            cHotKeyItem item = new cHotKeyItem();
            item.Id = ++LastId;
            item.Key = key;
            item.Mod = mod;
            item.Handler = handler;
            aItems.Add(item);
            if (key == Keys.None && mod == KeyModifiers.None)
                return;
            if (!RegisterHotKey(Window.Handle, item.Id, (uint)mod, (uint)key))
            {
                MessageBox.Show(cLocalization.resources["Горячая клавиша "] + (mod == KeyModifiers.None ? "" : ModToString(mod) + " + ") + key.ToString() + cLocalization.resources["hotkey already used"],
                    cLocalization.resources["OutFit: Ошибка регистрации горячих клавиш"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Модификаторы так же, как их показывают настройки: "Alt, Control, Shift, Windows"
        /// </summary>
        private static string ModToString(KeyModifiers mod)
        {
            string[] aNames = { "Alt", "Control", "Shift", "Windows" };
            string s = "";
            for (int i = 0; i < aNames.Length; i++)
            {
                if (((int)mod & (1 << i)) != 0)
                    s = s + (s == "" ? "" : ", ") + aNames[i];
            }
            return s;
        }

        /// <summary>
        /// Освободить старое сочетание и назначить его обработчику новое
        /// </summary>
        public void ReRegister(Keys oldKey, KeyModifiers oldMod, Keys newKey, KeyModifiers newMod)
        {
            foreach (cHotKeyItem item in aItems)
            {
                if (item.Key == oldKey && item.Mod == oldMod)
                {
                    UnregisterHotKey(Window.Handle, item.Id);
                    aItems.Remove(item);
                    RegisterHotKey(newKey, newMod, item.Handler);
                    return;
                }
            }
        }
    }
}
