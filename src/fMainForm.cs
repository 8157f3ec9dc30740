using System;
using System.Net.Sockets;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Globalization;

namespace OutFit
{
    public partial class fMainForm : Form
    {
        public bool AlreadyRun;

        private string EventName = "Notebook_Closing_Cymedex";
        private EventWaitHandle Handler;
        private Font f1;
        private Font f2;
        private Font f3;
        private Font f4;
        private Mutex mMutex;

        private CultureInfo culureRU = new CultureInfo("ru-Ru");
        private CultureInfo culureEN = new CultureInfo("en-Us");

        private ItemComparer itemComparer = new ItemComparer();

        private List<MailAccount> accounts = null;

        private fSettings SettingsForm = new fSettings();

        private fCalculator CalculatorForm = new fCalculator();
        private fTimer TimerForm = new fTimer();
        private fEyeDropper EyeDropperForm = new fEyeDropper();
        private fMessageBox MessageBoxForm = new fMessageBox();
        private fColorSelector ColorSelectorForm = new fColorSelector();

        public bool needUpdateAccounts = true;

        private static List<cPopupMessage> popupMessages = new List<cPopupMessage>();

        private bool EventHandlerThreadNeedRun = true;

        private bool ForceClose;
        private bool NeedMinimize = true;

        private bool SomeWhereFocus(Control c)
        {
            if (c.Focused) return true;
            foreach (Control c1 in c.Controls)
            {
                if (SomeWhereFocus(c1)) return true;
            }
            return false;
        }
        public int errorNotifyCounter = 0;
        private DateTime LastTimerTick = DateTime.MinValue;

        private void ShowHideKeyHandler(object o, EventArgs args)
        {
            ShowHideList();
        }
        private void CalculatorHandler(object o, EventArgs args)
        {
            CalculatorForm.ShowHide();
        }
        private void LoupeHandler(object o, EventArgs args)
        {
            EyeDropperForm.ShowHide();
        }
        private void ColorSelectorHandler(object o, EventArgs args)
        {
            ColorSelectorForm.ShowHide();
        }
        private int UpdateCheckInterval;
        private bool initAccounts()
        {
            accounts = cBase.GetMailAccounts();
            foreach (MailAccount m in accounts)
            {
                if (!m.init())
                {
                    errorNotifyCounter--;
                    if (errorNotifyCounter <= 0)
                    {
                        errorNotifyCounter = 1800;
                        popupHref = "";
                        notifyIcon1.ShowBalloonTip(5000, "Ошибка соединения", m.Server + "\r\n" + m.error, ToolTipIcon.Error);
                    }
                    return false;
                }
            }
            return true;
        }
        public fMainForm()
        {
            try
            {
                Mutex.OpenExisting("mutex" + EventName);
                AlreadyRun = true;
            }
            catch
            {
                mMutex = new Mutex(true, "mutex" + EventName);
                InitializeComponent();
                cBase.HotKeys.RegisterHotKey(cBase.KeyboardSettings.HK_ShowHideNoteList, cBase.KeyboardSettings.HM_ShowHideNoteList, new EventHandler(ShowHideKeyHandler));
                cBase.HotKeys.RegisterHotKey(cBase.KeyboardSettings.HK_ShowHideCalculator, cBase.KeyboardSettings.HM_ShowHideCalculator, new EventHandler(CalculatorHandler));
                cBase.HotKeys.RegisterHotKey(cBase.KeyboardSettings.HK_Loupe, cBase.KeyboardSettings.HM_Loupe, new EventHandler(LoupeHandler));
                cBase.HotKeys.RegisterHotKey(cBase.KeyboardSettings.HK_ColorSelector, cBase.KeyboardSettings.HM_ColorSelector, new EventHandler(ColorSelectorHandler));

                cBase.subscribeMainForm = this;

                lvMail.Items.Clear();
                if (cBase.NeedSet)
                {
                    SettingsForm.Init(true);
                    SettingsForm.ShowDialog();
                }

                UpdateUI();

                Handler = new EventWaitHandle(false, EventResetMode.AutoReset, EventName);
                Thread oThread = new Thread(new ThreadStart(this.EventHandlerThread));
                oThread.Start();
                timerMain.Start();
                timerQueue.Start();
                if (cBase.ShowTipsOnStartup)
                {
                    fTips frm = new fTips();
                    frm.ShowDialog();
                }
                if (cBase.CheckUpdates)
                {
                    cUpdater.CheckUpdates(new cUpdater.FinishChecking(OnFinishChecking));
                }
            }
        }

