/*
 * Drives fCalculator through its own buttons, menu items, text box keys and history combo, rather
 * than calling the evaluator directly. Each test goes through With: it sets the Russian culture,
 * cBase.Language and cBase.CalculatorView, builds a new form, shows it, runs the assertions and
 * disposes it. The small helpers find controls and tool strip items by name, click buttons in the
 * order given, and read the history as strings. These tests write to the static cBase settings and
 * never put them back, so the next test sees what the last one left.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    // The calculator as the tray menu shows it, worked through its own buttons, menus and keys.
    public class CalculatorFormTests
    {
        /// <summary>
        /// The language and view are set before the form is constructed, so anything the form reads
        /// while it is being built or shown sees these values. The finally block disposes the form
        /// even when an assertion inside the test throws.
        /// </summary>
        static void With(int view, Action<fCalculator> test)
        {
            Ui.Run(() =>
            {
                // The Russian texts asserted below, such as "Готово" and "Результат: Hex", rely on
                // this culture together with Language "RU".
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                cBase.Language = "RU";
                cBase.CalculatorView = view;
                fCalculator f = new fCalculator();
                try { f.ShowHide(); test(f); }
                finally { f.Dispose(); }
            });
        }

        /// <summary>
        /// The search goes into nested containers. A name that matches nothing makes [0] throw, so
        /// a misspelled control name fails the test immediately.
        /// </summary>
        static Control C(Form f, string name) { return f.Controls.Find(name, true)[0]; }
        /// <summary>
        /// Tool strip items are not Controls, so Controls.Find cannot reach them. They are fetched
        /// by name and cast instead.
        /// </summary>
        static ToolStripItem Item(Form f, string name) { return (ToolStripItem)Ui.Get(f, name); }
        /// <summary>
        /// Clicks run in the order given, so a call reads like a sequence of key presses: "b2",
        /// "bPlus", "b3" types 2+3.
        /// </summary>
        static void Press(Form f, params string[] buttons) { foreach (string b in buttons) ((Button)C(f, b)).PerformClick(); }
        /// <summary>
        /// Entries come back in the combo's order, and the assertions show the newest result first.
        /// </summary>
        static string[] History(Form f) { return ((ComboBox)C(f, "cbWorkArea")).Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        [Fact]
        public void ButtonsEqualsEnterAndHistory()
        {
            With(0, f =>
            {
                // 2+3*4 gives 14 rather than 20 because 3*4=12 is computed before 2 is added.
                Press(f, "b2", "bPlus", "b3", "bMult", "b4");
                Assert.Equal("2+3*4", C(f, "tbWorkArea").Text);
                Press(f, "bResult");
                Assert.Equal("2+3*4 = 14", C(f, "tbWorkArea").Text);
                Assert.Equal("Готово", Item(f, "tslStatus").Text);

                // The next expression replaces the shown result instead of extending it, so the
                // work area ends up holding 10/4.
                Press(f, "bPower", "b1", "b0", "bDiv", "b4");
                // Enter in the work area evaluates the same way the = button does: 10/4 = 2.5.
                Ui.Call(C(f, "tbWorkArea"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("10/4 = 2.5", C(f, "tbWorkArea").Text);
                Assert.Equal(new[] { "10/4 = 2.5", "2+3*4 = 14" }, History(f));

                // an older line taken back from the history and evaluated again moves to the top, once
                ((ComboBox)C(f, "cbWorkArea")).SelectedIndex = 1;
                // Picking an entry puts the whole stored line, with its result, back into the work
                // area.
                Assert.Equal("2+3*4 = 14", C(f, "tbWorkArea").Text);
                // Evaluating it again moves the line to the top without adding a copy, so the
                // history still holds two entries.
                Press(f, "bResult");
                Assert.Equal(new[] { "2+3*4 = 14", "10/4 = 2.5" }, History(f));
            });
        }

        // a number typed over a shown result (all of it selected) gets the result in front of it once
        [Fact]
        public void NumberTypedOverAResult()
        {
            With(0, f =>
            {
                TextBox tb = (TextBox)C(f, "tbWorkArea");
                Press(f, "b2", "bPlus", "b3", "bResult");
                tb.SelectedText = "1";
                // Only the first digit gets the result 5 put in front of it: "1" gives "51". After
                // that the text is no longer fully selected, so "2" just appends, giving "512".
                tb.SelectedText = "2";
                Assert.Equal("512", tb.Text);
            });
        }

        [Fact]
        public void BaseAndWordLengthMenus()
        {
            With(1, f =>
            {
                // This item sets the result base, as the "Результат: Hex" label checked below
                // shows.
                Item(f, "toolStripMenuItem7").PerformClick();
                // the bases outlast the window's losing and getting back the focus
                Ui.Call(f, "OnActivated", EventArgs.Empty);
                Assert.Equal("Результат: Hex", Item(f, "tsbcbResultBase").Text);
                Press(f, "b2", "b5", "b5", "bResult");
                // 255 typed in decimal shows as FF in the hex result base.
                Assert.Equal("255 = FF", C(f, "tbWorkArea").Text);

                // binary expressions: only 0 and 1 stay pressable
                Item(f, "toolStripMenuItem2").PerformClick();
                Assert.Equal(new[] { true, true, false, false }, new[] { "b0", "b1", "b2", "bA" }.Select(b => C(f, b).Enabled));
                // After this item the word-length label reads 8 bits, and the next expression is
                // evaluated in that width.
                Item(f, "шестнадцетиричноеToolStripMenuItem").PerformClick();
                Assert.Equal("Разрядность: 8 бит", Item(f, "tsbDimension").Text);
                Press(f, "bPower", "button34", "b0", "bResult");
                // ~0 in 8 bits is 255, and the hex result base shows it as FF.
                Assert.Equal("~0 = FF", C(f, "tbWorkArea").Text);
            });
        }

        [Fact]
        public void ErrorInStatusBarAndNoValue()
        {
            With(0, f =>
            {
                ToolStripItem status = Item(f, "tslStatus");
                Press(f, "b5", "bDiv", "b0", "bResult");
                // Division by zero leaves the expression without " = " and turns the status red
                // instead of writing a result.
                Assert.Equal("5/0", C(f, "tbWorkArea").Text);
                Assert.Equal(Color.Red, status.ForeColor);
                string russian = status.Text;
                // The same failing expression is evaluated again under EN, so the status text must
                // change. This shows the message follows cBase.Language at the time of evaluation.
                // RU is set back right after.
                cBase.Language = "EN";
                Press(f, "bResult");
                cBase.Language = "RU";
                Assert.NotEqual("", russian);
                Assert.NotEqual(russian, status.Text);
                // Failed evaluations never enter the history.
                Assert.Empty(History(f));

                // √ puts SQRT() with the caret inside the brackets
                Press(f, "bPower", "button14", "bMinus", "b1", "bResult");
                // An undefined result is not an error: it is written into the work area, and the
                // status goes back to black.
                Assert.Equal("SQRT(-1) = Не определено", C(f, "tbWorkArea").Text);
                Assert.Equal(Color.Black, status.ForeColor);
            });
        }
    }
}
