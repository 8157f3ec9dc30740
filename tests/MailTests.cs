using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            ProcessStartInfo si = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = input != null };
            using (Process p = Process.Start(si))
            {
                if (input != null) { p.StandardInput.Write(input); p.StandardInput.Close(); }
                p.WaitForExit();   // dovecot's daemon keeps inherited pipes open: its output is not redirected
                if (p.ExitCode != 0) throw new Exception(file + " " + args + ": exit code " + p.ExitCode);
            }
        }
    }

    public class MailTests : IClassFixture<Dovecot>
    {
        readonly Dovecot d;

        public MailTests(Dovecot d)
        {
            this.d = d;
            cBase.Language = "RU";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
        }

        static MailAccount Account(int port, string login, string password)
        {
            return new MailAccount { Server = "127.0.0.1", Port = port, SSL = false, Login = login, Password = password, Address = "http://mail.example/inbox", Interval = 1 };
        }

        [Fact]
        public void ReadsUnseenLetters()
        {
            string login = d.NewLogin();
            d.Letter(login, "Bob <bob@example.test>", "Первое");
            MailAccount a = Account(d.Port, login, Dovecot.Secret);
            Assert.True(a.init(), a.error);
            List<DictionaryEntry> news = a.readMail();
            Assert.Single(news);
            cPopupMessage p = a.getMail((string)news[0].Key, (UInt32)news[0].Value);
            Console.WriteLine(p.Title + "|" + a.lastUnread.From);
            Assert.Equal("Первое", p.Message);
            Assert.Equal("http://mail.example/inbox", p.Href);
            d.Letter(login, "Carol <carol@example.test>", "Второе");
            d.Letter(login, "Dan <dan@example.test>", "Третье");
            Assert.Equal(2, a.readMail().Count);
            Assert.Equal(3, a.messages.Count);
            Assert.Equal("Третье", a.lastUnread.Subject);
            d.Seen(login, 3);
            Assert.Empty(a.readMail());
            Assert.Equal(2, a.messages.Count);
            Assert.Equal("Второе", a.lastUnread.Subject);
        }

        [Fact]
        public void InitFails()
        {
            MailAccount a = Account(d.Port, d.NewLogin(), "wrong");
            Assert.False(a.init());
            Assert.Null(a.client);
            Assert.Equal("Authentication failed.", a.error);
            MailAccount down = Account(Dovecot.FreePort(), d.NewLogin(), Dovecot.Secret);
            Assert.False(down.init());
            Assert.Contains("refused", down.error);
        }
    }
}