        private void updateMailList()
        {
            if (accounts == null)
                return;
            List<ListViewItem> _deleteItems = new List<ListViewItem>();
            foreach (ListViewItem lvi in lvMail.Items)
            {
                bool delete = true;
                foreach (MailAccount a in accounts)
                    if (lvi.Text == a.Login)
                    {
                        delete = false;
                        break;
                    }
                if (delete)
                    _deleteItems.Add(lvi);
            }
            foreach (ListViewItem lvi in _deleteItems)
                lvMail.Items.Remove(lvi);
            foreach (MailAccount a in accounts)
            {
                ListViewItem found = null;
                foreach (ListViewItem lvi in lvMail.Items)
                    if (lvi.Text == a.Login)
                    {
                        found = lvi;
                        break;
                    }
                if (found != null)
                {
                    found.SubItems[2].Text = a.messages.Count.ToString();
                    if (a.lastUnread != null)
                    {
                        if (a.lastUnread.Subject != null)
                            found.SubItems[3].Text = a.lastUnread.Subject;
                        else
                            found.SubItems[3].Text = "";
                        if (a.lastUnread.From != null)
                            found.SubItems[4].Text = a.lastUnread.From.ToString();
                        else
                            found.SubItems[4].Text = "";

                    }
                    else
                    {
                        found.SubItems[3].Text = "";
                        found.SubItems[4].Text = "";
                    }
                        
                }
                else
                {
                    ListViewItem newMail = lvMail.Items.Add(a.Login);
                    newMail.Tag = a;
                    newMail.SubItems.Add(a.Server + ":" + a.Port);
                    newMail.SubItems.Add(a.messages.Count.ToString());
                    if (a.lastUnread != null)
                    {
                        if (a.lastUnread.Subject != null)
                            newMail.SubItems.Add(a.lastUnread.Subject);
                        else
                            newMail.SubItems.Add("");
                        if (a.lastUnread.From != null)
                            newMail.SubItems.Add(a.lastUnread.From.ToString());
                        else
                            newMail.SubItems.Add("");
                    }
                    else
                    {
                        newMail.SubItems.Add("");
                        newMail.SubItems.Add("");
                    }
                }
            }
            List<ListViewItem> _deleteItemsBis = new List<ListViewItem>();
            foreach (ListViewItem lvi in lvMail.Items)
            {
                bool found = false;
                foreach (MailAccount a in accounts)
                    if (lvi.Text == a.Login)
                    {
                        found = true;
                        break;
                    }
                if (!found)
                    _deleteItemsBis.Add(lvi);
            }
            foreach (ListViewItem lvi in _deleteItemsBis)
                lvMail.Items.Remove(lvi);
        }
        private void EventHandlerThread()
        {
            while (EventHandlerThreadNeedRun)
            {
                if (Handler != null && Handler.WaitOne(100, false))
                {
                    RunEvent();
                }
            }
        }
        private void RunEvent()
        {
            Application.Exit();
        }
        private void OnFinishChecking(string TextData)
        {
            if (TextData == "no") return;
            if (MessageBoxForm.Visible) return;

            MessageBoxForm.Message = cLocalization.resources["NewVersionFound"];
            MessageBoxForm.Header = cLocalization.resources["OutFitUpdate"];
            MessageBoxForm.ShowDialog();
            if (MessageBoxForm.Result == DialogResult.No) return;
            System.Diagnostics.Process.Start("http://outfit-tool.example");
        }
        private void закрытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ForceClose = true;
            TimerForm.StopThreads();
            Close();
        }

