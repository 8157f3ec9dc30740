using System;
using System.Windows.Forms;

namespace OutFit
{
    partial class fCalculator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel panNumPad;
        private Button b7;
        private Button bMinus;
        private Button bMult;
        private Button bDiv;
        private Button bPower;
        private Button b9;
        private Button b8;
        private Button b0;
        private Button bDot;
        private Button bResult;
        private Button b3;
        private Button b2;
        private Button b1;
        private Button b6;
        private Button b5;
        private Button b4;
        private Button bPlus;
        private Button bFictiveClose;
        private TableLayoutPanel panSimpleOperations;
        private Button button11;
        private Button button12;
        private Button bNormal;
        private Button button14;
        private Button button15;
        private Button button16;
        private Button button17;
        private CheckBox chkCopyAuto;
        private ImageList imageList1;
        private Button bEngineer;
        private Button bSimple;
        public StatusStrip ssBaseSelection;
        private ToolStripDropDownButton tsbDimension;
        private ToolStripMenuItem восьмеричноеToolStripMenuItem;
        private ToolStripMenuItem двоичноеToolStripMenuItem;
        private ToolStripMenuItem шестнадцетиричноеToolStripMenuItem;
        private ToolStripMenuItem десятичноеToolStripMenuItem;
        private ToolStripDropDownButton tsbcbExpressionBase;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripDropDownButton tsbcbResultBase;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel tslStatus;
        private TableLayoutPanel panHexDigits;
        private Button bF;
        private Button bE;
        private Button bD;
        private Button bC;
        private Button bB;
        private Button bA;
        private Button button8;
        private TableLayoutPanel panSimpleViewCalc;
        private Button button13;
        private Button button18;
        private Button button19;
        private TableLayoutPanel panTrig;
        private Button button22;
        private Button button21;
        private Button button20;
        private Button button10;
        private Button button9;
        private Button button2;
        private TableLayoutPanel panAlg;
        private Button button23;
        private Button button24;
        private Button button25;
        private Button button26;
        private Button button27;
        private Button button28;
        private TableLayoutPanel panAriph;
        private Button button30;
        private Button button31;
        private Button button32;
        private TableLayoutPanel panBin;
        private Button button33;
        private Button button39;
        private Button button38;
        private Button button37;
        private Button button36;
        private Button button35;
        private Button button34;
        private Button button29;
        private TableLayoutPanel panSpecialNumbers;
        private Button button1;
        private Button button3;
        private Button button4;
        private ComboBox cbWorkArea;
        private TextBox tbWorkArea;
        public ToolTip toolTip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCalculator));
            this.panNumPad = new System.Windows.Forms.TableLayoutPanel();
            this.button8 = new System.Windows.Forms.Button();
            this.b0 = new System.Windows.Forms.Button();
            this.bDot = new System.Windows.Forms.Button();
            this.bResult = new System.Windows.Forms.Button();
            this.b3 = new System.Windows.Forms.Button();
            this.b2 = new System.Windows.Forms.Button();
            this.b1 = new System.Windows.Forms.Button();
            this.b6 = new System.Windows.Forms.Button();
            this.b5 = new System.Windows.Forms.Button();
            this.b4 = new System.Windows.Forms.Button();
            this.bPlus = new System.Windows.Forms.Button();
            this.b9 = new System.Windows.Forms.Button();
            this.b8 = new System.Windows.Forms.Button();
            this.b7 = new System.Windows.Forms.Button();
            this.bMinus = new System.Windows.Forms.Button();
            this.bMult = new System.Windows.Forms.Button();
            this.bDiv = new System.Windows.Forms.Button();
            this.bPower = new System.Windows.Forms.Button();
            this.bFictiveClose = new System.Windows.Forms.Button();
            this.ssBaseSelection = new System.Windows.Forms.StatusStrip();
            this.tsbcbExpressionBase = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbcbResultBase = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDimension = new System.Windows.Forms.ToolStripDropDownButton();
            this.восьмеричноеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.двоичноеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.шестнадцетиричноеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.десятичноеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panSimpleOperations = new System.Windows.Forms.TableLayoutPanel();
            this.bSimple = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.bNormal = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.chkCopyAuto = new System.Windows.Forms.CheckBox();
            this.bEngineer = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button13 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panHexDigits = new System.Windows.Forms.TableLayoutPanel();
            this.bF = new System.Windows.Forms.Button();
            this.bE = new System.Windows.Forms.Button();
            this.bD = new System.Windows.Forms.Button();
            this.bC = new System.Windows.Forms.Button();
            this.bB = new System.Windows.Forms.Button();
            this.bA = new System.Windows.Forms.Button();
            this.panSimpleViewCalc = new System.Windows.Forms.TableLayoutPanel();
            this.panTrig = new System.Windows.Forms.TableLayoutPanel();
            this.panAlg = new System.Windows.Forms.TableLayoutPanel();
            this.panAriph = new System.Windows.Forms.TableLayoutPanel();
            this.panBin = new System.Windows.Forms.TableLayoutPanel();
            this.panSpecialNumbers = new System.Windows.Forms.TableLayoutPanel();
            this.cbWorkArea = new System.Windows.Forms.ComboBox();
            this.tbWorkArea = new System.Windows.Forms.TextBox();
            this.panNumPad.SuspendLayout();
            this.ssBaseSelection.SuspendLayout();
            this.panSimpleOperations.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.panHexDigits.SuspendLayout();
            this.panSimpleViewCalc.SuspendLayout();
            this.panTrig.SuspendLayout();
            this.panAlg.SuspendLayout();
            this.panAriph.SuspendLayout();
            this.panBin.SuspendLayout();
            this.panSpecialNumbers.SuspendLayout();
            this.SuspendLayout();
            // 
            // panNumPad
            // 
            resources.ApplyResources(this.panNumPad, "panNumPad");
            this.panNumPad.Controls.Add(this.button8, 3, 0);
            this.panNumPad.Controls.Add(this.b0, 0, 4);
            this.panNumPad.Controls.Add(this.bDot, 2, 4);
            this.panNumPad.Controls.Add(this.bResult, 3, 3);
            this.panNumPad.Controls.Add(this.b3, 2, 3);
            this.panNumPad.Controls.Add(this.b2, 1, 3);
            this.panNumPad.Controls.Add(this.b1, 0, 3);
            this.panNumPad.Controls.Add(this.b6, 2, 2);
            this.panNumPad.Controls.Add(this.b5, 1, 2);
            this.panNumPad.Controls.Add(this.b4, 0, 2);
            this.panNumPad.Controls.Add(this.bPlus, 3, 2);
            this.panNumPad.Controls.Add(this.b9, 2, 1);
            this.panNumPad.Controls.Add(this.b8, 1, 1);
            this.panNumPad.Controls.Add(this.b7, 0, 1);
            this.panNumPad.Controls.Add(this.bMinus, 3, 1);
            this.panNumPad.Controls.Add(this.bMult, 2, 0);
            this.panNumPad.Controls.Add(this.bDiv, 1, 0);
            this.panNumPad.Controls.Add(this.bPower, 0, 0);
            this.panNumPad.Name = "panNumPad";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.TabStop = false;
            this.button8.Tag = "%";
            toolTip1.SetToolTip(this.button8, resources.GetString("button8.ToolTip"));
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button_Click);
            // 
            // b0
            // 
            this.panNumPad.SetColumnSpan(this.b0, 2);
            resources.ApplyResources(this.b0, "b0");
            this.b0.Name = "b0";
            this.b0.TabStop = false;
            this.b0.Tag = "0";
            this.b0.UseVisualStyleBackColor = true;
            this.b0.Click += new System.EventHandler(this.button_Click);
            this.b0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b0.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bDot
            // 
            resources.ApplyResources(this.bDot, "bDot");
            this.bDot.Name = "bDot";
            this.bDot.TabStop = false;
            this.bDot.Tag = ".";
            toolTip1.SetToolTip(this.bDot, resources.GetString("bDot.ToolTip"));
            this.bDot.UseVisualStyleBackColor = true;
            this.bDot.Click += new System.EventHandler(this.button_Click);
            this.bDot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bDot.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bResult
            // 
            resources.ApplyResources(this.bResult, "bResult");
            this.bResult.Name = "bResult";
            this.panNumPad.SetRowSpan(this.bResult, 2);
            this.bResult.TabStop = false;
            this.bResult.Tag = "Res";
            toolTip1.SetToolTip(this.bResult, resources.GetString("bResult.ToolTip"));
            this.bResult.UseVisualStyleBackColor = true;
            this.bResult.Click += new System.EventHandler(this.button_Click);
            this.bResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bResult.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b3
            // 
            resources.ApplyResources(this.b3, "b3");
            this.b3.Name = "b3";
            this.b3.TabStop = false;
            this.b3.Tag = "3";
            this.b3.UseVisualStyleBackColor = true;
            this.b3.Click += new System.EventHandler(this.button_Click);
            this.b3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b2
            // 
            resources.ApplyResources(this.b2, "b2");
            this.b2.Name = "b2";
            this.b2.TabStop = false;
            this.b2.Tag = "2";
            this.b2.UseVisualStyleBackColor = true;
            this.b2.Click += new System.EventHandler(this.button_Click);
            this.b2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b1
            // 
            resources.ApplyResources(this.b1, "b1");
            this.b1.Name = "b1";
            this.b1.TabStop = false;
            this.b1.Tag = "1";
            this.b1.UseVisualStyleBackColor = true;
            this.b1.Click += new System.EventHandler(this.button_Click);
            this.b1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b6
            // 
            resources.ApplyResources(this.b6, "b6");
            this.b6.Name = "b6";
            this.b6.TabStop = false;
            this.b6.Tag = "6";
            this.b6.UseVisualStyleBackColor = true;
            this.b6.Click += new System.EventHandler(this.button_Click);
            this.b6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b5
            // 
            resources.ApplyResources(this.b5, "b5");
            this.b5.Name = "b5";
            this.b5.TabStop = false;
            this.b5.Tag = "5";
            this.b5.UseVisualStyleBackColor = true;
            this.b5.Click += new System.EventHandler(this.button_Click);
            this.b5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b4
            // 
            resources.ApplyResources(this.b4, "b4");
            this.b4.Name = "b4";
            this.b4.TabStop = false;
            this.b4.Tag = "4";
            this.b4.UseVisualStyleBackColor = true;
            this.b4.Click += new System.EventHandler(this.button_Click);
            this.b4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bPlus
            // 
            resources.ApplyResources(this.bPlus, "bPlus");
            this.bPlus.Name = "bPlus";
            this.bPlus.TabStop = false;
            this.bPlus.Tag = "+";
            toolTip1.SetToolTip(this.bPlus, resources.GetString("bPlus.ToolTip"));
            this.bPlus.UseVisualStyleBackColor = true;
            this.bPlus.Click += new System.EventHandler(this.button_Click);
            this.bPlus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bPlus.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b9
            // 
            resources.ApplyResources(this.b9, "b9");
            this.b9.Name = "b9";
            this.b9.TabStop = false;
            this.b9.Tag = "9";
            this.b9.UseVisualStyleBackColor = true;
            this.b9.Click += new System.EventHandler(this.button_Click);
            this.b9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b8
            // 
            resources.ApplyResources(this.b8, "b8");
            this.b8.Name = "b8";
            this.b8.TabStop = false;
            this.b8.Tag = "8";
            this.b8.UseVisualStyleBackColor = true;
            this.b8.Click += new System.EventHandler(this.button_Click);
            this.b8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // b7
            // 
            resources.ApplyResources(this.b7, "b7");
            this.b7.Name = "b7";
            this.b7.TabStop = false;
            this.b7.Tag = "7";
            this.b7.UseVisualStyleBackColor = true;
            this.b7.Click += new System.EventHandler(this.button_Click);
            this.b7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.b7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bMinus
            // 
            resources.ApplyResources(this.bMinus, "bMinus");
            this.bMinus.Name = "bMinus";
            this.bMinus.TabStop = false;
            this.bMinus.Tag = "-";
            toolTip1.SetToolTip(this.bMinus, resources.GetString("bMinus.ToolTip"));
            this.bMinus.UseVisualStyleBackColor = true;
            this.bMinus.Click += new System.EventHandler(this.button_Click);
            this.bMinus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bMinus.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bMult
            // 
            resources.ApplyResources(this.bMult, "bMult");
            this.bMult.Name = "bMult";
            this.bMult.TabStop = false;
            this.bMult.Tag = "*";
            toolTip1.SetToolTip(this.bMult, resources.GetString("bMult.ToolTip"));
            this.bMult.UseVisualStyleBackColor = true;
            this.bMult.Click += new System.EventHandler(this.button_Click);
            this.bMult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bMult.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bDiv
            // 
            resources.ApplyResources(this.bDiv, "bDiv");
            this.bDiv.Name = "bDiv";
            this.bDiv.TabStop = false;
            this.bDiv.Tag = "/";
            toolTip1.SetToolTip(this.bDiv, resources.GetString("bDiv.ToolTip"));
            this.bDiv.UseVisualStyleBackColor = true;
            this.bDiv.Click += new System.EventHandler(this.button_Click);
            this.bDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bDiv.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bPower
            // 
            resources.ApplyResources(this.bPower, "bPower");
            this.bPower.ForeColor = System.Drawing.Color.Red;
            this.bPower.Name = "bPower";
            this.bPower.TabStop = false;
            this.bPower.Tag = "Reset";
            toolTip1.SetToolTip(this.bPower, resources.GetString("bPower.ToolTip"));
            this.bPower.UseVisualStyleBackColor = true;
            this.bPower.Click += new System.EventHandler(this.button_Click);
            this.bPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.bPower.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bDiv_PreviewKeyDown);
            // 
            // bFictiveClose
            // 
            resources.ApplyResources(this.bFictiveClose, "bFictiveClose");
            this.bFictiveClose.Name = "bFictiveClose";
            this.bFictiveClose.Tag = "Res";
            this.bFictiveClose.UseVisualStyleBackColor = true;
            this.bFictiveClose.Click += new System.EventHandler(this.button_Click);
            // 
            // ssBaseSelection
            // 
            this.ssBaseSelection.GripMargin = new System.Windows.Forms.Padding(1);
            this.ssBaseSelection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbcbExpressionBase,
            this.tsbcbResultBase,
            this.tsbDimension});
            resources.ApplyResources(this.ssBaseSelection, "ssBaseSelection");
            this.ssBaseSelection.Name = "ssBaseSelection";
            this.ssBaseSelection.SizingGrip = false;
            // 
            // tsbcbExpressionBase
            // 
            resources.ApplyResources(this.tsbcbExpressionBase, "tsbcbExpressionBase");
            this.tsbcbExpressionBase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbcbExpressionBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.tsbcbExpressionBase.Name = "tsbcbExpressionBase";
            this.tsbcbExpressionBase.Tag = "Expression";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.CheckOnClick = true;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Tag = "8";
            this.toolStripMenuItem1.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.CheckOnClick = true;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Tag = "2";
            this.toolStripMenuItem2.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.CheckOnClick = true;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Tag = "16";
            this.toolStripMenuItem3.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Checked = true;
            this.toolStripMenuItem4.CheckOnClick = true;
            this.toolStripMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Tag = "10";
            this.toolStripMenuItem4.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // tsbcbResultBase
            // 
            resources.ApplyResources(this.tsbcbResultBase, "tsbcbResultBase");
            this.tsbcbResultBase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbcbResultBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.tsbcbResultBase.Name = "tsbcbResultBase";
            this.tsbcbResultBase.Tag = "Result";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.CheckOnClick = true;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Tag = "8";
            this.toolStripMenuItem5.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.CheckOnClick = true;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Tag = "2";
            this.toolStripMenuItem6.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.CheckOnClick = true;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Tag = "16";
            this.toolStripMenuItem7.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Checked = true;
            this.toolStripMenuItem8.CheckOnClick = true;
            this.toolStripMenuItem8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Tag = "10";
            this.toolStripMenuItem8.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // tsbDimension
            // 
            resources.ApplyResources(this.tsbDimension, "tsbDimension");
            this.tsbDimension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDimension.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.восьмеричноеToolStripMenuItem,
            this.двоичноеToolStripMenuItem,
            this.шестнадцетиричноеToolStripMenuItem,
            this.десятичноеToolStripMenuItem});
            this.tsbDimension.Name = "tsbDimension";
            this.tsbDimension.Tag = "Word lenght";
            // 
            // восьмеричноеToolStripMenuItem
            // 
            this.восьмеричноеToolStripMenuItem.CheckOnClick = true;
            this.восьмеричноеToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.восьмеричноеToolStripMenuItem.Name = "восьмеричноеToolStripMenuItem";
            resources.ApplyResources(this.восьмеричноеToolStripMenuItem, "восьмеричноеToolStripMenuItem");
            this.восьмеричноеToolStripMenuItem.Tag = "b32";
            this.восьмеричноеToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.восьмеричноеToolStripMenuItem.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // двоичноеToolStripMenuItem
            // 
            this.двоичноеToolStripMenuItem.CheckOnClick = true;
            this.двоичноеToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.двоичноеToolStripMenuItem.Name = "двоичноеToolStripMenuItem";
            resources.ApplyResources(this.двоичноеToolStripMenuItem, "двоичноеToolStripMenuItem");
            this.двоичноеToolStripMenuItem.Tag = "b16";
            this.двоичноеToolStripMenuItem.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // шестнадцетиричноеToolStripMenuItem
            // 
            this.шестнадцетиричноеToolStripMenuItem.CheckOnClick = true;
            this.шестнадцетиричноеToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.шестнадцетиричноеToolStripMenuItem.Name = "шестнадцетиричноеToolStripMenuItem";
            resources.ApplyResources(this.шестнадцетиричноеToolStripMenuItem, "шестнадцетиричноеToolStripMenuItem");
            this.шестнадцетиричноеToolStripMenuItem.Tag = "b8";
            this.шестнадцетиричноеToolStripMenuItem.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // десятичноеToolStripMenuItem
            // 
            this.десятичноеToolStripMenuItem.Checked = true;
            this.десятичноеToolStripMenuItem.CheckOnClick = true;
            this.десятичноеToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.десятичноеToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.десятичноеToolStripMenuItem.Name = "десятичноеToolStripMenuItem";
            resources.ApplyResources(this.десятичноеToolStripMenuItem, "десятичноеToolStripMenuItem");
            this.десятичноеToolStripMenuItem.Tag = "b0";
            this.десятичноеToolStripMenuItem.CheckedChanged += new System.EventHandler(this.tsbComboItems_CheckedChanged);
            // 
            // panSimpleOperations
            // 
            resources.ApplyResources(this.panSimpleOperations, "panSimpleOperations");
            this.panSimpleOperations.Controls.Add(this.bSimple, 1, 1);
            this.panSimpleOperations.Controls.Add(this.button11, 0, 1);
            this.panSimpleOperations.Controls.Add(this.button12, 0, 0);
            this.panSimpleOperations.Controls.Add(this.bNormal, 1, 0);
            this.panSimpleOperations.Controls.Add(this.button14, 1, 4);
            this.panSimpleOperations.Controls.Add(this.button15, 0, 4);
            this.panSimpleOperations.Controls.Add(this.button16, 1, 3);
            this.panSimpleOperations.Controls.Add(this.button17, 0, 3);
            this.panSimpleOperations.Controls.Add(this.chkCopyAuto, 0, 2);
            this.panSimpleOperations.Controls.Add(this.bEngineer, 1, 2);
            this.panSimpleOperations.Name = "panSimpleOperations";
            // 
            // bSimple
            // 
            resources.ApplyResources(this.bSimple, "bSimple");
            this.bSimple.Name = "bSimple";
            this.bSimple.Tag = "2";
            toolTip1.SetToolTip(this.bSimple, resources.GetString("bSimple.ToolTip"));
            this.bSimple.UseVisualStyleBackColor = true;
            this.bSimple.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.TabStop = false;
            this.button11.Tag = "paste";
            toolTip1.SetToolTip(this.button11, resources.GetString("button11.ToolTip"));
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button_Click);
            // 
            // button12
            // 
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.TabStop = false;
            this.button12.Tag = "copy";
            toolTip1.SetToolTip(this.button12, resources.GetString("button12.ToolTip"));
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button_Click);
            // 
            // bNormal
            // 
            resources.ApplyResources(this.bNormal, "bNormal");
            this.bNormal.Name = "bNormal";
            this.bNormal.TabStop = false;
            this.bNormal.Tag = "0";
            toolTip1.SetToolTip(this.bNormal, resources.GetString("bNormal.ToolTip"));
            this.bNormal.UseVisualStyleBackColor = true;
            this.bNormal.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // button14
            // 
            resources.ApplyResources(this.button14, "button14");
            this.button14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button14.Name = "button14";
            this.button14.TabStop = false;
            this.button14.Tag = "SQRT";
            toolTip1.SetToolTip(this.button14, resources.GetString("button14.ToolTip"));
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button_Click);
            // 
            // button15
            // 
            resources.ApplyResources(this.button15, "button15");
            this.button15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button15.Name = "button15";
            this.button15.TabStop = false;
            this.button15.Tag = "POW2";
            toolTip1.SetToolTip(this.button15, resources.GetString("button15.ToolTip"));
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button_Click);
            // 
            // button16
            // 
            resources.ApplyResources(this.button16, "button16");
            this.button16.Name = "button16";
            this.button16.TabStop = false;
            this.button16.Tag = ")";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button_Click);
            // 
            // button17
            // 
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.TabStop = false;
            this.button17.Tag = "(";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button_Click);
            // 
            // chkCopyAuto
            // 
            resources.ApplyResources(this.chkCopyAuto, "chkCopyAuto");
            this.chkCopyAuto.BackColor = System.Drawing.SystemColors.Control;
            this.chkCopyAuto.Checked = true;
            this.chkCopyAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCopyAuto.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ControlDark;
            this.chkCopyAuto.Name = "chkCopyAuto";
            this.chkCopyAuto.TabStop = false;
            this.chkCopyAuto.Tag = "copy_auto";
            toolTip1.SetToolTip(this.chkCopyAuto, resources.GetString("chkCopyAuto.ToolTip"));
            this.chkCopyAuto.UseVisualStyleBackColor = false;
            this.chkCopyAuto.CheckedChanged += new System.EventHandler(this.chkCopyAuto_CheckedChanged);
            // 
            // bEngineer
            // 
            resources.ApplyResources(this.bEngineer, "bEngineer");
            this.bEngineer.Name = "bEngineer";
            this.bEngineer.Tag = "1";
            toolTip1.SetToolTip(this.bEngineer, resources.GetString("bEngineer.ToolTip"));
            this.bEngineer.UseVisualStyleBackColor = true;
            this.bEngineer.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "calc_copy_auto.gif");
            this.imageList1.Images.SetKeyName(1, "calc_copy_auto_pressed.gif");
            // 
            // button13
            // 
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.Tag = "1";
            toolTip1.SetToolTip(this.button13, resources.GetString("button13.ToolTip"));
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // button18
            // 
            resources.ApplyResources(this.button18, "button18");
            this.button18.Name = "button18";
            this.button18.Tag = "2";
            toolTip1.SetToolTip(this.button18, resources.GetString("button18.ToolTip"));
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // button19
            // 
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.Tag = "0";
            toolTip1.SetToolTip(this.button19, resources.GetString("button19.ToolTip"));
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.bCalcView_Click);
            // 
            // button21
            // 
            resources.ApplyResources(this.button21, "button21");
            this.button21.ForeColor = System.Drawing.Color.Red;
            this.button21.Name = "button21";
            this.button21.Tag = "TAN";
            toolTip1.SetToolTip(this.button21, resources.GetString("button21.ToolTip"));
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button_Click);
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.ForeColor = System.Drawing.Color.Red;
            this.button9.Name = "button9";
            this.button9.Tag = "COS";
            toolTip1.SetToolTip(this.button9, resources.GetString("button9.ToolTip"));
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Name = "button2";
            this.button2.Tag = "SIN";
            toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Click);
            // 
            // button22
            // 
            resources.ApplyResources(this.button22, "button22");
            this.button22.ForeColor = System.Drawing.Color.Red;
            this.button22.Name = "button22";
            this.button22.Tag = "ASIN";
            toolTip1.SetToolTip(this.button22, resources.GetString("button22.ToolTip"));
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button_Click);
            // 
            // button20
            // 
            resources.ApplyResources(this.button20, "button20");
            this.button20.ForeColor = System.Drawing.Color.Red;
            this.button20.Name = "button20";
            this.button20.Tag = "ACOS";
            toolTip1.SetToolTip(this.button20, resources.GetString("button20.ToolTip"));
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button_Click);
            // 
            // button10
            // 
            resources.ApplyResources(this.button10, "button10");
            this.button10.ForeColor = System.Drawing.Color.Red;
            this.button10.Name = "button10";
            this.button10.Tag = "ATAN";
            toolTip1.SetToolTip(this.button10, resources.GetString("button10.ToolTip"));
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button_Click);
            // 
            // button23
            // 
            resources.ApplyResources(this.button23, "button23");
            this.button23.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button23.Name = "button23";
            this.button23.Tag = "!";
            toolTip1.SetToolTip(this.button23, resources.GetString("button23.ToolTip"));
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button_Click);
            // 
            // button24
            // 
            resources.ApplyResources(this.button24, "button24");
            this.button24.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button24.Name = "button24";
            this.button24.Tag = "ROOT";
            toolTip1.SetToolTip(this.button24, resources.GetString("button24.ToolTip"));
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button_Click);
            // 
            // button25
            // 
            resources.ApplyResources(this.button25, "button25");
            this.button25.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button25.Name = "button25";
            this.button25.Tag = "POW";
            toolTip1.SetToolTip(this.button25, resources.GetString("button25.ToolTip"));
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button_Click);
            // 
            // button26
            // 
            resources.ApplyResources(this.button26, "button26");
            this.button26.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button26.Name = "button26";
            this.button26.Tag = "LOG";
            toolTip1.SetToolTip(this.button26, resources.GetString("button26.ToolTip"));
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button_Click);
            // 
            // button27
            // 
            resources.ApplyResources(this.button27, "button27");
            this.button27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button27.Name = "button27";
            this.button27.Tag = "LN";
            toolTip1.SetToolTip(this.button27, resources.GetString("button27.ToolTip"));
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button_Click);
            // 
            // button28
            // 
            resources.ApplyResources(this.button28, "button28");
            this.button28.ForeColor = System.Drawing.Color.RoyalBlue;
            this.button28.Name = "button28";
            this.button28.Tag = "LG";
            toolTip1.SetToolTip(this.button28, resources.GetString("button28.ToolTip"));
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button_Click);
            // 
            // button30
            // 
            resources.ApplyResources(this.button30, "button30");
            this.button30.Name = "button30";
            this.button30.Tag = "FLOOR";
            toolTip1.SetToolTip(this.button30, resources.GetString("button30.ToolTip"));
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button_Click);
            // 
            // button31
            // 
            resources.ApplyResources(this.button31, "button31");
            this.button31.Name = "button31";
            this.button31.Tag = "ROUND";
            toolTip1.SetToolTip(this.button31, resources.GetString("button31.ToolTip"));
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button_Click);
            // 
            // button32
            // 
            resources.ApplyResources(this.button32, "button32");
            this.button32.Name = "button32";
            this.button32.Tag = "ABS";
            toolTip1.SetToolTip(this.button32, resources.GetString("button32.ToolTip"));
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button_Click);
            // 
            // button39
            // 
            resources.ApplyResources(this.button39, "button39");
            this.button39.ForeColor = System.Drawing.Color.Green;
            this.button39.Name = "button39";
            this.button39.Tag = "^";
            toolTip1.SetToolTip(this.button39, resources.GetString("button39.ToolTip"));
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button_Click);
            // 
            // button38
            // 
            resources.ApplyResources(this.button38, "button38");
            this.button38.ForeColor = System.Drawing.Color.Green;
            this.button38.Name = "button38";
            this.button38.Tag = "HI";
            toolTip1.SetToolTip(this.button38, resources.GetString("button38.ToolTip"));
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button_Click);
            // 
            // button37
            // 
            resources.ApplyResources(this.button37, "button37");
            this.button37.ForeColor = System.Drawing.Color.Green;
            this.button37.Name = "button37";
            this.button37.Tag = "&";
            toolTip1.SetToolTip(this.button37, resources.GetString("button37.ToolTip"));
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button_Click);
            // 
            // button36
            // 
            resources.ApplyResources(this.button36, "button36");
            this.button36.ForeColor = System.Drawing.Color.Green;
            this.button36.Name = "button36";
            this.button36.Tag = "|";
            toolTip1.SetToolTip(this.button36, resources.GetString("button36.ToolTip"));
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button_Click);
            // 
            // button35
            // 
            resources.ApplyResources(this.button35, "button35");
            this.button35.ForeColor = System.Drawing.Color.Green;
            this.button35.Name = "button35";
            this.button35.Tag = "LOW";
            toolTip1.SetToolTip(this.button35, resources.GetString("button35.ToolTip"));
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button_Click);
            // 
            // button34
            // 
            resources.ApplyResources(this.button34, "button34");
            this.button34.ForeColor = System.Drawing.Color.Green;
            this.button34.Name = "button34";
            this.button34.Tag = "~";
            toolTip1.SetToolTip(this.button34, resources.GetString("button34.ToolTip"));
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button_Click);
            // 
            // button29
            // 
            resources.ApplyResources(this.button29, "button29");
            this.button29.ForeColor = System.Drawing.Color.Green;
            this.button29.Name = "button29";
            this.button29.Tag = "ROR";
            toolTip1.SetToolTip(this.button29, resources.GetString("button29.ToolTip"));
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button_Click);
            // 
            // button33
            // 
            resources.ApplyResources(this.button33, "button33");
            this.button33.ForeColor = System.Drawing.Color.Green;
            this.button33.Name = "button33";
            this.button33.Tag = "ROL";
            toolTip1.SetToolTip(this.button33, resources.GetString("button33.ToolTip"));
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Tag = "PI";
            toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Name = "button3";
            this.button3.Tag = "EX";
            toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.Tag = "GR";
            toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.toolStripStatusLabel1});
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.SizingGrip = false;
            // 
            // tslStatus
            // 
            resources.ApplyResources(this.tslStatus, "tslStatus");
            this.tslStatus.Name = "tslStatus";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // panHexDigits
            // 
            resources.ApplyResources(this.panHexDigits, "panHexDigits");
            this.panHexDigits.Controls.Add(this.bF, 5, 0);
            this.panHexDigits.Controls.Add(this.bE, 4, 0);
            this.panHexDigits.Controls.Add(this.bD, 3, 0);
            this.panHexDigits.Controls.Add(this.bC, 2, 0);
            this.panHexDigits.Controls.Add(this.bB, 1, 0);
            this.panHexDigits.Controls.Add(this.bA, 0, 0);
            this.panHexDigits.Name = "panHexDigits";
            // 
            // bF
            // 
            resources.ApplyResources(this.bF, "bF");
            this.bF.Name = "bF";
            this.bF.Tag = "F";
            this.bF.UseVisualStyleBackColor = true;
            this.bF.Click += new System.EventHandler(this.button_Click);
            // 
            // bE
            // 
            resources.ApplyResources(this.bE, "bE");
            this.bE.Name = "bE";
            this.bE.Tag = "E";
            this.bE.UseVisualStyleBackColor = true;
            this.bE.Click += new System.EventHandler(this.button_Click);
            // 
            // bD
            // 
            resources.ApplyResources(this.bD, "bD");
            this.bD.Name = "bD";
            this.bD.Tag = "D";
            this.bD.UseVisualStyleBackColor = true;
            this.bD.Click += new System.EventHandler(this.button_Click);
            // 
            // bC
            // 
            resources.ApplyResources(this.bC, "bC");
            this.bC.Name = "bC";
            this.bC.Tag = "C";
            this.bC.UseVisualStyleBackColor = true;
            this.bC.Click += new System.EventHandler(this.button_Click);
            // 
            // bB
            // 
            resources.ApplyResources(this.bB, "bB");
            this.bB.Name = "bB";
            this.bB.Tag = "B";
            this.bB.UseVisualStyleBackColor = true;
            this.bB.Click += new System.EventHandler(this.button_Click);
            // 
            // bA
            // 
            resources.ApplyResources(this.bA, "bA");
            this.bA.Name = "bA";
            this.bA.Tag = "A";
            this.bA.UseVisualStyleBackColor = true;
            this.bA.Click += new System.EventHandler(this.button_Click);
            // 
            // panSimpleViewCalc
            // 
            resources.ApplyResources(this.panSimpleViewCalc, "panSimpleViewCalc");
            this.panSimpleViewCalc.Controls.Add(this.button13, 2, 0);
            this.panSimpleViewCalc.Controls.Add(this.button18, 1, 0);
            this.panSimpleViewCalc.Controls.Add(this.button19, 0, 0);
            this.panSimpleViewCalc.Name = "panSimpleViewCalc";
            // 
            // panTrig
            // 
            resources.ApplyResources(this.panTrig, "panTrig");
            this.panTrig.Controls.Add(this.button21, 0, 0);
            this.panTrig.Controls.Add(this.button9, 0, 0);
            this.panTrig.Controls.Add(this.button2, 0, 0);
            this.panTrig.Controls.Add(this.button22, 0, 1);
            this.panTrig.Controls.Add(this.button20, 1, 1);
            this.panTrig.Controls.Add(this.button10, 2, 1);
            this.panTrig.Name = "panTrig";
            // 
            // panAlg
            // 
            resources.ApplyResources(this.panAlg, "panAlg");
            this.panAlg.Controls.Add(this.button23, 0, 0);
            this.panAlg.Controls.Add(this.button24, 0, 0);
            this.panAlg.Controls.Add(this.button25, 0, 0);
            this.panAlg.Controls.Add(this.button26, 0, 1);
            this.panAlg.Controls.Add(this.button27, 1, 1);
            this.panAlg.Controls.Add(this.button28, 2, 1);
            this.panAlg.Name = "panAlg";
            // 
            // panAriph
            // 
            resources.ApplyResources(this.panAriph, "panAriph");
            this.panAriph.Controls.Add(this.button30, 0, 0);
            this.panAriph.Controls.Add(this.button31, 0, 0);
            this.panAriph.Controls.Add(this.button32, 2, 0);
            this.panAriph.Name = "panAriph";
            // 
            // panBin
            // 
            resources.ApplyResources(this.panBin, "panBin");
            this.panBin.Controls.Add(this.button39, 1, 3);
            this.panBin.Controls.Add(this.button38, 0, 3);
            this.panBin.Controls.Add(this.button37, 1, 2);
            this.panBin.Controls.Add(this.button36, 1, 1);
            this.panBin.Controls.Add(this.button35, 0, 2);
            this.panBin.Controls.Add(this.button34, 1, 0);
            this.panBin.Controls.Add(this.button29, 0, 1);
            this.panBin.Controls.Add(this.button33, 0, 0);
            this.panBin.Name = "panBin";
            // 
            // panSpecialNumbers
            // 
            resources.ApplyResources(this.panSpecialNumbers, "panSpecialNumbers");
            this.panSpecialNumbers.Controls.Add(this.button1, 0, 0);
            this.panSpecialNumbers.Controls.Add(this.button3, 0, 0);
            this.panSpecialNumbers.Controls.Add(this.button4, 2, 0);
            this.panSpecialNumbers.Name = "panSpecialNumbers";
            // 
            // cbWorkArea
            // 
            resources.ApplyResources(this.cbWorkArea, "cbWorkArea");
            this.cbWorkArea.Name = "cbWorkArea";
            this.cbWorkArea.TabStop = false;
            this.cbWorkArea.SelectedIndexChanged += new System.EventHandler(this.cbWorkArea_SelectedIndexChanged);
            // 
            // tbWorkArea
            // 
            resources.ApplyResources(this.tbWorkArea, "tbWorkArea");
            this.tbWorkArea.Name = "tbWorkArea";
            this.tbWorkArea.TextChanged += new System.EventHandler(this.tbWorkArea_TextChanged);
            this.tbWorkArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWorkArea_KeyDown);
            // 
            // fCalculator
            // 
            this.AcceptButton = this.bFictiveClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tbWorkArea);
            this.Controls.Add(this.cbWorkArea);
            this.Controls.Add(this.panSpecialNumbers);
            this.Controls.Add(this.panBin);
            this.Controls.Add(this.panAriph);
            this.Controls.Add(this.panAlg);
            this.Controls.Add(this.panTrig);
            this.Controls.Add(this.panHexDigits);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.panSimpleOperations);
            this.Controls.Add(this.ssBaseSelection);
            this.Controls.Add(this.panNumPad);
            this.Controls.Add(this.bFictiveClose);
            this.Controls.Add(this.panSimpleViewCalc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fCalculator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Activated += new System.EventHandler(this.fCalculator_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCalculator_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fCalculator_KeyDown);
            this.panNumPad.ResumeLayout(false);
            this.ssBaseSelection.ResumeLayout(false);
            this.ssBaseSelection.PerformLayout();
            this.panSimpleOperations.ResumeLayout(false);
            this.panSimpleOperations.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.panHexDigits.ResumeLayout(false);
            this.panSimpleViewCalc.ResumeLayout(false);
            this.panTrig.ResumeLayout(false);
            this.panAlg.ResumeLayout(false);
            this.panAriph.ResumeLayout(false);
            this.panBin.ResumeLayout(false);
            this.panSpecialNumbers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
