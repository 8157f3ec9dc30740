/*
 * Exercises the smaller dialogs on the test thread. It covers the eye dropper reading the screen
 * pixel under the real pointer, fSetHotKey waiting for a non-modifier key, fMessageBox reporting
 * which button closed it, and fSettings turning the dialog's modifiers into KeyModifiers. Pump
 * keeps messages flowing until a condition holds or 5 seconds pass. ShowDialogThen queues an
 * action on a timer because ShowDialog blocks until the dialog closes.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    public class NewFormsTests
    {
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            // DoEvents lets the forms' timers and painting run between checks. When the deadline
            // passes, Pump just returns, and the assertion that follows reports the failure.
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void LoupeShowsTheColourOfThePixelUnderThePointer()
        {
            // The square covers 40 to 99 on both axes, so the pointer at 70,70 sits in its middle.
            // Its colour 18,200,99 is 12 C8 63 in hex, which gives "#12C863".
            using (Form spot = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual,
                Location = new Point(40, 40), Size = new Size(60, 60), BackColor = Color.FromArgb(18, 200, 99), ShowInTaskbar = false })
            using (fEyeDropper loupe = new fEyeDropper())
            {
                spot.Show();
                loupe.ShowHide();
                Cursor.Position = new Point(70, 70);
                Pump(() => loupe.Controls["lHex"].Text == "#12C863");
                Assert.Equal("#12C863", loupe.Controls["lHex"].Text);
                Assert.Equal("R: 18", loupe.Controls["lR"].Text);
                loupe.Close();      // the user's close only hides the loupe
                Assert.False(loupe.Visible);
                loupe.ShowHide();
                Assert.True(loupe.Visible);
            }
        }

        [Fact]
        public void SetHotKeyWaitsForTheKeyAfterModifiers()
        {
            fSetHotKey frm = new fSetHotKey();
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnKeyDown is protected, so it is invoked by reflection. A modifier key pressed on
            // its own, Ctrl and then the Windows key, does not finish the dialog.
            keyDown.Invoke(frm, new object[] { new KeyEventArgs(Keys.ControlKey | Keys.Control) });
            keyDown.Invoke(frm, new object[] { new KeyEventArgs(Keys.LWin | Keys.Control) });
            Assert.Equal(Keys.None, frm.resKey);
            Assert.Equal(DialogResult.None, frm.DialogResult);
            // The first key that is not a modifier sets resKey and closes the dialog with OK.
            keyDown.Invoke(frm, new object[] { new KeyEventArgs(Keys.F5 | Keys.Control) });
            Assert.Equal(Keys.F5, frm.resKey);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // fSettings turns the dialog's modifiers into the KeyModifiers it registers
            object mod = typeof(fSettings).GetMethod("ConvertKeyToMod", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(fSettings)), new object[] { frm.resMod });
            // resMod gathered Control from every press and the Windows key from the LWin press.
            Assert.Equal(KeyModifiers.Control | KeyModifiers.Windows, mod);
        }

        [Fact]
        public void MessageBoxResultIsTheButtonPressed()
        {
            fMessageBox box = new fMessageBox();
            ShowDialogThen(box, () => ((Button)box.Controls["bYes"]).PerformClick());
            Assert.Equal(DialogResult.Yes, box.Result);
            // shown again, as fMainForm reuses it, and closed without a button
            ShowDialogThen(box, () => box.Close());
            Assert.Equal(DialogResult.No, box.Result);
        }

        static void ShowDialogThen(Form frm, Action act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer stops before act runs, so the action fires once, from inside the modal
            // loop that ShowDialog runs.
            t.Tick += (s, e) => { t.Stop(); act(); };
            t.Start();
            frm.ShowDialog();
        }
    }
}
