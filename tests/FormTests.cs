/*
 * Drives the reader's windows through xUnit tests the way a user would, against a local MySQL
 * server, a Flow preferences URL and a mail log file. Each test seeds utility_status rows through
 * Sql, opens a FormMain with Open, presses controls with Click and waits for background work with
 * Wait. Wait pumps the message loop so that completion handlers posted to this thread can run.
 * Answer closes the modal boxes a click opens and collects their texts. Mail and error output are
 * checked by reading only what the log files gained after a recorded length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dummyReader.Tests
{
    /// <summary>
    /// Each task of the windows as a user does it, against the stand-ins that stubs/start.sh starts.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Password of the Updater account, used by every connection built here; SetPassword
        /// changes it on the server, and tests type it back into the form's password box to restore
        /// a good connection.
        /// </summary>
        private const string Password = "<db-password>";
        /// <summary>
        /// FileInfo.Length throws when the file does not exist, so this log must exist before any
        /// test reads its length.
        /// </summary>
        private const string MailLog = "/tmp/dummyReader-mail.log";
        /// <summary>
        /// Built the same way as ErrorLog's path, so it names the file the program writes. It may
        /// not exist yet, so callers treat a missing file as length zero.
        /// </summary>
        private static readonly string ErrorLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dummyReader.log");

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public FormTests()
        {
            // The workers' completion handlers come back to this thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Dispose of the previous test leaves exit set, and with it still set, closing a
            // window here would skip the delete question.
            Globals.exit = false;
            // Both databases start empty, so no test mails rows that an earlier test inserted.
            Sql("superticker", "DELETE FROM utility_status");
            Sql("superticker_new", "DELETE FROM utility_status");
        }

        /// <summary>
        /// Sets exit first so each FormMain closes without its delete question, which no timer here
        /// would answer and which would block the run.
        /// </summary>
        public void Dispose()
        {
            Globals.exit = true;
            // The list is a copy, because each closed form leaves OpenForms while it is being
            // enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        [Fact]
        public void ReadNowMailsRedUtilitiesThatAreNewOrChanged()
        {
            // Alpha is red and Bravo is green with a current period. Charlie is green, but both
            // its timestamps lie in the past, and the test expects it mailed with Alpha while
            // Bravo stays out.
            Sql("superticker", "INSERT INTO utility_status VALUES (@p0, @p1, 'R', NOW(), NOW() + INTERVAL 1 HOUR)", "Alpha", "down");
            Sql("superticker", "INSERT INTO utility_status VALUES (@p0, @p1, 'G', NOW(), NOW() + INTERVAL 1 HOUR)", "Bravo", "fine");
            Sql("superticker", "INSERT INTO utility_status VALUES (@p0, @p1, 'G', NOW() - INTERVAL 2 HOUR, NOW() - INTERVAL 1 HOUR)", "Charlie", "late");
            // The empty row is one whose address was typed and then cleared.
            FormMain form = Open("ops@example.com", null);
            // Read Now stays disabled until Play enables the instance.
            Click(form, "radButtonPlayPause");

            string mail = ReadNow(form);
            Assert.Contains("Feed read successfully.", Find(form, "textBoxStatus").Text);
            Assert.Contains("Subject: Agent Status Notification", mail);
            Assert.Contains("To: ops@example.com", mail);
            Assert.Contains("Alpha:down", mail);
            Assert.Contains("Charlie:late", mail);
            Assert.DoesNotContain("Bravo", mail);

            // Changing only Alpha's detail makes it new again. Charlie is unchanged and must not
            // be mailed twice, and a third read with nothing changed sends no mail.
            Sql("superticker", "UPDATE utility_status SET StatusDetail = @p1 WHERE UtilityName = @p0", "Alpha", "still down");
            mail = ReadNow(form);
            Assert.Contains("Alpha:still down", mail);
            Assert.DoesNotContain("Charlie", mail);
            Assert.Equal("", ReadNow(form));

            // Old Flow off: the four-argument query, on the database that holds that function.
            Sql("superticker_new", "INSERT INTO utility_status VALUES (@p0, @p1, 'R', NOW(), NOW())", "Delta", "new flow");
            ((CheckBox)Find(form, "radCheckBoxOldFlow")).Checked = false;
            // The connection test runs after the database name changes, and its message box is
            // answered OK before the read.
            Find(form, "textBoxMysqlDatabase").Text = "superticker_new";
            Answer(() => Click(form, "radButtonTestDBConnect"), OK);
            // radPageRun is a page, not a button, so Click only selects it, which brings Read Now
            // onto the visible page.
            Click(form, "radPageRun");
            Assert.Contains("Delta:new flow", ReadNow(form));
            Assert.Contains("Feed read successfully.", Find(form, "textBoxStatus").Text);
        }

        [Fact]
        public void ReadWithTheDatabaseGoneShowsTheErrorAndLogsIt()
        {
            FormMain form = Open("ops@example.com");
            Click(form, "radButtonPlayPause");
            // Taken before the read, so the assertion below sees only what this test logged.
            long logged = File.Exists(ErrorLogFile) ? new FileInfo(ErrorLogFile).Length : 0;

            SetPassword(Password, "gone");
            // The finally restores the password even when the read fails or times out, because the
            // constructor and every later test connect with the old one.
            try
            {
                ReadNow(form);
            }
            finally
            {
                SetPassword("gone", Password);
            }

            Assert.Contains("Could not connect to database.", Find(form, "textBoxStatus").Text);
            Assert.Contains("Error connecting to the database", File.ReadAllText(ErrorLogFile).Substring((int)logged));
        }

        [Fact]
        public void IntervalSetsTheClockAndATickCountsItDown()
        {
            // With the interval set to five, the clock shows 5:00, and after Play one tick must
            // bring it to 4:59 within Wait's limit.
            FormMain form = Open();
            ((NumericUpDown)Find(form, "numericUpDownDatafeedInterval")).Value = 5;
            Assert.Equal("5:00", Find(form, "textBoxClock").Text);

            Click(form, "radButtonPlayPause");
            Wait(() => Find(form, "textBoxClock").Text == "4:59");
        }

        [Fact]
        public void ReadNowIsOnOnlyWhileTheDatabaseAnswersAndTheInstanceIsEnabled()
        {
            // Read Now needs both an enabled instance and a database that answers. It is off
            // before Play, off after a failed test, on after a good one and off after a second
            // Play.
            FormMain form = Open();
            Control readNow = Find(form, "radButtonReadNow");
            Assert.False(readNow.Enabled);
            Click(form, "radButtonPlayPause");
            Assert.True(readNow.Enabled);

            Find(form, "textBoxMysqlPassword").Text = "wrong";
            Answer(() => Click(form, "radButtonTestDBConnect"), OK);
            Assert.False(readNow.Enabled);

            Find(form, "textBoxMysqlPassword").Text = Password;
            Answer(() => Click(form, "radButtonTestDBConnect"), OK);
            Assert.True(readNow.Enabled);
            Click(form, "radButtonPlayPause");
            Assert.False(readNow.Enabled);
        }

        [Fact]
        public void TestDBConnectSaysWhetherTheDatabaseAnswers()
        {
            FormMain form = Open();
            // Answer returns one text for each message box, so each click here must open exactly
            // one.
            Assert.Equal(new[] { "Successful connection to database." }, Answer(() => Click(form, "radButtonTestDBConnect"), OK));

            Find(form, "textBoxMysqlPassword").Text = "wrong";
            Assert.Equal(new[] { "Could not connect to database." }, Answer(() => Click(form, "radButtonTestDBConnect"), OK));
        }

        [Fact]
        public void GetDBInfoFillsInTheDatabaseFromTheFlowServer()
        {
            // Server, database and port are blanked first, so the assertions pass only if Get DB
            // Info writes them.
            FormMain form = Open();
            Find(form, "textBoxMysqlServer").Text = "";
            Find(form, "textBoxMysqlDatabase").Text = "";
            ((NumericUpDown)Find(form, "numericUpDownMySQLPort")).Value = 1;

            Find(form, "textBoxFlowURL").Text = "localhost:8089/chameleon";
            Assert.Equal(new[] { "Successful connection to database." }, Answer(() => Click(form, "radButtonGetDBInfo"), OK));
            Assert.Equal("localhost", Find(form, "textBoxMysqlServer").Text);
            Assert.Equal("superticker", Find(form, "textBoxMysqlDatabase").Text);
            Assert.Equal(3306, ((NumericUpDown)Find(form, "numericUpDownMySQLPort")).Value);

            Find(form, "textBoxFlowURL").Text = "";
            Assert.Equal(new[] { "Please enter a Flow URL" }, Answer(() => Click(form, "radButtonGetDBInfo"), OK));
            // Port 1 refuses the download. GetPreferences logs the error and returns an empty
            // collection, and the form then reports no attributes.
            Find(form, "textBoxFlowURL").Text = "localhost:1/chameleon";
            Assert.Equal(new[] { "Couldn't get attributes from that url" }, Answer(() => Click(form, "radButtonGetDBInfo"), OK));
        }

        [Fact]
        public void TestEmailReachesEachMailboxWithAnAddress()
        {
            // Of three mailbox rows, the one without an address must be left out, and the other
            // two go into one message.
            FormMain form = Open("ops@example.com", "nobody", "desk@example.com");
            long sent = new FileInfo(MailLog).Length;

            Assert.Equal(new[] { "Success: Email Sent" }, Answer(() => Click(form, "buttonTest"), OK));
            string mail = File.ReadAllText(MailLog).Substring((int)sent);
            Assert.Contains("Subject: Agent Status Email Notifier Test", mail);
            Assert.Contains("To: ops@example.com, desk@example.com", mail);
            Assert.DoesNotContain("nobody", mail);
        }

        [Fact]
        public void ExitSavesTheInstancesWithoutAskingAndTheNextStartRestoresThem()
        {
            // Without the settings file, Load opens no instances, so the only FormMain below is
            // the one created through the menu.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instances.xml"));
            FormInstances main = new FormInstances();
            main.Show();
            // The name dialog is answered by typing and pressing its own OK button, and it adds no
            // text because it is not a message box.
            Answer(() => main.MainMenuStrip.Items["newInstanceToolStripMenuItem"].PerformClick(), dialog =>
            {
                Find(dialog, "radTextBoxInstanceName").Text = "Alpha";
                Click(dialog, "radButtonOK");
            });
            FormMain form = Application.OpenForms.OfType<FormMain>().Single();
            Assert.Equal("Alpha", form.Text);
            Find(form, "textBoxSMTPServer").Text = "mail.example.com";
            ((DataGridView)Find(form, "gridMailbox")).Rows.Add("ops@example.com");
            ((DataGridView)Find(form, "gridMailbox")).Rows.Add();

            // Exit sets Globals.exit before saving every open FormMain, so the following Close
            // must end the window without any message box, and Answer must collect nothing.
            Assert.Empty(Answer(() =>
            {
                main.MainMenuStrip.Items["exitToolStripMenuItem"].PerformClick();
                form.Close();
            }, OK));
            Assert.True(form.IsDisposed);

            // The new main window's Load reads instances.xml and reopens Alpha with its saved SMTP
            // server and mailbox rows.
            new FormInstances().Show();
            form = Application.OpenForms.OfType<FormMain>().Single();
            Assert.Equal("Alpha", form.Text);
            Assert.Equal("mail.example.com", Find(form, "textBoxSMTPServer").Text);
            Assert.Equal("ops@example.com", ((DataGridView)Find(form, "gridMailbox"))[0, 0].Value);

            // Typing into the instance box renames the window.
            Find(form, "textBoxInstance").Text = "Bravo";
            Assert.Equal("Bravo", form.Text);
        }

        [Fact]
        public void ClosingAnInstanceWindowAsksBeforeItDeletes()
        {
            FormMain form = Open();
            // No cancels the close and keeps the form, while Yes lets it close and dispose. The
            // constructor cleared exit, so the question is asked.
            Assert.Equal(new[] { "Are you sure you want to delete this instance?" }, Answer(form.Close, dialog => dialog.DialogResult = DialogResult.No));
            Assert.False(form.IsDisposed);

            Answer(form.Close, dialog => dialog.DialogResult = DialogResult.Yes);
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// An instance window as New Instance opens it, done checking its database, with the mail
        /// stand-in set up and the given mailboxes typed into the grid.
        /// </summary>
        private static FormMain Open(params string[] mailboxes)
        {
            // Setting instance without calling Settings matches what the New Instance menu does.
            FormMain form = new FormMain { instance = "Test" };
            form.Show();
            // Wait pumps messages until the status image appears, which lets the first database
            // check finish before any click.
            Wait(() => ((PictureBox)Find(form, "pictureBoxDBStatus")).Image != null);
            // Each form opened here sends its mail to localhost port 2525, and the tests read the
            // sent mail back from MailLog.
            Find(form, "textBoxSMTPServer").Text = "localhost";
            Find(form, "textBoxSMTPPort").Text = "2525";
            Find(form, "textBoxSMTPUserid").Text = "reader";
            Find(form, "textBoxSMTPPassword").Text = "secret";
            foreach (string mailbox in mailboxes)
                ((DataGridView)Find(form, "gridMailbox")).Rows.Add(mailbox);
            return form;
        }

        /// <summary>
        /// Clicks Read Now and waits for the read to end. Gives what reached the mail stand-in.
        /// </summary>
        private static string ReadNow(FormMain form)
        {
            // Recorded before the click, so only mail from this read is returned, and an empty
            // string means nothing was sent.
            long sent = new FileInfo(MailLog).Length;
            Click(form, "radButtonReadNow");
            // While the read runs, the status ends with Reading Feed. The loop waits until another
            // final line replaces it.
            Wait(() => !Find(form, "textBoxStatus").Text.EndsWith("Reading Feed"));
            return File.ReadAllText(MailLog).Substring((int)sent);
        }

        private static Control Find(Control parent, string name)
        {
            // Searches every nested control. Single throws when the name is missing or appears
            // twice, so a renamed control fails here.
            return parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the named button, or check box or page, as a user does: on its own page.
        /// </summary>
        private static void Click(Control form, string name)
        {
            Control control = Find(form, name);
            // Selects every enclosing tab from the inside out. PerformClick does nothing on a
            // button that cannot be selected, such as one on a hidden tab.
            for (Control page = control; page != null; page = page.Parent)
            {
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            }
            // Pages are not IButtonControl, so for them selecting the tab is the whole click.
            if (control is IButtonControl)
                ((IButtonControl)control).PerformClick();
        }

        private static void OK(Form dialog)
        {
            // Setting DialogResult on a modal form ends its ShowDialog, as pressing OK would.
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs act while a timer answers each modal dialog it opens. Gives the message boxes' texts.
        /// </summary>
        private static List<string> Answer(Action act, Action<Form> answer)
        {
            List<string> texts = new List<string>();
            List<Form> answered = new List<Form>();
            // A WinForms timer ticks through the message loop that ShowDialog runs on this thread.
            // It can therefore reach the dialog while act is still blocked inside it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Each modal form is answered once. The answered list keeps a dialog that is
                    // still closing from being answered again on the next tick.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                    if (dialog == null)
                        return;
                    answered.Add(dialog);
                    // The text comes from a private msgbox_text field. Forms without that field
                    // add nothing.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        texts.Add((string)text.GetValue(dialog));
                    answer(dialog);
                };
                timer.Start();
                // The timer is disposed when act returns, so a dialog that opens afterwards is
                // never answered.
                act();
            }
            return texts;
        }

        private static void Wait(Func<bool> done)
        {
            // Messages are pumped every 20 ms for at most 30 seconds. The final assert makes a
            // timeout fail the test instead of passing silently.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        private static void Sql(string database, string sql, params object[] values)
        {
            using (MySqlConnection conn = new MySqlConnection(Connection(database, Password)))
            {
                conn.Open();
                MySqlCommand command = new MySqlCommand(sql, conn);
                // Values bind in order as @p0, @p1 and so on, so the SQL text must use those
                // names.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The database stops answering the program while Updater's password is not its own.
        /// </summary>
        private static void SetPassword(string password, string newPassword)
        {
            using (MySqlConnection conn = new MySqlConnection(Connection("superticker", password)))
            {
                conn.Open();
                // Without a FOR clause, SET PASSWORD changes the password of the account that is
                // logged in.
                MySqlCommand command = new MySqlCommand("SET PASSWORD = PASSWORD(@p0)", conn);
                command.Parameters.AddWithValue("@p0", newPassword);
                command.ExecuteNonQuery();
            }
            // Pooled connections opened with the old password would otherwise be reused and hide
            // the change.
            MySqlConnection.ClearAllPools();
        }

        private static string Connection(string database, string password)
        {
            // Every connection uses the Updater account on localhost port 3306, and only the
            // password and database vary.
            return string.Format("server=localhost;user id=Updater;password={0};database={1};port=3306", password, database);
        }
    }
}
