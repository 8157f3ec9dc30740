using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace OutFit.Tests
{
    /// <summary>
    /// The jobs that only the program's start reaches or that end it, each in a run of the program of its own:
    /// the test assembly (built as an exe) is started as a new process with a new settings folder and the name
    /// of a user below; it runs the program's own Main, and a timer on the program's UI thread hands that user
    /// the open forms. What the user sees goes to the output.
    /// </summary>
    public class StartAndExitTests
    {
        [STAThread]
        static void Main(string[] args)
        {
            Action<List<Form>> user = (Action<List<Form>>)Delegate.CreateDelegate(typeof(Action<List<Form>>), typeof(StartAndExitTests), args[0]);
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate { user(Application.OpenForms.Cast<Form>().ToList()); };
            EventHandler start = null;
            start = delegate { Application.Idle -= start; t.Start(); }; // once the program's first message loop runs
            Application.Idle += start;
            typeof(fMainForm).Assembly.EntryPoint.Invoke(null, null);
            Console.WriteLine("ended");
        }

        // starts the run (from the folder dir, when given) and hands back its output and the value of a setting
        // in its data file when it has ended
        static string[] Run(string user, string setting, out string saved, string dir = null)
        {
            string home = Path.Combine(Path.GetTempPath(), "outfit-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo si = Ui.InHome(home, typeof(StartAndExitTests).Assembly, user);
            if (dir != null) si.Arguments = "\"" + Path.Combine(dir, Path.GetFileName(typeof(StartAndExitTests).Assembly.Location)) + "\" " + user;
            si.RedirectStandardOutput = true;
            using (Process p = Process.Start(si))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                bool ended = p.WaitForExit(60000);
                if (!ended) p.Kill();
                Assert.True(ended, "the program did not end: " + output.Result);
                saved = Saved(Directory.GetFiles(home, "Data_*.xml", SearchOption.AllDirectories).Single(), setting);
                Directory.Delete(home, true);
                return output.Result.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        static string Saved(string file, string setting)
        {
            return XDocument.Load(file).Root.Element("CommonSettings").Element(setting).Value;
        }

        // the first start's settings dialog: the user sets the options and presses OK (no update check: no network here)
        static bool FirstStart(List<Form> open, bool tips)
        {
            fSettings s = open.OfType<fSettings>().FirstOrDefault(f => f.Visible);
            if (s == null) return false;
            ((CheckBox)Ui.Get(s, "chkShowTipsOnStartup")).Checked = tips;
            ((CheckBox)Ui.Get(s, "chkCheckUpdates")).Checked = false;
            ((Button)Ui.Get(s, "bOk")).PerformClick();
            return true;
        }

        static void End(List<Form> open)
        {
            Ui.Call(open.OfType<fMainForm>().Single(), "закрытьToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        static void TipsUser(List<Form> open)
        {
            if (FirstStart(open, true)) return;
            fTips tips = open.OfType<fTips>().FirstOrDefault(f => f.Visible);
            if (tips == null)
            {
                if (open.OfType<fMainForm>().Any()) End(open);
                return;
            }
            Label tip = (Label)Ui.Get(tips, "lTip");
            string first = tip.Text;
            ((Button)Ui.Get(tips, "bNext")).PerformClick();
            // both are tips of cLocalization, and "Next" showed another one
            Console.WriteLine("tips: " + cLocalization.resources.Where(r => r.Key.StartsWith("tip")).Count(r => r.Value == first || r.Value == tip.Text));
            ((CheckBox)Ui.Get(tips, "chkShowTipsOnStartup")).Checked = false;
            tips.Close();
            Console.WriteLine("saved " + Saved(cBase.DataPath, "ShowTipsOnStartup"));
        }

        [Fact]
        public void TipsShowAtStartAndNextAndTurnOff()
        {
            string saved;
            string[] output = Run("TipsUser", "ShowTipsOnStartup", out saved);
            Assert.Equal(new[] { "tips: 2", "saved False", "ended" }, output);
            Assert.Equal("False", saved);
        }

        static int steps; // the user's steps after the first start (each user runs in a process of its own)
        static void HideAndExitUser(List<Form> open)
        {
            if (FirstStart(open, false)) return;
            fMainForm m = open.OfType<fMainForm>().FirstOrDefault();
            if (m == null) return;
            if (steps++ == 0)
            {
                CloseToTray(m);
                return;
            }
            cBase.Language = "EN"; // changed and not saved yet
            End(open);
        }

        // the tray icon's left click shows the window; the user closes it
        static void CloseToTray(fMainForm m)
        {
            Ui.Call(m, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            m.Focus();
            m.Close();
            Console.WriteLine("closed: visible " + m.Visible + ", disposed " + m.IsDisposed);
        }

        [Fact]
        public void CloseHidesAndTrayExitSavesAndEnds()
        {
            string saved;
            Assert.Equal(new[] { "closed: visible False, disposed False", "ended" }, Run("HideAndExitUser", "Language", out saved));
            Assert.Equal("EN", saved);
        }

        static void UpdateInstallUser(List<Form> open)
        {
            if (!FirstStart(open, false))
                Console.WriteLine("installing: " + cUpdater.CheckDownloadedUpdates());
        }

        [Fact]
        public void DownloadedUpdateIsHandedToTheUpdaterAndEnds()
        {
            // the program runs from a folder whose name has a space; the update lies beside it, and the updater
            // there writes down the arguments it gets
            string dir = Path.Combine(Path.GetTempPath(), "outfit " + Guid.NewGuid().ToString("N"));
            Process.Start("cp", "-rs \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + dir + "\"").WaitForExit();
            File.WriteAllText(Path.Combine(dir, "_newversion.zip"), "");
            File.WriteAllText(Path.Combine(dir, "updater.exe"), "#!/bin/sh\nfor a in \"$@\"; do echo \"$a\"; done > \"$(dirname \"$0\")/args\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(dir, "updater.exe") + "\"").WaitForExit();
            string saved;
            Assert.Equal(new[] { "installing: True", "ended" }, Run("UpdateInstallUser", "Language", out saved, dir));
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "args")); i++) System.Threading.Thread.Sleep(100);
            string[] args = File.ReadAllLines(Path.Combine(dir, "args"));
            Assert.Equal(3, args.Length);
            Assert.Equal(Path.Combine(dir, "_newversion.zip"), args[0].Replace('\\', '/'));
            Assert.Equal(Path.Combine(dir, Path.GetFileName(typeof(StartAndExitTests).Assembly.Location)), args[1]);
            Directory.Delete(dir, true);
        }

        static void HideAndClosingEventUser(List<Form> open)
        {
            if (FirstStart(open, false)) return;
            fMainForm m = open.OfType<fMainForm>().FirstOrDefault();
            if (m == null) return;
            if (steps == 0)
                CloseToTray(m);
            else if (steps == 1) // another program asks OutFit to close: it sets the named event
                new System.Threading.Thread(() => System.Threading.EventWaitHandle.OpenExisting("Notebook_Closing_Cymedex").Set()).Start();
            else if (steps == 20)
            {
                Console.WriteLine("still running");
                End(open);
            }
            steps++;
        }

        [Fact]
        public void ClosingEventEndsTheProgramAfterCloseToTray()
        {
            string saved;
            Assert.Equal(new[] { "closed: visible False, disposed False", "ended" }, Run("HideAndClosingEventUser", "Language", out saved));
        }
    }
}
