/*
 * Tests of the main form and its settings, run against the one program instance that Ui starts
 * (Ui.Main) and the data file at cBase.DataPath. Setting reads one saved value back from that XML
 * file, and Settings opens the settings dialog through the toolbar handler while collecting the
 * message boxes it raises. The tests change the shared static state of cBase and the running form,
 * so each one either sets back what it changes or checks only values it wrote itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace OutFit.Tests
{
    public class MainFormTests
    {
        static string Setting(string table, string column)
        {
            // The file is read again on each call, so the value is whatever SaveData last wrote. A
            // missing table or column makes Element return null, and the next step then throws.
            return XDocument.Parse(File.ReadAllText(cBase.DataPath)).Root.Element(table).Element(column).Value;
        }

        /// <summary>
        /// PerformClick raises the button's Click event, so the form's own handler runs as if the
        /// user had pressed the button.
        /// </summary>
        static void Click(Form f, string button) { ((Button)Ui.Get(f, button)).PerformClick(); }

        // Opens the settings dialog from the toolbar as the user does; answer handles it and every message box
        // it shows (those are recorded as their text and closed).
        static List<string> Settings(Action<Form> answer)
        {
            // Boxes are kept in the order they were shown, which lets tests compare them against
            // an ordered list.
            List<string> boxes = new List<string>();
            fMainForm m = Ui.Main;
            Ui.Modal(() => Ui.Call(m, "toolStripButton2_Click", null, EventArgs.Empty), f =>
            {
                // The settings dialog itself is handed to answer and is not recorded.
                if (f is fSettings) { answer(f); return; }
                boxes.Add((string)Ui.Get(f, "msgbox_text"));
                // The box is closed without pressing any of its buttons.
                f.Close();
            });
            return boxes;
        }

        [Fact]
        public void FirstStartWritesDefaultsAndAsksForSettings()
        {
            fMainForm m = Ui.Main;
            // The test process runs as a first start, with no data file to load.
            Assert.False(m.AlreadyRun);
            Assert.Equal(new[] { "fSettings: bOk" }, Ui.StartDialogs); // the dialog came up with no Cancel
            // The calculator's hotkey is stored as the numeric Keys value, so Keys.Pause is saved
            // as "19".
            Assert.Equal(((uint)Keys.Pause).ToString(), Setting("KeySettings", "HK_ShowHideCalculator"));
            Assert.False(Ui.Run(() => m.Visible)); // the window hides after its first show: the program lives in the tray
            Assert.True(((NotifyIcon)Ui.Get(m, "notifyIcon1")).Visible);
            // its hotkeys are registered: the calculator's Pause is taken
            List<string> refused = new List<string>();
            // Registering Pause again with no modifiers is refused, and the refusal appears as a
            // form whose title is collected.
            Ui.Modal(() => new cHotKey().RegisterHotKey(Keys.Pause, KeyModifiers.None, delegate { }), f => { refused.Add(f.Text); f.Close(); });
            Assert.Single(refused);
        }

        [Fact]
        public void LaterStartLoadsSettingsWithoutDialog()
        {
            // A fresh home folder for each run, so the first start finds no data file.
            string home = Path.Combine(Path.GetTempPath(), "outfit-" + Guid.NewGuid().ToString("N"));
            Func<Process> start = () =>
            {
                ProcessStartInfo si = Ui.InHome(home, typeof(fMainForm).Assembly);
                si.RedirectStandardError = true;
                return Process.Start(si);
            };
            // This finds every Data_*.xml under the home folder, and returns nothing until the
            // folder exists.
            Func<string[]> data = () => Directory.Exists(home) ? Directory.GetFiles(home, "Data_*.xml", SearchOption.AllDirectories) : new string[0];
            // a first start writes the defaults, then waits in the settings dialog
            using (Process p = start())
            {
                // The loop waits at most 200 × 100 ms = 20 s for a file that ends with </Data>,
                // meaning the file has been written completely.
                for (int i = 0; i < 200 && !data().Any(f => File.ReadAllText(f).Contains("</Data>")); i++) Thread.Sleep(100);
                // The process is killed while it waits in the settings dialog, so only the
                // defaults have been saved.
                p.Kill();
            }
            string file = Assert.Single(data());
            // The defaults say RU, so a later start that rewrote them would undo this change and
            // fail the check at the end.
            string saved = File.ReadAllText(file).Replace("<Language>RU</Language>", "<Language>EN</Language>");
            File.WriteAllText(file, saved);
            // a later start loads them: it keeps running and does not write the defaults over them
            using (Process p = start())
            {
                // The program gets 6 s to start up and, if it fails, to exit.
                Thread.Sleep(6000);
                // If the process has already exited, its standard error becomes the failure
                // message.
                Assert.False(p.HasExited, p.HasExited ? p.StandardError.ReadToEnd() : "");
                p.Kill();
            }
            Assert.Equal(saved, File.ReadAllText(file));
            Directory.Delete(home, true);
        }

        [Fact]
        public void SettingsOkSavesAndCancelKeeps()
        {
            // The value is read on the UI thread, where the program keeps its state.
            bool tips = Ui.Run(() => cBase.ShowTipsOnStartup);
            // Cancel drops a changed option and a cleared hotkey
            Settings(f =>
            {
                ((CheckBox)Ui.Get(f, "chkShowTipsOnStartup")).Checked = !tips;
                ((CheckBox)Ui.Get(f, "chkHK_Loupe")).Checked = false;
                Click(f, "bCancel");
            });
            Assert.Equal(tips, Ui.Run(() => cBase.ShowTipsOnStartup));
            // OK saves to the data file; the hotkey cleared in the cancelled dialog stays as it was
            Settings(f =>
            {
                ((CheckBox)Ui.Get(f, "chkShowTipsOnStartup")).Checked = !tips;
                Click(f, "bOk");
            });
            // bool.ToString gives "True" or "False", matching the text stored in the file.
            Assert.Equal((!tips).ToString(), Setting("CommonSettings", "ShowTipsOnStartup"));
            // The loupe is still F12 with Control, so clearing its checkbox in the cancelled
            // dialog never reached the file.
            Assert.Equal(((uint)Keys.F12).ToString(), Setting("KeySettings", "HK_Loupe"));
            Assert.Equal(((uint)KeyModifiers.Control).ToString(), Setting("KeySettings", "HM_Loupe"));
        }

        [Fact]
        public void AccountWithoutPasswordOrWithBadIntervalIsRejected()
        {
            List<int> accounts = new List<int>();
            List<string> boxes = Settings(f =>
            {
                ((TabControl)Ui.Get(f, "tabControl1")).SelectedIndex = 1;
                // bAdd starts a new account, which is then filled in and applied twice.
                Click(f, "bAdd");
                ((TextBox)Ui.Get(f, "tbServer")).Text = "127.0.0.1";
                ((TextBox)Ui.Get(f, "tbLogin")).Text = "alice@example.test";
                // The first apply is made with no password.
                Click(f, "bApplyAcc");
                accounts.Add(((ListView)Ui.Get(f, "lvAccs")).Items.Count);
                ((TextBox)Ui.Get(f, "tbPassword")).Text = "secret";
                ((TextBox)Ui.Get(f, "tbInterval")).Text = "";
                // The second apply has a password but an empty interval.
                Click(f, "bApplyAcc");
                accounts.Add(((ListView)Ui.Get(f, "lvAccs")).Items.Count);
                Click(f, "bCancel");
            });
            Assert.Equal(new[] { "Пароль не может быть пустым.", "Период проверки должен быть числом." }, boxes);
            // The row count stayed 0 after each apply, so neither rejected account was added.
            Assert.Equal(new[] { 0, 0 }, accounts);
        }

        [Fact]
        public void NotesSettingsAreSavedAndLoaded()
        {
            // a data file written with the notes' settings (as the notes of the program write it) loads again
            string file = Path.GetTempFileName();
            Ui.Run(() =>
            {
                cBase.PinByDefault = true;
                // Saving to a path of its own leaves the program's data file untouched.
                Assert.True(cBase.SaveData(file));
                cBase.PinByDefault = false;
                Assert.True(cBase.LoadData(file));
                Assert.True(cBase.PinByDefault);
                // The flag is set back to false so the static value does not carry over into later
                // tests.
                cBase.PinByDefault = false;
            });
            File.Delete(file);
        }

        [Fact]
        public void MenusWithSeparatorsAreLocalized()
        {
            // a context menu of a control, a submenu and a status strip's drop-down, each holding a separator
            Ui.Run(() =>
            {
                using (About a = new About())
                {
                    ToolStripMenuItem sub = new ToolStripMenuItem { Name = "sub" };
                    sub.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripMenuItem { Name = "item" }, new ToolStripSeparator() });
                    ContextMenuStrip menu = new ContextMenuStrip();
                    menu.Items.AddRange(new ToolStripItem[] { sub, new ToolStripSeparator() });
                    ToolStripDropDownButton button = new ToolStripDropDownButton { Name = "button" };
                    button.DropDownItems.Add(new ToolStripSeparator());
                    StatusStrip status = new StatusStrip();
                    status.Items.Add(button);
                    // The menu hangs on the form's first control, so it can only be found by going
                    // through the controls.
                    a.Controls[0].ContextMenuStrip = menu;
                    cBase.UpdateUI(a);
                    cBase.UpdateUI(a, menu);
                    cBase.UpdateUI(a, status); // none of them throws
                }
            });
        }

        [Fact]
        public void LanguageSwitchesScreensAndIsSaved()
        {
            fMainForm m = Ui.Main;
            // The settings form that the main form holds is checked as well, because it must be
            // relocalized too.
            fSettings s = (fSettings)Ui.Get(m, "SettingsForm");
            // Each case gives the handler to call, the language code to be saved, and then the
            // expected texts in the order read below.
            foreach (string[] c in new[] {
                new[] { "lngEN_Click", "EN", "OutFit: mailboxes", "Exit", "Login", "Settings", "Mail" },
                new[] { "lngRU_Click", "RU", "OutFit: почтовые ящики", "Закрыть", "Логин", "Настройки", "Почта" } })
            {
                Ui.Run(() => Ui.Call(m, c[0], null, EventArgs.Empty));
                Assert.Equal(c.Skip(2), Ui.Run(() => new[] { m.Text, ((ToolStripItem)Ui.Get(m, "закрытьToolStripMenuItem")).Text,
                    ((ListView)Ui.Get(m, "lvMail")).Columns[0].Text, s.Text, ((TabPage)Ui.Get(s, "tabPage2")).Text }));
                // The language is saved as soon as it is switched. RU comes last, so the program
                // is left in Russian, the language of the texts expected elsewhere.
                Assert.Equal(c[1], Setting("CommonSettings", "Language"));
            }
        }
    }
}
