using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    /// <summary>
    /// A Dovecot of the tests' own on 127.0.0.1 (a free port), config and Maildirs in a temp folder, stopped by Dispose.
    /// Any login with the password Secret gets in (static passdb), so each test takes a fresh mailbox of its own.
    /// </summary>
    public sealed class Dovecot : IDisposable
    {
        public const string Secret = "secret";
        public readonly int Port = FreePort();
        readonly string dir = Path.Combine(Path.GetTempPath(), "outfit-imap-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        string Conf { get { return dir + "/dovecot.conf"; } }
        static int logins;

        public Dovecot()
        {
            Directory.CreateDirectory(dir + "/mail");
            File.WriteAllText(Conf, string.Join("\n",
                "protocols = imap", "listen = 127.0.0.1", "base_dir = " + dir + "/run", "state_dir = " + dir + "/state",
                "log_path = " + dir + "/dovecot.log", "ssl = no", "disable_plaintext_auth = no", "auth_mechanisms = plain login",
                "mail_location = maildir:~/Maildir", "passdb {", "  driver = static", "  args = password=" + Secret, "}",
                "userdb {", "  driver = static", "  args = uid=65534 gid=65534 home=" + dir + "/mail/%u", "}",
                "service imap-login {", "  inet_listener imap {", "    port = " + Port, "  }", "  inet_listener imaps {", "    port = 0", "  }", "}",
                // no waiting after a wrong password: no failure delay, and the auth process can't reach the penalty counter
                "auth_failure_delay = 0", "service anvil {", "  unix_listener anvil-auth-penalty {", "    mode = 0", "  }", "}", ""));
            Run("chown", "-R 65534:65534 " + dir + "/mail");   // the userdb's uid, else INBOX looks empty
            Run("dovecot", "-c " + Conf);
            for (int i = 0; i < 100 && !Listening(Port); i++) Thread.Sleep(50);
        }

        public string NewLogin() { return "user" + Interlocked.Increment(ref logins) + "@example.test"; }

        public void Letter(string login, string from, string subject)
        {
            Run("doveadm", "-c " + Conf + " save -u " + login, "From: " + from + "\r\nTo: " + login + "\r\nSubject: " + subject + "\r\n\r\nHello\r\n");
        }

        /// <summary>The letter is read on the server (\Seen).</summary>
        public void Seen(string login, int uid)
        {
            Run("doveadm", "-c " + Conf + " flags add \\\\Seen -u " + login + " mailbox INBOX uid " + uid);
        }

        public void Dispose()
        {
            Run("doveadm", "-c " + Conf + " stop");
            Directory.Delete(dir, true);
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        static void Run(string file, string args, string input = null)
        {
            ProcessStartInfo si = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(si))
            {
                p.StandardInput.Write(input ?? "");
                p.StandardInput.Close();
                p.WaitForExit();   // dovecot's daemon keeps the pipes: they are read only when the command failed
                if (p.ExitCode != 0) throw new Exception(file + " " + args + ": " + p.StandardError.ReadToEnd());
            }
        }
    }

    /// <summary>
    /// Mail checking through the program's own path: the account saved as fSettings saves it, then fMainForm's popTimer
    /// work (backgroundMailer_DoWork: initAccounts, readMail, getMail) and updateMailList, run on the UI thread.
    /// </summary>
    public class MailTests : IClassFixture<Dovecot>, IDisposable
    {
        readonly Dovecot d;
        readonly fMainForm f = Ui.Main;
        readonly string login;

        public MailTests(Dovecot d)
        {
            this.d = d;
            login = d.NewLogin();
            cBase.Language = "RU";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            Ui.Run(() => Timer.Stop());   // the test makes the ticks itself
            Ui.WaitFor(() => !Worker.IsBusy);
        }

        public void Dispose()
        {
            Save();
            Ui.Run(() => Timer.Start());
        }

        System.Windows.Forms.Timer Timer { get { return (System.Windows.Forms.Timer)Ui.Get(f, "popTimer"); } }
        System.ComponentModel.BackgroundWorker Worker { get { return (System.ComponentModel.BackgroundWorker)Ui.Get(f, "backgroundMailer"); } }

        MailAccount Account(int port, string password)
        {
            return new MailAccount { Server = "127.0.0.1", Port = port, SSL = false, Login = login, Password = password, Address = "http://mail.example/inbox", Interval = 1 };
        }

        /// <summary>As fSettings.SaveSettings: the accounts into cBase, the data file, then fMainForm re-reads them.</summary>
        void Save(params MailAccount[] accounts)
        {
            cBase.ClearMailAccounts();
            foreach (MailAccount a in accounts) cBase.AddMailAccount(a);
            cBase.SaveData();
            f.needUpdateAccounts = true;
        }

        /// <summary>One popTimer tick with its mail work done; the popups it gives.</summary>
        List<cPopupMessage> Tick()
        {
            return Ui.Run(() =>
            {
                typeof(fMainForm).GetField("popupMessages", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new List<cPopupMessage>());
                typeof(fMainForm).GetField("timerTicks", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, (int)Ui.Get(f, "timerTicks") + 1);
                Ui.Call(f, "backgroundMailer_DoWork", Worker, null);
                Ui.Call(f, "updateMailList");
                return (List<cPopupMessage>)Ui.Get(f, "popupMessages");
            });
        }

        string[] Row()
        {
            return Ui.Run(() =>
            {
                ListViewItem row = ((ListView)Ui.Get(f, "lvMail")).Items.Cast<ListViewItem>().Single(i => i.Text == login);
                return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
            });
        }

        [Fact]
        public void ChecksMail()
        {
            d.Letter(login, "Bob <bob@example.test>", "Первое");
            Save(Account(d.Port, Dovecot.Secret));
            cPopupMessage p = Assert.Single(Tick());
            Assert.Equal(new[] { "\"Bob\" <bob@example.test>", "Первое", login, "http://mail.example/inbox" }, new[] { p.Title, p.Message, p.Mailbox, p.Href });
            Assert.Equal(new[] { login, "127.0.0.1:" + d.Port, "1", "Первое", "\"Bob\" <bob@example.test>" }, Row());

            d.Letter(login, "Carol <carol@example.test>", "Второе");
            Assert.Equal("Второе", Assert.Single(Tick()).Message);
            Assert.Equal(new[] { "2", "Второе" }, Row().Skip(2).Take(2));

            d.Seen(login, 2);   // read on the server
            Assert.Empty(Tick());
            Assert.Equal(new[] { "1", "Первое" }, Row().Skip(2).Take(2));
        }

        [Theory]
        [InlineData(2, "У вас 2 непрочитанных сообщения")]
        [InlineData(5, "У вас 5 непрочитанных сообщений")]
        [InlineData(21, "У вас 21 непрочитанное сообщение")]
        public void SeveralNewLetters(int n, string text)
        {
            for (int i = 1; i <= n; i++) d.Letter(login, "Bob <bob@example.test>", "Письмо " + i);
            Save(Account(d.Port, Dovecot.Secret));
            cPopupMessage p = Assert.Single(Tick());
            Assert.Equal(new[] { login, text }, new[] { p.Title, p.Message });
            Assert.Equal(new[] { n.ToString(), "Письмо " + n }, Row().Skip(2).Take(2));
        }

        [Theory]
        [InlineData(true, "Authentication failed.")]   // wrong password
        [InlineData(false, "Connection refused")]      // server down
        public void ConnectionFails(bool serverUp, string error)
        {
            Save(serverUp ? Account(d.Port, "wrong") : Account(Dovecot.FreePort(), Dovecot.Secret));
            f.errorNotifyCounter = 0;
            Assert.Empty(Tick());
            MailAccount a = Assert.Single((List<MailAccount>)Ui.Get(f, "accounts"));
            Assert.Null(a.client);
            Assert.Contains(error, a.error);
            Assert.Equal(1800, f.errorNotifyCounter);   // the "Ошибка соединения" balloon was shown
            Assert.Equal(new[] { login, "127.0.0.1:" + a.Port, "0", "", "" }, Row());
            // the balloon goes down with the tray icon: Mono fails at exit when it finalizes a NotifyIcon with its balloon up
            Ui.Run(() => { NotifyIcon n = (NotifyIcon)Ui.Get(f, "notifyIcon1"); n.Visible = false; n.Visible = true; });
        }

        [Fact]
        public void SettingsKeepMailAccount()
        {
            string file = Path.GetTempFileName();
            MailAccount a = Account(1143, "пароль");
            a.SSL = true;
            cBase.ClearMailAccounts();
            cBase.AddMailAccount(a);
            cBase.SaveData(file);
            cBase.ClearMailAccounts();
            Assert.True(cBase.LoadData(file));
            Assert.DoesNotContain("пароль", File.ReadAllText(file));
            File.Delete(file);
            MailAccount b = Assert.Single(cBase.GetMailAccounts());
            Assert.Equal(new object[] { "127.0.0.1", 1143, true, login, "пароль", "http://mail.example/inbox", 1 },
                new object[] { b.Server, b.Port, b.SSL, b.Login, b.Password, b.Address, b.Interval });
        }
    }
}
