/*
 * Asks a remote endpoint whether a newer version exists, downloads an update archive next to the
 * executable, and hands control to an external updater program. CheckUpdates and DownloadUpdates
 * share one WebClient and one FinishCallBack slot, and each completion handler casts that slot
 * back to its own delegate type. Each start therefore needs its matching completion before the
 * other operation begins. CheckDownloadedUpdates completes the cycle: if the archive is present,
 * it starts the updater with the archive path, this executable's path and this process id, then
 * exits the application.
 */
using System;
using System.Text;
using System.Data;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace OutFit
{
    static class cUpdater
    {
        private const string CLIENT_PROGRAM_VERSION = "1.0";
        private const string PROGRAM_VERSION_INFO = "http://updates.example/updater/updater.php?v=";
        private const string PROGRAM_NEWS = "http://updates.example/updater/news.xml";
        private const string PROGRAM_VERSION_ZIP = "https://updates.example/updater/version.zip";
        private const string UPDATER_EXE = "updater.exe";
        private const string TEMPORARY_FILE = "_newversion.zip";

        private static WebClient client = new WebClient();
        /// <summary>
        /// Holds whichever FinishChecking or FinishUpdating delegate was passed last; stored as
        /// object and cast back in the completion handler.
        /// </summary>
        private static object FinishCallBack = null;

        private static DataSet CurrentData = null;
        private static DataSet ServerData = null;

        private static bool NeedUpdate = false;
        private static bool NowChecking = false;
        private static bool NowDownloading = false;
        private static bool NowUpdating = false;
        private static bool NeedRestart = false;

        public delegate void FinishChecking(string TextData);
        public delegate void FinishUpdating(bool NeedRestart);

        public static void CheckUpdates(FinishChecking func)
        {
            try
            {
                FinishCallBack = func;
                NowChecking = true;

                // Removing the handler before adding it keeps exactly one subscription, so
                // repeated calls do not fire the completion callback several times.
                client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(CheckUpdateCompleted);
                client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(CheckUpdateCompleted);
                // The query appends cBase.ProgramVersion, not CLIENT_PROGRAM_VERSION; the server's
                // reply is read back as plain text.
                client.DownloadDataAsync(new Uri(PROGRAM_VERSION_INFO + cBase.ProgramVersion));
            }
            catch
            {
                throw new Exception("Невозможно обновить версию. Проверьте соединение с интернетом.");
            }
        }

        private static void CheckUpdateCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            NeedUpdate = false;
            // "no" is what the callback receives when the request was cancelled or failed.
            string result = "no";
            try
            {
                if ((!e.Cancelled) && (e.Error == null))
                {
                    byte[] returnData = e.Result;
                    result = System.Text.Encoding.ASCII.GetString(returnData).Trim();
                }
            }
            catch
            {
                throw new Exception("Невозможно обновить версию. Проверьте соединение с интернетом.");
            }
            finally
            {
                // The finally block runs the callback on both success and failure, so the caller
                // always hears back once per check.
                NowChecking = false;
                ((FinishChecking)FinishCallBack)(result);
            }
        }

        public static void DownloadUpdates(FinishUpdating func)
        {
            try
            {
                FinishCallBack = func;
                NowDownloading = true;

                client.DownloadFileCompleted -= new AsyncCompletedEventHandler(DownloadUpdateCompleted);
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadUpdateCompleted);
                // The archive is written to the application's startup folder under TEMPORARY_FILE,
                // which is the path CheckDownloadedUpdates later looks for.
                client.DownloadFileAsync(new Uri(PROGRAM_VERSION_ZIP), Application.StartupPath + "\\" + TEMPORARY_FILE);
            }
            catch
            {
                throw new Exception("Невозможно обновить версию. Проверьте соединение с интернетом.");
            }
        }

        private static void DownloadUpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            NeedUpdate = false;
            try
            {
                if ((!e.Cancelled) && (e.Error == null))
                {
                    // NeedRestart is set only on a successful download and is never cleared here,
                    // so once true it stays true for later calls.
                    NeedRestart = true;
                }
            }
            catch
            {
                throw new Exception("Невозможно обновить версию. Проверьте соединение с интернетом.");
            }
            finally
            {
                NowDownloading = false;
                ((FinishUpdating)FinishCallBack)(NeedRestart);
            }
        }

        /// <summary>
        /// Reads and writes row 0 of the in-memory "Update" table built by the static constructor.
        /// </summary>
        public static string CurrentVersion
        {
            get
            {
                return CurrentData.Tables["Update"].Rows[0]["Version"].ToString();
            }
            set
            {
                CurrentData.Tables["Update"].Rows[0]["Version"] = value;
            }
        }

        public static string ServerVersion
        {
            get { return ServerData.Tables["Update"].Rows[0]["Version"].ToString(); }
        }

        public static int ServerUpdateSize
        {
            // Size is stored as text, so a value that is not an integer makes Convert.ToInt32
            // throw.
            get { return Convert.ToInt32(ServerData.Tables["Update"].Rows[0]["Size"].ToString()); }
        }

        /// <summary>
        /// Builds CurrentData with one row holding Version "1.0" and Size "100", then copies its
        /// tables, columns and row 0 values into ServerData. ServerVersion therefore equals
        /// CurrentVersion until ServerData is changed.
        /// </summary>
        static cUpdater()
        {
            CurrentData = new DataSet("Info");
            CurrentData.Tables.Add("Update");
            CurrentData.Tables["Update"].Columns.Add("Version");
            CurrentData.Tables["Update"].Columns.Add("Size");
            CurrentData.Tables["Update"].Rows.Add();
            CurrentData.Tables["Update"].Rows[0]["Version"] = CLIENT_PROGRAM_VERSION;
            CurrentData.Tables["Update"].Rows[0]["Size"] = "100";

            ServerData = new DataSet(CurrentData.DataSetName);

            foreach (DataTable table in CurrentData.Tables)
            {
                ServerData.Tables.Add(table.TableName);
                foreach (DataColumn column in table.Columns)
                {
                    ServerData.Tables[table.TableName].Columns.Add(column.ColumnName);
                }
                foreach (DataColumn column in table.Columns)
                {
                    ServerData.Tables[table.TableName].Rows.Add();
                    ServerData.Tables[table.TableName].Rows[0][column.ColumnName] = table.Rows[0][column.ColumnName];
                }
            }
        }

        public static bool CheckDownloadedUpdates()
        {
            FileInfo archive = new FileInfo(Application.StartupPath + "\\" + TEMPORARY_FILE);
            // A missing archive means no download has finished, so the caller continues normally.
            if (!archive.Exists) return false;

            string updaterPath = Application.StartupPath + "\\" + UPDATER_EXE;
            // Three arguments: the quoted archive path, the quoted path of this executable, and
            // the current process id.
            string arguments = "\"" + Application.StartupPath + "\\" + TEMPORARY_FILE + "\" \"" + Application.ExecutablePath + "\" " + Process.GetCurrentProcess().Id;
            ProcessStartInfo info = new ProcessStartInfo(updaterPath, arguments);
            Process.Start(info);
            // Returning true tells the caller that the handoff has started and the application is
            // shutting down.
            Application.Exit();
            return true;
        }
    }
}
