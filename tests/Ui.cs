using System;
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
                IntPtr h = marshal.Handle;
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

        public static object Call(object o, string name, params object[] args)
        {
            BindingFlags b = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            return o.GetType().GetMethod(name, b).Invoke(o, args);
        }
    }
}
