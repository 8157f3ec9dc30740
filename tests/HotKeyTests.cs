/*
 * Tests hotkey registration through cHotKey: a clash with a combination that is already taken, the
 * no-key case, moving a handler to a new combination, and dispatch of WM_HOTKEY by id. It also
 * checks that cReboot.halt passes the right ExitWindowsEx flags. Boxes captures every message box
 * shown during an action, so refusals can be asserted by caption and text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    // The Win32 stand-in (stubs/win32) keeps one table of hotkeys for the whole process: each test uses its own keys.
    public class HotKeyTests
    {
        // Runs the action; every message box it shows is recorded as "caption|text" and closed.
        static List<string> Boxes(Action action)
        {
            var shown = new List<string>();
            // This is a Windows Forms timer, which ticks only while the thread pumps messages. A
            // modal message box runs such a loop, so the box gets closed from inside and action
            // can return.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because Close changes the collection while it is being
                // iterated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The box's text is read by reflection from the private field of the
                        // message box form.
                        shown.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        [Fact]
        public void TakenCombinationShowsLocalizedError()
        {
            // Language is saved and restored in the finally block so that the English setting does
            // not leak into later tests.
            string language = cBase.Language;
            cBase.Language = "EN";
            try
            {
                Assert.Empty(Boxes(() => new cHotKey().RegisterHotKey(Keys.F13, KeyModifiers.Ctrl | KeyModifiers.Alt, delegate { })));
                // The same keys with the modifiers written in another order are refused as taken,
                // and the caption and text come out in English.
                Assert.Equal(new[] { "OutFit: Hotkey registration error|Hotkey Alt, Control + F13 already used by another application. Change this hotkey." },
                    Boxes(() => new cHotKey().RegisterHotKey(Keys.F13, KeyModifiers.Alt | KeyModifiers.Control, delegate { })));
            }
            finally { cBase.Language = language; }
        }

        [Fact]
        public void NoHotKeyRegistersNothing()
        {
            var hk = new cHotKey();
            // Keys.None registered twice shows no clash box, so an empty hotkey is never
            // registered.
            Assert.Empty(Boxes(() => { hk.RegisterHotKey(Keys.None, KeyModifiers.None, delegate { }); hk.RegisterHotKey(Keys.None, KeyModifiers.None, delegate { }); }));
        }

        [Fact]
        public void ReRegisterMovesHandlerToNewCombination()
        {
            int calls = 0;
            var hk = new cHotKey();
            hk.RegisterHotKey(Keys.F14, KeyModifiers.Shift, delegate { calls++; });   // id 1
            hk.ReRegister(Keys.F14, KeyModifiers.Shift, Keys.F15, KeyModifiers.Shift); // id 2
            // F14 is free again after the move, so a new registration succeeds without a box.
            Assert.Empty(Boxes(() => new cHotKey().RegisterHotKey(Keys.F14, KeyModifiers.Shift, delegate { })));
            // F15 is now held by hk, so exactly one refusal is shown.
            Assert.Single(Boxes(() => new cHotKey().RegisterHotKey(Keys.F15, KeyModifiers.Shift, delegate { })));

            // a hotkey cleared in settings and set again later gets its handler back
            hk.ReRegister(Keys.F15, KeyModifiers.Shift, Keys.None, KeyModifiers.None);   // id 3
            hk.ReRegister(Keys.None, KeyModifiers.None, Keys.F16, KeyModifiers.Shift);   // id 4

            // WM_HOTKEY as Windows sends it to the hotkey window: only the newest id calls the handler
            var window = (NativeWindow)typeof(cHotKey).GetField("Window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hk);
            var wndProc = window.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int id in new[] { 1, 2, 3, 4 })
                wndProc.Invoke(window, new object[] { Message.Create(window.Handle, 0x0312, (IntPtr)id, IntPtr.Zero) });
            Assert.Equal(1, calls);
        }

        [Theory]
        [InlineData(false, false, "ExitWindowsEx 1")]
        [InlineData(true, true, "ExitWindowsEx 6")]
        public void HaltReachesWindows(bool reboot, bool force, string expected)
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("OUTFIT_WIN32_LOG", log);
            try
            {
                // SHUTDOWN is 1 and REBOOT|FORCE is 2|4 = 6, which matches the two expected lines.
                new cReboot().halt(reboot, force);
                Assert.Equal(new[] { expected }, File.ReadAllLines(log));
            }
            finally
            {
                // The variable is cleared and the file deleted so that later calls do not write to
                // the log.
                Environment.SetEnvironmentVariable("OUTFIT_WIN32_LOG", null);
                File.Delete(log);
            }
        }
    }
}
