/*
 * Keeps the program's settings in one in-memory DataSet, where each settings table holds a single
 * row of string-typed columns and typed static properties parse values on read and store them on
 * write. The static constructor builds the schema and defaults first. It then overlays values read
 * from an XML file, trying paths with older version strings when the current file is missing.
 * Changes stay in memory until SaveData writes the whole set back. Mail accounts live in a
 * multi-row table with byte-encoded passwords and notes in a plain list, while helper methods
 * manage the Windows Run registry entry and reapply localized form resources.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Drawing;
using System.ComponentModel;

namespace OutFit
{
    /// <summary>
    /// Static holder for all settings state; the static constructor runs before first use, so any
    /// property access first builds defaults and loads the settings file.
    /// </summary>
    static class cBase
    {
        /// <summary>
        /// Версия программы
        /// </summary>
        public const string ProgramVersion = "2.13";
        /// <summary>
        /// Сайт автора ПО
        /// </summary>
        public const string AuthorSite = "http://author-site.example";
        /// <summary>
        /// Сайт ПО
        /// </summary>
        public const string WEBSite = "http://organizer-site.example";
        /// <summary>
        /// Скачать ПО
        /// </summary>
        public const string DownloadSite = WEBSite + "/downloads";

        /// <summary>
        /// Путь к пользовательским данным
        /// </summary>
        public static string DataPath
        { get { return Application.LocalUserAppDataPath + "\\Data_" + Environment.UserName + ".xml"; } }
        /// <summary>
        /// Учетные записи почты
        /// </summary>
        public static List<string> mailAccounts = new List<string>();

        /// <summary>
        /// Подписанная главная форма для отзова окон напоминаний заметок
        /// </summary>
        public static fMainForm subscribeMainForm = null;

        /// <summary>
        /// Kept only in memory and never written into Data, so it returns to 300 each time the
        /// program starts.
        /// </summary>
        private static int _MaxClipboardTextLenght = 300;
        /// <summary>
        /// Максимальная длина текста в заметке созданный из буфера
        /// </summary>
        public static int MaxClipboardTextLenght
        {
            get { return _MaxClipboardTextLenght; }
            set { _MaxClipboardTextLenght = value; }
        }
        /// <summary>
        /// Глобальные горячие клавиши
        /// </summary>
        public static cHotKey HotKeys = new cHotKey();
        /// <summary>
        /// Происходит ли в даннуый момент напоминания заметок
        /// </summary>
        public static bool CurrentlyReminding = false;
        /// <summary>
        /// Размер окна напоминания
        /// </summary>
        public static Size ReminderSize
        {
            get
            {
                // Width and height are stored as text in separate columns and parsed back with
                // Convert.ToInt32; with the defaults this returns 452 by 354.
                return new Size(Convert.ToInt32(Data.Tables["NotesSettings"].Rows[0]["ReminderWidth"].ToString()),
                                Convert.ToInt32(Data.Tables["NotesSettings"].Rows[0]["ReminderHeight"].ToString()));
            }
            set
            {
                // Only the in-memory row changes; the size reaches disk on the next SaveData call.
                Data.Tables["NotesSettings"].Rows[0]["ReminderWidth"] = value.Width;
                Data.Tables["NotesSettings"].Rows[0]["ReminderHeight"] = value.Height;
            }
        }
        /// <summary>
        /// Интервал удаления старых заметок
        /// </summary>
        public static TimeSpan DeleteOldNotesInterval
        {
            get
            {
                // The column holds a whole number of seconds as text; the default is 2592000,
                // which is 30 days.
                Int32 totalSeconds = Convert.ToInt32(Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotesInterval"].ToString());
                // Splits the seconds into parts. For example, 90061 gives days 90061/86400=1,
                // hours (90061%86400)/3600=3661/3600=1, minutes (3661%3600)/60=1 and seconds
                // 90061%60=1, which is 1.01:01:01.
                int days = totalSeconds / (24 * 3600);
                int hours = (totalSeconds % (24 * 3600)) / 3600;
                int minutes = (totalSeconds % (24 * 3600) % 3600) / 60;
                int seconds = totalSeconds % 60;
                return new TimeSpan(days, hours, minutes, seconds);
            }
            // TotalSeconds is a double: only its whole seconds are stored, which the getter parses
            // with Convert.ToInt32.
            set { Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotesInterval"] = (int)value.TotalSeconds; }
        }
        /// <summary>
        /// Удалять старые заметки
        /// </summary>
        public static bool DeleteOldNotes
        {
            // Columns created with Columns.Add(name) are string columns, so a stored bool reads
            // back as "True" or "False" and Convert.ToBoolean parses it; any other text throws.
            get { return Convert.ToBoolean(Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotes"].ToString()); }
            set { Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotes"] = value; }
        }
        /// <summary>
        /// Stamps the current ProgramVersion over whatever version the loaded file carried and
        /// writes the file at once.
        /// </summary>
        public static void CheckProgramVersion()
        {
            Data.Tables["CommonSettings"].Rows[0]["ProgramVersion"] = cBase.ProgramVersion;
            cBase.SaveData();
        }
        /// <summary>
        /// Путь к файлу аудио просмотра заметок
        /// </summary>
        public static string NoteViewSound
        {
            // Defaults to NoteShow.wav in the executable's folder; the property returns the stored
            // path without checking that the file exists.
            get { return Data.Tables["SoundSettings"].Rows[0]["NoteViewSound"].ToString(); }
            set { Data.Tables["SoundSettings"].Rows[0]["NoteViewSound"] = value; }
        }
        /// <summary>
        /// Язык программы
        /// </summary>
        public static string Language
        {
            // Defaults to "RU" in SetDefaultData; the value is returned as stored text with no
            // validation.
            get { return Data.Tables["CommonSettings"].Rows[0]["Language"].ToString(); }
            set
            {
                Data.Tables["CommonSettings"].Rows[0]["Language"] = value;
            }
        }

        /// <summary>
        /// Воспроизводить звук просмотра заметок
        /// </summary>
        public static bool NoteViewSoundOn
        {
            get { return Convert.ToBoolean(Data.Tables["SoundSettings"].Rows[0]["NoteViewSoundOn"].ToString()); }
            set { Data.Tables["SoundSettings"].Rows[0]["NoteViewSoundOn"] = value; }
        }
        /// <summary>
        /// Интервал проверки обновления (в днях)
        /// </summary>
        public static int CheckUpdateInterval
        {
            // Stored as text and parsed as a whole number; the default is 10.
            get { return Convert.ToInt32(Data.Tables["UpdateSettings"].Rows[0]["CheckUpdateInterval"].ToString()); }
            set { Data.Tables["UpdateSettings"].Rows[0]["CheckUpdateInterval"] = value; }
        }
        /// <summary>
        /// Проверять обновления
        /// </summary>
        public static bool CheckUpdates
        {
            get { return Convert.ToBoolean(Data.Tables["UpdateSettings"].Rows[0]["CheckUpdates"].ToString()); }
            set { Data.Tables["UpdateSettings"].Rows[0]["CheckUpdates"] = value; }
        }
        /// <summary>
        /// Скачивать обновления
        /// </summary>
        public static bool DownloadUpdates
        {
            get { return Convert.ToBoolean(Data.Tables["UpdateSettings"].Rows[0]["DownloadUpdates"].ToString()); }
            set { Data.Tables["UpdateSettings"].Rows[0]["DownloadUpdates"] = value; }
        }
        /// <summary>
        /// Требуется ли перезапуск для обновления
        /// </summary>
        public static bool UpdateRestart
        {
            get { return Convert.ToBoolean(Data.Tables["UpdateSettings"].Rows[0]["UpdateRestart"].ToString()); }
            set { Data.Tables["UpdateSettings"].Rows[0]["UpdateRestart"] = value; }
        }
        /// <summary>
        /// Автоматически ставить результат вычисления в буфер обмена
        /// </summary>
        public static bool CalculatorResultAutoCopy
        {
            get { return Convert.ToBoolean(Data.Tables["CalculatorSettings"].Rows[0]["CalculatorResultAutoCopy"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["CalculatorResultAutoCopy"] = value; }
        }
        /// <summary>
        /// Закреплять новые заметки по умолчанию
        /// </summary>
        public static bool PinByDefault
        {
            get { return Convert.ToBoolean(Data.Tables["NotesSettings"].Rows[0]["PinByDefault"].ToString()); }
            set { Data.Tables["NotesSettings"].Rows[0]["PinByDefault"] = value; }
        }
        /// <summary>
        /// Запоминать положение открытых заметок
        /// </summary>
        public static bool RememberOpenedNotes
        {
            get { return Convert.ToBoolean(Data.Tables["NotesSettings"].Rows[0]["RememberOpenNotes"].ToString()); }
            set { Data.Tables["NotesSettings"].Rows[0]["RememberOpenNotes"] = value; }
        }
        /// <summary>
        /// Внешний вид калькулятора
        /// </summary>
        public static int CalculatorView
        {
            // An integer code with default 0; its meaning is decided by the code that reads it.
            get { return Convert.ToInt32(Data.Tables["CalculatorSettings"].Rows[0]["CalculatorView"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["CalculatorView"] = value; }
        }
        /// <summary>
        /// Калькулятор всегда поверх других окон
        /// </summary>
        public static bool CalculatorAlwaysOnTop
        {
            get { return Convert.ToBoolean(Data.Tables["CalculatorSettings"].Rows[0]["CalculatorAlwaysOnTop"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["CalculatorAlwaysOnTop"] = value; }
        }
        /// <summary>
        /// Включать цифровую клавиатуру при показе калькулятора
        /// </summary>
        public static bool CalculatorNumLockOnShow
        {
            get { return Convert.ToBoolean(Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnShow"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnShow"] = value; }
        }
        /// <summary>
        /// Выключать цифровую клавиатуру при скрытии калькулятора
        /// </summary>
        public static bool CalculatorNumLockOnHide
        {
            get { return Convert.ToBoolean(Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnHide"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnHide"] = value; }
        }
        /// <summary>
        /// Прозрачность калькулятора
        /// </summary>
        public static int CalculatorOpacity
        {
            // Stored as a whole number with default 100; the setter applies no range check.
            get { return Convert.ToInt32(Data.Tables["CalculatorSettings"].Rows[0]["CalculatorOpacity"].ToString()); }
            set { Data.Tables["CalculatorSettings"].Rows[0]["CalculatorOpacity"] = value; }
        }
        /// <summary>
        /// Цвет заметки по умолчанию
        /// </summary>
        public static Color DefaultColor
        {
            // The colour is kept as its signed ARGB integer. For example, default index 0 is
            // FromArgb(255,255,128) with alpha 255, so ToArgb gives 0xFFFFFF80, stored as "-128",
            // and FromArgb(-128) rebuilds the same colour.
            get { return Color.FromArgb(Convert.ToInt32(Data.Tables["NotesSettings"].Rows[0]["DefaultColor"].ToString())); }
            set { Data.Tables["NotesSettings"].Rows[0]["DefaultColor"] = value.ToArgb(); }
        }
        /// <summary>
        /// Сворачивать в трей при нажатии кнопки закрытия
        /// </summary>
        public static bool HideOnClose
        {
            get { return Convert.ToBoolean(Data.Tables["CommonSettings"].Rows[0]["HideOnClose"].ToString()); }
            set { Data.Tables["CommonSettings"].Rows[0]["HideOnClose"] = value; }
        }
        /// <summary>
        /// Показывать советы при запуске
        /// </summary>
        public static bool ShowTipsOnStartup
        {
            get { return Convert.ToBoolean(Data.Tables["CommonSettings"].Rows[0]["ShowTipsOnStartup"].ToString()); }
            set { Data.Tables["CommonSettings"].Rows[0]["ShowTipsOnStartup"] = value; }
        }
        /// <summary>
        /// Автоматически запускать с Windows
        /// </summary>
        public static bool AutoRun
        {
            get
            {
                // Reads only the stored flag; it does not check whether the Run registry value
                // actually exists.
                return Convert.ToBoolean(Data.Tables["CommonSettings"].Rows[0]["AutoRun"].ToString());
            }
            set
            {
                // The flag is saved in the settings row first, then the registry is brought in
                // line with it.
                Data.Tables["CommonSettings"].Rows[0]["AutoRun"] = value;
                // The third argument makes GetValue return "" when the value is absent, so an
                // empty result means no Run entry is registered yet.
                object o = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "Outfit Organizer", "");
                if (o.ToString() == "")
                {
                    // Registers the executable path only when no entry exists; an existing entry
                    // is left as it is, even if it points at a different path.
                    if (value)
                    {
                        Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run",
                            "Outfit Organizer", Application.ExecutablePath);
                    }
                }
                // Turning the option off deletes the value; DeleteValue with false as its second
                // argument does nothing when the value is already gone.
                if (value == false)
                {
                    //удаляем запись
                    RegistryKey pkRun = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                    pkRun.DeleteValue("Outfit Organizer", false);
                    pkRun.Close();
                }
            }
        }
        /// <summary>
        /// Загрузить настройки приложения
        /// </summary>
        public static bool LoadData()
        {
            // Loads from DataPath; see the overload for the merge rules and fallback paths.
            return LoadData(DataPath);
        }

        /// <summary>
        /// Builds the full schema and default values in Data; LoadData later copies file values
        /// into this schema and cannot add tables or columns of its own.
        /// </summary>
        private static void SetDefaultData()
        {
            Data.Tables.Add("CommonSettings");
            Data.Tables.Add("SoundSettings");
            Data.Tables.Add("KeySettings");
            Data.Tables.Add("CalculatorSettings");
            Data.Tables.Add("UpdateSettings");
            Data.Tables.Add("NotesSettings");
            Data.Tables.Add("MailAccounts");
            // MailAccounts gets columns but no default row, so it starts empty and holds one row
            // per account.
            Data.Tables["MailAccounts"].Columns.Add("Server");
            Data.Tables["MailAccounts"].Columns.Add("Port");
            Data.Tables["MailAccounts"].Columns.Add("SSL");
            Data.Tables["MailAccounts"].Columns.Add("Login");
            Data.Tables["MailAccounts"].Columns.Add("Password");
            Data.Tables["MailAccounts"].Columns.Add("Address");
            Data.Tables["MailAccounts"].Columns.Add("Interval");

            // Each settings table gets exactly one row, and every property and LoadData address it
            // as Rows[0].
            Data.Tables["CommonSettings"].Rows.Add();
            Data.Tables["SoundSettings"].Rows.Add();
            Data.Tables["KeySettings"].Rows.Add();
            Data.Tables["CalculatorSettings"].Rows.Add();
            Data.Tables["UpdateSettings"].Rows.Add();
            Data.Tables["NotesSettings"].Rows.Add();

            // Columns added after the row exists leave it at DBNull until the assignments below
            // fill each one.
            Data.Tables["CalculatorSettings"].Columns.Add("CalculatorView");
            Data.Tables["CalculatorSettings"].Columns.Add("CalculatorAlwaysOnTop");
            Data.Tables["CalculatorSettings"].Columns.Add("CalculatorOpacity");
            Data.Tables["CalculatorSettings"].Columns.Add("CalculatorResultAutoCopy");
            Data.Tables["CalculatorSettings"].Columns.Add("NumLockOnShow");
            Data.Tables["CalculatorSettings"].Columns.Add("NumLockOnHide");

            Data.Tables["UpdateSettings"].Columns.Add("CheckUpdates");
            Data.Tables["UpdateSettings"].Columns.Add("DownloadUpdates");
            Data.Tables["UpdateSettings"].Columns.Add("UpdateRestart");
            Data.Tables["UpdateSettings"].Columns.Add("CheckUpdateInterval");

            Data.Tables["NotesSettings"].Columns.Add("ReminderWidth");
            Data.Tables["NotesSettings"].Columns.Add("ReminderHeight");
            Data.Tables["NotesSettings"].Columns.Add("DeleteOldNotesInterval");
            Data.Tables["NotesSettings"].Columns.Add("DeleteOldNotes");
            Data.Tables["NotesSettings"].Columns.Add("PinByDefault");
            Data.Tables["NotesSettings"].Columns.Add("RememberOpenNotes");
            Data.Tables["NotesSettings"].Columns.Add("DefaultColor");

            Data.Tables["SoundSettings"].Columns.Add("NoteViewSound");
            Data.Tables["SoundSettings"].Columns.Add("NoteViewSoundOn");

            Data.Tables["KeySettings"].Columns.Add("HK_ShowHideNoteList");
            Data.Tables["KeySettings"].Columns.Add("HK_ShowHideCalculator");
            Data.Tables["KeySettings"].Columns.Add("HK_NewNote");
            Data.Tables["KeySettings"].Columns.Add("HK_LastNote");
            Data.Tables["KeySettings"].Columns.Add("HK_Loupe");
            Data.Tables["KeySettings"].Columns.Add("HK_ColorSelector");

            Data.Tables["KeySettings"].Columns.Add("HM_ShowHideNoteList");
            Data.Tables["KeySettings"].Columns.Add("HM_ShowHideCalculator");
            Data.Tables["KeySettings"].Columns.Add("HM_NewNote");
            Data.Tables["KeySettings"].Columns.Add("HM_LastNote");
            Data.Tables["KeySettings"].Columns.Add("HM_Loupe");
            Data.Tables["KeySettings"].Columns.Add("HM_ColorSelector");

            Data.Tables["CommonSettings"].Columns.Add("NoteBasePath");
            Data.Tables["CommonSettings"].Columns.Add("HideOnClose");
            Data.Tables["CommonSettings"].Columns.Add("ProgramVersion");
            Data.Tables["CommonSettings"].Columns.Add("AutoRun");
            Data.Tables["CommonSettings"].Columns.Add("ShowTipsOnStartup");
            Data.Tables["CommonSettings"].Columns.Add("Language");

            // Paths are built from Application.StartupPath, so by default the sound file and the
            // note file sit beside the executable.
            Data.Tables["SoundSettings"].Rows[0]["NoteViewSound"] = Application.StartupPath + @"\NoteShow.wav";
            Data.Tables["SoundSettings"].Rows[0]["NoteViewSoundOn"] = true;

            // Keys are stored as their numeric value cast to uint, which KeyboardSettings casts
            // back to Keys.
            Data.Tables["KeySettings"].Rows[0]["HK_ShowHideNoteList"] = (uint)Keys.Scroll;
            Data.Tables["KeySettings"].Rows[0]["HK_ShowHideCalculator"] = (uint)Keys.Pause;
            Data.Tables["KeySettings"].Rows[0]["HK_NewNote"] = (uint)Keys.N;
            Data.Tables["KeySettings"].Rows[0]["HK_LastNote"] = (uint)Keys.L;
            Data.Tables["KeySettings"].Rows[0]["HK_Loupe"] = (uint)Keys.F12;
            Data.Tables["KeySettings"].Rows[0]["HK_ColorSelector"] = (uint)Keys.F11;

            Data.Tables["KeySettings"].Rows[0]["HM_ShowHideNoteList"] = (uint)KeyModifiers.None;
            Data.Tables["KeySettings"].Rows[0]["HM_ShowHideCalculator"] = (uint)KeyModifiers.None;
            // The Ctrl and Alt values are added into one number, which is stored as the modifier
            // setting for this action.
            Data.Tables["KeySettings"].Rows[0]["HM_NewNote"] = (uint)KeyModifiers.Ctrl + (uint)KeyModifiers.Alt;
            Data.Tables["KeySettings"].Rows[0]["HM_LastNote"] = (uint)KeyModifiers.Ctrl + (uint)KeyModifiers.Alt;
            Data.Tables["KeySettings"].Rows[0]["HM_Loupe"] = (uint)KeyModifiers.Ctrl;
            Data.Tables["KeySettings"].Rows[0]["HM_ColorSelector"] = (uint)KeyModifiers.Ctrl;

            Data.Tables["CommonSettings"].Rows[0]["NoteBasePath"] = Application.StartupPath + "\\Notes_" + Environment.UserName + ".dat";
            Data.Tables["CommonSettings"].Rows[0]["HideOnClose"] = true;
            Data.Tables["CommonSettings"].Rows[0]["ProgramVersion"] = cBase.ProgramVersion;
            Data.Tables["CommonSettings"].Rows[0]["AutoRun"] = true;
            Data.Tables["CommonSettings"].Rows[0]["ShowTipsOnStartup"] = false;
            Data.Tables["CommonSettings"].Rows[0]["Language"] = "RU";

            Data.Tables["CalculatorSettings"].Rows[0]["CalculatorResultAutoCopy"] = true;
            Data.Tables["CalculatorSettings"].Rows[0]["CalculatorView"] = 0;
            Data.Tables["CalculatorSettings"].Rows[0]["CalculatorAlwaysOnTop"] = true;
            Data.Tables["CalculatorSettings"].Rows[0]["CalculatorOpacity"] = 100;
            Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnShow"] = true;
            Data.Tables["CalculatorSettings"].Rows[0]["NumLockOnHide"] = false;

            Data.Tables["UpdateSettings"].Rows[0]["CheckUpdates"] = true;
            Data.Tables["UpdateSettings"].Rows[0]["DownloadUpdates"] = true;
            Data.Tables["UpdateSettings"].Rows[0]["UpdateRestart"] = true;
            Data.Tables["UpdateSettings"].Rows[0]["CheckUpdateInterval"] = 10;

            Data.Tables["NotesSettings"].Rows[0]["ReminderWidth"] = 452;
            Data.Tables["NotesSettings"].Rows[0]["ReminderHeight"] = 354;
            // 30*24*3600 = 2592000 seconds, which the DeleteOldNotesInterval getter splits into 30
            // days.
            Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotesInterval"] = 30 * 24 * 3600;
            Data.Tables["NotesSettings"].Rows[0]["DeleteOldNotes"] = false;
            Data.Tables["NotesSettings"].Rows[0]["PinByDefault"] = false;
            Data.Tables["NotesSettings"].Rows[0]["RememberOpenNotes"] = true;
            // The default note colour is taken from colour index 0 so that it matches the first
            // entry of GetColorFromIndex.
            Data.Tables["NotesSettings"].Rows[0]["DefaultColor"] = GetColorFromIndex(0).ToArgb();
        }
        /// <summary>
        /// Добавляет почтовую учетную запись
        /// </summary>
        /// <param name="acc">Учетная запись</param>
        public static void AddMailAccount(MailAccount acc)
        {
            // Rows.Add() with no arguments appends an empty row to the table and returns it; the
            // fields are then filled in.
            DataRow newRow = Data.Tables["MailAccounts"].Rows.Add();

            newRow["Server"] = acc.Server;
            newRow["Port"] = acc.Port;
            newRow["SSL"] = acc.SSL;
            newRow["Login"] = acc.Login;
            newRow["Address"] = acc.Address;
            newRow["Interval"] = acc.Interval;

            // Each byte of EncPassword is written as decimal text with a leading '.', then the
            // first dot is removed. For example, bytes {12,200,7} become ".12.200.7" and then
            // "12.200.7"; GetMailAccounts reverses this by splitting on '.'.
            string str = "";
            foreach (byte s in acc.EncPassword)
            { str += "." + s.ToString(); }
            str = str.Substring(1);

            newRow["Password"] = str;
        }
        /// <summary>
        /// Удаляет ссылки на почтовые учетные записи
        /// </summary>
        public static void ClearMailAccounts()
        {
            // Only the in-memory table is cleared; the file keeps the old accounts until SaveData
            // runs.
            Data.Tables["MailAccounts"].Rows.Clear();
        }
        /// <summary>
        /// Получает список учетных записей почты
        /// </summary>
        public static List<MailAccount> GetMailAccounts()
        {
            List<MailAccount> list = new List<MailAccount>();
            
            // Rebuilds MailAccount objects from the stored text each time, so changes to the
            // returned list do not affect Data until they are added back with AddMailAccount.
            foreach (DataRow row in Data.Tables["MailAccounts"].Rows)
            {
                MailAccount acc = new MailAccount();
                // A row whose Port or Interval text cannot be parsed as an integer is skipped by
                // the continue below and left out of the result.
                try
                {
                    acc.Server = row["Server"].ToString();
                    acc.Port = Convert.ToInt32(row["Port"].ToString());
                    // SSL was written as a bool into a string column, so it is compared against
                    // the exact text "True".
                    acc.SSL = row["SSL"].ToString() == "True";
                    acc.Login = row["Login"].ToString();
                    acc.Address = row["Address"].ToString();
                    acc.Interval = Convert.ToInt32(row["Interval"].ToString());
                }
                catch (Exception) { continue; }

                // Reverses the dot-joined byte encoding: "12.200.7" splits into three strings that
                // become bytes 12, 200 and 7.
                string[] si = row["Password"].ToString().Split('.');
                byte[] b = new byte[si.Length];
                int j = 0;
                foreach (string s in si)
                { b[j] = Convert.ToByte(s); j++; } 
                acc.EncPassword = b;

                list.Add(acc); 
            }

            return list;
        }
        /// <summary>
        /// Удаляет почтовую учетную запись
        /// </summary>
        /// <param name="Login">Логин почты</param>
        public static void DeleteMailAccount(string Login)
        {
            // Logins are compared with ordinal, case-sensitive ==; only the first matching row is
            // removed because the loop stops after removing it.
            foreach (DataRow row in Data.Tables["MailAccounts"].Rows)
            {
                if (row["Login"].ToString() == Login)
                {
                    Data.Tables["MailAccounts"].Rows.Remove(row);
                    break;
                }
            }
        }
        /// <summary>
        /// Существует ли указанная учетная запись
        /// </summary>
        /// <param name="Login">Логин почты</param>
        public static bool IsMailAccountExist(string Login)
        {
            // Uses the same exact, case-sensitive Login comparison as DeleteMailAccount.
            foreach (DataRow row in Data.Tables["MailAccounts"].Rows)
            {
                if (row["Login"].ToString() == Login) return true;
            }
            return false;
        }

        /// <summary>
        /// Заметки
        /// </summary>
        public static List<cNote> aNotes = new List<cNote>();
        /// <summary>
        /// Добавляет заметку
        /// </summary>
        public static void AddNote(cNote note)
        {
            aNotes.Add(note);
        }
        /// <summary>
        /// Удаляет заметку
        /// </summary>
        public static void RemoveNote(cNote note)
        {
            aNotes.Remove(note);
        }

        private static DataSet SettingData = new DataSet("Settings");
        private static DataSet LoadedSettingData = new DataSet("Settings");
        /// <summary>
        /// The shared settings store that every property reads and writes; it is filled by
        /// SetDefaultData and then by LoadData.
        /// </summary>
        public static DataSet Data = new DataSet("Data");

        /// <summary>
        /// Scratch DataSet used only as the ReadXml target; its schema is inferred from the file,
        /// so columns come back as text.
        /// </summary>
        private static DataSet LoadedData = new DataSet("Data");
        /// <summary>
        /// Set only in the static constructor, when loading fails and the defaults have just been
        /// written to disk.
        /// </summary>
        public static bool NeedSet = false;
        /// <summary>
        /// Загрузить настройки приложения
        /// </summary>
        /// <param name="FileName">Путь к файлу</param>
        public static bool LoadData(string FileName)
        {
            try
            {
                // Clearing first stops a second load from merging into the tables left by the
                // previous one.
                LoadedData.Tables.Clear();
                if (!File.Exists(FileName))
                {
                    // The replacements below swap the current ProgramVersion text in the path for
                    // older version strings. For example, a folder ending in "2.13" is tried as
                    // "2.12", then "2.11", "2.10" and "2.9", stopping at the first file that
                    // exists.
                    string old = FileName;
                    old = FileName.Replace(ProgramVersion, "2.12");
                    if (!File.Exists(old))
                    {
                        old = FileName.Replace(ProgramVersion, "2.11");
                    }
                    if (!File.Exists(old))
                    {
                        old = FileName.Replace(ProgramVersion, "2.10");
                    }
                    if (!File.Exists(old))
                    {
                        old = FileName.Replace(ProgramVersion, "2.9");
                    }
                    // The last candidate is read even when it does not exist; ReadXml then throws,
                    // the catch returns false, and the static constructor writes the defaults.
                    LoadedData.ReadXml(old);
                }
                else
                    LoadedData.ReadXml(FileName);

                // Existing accounts are dropped so the file's account list replaces them instead
                // of being appended.
                Data.Tables["MailAccounts"].Rows.Clear();
                foreach (DataTable t in LoadedData.Tables)
                {
                    // The Notes table is skipped and never copied into Data.
                    if (t.TableName == "Notes")
                        continue;

                    foreach (DataRow InTableRow in t.Rows)
                    {
                        if (t.TableName == "MailAccounts")
                        {
                            // Account rows are copied column by column into new rows, so the file
                            // must contain all seven account columns.
                            DataRow r = Data.Tables["MailAccounts"].Rows.Add();
                            r["Server"] = InTableRow["Server"];
                            r["Port"] = InTableRow["Port"];
                            r["SSL"] = InTableRow["SSL"];
                            r["Login"] = InTableRow["Login"];
                            r["Password"] = InTableRow["Password"];
                            r["Address"] = InTableRow["Address"];
                            r["Interval"] = InTableRow["Interval"];
                        }
                        else
                        {
                            // Settings values overwrite row 0 of the table with the same name.
                            // Columns missing from the file keep their defaults, while a table or
                            // column that Data lacks throws and makes LoadData return false;
                            // values already copied before that stay in Data.
                            DataRow Row = Data.Tables[t.TableName].Rows[0];
                            foreach (DataColumn col in t.Columns)
                            { Row[col.ColumnName] = InTableRow[col.ColumnName];}
                        }
                    }
                }

                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Запись настроек в файл по умолчанию
        /// </summary>
        public static bool SaveData()
        {
            // Writes to DataPath; see the overload.
            return SaveData(DataPath);
        }
        /// <summary>
        /// Запись настроек в файл
        /// </summary>
        public static bool SaveData(string FileName)
        {
            try
            {
                // Writes every table in Data, including MailAccounts, replacing the file's
                // previous content.
                Data.WriteXml(FileName);
                return true;
            }
            catch (Exception e)
            {
                // A failed save is shown to the user in a message box and reported to the caller
                // as false instead of being thrown.
                MessageBox.Show("Ошибка сохранения настроек:\r\n" + e.Message, "Не удалось сохранить настройки программы", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Used only as a container for static properties; all of them read and write row 0 of the
        /// KeySettings table.
        /// </summary>
        public struct KeyboardSettings
        {
            /// <summary>
            /// Комбинация клавиш для отображения списка заметок
            /// </summary>
            public static Keys HK_ShowHideNoteList
            {
                // The stored number is parsed as uint and cast back to Keys, the reverse of the
                // (uint) cast in the setter.
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_ShowHideNoteList"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_ShowHideNoteList"] = (uint)value; }
            }
            /// <summary>
            /// Комбинация клавиш для отображения калькулятора
            /// </summary>
            public static Keys HK_ShowHideCalculator
            {
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_ShowHideCalculator"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_ShowHideCalculator"] = (uint)value; }
            }
            /// <summary>
            /// Комбинация клавиш для создания новой заметки
            /// </summary>
            public static Keys HK_NewNote
            {
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_NewNote"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_NewNote"] = (uint)value; }
            }
            /// <summary>
            /// Комбинация клавиш для напоминания о последней заметки
            /// </summary>
            public static Keys HK_LastNote
            {
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_LastNote"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_LastNote"] = (uint)value; }
            }
            /// <summary>
            /// Комбинация клавиш для активировации Лупы
            /// </summary>
            public static Keys HK_Loupe
            {
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_Loupe"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_Loupe"] = (uint)value; }
            }
            /// <summary>
            /// Комбинация клавиш для активировации Палитры
            /// </summary>
            public static Keys HK_ColorSelector
            {
                get { return (Keys)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HK_ColorSelector"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HK_ColorSelector"] = (uint)value; }
            }

            /// <summary>
            /// Dual-клавиша для отображения списка заметок
            /// </summary>
            public static KeyModifiers HM_ShowHideNoteList
            {
                // Modifier settings go through the same uint round trip, but are cast to
                // KeyModifiers.
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_ShowHideNoteList"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_ShowHideNoteList"] = (uint)value; }
            }
            /// <summary>
            /// Dual-клавиша для отображения калькулятора
            /// </summary>
            public static KeyModifiers HM_ShowHideCalculator
            {
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_ShowHideCalculator"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_ShowHideCalculator"] = (uint)value; }
            }
            /// <summary>
            /// Dual-клавиша для создания новой заметки
            /// </summary>
            public static KeyModifiers HM_NewNote
            {
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_NewNote"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_NewNote"] = (uint)value; }
            }
            /// <summary>
            /// Dual-клавиша для напоминания о последней заметки
            /// </summary>
            public static KeyModifiers HM_LastNote
            {
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_LastNote"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_LastNote"] = (uint)value; }
            }
            /// <summary>
            /// Dual-клавиша для активировации Лупы
            /// </summary>
            public static KeyModifiers HM_Loupe
            {
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_Loupe"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_Loupe"] = (uint)value; }
            }
            /// <summary>
            /// Dual-клавиша для активировации Палитры
            /// </summary>
            public static KeyModifiers HM_ColorSelector
            {
                get { return (KeyModifiers)Convert.ToUInt32(Data.Tables["KeySettings"].Rows[0]["HM_ColorSelector"].ToString()); }
                set { Data.Tables["KeySettings"].Rows[0]["HM_ColorSelector"] = (uint)value; }
            }

        }

        /// <summary>
        /// Order matters: the defaults must exist before LoadData, because LoadData only fills
        /// tables and columns that SetDefaultData created.
        /// </summary>
        static cBase()
        {
            SetDefaultData();
            
            // A missing or unreadable file leaves the defaults in place, writes them to DataPath
            // and sets NeedSet.
            if (!LoadData())
            {
                SaveData(); 
                NeedSet = true;
            }

            // Registers the Run entry at startup when AutoRun is true and no value exists yet; an
            // existing value is never overwritten here.
            object o = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "Outfit Organizer", "");
            if (o.ToString() == "" && AutoRun == true)
            {
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run",
                    "Outfit Organizer", Application.ExecutablePath);
            }
        }
        /// <summary>
        /// Цвет из элемента перечисления цвета заметки
        /// </summary>
        /// <param name="item">элемент перечисления ColorComboBox.SelectedIndex</param>
        public static Color GetColorFromIndex(int item)
        {
            // Maps colour-picker indices 0 to 4 to fixed RGB colours; any other index falls back
            // to Color.White.
            switch (item)
            {
                case 0: return Color.FromArgb(255, 255, 128);
                case 1: return Color.FromArgb(0, 255, 255);
                case 2: return Color.FromArgb(128, 255, 128);
                case 3: return Color.FromArgb(255, 128, 128);
                case 4: return Color.FromArgb(255, 255, 255);
                default: return Color.White;
            }
        }
        /// <summary>
        /// Наименование цвета из элемнта перечисления цвета заметки
        /// </summary>
        /// <param name="item">элемент перечисления ColorComboBox.SelectedIndex</param>
        public static string GetColorNames(int item)
        {
            // Returns localized names looked up by key in cLocalization.resources, in the same
            // index order as GetColorFromIndex; unknown indices get the "White" name.
            switch (item)
            {
                case 0: return cLocalization.resources["Corn"];        
                case 1: return cLocalization.resources["Electric"];        
                case 2: return cLocalization.resources["Mint Green"];        
                case 3: return cLocalization.resources["Chestnut"];        
                case 4: return cLocalization.resources["White"];           
                default: return cLocalization.resources["White"];          
            }
        }
        public static void UpdateUI(Control form, object o, string Name)
        {
            // Loads the resources embedded for the form's type and applies those stored under Name
            // to the object o.
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(o, Name);
        }
        public static void UpdateUI(Control form, ContextMenuStrip menu)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            // Handles only two menu levels: top-level menu items and their direct drop-down items;
            // entries that are not ToolStripMenuItem are skipped.
            foreach (object item in menu.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem mi = item as ToolStripMenuItem;
                    resources.ApplyResources(mi, mi.Name);
                    foreach (ToolStripItem sub in mi.DropDownItems)
                    {
                        resources.ApplyResources(sub, sub.Name);
                    }
                }
            }
        }
        public static void UpdateUI(Control form, StatusStrip menu)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            foreach (object item in menu.Items)
            {
                if (item is ToolStripItem)
                {
                    ToolStripItem ti = item as ToolStripItem;
                    // The drop-down children of a drop-down button are localized first, then the
                    // button itself.
                    if (ti is ToolStripDropDownButton)
                    {
                        foreach (ToolStripItem sub in (ti as ToolStripDropDownButton).DropDownItems)
                        {
                            resources.ApplyResources(sub, sub.Name);
                        }
                    }
                    resources.ApplyResources(ti, ti.Name);
                }
            }
        }
        public static void UpdateUI(Control form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            // "$this" is the resource prefix for the form's own properties, such as its title and
            // size; every child control is then handled recursively by name.
            resources.ApplyResources(form, "$this");
            UpdateSingleUI(form, resources);
        }
        public static void UpdateUI(Control form, ToolTip tt)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            // Same as the overload above, but it also refreshes tooltip texts on the given
            // ToolTip.
            resources.ApplyResources(form, "$this");
            UpdateSingleUI(form, resources, tt);
        }

        private static void UpdateSingleUI(Control ctrl, ComponentResourceManager resman)
        {
            UpdateSingleUI(ctrl, resman, null);
        }

        private static void UpdateSingleUI(Control ctrl, ComponentResourceManager resman, ToolTip tt)
        {
            // Applies resources to this control under its Name, then walks its Controls tree
            // depth-first.
            resman.ApplyResources(ctrl, ctrl.Name);
            foreach (Control c in ctrl.Controls)
            {
                if (tt != null)
                {
                    // Looks for a "<control name>.ToolTip" resource string and sets it on the
                    // ToolTip only when one is found.
                    object o = resman.GetString(c.Name + ".ToolTip");
                    if (o != null)
                        tt.SetToolTip(c, o.ToString());
                }
                UpdateSingleUI(c, resman, tt);
                // TableLayoutPanel children are passed to UpdateSingleUI again after the recursive
                // call above has already visited them.
                if (c is TableLayoutPanel)
                {
                    TableLayoutPanel p = c as TableLayoutPanel;
                    foreach (Control cc in p.Controls)
                        UpdateSingleUI(cc, resman, tt);
                }
            }
            // ToolStrip items are not controls, so they are localized here and only one level
            // deep.
            if (ctrl is ToolStrip)
            {
                foreach (ToolStripItem i in (ctrl as ToolStrip).Items)
                {
                    resman.ApplyResources(i, i.Name);
                }
            }
            // An attached context menu is processed recursively with the same resource manager,
            // which reaches the ContextMenuStrip branch below.
            if (ctrl.ContextMenuStrip != null)
            {
                UpdateSingleUI(ctrl.ContextMenuStrip, resman, tt);
            }
            if (ctrl is ContextMenuStrip)
            {
                // Only menu items are localized here, together with their direct drop-down items;
                // separators and other item types are skipped.
                foreach (ToolStripItem ti in (ctrl as ContextMenuStrip).Items)
                {
                    ToolStripMenuItem i = ti as ToolStripMenuItem;
                    if (i == null) continue;
                    resman.ApplyResources(i, i.Name);
                    foreach (ToolStripItem ii in i.DropDownItems)
                    {
                        resman.ApplyResources(ii, ii.Name);
                    }
                }
            }
        }
    }
}
