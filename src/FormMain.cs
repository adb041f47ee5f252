/*
 * Watches a MySQL utility_status table for one named instance and emails a list of mailboxes when
 * utilities in status 'R' appear or their detail changes. Settings come in through Settings before
 * the form loads, Load copies them into the controls, and a background load test sets the database
 * indicator. A one-second timer counts down the interval and, at zero, hands the read to a
 * background worker; its completion handler reports and restarts the countdown. Settings read by
 * the worker sit behind lock-guarded properties, and GetInstance exports the current settings.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net;
using ReaderUtils;
using BLSoft;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using MySql.Data.MySqlClient;

namespace dummyReader
{
    public partial class FormMain : Form
    {
        #region variables

        private const string MYSQL_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Query used when oldFlow is set; it calls CalcUtilityStatus with three arguments, with no
        /// current-time argument.
        /// </summary>
        private const string QUERY_OLD = "SELECT s.UtilityName, s.StatusDetail FROM utility_status s WHERE CalcUtilityStatus(s.Status, s.StatusTime, s.NextRunTime) = 'R' ORDER BY s.UtilityName";
        /// <summary>
        /// Query used when oldFlow is clear; it passes NOW() as a fourth argument and compares
        /// against a utf8mb4 literal 'R'. Both queries return name then detail, which ReadFeed
        /// reads by column index 0 and 1.
        /// </summary>
        private const string QUERY = "SELECT s.UtilityName, s.StatusDetail FROM utility_status s WHERE CalcUtilityStatus(s.Status, s.StatusTime, s.NextRunTime, NOW())=_utf8mb4'R' ORDER BY s.UtilityName";

        /// <summary>
        /// Set while Load pushes settings into controls, so the change handlers that honour it
        /// neither copy values back nor reset the countdown.
        /// </summary>
        private bool ignoreEvents = false;
        private string instanceName = string.Empty;
        /// <summary>
        /// Holds the form caption from before Load runs.
        /// </summary>
        private string originalInstanceName = string.Empty;

        private string _MySQLServer = "localhost";
        private string _MySQLUserid = "Updater";
        private string _MySQLPassword = "<db-password>";
        private string _DatabaseName = "superticker";
        private int _MySQLPort = 3306;
        private string flowURL = "localhost/chameleon";
        private string mailboxes = string.Empty;
        /// <summary>
        /// Snapshot of grid addresses, filled on the UI thread just before each feed read so the
        /// background worker never touches the grid.
        /// </summary>
        private List<string> mailaddresses = new List<string>();
        private string _smtpServer = string.Empty;
        private string _smtpPort = "25";
        private string _smtpUserid = string.Empty;
        private string _smtpPassword = string.Empty;
        private bool _smtpUseSSL = false;
        private bool _oldFlow = true;

        /// <summary>
        /// This and the following settings properties guard each read and write with locker,
        /// because the background worker reads them while the UI handlers write them.
        /// </summary>
        private string MySQLServer
        {
            get
            {
                
                lock (locker)
                    return _MySQLServer;
            }
            set
            {
                lock (locker)
                    _MySQLServer = value;
               
            }
        }


        private string MySQLUserid
        {
            get
            {
                
                lock (locker)
                    return _MySQLUserid;
            }
            set
            {
                lock (locker)
                    _MySQLUserid = value;
                
            }
        }

        private string MySQLPassword
        {
            get
            {
                
                lock (locker)
                    return _MySQLPassword;
              
            }
            set
            {
                lock (locker)
                    _MySQLPassword = value;
               
            }
        }

        private string DatabaseName
        {
            get
            {
               
                lock (locker)
                    return _DatabaseName;
              
            }
            set
            {
                lock (locker)
                    _DatabaseName = value;
               
            }
        }

        private int MySQLPort
        {
            get
            {
              
                lock (locker)
                    return _MySQLPort;
             
            }
            set
            {
                lock (locker)
                    _MySQLPort = value;
              
            }
        }

        private string smtpServer
        {
            get
            {
               
                lock (locker)
                    return _smtpServer;
               
            }
            set
            {
                lock (locker)
                    _smtpServer = value;
               
            }
        }

        private string smtpPort
        {
            get
            {
                
                lock (locker)
                    return _smtpPort;
               
            }
            set
            {
                lock (locker)
                    _smtpPort = value;
               
            }
        }

        private string smtpUserid
        {
            get
            {

                lock (locker)
                    return _smtpUserid;
      
            }
            set
            {
                lock (locker)
                    _smtpUserid = value;
               
            }
        }

        private string smtpPassword
        {
            get
            {
                
                lock (locker)
                    return _smtpPassword;
                
            }
            set
            {
                lock (locker)
                    _smtpPassword = value;
                
            }
        }

        private bool smtpUseSSL
        {
            get
            {

                lock (locker)
                    return _smtpUseSSL;
                
            }
            set
            {
                lock (locker)
                    _smtpUseSSL = value;
                
            }

        }

        private bool oldFlow
        {
            get
            {

                lock (locker)
                    return _oldFlow;

            }
            set
            {
                lock (locker)
                    _oldFlow = value;

            }

        }
        /// <summary>
        /// Feed interval in minutes; the countdown is clockInterval * 60 seconds.
        /// </summary>
        private int clockInterval = 10;
        /// <summary>
        /// Shared status text: cleared before a read, set by the worker on failure, and read by the
        /// completion handler, where empty means success.
        /// </summary>
        private string errMsg = string.Empty;
        private int _clockSeconds = 300;
        /// <summary>
        /// Seconds left before the next read; setting it also redraws textBoxClock as m:ss, e.g.
        /// 300 shows "5:00" and 65 shows "1:05". It touches a control, so it is set only on the UI
        /// thread.
        /// </summary>
        private int clockSeconds
        {
            get { return _clockSeconds; }
            set 
            { 
                _clockSeconds = value;
                textBoxClock.Text = string.Format("{0}:{1:00}", _clockSeconds/60, _clockSeconds % 60);
            }
        }

        /// <summary>
        /// Whether feed reads are switched on; with dbOK it decides whether the timer and Read Now
        /// run.
        /// </summary>
        private bool enabled = false;
        /// <summary>
        /// Result of the last connection test; set only through ToggleDBStatus.
        /// </summary>
        private bool dbOK = false;

        /// <summary>
        /// dbConn and dbCommand serve the background feed read, while the GUI pair serves the
        /// startup and button connection tests, so the two paths keep separate connections.
        /// </summary>
        private MySqlConnection dbConn = null;
        private MySqlConnection dbConnGUI = null;
        private MySqlCommand dbCommand = null;
        private MySqlCommand dbCommandGUI = null;

        private readonly object locker = new object();

        /// <summary>
        /// Utility name to status detail from the previous read, compared against each new read to
        /// decide what to email.
        /// </summary>
        private Dictionary<string, string> reds = new Dictionary<string, string>();

        #endregion variables

        #region Constructor

        public FormMain()
        {
            InitializeComponent();
        }

        #endregion constructor

        /// <summary>
        /// Precondition: clockInterval and MySQLPort must lie within their NumericUpDown ranges
        /// (minimum 1 for the interval, 0 to 65535 for the port), or assigning Value throws.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            originalInstanceName = this.Text;
            ignoreEvents = true;

            // Starts the countdown at the full interval, e.g. 10 minutes gives 600 seconds.
            clockSeconds = clockInterval * 60;
            numericUpDownDatafeedInterval.Value = clockInterval;
            textBoxSMTPServer.Text = smtpServer;
            textBoxSMTPPort.Text = smtpPort;
            textBoxSMTPUserid.Text = smtpUserid;
            textBoxSMTPPassword.Text = smtpPassword;
            checkBoxSMTPUseSSL.Checked = smtpUseSSL;
            radCheckBoxOldFlow.Checked = oldFlow;
            numericUpDownMySQLPort.Value = MySQLPort;

            ignoreEvents = false;

            dbConn = new MySqlConnection();
            dbCommand = new MySqlCommand();

            dbConnGUI = new MySqlConnection();
            dbCommandGUI = new MySqlCommand();

            // The MySQL text boxes have no change handlers, so they can be filled after
            // ignoreEvents is cleared; their text reaches the settings only through the Test DB
            // Connect handler.
            textBoxMysqlServer.Text = MySQLServer;
            textBoxMysqlDatabase.Text = DatabaseName;
            textBoxMysqlUserid.Text = MySQLUserid;
            textBoxMysqlPassword.Text = MySQLPassword;
            textBoxFlowURL.Text = flowURL;

            // Tests the database off the UI thread; the completion handler sets the indicator and
            // applies the saved enabled state.
            bgWorkerLoading.RunWorkerAsync();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
   
        }

        /// <summary>
        /// Builds an Instance from the current settings; mailboxes come from the grid through
        /// WriteMailboxes, which also overwrites the mailboxes field.
        /// </summary>
        public Instance GetInstance()
        {
            Instance instance = new Instance();

            instance.name = instanceName;
            instance.MySQLServer = MySQLServer;
            instance.MySQLUserid = MySQLUserid;
            instance.MySQLPassword = MySQLPassword;
            instance.MySQLPort = MySQLPort;
            instance.DatabaseName = DatabaseName;
            instance.clockInterval = clockInterval;
            instance.enabled = enabled;
            instance.flowURL = flowURL;
            instance.smtpServer = smtpServer;
            instance.smtpPort = smtpPort;
            instance.smtpUserid = smtpUserid;
            instance.smtpPassword = smtpPassword;
            instance.smtpUseSSL = smtpUseSSL;
            instance.mailboxes = WriteMailboxes();
            instance.oldFlow = oldFlow;

            return instance;
        }

        /// <summary>
        /// Applies a stored Instance to the fields only; the SMTP, MySQL, port and interval
        /// controls are filled later by Load, so this must run before the form loads for them to
        /// show these values. The instance name and mailbox grid update at once, and enabled takes
        /// effect when the startup test completes.
        /// </summary>
        public void Settings(Instance instance)
        {
            this.instance = instance.name;
            this.MySQLServer = instance.MySQLServer;
            this.MySQLUserid = instance.MySQLUserid;
            this.MySQLPassword = instance.MySQLPassword;
            this.MySQLPort = instance.MySQLPort;
            this.DatabaseName = instance.DatabaseName;
            this.clockInterval = instance.clockInterval;
            this.enabled = instance.enabled;
            this.flowURL = instance.flowURL;
            this.smtpServer = instance.smtpServer;
            this.smtpPort = instance.smtpPort;
            this.smtpUserid = instance.smtpUserid;
            this.smtpPassword = instance.smtpPassword;
            this.smtpUseSSL = instance.smtpUseSSL;
            this.mailboxes = instance.mailboxes;
            this.oldFlow = instance.oldFlow;

            // Appends rows to the grid without clearing it, so applying settings twice duplicates
            // addresses.
            ReadMailboxes();
        }


        public string instance
        {
            set
            {
                // Assigns one name to instanceName, the caption and the instance text box; the
                // text box change then fires textBoxInstance_TextChanged, which writes the same
                // value again.
                textBoxInstance.Text = this.Text = instanceName = value;
            }
        }
        /// <summary>
        /// Rebuilds dbConn from the current settings on each call, so a changed server or port
        /// takes effect on the next read; dbCommand is repointed at the new connection. Connect
        /// Timeout is 30 seconds and Default Command Timeout 60 seconds.
        /// </summary>
        private void DBInit()
        {
            string connectionString = string.Format("data source={0};user id={1};password={2};database={3};port={4};Connect Timeout=30;Default Command Timeout=60;CharSet=utf8mb4",
                MySQLServer, MySQLUserid, MySQLPassword, DatabaseName, MySQLPort);

            dbConn = new MySqlConnection(connectionString);
            dbCommand.CommandType = CommandType.Text;
            dbCommand.Connection = dbConn;
        }

        /// <summary>
        /// Opens dbConn only if it is not already open; any failure is logged with the instance
        /// name and reported as false instead of thrown.
        /// </summary>
        private bool DBConnect()
        {
            try
            {
                if (dbConn.State != ConnectionState.Open)
                    dbConn.Open();
            }
            catch (Exception err)
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: Error connecting to the database: {1}", instanceName, err.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes dbConn, logging and returning false if Close throws.
        /// </summary>
        public bool DBDisconnect()
        {
            try
            {
                dbConn.Close();
            }
            catch (Exception err)
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: Error disconnecting to the database: {1}", instanceName, err.Message));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same as DBInit but for the GUI connection and command used by the connection tests.
        /// </summary>
        private void DBInitGUI()
        {
            string connectionString = string.Format("data source={0};user id={1};password={2};database={3};port={4};Connect Timeout=30;Default Command Timeout=60;CharSet=utf8mb4",
                MySQLServer, MySQLUserid, MySQLPassword, DatabaseName, MySQLPort);

            dbConnGUI = new MySqlConnection(connectionString);
            dbCommandGUI.CommandType = CommandType.Text;
            dbCommandGUI.Connection = dbConnGUI;
        }

        /// <summary>
        /// GUI counterpart of DBConnect with the same open-only-if-needed and log-on-failure
        /// behaviour.
        /// </summary>
        private bool DBConnectGUI()
        {
            try
            {
                if (dbConnGUI.State != ConnectionState.Open)
                    dbConnGUI.Open();
            }
            catch (Exception err)
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: Error connecting to the database: {1}", instanceName, err.Message));
                return false;
            }

            return true;
        }

        public bool DBDisconnectGUI()
        {
            try
            {
                dbConnGUI.Close();
            }
            catch (Exception err)
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: Error disconnecting to the database: {1}", instanceName, err.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Records whether reads are on and shows image 3 on Play/Pause when on, image 0 when off.
        /// </summary>
        private void ToggleEnabledStatus(bool ok)
        {
            enabled = ok;
            if (ok)
            {
                radButtonPlayPause.ImageIndex = 3;
            }
            else
            {
                radButtonPlayPause.ImageIndex = 0;
            }
            // The timer and Read Now run only when the database test passed and reads are enabled;
            // ToggleDBStatus applies the same rule so either change keeps them in step.
            timerDatafeed.Enabled = radButtonReadNow.Enabled = dbOK && enabled;
        }

        /// <summary>
        /// Records the connection test result and shows status image 0 on success, image 1 on
        /// failure.
        /// </summary>
        private void ToggleDBStatus(bool ok)
        {
            dbOK = ok;
            if (ok)
            {
                pictureBoxDBStatus.Image = imageListStatus.Images[0];
            }
            else
            {
                pictureBoxDBStatus.Image = imageListStatus.Images[1];
            }
            timerDatafeed.Enabled = radButtonReadNow.Enabled = dbOK && enabled;
        }

        /// <summary>
        /// Fills the grid from the pipe-separated mailboxes string, e.g. "a@x|bad||b@y" adds two
        /// rows, a@x and b@y; empty pieces and pieces without '@' are dropped.
        /// </summary>
        private void ReadMailboxes()
        {
            var boxes = mailboxes.Split('|');
            foreach (string str in boxes)
            {
                if (str.Length == 0 || !str.Contains("@"))
                    continue;

                int index = gridMailbox.Rows.Add();
                gridMailbox[0, index].Value = str;
            }
        }

        /// <summary>
        /// Joins the grid addresses with '|', keeps the result in mailboxes and returns it. Blank
        /// cells and text without '@' are skipped; e.g. rows a@x, blank, b@y build "a@x|b@y|", and
        /// the trailing pipe is cut to give "a@x|b@y". No valid rows gives an empty string.
        /// </summary>
        private string WriteMailboxes()
        {
            mailboxes = string.Empty;

            // Stops one short of Rows.Count to leave out the grid's last row, the blank new-entry
            // row when adding rows is allowed.
            for (int i = 0; i < gridMailbox.Rows.Count-1; i++)
            {
                if (Convert.ToString(gridMailbox[0, i].Value).Length == 0)
                    continue;

                string address = (string)gridMailbox[0, i].Value;
                if (!address.Contains("@"))
                    continue;

                mailboxes += address + "|";
            }

            if (mailboxes.Length > 0)
                return mailboxes.Substring(0, mailboxes.Length - 1);
            else
                return mailboxes;
        }

        /// <summary>
        /// Runs on the UI thread, so the form stalls while the connection attempt runs (up to the
        /// 30-second connect timeout).
        /// </summary>
        private void buttonTestDBConnect_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // This is the step that copies the MySQL text boxes into the settings used by later
            // feed reads.
            MySQLServer = textBoxMysqlServer.Text;
            DatabaseName = textBoxMysqlDatabase.Text;
            MySQLUserid = textBoxMysqlUserid.Text;
            MySQLPort = (int)numericUpDownMySQLPort.Value;
            MySQLPassword = textBoxMysqlPassword.Text;

            DBInitGUI();
            if (!DBConnectGUI())
            {
                ToggleDBStatus(false);
                MessageBox.Show("Could not connect to database.");
            }
            else
            {
                ToggleDBStatus(true);
                MessageBox.Show("Successful connection to database.");
                // A successful test closes the connection again; it only proves the settings work.
                DBDisconnectGUI();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs once a second (the designer sets a 1000 ms interval) while reads are allowed.
        /// </summary>
        private void timerDatafeed_Tick(object sender, EventArgs e)
        {
            clockSeconds--;
            if (clockSeconds == 0)
            {
                //need to read the database now
                timerDatafeed.Stop();
                // Both buttons stay disabled until the worker's completion handler decides whether
                // to restart.
                radButtonPlayPause.Enabled = radButtonReadNow.Enabled = false;
                errMsg = "Reading Feed";
                textBoxStatus.Text = string.Format("{0}  {1}", DateTime.Now.ToLongTimeString(), errMsg);
                // Cleared before the worker starts so any text in it afterwards comes from this
                // read.
                errMsg = string.Empty;

                // Collected with the same rules as WriteMailboxes: blank cells and text without
                // '@' are skipped.
                mailaddresses.Clear();
                for (int i = 0; i < gridMailbox.Rows.Count-1; i++)
                {
                    if (Convert.ToString(gridMailbox[0, i].Value).Length == 0)
                        continue;

                    string address = (string)gridMailbox[0, i].Value;
                    if (!address.Contains("@"))
                        continue;

                    mailaddresses.Add(address);
                }

                bgWorkerDatafeed.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes, so it may update controls and restart
        /// the timer.
        /// </summary>
        private void backgroundWorkerDatafeed_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Empty errMsg means the read succeeded; otherwise the message is logged with the
            // instance name before being shown.
            if(errMsg.Length == 0)
                errMsg = "Feed read successfully.";
            else
            {
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: {1}", instanceName, errMsg));
            }

            textBoxStatus.Text = string.Format("{0}  {1}", DateTime.Now.ToLongTimeString(), errMsg);
            // Resets the countdown to the full interval whether or not the read succeeded.
            clockSeconds = clockInterval * 60;

            // Timer and buttons come back only if the database is still marked reachable and reads
            // are still enabled.
            if (dbOK && enabled)
            {
                timerDatafeed.Start();
                radButtonPlayPause.Enabled = radButtonReadNow.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread; it reports through errMsg because the completion handler reads
        /// that field.
        /// </summary>
        private void backgroundWorkerDatafeed_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Builds a new connection from the current settings for each read, then closes it at
            // the end.
            DBInit();
            if (!DBConnect())
            {
                errMsg = "Could not connect to database.";
                return;
            }

            try
            {
                ReadFeed();
            }
            catch (Exception err)
            {
                errMsg = err.Message;
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: {1}", instanceName, err.Message));
            }

            DBDisconnect();
        }

        private void ReadFeed()
        {
            //loop through table and find anything with a status detail of R
            //send a message listing them.

            //store them in reds
            //next time we read the feed
            //loop through the new reds
            //compare with the old reds
            //if there's any new ones or the status detail has changed
            //add them to the message

            Dictionary<string, string> data = new Dictionary<string, string>();
            string message;

            try
            {
                // Picks the query by oldFlow; the two differ in how CalcUtilityStatus is called.
                dbCommand.CommandText = oldFlow ? QUERY_OLD : QUERY;
                using (MySqlDataReader dr = dbCommand.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            string utilityName = dr.GetString(0);
                            string statusDetail = dr.GetString(1);

                            // If a utility name repeats, the first row's detail is kept.
                            if (!data.ContainsKey(utilityName))
                                data.Add(utilityName, statusDetail);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // A failed query leaves data empty, so no email is sent for this read.
                errMsg = err.Message;
                ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: {1}", instanceName, err.Message));
            }

            message = string.Empty;
            if (data.Count > 0)
            {
                foreach (KeyValuePair<string, string> pair in data)
                {
                    // A name is reported if it was not in the last read or its detail changed;
                    // e.g. previous {A:x} and current {A:x, B:y} produce "B:y\r\n", while current
                    // {A:z} produces "A:z\r\n". Names that drop out are not reported.
                    if (!reds.ContainsKey(pair.Key))
                        message += string.Format("{0}:{1}\r\n", pair.Key, pair.Value);
                    else
                        if (reds[pair.Key] != pair.Value)
                            message += string.Format("{0}:{1}\r\n", pair.Key, pair.Value);
                }
            }

            // The previous set is replaced even when the query failed and data is empty, so every
            // red found on the next successful read counts as new.
            reds = data;

            if (message.Length > 0)
            {
                // Sends to the snapshot taken in the timer tick; errors are logged instead of
                // shown because showMessage is false.
                SendEmail(mailaddresses, "Agent Status Notification", message, false);
            }
        }

        /// <summary>
        /// Sets the countdown to 1 and calls the tick directly, whose decrement reaches 0 and
        /// starts a read at once.
        /// </summary>
        private void buttonReadNow_Click(object sender, EventArgs e)
        {
            clockSeconds = 1;
            timerDatafeed_Tick(null, null);
        }

        /// <summary>
        /// Runs off the UI thread at startup; the outcome is judged afterwards from the connection
        /// state.
        /// </summary>
        private void bgWorkerLoading_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DBInitGUI();
            DBConnectGUI();
        }

        /// <summary>
        /// An open connection marks the database good and is closed again; anything else marks it
        /// bad.
        /// </summary>
        private void bgWorkerLoading_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (dbConnGUI.State == System.Data.ConnectionState.Open)
            {
                ToggleDBStatus(true);
                DBDisconnectGUI();
            }
            else
            {
                ToggleDBStatus(false);
            }

            // Reapplies the enabled flag loaded by Settings, which also updates the Play/Pause
            // image and timer.
            ToggleEnabledStatus(enabled);
        }

        /// <summary>
        /// A new interval restarts the countdown, e.g. 5 minutes sets it to 300 seconds and shows
        /// "5:00".
        /// </summary>
        private void numericUpDownDatafeedInterval_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            clockInterval = (int)numericUpDownDatafeedInterval.Value;
            clockSeconds = clockInterval * 60;

        }

        /// <summary>
        /// Has no ignoreEvents check, so any edit immediately renames the instance and the caption.
        /// </summary>
        private void textBoxInstance_TextChanged(object sender, EventArgs e)
        {
            instanceName = this.Text = textBoxInstance.Text;
        }

        /// <summary>
        /// Reads database location, name and port from the Flow preferences at the given URL and
        /// fills the MySQL fields; all three must be present and the port must parse as an integer,
        /// or a message is shown and nothing changes.
        /// </summary>
        private void radButtonGetDBInfo_Click(object sender, EventArgs e)
        {
            if (textBoxFlowURL.Text.Length == 0)
            {
                MessageBox.Show("Please enter a Flow URL");
                return;
            }

            flowURL = textBoxFlowURL.Text;

            FlowConnect fc = new FlowConnect(flowURL);
            if (fc != null)
            {
                ICollection<FlowPreferenceItem> prefs = fc.GetPreferences();

                // The settings change only when the PerformClick below runs the test handler,
                // which copies the text boxes into them.
                string server = prefs.GetValue("DBLocation");
                string databaseName = prefs.GetValue("DBName");
                int port = 3306;
                string portString = prefs.GetValue("DBPort");

                if (server.Length > 0 && databaseName.Length > 0 && int.TryParse(portString, out port))
                {
                    textBoxMysqlServer.Text = server;
                    textBoxMysqlDatabase.Text = databaseName;
                    // A port outside 0 to 65535 makes this assignment throw. Setting it also fires
                    // numericUpDownMySQLPort_ValueChanged, which copies the port into MySQLPort
                    // before the test runs.
                    numericUpDownMySQLPort.Value = port;
                    radButtonTestDBConnect.PerformClick();
                }
                else
                    MessageBox.Show("Couldn't get attributes from that url");
            }
            else
                MessageBox.Show("Couldn't get attributes from that url");
        }

        /// <summary>
        /// Sends a test message to the grid addresses and shows the outcome in a message box.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // A local list, separate from the mailaddresses field used by the feed read.
                List<string> mailaddresses = new List<string>();
                for (int i = 0; i < gridMailbox.Rows.Count-1; i++)
                {
                    if (Convert.ToString(gridMailbox[0, i].Value).Length == 0)
                        continue;

                    string address = (string)gridMailbox[0, i].Value;
                    if (!address.Contains("@"))
                        continue;

                    mailaddresses.Add(address);
                }

                SendEmail(mailaddresses, "Agent Status Email Notifier Test", "This is just a test", true);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends one message to all given addresses using the current SMTP settings. showMessage
        /// chooses whether the outcome is shown in a message box or an error is written to the log.
        /// </summary>
        private void SendEmail(List<string> mailboxes, string subject, string body, bool showMessage)
        {
            try
            {
                // An empty list returns without sending and without any success message.
                if (mailboxes.Count == 0)
                    return;

                MailMessage mail = new MailMessage();
                mail.From = new MailAddress("info@notifier.example");

                foreach(string address in mailboxes)
                {
                    mail.To.Add(address);
                }
                
                mail.Subject = subject;
                mail.Body = body;

                SmtpClient smtp = new SmtpClient(smtpServer);

                // TryParse overwrites port, so 587 is never used; when smtpPort does not parse,
                // Port is left at the SmtpClient default, e.g. "25" sets port 25, "abc" leaves the
                // default.
                int port = 587;
                if (int.TryParse(smtpPort, out port))
                {
                    smtp.Port = port;
                }

                // Explicit credentials are used only when both user id and password are non-empty;
                // otherwise the default credentials are sent.
                if (smtpUserid.Length > 0 && smtpPassword.Length > 0)
                    smtp.Credentials = new NetworkCredential(smtpUserid, smtpPassword);
                else
                    smtp.UseDefaultCredentials = true;

                smtp.EnableSsl = smtpUseSSL;
                // Disposes the message and client after the send, whether it succeeds or throws.
                using (mail)
                using (smtp)
                    smtp.Send(mail);
                if (showMessage)
                {
                    MessageBox.Show("Success: Email Sent");
                }
            }
            catch (Exception err)
            {
                // Any failure, including an address the MailAddressCollection rejects, ends up
                // here.
                if (showMessage)
                {
                    MessageBox.Show("Error: " + err.Message);
                }
                else
                {
                    ErrorLog.Log("Error: " + err.Message);
                }
            }
        }

        /// <summary>
        /// This and the following SMTP handlers copy each edit straight into its locked setting,
        /// except while Load fills the controls.
        /// </summary>
        private void textBoxSMTPServer_TextChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            smtpServer = textBoxSMTPServer.Text;
        }

        private void textBoxSMTPPort_TextChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            smtpPort = textBoxSMTPPort.Text;
        }

        private void textBoxSMTPUserid_TextChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            smtpUserid = textBoxSMTPUserid.Text;
        }

        private void textBoxSMTPPassword_TextChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            smtpPassword = textBoxSMTPPassword.Text;
        }

        private void checkBoxSMTPUseSSL_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            smtpUseSSL = checkBoxSMTPUseSSL.Checked;
        }

        /// <summary>
        /// Changes which query the next feed read uses.
        /// </summary>
        private void radCheckBoxOldFlow_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (ignoreEvents)
                return;

            oldFlow = radCheckBoxOldFlow.Checked;
        }

        /// <summary>
        /// Keeps MySQLPort in step with the control; the other MySQL fields change only through the
        /// Test DB Connect handler.
        /// </summary>
        private void numericUpDownMySQLPort_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
                return;

            MySQLPort = (int)numericUpDownMySQLPort.Value;
        }

        /// <summary>
        /// Unless Globals.exit is set, closing this form asks to delete the instance, and answering
        /// No cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Globals.exit)
                return;
            if (MessageBox.Show("Are you sure you want to delete this instance?", "Delete Instance", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Flips reads on or off; the timer runs only if the database status is also good.
        /// </summary>
        private void radButtonPlayPause_Click(object sender, EventArgs e)
        {
            ToggleEnabledStatus(!enabled);
        }
    }
}
