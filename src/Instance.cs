namespace dummyReader
{
    /// <summary>
    /// The settings of one reader instance, as FormMain.GetInstance gives them and
    /// FormMain.Settings takes them. The main window saves them with XmlSerializer.
    /// </summary>
    public class Instance
    {
        public string name;
        public string MySQLServer;
        public string MySQLUserid;
        public string MySQLPassword;
        public int MySQLPort;
        public string DatabaseName;
        public int clockInterval;
        public bool enabled;
        public string flowURL;
        public string smtpServer;
        public string smtpPort;
        public string smtpUserid;
        public string smtpPassword;
        public bool smtpUseSSL;
        public string mailboxes;
        public bool oldFlow;
    }
}
