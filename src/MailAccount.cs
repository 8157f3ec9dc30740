using System;
using System.Collections;
using System.Collections.Generic;
using MailKit.Net.Imap;
using MimeKit;

namespace OutFit
{
    // SKELETON: to be written (issue 2, gap 4)
    public class MailAccount
    {
        public string Server = "";
        public int Port = 143;
        public bool SSL = false;
        public string Login = "";
        public string Address = "";
        public int Interval = 60;
        public byte[] EncPassword;
        public string Password { get { return ""; } set { } }
        public string error = "";
        public ImapClient client = null;
        public List<MimeMessage> messages = new List<MimeMessage>();
        public MimeMessage lastUnread = null;
        public int lastCheck = 0;
        public bool init() { return false; }
        public List<DictionaryEntry> readMail() { return new List<DictionaryEntry>(); }
        internal cPopupMessage getMail(string folder, UInt32 uid) { return null; }
    }
}
