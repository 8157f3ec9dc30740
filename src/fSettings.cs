/*
 * A settings dialog that copies values from cBase into its controls, lets the user edit a list of
 * mail accounts and six hot-key slots, and on OK writes everything back to cBase and calls
 * SaveData. Init must be called after construction and before the form is shown, because it sets
 * KeySettingsContainer, which the hot-key code walks. Each account lives as a MailAccount object
 * in its list item's Tag, so the edit panel reads from and writes to those objects, and they reach
 * cBase only in SaveSettings. Hot keys are held in the two parallel lists aKeys and aMods. Each
 * label and check box on the hot-key tab finds its slot through a Tag string holding the slot
 * index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace OutFit
{
    public partial class fSettings : Form
    {
        #region Вспомогательные переменные

        /// <summary>
        /// Read from cBase in FillSettings, replaced by the browse handler, and written back
        /// unchanged in SaveSettings.
        /// </summary>
        string SoundPath = "";
        /// <summary>
        /// Null until Init sets it to the hot-key tab, so FillKeysArray would throw
        /// NullReferenceException if it ran before Init.
        /// </summary>
        Control KeySettingsContainer = null;
        /// <summary>
        /// Indexes 0 to 5 follow the Add order in FillKeysArray: ShowHideNoteList,
        /// ShowHideCalculator, NewNote, LastNote, Loupe, ColorSelector. The designer Tags "1", "4"
        /// and "5" point into this order.
        /// </summary>
        List<Keys> aKeys; // Клавиши для горячих клавиш
        List<KeyModifiers> aMods; // Модифиторы для горячих клавиш
        bool NeedSetKey = true; // Если мы случайно затронули флажок (во внутренних целях программы) - не нужно ничего запрашивать у пользователя.

        #endregion


        

        #region Конструктор и операции при открытии формы
        /// <summary>
        /// Only creates the empty key lists; the controls stay unfilled until Init runs.
        /// </summary>
        public fSettings()
        {
            InitializeComponent();
            aKeys = new List<Keys>();
            aMods = new List<KeyModifiers>();
        }

        /// <summary>
        /// Builds the same state as the parameterless constructor; whether the Cancel button shows
        /// is decided later by Init(bool).
        /// </summary>
        public fSettings(bool NoCancelButton)
        {
            InitializeComponent();
            aKeys = new List<Keys>();
            aMods = new List<KeyModifiers>();
        }

        /// <summary>
        /// KeySettingsContainer is assigned before FillSettings because FillSettings reaches
        /// FillKeysArray, which enumerates that container's controls.
        /// </summary>
        public void Init()
        {
            bCancel.Visible = true;

            KeySettingsContainer = groupHotKeys;

            FillAccounts();
            FillSettings();
            EnableButtons();
            NumControl();
        }

        /// <summary>
        /// Same sequence as Init(), except that bCancel is hidden when NoCancelButton is true.
        /// </summary>
        public void Init(bool NoCancelButton)
        {
            bCancel.Visible = !NoCancelButton;

            KeySettingsContainer = groupHotKeys;

            FillAccounts();
            FillSettings();
            EnableButtons();
            NumControl();
        }
        #endregion


        /// <summary>
        /// Rebuilds the list from cBase.GetMailAccounts, one item per account, with the login as
        /// text and the account object in Tag. The edit panel is hidden until an item is selected
        /// or Add is pressed.
        /// </summary>
        private void FillAccounts()
        {
            panelAcc.Hide();
            lvAccs.Items.Clear();
            List<MailAccount> macs = cBase.GetMailAccounts();
            ListViewItem lvi;
            foreach (MailAccount mac in macs)
            {
                lvi = lvAccs.Items.Add(mac.Login);
                lvi.Tag = mac;
            }
        }

        #region Заполнение формы из настроек

        private void FillSettings()
        {
            #region Общие настройки
            SoundPath = cBase.NoteViewSound;
            chkHideOnClose.Checked = cBase.HideOnClose;
            chkCalculatorResultAutoCopy.Checked = cBase.CalculatorResultAutoCopy;
            chkAutoRun.Checked = cBase.AutoRun;
            chkCalculatorAlwaysOnTop.Checked = cBase.CalculatorAlwaysOnTop;
            // The designer sets Maximum to 100 and leaves Minimum at its default of 0. A stored
            // opacity outside 0..100 makes the TrackBar throw ArgumentOutOfRangeException here.
            trackCalculatorOpacity.Value = cBase.CalculatorOpacity;
            chkShowTipsOnStartup.Checked = cBase.ShowTipsOnStartup;
            chkCheckUpdates.Checked = cBase.CheckUpdates;
            chkCalculatorNumlockOnShow.Checked = cBase.CalculatorNumLockOnShow;
            chkCalculatorNumlockOnHide.Checked = cBase.CalculatorNumLockOnHide;
            #endregion

            

            #region Горячие клавиши
            FillKeysArray();
            #endregion
        }

        /// <summary>
        /// Reloads both lists from cBase.KeyboardSettings in slot order, then refreshes every label
        /// before any check box.
        /// </summary>
        private void FillKeysArray()
        {
            aKeys.Clear();
            aMods.Clear();
            aKeys.Add(cBase.KeyboardSettings.HK_ShowHideNoteList);
            aKeys.Add(cBase.KeyboardSettings.HK_ShowHideCalculator);
            aKeys.Add(cBase.KeyboardSettings.HK_NewNote);
            aKeys.Add(cBase.KeyboardSettings.HK_LastNote);
            aKeys.Add(cBase.KeyboardSettings.HK_Loupe);
            aKeys.Add(cBase.KeyboardSettings.HK_ColorSelector);

            aMods.Add(cBase.KeyboardSettings.HM_ShowHideNoteList);
            aMods.Add(cBase.KeyboardSettings.HM_ShowHideCalculator);
            aMods.Add(cBase.KeyboardSettings.HM_NewNote);
            aMods.Add(cBase.KeyboardSettings.HM_LastNote);
            aMods.Add(cBase.KeyboardSettings.HM_Loupe);
            aMods.Add(cBase.KeyboardSettings.HM_ColorSelector);

            foreach (Control ThisControl in KeySettingsContainer.Controls)
            {
                // Substring(0, 1) picks out the names beginning with "l", which on the hot-key tab
                // are the lHK_ labels. A control with an empty name would make Substring throw.
                if (ThisControl.Name.Substring(0, 1) == "l") // это Label показывающий горячие клавиши
                {
                    // Passes the name without its prefix, such as "HK_Loupe"; SetHKLabel adds the
                    // "l" back to find the control.
                    SetHKLabel(ThisControl.Name.Substring(1));
                }
            }
            foreach (Control ThisControl in KeySettingsContainer.Controls)
            {
                // The "chk" prefix selects the hot-key check boxes. Substring(0, 3) would throw on
                // a name shorter than three characters.
                if (ThisControl.Name.Substring(0, 3) == "chk") // это Check
                {
                    SetHKCheckBox(ThisControl.Name.Substring(3));
                }
            }
		}
		
        /// <summary>
        /// Finds the label by name, reads its slot from Tag, and writes "modifiers + key", or only
        /// the key when there are no modifiers. For example, slot 4 holding Control|Shift and F5
        /// shows "Control, Shift + F5". An empty slot shows "None".
        /// </summary>
        private void SetHKLabel(String Name)
        {
            foreach (Control ThisControl in KeySettingsContainer.Controls)
            {
                if (ThisControl.Name == "l" + Name)
                {
                    (ThisControl as Label).Text =
                        (aMods[Convert.ToInt32((ThisControl as Label).Tag.ToString())] == KeyModifiers.None ? "" : ModToString(aMods[Convert.ToInt32((ThisControl as Label).Tag.ToString())]) + " + ") +
                        aKeys[Convert.ToInt32((ThisControl as Label).Tag.ToString())].ToString();
                }
            }
        }

        /// <summary>
        /// Ticks the box when its slot has a key or a modifier and clears it otherwise. NeedSetKey
        /// stays false during the loop so the CheckedChanged handler returns early instead of
        /// opening the key-capture dialog.
        /// </summary>
        private void SetHKCheckBox(String Name)
        {
            NeedSetKey = false;
            foreach (Control ThisControl in KeySettingsContainer.Controls)
            {
                if (ThisControl.Name == "chk" + Name)
                {
                    if (aKeys[Convert.ToInt32(ThisControl.Tag.ToString())] == Keys.None  &&
                        aMods[Convert.ToInt32(ThisControl.Tag.ToString())] == KeyModifiers.None)
                    {
                        (ThisControl as CheckBox).Checked = false;
                    }
                    else
                    {
                        (ThisControl as CheckBox).Checked = true;
                    }
                }
            }
            NeedSetKey = true;
        }

        #endregion

        #region Сохранение настроек из формы

        /// <summary>
        /// bOk has DialogResult.OK, so the form closes after this handler returns and SaveSettings
        /// has already run.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            SaveSettings();
            // И закрыться
        }

        /// <summary>
        /// Replaces the account list in cBase with the items in list order, so accounts deleted
        /// from the list disappear only here. Cancel skips all of this.
        /// </summary>
        private void SaveSettings()
        {
            #region Почтовые аккаунты
            cBase.ClearMailAccounts();
            foreach (ListViewItem lvi in lvAccs.Items)
            {
                cBase.AddMailAccount(lvi.Tag as MailAccount);
	        }
            #endregion

            cBase.HideOnClose = chkHideOnClose.Checked;
            cBase.CalculatorResultAutoCopy = chkCalculatorResultAutoCopy.Checked;
            cBase.NoteViewSound = SoundPath;
            cBase.AutoRun = chkAutoRun.Checked;
            cBase.CalculatorAlwaysOnTop = chkCalculatorAlwaysOnTop.Checked;
            cBase.CalculatorOpacity = trackCalculatorOpacity.Value;
            cBase.ShowTipsOnStartup = chkShowTipsOnStartup.Checked;
            cBase.CheckUpdates = chkCheckUpdates.Checked;
            cBase.CalculatorNumLockOnShow = chkCalculatorNumlockOnShow.Checked;
            cBase.CalculatorNumLockOnHide = chkCalculatorNumlockOnHide.Checked;
            // SetBaseHotKeys overwrites cBase.KeyboardSettings, so it must run before SaveData for
            // the new keys to be saved.
            SetBaseHotKeys();
            cBase.SaveData();
            cBase.subscribeMainForm.needUpdateAccounts = true;
        }
        #endregion

        #region Методы внутреннего пользования

        private void chkDeleteOldNotes_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void NumControl()
        {
            
        }

        /// <summary>
        /// Plays whatever SoundPath holds, including a path picked in this session that is not yet
        /// saved.
        /// </summary>
        private void bPlaySound_Click(object sender, EventArgs e)
        {
            Sound.Play(SoundPath);
        }

        /// <summary>
        /// Only an OK result replaces SoundPath; cancelling the file dialog keeps the previous
        /// path.
        /// </summary>
        private void bBrowseNoteViewSound_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                SoundPath = dlgOpenFile.FileName;
            }
        }
        #endregion

        private void chkNoteViewSoundOn_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void EnableButtons()
        {
            
            
            
        }

        /// <summary>
        /// Translates the modifier flags in a Keys value into KeyModifiers. For example,
        /// Keys.Control | Keys.Alt | Keys.A yields Control | Alt. The LWin and RWin tests both map
        /// to the single Windows flag.
        /// </summary>
        private KeyModifiers ConvertKeyToMod(Keys k)
        {
            KeyModifiers km = KeyModifiers.None;
            if ((k & Keys.Control) == Keys.Control)
            {
                km = km | KeyModifiers.Control;
            }
            if ((k & Keys.Alt) == Keys.Alt)
            {
                km = km | KeyModifiers.Alt;
            }
            if ((k & Keys.Shift) == Keys.Shift)
            {
                km = km | KeyModifiers.Shift;
            }
            if ((k & Keys.LWin) == Keys.LWin)
            {
                km = km | KeyModifiers.Windows;
            }
            if ((k & Keys.RWin) == Keys.RWin)
            {
                km = km | KeyModifiers.Windows;
            }
            return km;
        }

        

        /// <summary>
        /// Builds the modifier text in the fixed order Alt, Control, Shift, Windows, joined by ",
        /// ". Control|Alt gives "Alt, Control", and None gives an empty string.
        /// </summary>
        private String ModToString(KeyModifiers km)
        {
            String Alt = "";
            String Control = "";
            String Shift = "";
            String Windows = "";

            String s = "";

            if ((km & KeyModifiers.Alt) == KeyModifiers.Alt)
            {
                Alt = "Alt";
            }
            if ((km & KeyModifiers.Control) == KeyModifiers.Control)
            {
                Control = "Control";
            }
            if ((km & KeyModifiers.Shift) == KeyModifiers.Shift)
            {
                Shift = "Shift";
            }
            if ((km & KeyModifiers.Windows) == KeyModifiers.Windows)
            {
                Windows = "Windows";
            }
            if (Alt != "")
            {
                s = Alt;
            }
            if (Control != "")
            {
                if (s == "")
                {
                    s = Control;
                }
                else
                {
                    s = s + ", " + Control;
                }
            }
            if (Shift != "")
            {
                if (s == "")
                {
                    s = Shift;
                }
                else
                {
                    s = s + ", " + Shift;
                }
            }
            if (Windows != "")
            {
                if (s == "")
                {
                    s = Windows;
                }
                else
                {
                    s = s + ", " + Windows;
                }
            }
            return s;
        }

        /// <summary>
        /// For each slot, passes the old key and modifier from KeyboardSettings together with the
        /// new ones from the lists to ReRegister. KeyboardSettings is overwritten only afterwards,
        /// so the old values are still readable during the ReRegister calls.
        /// </summary>
        private void SetBaseHotKeys()
        {
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_ShowHideNoteList, cBase.KeyboardSettings.HM_ShowHideNoteList, aKeys[0], aMods[0]);
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_ShowHideCalculator, cBase.KeyboardSettings.HM_ShowHideCalculator, aKeys[1], aMods[1]);
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_NewNote, cBase.KeyboardSettings.HM_NewNote, aKeys[2], aMods[2]);
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_LastNote, cBase.KeyboardSettings.HM_LastNote, aKeys[3], aMods[3]);
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_Loupe, cBase.KeyboardSettings.HM_Loupe, aKeys[4], aMods[4]);
            cBase.HotKeys.ReRegister(cBase.KeyboardSettings.HK_ColorSelector, cBase.KeyboardSettings.HM_ColorSelector, aKeys[5], aMods[5]);

            cBase.KeyboardSettings.HK_ShowHideNoteList = aKeys[0];
            cBase.KeyboardSettings.HK_ShowHideCalculator = aKeys[1];
            cBase.KeyboardSettings.HK_NewNote = aKeys[2];
            cBase.KeyboardSettings.HK_LastNote = aKeys[3];
            cBase.KeyboardSettings.HK_Loupe = aKeys[4];
            cBase.KeyboardSettings.HK_ColorSelector = aKeys[5];

            cBase.KeyboardSettings.HM_ShowHideNoteList = aMods[0];
            cBase.KeyboardSettings.HM_ShowHideCalculator = aMods[1];
            cBase.KeyboardSettings.HM_NewNote = aMods[2];
            cBase.KeyboardSettings.HM_LastNote = aMods[3];
            cBase.KeyboardSettings.HM_Loupe = aMods[4];
            cBase.KeyboardSettings.HM_ColorSelector = aMods[5];
        }

        /// <summary>
        /// The designer wires this handler to all three hot-key check boxes; the sender's Tag picks
        /// the slot. Ticking a box opens fSetHotKey modally and stores its result. Unticking sets
        /// the slot to Keys.None and KeyModifiers.None.
        /// </summary>
        private void chkHK_ShowHideNoteList_CheckedChanged(object sender, EventArgs e)
        {
            if (!NeedSetKey) 
                return;
            
            CheckBox chk = (sender as CheckBox);
            if (chk.Checked)
            {
                fSetHotKey frm = new fSetHotKey();
                frm.ShowDialog();
                // resMod arrives as a Keys value carrying modifier flags and goes through
                // ConvertKeyToMod, while resKey is stored as it is.
                Keys k = frm.resMod;
                aKeys[Convert.ToInt32(chk.Tag.ToString())] = frm.resKey;
                aMods[Convert.ToInt32(chk.Tag.ToString())] = ConvertKeyToMod(k);
                frm.Dispose();
            }
            else
            {
                aKeys[Convert.ToInt32(chk.Tag.ToString())] = Keys.None;
                aMods[Convert.ToInt32(chk.Tag.ToString())] = KeyModifiers.None;
            }
            // Removing "chk" leaves "HK_...", which SetHKLabel turns back into the matching label
            // name.
            SetHKLabel(chk.Name.Substring(3));
        }

        /// <summary>
        /// Owner-draw handler that paints a color swatch one quarter of the item width, outlines
        /// it, and writes the color name to its right. With Bounds (0,0,100,20), the swatch is
        /// (2,1,25,16) and the text starts at x=32.
        /// </summary>
        private void cbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            //Размер прямоугольника с цветом
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, e.Bounds.Width / 4, e.Bounds.Height - 4);
            //Берём индекс
            int idx = e.Index;
            //Если «-1» - у нас чёрный
            Color color = idx == -1 ? Color.Black : cBase.GetColorFromIndex(idx);
            //Заливаем прямоугольник цветом
            using (SolidBrush brush = new SolidBrush(color))
                g.FillRectangle(brush, r);
            //Чтобы не было сливания с фоном, рисуем обводочку
            g.DrawRectangle(Pens.Black, r);
            //У чёрного имени цвета нет, поэтому подставляем его вручную
            string s = idx == -1 ? cLocalization.resources["Black"] : cBase.GetColorNames(idx);
            //Рисуем имя цвета
            g.DrawString(s, e.Font, Brushes.Black, new Rectangle(r.X + r.Width + 5, r.Y, e.Bounds.Width, e.Bounds.Height));
        }

        private void chkCheckUpdates_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads default values into the panel and clears the selection so that Apply adds a new
        /// account. Clearing the selection fires SelectedIndexChanged, which returns early on an
        /// empty selection and leaves these defaults in place.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            panelAcc.Show();
            tbLogin.Text = "";
            tbPassword.Text = "";
            tbInterval.Text = "3";
            tbServer.Text = "";
            tbAddress.Text = "";
            tbPort.Text = "993";
            chkSSL.Checked = true;
            lvAccs.SelectedItems.Clear();
        }

        /// <summary>
        /// Checks run in the order password, server, login, port, interval, so only the first problem is
        /// reported. A login without "@" is allowed only after the user confirms it.
        /// </summary>
        private void bApplyAcc_Click(object sender, EventArgs e)
        {
            if (tbPassword.Text == "")
            {
                MessageBox.Show(cLocalization.resources["Пароль не может быть пустым."]);
                return;
            }
            if (tbServer.Text == "")
            {
                MessageBox.Show(cLocalization.resources["Адрес IMAP-сервера не может быть пустым."]);
                return;
            }
            if (tbLogin.Text == "")
            {
                MessageBox.Show(cLocalization.resources["Логин не может быть пустым."]);
                return;
            }
            // TryParse overwrites the 993 and sets port to 0 on failure. Text outside the Int32
            // range fails and is reported as not a number, while any in-range number is accepted.
            Int32 port = 993;
            if (!Int32.TryParse(tbPort.Text, out port))
            {
                MessageBox.Show(cLocalization.resources["Порт должен быть числом."]);
                return;
            }
            Int32 interval;
            if (!Int32.TryParse(tbInterval.Text, out interval))
            {
                MessageBox.Show(cLocalization.resources["Период проверки должен быть числом."]);
                return;
            }
            if (tbLogin.Text.Contains("@") == false)
            {
                if (MessageBox.Show(cLocalization.resources["small login"], cLocalization.resources["Вы уверены?"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            // With an item selected, its existing MailAccount is renamed and changed in place.
            // Otherwise a new item is added after checking for an exact, case-sensitive login
            // match.
            ListViewItem lvi = null;
            MailAccount mac = new MailAccount();
            if (lvAccs.SelectedItems.Count != 0)
            {
                lvi = lvAccs.SelectedItems[0];
                lvi.Text = tbLogin.Text;
                mac = (MailAccount)lvi.Tag;

            }
            else // Если не выбран аккаунт, но мы нажали кнопку "Применить", значит нужно добавить новый аккаунт
            {
                // Сначала проверяем - есть ли уже аккаунт с таким логином

                foreach (ListViewItem item in lvAccs.Items)
                {
                    if (item.Text == tbLogin.Text)
                    {
                        MessageBox.Show("Аккаунт с таким логином уже есть!\r\nЗадайте другой логин или выберите существующий для изменения.");
                        return;
                    }
                }
                
                lvi = lvAccs.Items.Add(tbLogin.Text);
            }
            mac.Server = tbServer.Text;
            mac.Port = port;
            mac.SSL = chkSSL.Checked;
            mac.Login = tbLogin.Text;
            mac.Password = tbPassword.Text;
            mac.Address = tbAddress.Text;
            mac.Interval = interval;
            // Setting Tag is needed for a newly added item. Selecting it afterwards fires
            // SelectedIndexChanged, which reloads the fields from the stored object.
            lvi.Tag = mac;
            lvAccs.SelectedItems.Clear();
            lvi.Selected = true;
        }

        /// <summary>
        /// Removes the item from the list only; cBase loses the account when SaveSettings runs.
        /// </summary>
        private void bDeleteAcc_Click(object sender, EventArgs e)
        {
            if (lvAccs.SelectedItems.Count == 0) return;
            if (MessageBox.Show(cLocalization.resources["Вы уверены?"], cLocalization.resources["Удаление аккунта"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            lvAccs.Items.Remove(lvAccs.SelectedItems[0]);
        }

        /// <summary>
        /// An empty selection returns at once, leaving the panel and its fields as they were.
        /// </summary>
        private void lvAccs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvAccs.SelectedItems.Count == 0) return;
            panelAcc.Show();
            MailAccount mac = (MailAccount)lvAccs.SelectedItems[0].Tag;
            tbLogin.Text = mac.Login;
            tbPassword.Text = mac.Password;
            tbServer.Text = mac.Server;
            tbPort.Text = mac.Port.ToString();
            chkSSL.Checked = mac.SSL;
            tbAddress.Text = mac.Address;
            tbInterval.Text = mac.Interval.ToString();
        }

        /// <summary>
        /// This and the other preset buttons fill only server, port 993, SSL and web address. Login
        /// and password are kept, and nothing is stored until Apply is pressed.
        /// </summary>
        private void bDefaultMailru_Click(object sender, EventArgs e)
        {
            tbServer.Text = "imap.mail.ru";
            tbPort.Text = "993";
            chkSSL.Checked = true;
            tbAddress.Text = "https://e.mail.ru/messages/inbox";
        }

        private void bDefaultYandex_Click(object sender, EventArgs e)
        {
            tbServer.Text = "imap.yandex.ru";
            tbPort.Text = "993";
            chkSSL.Checked = true;
            tbAddress.Text = "https://mail.yandex.ru/#inbox";
        }

        private void bDefaultGoogle_Click(object sender, EventArgs e)
        {
            tbServer.Text = "imap.gmail.com";
            tbPort.Text = "993";
            chkSSL.Checked = true;
            tbAddress.Text = "https://mail.google.com/mail/#inbox";
        }

        private void fSettings_Load(object sender, EventArgs e)
        {
        }

        private void bDefaultICloud_Click(object sender, EventArgs e)
        {
            tbServer.Text = "imap.mail.me.com";
            tbPort.Text = "993";
            chkSSL.Checked = true;
            tbAddress.Text = "https://www.icloud.com/";
        }
    }
}
