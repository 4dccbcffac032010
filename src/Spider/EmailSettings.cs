/*
 * Email settings: SMTP server, an authentication flag and account, sender, recipients, subject and
 * body.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct EmailSettings
    {
        public string SMTPServer;
        public bool RequireAuth;
        public string AccountName;
        public string AccountPassword;
        public string From;
        public string To;
        public string Cc;
        public string Subject;
        public string Body;
    }
}
