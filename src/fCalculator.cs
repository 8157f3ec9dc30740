/*
 * Edits an expression in a text box and evaluates it with Calculator.Calculator, using the bases
 * and word length checked in the status-strip menus; the box then shows "expression = result".
 * Most buttons insert their Tag at the caret. The "Res" tag or Return runs GetResult, which also
 * puts the pair at the front of a five-entry history combo and can copy the result. Expression,
 * Result and ExpressionContainResult are shared by the click, text-change and history handlers.
 * NeedChange keeps tbWorkArea_TextChanged and the menu handler from acting on text or Checked
 * changes that the code makes itself. View, opacity and auto-copy settings come from cBase, and a
 * user close only hides the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Permissions;

namespace OutFit
{
    public partial class fCalculator : Form
    {
        /// <summary>
        /// Sends a synthetic keyboard event; NumLockControl uses it to press Num Lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "keybd_event", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern void Keybd_event(byte vk, byte scan, int flags, int extrainfo);

        /// <summary>
        /// Reads the state of a virtual key; IsNumLockOn uses it for Num Lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);
        /// <summary>
        /// Set to false while code copies the stored setting into chkCopyAuto, so that
        /// chkCopyAuto_CheckedChanged does not write the same value back and save it.
        /// </summary>
        bool NeedProcess = true;
        /// <summary>
        /// The expression part of the box text, without any trailing " = " and result; GetResult
        /// evaluates this field, not the raw box text.
        /// </summary>
        string Expression = "";
        string Result = "";
        /// <summary>
        /// Set only by GetResult, once the box shows "Expression = Result"; the next text change
        /// uses it to split the user's edit from the shown result.
        /// </summary>
        bool ExpressionContainResult = false;
        int SelectionStart = 0;

        /// <summary>
        /// Parallel to KeysValue: the key name at index i maps to the digit at the same index, so
        /// NumPad1 gives "1"; NumPad0 is not listed.
        /// </summary>
        private string[] KeysArray = 
            new string[] { "NumPad1", "NumPad2", "NumPad3", "NumPad4", "NumPad5", "NumPad6", "NumPad7", "NumPad8", "NumPad9" };
        private string[] KeysValue = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        /// <summary>
        /// False while code itself writes tbWorkArea.Text or menu Checked states, so
        /// tbWorkArea_TextChanged and tsbComboItems_CheckedChanged skip those changes.
        /// </summary>
        private bool NeedChange = true;

        /// <summary>
        /// Indexed by CalculatorView, so entry 0 is view 0 and so on; a view value with no entry
        /// here throws in the CalculatorView setter.
        /// </summary>
        System.Drawing.Size[] CalculatorSize = new System.Drawing.Size[] 
        { 
            new System.Drawing.Size(195, 232), 
            new System.Drawing.Size(436, 289), 
            new System.Drawing.Size(195, 108) 
        };

        
        public fCalculator()
        {
            InitializeComponent();
            // Setting the view resizes the form first, so the next line places the window flush
            // with the bottom-right corner of the primary screen's working area using the new
            // size.
            CalculatorView = cBase.CalculatorView;
            Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height);
            tbWorkArea.Text = Expression;
            tslStatus.ForeColor = Color.Black;
            tslStatus.Text = "";
            tslStatus.Size = new System.Drawing.Size(this.Width - 20, 17);
            // The decimal menu items start checked, so this enables 0-9 and leaves A-F disabled.
            SetDigitButtons();
        }

        /// <summary>
        /// Saves the user's toggle only when NeedProcess is set; the tooltip is updated in both
        /// cases so it always matches the box state.
        /// </summary>
        private void chkCopyAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (NeedProcess)
            {
                cBase.CalculatorResultAutoCopy = chkCopyAuto.Checked;
                cBase.SaveData();
            }
            if (chkCopyAuto.Checked)
            {
                toolTip1.SetToolTip(chkCopyAuto, cLocalization.resources["AutoCopyOn"]);
            }
            else
            {
                toolTip1.SetToolTip(chkCopyAuto, cLocalization.resources["AutoCopyOff"]);
            }
            tbWorkArea.Focus();
        }

        /// <summary>
        /// Dispatches on the button's Tag. Clipboard and reset tags return early, "Res" evaluates,
        /// and any other tag is inserted in place of the current selection.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            tslStatus.ForeColor = Color.Black;
            tslStatus.Text = "";
            string Content = (sender as Button).Tag.ToString();
            if (Content == "copy")
            {
                // The result is copied with a trailing space appended.
                Clipboard.SetText(Result + " ");
                tbWorkArea.Focus();
                return;
            }
            if (Content == "cut")
            {
                Clipboard.SetText(Result + " ");
                tbWorkArea.Text = "";
                ExpressionContainResult = false;
                tbWorkArea.Focus();
                return;
            }
            // Replaces the selection with the clipboard text and puts the caret after it. Setting
            // Text raises tbWorkArea_TextChanged, which updates Expression.
            if (Content == "paste")
            {
                string ClipboardData = Clipboard.GetText();
                SelectionStart = tbWorkArea.SelectionStart;
                string FirstPart = tbWorkArea.Text.Substring(0, SelectionStart);
                // The text after the selection: it starts at the selection end and runs to the end
                // of the text, so Substring stays in range even when the selection reaches the
                // end.
                string SecondPart = tbWorkArea.Text.Substring(SelectionStart + tbWorkArea.SelectionLength, tbWorkArea.Text.Length - SelectionStart - tbWorkArea.SelectionLength);
                tbWorkArea.Text = FirstPart + ClipboardData + SecondPart;
                tbWorkArea.Focus();
                tbWorkArea.Select(SelectionStart + ClipboardData.Length, 0);
                return;
            }
            if (Content == "Reset")
            {
                tbWorkArea.Text = "";
                Expression = "";
                Result = "";
                ExpressionContainResult = false;
                tbWorkArea.Focus();
                return;
            }
            if (Content != "Res")
            {
                int OperandCount = 0;
                // Tags the calculator parser classes as functions get an empty argument list, with
                // one ';' between each pair of operand slots.
                if (Calculator.Calculator.GetLexemType(Content, ExpressionBase) == Calculator.Calculator.LexemType.Function)
                {
                    OperandCount = Calculator.Calculator.GetOperationCapacity(Content);

                }

                if (OperandCount != 0)
                {
                    // With an operand count of 2, "ROOT" becomes "ROOT(;)"; with 1, "SIN" becomes
                    // "SIN()".
                    Content += "(";
                    for (int i = 1; i < OperandCount; i++)
                    {
                        Content += ";";
                    }
                    Content += ")";
                }
                // Checked after the function step; only a tag that is still exactly "POW2" here
                // becomes a power with the exponent 2 already filled in.
                if (Content == "POW2")
                {
                    Content = "POW(;2)";
                }
                SelectionStart = tbWorkArea.SelectionStart;
                string FirstPart = tbWorkArea.Text.Substring(0, SelectionStart);
                string SecondPart = tbWorkArea.Text.Substring(SelectionStart + tbWorkArea.SelectionLength, tbWorkArea.Text.Length - SelectionStart - tbWorkArea.SelectionLength);
                // Setting Text raises tbWorkArea_TextChanged, which may rewrite the text.
                // Expression is therefore read back from the final text on the next line.
                tbWorkArea.Text = FirstPart + Content + SecondPart;
                Expression = tbWorkArea.Text;
                tbWorkArea.Focus();
                if (OperandCount != 0)
                {
                    // Puts the caret in the first operand slot. "ROOT(;)" has length 7 and count
                    // 2, so the caret lands at start + 5, right after "(".
                    tbWorkArea.Select(SelectionStart + Content.Length - OperandCount, 0);
                }
                else if (Content == "POW(;2)")//Квадрат выделяем
                {
                    // "POW(;2)" has length 7, so start + 4 puts the caret right after "(", before
                    // ";2)".
                    tbWorkArea.Select(SelectionStart + Content.Length - 3, 0);
                }
                else
                    tbWorkArea.Select(SelectionStart + Content.Length, 0);
                return;
            }
            // Reached only for the "Res" tag, from the equals button or from bFictiveClose, the
            // form's AcceptButton.
            GetResult();
        }


        private void GetResult()
        {
            try 
            {
                // A blank box is not evaluated, and the status bar stays clear.
                if (tbWorkArea.Text.Trim() == "")
                    return;
                Calculator.Calculator calc = new Calculator.Calculator(Expression, ExpressionBase, ResultBase, Dimension);
                Result = calc.Result;
                if (Result == "NaN")
                    Result = cLocalization.resources["NaN"];
                // NeedChange is cleared so that writing "expr = result" does not trigger a
                // re-parse in tbWorkArea_TextChanged.
                NeedChange = false;
                tbWorkArea.Text = Expression + " = " + Result;
                NeedChange = true;
                ExpressionContainResult = true;
                tbWorkArea.Focus();
                // Selecting the whole text means a typed digit replaces it; tbWorkArea_TextChanged
                // then puts Result in front of that digit.
                tbWorkArea.Select(0, tbWorkArea.Text.Length);
                
                tslStatus.Text = cLocalization.resources["Ready"];
                tslStatus.ForeColor = Color.Black;

                // Builds the history with the new pair first and drops any older entry with the
                // same Exp and Res. If there are five older unique entries, the list reaches six
                // and the oldest is cut.
                ExpRes er = new ExpRes(Expression, Result);
                List<ExpRes> newSource = new List<ExpRes>();
                newSource.Add(er);
                for (int i = 0; i < cbWorkArea.Items.Count; i++)
                    if ((cbWorkArea.Items[i] as ExpRes).Res == er.Res && (cbWorkArea.Items[i] as ExpRes).Exp == er.Exp)
                        ;
                    else
                        newSource.Add((cbWorkArea.Items[i] as ExpRes));

                cbWorkArea.Items.Clear();
                for (int i = 0; i < (newSource.Count > 5 ? 5 : newSource.Count); i++)
                    cbWorkArea.Items.Add(newSource[i]);
                // Uses the stored setting rather than chkCopyAuto; ShowHide and
                // fCalculator_Activated keep the two in step.
                if (cBase.CalculatorResultAutoCopy)
                    Clipboard.SetText(Result + " ");
            }
            catch (Calculator.CalcException ce)
            {
                ce.MessageLang = cBase.Language;
                tslStatus.Text = ce.Message;
                tslStatus.ForeColor = Color.Red;
                tbWorkArea.Focus();
            }
        }        

        /// <summary>
        /// Wired to the digit buttons and to the form. A numpad digit key is appended at the end of
        /// the box, whatever the caret position.
        /// </summary>
        private void fCalculator_KeyDown(object sender, KeyEventArgs e)
        {
            for (int i = 0; i < KeysArray.Length; i++)
                if (KeysArray[i] == e.KeyCode.ToString())
                {
                    tbWorkArea.Text += KeysValue[i];
                    break;
                }
        }

        private void bDiv_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Return in the box evaluates, the same as the "Res" tag.
        /// </summary>
        private void tbWorkArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetResult();
            }
        }

        /// <summary>
        /// Keeps Expression in step with what the user typed, and strips or reuses a result that
        /// GetResult left in the box. NeedChange is cleared inside, so the box writes made here do
        /// not re-enter.
        /// </summary>
        private void tbWorkArea_TextChanged(object sender, EventArgs e)
        {
            tslStatus.ForeColor = Color.Black;
            tslStatus.Text = "";
            if (NeedChange)
            {
                NeedChange = false;
                // The text still starts with the whole "expr = result": Result is kept and what
                // was appended follows it. With Expression "2+3" and Result "5", "2+3 = 5*2"
                // becomes "5*2".
                if (ExpressionContainResult &&
                    tbWorkArea.Text.Length >= (Expression + " = " + Result).Length &&
                    tbWorkArea.Text.Substring(0, (Expression + " = " + Result).Length) == Expression + " = " + Result)
                {
                    tbWorkArea.Text = Result + tbWorkArea.Text.Substring((Expression + " = " + Result).Length);
                    Expression = tbWorkArea.Text;
                    tbWorkArea.Select(tbWorkArea.Text.Length, 0);
                    ExpressionContainResult = false;
                    NeedChange = true;
                    return;
                }
                // A text that is one digit lexeme, typed over a shown result, gets that Result put
                // in front of it once. While Result is empty, the text stays the same.
                if (ExpressionContainResult && Calculator.Calculator.GetLexemType(tbWorkArea.Text, ExpressionBase) == Calculator.Calculator.LexemType.Digit && tbWorkArea.Text.Length != 0)
                {
                    tbWorkArea.Text = Result + tbWorkArea.Text;
                    Expression = tbWorkArea.Text;
                    tbWorkArea.Select(tbWorkArea.Text.Length, 0);
                    SelectionStart = tbWorkArea.Text.Length - 1;
                }
                else if ((tbWorkArea.Text.Contains(Expression) || tbWorkArea.Text.Contains(Result)) && ExpressionContainResult)
                {
                    if (tbWorkArea.Text.Length - Result.Length - 3 > 0)
                    {
                        // With Result "5", "2+4 = 5" has 7 - 1 - 3 = 3 characters before " = 5",
                        // so Expression becomes "2+4".
                        if (tbWorkArea.Text.Substring(tbWorkArea.Text.Length - Result.Length - 3, Result.Length + 3) == " = " + Result)
                        {
                            Expression = tbWorkArea.Text.Substring(0, tbWorkArea.Text.Length - Result.Length - 3);
                            int SelStart = tbWorkArea.SelectionStart;
                            tbWorkArea.Text = Expression;
                            if (SelStart <= tbWorkArea.Text.Length) tbWorkArea.Select(SelStart, 0);
                            else tbWorkArea.Select(tbWorkArea.Text.Length, 0);
                        }
                        else
                        {
                            tbWorkArea.Text = Expression;
                            tbWorkArea.Select(tbWorkArea.Text.Length, 0);
                        }
                    }
                    else // too short to end with " = " + Result: the text is the expression
                        Expression = tbWorkArea.Text;
                }
                else
                {
                    // No result is involved, so the whole text is the expression.
                    Expression = tbWorkArea.Text;
                }
                ExpressionContainResult = false;
                NeedChange = true;
            }
        }

        /// <summary>
        /// Toggles between shown and hidden. Num Lock is set before the state changes, and the
        /// checkbox is re-synced with NeedProcess off so that nothing is saved.
        /// </summary>
        public void ShowHide()
        {
            if (WindowState == FormWindowState.Normal)
            {
                // Hiding both minimizes the window and sets Visible to false.
                NumLockControl(false);
                WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
            else
            {
                NumLockControl(true);
                // On show, the window is first pulled back inside the screen and then activated.
                CheckScreenPosition();
                this.Visible = true;
                WindowState = FormWindowState.Normal;
                Activate();
            }
            tbWorkArea.Select(0, tbWorkArea.Text.Length);
            NeedProcess = false;
            chkCopyAuto.Checked = cBase.CalculatorResultAutoCopy;
            NeedProcess = true;

        }

        private bool IsNumLockOn()
        {
            // Only a return of exactly 1 (toggle bit set, down bit clear) counts as on. Every
            // other value, including toggled while held down, counts as off.
            short lKeyState = GetKeyState((int)Keys.NumLock);
            switch (lKeyState)
            {
                case (-1):
                    return false;
                case (1):
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Acts only when the matching show or hide setting is on and Num Lock is not already in
        /// the wanted state; it then sends two Num Lock key events.
        /// </summary>
        private void NumLockControl(bool On)
        {

            if ((On && cBase.CalculatorNumLockOnShow && !IsNumLockOn()) ||
                (!On && cBase.CalculatorNumLockOnHide && IsNumLockOn()))
            {
                Keybd_event((byte)Keys.NumLock, 0, 0xE0, 0);
                Keybd_event((byte)Keys.NumLock, 0, 0xE2, 0);

            }
        }
        /// <summary>
        /// Only the right and bottom edges are tested against the primary working area. With a
        /// width of 1920, a form width of 436 and X at 1600, the sum 2036 is too wide, so x becomes
        /// 1484.
        /// </summary>
        private void CheckScreenPosition()
        {
            int x = Location.X;
            int y = Location.Y;
            bool NeedMove = false;
            if (Location.X + this.Size.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
            {
                x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width;
                NeedMove = true;
            }
            if (Location.Y + this.Size.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
            {
                y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height;
                NeedMove = true;
            }
            if (NeedMove)
                this.Location = new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// A user close is cancelled and turned into hiding. Other close reasons, such as shutdown
        /// or application exit, go ahead.
        /// </summary>
        private void fCalculator_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing)
                return;
            e.Cancel = true;
            ShowHide();
        }

        private void fCalculator_Activated(object sender, EventArgs e)
        {
            // The opacity setting is a percentage, so 80 gives 0.8. Settings are re-read on every
            // activation; the view is set only when it changed, as setting it resets the bases.
            this.Opacity = cBase.CalculatorOpacity / 100.0;
            this.TopMost = cBase.CalculatorAlwaysOnTop;
            NeedProcess = false;
            chkCopyAuto.Checked = cBase.CalculatorResultAutoCopy;
            NeedProcess = true;
            // Setting CalculatorView resets the base menus, so it is not assigned when the value
            // is the same.
            if (CalculatorView != cBase.CalculatorView) CalculatorView = cBase.CalculatorView;
        }

        
        private int _CalculatorView = 0;
        public int CalculatorView
        {
            get { return _CalculatorView; }
            // Resets the bases to decimal with no word length, sizes the form from CalculatorSize,
            // and picks panels. View 0 shows the numpad and simple operations, view 1 adds the
            // engineering panels and base menus, and view 2 shows only the view-switch buttons.
            set
            {
                _CalculatorView = value;
                ResetCombos();
                Size = CalculatorSize[_CalculatorView];
                if (_CalculatorView == 0)
                {
                    ssBaseSelection.Visible = false;
                    panHexDigits.Visible = false;
                    panNumPad.Visible = true;
                    panSimpleOperations.Visible = true;
                    panSimpleViewCalc.Visible = false;
                    panAlg.Visible = false;
                    panAriph.Visible = false;
                    panBin.Visible = false;
                    panSpecialNumbers.Visible = false;
                    panTrig.Visible = false;

                }
                if (_CalculatorView == 1)
                {
                    ssBaseSelection.Visible = true;
                    panHexDigits.Visible = true;
                    panNumPad.Visible = true;
                    panSimpleOperations.Visible = true;
                    panSimpleViewCalc.Visible = false;
                    panAlg.Visible = true;
                    panAriph.Visible = true;
                    panBin.Visible = true;
                    panSpecialNumbers.Visible = true;
                    panTrig.Visible = true;

                }
                if (_CalculatorView == 2)
                {
                    ssBaseSelection.Visible = false;
                    panHexDigits.Visible = false;
                    panNumPad.Visible = false;
                    panSimpleOperations.Visible = false;
                    panSimpleViewCalc.Visible = true;
                    panAlg.Visible = false;
                    panAriph.Visible = false;
                    panBin.Visible = false;
                    panSpecialNumbers.Visible = false;
                    panTrig.Visible = false;
                }
            }
        }

        /// <summary>
        /// The button Tag holds the view number as text ("0", "1" or "2"). The value is applied,
        /// saved to cBase, and the window is kept on screen after the resize.
        /// </summary>
        private void bCalcView_Click(object sender, EventArgs e)
        {
            CalculatorView = Convert.ToInt32((sender as Button).Tag.ToString());
            cBase.CalculatorView = CalculatorView;
            cBase.SaveData();
            CheckScreenPosition();
            tbWorkArea.Focus();
        }


        /// <summary>
        /// The radix from the Tag of the checked expression-base item, or 10 if none is checked.
        /// </summary>
        private int ExpressionBase
        {
            get
            {
                foreach (ToolStripMenuItem tsmi in tsbcbExpressionBase.DropDownItems)
                    if (tsmi.Checked)
                        return Convert.ToInt32(tsmi.Tag.ToString());
                return 10;
            }
        }

        private int ResultBase
        {
            get
            {
                foreach (ToolStripMenuItem tsmi in tsbcbResultBase.DropDownItems)
                    if (tsmi.Checked)
                        return Convert.ToInt32(tsmi.Tag.ToString());
                return 10;
            }
        }

        /// <summary>
        /// The word length from the checked item's Tag, or Common if none is checked.
        /// </summary>
        private Calculator.Operand.Dimension Dimension
        {
            get
            {
                foreach (ToolStripMenuItem tsmi in tsbDimension.DropDownItems)
                    if (tsmi.Checked)
                        return GetDimension(tsmi.Tag.ToString());
                return Calculator.Operand.Dimension.Common;
            }
        }

        /// <summary>
        /// Both "b0" and any unknown tag give Common.
        /// </summary>
        private Calculator.Operand.Dimension GetDimension(string Tag)
        {
            if (Tag == "b8")
                return Calculator.Operand.Dimension.b8;
            if (Tag == "b16")
                return Calculator.Operand.Dimension.b16;
            if (Tag == "b32")
                return Calculator.Operand.Dimension.b32;
            if (Tag == "b0")
                return Calculator.Operand.Dimension.Common;
            return Calculator.Operand.Dimension.Common;
        }

        /// <summary>
        /// Builds the label suffix for a menu Tag: radix tags give a short name, and word-length
        /// tags give a localized bit count or "No". An unknown tag gives an empty string.
        /// </summary>
        private string GetModeName(string Tag)
        {
            if (Tag == "2")
                return "Bin";
            if (Tag == "8")
                return "Oct";
            if (Tag == "16")
                return "Hex";
            if (Tag == "10")
                return "Dec";
            if (Tag == "b8")
                return "8 " + cLocalization.resources["Bit"];
            if (Tag == "b16")
                return "16 " + cLocalization.resources["Bit"];
            if (Tag == "b32")
                return "32 " + cLocalization.resources["Bit1"];
            if (Tag == "b0")
                return cLocalization.resources["No"];
            return "";
        }

        /// <summary>
        /// Makes each drop-down act as a radio group: the item with the sender's Tag is checked and
        /// the others are unchecked. Clicking the checked item to uncheck it checks it again.
        /// NeedChange stops the Checked writes in the loop from re-entering this handler.
        /// </summary>
        private void tsbComboItems_CheckedChanged(object sender, EventArgs e)
        {
            tbWorkArea.Focus();
            if (!NeedChange)
                return;
            NeedChange = false;
            //Галки
            ToolStripDropDownButton ItemsOwner = (sender as ToolStripMenuItem).OwnerItem as ToolStripDropDownButton;
            string Tag = (sender as ToolStripMenuItem).Tag.ToString();
            foreach (ToolStripMenuItem tsmi in ItemsOwner.DropDownItems)
            {
                if (tsmi.Tag.ToString() == Tag)
                    tsmi.Checked = true;
                else
                    tsmi.Checked = false;
            }
            // The drop-down's Tag is a localization key, so the text reads as the localized
            // caption, ": ", then the mode name.
            ItemsOwner.Text = cLocalization.resources[ItemsOwner.Tag.ToString()] + ": " + GetModeName(Tag);
            SetDigitButtons();
            NeedChange = true;
        }

        /// <summary>
        /// Enables only the digits valid in the expression base. Base 2 gives 0-1, 8 gives 0-7, 10
        /// gives 0-9, and 16 adds A-F.
        /// </summary>
        private void SetDigitButtons()
        {
            //First, disable all
            b0.Enabled = false;
            b1.Enabled = false;
            b2.Enabled = false;
            b3.Enabled = false;
            b4.Enabled = false;
            b5.Enabled = false;
            b6.Enabled = false;
            b7.Enabled = false;
            b8.Enabled = false;
            b9.Enabled = false;
            bA.Enabled = false;
            bB.Enabled = false;
            bC.Enabled = false;
            bD.Enabled = false;
            bE.Enabled = false;
            bF.Enabled = false;

            //Second, enable the digits of the base
            if (ExpressionBase >= 2)
            {
                b0.Enabled = true;
                b1.Enabled = true;
            }
            if (ExpressionBase >= 8)
            {
                b2.Enabled = true;
                b3.Enabled = true;
                b4.Enabled = true;
                b5.Enabled = true;
                b6.Enabled = true;
                b7.Enabled = true;
            }
            if (ExpressionBase >= 10)
            {
                b8.Enabled = true;
                b9.Enabled = true;
            }
            if (ExpressionBase >= 16)
            {
                bA.Enabled = true;
                bB.Enabled = true;
                bC.Enabled = true;
                bD.Enabled = true;
                bE.Enabled = true;
                bF.Enabled = true;
            }
        }

        /// <summary>
        /// One history entry. The combo box shows it through ToString as "Exp = Res".
        /// </summary>
        private class ExpRes
        {
            public string Exp="";
            public string Res="";
            public ExpRes(string Exp, string Res)
            {
                this.Exp=Exp;
                this.Res=Res;
            }
            public override string ToString()
            {
                return Exp + " = " + Res;
            }
        }

        /// <summary>
        /// Checks the decimal and no-word-length items. Each change of Checked runs
        /// tsbComboItems_CheckedChanged, which unchecks the other items and updates the labels and
        /// digit buttons.
        /// </summary>
        private void ResetCombos()
        {
            foreach (ToolStripMenuItem tsmi in tsbcbExpressionBase.DropDownItems)
                if (tsmi.Tag.ToString() == "10")
                    tsmi.Checked = true;
            foreach (ToolStripMenuItem tsmi in tsbcbResultBase.DropDownItems)
                if (tsmi.Tag.ToString() == "10")
                    tsmi.Checked = true;
            foreach (ToolStripMenuItem tsmi in tsbDimension.DropDownItems)
                if (tsmi.Tag.ToString() == "b0")
                    tsmi.Checked = true;
        }

        /// <summary>
        /// Restores the chosen pair into Expression and Result and shows it without running
        /// tbWorkArea_TextChanged; ExpressionContainResult keeps its current value.
        /// </summary>
        private void cbWorkArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            Expression = (cbWorkArea.SelectedItem as ExpRes).Exp;
            Result = (cbWorkArea.SelectedItem as ExpRes).Res;
            NeedChange = false;
            tbWorkArea.Text = Expression + " = " + Result;
            NeedChange = true;
        }
    }
}
