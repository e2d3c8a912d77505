namespace SocketServer
{
    partial class lblStatus2
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvMainStatus1 = new System.Windows.Forms.DataGridView();
            this.colMain1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMain2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMainTime1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMainDay1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblProgramUpTime1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAirMsgrStatus1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAutoEmailStatus1 = new System.Windows.Forms.Label();
            this.cmdAirMsgRunning1 = new System.Windows.Forms.Button();
            this.cmdExit1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvRecipient1 = new System.Windows.Forms.DataGridView();
            this.colRecip1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecip2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecip3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecip4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDescription1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.rdoSingleLine1 = new System.Windows.Forms.RadioButton();
            this.rdoTwoLine1 = new System.Windows.Forms.RadioButton();
            this.cmdAddRecipient1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGroupNames1 = new System.Windows.Forms.TextBox();
            this.cmdAddGroupName1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cboGroup1 = new System.Windows.Forms.ComboBox();
            this.cmdDeleteGroup1 = new System.Windows.Forms.Button();
            this.cmdAssignGroup1 = new System.Windows.Forms.Button();
            this.cmdAssignEthernetPort1 = new System.Windows.Forms.Button();
            this.cmdDeleteRecipient1 = new System.Windows.Forms.Button();
            this.cmdSaveChanges1 = new System.Windows.Forms.Button();
            this.cmdClearGrid1 = new System.Windows.Forms.Button();
            this.cmdReloadRecipients1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvCreateMsg1 = new System.Windows.Forms.DataGridView();
            this.colCreate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreate9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.cboPage1 = new System.Windows.Forms.ComboBox();
            this.lblPageSelected1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cboMode1 = new System.Windows.Forms.ComboBox();
            this.lblMode1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboSpeed1 = new System.Windows.Forms.ComboBox();
            this.lblSpeed1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboPause1 = new System.Windows.Forms.ComboBox();
            this.lblPause1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboAlign1 = new System.Windows.Forms.ComboBox();
            this.lblAlign1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cboFont1 = new System.Windows.Forms.ComboBox();
            this.lblFont1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboColor1 = new System.Windows.Forms.ComboBox();
            this.lblColor1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboTime1 = new System.Windows.Forms.ComboBox();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboSymbol1 = new System.Windows.Forms.ComboBox();
            this.lblSymbo1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboReturn1 = new System.Windows.Forms.ComboBox();
            this.lblReturn1 = new System.Windows.Forms.Label();
            this.chkSun1 = new System.Windows.Forms.CheckBox();
            this.chkMonday1 = new System.Windows.Forms.CheckBox();
            this.chkTuesday1 = new System.Windows.Forms.CheckBox();
            this.chkWednesday1 = new System.Windows.Forms.CheckBox();
            this.chkThursday1 = new System.Windows.Forms.CheckBox();
            this.chkFriday1 = new System.Windows.Forms.CheckBox();
            this.chkSaturday1 = new System.Windows.Forms.CheckBox();
            this.cmdCalcDays1 = new System.Windows.Forms.Button();
            this.cmdAllDays = new System.Windows.Forms.Button();
            this.cmdClearDays1 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lblDays1 = new System.Windows.Forms.Label();
            this.lblbits1 = new System.Windows.Forms.Label();
            this.lblbits2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTimeStart1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtEndTime1 = new System.Windows.Forms.TextBox();
            this.cmdCalcTimes1 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.lblStartTime1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblEndTime1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCreateMsg1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblTextControlString1 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblCurrentTime1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblCurrentDate1 = new System.Windows.Forms.Label();
            this.cmdSendData1 = new System.Windows.Forms.Button();
            this.cmdClearMsg1 = new System.Windows.Forms.Button();
            this.cmdClearOutgoing1 = new System.Windows.Forms.Button();
            this.cmdSaveMsgToGrid1 = new System.Windows.Forms.Button();
            this.cmdDeleteMsg1 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvOutgoingMsg1 = new System.Windows.Forms.DataGridView();
            this.colOut1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label29 = new System.Windows.Forms.Label();
            this.lblNumMsgsInCue1 = new System.Windows.Forms.Label();
            this.cmdSendMsg1 = new System.Windows.Forms.Button();
            this.cmdDeleteOutgoingMsg1 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.cboSendManual1 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblGroupSelected1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.dgvSendManual1 = new System.Windows.Forms.DataGridView();
            this.colManual1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManual2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManual3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManual4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label33 = new System.Windows.Forms.Label();
            this.dgvSendAuto1 = new System.Windows.Forms.DataGridView();
            this.colAuto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuto3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuto4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuto5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdClearSendAutoDGV1 = new System.Windows.Forms.Button();
            this.cmdReloadAutoRecipients1 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvSettings1 = new System.Windows.Forms.DataGridView();
            this.colSet1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSet3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSet4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSaveXML1 = new System.Windows.Forms.Button();
            this.cmdLoadXML1 = new System.Windows.Forms.Button();
            this.cmdApplySettings1 = new System.Windows.Forms.Button();
            this.cmdLoadDefaults1 = new System.Windows.Forms.Button();
            this.cmdClearSettingsDGV1 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dgvAE4001 = new System.Windows.Forms.DataGridView();
            this.colAE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label34 = new System.Windows.Forms.Label();
            this.txtAE400Incoming1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lblAE400ControlString1 = new System.Windows.Forms.Label();
            this.cmdAE400Connect1 = new System.Windows.Forms.Button();
            this.cmdDisconnectAE4001 = new System.Windows.Forms.Button();
            this.cmdAE400ClearIncoming1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.lblAE400TimerStatus1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblAE400AlertSeconds1 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblAE400AlertStartTime1 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblAE400AlertTimeEnd1 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblAE400ElapsedSeconds1 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtAE400TestMin1 = new System.Windows.Forms.TextBox();
            this.cmdStartAlertTimer1 = new System.Windows.Forms.Button();
            this.cmdStopAlertTimer1 = new System.Windows.Forms.Button();
            this.cmdClearAlertTimer1 = new System.Windows.Forms.Button();
            this.cmdAlertTimerTest1 = new System.Windows.Forms.Button();
            this.cmdDoNotDisplayAlert1 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTestMsg1 = new System.Windows.Forms.TextBox();
            this.cmdLoadTestMsg1 = new System.Windows.Forms.Button();
            this.cmdClrTestMsg1 = new System.Windows.Forms.Button();
            this.cmdSendTestMsg1 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dgvTxWxStatus1 = new System.Windows.Forms.DataGridView();
            this.colTxWx1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxWx2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label43 = new System.Windows.Forms.Label();
            this.txtTxWxDataIn1 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtOutgoingMsgText1 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtWxBox1 = new System.Windows.Forms.TextBox();
            this.cmdSend1 = new System.Windows.Forms.Button();
            this.cmdAutoWx1 = new System.Windows.Forms.Button();
            this.cmdAutoWx1_1 = new System.Windows.Forms.Button();
            this.cmdTxWxClearIn1 = new System.Windows.Forms.Button();
            this.cmdClearWxData1 = new System.Windows.Forms.Button();
            this.cmdUpdateTxWxTimeDate1 = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.txtEmailTo1 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtEmailIncoming1 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtEmailOutgoing1 = new System.Windows.Forms.TextBox();
            this.cmdTestMsg1 = new System.Windows.Forms.Button();
            this.cmdSendEmail1 = new System.Windows.Forms.Button();
            this.cmdClearTestMsg1 = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.cmdAutoSetSignClock1 = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.lblSetTime1 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblAutoSetTimeActive1 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lblAutoSetTimeAt1 = new System.Windows.Forms.Label();
            this.tmrAE4001 = new System.Windows.Forms.Timer(this.components);
            this.tmrAE400TimeOuttimer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoSignTimeResetLoopPrevention1 = new System.Windows.Forms.Timer(this.components);
            this.tmrCue1 = new System.Windows.Forms.Timer(this.components);
            this.tmrIncoming1 = new System.Windows.Forms.Timer(this.components);
            this.tmrInitialization1 = new System.Windows.Forms.Timer(this.components);
            this.tmrSend1 = new System.Windows.Forms.Timer(this.components);
            this.tmrSocketStatus1 = new System.Windows.Forms.Timer(this.components);
            this.tmrTimedMsg0 = new System.Windows.Forms.Timer(this.components);
            this.tmrTimedMsg1 = new System.Windows.Forms.Timer(this.components);
            this.tmrTimedMsg2 = new System.Windows.Forms.Timer(this.components);
            this.tmrWx1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreateMsg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutgoingMsg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendManual1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendAuto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAE4001)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxWxStatus1)).BeginInit();
            this.SuspendLayout();
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.tabPage1,
                this.tabPage2,
                this.tabPage3,
                this.tabPage4,
                this.tabPage5,
                this.tabPage6,
                this.tabPage7,
                this.tabPage8,
                this.tabPage9,
                this.tabPage10});
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 700);
            this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvMainStatus1,
                this.label1,
                this.lblMainTime1,
                this.label2,
                this.lblMainDay1,
                this.label3,
                this.lblProgramUpTime1,
                this.label4,
                this.lblAirMsgrStatus1,
                this.label5,
                this.lblAutoEmailStatus1,
                this.cmdAirMsgRunning1,
                this.cmdExit1});
            this.tabPage1.Text = "Main Status";
            this.dgvMainStatus1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colMain1,
                this.colMain2});
            this.dgvMainStatus1.Location = new System.Drawing.Point(8, 8);
            this.dgvMainStatus1.Size = new System.Drawing.Size(500, 320);
            this.colMain1.HeaderText = "Item";
            this.colMain1.Width = 250;
            this.colMain2.HeaderText = "Status";
            this.colMain2.Width = 200;
            this.label1.Location = new System.Drawing.Point(530, 12);
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.Text = "Time";
            this.lblMainTime1.Location = new System.Drawing.Point(640, 12);
            this.lblMainTime1.Size = new System.Drawing.Size(200, 20);
            this.label2.Location = new System.Drawing.Point(530, 40);
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.Text = "Day";
            this.lblMainDay1.Location = new System.Drawing.Point(640, 40);
            this.lblMainDay1.Size = new System.Drawing.Size(200, 20);
            this.label3.Location = new System.Drawing.Point(530, 68);
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.Text = "Program Up Time";
            this.lblProgramUpTime1.Location = new System.Drawing.Point(640, 68);
            this.lblProgramUpTime1.Size = new System.Drawing.Size(330, 20);
            this.label4.Location = new System.Drawing.Point(530, 96);
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.Text = "Air Messenger";
            this.lblAirMsgrStatus1.Location = new System.Drawing.Point(640, 96);
            this.lblAirMsgrStatus1.Size = new System.Drawing.Size(200, 20);
            this.label5.Location = new System.Drawing.Point(530, 124);
            this.label5.Size = new System.Drawing.Size(100, 18);
            this.label5.Text = "Auto Email";
            this.lblAutoEmailStatus1.Location = new System.Drawing.Point(640, 124);
            this.lblAutoEmailStatus1.Size = new System.Drawing.Size(200, 20);
            this.cmdAirMsgRunning1.Location = new System.Drawing.Point(640, 152);
            this.cmdAirMsgRunning1.Size = new System.Drawing.Size(200, 25);
            this.cmdAirMsgRunning1.Text = "Check Air Messenger";
            this.cmdAirMsgRunning1.Click += new System.EventHandler(this.cmdAirMsgRunning1_Click);
            this.cmdExit1.Location = new System.Drawing.Point(8, 340);
            this.cmdExit1.Size = new System.Drawing.Size(100, 25);
            this.cmdExit1.Text = "Exit";
            this.cmdExit1.Click += new System.EventHandler(this.cmdExit1_Click);
            this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvRecipient1,
                this.label6,
                this.txtDescription1,
                this.label7,
                this.txtIP1,
                this.rdoSingleLine1,
                this.rdoTwoLine1,
                this.cmdAddRecipient1,
                this.label8,
                this.txtGroupNames1,
                this.cmdAddGroupName1,
                this.label9,
                this.cboGroup1,
                this.cmdDeleteGroup1,
                this.cmdAssignGroup1,
                this.cmdAssignEthernetPort1,
                this.cmdDeleteRecipient1,
                this.cmdSaveChanges1,
                this.cmdClearGrid1,
                this.cmdReloadRecipients1});
            this.tabPage2.Text = "Recipients";
            this.dgvRecipient1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colRecip1,
                this.colRecip2,
                this.colRecip3,
                this.colRecip4});
            this.dgvRecipient1.Location = new System.Drawing.Point(8, 8);
            this.dgvRecipient1.Size = new System.Drawing.Size(600, 400);
            this.colRecip1.HeaderText = "Description";
            this.colRecip1.Width = 200;
            this.colRecip2.HeaderText = "IP Address";
            this.colRecip2.Width = 120;
            this.colRecip3.HeaderText = "Groups";
            this.colRecip3.Width = 170;
            this.colRecip4.HeaderText = "Port";
            this.colRecip4.Width = 60;
            this.label6.Location = new System.Drawing.Point(620, 11);
            this.label6.Size = new System.Drawing.Size(95, 18);
            this.label6.Text = "Description";
            this.txtDescription1.Location = new System.Drawing.Point(720, 8);
            this.txtDescription1.Size = new System.Drawing.Size(250, 20);
            this.label7.Location = new System.Drawing.Point(620, 39);
            this.label7.Size = new System.Drawing.Size(95, 18);
            this.label7.Text = "IP Address";
            this.txtIP1.Location = new System.Drawing.Point(720, 36);
            this.txtIP1.Size = new System.Drawing.Size(150, 20);
            this.rdoSingleLine1.Checked = true;
            this.rdoSingleLine1.Location = new System.Drawing.Point(720, 62);
            this.rdoSingleLine1.Size = new System.Drawing.Size(110, 20);
            this.rdoSingleLine1.Text = "Single Line";
            this.rdoTwoLine1.Location = new System.Drawing.Point(840, 62);
            this.rdoTwoLine1.Size = new System.Drawing.Size(110, 20);
            this.rdoTwoLine1.Text = "Two Line";
            this.rdoTwoLine1.CheckedChanged += new System.EventHandler(this.rdoTwoLine1_CheckedChanged);
            this.cmdAddRecipient1.Location = new System.Drawing.Point(720, 88);
            this.cmdAddRecipient1.Size = new System.Drawing.Size(200, 25);
            this.cmdAddRecipient1.Text = "Add Recipient";
            this.cmdAddRecipient1.Click += new System.EventHandler(this.cmdAddRecipient1_Click);
            this.label8.Location = new System.Drawing.Point(620, 127);
            this.label8.Size = new System.Drawing.Size(95, 18);
            this.label8.Text = "Group Name";
            this.txtGroupNames1.Location = new System.Drawing.Point(720, 124);
            this.txtGroupNames1.Size = new System.Drawing.Size(150, 20);
            this.cmdAddGroupName1.Location = new System.Drawing.Point(720, 150);
            this.cmdAddGroupName1.Size = new System.Drawing.Size(200, 25);
            this.cmdAddGroupName1.Text = "Add Group Name";
            this.cmdAddGroupName1.Click += new System.EventHandler(this.cmdAddGroupName1_Click);
            this.label9.Location = new System.Drawing.Point(620, 189);
            this.label9.Size = new System.Drawing.Size(95, 18);
            this.label9.Text = "Groups";
            this.cboGroup1.Location = new System.Drawing.Point(720, 186);
            this.cboGroup1.Size = new System.Drawing.Size(150, 21);
            this.cmdDeleteGroup1.Location = new System.Drawing.Point(720, 213);
            this.cmdDeleteGroup1.Size = new System.Drawing.Size(200, 25);
            this.cmdDeleteGroup1.Text = "Delete Group";
            this.cmdDeleteGroup1.Click += new System.EventHandler(this.cmdDeleteGroup1_Click);
            this.cmdAssignGroup1.Location = new System.Drawing.Point(720, 241);
            this.cmdAssignGroup1.Size = new System.Drawing.Size(200, 25);
            this.cmdAssignGroup1.Text = "Assign Group to Recipient";
            this.cmdAssignGroup1.Click += new System.EventHandler(this.cmdAssignGroup1_Click);
            this.cmdAssignEthernetPort1.Location = new System.Drawing.Point(720, 269);
            this.cmdAssignEthernetPort1.Size = new System.Drawing.Size(200, 25);
            this.cmdAssignEthernetPort1.Text = "Assign Ethernet Port";
            this.cmdAssignEthernetPort1.Click += new System.EventHandler(this.cmdAssignEthernetPort1_Click);
            this.cmdDeleteRecipient1.Location = new System.Drawing.Point(8, 420);
            this.cmdDeleteRecipient1.Size = new System.Drawing.Size(140, 25);
            this.cmdDeleteRecipient1.Text = "Delete Recipient";
            this.cmdDeleteRecipient1.Click += new System.EventHandler(this.cmdDeleteRecipient1_Click);
            this.cmdSaveChanges1.Location = new System.Drawing.Point(156, 420);
            this.cmdSaveChanges1.Size = new System.Drawing.Size(140, 25);
            this.cmdSaveChanges1.Text = "Save Recipients";
            this.cmdSaveChanges1.Click += new System.EventHandler(this.cmdSaveChanges1_Click);
            this.cmdClearGrid1.Location = new System.Drawing.Point(304, 420);
            this.cmdClearGrid1.Size = new System.Drawing.Size(140, 25);
            this.cmdClearGrid1.Text = "Clear Grid";
            this.cmdClearGrid1.Click += new System.EventHandler(this.cmdClearGrid1_Click);
            this.cmdReloadRecipients1.Location = new System.Drawing.Point(452, 420);
            this.cmdReloadRecipients1.Size = new System.Drawing.Size(140, 25);
            this.cmdReloadRecipients1.Text = "Reload Recipients";
            this.cmdReloadRecipients1.Click += new System.EventHandler(this.cmdReloadRecipients1_Click);
            this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvCreateMsg1,
                this.label10,
                this.cboPage1,
                this.lblPageSelected1,
                this.label11,
                this.cboMode1,
                this.lblMode1,
                this.label12,
                this.cboSpeed1,
                this.lblSpeed1,
                this.label13,
                this.cboPause1,
                this.lblPause1,
                this.label14,
                this.cboAlign1,
                this.lblAlign1,
                this.label15,
                this.cboFont1,
                this.lblFont1,
                this.label16,
                this.cboColor1,
                this.lblColor1,
                this.label17,
                this.cboTime1,
                this.lblTime1,
                this.label18,
                this.cboSymbol1,
                this.lblSymbo1,
                this.label19,
                this.cboReturn1,
                this.lblReturn1,
                this.chkSun1,
                this.chkMonday1,
                this.chkTuesday1,
                this.chkWednesday1,
                this.chkThursday1,
                this.chkFriday1,
                this.chkSaturday1,
                this.cmdCalcDays1,
                this.cmdAllDays,
                this.cmdClearDays1,
                this.label20,
                this.lblDays1,
                this.lblbits1,
                this.lblbits2,
                this.label21,
                this.txtTimeStart1,
                this.label22,
                this.txtEndTime1,
                this.cmdCalcTimes1,
                this.label23,
                this.lblStartTime1,
                this.label24,
                this.lblEndTime1,
                this.label25,
                this.txtCreateMsg1,
                this.label26,
                this.lblTextControlString1,
                this.label27,
                this.lblCurrentTime1,
                this.label28,
                this.lblCurrentDate1,
                this.cmdSendData1,
                this.cmdClearMsg1,
                this.cmdClearOutgoing1,
                this.cmdSaveMsgToGrid1,
                this.cmdDeleteMsg1});
            this.tabPage3.Text = "Create Message";
            this.dgvCreateMsg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colCreate1,
                this.colCreate2,
                this.colCreate3,
                this.colCreate4,
                this.colCreate5,
                this.colCreate6,
                this.colCreate7,
                this.colCreate8,
                this.colCreate9});
            this.dgvCreateMsg1.Location = new System.Drawing.Point(8, 8);
            this.dgvCreateMsg1.Size = new System.Drawing.Size(970, 200);
            this.colCreate1.HeaderText = "Page";
            this.colCreate1.Width = 45;
            this.colCreate2.HeaderText = "Mode";
            this.colCreate2.Width = 90;
            this.colCreate3.HeaderText = "Speed";
            this.colCreate3.Width = 70;
            this.colCreate4.HeaderText = "Pause";
            this.colCreate4.Width = 50;
            this.colCreate5.HeaderText = "Days";
            this.colCreate5.Width = 60;
            this.colCreate6.HeaderText = "Start";
            this.colCreate6.Width = 50;
            this.colCreate7.HeaderText = "End";
            this.colCreate7.Width = 50;
            this.colCreate8.HeaderText = "Align";
            this.colCreate8.Width = 70;
            this.colCreate9.HeaderText = "Message";
            this.colCreate9.Width = 420;
            this.label10.Location = new System.Drawing.Point(8, 223);
            this.label10.Size = new System.Drawing.Size(50, 18);
            this.label10.Text = "Page";
            this.cboPage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPage1.Items.AddRange(new object[] {
                "A",
                "B",
                "C",
                "D",
                "E",
                "F",
                "G",
                "H",
                "I",
                "J",
                "K",
                "L",
                "M",
                "N",
                "O",
                "P",
                "Q",
                "R",
                "S",
                "T",
                "U",
                "V",
                "W",
                "X",
                "Y",
                "Z"});
            this.cboPage1.Location = new System.Drawing.Point(60, 220);
            this.cboPage1.Size = new System.Drawing.Size(110, 21);
            this.cboPage1.SelectedIndexChanged += new System.EventHandler(this.cboPage1_SelectedIndexChanged_1);
            this.lblPageSelected1.Location = new System.Drawing.Point(176, 223);
            this.lblPageSelected1.Size = new System.Drawing.Size(95, 20);
            this.label11.Location = new System.Drawing.Point(8, 251);
            this.label11.Size = new System.Drawing.Size(50, 18);
            this.label11.Text = "Mode";
            this.cboMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode1.Items.AddRange(new object[] {
                "E-RollDown"});
            this.cboMode1.Location = new System.Drawing.Point(60, 248);
            this.cboMode1.Size = new System.Drawing.Size(110, 21);
            this.cboMode1.SelectedIndexChanged += new System.EventHandler(this.cboMode1_SelectedIndexChanged_1);
            this.lblMode1.Location = new System.Drawing.Point(176, 251);
            this.lblMode1.Size = new System.Drawing.Size(95, 20);
            this.label12.Location = new System.Drawing.Point(8, 279);
            this.label12.Size = new System.Drawing.Size(50, 18);
            this.label12.Text = "Speed";
            this.cboSpeed1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpeed1.Items.AddRange(new object[] {
                "3-Normal"});
            this.cboSpeed1.Location = new System.Drawing.Point(60, 276);
            this.cboSpeed1.Size = new System.Drawing.Size(110, 21);
            this.cboSpeed1.SelectedIndexChanged += new System.EventHandler(this.cboSpeed1_SelectedIndexChanged_1);
            this.lblSpeed1.Location = new System.Drawing.Point(176, 279);
            this.lblSpeed1.Size = new System.Drawing.Size(95, 20);
            this.label13.Location = new System.Drawing.Point(8, 307);
            this.label13.Size = new System.Drawing.Size(50, 18);
            this.label13.Text = "Pause";
            this.cboPause1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPause1.Items.AddRange(new object[] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"});
            this.cboPause1.Location = new System.Drawing.Point(60, 304);
            this.cboPause1.Size = new System.Drawing.Size(110, 21);
            this.cboPause1.SelectedIndexChanged += new System.EventHandler(this.cboPause1_SelectedIndexChanged_1);
            this.lblPause1.Location = new System.Drawing.Point(176, 307);
            this.lblPause1.Size = new System.Drawing.Size(95, 20);
            this.label14.Location = new System.Drawing.Point(8, 335);
            this.label14.Size = new System.Drawing.Size(50, 18);
            this.label14.Text = "Align";
            this.cboAlign1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlign1.Items.AddRange(new object[] {
                "1-Left",
                "3-Center"});
            this.cboAlign1.Location = new System.Drawing.Point(60, 332);
            this.cboAlign1.Size = new System.Drawing.Size(110, 21);
            this.cboAlign1.SelectedIndexChanged += new System.EventHandler(this.cboAlign1_SelectedIndexChanged_1);
            this.lblAlign1.Location = new System.Drawing.Point(176, 335);
            this.lblAlign1.Size = new System.Drawing.Size(95, 20);
            this.label15.Location = new System.Drawing.Point(280, 223);
            this.label15.Size = new System.Drawing.Size(50, 18);
            this.label15.Text = "Font";
            this.cboFont1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFont1.Items.AddRange(new object[] {
                "1",
                "2",
                "3"});
            this.cboFont1.Location = new System.Drawing.Point(332, 220);
            this.cboFont1.Size = new System.Drawing.Size(110, 21);
            this.cboFont1.SelectedIndexChanged += new System.EventHandler(this.cboFont1_SelectedIndexChanged_1);
            this.lblFont1.Location = new System.Drawing.Point(448, 223);
            this.lblFont1.Size = new System.Drawing.Size(95, 20);
            this.label16.Location = new System.Drawing.Point(280, 251);
            this.label16.Size = new System.Drawing.Size(50, 18);
            this.label16.Text = "Color";
            this.cboColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColor1.Items.AddRange(new object[] {
                "B-Amber",
                "F-Red",
                "C-Green"});
            this.cboColor1.Location = new System.Drawing.Point(332, 248);
            this.cboColor1.Size = new System.Drawing.Size(110, 21);
            this.cboColor1.SelectedIndexChanged += new System.EventHandler(this.cboColor1_SelectedIndexChanged);
            this.lblColor1.Location = new System.Drawing.Point(448, 251);
            this.lblColor1.Size = new System.Drawing.Size(95, 20);
            this.label17.Location = new System.Drawing.Point(280, 279);
            this.label17.Size = new System.Drawing.Size(50, 18);
            this.label17.Text = "Time";
            this.cboTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTime1.Items.AddRange(new object[] {
                "1",
                "2"});
            this.cboTime1.Location = new System.Drawing.Point(332, 276);
            this.cboTime1.Size = new System.Drawing.Size(110, 21);
            this.cboTime1.SelectedIndexChanged += new System.EventHandler(this.cboTime1_SelectedIndexChanged_1);
            this.lblTime1.Location = new System.Drawing.Point(448, 279);
            this.lblTime1.Size = new System.Drawing.Size(95, 20);
            this.label18.Location = new System.Drawing.Point(280, 307);
            this.label18.Size = new System.Drawing.Size(50, 18);
            this.label18.Text = "Symbol";
            this.cboSymbol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSymbol1.Items.AddRange(new object[] {
                "Star",
                "Phone",
                "Phone",
                "Glasses",
                "Faucet",
                "Monster",
                "Key",
                "Shirt",
                "Helicopter",
                "Car",
                "Teapot",
                "Tree",
                "Duck",
                "Motorcycle",
                "Motorcycle",
                "Crown",
                "Heart",
                "Rt Arrow",
                "Lt Arrow",
                "Down Arrow",
                "Up Arrow",
                "Cup",
                "Chair",
                "High Heel",
                "Cup",
                "Letter",
                "Basket"});
            this.cboSymbol1.Location = new System.Drawing.Point(332, 304);
            this.cboSymbol1.Size = new System.Drawing.Size(110, 21);
            this.cboSymbol1.SelectedIndexChanged += new System.EventHandler(this.cboSymbol1_SelectedIndexChanged_1);
            this.lblSymbo1.Location = new System.Drawing.Point(448, 307);
            this.lblSymbo1.Size = new System.Drawing.Size(95, 20);
            this.label19.Location = new System.Drawing.Point(280, 335);
            this.label19.Size = new System.Drawing.Size(50, 18);
            this.label19.Text = "Return";
            this.cboReturn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReturn1.Items.AddRange(new object[] {
                "Return"});
            this.cboReturn1.Location = new System.Drawing.Point(332, 332);
            this.cboReturn1.Size = new System.Drawing.Size(110, 21);
            this.cboReturn1.SelectedIndexChanged += new System.EventHandler(this.cboReturn1_SelectedIndexChanged);
            this.lblReturn1.Location = new System.Drawing.Point(448, 335);
            this.lblReturn1.Size = new System.Drawing.Size(95, 20);
            this.chkSun1.Location = new System.Drawing.Point(560, 220);
            this.chkSun1.Size = new System.Drawing.Size(52, 20);
            this.chkSun1.Text = "Sun";
            this.chkMonday1.Location = new System.Drawing.Point(615, 220);
            this.chkMonday1.Size = new System.Drawing.Size(52, 20);
            this.chkMonday1.Text = "Mon";
            this.chkTuesday1.Location = new System.Drawing.Point(670, 220);
            this.chkTuesday1.Size = new System.Drawing.Size(52, 20);
            this.chkTuesday1.Text = "Tue";
            this.chkWednesday1.Location = new System.Drawing.Point(725, 220);
            this.chkWednesday1.Size = new System.Drawing.Size(52, 20);
            this.chkWednesday1.Text = "Wed";
            this.chkThursday1.Location = new System.Drawing.Point(780, 220);
            this.chkThursday1.Size = new System.Drawing.Size(52, 20);
            this.chkThursday1.Text = "Thu";
            this.chkFriday1.Location = new System.Drawing.Point(835, 220);
            this.chkFriday1.Size = new System.Drawing.Size(52, 20);
            this.chkFriday1.Text = "Fri";
            this.chkSaturday1.Location = new System.Drawing.Point(890, 220);
            this.chkSaturday1.Size = new System.Drawing.Size(52, 20);
            this.chkSaturday1.Text = "Sat";
            this.cmdCalcDays1.Location = new System.Drawing.Point(560, 246);
            this.cmdCalcDays1.Size = new System.Drawing.Size(90, 25);
            this.cmdCalcDays1.Text = "Calc Days";
            this.cmdCalcDays1.Click += new System.EventHandler(this.cmdCalcDays1_Click);
            this.cmdAllDays.Location = new System.Drawing.Point(656, 246);
            this.cmdAllDays.Size = new System.Drawing.Size(90, 25);
            this.cmdAllDays.Text = "All Days";
            this.cmdAllDays.Click += new System.EventHandler(this.cmdAllDays_Click);
            this.cmdClearDays1.Location = new System.Drawing.Point(752, 246);
            this.cmdClearDays1.Size = new System.Drawing.Size(90, 25);
            this.cmdClearDays1.Text = "Clear Days";
            this.cmdClearDays1.Click += new System.EventHandler(this.cmdClearDays1_Click);
            this.label20.Location = new System.Drawing.Point(560, 280);
            this.label20.Size = new System.Drawing.Size(40, 18);
            this.label20.Text = "Days";
            this.lblDays1.Location = new System.Drawing.Point(600, 280);
            this.lblDays1.Size = new System.Drawing.Size(120, 20);
            this.lblbits1.Location = new System.Drawing.Point(730, 280);
            this.lblbits1.Size = new System.Drawing.Size(120, 20);
            this.lblbits2.Location = new System.Drawing.Point(860, 280);
            this.lblbits2.Size = new System.Drawing.Size(115, 20);
            this.label21.Location = new System.Drawing.Point(560, 313);
            this.label21.Size = new System.Drawing.Size(80, 18);
            this.label21.Text = "Start (HHMM)";
            this.txtTimeStart1.Location = new System.Drawing.Point(642, 310);
            this.txtTimeStart1.Size = new System.Drawing.Size(60, 20);
            this.label22.Location = new System.Drawing.Point(712, 313);
            this.label22.Size = new System.Drawing.Size(75, 18);
            this.label22.Text = "End (HHMM)";
            this.txtEndTime1.Location = new System.Drawing.Point(790, 310);
            this.txtEndTime1.Size = new System.Drawing.Size(60, 20);
            this.cmdCalcTimes1.Location = new System.Drawing.Point(860, 308);
            this.cmdCalcTimes1.Size = new System.Drawing.Size(100, 25);
            this.cmdCalcTimes1.Text = "Calc Times";
            this.cmdCalcTimes1.Click += new System.EventHandler(this.cmdCalcTimes1_Click);
            this.label23.Location = new System.Drawing.Point(560, 342);
            this.label23.Size = new System.Drawing.Size(40, 18);
            this.label23.Text = "Start";
            this.lblStartTime1.Location = new System.Drawing.Point(600, 342);
            this.lblStartTime1.Size = new System.Drawing.Size(80, 20);
            this.label24.Location = new System.Drawing.Point(690, 342);
            this.label24.Size = new System.Drawing.Size(40, 18);
            this.label24.Text = "End";
            this.lblEndTime1.Location = new System.Drawing.Point(730, 342);
            this.lblEndTime1.Size = new System.Drawing.Size(80, 20);
            this.label25.Location = new System.Drawing.Point(8, 370);
            this.label25.Size = new System.Drawing.Size(100, 18);
            this.label25.Text = "Message";
            this.txtCreateMsg1.Location = new System.Drawing.Point(8, 390);
            this.txtCreateMsg1.Multiline = true;
            this.txtCreateMsg1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCreateMsg1.Size = new System.Drawing.Size(700, 150);
            this.label26.Location = new System.Drawing.Point(720, 393);
            this.label26.Size = new System.Drawing.Size(90, 18);
            this.label26.Text = "Control String";
            this.lblTextControlString1.Location = new System.Drawing.Point(815, 393);
            this.lblTextControlString1.Size = new System.Drawing.Size(160, 20);
            this.label27.Location = new System.Drawing.Point(720, 421);
            this.label27.Size = new System.Drawing.Size(90, 18);
            this.label27.Text = "Current Time";
            this.lblCurrentTime1.Location = new System.Drawing.Point(815, 421);
            this.lblCurrentTime1.Size = new System.Drawing.Size(160, 20);
            this.label28.Location = new System.Drawing.Point(720, 449);
            this.label28.Size = new System.Drawing.Size(90, 18);
            this.label28.Text = "Current Date";
            this.lblCurrentDate1.Location = new System.Drawing.Point(815, 449);
            this.lblCurrentDate1.Size = new System.Drawing.Size(160, 20);
            this.cmdSendData1.Location = new System.Drawing.Point(8, 550);
            this.cmdSendData1.Size = new System.Drawing.Size(120, 25);
            this.cmdSendData1.Text = "Send Data";
            this.cmdSendData1.Click += new System.EventHandler(this.cmdSendData1_Click);
            this.cmdClearMsg1.Location = new System.Drawing.Point(136, 550);
            this.cmdClearMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdClearMsg1.Text = "Clear Message";
            this.cmdClearMsg1.Click += new System.EventHandler(this.cmdClearMsg1_Click);
            this.cmdClearOutgoing1.Location = new System.Drawing.Point(264, 550);
            this.cmdClearOutgoing1.Size = new System.Drawing.Size(120, 25);
            this.cmdClearOutgoing1.Text = "Clear Outgoing";
            this.cmdClearOutgoing1.Click += new System.EventHandler(this.cmdClearOutgoing1_Click);
            this.cmdSaveMsgToGrid1.Location = new System.Drawing.Point(392, 550);
            this.cmdSaveMsgToGrid1.Size = new System.Drawing.Size(120, 25);
            this.cmdSaveMsgToGrid1.Text = "Save Msg to Grid";
            this.cmdSaveMsgToGrid1.Click += new System.EventHandler(this.cmdSaveMsgToGrid1_Click);
            this.cmdDeleteMsg1.Location = new System.Drawing.Point(520, 550);
            this.cmdDeleteMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdDeleteMsg1.Text = "Delete Message";
            this.cmdDeleteMsg1.Click += new System.EventHandler(this.cmdDeleteMsg1_Click);
            this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvOutgoingMsg1,
                this.label29,
                this.lblNumMsgsInCue1,
                this.cmdSendMsg1,
                this.cmdDeleteOutgoingMsg1});
            this.tabPage4.Text = "Outgoing Cue";
            this.dgvOutgoingMsg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colOut1,
                this.colOut2,
                this.colOut3,
                this.colOut4,
                this.colOut5,
                this.colOut6});
            this.dgvOutgoingMsg1.Location = new System.Drawing.Point(8, 8);
            this.dgvOutgoingMsg1.Size = new System.Drawing.Size(970, 450);
            this.colOut1.HeaderText = "Key";
            this.colOut1.Width = 60;
            this.colOut2.HeaderText = "Number";
            this.colOut2.Width = 60;
            this.colOut3.HeaderText = "Control String";
            this.colOut3.Width = 150;
            this.colOut4.HeaderText = "Group";
            this.colOut4.Width = 120;
            this.colOut5.HeaderText = "Message";
            this.colOut5.Width = 420;
            this.colOut6.HeaderText = "Hash Point";
            this.colOut6.Width = 80;
            this.label29.Location = new System.Drawing.Point(8, 472);
            this.label29.Size = new System.Drawing.Size(100, 18);
            this.label29.Text = "Messages in Cue";
            this.lblNumMsgsInCue1.Location = new System.Drawing.Point(112, 472);
            this.lblNumMsgsInCue1.Size = new System.Drawing.Size(80, 20);
            this.cmdSendMsg1.Location = new System.Drawing.Point(8, 500);
            this.cmdSendMsg1.Size = new System.Drawing.Size(140, 25);
            this.cmdSendMsg1.Text = "Send Next Message";
            this.cmdSendMsg1.Click += new System.EventHandler(this.cmdSendMsg1_Click);
            this.cmdDeleteOutgoingMsg1.Location = new System.Drawing.Point(156, 500);
            this.cmdDeleteOutgoingMsg1.Size = new System.Drawing.Size(140, 25);
            this.cmdDeleteOutgoingMsg1.Text = "Delete First Message";
            this.cmdDeleteOutgoingMsg1.Click += new System.EventHandler(this.cmdDeleteOutgoingMsg1_Click);
            this.tabPage5.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label30,
                this.cboSendManual1,
                this.label31,
                this.lblGroupSelected1,
                this.label32,
                this.dgvSendManual1,
                this.label33,
                this.dgvSendAuto1,
                this.cmdClearSendAutoDGV1,
                this.cmdReloadAutoRecipients1});
            this.tabPage5.Text = "Send Manual / Auto";
            this.label30.Location = new System.Drawing.Point(8, 11);
            this.label30.Size = new System.Drawing.Size(50, 18);
            this.label30.Text = "Group";
            this.cboSendManual1.Location = new System.Drawing.Point(60, 8);
            this.cboSendManual1.Size = new System.Drawing.Size(180, 21);
            this.cboSendManual1.SelectedIndexChanged += new System.EventHandler(this.cboSendManual1_SelectedIndexChanged);
            this.label31.Location = new System.Drawing.Point(250, 11);
            this.label31.Size = new System.Drawing.Size(60, 18);
            this.label31.Text = "Selected";
            this.lblGroupSelected1.Location = new System.Drawing.Point(315, 11);
            this.lblGroupSelected1.Size = new System.Drawing.Size(200, 20);
            this.label32.Location = new System.Drawing.Point(8, 40);
            this.label32.Size = new System.Drawing.Size(150, 18);
            this.label32.Text = "Manual Recipients";
            this.dgvSendManual1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colManual1,
                this.colManual2,
                this.colManual3,
                this.colManual4});
            this.dgvSendManual1.Location = new System.Drawing.Point(8, 60);
            this.dgvSendManual1.Size = new System.Drawing.Size(970, 250);
            this.colManual1.HeaderText = "Description";
            this.colManual1.Width = 250;
            this.colManual2.HeaderText = "IP Address";
            this.colManual2.Width = 150;
            this.colManual3.HeaderText = "Groups";
            this.colManual3.Width = 300;
            this.colManual4.HeaderText = "Port";
            this.colManual4.Width = 80;
            this.label33.Location = new System.Drawing.Point(8, 320);
            this.label33.Size = new System.Drawing.Size(150, 18);
            this.label33.Text = "Auto Recipients";
            this.dgvSendAuto1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colAuto1,
                this.colAuto2,
                this.colAuto3,
                this.colAuto4,
                this.colAuto5});
            this.dgvSendAuto1.Location = new System.Drawing.Point(8, 340);
            this.dgvSendAuto1.Size = new System.Drawing.Size(970, 250);
            this.colAuto1.HeaderText = "Description";
            this.colAuto1.Width = 250;
            this.colAuto2.HeaderText = "IP Address";
            this.colAuto2.Width = 150;
            this.colAuto3.HeaderText = "Groups";
            this.colAuto3.Width = 250;
            this.colAuto4.HeaderText = "Port";
            this.colAuto4.Width = 80;
            this.colAuto5.HeaderText = "Status";
            this.colAuto5.Width = 150;
            this.cmdClearSendAutoDGV1.Location = new System.Drawing.Point(8, 600);
            this.cmdClearSendAutoDGV1.Size = new System.Drawing.Size(150, 25);
            this.cmdClearSendAutoDGV1.Text = "Clear Auto Grid";
            this.cmdClearSendAutoDGV1.Click += new System.EventHandler(this.cmdClearSendAutoDGV1_Click);
            this.cmdReloadAutoRecipients1.Location = new System.Drawing.Point(166, 600);
            this.cmdReloadAutoRecipients1.Size = new System.Drawing.Size(150, 25);
            this.cmdReloadAutoRecipients1.Text = "Reload Auto Recipients";
            this.cmdReloadAutoRecipients1.Click += new System.EventHandler(this.cmdReloadAutoRecipients1_Click);
            this.tabPage6.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvSettings1,
                this.cmdSaveXML1,
                this.cmdLoadXML1,
                this.cmdApplySettings1,
                this.cmdLoadDefaults1,
                this.cmdClearSettingsDGV1});
            this.tabPage6.Text = "Settings";
            this.dgvSettings1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colSet1,
                this.colSet2,
                this.colSet3,
                this.colSet4});
            this.dgvSettings1.Location = new System.Drawing.Point(8, 8);
            this.dgvSettings1.Size = new System.Drawing.Size(970, 560);
            this.colSet1.HeaderText = "Category";
            this.colSet1.Width = 200;
            this.colSet2.HeaderText = "Type";
            this.colSet2.Width = 200;
            this.colSet3.HeaderText = "Yes/No";
            this.colSet3.Width = 80;
            this.colSet4.HeaderText = "Data";
            this.colSet4.Width = 400;
            this.cmdSaveXML1.Location = new System.Drawing.Point(8, 580);
            this.cmdSaveXML1.Size = new System.Drawing.Size(120, 25);
            this.cmdSaveXML1.Text = "Save Settings";
            this.cmdSaveXML1.Click += new System.EventHandler(this.cmdSaveXML1_Click);
            this.cmdLoadXML1.Location = new System.Drawing.Point(136, 580);
            this.cmdLoadXML1.Size = new System.Drawing.Size(120, 25);
            this.cmdLoadXML1.Text = "Load Settings";
            this.cmdLoadXML1.Click += new System.EventHandler(this.cmdLoadXML1_Click);
            this.cmdApplySettings1.Location = new System.Drawing.Point(264, 580);
            this.cmdApplySettings1.Size = new System.Drawing.Size(120, 25);
            this.cmdApplySettings1.Text = "Apply Settings";
            this.cmdApplySettings1.Click += new System.EventHandler(this.cmdApplySettings1_Click);
            this.cmdLoadDefaults1.Location = new System.Drawing.Point(392, 580);
            this.cmdLoadDefaults1.Size = new System.Drawing.Size(120, 25);
            this.cmdLoadDefaults1.Text = "Load Defaults";
            this.cmdLoadDefaults1.Click += new System.EventHandler(this.cmdLoadDefaults1_Click);
            this.cmdClearSettingsDGV1.Location = new System.Drawing.Point(520, 580);
            this.cmdClearSettingsDGV1.Size = new System.Drawing.Size(120, 25);
            this.cmdClearSettingsDGV1.Text = "Clear Grid";
            this.cmdClearSettingsDGV1.Click += new System.EventHandler(this.cmdClearSettingsDGV1_Click);
            this.tabPage7.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvAE4001,
                this.label34,
                this.txtAE400Incoming1,
                this.label35,
                this.lblAE400ControlString1,
                this.cmdAE400Connect1,
                this.cmdDisconnectAE4001,
                this.cmdAE400ClearIncoming1,
                this.label36,
                this.lblAE400TimerStatus1,
                this.label37,
                this.lblAE400AlertSeconds1,
                this.label38,
                this.lblAE400AlertStartTime1,
                this.label39,
                this.lblAE400AlertTimeEnd1,
                this.label40,
                this.lblAE400ElapsedSeconds1,
                this.label41,
                this.txtAE400TestMin1,
                this.cmdStartAlertTimer1,
                this.cmdStopAlertTimer1,
                this.cmdClearAlertTimer1,
                this.cmdAlertTimerTest1,
                this.cmdDoNotDisplayAlert1,
                this.label42,
                this.txtTestMsg1,
                this.cmdLoadTestMsg1,
                this.cmdClrTestMsg1,
                this.cmdSendTestMsg1});
            this.tabPage7.Text = "AE400";
            this.dgvAE4001.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colAE1,
                this.colAE2});
            this.dgvAE4001.Location = new System.Drawing.Point(8, 8);
            this.dgvAE4001.Size = new System.Drawing.Size(420, 260);
            this.colAE1.HeaderText = "Item";
            this.colAE1.Width = 200;
            this.colAE2.HeaderText = "Status";
            this.colAE2.Width = 170;
            this.label34.Location = new System.Drawing.Point(440, 8);
            this.label34.Size = new System.Drawing.Size(100, 18);
            this.label34.Text = "Incoming";
            this.txtAE400Incoming1.Location = new System.Drawing.Point(440, 26);
            this.txtAE400Incoming1.Multiline = true;
            this.txtAE400Incoming1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAE400Incoming1.Size = new System.Drawing.Size(540, 200);
            this.label35.Location = new System.Drawing.Point(440, 234);
            this.label35.Size = new System.Drawing.Size(90, 18);
            this.label35.Text = "Control String";
            this.lblAE400ControlString1.Location = new System.Drawing.Point(535, 234);
            this.lblAE400ControlString1.Size = new System.Drawing.Size(445, 20);
            this.cmdAE400Connect1.Location = new System.Drawing.Point(8, 276);
            this.cmdAE400Connect1.Size = new System.Drawing.Size(100, 25);
            this.cmdAE400Connect1.Text = "Connect";
            this.cmdAE400Connect1.Click += new System.EventHandler(this.cmdAE400Connect1_Click_1);
            this.cmdDisconnectAE4001.Location = new System.Drawing.Point(114, 276);
            this.cmdDisconnectAE4001.Size = new System.Drawing.Size(100, 25);
            this.cmdDisconnectAE4001.Text = "Disconnect";
            this.cmdDisconnectAE4001.Click += new System.EventHandler(this.cmdDisconnectAE4001_Click_1);
            this.cmdAE400ClearIncoming1.Location = new System.Drawing.Point(220, 276);
            this.cmdAE400ClearIncoming1.Size = new System.Drawing.Size(110, 25);
            this.cmdAE400ClearIncoming1.Text = "Clear Incoming";
            this.cmdAE400ClearIncoming1.Click += new System.EventHandler(this.cmdAE400ClearIncoming1_Click);
            this.label36.Location = new System.Drawing.Point(8, 314);
            this.label36.Size = new System.Drawing.Size(100, 18);
            this.label36.Text = "Alert Timer";
            this.lblAE400TimerStatus1.Location = new System.Drawing.Point(120, 314);
            this.lblAE400TimerStatus1.Size = new System.Drawing.Size(250, 20);
            this.label37.Location = new System.Drawing.Point(8, 340);
            this.label37.Size = new System.Drawing.Size(100, 18);
            this.label37.Text = "Alert Time";
            this.lblAE400AlertSeconds1.Location = new System.Drawing.Point(120, 340);
            this.lblAE400AlertSeconds1.Size = new System.Drawing.Size(250, 20);
            this.label38.Location = new System.Drawing.Point(8, 364);
            this.label38.Size = new System.Drawing.Size(100, 18);
            this.label38.Text = "Start Time";
            this.lblAE400AlertStartTime1.Location = new System.Drawing.Point(120, 364);
            this.lblAE400AlertStartTime1.Size = new System.Drawing.Size(250, 20);
            this.label39.Location = new System.Drawing.Point(8, 388);
            this.label39.Size = new System.Drawing.Size(100, 18);
            this.label39.Text = "End Time";
            this.lblAE400AlertTimeEnd1.Location = new System.Drawing.Point(120, 388);
            this.lblAE400AlertTimeEnd1.Size = new System.Drawing.Size(250, 20);
            this.label40.Location = new System.Drawing.Point(8, 412);
            this.label40.Size = new System.Drawing.Size(100, 18);
            this.label40.Text = "Elapsed";
            this.lblAE400ElapsedSeconds1.Location = new System.Drawing.Point(120, 412);
            this.lblAE400ElapsedSeconds1.Size = new System.Drawing.Size(250, 20);
            this.label41.Location = new System.Drawing.Point(8, 441);
            this.label41.Size = new System.Drawing.Size(100, 18);
            this.label41.Text = "Test Minutes";
            this.txtAE400TestMin1.Location = new System.Drawing.Point(120, 438);
            this.txtAE400TestMin1.Size = new System.Drawing.Size(60, 20);
            this.cmdStartAlertTimer1.Location = new System.Drawing.Point(8, 468);
            this.cmdStartAlertTimer1.Size = new System.Drawing.Size(100, 25);
            this.cmdStartAlertTimer1.Text = "Start Timer";
            this.cmdStartAlertTimer1.Click += new System.EventHandler(this.cmdStartAlertTimer1_Click);
            this.cmdStopAlertTimer1.Location = new System.Drawing.Point(114, 468);
            this.cmdStopAlertTimer1.Size = new System.Drawing.Size(100, 25);
            this.cmdStopAlertTimer1.Text = "Stop Timer";
            this.cmdStopAlertTimer1.Click += new System.EventHandler(this.cmdStopAlertTimer1_Click);
            this.cmdClearAlertTimer1.Location = new System.Drawing.Point(220, 468);
            this.cmdClearAlertTimer1.Size = new System.Drawing.Size(100, 25);
            this.cmdClearAlertTimer1.Text = "Clear Timer";
            this.cmdClearAlertTimer1.Click += new System.EventHandler(this.cmdClearAlertTimer1_Click);
            this.cmdAlertTimerTest1.Location = new System.Drawing.Point(326, 468);
            this.cmdAlertTimerTest1.Size = new System.Drawing.Size(100, 25);
            this.cmdAlertTimerTest1.Text = "Test Timer";
            this.cmdAlertTimerTest1.Click += new System.EventHandler(this.cmdAlertTimerTest1_Click);
            this.cmdDoNotDisplayAlert1.Location = new System.Drawing.Point(432, 468);
            this.cmdDoNotDisplayAlert1.Size = new System.Drawing.Size(130, 25);
            this.cmdDoNotDisplayAlert1.Text = "Stop Alert Display";
            this.cmdDoNotDisplayAlert1.Click += new System.EventHandler(this.cmdDoNotDisplayAlert1_Click);
            this.label42.Location = new System.Drawing.Point(600, 312);
            this.label42.Size = new System.Drawing.Size(100, 18);
            this.label42.Text = "Test Message";
            this.txtTestMsg1.Location = new System.Drawing.Point(600, 330);
            this.txtTestMsg1.Multiline = true;
            this.txtTestMsg1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTestMsg1.Size = new System.Drawing.Size(380, 120);
            this.cmdLoadTestMsg1.Location = new System.Drawing.Point(600, 458);
            this.cmdLoadTestMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdLoadTestMsg1.Text = "Load Test Msg";
            this.cmdLoadTestMsg1.Click += new System.EventHandler(this.cmdLoadTestMsg1_Click);
            this.cmdClrTestMsg1.Location = new System.Drawing.Point(728, 458);
            this.cmdClrTestMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdClrTestMsg1.Text = "Clear Test Msg";
            this.cmdClrTestMsg1.Click += new System.EventHandler(this.cmdClrTestMsg1_Click);
            this.cmdSendTestMsg1.Location = new System.Drawing.Point(856, 458);
            this.cmdSendTestMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdSendTestMsg1.Text = "Send Test Msg";
            this.cmdSendTestMsg1.Click += new System.EventHandler(this.cmdSendTestMsg1_Click);
            this.tabPage8.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dgvTxWxStatus1,
                this.label43,
                this.txtTxWxDataIn1,
                this.label44,
                this.txtOutgoingMsgText1,
                this.label45,
                this.txtWxBox1,
                this.cmdSend1,
                this.cmdAutoWx1,
                this.cmdAutoWx1_1,
                this.cmdTxWxClearIn1,
                this.cmdClearWxData1,
                this.cmdUpdateTxWxTimeDate1});
            this.tabPage8.Text = "TxWx";
            this.dgvTxWxStatus1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colTxWx1,
                this.colTxWx2});
            this.dgvTxWxStatus1.Location = new System.Drawing.Point(8, 8);
            this.dgvTxWxStatus1.Size = new System.Drawing.Size(420, 230);
            this.colTxWx1.HeaderText = "Item";
            this.colTxWx1.Width = 220;
            this.colTxWx2.HeaderText = "Status";
            this.colTxWx2.Width = 150;
            this.label43.Location = new System.Drawing.Point(440, 8);
            this.label43.Size = new System.Drawing.Size(100, 18);
            this.label43.Text = "Data In";
            this.txtTxWxDataIn1.Location = new System.Drawing.Point(440, 26);
            this.txtTxWxDataIn1.Multiline = true;
            this.txtTxWxDataIn1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTxWxDataIn1.Size = new System.Drawing.Size(540, 100);
            this.label44.Location = new System.Drawing.Point(440, 134);
            this.label44.Size = new System.Drawing.Size(120, 18);
            this.label44.Text = "Outgoing Message";
            this.txtOutgoingMsgText1.Location = new System.Drawing.Point(440, 152);
            this.txtOutgoingMsgText1.Multiline = true;
            this.txtOutgoingMsgText1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutgoingMsgText1.Size = new System.Drawing.Size(540, 86);
            this.label45.Location = new System.Drawing.Point(8, 251);
            this.label45.Size = new System.Drawing.Size(100, 18);
            this.label45.Text = "Wx Text to Send";
            this.txtWxBox1.Location = new System.Drawing.Point(112, 248);
            this.txtWxBox1.Size = new System.Drawing.Size(500, 20);
            this.cmdSend1.Location = new System.Drawing.Point(8, 280);
            this.cmdSend1.Size = new System.Drawing.Size(110, 25);
            this.cmdSend1.Text = "Send";
            this.cmdSend1.Click += new System.EventHandler(this.cmdSend1_Click);
            this.cmdAutoWx1.Location = new System.Drawing.Point(126, 280);
            this.cmdAutoWx1.Size = new System.Drawing.Size(110, 25);
            this.cmdAutoWx1.Text = "Auto Wx";
            this.cmdAutoWx1.Click += new System.EventHandler(this.cmdAutoWx1_Click);
            this.cmdAutoWx1_1.Location = new System.Drawing.Point(244, 280);
            this.cmdAutoWx1_1.Size = new System.Drawing.Size(110, 25);
            this.cmdAutoWx1_1.Text = "Send Wx Data";
            this.cmdAutoWx1_1.Click += new System.EventHandler(this.cmdAutoWx1_Click_1);
            this.cmdTxWxClearIn1.Location = new System.Drawing.Point(362, 280);
            this.cmdTxWxClearIn1.Size = new System.Drawing.Size(110, 25);
            this.cmdTxWxClearIn1.Text = "Clear Data In";
            this.cmdTxWxClearIn1.Click += new System.EventHandler(this.cmdTxWxClearIn1_Click);
            this.cmdClearWxData1.Location = new System.Drawing.Point(480, 280);
            this.cmdClearWxData1.Size = new System.Drawing.Size(110, 25);
            this.cmdClearWxData1.Text = "Clear Wx Data";
            this.cmdClearWxData1.Click += new System.EventHandler(this.cmdClearWxData1_Click);
            this.cmdUpdateTxWxTimeDate1.Location = new System.Drawing.Point(598, 280);
            this.cmdUpdateTxWxTimeDate1.Size = new System.Drawing.Size(130, 25);
            this.cmdUpdateTxWxTimeDate1.Text = "Update Time/Date";
            this.cmdUpdateTxWxTimeDate1.Click += new System.EventHandler(this.cmdUpdateTxWxTimeDate1_Click);
            this.tabPage9.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label46,
                this.txtEmailTo1,
                this.label47,
                this.txtEmailIncoming1,
                this.label48,
                this.txtEmailOutgoing1,
                this.cmdTestMsg1,
                this.cmdSendEmail1,
                this.cmdClearTestMsg1});
            this.tabPage9.Text = "Email";
            this.label46.Location = new System.Drawing.Point(8, 11);
            this.label46.Size = new System.Drawing.Size(80, 18);
            this.label46.Text = "Email To";
            this.txtEmailTo1.Location = new System.Drawing.Point(90, 8);
            this.txtEmailTo1.Size = new System.Drawing.Size(400, 20);
            this.label47.Location = new System.Drawing.Point(8, 40);
            this.label47.Size = new System.Drawing.Size(100, 18);
            this.label47.Text = "Incoming";
            this.txtEmailIncoming1.Location = new System.Drawing.Point(8, 58);
            this.txtEmailIncoming1.Multiline = true;
            this.txtEmailIncoming1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailIncoming1.Size = new System.Drawing.Size(480, 250);
            this.label48.Location = new System.Drawing.Point(500, 40);
            this.label48.Size = new System.Drawing.Size(100, 18);
            this.label48.Text = "Outgoing";
            this.txtEmailOutgoing1.Location = new System.Drawing.Point(500, 58);
            this.txtEmailOutgoing1.Multiline = true;
            this.txtEmailOutgoing1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailOutgoing1.Size = new System.Drawing.Size(480, 250);
            this.cmdTestMsg1.Location = new System.Drawing.Point(8, 320);
            this.cmdTestMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdTestMsg1.Text = "Test Message";
            this.cmdTestMsg1.Click += new System.EventHandler(this.cmdTestMsg1_Click);
            this.cmdSendEmail1.Location = new System.Drawing.Point(136, 320);
            this.cmdSendEmail1.Size = new System.Drawing.Size(120, 25);
            this.cmdSendEmail1.Text = "Send Email";
            this.cmdSendEmail1.Click += new System.EventHandler(this.cmdSendEmail1_Click);
            this.cmdClearTestMsg1.Location = new System.Drawing.Point(264, 320);
            this.cmdClearTestMsg1.Size = new System.Drawing.Size(120, 25);
            this.cmdClearTestMsg1.Text = "Clear";
            this.cmdClearTestMsg1.Click += new System.EventHandler(this.cmdClearTestMsg1_Click);
            this.tabPage10.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cmdAutoSetSignClock1,
                this.label49,
                this.lblSetTime1,
                this.label50,
                this.lblAutoSetTimeActive1,
                this.label51,
                this.lblAutoSetTimeAt1});
            this.tabPage10.Text = "Sign Clock";
            this.cmdAutoSetSignClock1.Location = new System.Drawing.Point(8, 8);
            this.cmdAutoSetSignClock1.Size = new System.Drawing.Size(160, 25);
            this.cmdAutoSetSignClock1.Text = "Auto Set Sign Clock";
            this.cmdAutoSetSignClock1.Click += new System.EventHandler(this.cmdAutoSetSignClock1_Click);
            this.label49.Location = new System.Drawing.Point(8, 44);
            this.label49.Size = new System.Drawing.Size(100, 18);
            this.label49.Text = "Set Time String";
            this.lblSetTime1.Location = new System.Drawing.Point(120, 44);
            this.lblSetTime1.Size = new System.Drawing.Size(300, 20);
            this.label50.Location = new System.Drawing.Point(8, 70);
            this.label50.Size = new System.Drawing.Size(100, 18);
            this.label50.Text = "Auto Set Active";
            this.lblAutoSetTimeActive1.Location = new System.Drawing.Point(120, 70);
            this.lblAutoSetTimeActive1.Size = new System.Drawing.Size(120, 20);
            this.label51.Location = new System.Drawing.Point(8, 96);
            this.label51.Size = new System.Drawing.Size(100, 18);
            this.label51.Text = "Auto Set At";
            this.lblAutoSetTimeAt1.Location = new System.Drawing.Point(120, 96);
            this.lblAutoSetTimeAt1.Size = new System.Drawing.Size(120, 20);
            this.tmrAE4001.Interval = 100;
            this.tmrAE4001.Tick += new System.EventHandler(this.tmrAE4001_Tick);
            this.tmrAE400TimeOuttimer1.Interval = 1000;
            this.tmrAE400TimeOuttimer1.Tick += new System.EventHandler(this.tmrAE400TimeOuttimer1_Tick);
            this.tmrAutoSignTimeResetLoopPrevention1.Interval = 1000;
            this.tmrAutoSignTimeResetLoopPrevention1.Tick += new System.EventHandler(this.tmrAutoSignTimeResetLoopPrevention1_Tick);
            this.tmrCue1.Interval = 1000;
            this.tmrCue1.Tick += new System.EventHandler(this.tmrCue1_Tick);
            this.tmrIncoming1.Interval = 1000;
            this.tmrInitialization1.Interval = 1000;
            this.tmrSend1.Interval = 100;
            this.tmrSend1.Tick += new System.EventHandler(this.tmrSend1_Tick_1);
            this.tmrSocketStatus1.Interval = 1000;
            this.tmrSocketStatus1.Tick += new System.EventHandler(this.tmrSocketStatus1_Tick);
            this.tmrTimedMsg0.Interval = 1000;
            this.tmrTimedMsg0.Tick += new System.EventHandler(this.tmrTimedMsg0_Tick_1);
            this.tmrTimedMsg1.Interval = 1000;
            this.tmrTimedMsg1.Tick += new System.EventHandler(this.tmrTimedMsg1_Tick_1);
            this.tmrTimedMsg2.Interval = 1000;
            this.tmrTimedMsg2.Tick += new System.EventHandler(this.tmrTimedMsg2_Tick_1);
            this.tmrWx1.Interval = 1000;
            this.tmrWx1.Tick += new System.EventHandler(this.tmrWx1_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl1);
            this.Name = "lblStatus2";
            this.Text = "FipsSender-II";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecipient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreateMsg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutgoingMsg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendManual1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSendAuto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAE4001)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTxWxStatus1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvMainStatus1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMain1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMain2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMainTime1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMainDay1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblProgramUpTime1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAirMsgrStatus1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAutoEmailStatus1;
        private System.Windows.Forms.Button cmdAirMsgRunning1;
        private System.Windows.Forms.Button cmdExit1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvRecipient1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecip2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecip3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecip4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDescription1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.RadioButton rdoSingleLine1;
        private System.Windows.Forms.RadioButton rdoTwoLine1;
        private System.Windows.Forms.Button cmdAddRecipient1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGroupNames1;
        private System.Windows.Forms.Button cmdAddGroupName1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboGroup1;
        private System.Windows.Forms.Button cmdDeleteGroup1;
        private System.Windows.Forms.Button cmdAssignGroup1;
        private System.Windows.Forms.Button cmdAssignEthernetPort1;
        private System.Windows.Forms.Button cmdDeleteRecipient1;
        private System.Windows.Forms.Button cmdSaveChanges1;
        private System.Windows.Forms.Button cmdClearGrid1;
        private System.Windows.Forms.Button cmdReloadRecipients1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvCreateMsg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreate9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboPage1;
        private System.Windows.Forms.Label lblPageSelected1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboMode1;
        private System.Windows.Forms.Label lblMode1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboSpeed1;
        private System.Windows.Forms.Label lblSpeed1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboPause1;
        private System.Windows.Forms.Label lblPause1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboAlign1;
        private System.Windows.Forms.Label lblAlign1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboFont1;
        private System.Windows.Forms.Label lblFont1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboColor1;
        private System.Windows.Forms.Label lblColor1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboTime1;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboSymbol1;
        private System.Windows.Forms.Label lblSymbo1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboReturn1;
        private System.Windows.Forms.Label lblReturn1;
        private System.Windows.Forms.CheckBox chkSun1;
        private System.Windows.Forms.CheckBox chkMonday1;
        private System.Windows.Forms.CheckBox chkTuesday1;
        private System.Windows.Forms.CheckBox chkWednesday1;
        private System.Windows.Forms.CheckBox chkThursday1;
        private System.Windows.Forms.CheckBox chkFriday1;
        private System.Windows.Forms.CheckBox chkSaturday1;
        private System.Windows.Forms.Button cmdCalcDays1;
        private System.Windows.Forms.Button cmdAllDays;
        private System.Windows.Forms.Button cmdClearDays1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblDays1;
        private System.Windows.Forms.Label lblbits1;
        private System.Windows.Forms.Label lblbits2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTimeStart1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtEndTime1;
        private System.Windows.Forms.Button cmdCalcTimes1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblStartTime1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblEndTime1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtCreateMsg1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTextControlString1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblCurrentTime1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblCurrentDate1;
        private System.Windows.Forms.Button cmdSendData1;
        private System.Windows.Forms.Button cmdClearMsg1;
        private System.Windows.Forms.Button cmdClearOutgoing1;
        private System.Windows.Forms.Button cmdSaveMsgToGrid1;
        private System.Windows.Forms.Button cmdDeleteMsg1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgvOutgoingMsg1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblNumMsgsInCue1;
        private System.Windows.Forms.Button cmdSendMsg1;
        private System.Windows.Forms.Button cmdDeleteOutgoingMsg1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboSendManual1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblGroupSelected1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DataGridView dgvSendManual1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManual1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManual2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManual3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManual4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridView dgvSendAuto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuto4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuto5;
        private System.Windows.Forms.Button cmdClearSendAutoDGV1;
        private System.Windows.Forms.Button cmdReloadAutoRecipients1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgvSettings1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSet1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSet3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSet4;
        private System.Windows.Forms.Button cmdSaveXML1;
        private System.Windows.Forms.Button cmdLoadXML1;
        private System.Windows.Forms.Button cmdApplySettings1;
        private System.Windows.Forms.Button cmdLoadDefaults1;
        private System.Windows.Forms.Button cmdClearSettingsDGV1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dgvAE4001;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAE2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtAE400Incoming1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblAE400ControlString1;
        private System.Windows.Forms.Button cmdAE400Connect1;
        private System.Windows.Forms.Button cmdDisconnectAE4001;
        private System.Windows.Forms.Button cmdAE400ClearIncoming1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblAE400TimerStatus1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblAE400AlertSeconds1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblAE400AlertStartTime1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblAE400AlertTimeEnd1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblAE400ElapsedSeconds1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtAE400TestMin1;
        private System.Windows.Forms.Button cmdStartAlertTimer1;
        private System.Windows.Forms.Button cmdStopAlertTimer1;
        private System.Windows.Forms.Button cmdClearAlertTimer1;
        private System.Windows.Forms.Button cmdAlertTimerTest1;
        private System.Windows.Forms.Button cmdDoNotDisplayAlert1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtTestMsg1;
        private System.Windows.Forms.Button cmdLoadTestMsg1;
        private System.Windows.Forms.Button cmdClrTestMsg1;
        private System.Windows.Forms.Button cmdSendTestMsg1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataGridView dgvTxWxStatus1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxWx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxWx2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtTxWxDataIn1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtOutgoingMsgText1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtWxBox1;
        private System.Windows.Forms.Button cmdSend1;
        private System.Windows.Forms.Button cmdAutoWx1;
        private System.Windows.Forms.Button cmdAutoWx1_1;
        private System.Windows.Forms.Button cmdTxWxClearIn1;
        private System.Windows.Forms.Button cmdClearWxData1;
        private System.Windows.Forms.Button cmdUpdateTxWxTimeDate1;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtEmailTo1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtEmailIncoming1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtEmailOutgoing1;
        private System.Windows.Forms.Button cmdTestMsg1;
        private System.Windows.Forms.Button cmdSendEmail1;
        private System.Windows.Forms.Button cmdClearTestMsg1;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Button cmdAutoSetSignClock1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblSetTime1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblAutoSetTimeActive1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblAutoSetTimeAt1;
        private System.Windows.Forms.Timer tmrAE4001;
        private System.Windows.Forms.Timer tmrAE400TimeOuttimer1;
        private System.Windows.Forms.Timer tmrAutoSignTimeResetLoopPrevention1;
        private System.Windows.Forms.Timer tmrCue1;
        private System.Windows.Forms.Timer tmrIncoming1;
        private System.Windows.Forms.Timer tmrInitialization1;
        private System.Windows.Forms.Timer tmrSend1;
        private System.Windows.Forms.Timer tmrSocketStatus1;
        private System.Windows.Forms.Timer tmrTimedMsg0;
        private System.Windows.Forms.Timer tmrTimedMsg1;
        private System.Windows.Forms.Timer tmrTimedMsg2;
        private System.Windows.Forms.Timer tmrWx1;
    }
}
