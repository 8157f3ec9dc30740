using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace OutFit.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread with its own message loop, as Program.Main does,
    /// so that every test reaches the same fMainForm and its timers and dialogs keep working.
    /// </summary>
    static class Ui
    {
        static Control marshal;

        static void Start()
        {
            if (marshal != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                _ = marshal.Handle;
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        /// <summary>Runs code on the UI thread and hands back its result or its exception.</summary>
        public static T Run<T>(Func<T> f)
        {
            Start();
            T result = default(T);
            Exception error = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                try { result = f(); }
                catch (Exception e) { error = e; }
            });
            if (error != null) throw new TargetInvocationException(error);
            return result;
        }

        public static void Run(Action a) { Run<bool>(() => { a(); return true; }); }

        /// <summary>Lets the UI thread work until the condition holds (checked on the UI thread).</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>Private or internal member of an object (field, property or method result).</summary>
        public static object Get(object o, string name)
        {
            Type t = o.GetType();
            BindingFlags b = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = t.GetField(name, b);
            if (f != null) return f.GetValue(o);
            return t.GetProperty(name, b).GetValue(o, null);
        }

        /// <summary>
        /// Runs code that opens modal dialogs (on the UI thread); each dialog that comes up, a MessageBox too,
        /// is handed to answer, which must close it.
        /// </summary>
        public static void Modal(Action open, Action<Form> answer)
        {
            Run(() =>
            {
                HashSet<Form> seen = new HashSet<Form>();
                Exception error = null;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && f.Visible && seen.Add(f)) // answered outside the tick, so that the timer goes on while it works
                            marshal.BeginInvoke((MethodInvoker)delegate
                            {
                                try { answer(f); }
                                catch (Exception x) { error = error ?? x; f.Close(); }
                            });
                };
                t.Start();
                try { open(); }
                finally { t.Dispose(); }
                if (error != null) throw error;
            });
        }

        static Lazy<fMainForm> main = new Lazy<fMainForm>(StartMain);
        /// <summary>What each dialog that came up while Main started showed: its name and its visible buttons.</summary>
        public static List<string> StartDialogs = new List<string>();

        /// <summary>
        /// The program's one fMainForm (it takes a named mutex, so only the first in a process initializes),
        /// started as a first start: no data file when cBase's static constructor runs (run again here,
        /// as a new process would). Its dialogs are answered by their OK button. Closed by its own
        /// "Закрыть" when the test run ends, which also ends its event thread.
        /// </summary>
        public static fMainForm Main { get { return main.Value; } }

        static fMainForm StartMain()
        {
            fMainForm m = null;
            Run(() =>
            {
                File.Delete(cBase.DataPath);
                typeof(cBase).TypeInitializer.Invoke(null, null);
            });
            Modal(() => { m = new fMainForm(); }, f =>
            {
                StartDialogs.Add(f.Name + ": " + string.Join(",", f.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name)));
                ((IButtonControl)f.AcceptButton).PerformClick();
            });
            Run(() => m.Show());
            EventHandler close = (s, e) => Run(() => Call(m, "закрытьToolStripMenuItem_Click", null, EventArgs.Empty));
            AppDomain.CurrentDomain.DomainUnload += close;
            AppDomain.CurrentDomain.ProcessExit += close;
            return m;
        }

        /// <summary>Starts an exe under mono as a new process whose settings folder (HOME) is home.</summary>
        public static ProcessStartInfo InHome(string home, Assembly exe, string arguments = "")
        {
            ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + exe.Location + "\" " + arguments) { UseShellExecute = false };
            si.EnvironmentVariables["HOME"] = home;
            si.EnvironmentVariables["XDG_DATA_HOME"] = home + "/.local/share";
            si.EnvironmentVariables["XDG_CONFIG_HOME"] = home + "/.config";
            return si;
        }

        public static object Call(object o, string name, params object[] args)
        {
            BindingFlags b = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            return o.GetType().GetMethod(name, b).Invoke(o, args);
        }
    }
}
