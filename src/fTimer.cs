/*
 * Shows a tool window with two tabs: a stopwatch with lap rows, and a countdown that runs a list
 * of actions when it reaches zero. The stopwatch adds wall-clock time gaps into a TimeSpan on each
 * timer1 tick and writes the total into the list header. The countdown lives in the nested
 * cReverseTimer, which keeps its remaining time in tenths of a second. On each timer2 tick the
 * form calls cReverseTimer's Tick, then refreshes the label and the button states. Sounds go to a
 * background thread through a one-slot volatile string, so the UI thread does not wait for
 * playback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace OutFit
{
    public class fTimer : Form
    {
        /// <summary>
        /// One step to run when the countdown ends; PathToProgram is read only for RunProgram.
        /// </summary>
        public class Action
        {
            public enum ActionType { Beep, RunProgram, Shutdown, Reboot };

            public ActionType Type;

            public string PathToProgram = "";

            public Action(ActionType Type, string PathToProgram)
            {
                this.Type = Type;
                this.PathToProgram = PathToProgram;

            }

            public Action(ActionType Type)
            {
                this.Type = Type;
            }

            /// <summary>
            /// Builds the list text from localized strings, with the RunProgram path added in
            /// double quotes. A type with no matching branch yields an empty string.
            /// </summary>
            public string Name
            {
                get
                {
                    if (Type == ActionType.Beep) return cLocalization.resources["tAction1"];
                    if (Type == ActionType.RunProgram) return cLocalization.resources["tAction2"] + "\"" + PathToProgram + "\"";
                    if (Type == ActionType.Shutdown) return cLocalization.resources["tAction3"];
                    if (Type == ActionType.Reboot) return cLocalization.resources["tAction4"];
                    return "";
                }
            }
        }

        

        public class cReverseTimer
        {
            private cReboot Reboot = new cReboot();

            private Thread thr;
            public List<Action> aActions = new List<Action>();

            public bool Started;
            /// <summary>
            /// Remaining time in tenths of a second; the Counter property converts to and from
            /// whole seconds by a factor of 10.
            /// </summary>
            private int _Counter;

            [DllImport("winmm.dll")]
            public static extern bool PlaySound(String lpszName, IntPtr hModule, UInt32 swFlags);

            private volatile bool ThreadNeedStop;
            /// <summary>
            /// Works as a one-slot mailbox: Tick writes a wav path, and SoundThread plays it and
            /// clears it back to empty. If Tick writes two paths before the thread polls, only the
            /// later one plays.
            /// </summary>
            private volatile string ThreadSound = "";


            /// <summary>
            /// Counter is given in seconds, so 60 stores 600 tenths. A new timer starts with a
            /// single Beep action.
            /// </summary>
            public cReverseTimer(int Counter)
            {
                _Counter = Counter * 10;
                aActions.Clear();
                aActions.Add(new Action(Action.ActionType.Beep));
                thr = new Thread(SoundThread);
            }

            public void Start()
            {
                Started = true;
                ThreadNeedStop = false;
                // A Thread can be started only once, so each Start makes a new one. The stop flag
                // is cleared first so the new loop does not exit at once.
                thr = new Thread(SoundThread);
                thr.Start();
            }
            public void Stop()
            {
                Started = false;
                ThreadNeedStop = true;
            }

            public int Counter
            {
                // Division truncates. With 37215 tenths Counter reads 3721, and with 5 tenths it
                // reads 0.
                get { return _Counter / 10; }
                // Any write leaves the countdown stopped until Start is called again.
                set { _Counter = value * 10; Started = false; }
            }

            public override string ToString()
            {
                // A day is 864000 tenths, an hour 36000 and a minute 600. For 37215 this gives 0
                // days and 1 hour, with 1215 left; then 2 minutes, with 15 left; then 1 second and
                // 5 tenths, shown as "01:02:01.5". The day count is shown only when it is not
                // zero.
                int Days = _Counter / 864000;
                int Hours = (_Counter - Days * 864000) / 36000;
                int Minutes = (_Counter - Days * 864000 - Hours * 36000) / 600;
                int Seconds = (_Counter - Days * 864000 - Hours * 36000 - Minutes * 600) / 10;
                int Tenths = _Counter - Days * 864000 - Hours * 36000 - Minutes * 600 - Seconds * 10;
                if (Days == 0) return string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D1}", Hours, Minutes, Seconds, Tenths);
                return string.Format("{0:D} {1:D2}:{2:D2}:{3:D2}.{4:D1}", Days, Hours, Minutes, Seconds, Tenths);
            }

            private void SoundThread()
            {
                while (!ThreadNeedStop)
                {
                    // Polls every 100 ms. Flags 0 makes PlaySound play synchronously, so the loop
                    // blocks for the whole sound before it clears the slot.
                    Thread.Sleep(100);

                    if (ThreadSound == "") continue;

                    PlaySound(ThreadSound, IntPtr.Zero, 0);
                    ThreadSound = "";
                }
            }

            /// <summary>
            /// Called on each timer2 tick. It removes one tenth while started and above zero; once
            /// at zero, further calls do nothing.
            /// </summary>
            public void Tick()
            {
                if (!Started) return;

                bool BeepOn = false;
                foreach (Action action in aActions)
                    if (action.Type == Action.ActionType.Beep) BeepOn = true;

                if (_Counter <= 0) return;

                _Counter--;

                // With a Beep action, the ticking sound is queued at 50, 40, 30, 20 and 10 tenths,
                // once a second over the last five seconds. At 0 it is queued too, but the Beep
                // action below replaces it with the alarm.
                if (BeepOn && _Counter <= 50 && _Counter % 10 == 0) ThreadSound = Application.StartupPath + @"\clock_ticking.wav";


                if (_Counter <= 0)
                {
                    // On reaching zero the timer stops and signals the sound thread, then handles
                    // every action in list order.
                    Started = false;
                    ThreadNeedStop = true;
                    foreach (Action action in aActions)
                    {
                        if (action.Type == Action.ActionType.Beep) ThreadSound = Application.StartupPath + @"\clock_alarm.wav";

                        if (action.Type == Action.ActionType.RunProgram)
                        {
                            System.IO.FileInfo fiInfo = new System.IO.FileInfo(action.PathToProgram);
                            // A RunProgram action is skipped without notice if its file is no
                            // longer there.
                            if (fiInfo.Exists)
                            {
                                System.Diagnostics.Process clientProcess = new System.Diagnostics.Process();
                                clientProcess.StartInfo.FileName = action.PathToProgram;
                                clientProcess.EnableRaisingEvents = false;
                                clientProcess.Start();
                            }
                        }
                        if (action.Type == Action.ActionType.Shutdown)
                        {
                            Reboot.halt(false, false);
                        }
                        if (action.Type == Action.ActionType.Reboot)
                        {
                            Reboot.halt(true, false);
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Whether the stopwatch is running; the countdown keeps its own Started flag.
        /// </summary>
        private bool Started;

        /// <summary>
        /// CurrentTimer holds the stopwatch total. LastTimerCheck is the moment up to which time
        /// has already been added.
        /// </summary>
        private TimeSpan CurrentTimer = new TimeSpan(0);
        private DateTime LastTimerCheck = DateTime.Now;

        /// <summary>
        /// Starts at zero seconds with only the default Beep action.
        /// </summary>
        private cReverseTimer ReverceTimer = new cReverseTimer(0);

        public fTimer()
        {
            InitializeComponent();

            timer1.Start();
            timer2.Start();

            ListReset();
            SetColumnSize();
            FillActionList();
        }

        public void StopThreads()
        {
            ReverceTimer.Stop();
        }

        private void SetColumnSize()
        {
            // Stretches the single column across the list, so the header works as the stopwatch
            // display.
            lvTimer.Columns[0].Width = lvTimer.Width - lvTimer.Margin.Left - lvTimer.Margin.Right;
            lvTimer.Columns[0].TextAlign = HorizontalAlignment.Center;
        }

        private void ListReset()
        {
            lvTimer.Items.Clear();
            lvTimer.Columns[0].Text = "00:00:00.00";
            CurrentTimer = new TimeSpan(0);
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            if (!Started)
            {
                // Resetting the reference time on start keeps paused time out of the total when
                // the stopwatch resumes.
                LastTimerCheck = DateTime.Now;
                Started = true;
                bStart.Text = cLocalization.resources["tStop"];
                bReset.Text = cLocalization.resources["tStopover"];
                bStart.ForeColor = Color.Red;
                bReset.ForeColor = Color.Black;
            }
            else
            {
                Started = false;
                bStart.Text = cLocalization.resources["tStart"];
                bReset.Text = cLocalization.resources["tReset"];
                bStart.ForeColor = Color.Red;
                bReset.ForeColor = Color.MediumBlue;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Started)
            {
                TimeSpan ElapsedTime = DateTime.Now - LastTimerCheck;
                LastTimerCheck = DateTime.Now;
                // Adding measured gaps rather than counting ticks keeps the total close to real
                // time even when 10 ms ticks arrive late.
                CurrentTimer += ElapsedTime;

                // Milliseconds divided by 10 gives hundredths: 62.345 s shows as "00:01:02.34".
                lvTimer.Columns[0].Text = string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D2}",
                    CurrentTimer.Hours,
                    CurrentTimer.Minutes,
                    CurrentTimer.Seconds,
                    CurrentTimer.Milliseconds / 10);

            }
        }

        private void bReset_Click(object sender, EventArgs e)
        {
            // While stopped the button clears the laps; while running it copies the current
            // display into a new lap row.
            if (!Started)
                ListReset();
            else
                lvTimer.Items.Add(lvTimer.Columns[0].Text);
        }

        private void fTimer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                timer1.Stop();
                this.Close();
            }
        }

        public void ShowHide()
        {
            ShowHide(false);
        }

        public void ShowHide(Boolean Timer)
        {
            // Hides by minimizing and making the window invisible; any other window state brings
            // it back to normal and active.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Activate();
                // Escape stops the stopwatch display before it hides the window.
                timer1.Start();
            }

            // Tab 1 is the countdown and tab 0 the stopwatch.
            if (Timer)
                tabControlTimer.SelectedIndex = 1;
            else
                tabControlTimer.SelectedIndex = 0;

        }

        private void fTimer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is turned into hiding. Other close reasons end the countdown and its
            // sound thread.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ShowHide();
            }
            else
                ReverceTimer.Stop();
        }

        

        private void bTimerSet_Click(object sender, EventArgs e)
        {
            // Each preset button's Tag holds a number of seconds as text. The sum goes through
            // Counter, so spare tenths are lost: 37215 tenths plus 60 s becomes 37810.
            Int32 Seconds = Convert.ToInt32((sender as Button).Tag.ToString());
            ReverceTimer.Counter += Seconds;
            tbTimer.Text = ReverceTimer.ToString();
        }

        private void bResetTimer_Click(object sender, EventArgs e)
        {
            ReverceTimer.Counter = 0;
            tbTimer.Text = ReverceTimer.ToString();
            SetButons();
        }

        private void SetButons()
        {
            // While the countdown runs, the presets, reset and action editing are locked, and the
            // start button serves as stop.
            if (ReverceTimer.Started)
            {
                bTimer10.Enabled = false;
                bTimer1200.Enabled = false;
                bTimer21600.Enabled = false;
                bTimer300.Enabled = false;
                bTimer3600.Enabled = false;
                bTimer60.Enabled = false;

                bTimerStart.Enabled = true;
                bResetTimer.Enabled = false;
                lvAction.Enabled = false;
                bAdd.Enabled = false;
                bDrop.Enabled = false;
                
                bTimerStart.Text = cLocalization.resources["tStop"];
            }
            else
            {
                bTimer10.Enabled = true;
                bTimer1200.Enabled = true;
                bTimer21600.Enabled = true;
                bTimer300.Enabled = true;
                bTimer3600.Enabled = true;
                bTimer60.Enabled = true;

                bTimerStart.Enabled = true;
                bResetTimer.Enabled = true;
                lvAction.Enabled = true;
                bAdd.Enabled = true;
                bDrop.Enabled = true;
                bTimerStart.Text = cLocalization.resources["tStart"];
            }

        }

        private void bTimerStart_Click(object sender, EventArgs e)
        {
            // Because Counter truncates, fewer than 10 tenths left counts as zero and takes the
            // Stop branch.
            if (!ReverceTimer.Started && ReverceTimer.Counter!=0)
            {
                ReverceTimer.Start();
            }
            else
            {
                ReverceTimer.Stop();
            }
            SetButons();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            ReverceTimer.Tick();
            tbTimer.Text = ReverceTimer.ToString();
            // Runs on every tick, so the buttons unlock on the tick where the countdown reaches
            // zero.
            SetButons();
        }

        public void FillActionList()
        {
            cBase.UpdateUI(this, contextAddAction);
            // The list is rebuilt from aActions. Each item's Tag keeps its Action so that
            // bDrop_Click can find it by reference.
            lvAction.Items.Clear();
            foreach (Action action in ReverceTimer.aActions)
                lvAction.Items.Add(action.Name).Tag = action;
        }

        private void bDrop_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used.
            if (lvAction.SelectedItems.Count == 0) return;

            Action SelectedAction = (lvAction.SelectedItems[0].Tag as Action);

            for (int i = 0; i < ReverceTimer.aActions.Count; i++)
                if (SelectedAction == ReverceTimer.aActions[i])
                {
                    ReverceTimer.aActions.Remove(SelectedAction);
                    break;
                }
            FillActionList();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Each menu entry starts enabled. The loop then allows a single Beep, and at most one
            // of Shutdown or Reboot. RunProgram stays available, so several programs can be added.
            воспроизвестиЗвуковойСигналToolStripMenuItem.Enabled = true;
            выключитьКомпьютерToolStripMenuItem.Enabled = true;
            перезагрузитьКомпьютерToolStripMenuItem.Enabled = true;

            foreach (Action action in ReverceTimer.aActions)
            {
                if (action.Type == Action.ActionType.Beep)
                    воспроизвестиЗвуковойСигналToolStripMenuItem.Enabled = false;

                if ((action.Type == Action.ActionType.Shutdown) ||
                    (action.Type == Action.ActionType.Reboot))
                {
                    перезагрузитьКомпьютерToolStripMenuItem.Enabled = false;
                    выключитьКомпьютерToolStripMenuItem.Enabled = false;
                }
            }

            contextAddAction.Show(Cursor.Position);
        }

        private void ActionContextMenu_Click(object sender, EventArgs e)
        {
            String Tag = (sender as ToolStripMenuItem).Tag.ToString();

            Action action = null;
            if (Tag == "Beep") action = new Action(Action.ActionType.Beep);
            if (Tag == "Shutdown") action = new Action(Action.ActionType.Shutdown);
            if (Tag == "Reboot") action = new Action(Action.ActionType.Reboot);
            // If the file dialog is cancelled, action stays null and nothing is added.
            if (Tag == "RunProgram")
            {
                if (dlgSetStartProgram.ShowDialog() == DialogResult.OK)
                action = new Action(Action.ActionType.RunProgram, dlgSetStartProgram.FileName);
            }
            if (action == null) return;
            ReverceTimer.aActions.Add(action);
            FillActionList();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 ticks every 10 ms for the stopwatch. Preset button Tags hold seconds, and menu
        /// item Tags hold the strings matched in ActionContextMenu_Click. The form starts
        /// minimized, topmost and out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fTimer));
            this.lvTimer = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.bStart = new Button();
            this.bReset = new Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControlTimer = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tbTimer = new Label();
            this.bDrop = new Button();
            this.bAdd = new Button();
            this.lvAction = new ListView();
            this.columnHeader2 = new ColumnHeader();
            this.label1 = new Label();
            this.bTimerStart = new Button();
            this.bTimer21600 = new Button();
            this.bTimer3600 = new Button();
            this.bTimer1200 = new Button();
            this.bTimer300 = new Button();
            this.bTimer60 = new Button();
            this.bResetTimer = new Button();
            this.bTimer10 = new Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.contextAddAction = new ContextMenuStrip(this.components);
            this.воспроизвестиЗвуковойСигналToolStripMenuItem = new ToolStripMenuItem();
            this.запуститьПрограммуToolStripMenuItem = new ToolStripMenuItem();
            this.выключитьКомпьютерToolStripMenuItem = new ToolStripMenuItem();
            this.перезагрузитьКомпьютерToolStripMenuItem = new ToolStripMenuItem();
            this.dlgSetStartProgram = new OpenFileDialog();
            this.tabControlTimer.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextAddAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTimer
            // 
            resources.ApplyResources(this.lvTimer, "lvTimer");
            this.lvTimer.AutoArrange = false;
            this.lvTimer.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lvTimer.FullRowSelect = true;
            this.lvTimer.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvTimer.HideSelection = false;
            this.lvTimer.Items.AddRange(new ListViewItem[] { (ListViewItem)resources.GetObject("lvTimer.Items") });
            this.lvTimer.MultiSelect = false;
            this.lvTimer.Name = "lvTimer";
            this.lvTimer.ShowGroups = false;
            this.lvTimer.TabStop = false;
            this.lvTimer.UseCompatibleStateImageBehavior = false;
            this.lvTimer.View = View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // bStart
            // 
            resources.ApplyResources(this.bStart, "bStart");
            this.bStart.ForeColor = Color.Red;
            this.bStart.Name = "bStart";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new EventHandler(this.bStart_Click);
            this.bStart.KeyUp += new KeyEventHandler(this.fTimer_KeyUp);
            // 
            // bReset
            // 
            resources.ApplyResources(this.bReset, "bReset");
            this.bReset.ForeColor = Color.MediumBlue;
            this.bReset.Name = "bReset";
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.Click += new EventHandler(this.bReset_Click);
            this.bReset.KeyUp += new KeyEventHandler(this.fTimer_KeyUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // tabControlTimer
            // 
            this.tabControlTimer.Controls.Add(this.tabPage1);
            this.tabControlTimer.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControlTimer, "tabControlTimer");
            this.tabControlTimer.Name = "tabControlTimer";
            this.tabControlTimer.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bStart);
            this.tabPage1.Controls.Add(this.bReset);
            this.tabPage1.Controls.Add(this.lvTimer);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbTimer);
            this.tabPage2.Controls.Add(this.bDrop);
            this.tabPage2.Controls.Add(this.bAdd);
            this.tabPage2.Controls.Add(this.lvAction);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.bTimerStart);
            this.tabPage2.Controls.Add(this.bTimer21600);
            this.tabPage2.Controls.Add(this.bTimer3600);
            this.tabPage2.Controls.Add(this.bTimer1200);
            this.tabPage2.Controls.Add(this.bTimer300);
            this.tabPage2.Controls.Add(this.bTimer60);
            this.tabPage2.Controls.Add(this.bResetTimer);
            this.tabPage2.Controls.Add(this.bTimer10);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbTimer
            // 
            this.tbTimer.BackColor = Color.Black;
            resources.ApplyResources(this.tbTimer, "tbTimer");
            this.tbTimer.ForeColor = Color.Lime;
            this.tbTimer.Name = "tbTimer";
            // 
            // bDrop
            // 
            resources.ApplyResources(this.bDrop, "bDrop");
            this.bDrop.ForeColor = Color.Red;
            this.bDrop.Name = "bDrop";
            this.bDrop.UseVisualStyleBackColor = true;
            this.bDrop.Click += new EventHandler(this.bDrop_Click);
            // 
            // bAdd
            // 
            resources.ApplyResources(this.bAdd, "bAdd");
            this.bAdd.ForeColor = Color.Green;
            this.bAdd.Name = "bAdd";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            // 
            // lvAction
            // 
            this.lvAction.Columns.AddRange(new ColumnHeader[] { this.columnHeader2 });
            this.lvAction.FullRowSelect = true;
            this.lvAction.GridLines = true;
            this.lvAction.HeaderStyle = ColumnHeaderStyle.None;
            resources.ApplyResources(this.lvAction, "lvAction");
            this.lvAction.Name = "lvAction";
            this.lvAction.UseCompatibleStateImageBehavior = false;
            this.lvAction.View = View.Details;
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bTimerStart
            // 
            resources.ApplyResources(this.bTimerStart, "bTimerStart");
            this.bTimerStart.ForeColor = Color.Red;
            this.bTimerStart.Name = "bTimerStart";
            this.bTimerStart.UseVisualStyleBackColor = true;
            this.bTimerStart.Click += new EventHandler(this.bTimerStart_Click);
            // 
            // bTimer21600
            // 
            resources.ApplyResources(this.bTimer21600, "bTimer21600");
            this.bTimer21600.Name = "bTimer21600";
            this.bTimer21600.Tag = "21600";
            this.bTimer21600.UseVisualStyleBackColor = true;
            this.bTimer21600.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // bTimer3600
            // 
            resources.ApplyResources(this.bTimer3600, "bTimer3600");
            this.bTimer3600.Name = "bTimer3600";
            this.bTimer3600.Tag = "3600";
            this.bTimer3600.UseVisualStyleBackColor = true;
            this.bTimer3600.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // bTimer1200
            // 
            resources.ApplyResources(this.bTimer1200, "bTimer1200");
            this.bTimer1200.Name = "bTimer1200";
            this.bTimer1200.Tag = "1200";
            this.bTimer1200.UseVisualStyleBackColor = true;
            this.bTimer1200.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // bTimer300
            // 
            resources.ApplyResources(this.bTimer300, "bTimer300");
            this.bTimer300.Name = "bTimer300";
            this.bTimer300.Tag = "300";
            this.bTimer300.UseVisualStyleBackColor = true;
            this.bTimer300.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // bTimer60
            // 
            resources.ApplyResources(this.bTimer60, "bTimer60");
            this.bTimer60.Name = "bTimer60";
            this.bTimer60.Tag = "60";
            this.bTimer60.UseVisualStyleBackColor = true;
            this.bTimer60.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // bResetTimer
            // 
            resources.ApplyResources(this.bResetTimer, "bResetTimer");
            this.bResetTimer.ForeColor = Color.MediumBlue;
            this.bResetTimer.Name = "bResetTimer";
            this.bResetTimer.UseVisualStyleBackColor = true;
            this.bResetTimer.Click += new EventHandler(this.bResetTimer_Click);
            // 
            // bTimer10
            // 
            resources.ApplyResources(this.bTimer10, "bTimer10");
            this.bTimer10.Name = "bTimer10";
            this.bTimer10.Tag = "10";
            this.bTimer10.UseVisualStyleBackColor = true;
            this.bTimer10.Click += new EventHandler(this.bTimerSet_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // contextAddAction
            // 
            this.contextAddAction.Items.AddRange(new ToolStripItem[] {
                this.воспроизвестиЗвуковойСигналToolStripMenuItem,
                this.запуститьПрограммуToolStripMenuItem,
                this.выключитьКомпьютерToolStripMenuItem,
                this.перезагрузитьКомпьютерToolStripMenuItem });
            this.contextAddAction.Name = "contextAddAction";
            resources.ApplyResources(this.contextAddAction, "contextAddAction");
            // 
            // воспроизвестиЗвуковойСигналToolStripMenuItem
            // 
            resources.ApplyResources(this.воспроизвестиЗвуковойСигналToolStripMenuItem, "воспроизвестиЗвуковойСигналToolStripMenuItem");
            this.воспроизвестиЗвуковойСигналToolStripMenuItem.Name = "воспроизвестиЗвуковойСигналToolStripMenuItem";
            this.воспроизвестиЗвуковойСигналToolStripMenuItem.Tag = "Beep";
            this.воспроизвестиЗвуковойСигналToolStripMenuItem.Click += new EventHandler(this.ActionContextMenu_Click);
            // 
            // запуститьПрограммуToolStripMenuItem
            // 
            resources.ApplyResources(this.запуститьПрограммуToolStripMenuItem, "запуститьПрограммуToolStripMenuItem");
            this.запуститьПрограммуToolStripMenuItem.Name = "запуститьПрограммуToolStripMenuItem";
            this.запуститьПрограммуToolStripMenuItem.Tag = "RunProgram";
            this.запуститьПрограммуToolStripMenuItem.Click += new EventHandler(this.ActionContextMenu_Click);
            // 
            // выключитьКомпьютерToolStripMenuItem
            // 
            resources.ApplyResources(this.выключитьКомпьютерToolStripMenuItem, "выключитьКомпьютерToolStripMenuItem");
            this.выключитьКомпьютерToolStripMenuItem.Name = "выключитьКомпьютерToolStripMenuItem";
            this.выключитьКомпьютерToolStripMenuItem.Tag = "Shutdown";
            this.выключитьКомпьютерToolStripMenuItem.Click += new EventHandler(this.ActionContextMenu_Click);
            // 
            // перезагрузитьКомпьютерToolStripMenuItem
            // 
            resources.ApplyResources(this.перезагрузитьКомпьютерToolStripMenuItem, "перезагрузитьКомпьютерToolStripMenuItem");
            this.перезагрузитьКомпьютерToolStripMenuItem.Name = "перезагрузитьКомпьютерToolStripMenuItem";
            this.перезагрузитьКомпьютерToolStripMenuItem.Tag = "Reboot";
            this.перезагрузитьКомпьютерToolStripMenuItem.Click += new EventHandler(this.ActionContextMenu_Click);
            // 
            // dlgSetStartProgram
            // 
            resources.ApplyResources(this.dlgSetStartProgram, "dlgSetStartProgram");
            // 
            // fTimer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControlTimer);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fTimer";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = FormWindowState.Minimized;
            this.FormClosing += new FormClosingEventHandler(this.fTimer_FormClosing);
            this.KeyUp += new KeyEventHandler(this.fTimer_KeyUp);
            this.tabControlTimer.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.contextAddAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ListView lvTimer;
        private Button bStart;
        private Button bReset;
        private System.Windows.Forms.Timer timer1;
        private ColumnHeader columnHeader1;
        private TabControl tabControlTimer;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button bResetTimer;
        private Button bTimer10;
        private Label label1;
        private Button bTimerStart;
        private Button bTimer3600;
        private Button bTimer1200;
        private Button bTimer300;
        private Button bTimer60;
        private ListView lvAction;
        private Button bTimer21600;
        private Button bDrop;
        private Button bAdd;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Its interval is never set, so the library default of 100 ms makes each one-tenth
        /// decrement in Tick roughly match real time.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private ContextMenuStrip contextAddAction;
        private ToolStripMenuItem воспроизвестиЗвуковойСигналToolStripMenuItem;
        private ToolStripMenuItem запуститьПрограммуToolStripMenuItem;
        private ToolStripMenuItem выключитьКомпьютерToolStripMenuItem;
        private OpenFileDialog dlgSetStartProgram;
        private Label tbTimer;
        private ToolStripMenuItem перезагрузитьКомпьютерToolStripMenuItem;
    }
}
