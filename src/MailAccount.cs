using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;
using MimeKit;

namespace OutFit
{
    /// <summary>
    /// Почтовая учетная запись IMAP: проверка непрочитанных писем во входящих
    /// </summary>
    public class MailAccount
    {
        public string Server = "";
        public int Port = 143;
        public bool SSL = false;
        public string Login = "";
        public string Address = "";
        /// <summary>
        /// Интервал проверки в тиках popTimer
        /// </summary>
        public int Interval = 60;
        public byte[] EncPassword;
        public string Password
        {
            get { return cProtect.Unprotect(EncPassword); }
            set { EncPassword = cProtect.Protect(value); }
        }
        public string error = "";
        /// <summary>
        /// Подключенный клиент, null - нет соединения
        /// </summary>
        public ImapClient client = null;
        public List<MimeMessage> messages = new List<MimeMessage>();
        public MimeMessage lastUnread = null;
        public int lastCheck = 0;

        // непрочитанные письма прошлой проверки по uid
        private Dictionary<UInt32, MimeMessage> unread = new Dictionary<UInt32, MimeMessage>();

        /// <summary>
        /// Подключается, входит и открывает входящие только для чтения
        /// </summary>
        public bool init()
        {
            client = null;
            ImapClient c = new ImapClient();
            try
            {
                c.Connect(Server, Port, SSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                c.Authenticate(Login, Password);
                c.Inbox.Open(FolderAccess.ReadOnly);
                client = c;
                error = "";
                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                c.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Ищет непрочитанные письма; возвращает (папка, uid) тех, которых не было при прошлой проверке
        /// </summary>
        public List<DictionaryEntry> readMail()
        {
            List<DictionaryEntry> result = new List<DictionaryEntry>();
            try
            {
                IMailFolder inbox = client.Inbox;
                client.NoOp();   // the server tells of letters that came since the last command
                Dictionary<UInt32, MimeMessage> found = new Dictionary<UInt32, MimeMessage>();
                List<MimeMessage> list = new List<MimeMessage>();
                foreach (UniqueId uid in inbox.Search(SearchQuery.NotSeen).OrderBy(u => u.Id))
                {
                    MimeMessage m;
                    if (!unread.TryGetValue(uid.Id, out m))
                    {
                        m = inbox.GetMessage(uid);
                        result.Add(new DictionaryEntry(inbox.FullName, uid.Id));
                    }
                    found[uid.Id] = m;
                    list.Add(m);
                }
                unread = found;
                messages = list;
                lastUnread = list.LastOrDefault();
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return result;
        }

        internal cPopupMessage getMail(string folder, UInt32 uid)
        {
            MimeMessage m;
            if (!unread.TryGetValue(uid, out m))
                m = client.GetFolder(folder).GetMessage(new UniqueId(uid));
            return new cPopupMessage
            {
                Title = m.From.Count > 0 ? m.From.ToString() : cLocalization.resources["<не определён>"],
                Message = m.Subject ?? "",
                Mailbox = Login,
                Href = Address,
                Attachs = m.Attachments.Count()
            };
        }
    }
}
