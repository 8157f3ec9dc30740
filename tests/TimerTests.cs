/*
 * Drives the program's timer window from the shared UI thread of Ui. Each test opens an fTimer
 * with Russian texts, clicks its buttons by name, and reads control texts and list views back in
 * Ui.Run calls, so every read sees the form between message-loop turns. The stopwatch tests follow
 * the elapsed time shown in the first column header of lvTimer. The countdown test points
 * OUTFIT_WIN32_LOG at a temp file and compares the calls written there. Every test disposes its
 * window in finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    public class TimerTests
    {
        /// <summary>
        /// Language and UI culture are set before the form is built because every caption the tests
        /// compare is Russian.
        /// </summary>
        static fTimer Open(bool countdown)
        {
            cBase.Language = "RU";
            return Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                fTimer t = new fTimer();
                t.ShowHide(countdown);
                return t;
            });
        }

        static void Click(fTimer t, string button) { ((Button)Ui.Get(t, button)).PerformClick(); }
        static string Text(fTimer t, string control) { return ((Control)Ui.Get(t, control)).Text; }

        [Fact]
        public void StopwatchStartLapStopReset()
        {
            fTimer t = Open(false);
            ListView list = (ListView)Ui.Get(t, "lvTimer");
            try
            {
                Ui.Run(() => Click(t, "bStart"));
                Assert.Equal(new[] { "Стоп", "Промежуточный" }, Ui.Run(() => new[] { Text(t, "bStart"), Text(t, "bReset") }));
                // WaitFor polls the header on the UI thread for up to its default 10 s, until a
                // tick has moved it off zero.
                Assert.True(Ui.WaitFor(() => list.Columns[0].Text != "00:00:00.00"));

                // While running, bReset is the lap button. The header is read in the same UI turn
                // as the click, so the single list item must carry exactly that text.
                string lap = Ui.Run(() => { Click(t, "bReset"); return list.Columns[0].Text; });
                Assert.Equal(new[] { lap }, Ui.Run(() => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));

                string stopped = Ui.Run(() => { Click(t, "bStart"); return list.Columns[0].Text; });
                // The header is read again after 200 ms; an unchanged value shows the stopwatch
                // has really stopped.
                Thread.Sleep(200);
                Assert.Equal(new[] { stopped, "Пуск", "Сброс" }, Ui.Run(() => new[] { list.Columns[0].Text, Text(t, "bStart"), Text(t, "bReset") }));

                Ui.Run(() => Click(t, "bReset"));
                Assert.Equal(Tuple.Create(0, "00:00:00.00"), Ui.Run(() => Tuple.Create(list.Items.Count, list.Columns[0].Text)));
            }
            finally { Ui.Run(() => t.Dispose()); }
        }

        // Escape hides the window and stops the stopwatch's display; shown again, the running stopwatch goes on counting.
        [Fact]
        public void StopwatchCountsOnAfterEscapeAndShow()
        {
            fTimer t = Open(false);
            ListView list = (ListView)Ui.Get(t, "lvTimer");
            try
            {
                Ui.Run(() => { Click(t, "bStart"); Ui.Call(t, "fTimer_KeyUp", t, new KeyEventArgs(Keys.Escape)); });
                Assert.False(Ui.Run(() => t.Visible));
                string shown = Ui.Run(() => { t.ShowHide(); return list.Columns[0].Text; });
                // The header must move within 2 s of showing again.
                Assert.True(Ui.WaitFor(() => list.Columns[0].Text != shown, 2000));
            }
            finally { Ui.Run(() => t.Dispose()); }
        }

        // The 10 s preset with the default "play sound" action and "power off" added from the action menu:
        // at zero the sounds and the shutdown reach Windows (the stand-in's log, stubs/win32).
        [Fact]
        public void CountdownActionsAtZeroReachWindows()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("OUTFIT_WIN32_LOG", log);
            fTimer t = Open(true);
            try
            {
                // read in the same turn of the UI thread as the start, before the countdown's first tick
                Assert.Equal(new[] { "00:00:10.0", "Стоп", "Воспроизвести звуковой сигнал", "Выключить компьютер" }, Ui.Run(() =>
                {
                    Click(t, "bTimer10");
                    ((ToolStripMenuItem)Ui.Get(t, "выключитьКомпьютерToolStripMenuItem")).PerformClick();
                    Click(t, "bTimerStart");
                    return new[] { Text(t, "tbTimer"), Text(t, "bTimerStart") }
                        .Concat(((ListView)Ui.Get(t, "lvAction")).Items.Cast<ListViewItem>().Select(i => i.Text)).ToArray();
                }));

                // The alarm sound is the last expected call, so once it appears the whole log can
                // be compared.
                Assert.True(Ui.WaitFor(() => File.ReadAllText(log).Contains("clock_alarm.wav"), 15000));
                string[] calls = File.ReadAllLines(log).Select(l => l.Replace('\\', '/')).ToArray();
                string sound = "PlaySound " + Application.StartupPath.Replace('\\', '/') + "/";
                // The order is checked exactly: five ticking sounds, then the shutdown call, then
                // the alarm.
                Assert.Equal(Enumerable.Repeat(sound + "clock_ticking.wav 0", 5).Concat(new[] { "ExitWindowsEx 1", sound + "clock_alarm.wav 0" }), calls);
                Assert.Equal(new[] { "00:00:00.0", "Пуск" }, Ui.Run(() => new[] { Text(t, "tbTimer"), Text(t, "bTimerStart") }));
            }
            finally
            {
                Ui.Run(() => t.Dispose());
                // The variable is cleared so that later tests in this process write no log.
                Environment.SetEnvironmentVariable("OUTFIT_WIN32_LOG", null);
                File.Delete(log);
            }
        }
    }
}