        private void ShowHideList()
        {
            if (WindowState == FormWindowState.Normal)
            {
                if (SomeWhereFocus(this))
                {
                    NeedMinimize = false;
                    WindowState = FormWindowState.Minimized;
                    NeedMinimize = true;
                    Visible = false;
                }
                else
                {
                    Visible = true;
                    Activate();
                }
            }
            else
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Activate();
                ShowHideList();
            }
        }
        private void fMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sender != this) return;
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (cBase.HideOnClose && !ForceClose)
                {
                    e.Cancel = true;
                    ShowHideList();
                }
                else
                    EventHandlerThreadNeedRun = false;
                cBase.SaveData();
            }
            else
            {
                EventHandlerThreadNeedRun = false;
                cBase.SaveData();
            }
        }
        private bool FirstShow = true;
        private void fMainForm_Shown(object sender, EventArgs e)
        {
            if (FirstShow) Visible = false;
            WindowState = FormWindowState.Minimized;
            FirstShow = false;
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SettingsForm.Init();
            SettingsForm.ShowDialog();
        }
        private void lvNotes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ((ItemComparer)((ListView)sender).ListViewItemSorter).ColumnIndex = e.Column;
            ((ListView)sender).Sort();
            for (int i = 0; i < ((ListView)sender).Columns.Count; i++)
                if (i != e.Column) ((ListView)sender).Columns[i].ImageIndex = -1;
            if (((ItemComparer)((ListView)sender).ListViewItemSorter).sortAscending)
            {
                ((ListView)sender).Columns[e.Column].ImageIndex = 0;
            }
            else
            {
                ((ListView)sender).Columns[e.Column].ImageIndex = 1;
            }
        }
        private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm.Init();
            SettingsForm.ShowDialog();
        }
        private void tsbHelp_Click(object sender, EventArgs e)
        {
            About frm = new About();
            frm.ShowDialog();
        }

        private void fMainForm_Resize(object sender, EventArgs e)
        {
            if (!NeedMinimize) return;
            if(WindowState == FormWindowState.Minimized)
                Visible = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CalculatorForm.ShowHide();
        }

        private void tsbTimer_Click(object sender, EventArgs e)
        {
            TimerForm.ShowHide();
        }

        private bool NeedChange = true;

        private void значкиToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!NeedChange) return;
            NeedChange = false;
            ToolStripDropDownButton dropDown = (((ToolStripMenuItem)sender).OwnerItem as ToolStripDropDownButton);
            string tag = ((ToolStripMenuItem)sender).Tag.ToString();
            foreach (ToolStripMenuItem item in dropDown.DropDownItems)
            {
                if (item.Tag.ToString() == tag)
                    item.Checked = true;
                else
                    item.Checked = false;
            }
            NeedChange = true;
        }

        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About frm = new About();
            frm.ShowDialog();
        }

        private void показатьПолезныйСоветToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fTips frm = new fTips();
            frm.ShowDialog();
        }

        private void tsbEyeDropper_Click(object sender, EventArgs e)
        {
            EyeDropperForm.ShowHide();
        }

        private void таймерОбратногоОтсчётаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TimerForm.ShowHide(true);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            TimerForm.ShowHide(true);
        }

        private void посетитьСайтПрограммыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://outfit-tool.example");
        }

        private void lngRU_Click(object sender, EventArgs e)
        {
            cBase.Language = "RU";
            cBase.SaveData();
            UpdateUI();
        }

        private void lngEN_Click(object sender, EventArgs e)
        {
            cBase.Language = "EN";
            cBase.SaveData();
            UpdateUI();
        }
        private void UpdateUI()
        {
            if (cBase.Language == "RU")
            {
                Thread.CurrentThread.CurrentUICulture = culureRU;
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = culureEN;
            }
            notifyIcon1.BalloonTipText = cLocalization.resources["MainForm1"] + cBase.ProgramVersion;
            notifyIcon1.Text = cLocalization.resources["MainForm1"] + cBase.ProgramVersion;
            cBase.UpdateUI(this);
            cBase.UpdateUI(this, contextMenuStrip2);
            cBase.UpdateUI(CalculatorForm, CalculatorForm.toolTip1);
            cBase.UpdateUI(CalculatorForm, CalculatorForm.ssBaseSelection);
            int temp = CalculatorForm.CalculatorView;
            CalculatorForm.CalculatorView = temp;
            cBase.UpdateUI(EyeDropperForm);
            cBase.UpdateUI(ColorSelectorForm);
            cBase.UpdateUI(TimerForm);
            TimerForm.FillActionList();
            cBase.UpdateUI(MessageBoxForm);
            cBase.UpdateUI(SettingsForm);
            foreach(ColumnHeader ch in lvMail.Columns)
                ch.Text = cLocalization.resources[ch.Tag.ToString()];
            if (cBase.Language == "RU")
            {
                tsbLanguage.Image = ilFlags.Images[0];
            }
            else
            {
                tsbLanguage.Image = ilFlags.Images[1];
            }
        }

        private void tsbColorSelector_Click(object sender, EventArgs e)
        {
            ColorSelectorForm.ShowHide();
        }
        int timerTicks;
        private void popTimer_Tick(object sender, EventArgs e)
        {
            if (!backgroundMailer.IsBusy)
            {
                popupMessages = new List<cPopupMessage>();
                backgroundMailer.RunWorkerAsync(accounts);

                updateMailList();
            }
            timerTicks++;
        }

        private void Log(string Text)
        {
        }
        private static int allMessages = 0;
        private void showPopup(List<cPopupMessage> messageArray)
        {
            if (messageArray.Count == 0)
                return;
            foreach (cPopupMessage popupMes in messageArray)
            {
                popupHref = popupMes.Href;
                if (popupMes.Message == "")
                    popupMes.Message = "<без темы>";
                notifyIcon1.ShowBalloonTip(30000, popupMes.Title, popupMes.Message, ToolTipIcon.None);
            }
        }
        private string popupHref = "";
        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            if (popupHref == "") return;
            System.Diagnostics.Process.Start(popupHref);
        }

        private void backgroundMailer_DoWork(object sender, DoWorkEventArgs e)
        {
            int allMessages = 0;
            if (needUpdateAccounts)
                if (initAccounts())
                    needUpdateAccounts = false;
            foreach (MailAccount acc in accounts)
            {
                if (acc.client == null)
                    continue;
                if (timerTicks - acc.lastCheck < acc.Interval)
                {
                    allMessages += acc.messages.Count;
                    continue;
                }
                acc.lastCheck = timerTicks;
                List<DictionaryEntry> unread = acc.readMail();
                allMessages += acc.messages.Count;
                if (unread.Count == 0)
                    continue;
                if (unread.Count > 1)
                {
                    string mailMessages = cLocalization.resources["непрочитанных сообщений"];
                    if ((acc.messages.Count % 100 < 5) || (acc.messages.Count % 100 > 20))
                    {
                        if (acc.messages.Count % 10 == 1)
                            mailMessages = cLocalization.resources["непрочитанное сообщение"];
                        if (acc.messages.Count % 10 == 2)
                            mailMessages = cLocalization.resources["непрочитанных сообщения"];
                        if (acc.messages.Count % 10 == 3)
                            mailMessages = cLocalization.resources["непрочитанных сообщения"];
                        if (acc.messages.Count % 10 == 4)
                            mailMessages = cLocalization.resources["непрочитанных сообщения"];
                    }
                    popupMessages.Add(
                            new cPopupMessage {
                                Mailbox = acc.Login, 
                                oneLetter = false, 
                                Message = cLocalization.resources["У вас"] + " " + acc.messages.Count + " " + mailMessages, 
                                Title = acc.Login, 
                                Href = acc.Address
                            }
                        );
                }
                else
                {
                    popupMessages.Add(acc.getMail((string)unread[0].Key, (UInt32)unread[0].Value));
                }
            }
            OutFit.fMainForm.allMessages = allMessages;
        }

        private void backgroundMailer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (allMessages != 0)
                mailIcon = true;
            else
                mailIcon = false;
            showPopup(popupMessages);
        }

        private bool mailIcon = false;
        private bool mailIconBlink = false;
        
        private void iconTimer_Tick(object sender, EventArgs e)
        {
            if (!mailIcon)
            {
                notifyIcon1.Icon.Dispose();
                notifyIcon1.Icon = new Icon(Application.StartupPath + "\\toolicon.ico", 16, 16);
                return;
            }
            if (mailIconBlink)
            {
                notifyIcon1.Icon.Dispose();
                notifyIcon1.Icon = new Icon(Application.StartupPath + "\\toolicon.ico", 16, 16);
                mailIconBlink = false;
            }
            else
            {
                notifyIcon1.Icon.Dispose();
                notifyIcon1.Icon = new Icon(Application.StartupPath + "\\mailicon.ico", 16, 16);
                mailIconBlink = true;
            }
        }
        private void lvMail_DoubleClick(object sender, EventArgs e)
        {
            if (lvMail.SelectedItems.Count == 0)
                return;
            MailAccount acc = lvMail.SelectedItems[0].Tag as MailAccount;
            System.Diagnostics.Process.Start(acc.Address);
        }

    }
}
