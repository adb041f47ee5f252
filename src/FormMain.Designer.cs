namespace dummyReader
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.radPageRun = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInstance = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownDatafeedInterval = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxClock = new System.Windows.Forms.TextBox();
            this.radButtonPlayPause = new Telerik.WinControls.UI.RadButton();
            this.imageListControls = new System.Windows.Forms.ImageList(this.components);
            this.radButtonReadNow = new Telerik.WinControls.UI.RadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxDBStatus = new System.Windows.Forms.PictureBox();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.radPageSetup = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFlowURL = new System.Windows.Forms.TextBox();
            this.radButtonGetDBInfo = new Telerik.WinControls.UI.RadButton();
            this.radCheckBoxOldFlow = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMysqlServer = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxMysqlDatabase = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxMysqlUserid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxMysqlPassword = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownMySQLPort = new System.Windows.Forms.NumericUpDown();
            this.radButtonTestDBConnect = new Telerik.WinControls.UI.RadButton();
            this.radPageMailboxes = new Telerik.WinControls.UI.RadPageViewPage();
            this.gridMailbox = new System.Windows.Forms.DataGridView();
            this.ColumnMailbox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonTest = new System.Windows.Forms.Button();
            this.radPageSMTP = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSMTPServer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSMTPPort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxSMTPUserid = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSMTPPassword = new System.Windows.Forms.TextBox();
            this.checkBoxSMTPUseSSL = new System.Windows.Forms.CheckBox();
            this.timerDatafeed = new System.Windows.Forms.Timer(this.components);
            this.bgWorkerDatafeed = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerLoading = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDatafeedInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonPlayPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonReadNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDBStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonGetDBInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxOldFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMySQLPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonTestDBConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMailbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // radPageViewMain
            // 
            this.radPageViewMain.Controls.Add(this.radPageRun);
            this.radPageViewMain.Controls.Add(this.radPageSetup);
            this.radPageViewMain.Controls.Add(this.radPageMailboxes);
            this.radPageViewMain.Controls.Add(this.radPageSMTP);
            this.radPageViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageViewMain.Name = "radPageViewMain";
            // 
            // radPageRun
            // 
            this.radPageRun.Controls.Add(this.groupBox5);
            this.radPageRun.Controls.Add(this.groupBox1);
            this.radPageRun.Name = "radPageRun";
            this.radPageRun.Text = "Run";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.textBoxInstance);
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(430, 50);
            this.groupBox5.Text = "Instance";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // textBoxInstance
            // 
            this.textBoxInstance.Location = new System.Drawing.Point(120, 19);
            this.textBoxInstance.Name = "textBoxInstance";
            this.textBoxInstance.Size = new System.Drawing.Size(200, 20);
            this.textBoxInstance.TextChanged += new System.EventHandler(this.textBoxInstance_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.numericUpDownDatafeedInterval);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.textBoxClock);
            this.groupBox1.Controls.Add(this.radButtonPlayPause);
            this.groupBox1.Controls.Add(this.radButtonReadNow);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pictureBoxDBStatus);
            this.groupBox1.Controls.Add(this.textBoxStatus);
            this.groupBox1.Location = new System.Drawing.Point(8, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 150);
            this.groupBox1.Text = "Data Feed";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.Text = "Interval (minutes)";
            // 
            // numericUpDownDatafeedInterval
            // 
            this.numericUpDownDatafeedInterval.Location = new System.Drawing.Point(120, 23);
            this.numericUpDownDatafeedInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDatafeedInterval.Name = "numericUpDownDatafeedInterval";
            this.numericUpDownDatafeedInterval.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownDatafeedInterval.ValueChanged += new System.EventHandler(this.numericUpDownDatafeedInterval_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 55);
            this.label16.Name = "label16";
            this.label16.Text = "Next read in";
            // 
            // textBoxClock
            // 
            this.textBoxClock.Location = new System.Drawing.Point(120, 52);
            this.textBoxClock.Name = "textBoxClock";
            this.textBoxClock.ReadOnly = true;
            this.textBoxClock.Size = new System.Drawing.Size(60, 20);
            // 
            // radButtonPlayPause
            // 
            this.radButtonPlayPause.ImageIndex = 0;
            this.radButtonPlayPause.ImageList = this.imageListControls;
            this.radButtonPlayPause.Location = new System.Drawing.Point(200, 20);
            this.radButtonPlayPause.Name = "radButtonPlayPause";
            this.radButtonPlayPause.Size = new System.Drawing.Size(40, 40);
            this.toolTip.SetToolTip(this.radButtonPlayPause, "Play/Pause");
            this.radButtonPlayPause.Click += new System.EventHandler(this.radButtonPlayPause_Click);
            // 
            // imageListControls
            // 
            this.imageListControls.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListControls.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListControls.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListControls.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // radButtonReadNow
            // 
            this.radButtonReadNow.Location = new System.Drawing.Point(250, 20);
            this.radButtonReadNow.Name = "radButtonReadNow";
            this.radButtonReadNow.Size = new System.Drawing.Size(90, 40);
            this.radButtonReadNow.Text = "Read Now";
            this.radButtonReadNow.Click += new System.EventHandler(this.buttonReadNow_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 85);
            this.label10.Name = "label10";
            this.label10.Text = "Database";
            // 
            // pictureBoxDBStatus
            // 
            this.pictureBoxDBStatus.Location = new System.Drawing.Point(120, 82);
            this.pictureBoxDBStatus.Name = "pictureBoxDBStatus";
            this.pictureBoxDBStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // imageListStatus
            // 
            this.imageListStatus.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListStatus.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(10, 115);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new System.Drawing.Size(410, 20);
            // 
            // radPageSetup
            // 
            this.radPageSetup.Controls.Add(this.radGroupBox1);
            this.radPageSetup.Controls.Add(this.groupBox3);
            this.radPageSetup.Name = "radPageSetup";
            this.radPageSetup.Text = "Setup";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.label2);
            this.radGroupBox1.Controls.Add(this.textBoxFlowURL);
            this.radGroupBox1.Controls.Add(this.radButtonGetDBInfo);
            this.radGroupBox1.Controls.Add(this.radCheckBoxOldFlow);
            this.radGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(430, 75);
            this.radGroupBox1.Text = "Flow";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Text = "Flow URL";
            // 
            // textBoxFlowURL
            // 
            this.textBoxFlowURL.Location = new System.Drawing.Point(80, 22);
            this.textBoxFlowURL.Name = "textBoxFlowURL";
            this.textBoxFlowURL.Size = new System.Drawing.Size(220, 20);
            // 
            // radButtonGetDBInfo
            // 
            this.radButtonGetDBInfo.Location = new System.Drawing.Point(310, 20);
            this.radButtonGetDBInfo.Name = "radButtonGetDBInfo";
            this.radButtonGetDBInfo.Size = new System.Drawing.Size(110, 24);
            this.radButtonGetDBInfo.Text = "Get DB Info";
            this.radButtonGetDBInfo.Click += new System.EventHandler(this.radButtonGetDBInfo_Click);
            // 
            // radCheckBoxOldFlow
            // 
            this.radCheckBoxOldFlow.Location = new System.Drawing.Point(80, 48);
            this.radCheckBoxOldFlow.Name = "radCheckBoxOldFlow";
            this.radCheckBoxOldFlow.Size = new System.Drawing.Size(100, 20);
            this.radCheckBoxOldFlow.Text = "Old Flow";
            this.radCheckBoxOldFlow.ToggleStateChanged += new System.EventHandler<Telerik.WinControls.UI.StateChangedEventArgs>(this.radCheckBoxOldFlow_ToggleStateChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBoxMysqlServer);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxMysqlDatabase);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxMysqlUserid);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBoxMysqlPassword);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.numericUpDownMySQLPort);
            this.groupBox3.Controls.Add(this.radButtonTestDBConnect);
            this.groupBox3.Location = new System.Drawing.Point(8, 89);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 155);
            this.groupBox3.Text = "MySQL";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Text = "Server";
            // 
            // textBoxMysqlServer
            // 
            this.textBoxMysqlServer.Location = new System.Drawing.Point(80, 22);
            this.textBoxMysqlServer.Name = "textBoxMysqlServer";
            this.textBoxMysqlServer.Size = new System.Drawing.Size(200, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 50);
            this.label8.Name = "label8";
            this.label8.Text = "Database";
            // 
            // textBoxMysqlDatabase
            // 
            this.textBoxMysqlDatabase.Location = new System.Drawing.Point(80, 47);
            this.textBoxMysqlDatabase.Name = "textBoxMysqlDatabase";
            this.textBoxMysqlDatabase.Size = new System.Drawing.Size(200, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 75);
            this.label6.Name = "label6";
            this.label6.Text = "User Id";
            // 
            // textBoxMysqlUserid
            // 
            this.textBoxMysqlUserid.Location = new System.Drawing.Point(80, 72);
            this.textBoxMysqlUserid.Name = "textBoxMysqlUserid";
            this.textBoxMysqlUserid.Size = new System.Drawing.Size(200, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 100);
            this.label7.Name = "label7";
            this.label7.Text = "Password";
            // 
            // textBoxMysqlPassword
            // 
            this.textBoxMysqlPassword.Location = new System.Drawing.Point(80, 97);
            this.textBoxMysqlPassword.Name = "textBoxMysqlPassword";
            this.textBoxMysqlPassword.PasswordChar = '*';
            this.textBoxMysqlPassword.Size = new System.Drawing.Size(200, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 125);
            this.label12.Name = "label12";
            this.label12.Text = "Port";
            // 
            // numericUpDownMySQLPort
            // 
            this.numericUpDownMySQLPort.Location = new System.Drawing.Point(80, 122);
            this.numericUpDownMySQLPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMySQLPort.Name = "numericUpDownMySQLPort";
            this.numericUpDownMySQLPort.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMySQLPort.ValueChanged += new System.EventHandler(this.numericUpDownMySQLPort_ValueChanged);
            // 
            // radButtonTestDBConnect
            // 
            this.radButtonTestDBConnect.Location = new System.Drawing.Point(300, 120);
            this.radButtonTestDBConnect.Name = "radButtonTestDBConnect";
            this.radButtonTestDBConnect.Size = new System.Drawing.Size(120, 24);
            this.radButtonTestDBConnect.Text = "Test DB Connect";
            this.radButtonTestDBConnect.Click += new System.EventHandler(this.buttonTestDBConnect_Click);
            // 
            // radPageMailboxes
            // 
            this.radPageMailboxes.Controls.Add(this.gridMailbox);
            this.radPageMailboxes.Controls.Add(this.buttonTest);
            this.radPageMailboxes.Name = "radPageMailboxes";
            this.radPageMailboxes.Text = "Mailboxes";
            // 
            // gridMailbox
            // 
            this.gridMailbox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMailbox});
            this.gridMailbox.Location = new System.Drawing.Point(8, 8);
            this.gridMailbox.Name = "gridMailbox";
            this.gridMailbox.Size = new System.Drawing.Size(430, 200);
            // 
            // ColumnMailbox
            // 
            this.ColumnMailbox.HeaderText = "Mailbox";
            this.ColumnMailbox.Name = "ColumnMailbox";
            this.ColumnMailbox.Width = 360;
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(8, 216);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(100, 24);
            this.buttonTest.Text = "Test email";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // radPageSMTP
            // 
            this.radPageSMTP.Controls.Add(this.radGroupBox2);
            this.radPageSMTP.Name = "radPageSMTP";
            this.radPageSMTP.Text = "SMTP";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.label5);
            this.radGroupBox2.Controls.Add(this.textBoxSMTPServer);
            this.radGroupBox2.Controls.Add(this.label3);
            this.radGroupBox2.Controls.Add(this.textBoxSMTPPort);
            this.radGroupBox2.Controls.Add(this.label9);
            this.radGroupBox2.Controls.Add(this.textBoxSMTPUserid);
            this.radGroupBox2.Controls.Add(this.label11);
            this.radGroupBox2.Controls.Add(this.textBoxSMTPPassword);
            this.radGroupBox2.Controls.Add(this.checkBoxSMTPUseSSL);
            this.radGroupBox2.Location = new System.Drawing.Point(8, 8);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(430, 155);
            this.radGroupBox2.Text = "SMTP";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Text = "Server";
            // 
            // textBoxSMTPServer
            // 
            this.textBoxSMTPServer.Location = new System.Drawing.Point(80, 22);
            this.textBoxSMTPServer.Name = "textBoxSMTPServer";
            this.textBoxSMTPServer.Size = new System.Drawing.Size(200, 20);
            this.textBoxSMTPServer.TextChanged += new System.EventHandler(this.textBoxSMTPServer_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Port";
            // 
            // textBoxSMTPPort
            // 
            this.textBoxSMTPPort.Location = new System.Drawing.Point(80, 47);
            this.textBoxSMTPPort.Name = "textBoxSMTPPort";
            this.textBoxSMTPPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxSMTPPort.TextChanged += new System.EventHandler(this.textBoxSMTPPort_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 75);
            this.label9.Name = "label9";
            this.label9.Text = "User Id";
            // 
            // textBoxSMTPUserid
            // 
            this.textBoxSMTPUserid.Location = new System.Drawing.Point(80, 72);
            this.textBoxSMTPUserid.Name = "textBoxSMTPUserid";
            this.textBoxSMTPUserid.Size = new System.Drawing.Size(200, 20);
            this.textBoxSMTPUserid.TextChanged += new System.EventHandler(this.textBoxSMTPUserid_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 100);
            this.label11.Name = "label11";
            this.label11.Text = "Password";
            // 
            // textBoxSMTPPassword
            // 
            this.textBoxSMTPPassword.Location = new System.Drawing.Point(80, 97);
            this.textBoxSMTPPassword.Name = "textBoxSMTPPassword";
            this.textBoxSMTPPassword.PasswordChar = '*';
            this.textBoxSMTPPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxSMTPPassword.TextChanged += new System.EventHandler(this.textBoxSMTPPassword_TextChanged);
            // 
            // checkBoxSMTPUseSSL
            // 
            this.checkBoxSMTPUseSSL.AutoSize = true;
            this.checkBoxSMTPUseSSL.Location = new System.Drawing.Point(80, 124);
            this.checkBoxSMTPUseSSL.Name = "checkBoxSMTPUseSSL";
            this.checkBoxSMTPUseSSL.Text = "Use SSL";
            this.checkBoxSMTPUseSSL.CheckedChanged += new System.EventHandler(this.checkBoxSMTPUseSSL_CheckedChanged);
            // 
            // timerDatafeed
            // 
            this.timerDatafeed.Interval = 1000;
            this.timerDatafeed.Tick += new System.EventHandler(this.timerDatafeed_Tick);
            // 
            // bgWorkerDatafeed
            // 
            this.bgWorkerDatafeed.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDatafeed_DoWork);
            this.bgWorkerDatafeed.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDatafeed_RunWorkerCompleted);
            // 
            // bgWorkerLoading
            // 
            this.bgWorkerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoading_DoWork);
            this.bgWorkerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoading_RunWorkerCompleted);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 281);
            this.Controls.Add(this.radPageViewMain);
            this.Name = "FormMain";
            this.Text = "dummyReader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPageViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDatafeedInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonPlayPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonReadNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDBStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonGetDBInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxOldFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMySQLPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonTestDBConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMailbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxMysqlDatabase;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBoxMysqlPassword;
        public System.Windows.Forms.TextBox textBoxMysqlUserid;
        private System.Windows.Forms.TextBox textBoxMysqlServer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBoxDBStatus;
        private System.Windows.Forms.Timer timerDatafeed;
        private System.Windows.Forms.NumericUpDown numericUpDownDatafeedInterval;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.TextBox textBoxClock;
        private System.ComponentModel.BackgroundWorker bgWorkerDatafeed;
        private System.ComponentModel.BackgroundWorker bgWorkerLoading;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxInstance;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadPageView radPageViewMain;
        private Telerik.WinControls.UI.RadPageViewPage radPageRun;
        private Telerik.WinControls.UI.RadPageViewPage radPageSetup;
        private Telerik.WinControls.UI.RadButton radButtonTestDBConnect;
        private Telerik.WinControls.UI.RadButton radButtonReadNow;
        private Telerik.WinControls.UI.RadButton radButtonPlayPause;
        private System.Windows.Forms.ImageList imageListControls;
        private System.Windows.Forms.ImageList imageListStatus;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton radButtonGetDBInfo;
        private System.Windows.Forms.TextBox textBoxFlowURL;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadPageViewPage radPageMailboxes;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.DataGridView gridMailbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMailbox;
        private Telerik.WinControls.UI.RadPageViewPage radPageSMTP;
        private System.Windows.Forms.CheckBox checkBoxSMTPUseSSL;
        private System.Windows.Forms.TextBox textBoxSMTPPort;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxSMTPPassword;
        public System.Windows.Forms.TextBox textBoxSMTPUserid;
        private System.Windows.Forms.TextBox textBoxSMTPServer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadCheckBox radCheckBoxOldFlow;
        private System.Windows.Forms.NumericUpDown numericUpDownMySQLPort;
        private System.Windows.Forms.Label label12;
    }
}
