namespace SocketServer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using Chilkat;
    using Microsoft.VisualBasic;

    public partial class lblStatus2 : Form
    {

        private IContainer components = null;
        private int maxWaitMillisec = 0;
        private int ConnectionWait1 = 40;
        private OleDbDataAdapter dAdapter1 = null;
        private OleDbDataAdapter dAdapter_setup1 = null;
        private OleDbConnection dbConn = null;
        private DataSet ds1 = new DataSet();
        private DataSet ds2 = new DataSet();
        private Socket socket = new Socket();

        private int CurrentRow1 = 0;

        private int WxTime1 = 0;
        private int AE400Time1 = 0;
        private byte[] WxControlBytesHour1 = new byte[9];
        private byte[] WxControlBytesMinute1 = new byte[9];
        private byte[] WxControlBytesMonth1 = new byte[9];
        private byte[] WxControlBytesDay1 = new byte[9];
        private byte[] WxControlBytesYear1 = new byte[9];
        private int WxAlertPage1 = 0;
        private int SocketInt1 = 0;
        private int DisplayPage1 = 0;
        private short NewAE400Msg1 = 0;
        private Socket LanAlertEagleSocket1 = new Socket();
        private Hashtable hConnectedLan1 = new Hashtable();
        private ArrayList aAttemptLan1 = new ArrayList();
        private int IncomingConnection1 = 0;
        private XmlDocument docSettings1 = new XmlDocument();
        private string SettingsFile1 = "TESettings1.xml";
        private string FilePathSettings1 = null;
        private XmlDocument docRecipients1 = new XmlDocument();
        private string RecipientsFile1 = "TERecipients1.xml";
        private string FilePathRecipients1 = null;
        private XmlDocument docLogFile1 = new XmlDocument();
        private string LogFile1 = "TELogFile1.xml";
        private string FilePathLogFile1 = null;
        private int RowCount1 = 0;
        private short CreateRowPointer1 = 0;
        private string FilePathCreateMsg1 = null;
        private XmlDocument docMessage1 = new XmlDocument();
        private string Output1 = null;
        private string RecoveredCategory1 = null;
        private string RecoveredType1 = null;
        private string RecoveredYesNo1 = null;
        private string RecoveredData1 = null;
        private int AutoEmailActivated = 0;
        private int NumInCue1 = 0;
        private string OutGoingGroup1 = null;
        private ArrayList aConnected = new ArrayList();
        private ArrayList aReceiving = new ArrayList();
        private ArrayList aAttempt = new ArrayList();
        private Hashtable hConnected = new Hashtable();
        private int initialArrayValue1 = 0;
        private int row1 = 0;
        private int hashPoint1 = 0;
        private int NumSigns1 = 0;
        private int NumSigns2 = 0;
        private int NumDisplayed1 = 0;
        private int TxWxAutoActivated1 = 0;
        private string TxWxRemoteIP1 = null;
        private string TxWxRemotePort1 = null;
        private string TxWxSignPage1 = null;
        private string TxWxSignGroup1 = null;
        private string TxWxDataCycle1 = null;
        private byte[] TxWxDataBytesIn1 = new byte[100];
        private int ConnectionWaitTime1 = 0;
        private string DataToSign1 = null;
        private int AE400AutoActivated1 = 0;
        private string AE400RemoteIP1 = null;
        private string AE400RemotePort1 = null;
        private string AE400SignGroup1 = null;
        private string AE400SignPage1 = null;
        private string AE400SignMode1 = null;
        private string AE400SignSpeed1 = null;
        private string AE400SignPause1 = null;
        private string AE400SignAlign1 = null;
        private string AE400SignDays1 = null;
        private string AE400SignStart1 = null;
        private string AE400SignEnd1 = null;
        private string AE400TextControlString1 = null;
        private Socket AE400Global1 = new Socket();
        private string AE400Incoming1 = null;
        private string AE400Incoming2 = null;
        private string AE400Incoming3 = null;
        private string AE400Incoming4 = null;
        private string AE400IncomingProcessed1 = null;
        private string AE400CompleteOutput1 = null;
        private string AE400SignGroup2 = null;
        private int AE400MsgTimeOutTimer1 = 0;
        private int AE400AlertTimerSeconds1 = 0;
        private string AE400AlertTimerSecondsString1 = null;
        private string AE400AlertTimeOutSecondsString1 = null;
        private int AE400AlertTimeOutTicks1 = 0;
        private byte[] AE400IncomingBuffer1 = null;
        private string AE400IncomingString1 = null;
        private string AE400CompiledString1 = null;
        private string SendEmail1 = null;
        private string SendEmailGroup = null;
        private string ApplicationDirectory1 = "c";
        private int AutoSetSignClockActive1 = 0;
        private string AutoSetSignClockAt1 = "03:00";
        private int SignResetTimerTicks1 = 0;
        private int MasterOutgoingCueCounter1 = 0;
        private int SendBusy1 = 0;
        private Hashtable MsgHashTable1 = new Hashtable();
        private int MsgHashPoint1 = 0;
        private string ColorCodeFromPage1 = null;
        private int AE400SecondPageFlag1 = 0;
        private int ProgramUpTimeTicks1 = 0;
        private int DisplayDiagnosticMsgs1 = 0;
        private string TestMsg1 = null;

        public lblStatus2()
        {
            this.InitializeComponent();
            stop1 = 1;
            stop1 = 1;
            int i = 0;
            while (i <= 11)
            {
                dgvMainStatus1.Rows.Add();
                i = (i + 1);
            }

            this.dgvMainStatus1.Rows[0].Cells[0].Value = "Recipient's File Loaded";
            this.dgvMainStatus1.Rows[1].Cells[0].Value = "Message File Loaded";
            this.dgvMainStatus1.Rows[2].Cells[0].Value = "Settings File Loaded";
            this.dgvMainStatus1.Rows[3].Cells[0].Value = "Auto Send Email";
            this.dgvMainStatus1.Rows[4].Cells[0].Value = "Log File Loaded";
            this.dgvMainStatus1.Rows[5].Cells[0].Value = "TxWx Instruments";
            this.dgvMainStatus1.Rows[6].Cells[0].Value = "Alert Eagle 400 Auto Status";
            this.dgvMainStatus1.Rows[7].Cells[0].Value = "AE400 Connected Status";
            this.dgvMainStatus1.Rows[7].Cells[1].Value = "Connection Closed";
            this.dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            this.dgvMainStatus1.Rows[8].Cells[0].Value = "AE400 Time Out Timer Status";
            this.dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Stopped";
            this.dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            this.dgvMainStatus1.Rows[9].Cells[0].Value = "Air Messenger Software Status";
            this.dgvMainStatus1.Rows[9].Cells[1].Value = "Stopped";
            this.dgvMainStatus1.Rows[9].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            lblAirMsgrStatus1.Text = "Software Stopped";
            lblAirMsgrStatus1.BackColor = System.Drawing.Color.OrangeRed;

            this.dgvMainStatus1.Rows[10].Cells[0].Value = "Auto Set Clock Time";
            this.dgvMainStatus1.Rows[10].Cells[1].Value = "Not Active";
            this.dgvMainStatus1.Rows[10].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            lblAutoSetTimeActive1.Text = "Not Active";
            lblAutoSetTimeActive1.BackColor = System.Drawing.Color.OrangeRed;
            lblAutoSetTimeAt1.Text = AutoSetSignClockAt1;
            this.dgvMainStatus1.Rows[11].Cells[0].Value = "Display Diagnostic Messages";
            this.dgvMainStatus1.Rows[11].Cells[1].Value = "No";
            this.dgvMainStatus1.Rows[11].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;

            stop1 = 1;
            i = 0;
            while (i <= 7)
            {
                dgvTxWxStatus1.Rows.Add();
                i = (i + 1);
            }

            this.dgvTxWxStatus1.Rows[0].Cells[0].Value = "Remote IP Address";
            this.dgvTxWxStatus1.Rows[1].Cells[0].Value = "Remote Port";
            this.dgvTxWxStatus1.Rows[2].Cells[0].Value = "Auto Wx Activated";
            this.dgvTxWxStatus1.Rows[3].Cells[0].Value = "Data Time Cycle (milliseconds)";
            this.dgvTxWxStatus1.Rows[4].Cells[0].Value = "Sign Page";
            this.dgvTxWxStatus1.Rows[5].Cells[0].Value = "Sign Group";
            this.dgvTxWxStatus1.Rows[6].Cells[0].Value = "Connected Status";
            this.dgvTxWxStatus1.Rows[6].Cells[1].Value = "Connection Closed";
            this.dgvTxWxStatus1.Rows[6].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            this.dgvTxWxStatus1.Rows[7].Cells[0].Value = "Current time cycle:";
            stop1 = 1;
            i = 0;
            while (i <= 9)
            {
                dgvAE4001.Rows.Add();
                i = (i + 1);
            }

            this.dgvAE4001.Rows[0].Cells[0].Value = "Remote IP Address";
            this.dgvAE4001.Rows[1].Cells[0].Value = "Remote Port";
            this.dgvAE4001.Rows[2].Cells[0].Value = "AE400 Activated";
            this.dgvAE4001.Rows[3].Cells[0].Value = "Sign Page";
            this.dgvAE4001.Rows[4].Cells[0].Value = "Sign Group";
            this.dgvAE4001.Rows[5].Cells[0].Value = "Connected Status";
            this.dgvAE4001.Rows[5].Cells[1].Value = "Connection Closed";
            this.dgvAE4001.Rows[5].Cells[1].Style.BackColor = System.Drawing.Color.OrangeRed;
            this.dgvAE4001.Rows[6].Cells[0].Value = "Sign Mode";
            this.dgvAE4001.Rows[7].Cells[0].Value = "Sign Speed";
            this.dgvAE4001.Rows[8].Cells[0].Value = "Sign Pause";
            this.dgvAE4001.Rows[9].Cells[0].Value = "Sign Align";
            stop1 = 1;
            this.tabControl1.SelectedIndex = 0;
            this.tmrSend1.Enabled = false;
            this.SpecialFunctionsFlag1 = 0;
            this.Display1 = 1;
            this.DisplayText1 = "1";
            this.TimedMsgs1 = 0;
            this.tmrSend1.Enabled = false;
            this.tmrTimedMsg1.Enabled = false;
            this.tmrTimedMsg0.Enabled = false;
            this.tmrTimedMsg1.Enabled = false;
            this.tmrTimedMsg2.Enabled = false;
            this.MsgHold1 = null;
            this.SocketStatus1 = 0;
            this.tmrWx1.Enabled = false;
            this.tmrAE4001.Enabled = false;
            this.tmrInitialization1.Enabled = true;
            this.tmrIncoming1.Enabled = false;
            this.NewAE400Msg1 = 0;

            stop1 = 1;
            LoadSettings1();
            stop1 = 1;
            ReLoadRecipientDGV1();
            stop1 = 1;
            AutoOnly1();
            stop1 = 1;
            this.CreateRowPointer1 = 0;
            stop1 = 1;
            ReLoadCreateMsgDGV1();
            stop1 = 1;
            ReLoadLogFileDGV1();
            stop1 = 1;
            this.tmrSocketStatus1.Enabled = true;

            lblAE400TimerStatus1.Text = "AE400 Alert Timer Stopped";
            lblAE400TimerStatus1.BackColor = System.Drawing.Color.OrangeRed;
            int x = 0;
            while (x <= 24)
            {
                stop1 = 1;
                dgvOutgoingMsg1.Rows.Add();
                x = (x + 1);
            }

            ApplySettings1();
            // Activate AE400Socket here
            if (AE400AutoActivated1 == 1)
            {
                stop1 = 1;
                OpenAE400Socket1();
            }

            // Activate Email message send function here
            if (AutoEmailActivated == 1)
            {
                stop1 = 1;
                AirMsgrRunning1();
            }
            tmrAutoSignTimeResetLoopPrevention1.Enabled = false;
            stop1 = 1;
            CreateEmailDirectory();
            stop1 = 1;
            MasterOutgoingCueCounter1 = 0;
            tmrCue1.Enabled = true;
            MsgHashPoint1 = 0;
            MsgHashTable1.Clear();
            AE400CompiledString1 = " ";
            AE400Incoming1 = " ";
            AE400Incoming2 = " ";
            AE400Incoming3 = " ";
            AE400Incoming4 = " ";
            AE400IncomingProcessed1 = " ";
        }

        private void cmdExit1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cmdSendData1_Click(object sender, EventArgs e)
        {
            this.tmrSend1.Enabled = true;
        }

        private void tmrTimedMsg0_Tick_1(object sender, EventArgs e)
        {
            txtCreateMsg1.Text = this.MsgHold1;
            this.tmrTimedMsg0.Enabled = false;
            this.tmrTimedMsg1.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
        }

        private void tmrTimedMsg1_Tick_1(object sender, EventArgs e)
        {
            this.tmrTimedMsg1.Enabled = false;
            this.MsgHold1 = txtCreateMsg1.Text;
            this.SpecialFunctionsFlag1 = 1;
            this.TextControlString1 = "WYX0";
            this.lblTextControlString1.Text = this.TextControlString1;
            this.txtCreateMsg1.Text = null;
            SendData1();
            this.tmrTimedMsg2.Enabled = true;
        }

        private void tmrTimedMsg2_Tick_1(object sender, EventArgs e)
        {
            this.tmrTimedMsg2.Enabled = false;
            this.MsgHold1 = txtCreateMsg1.Text;
            this.SpecialFunctionsFlag1 = 1;
            this.TextControlString1 = "WFT";
            this.lblTextControlString1.Text = this.TextControlString1;
            this.txtCreateMsg1.Text = null;
            SendData1();
            if (DisplayDiagnosticMsgs1 == 1)
            {
                stop1 = 1;
                MessageBox.Show("Led sign has been placed in Timed Msg Mode", "Success - Timed Msg Mode", MessageBoxButtons.OK);
            }
            this.Cursor = Cursors.Default;
        }

        private void tmrSend1_Tick_1(object sender, EventArgs e)
        {
            this.tmrSend1.Enabled = false;
            SendData1();
        }

        private void SendData1()
        {
            if (this.SpecialFunctionsFlag1 == 0)
            {
                CreateControlString1();
            }
            string Msg2 = txtCreateMsg1.Text;
            Msg2 = (this.TextControlString1 + (Msg2 + "\0"));
            for (int p = 0; p <= dgvSendManual1.Rows.Count - 2; p++)
            {
                stop1 = 1;
                RemoteHostIP1 = dgvSendManual1.Rows[p].Cells[1].Value.ToString();
                Port21 = dgvSendManual1.Rows[p].Cells[3].Value.ToString();
                Port1 = Convert.ToInt32(Port21.Substring(0, Port21.IndexOf(" -")));
                success = socket.AsyncConnectStart(RemoteHostIP1, Port1, false, 10000);
                for (int i = 0; i <= ConnectionWaitTime1 && !socket.AsyncConnectSuccess; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
                if (!socket.AsyncConnectSuccess || !socket.AsyncSendString(Msg2))
                {
                    MessageBox.Show("The message did not reach the sign at " + RemoteHostIP1 + "!", "Sign connection FAILED.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                socket.Close(ConnectionWaitTime1);
            }
            this.tmrSend1.Enabled = false;
            this.SpecialFunctionsFlag1 = 0;
        }

        private void cmdClearOutgoing1_Click(object sender, EventArgs e)
        {
            txtCreateMsg1.Text = null;
        }

        private void cmdClearWxData1_Click(object sender, EventArgs e)
        {
            txtTxWxDataIn1.Text = null;
            stop1 = 1;
        }

        private void rdoTwoLine1_CheckedChanged(object sender, EventArgs e)
        {
            AssignSignPort1();
        }

        private void cmdAssignEthernetPort1_Click(object sender, EventArgs e)
        {
            AssignSignPort1();
        }

        private void AssignSignPort1()
        {
            stop1 = 1;
            if (dgvRecipient1.CurrentRow != null)
            {
                stop1 = 1;
                if (this.rdoSingleLine1.Checked)
                {
                    stop1 = 1;
                    dgvRecipient1.CurrentRow.Cells[3].Value = "2000 - SingleLine";
                }
                if (this.rdoTwoLine1.Checked)
                {
                    stop1 = 1;
                    dgvRecipient1.CurrentRow.Cells[3].Value = "10001 - Two Line";
                }
            }

            if (dgvRecipient1.CurrentRow == null)
            {
                stop1 = 1;
                if (DisplayDiagnosticMsgs1 == 1)
                {
                    stop1 = 1;
                    MessageBox.Show("First Select a recipient for sign port desigation to be effective!", "Select sign port.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }

        }

        private void tmrSocketStatus1_Tick(object sender, EventArgs e)
        {
            stop1 = 1;
            DisplayCurrentTime1();
            stop1 = 1;
            ProgramUpTimeTicks1++;
            stop1 = 1;
            ProgramRuntime1();
        }

        private void ProgramRuntime1()
        {
            stop1 = 1;
            TimeSpan ts;
            ts = TimeSpan.FromSeconds(ProgramUpTimeTicks1);
            stop1 = 1;
            lblProgramUpTime1.Text = ("Days: " + (ts.Days + ("  Hours: " + (ts.Hours + ("  Min: " + (ts.Minutes + ("  Secs: " + ts.Seconds)))))));
            stop1 = 1;
        }

        private void DisplayCurrentTime1()
        {
            stop1 = 1;
            string TimeStr;
            string DayStr;
            System.DateTime DateTimer1;
            DateTimer1 = System.DateTime.Now;

            TimeStr = String.Format("{0:yyyy} {0:MM} {0:dd} {0:HH}:{0:mm}:{0:ss}", DateTimer1);
            DayStr = String.Format("{0:ddd}", DateTimer1);
            lblCurrentTime1.Text = TimeStr;
            lblCurrentDate1.Text = DayStr;
            lblMainTime1.Text = TimeStr;
            lblMainDay1.Text = DayStr;
            if ((this.AutoSetSignClockActive1 == 1))
            {
                stop1 = 1;
                string AutoSetSignClockAtHour;
                string AutoSetSignClockAtMin;
                AutoSetSignClockAtHour = AutoSetSignClockAt1.Substring(0, 2);
                AutoSetSignClockAtMin = AutoSetSignClockAt1.Substring(3, 2);
                stop1 = 1;
                if ((DateTimer1.Hour == Int32.Parse(AutoSetSignClockAtHour))
                            && ((DateTimer1.Minute == Int32.Parse(AutoSetSignClockAtMin))
                            && ((DateTimer1.Second >= 20)
                            && (this.AutoSetSignClockActive1 == 1))))
                {
                    stop1 = 1;
                    stop1 = 1;
                    this.AutoSetSignClockActive1 = 0;
                    stop1 = 1;
                    this.SignResetTimerTicks1 = 0;
                    tmrAutoSignTimeResetLoopPrevention1.Enabled = true;
                    AutoSetTimeFunction1();
                    stop1 = 1;
                }

            }

        }

        private void cmdAddRecipient1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            string Description1 = txtDescription1.Text;
            string IPAddress1 = txtIP1.Text;
            if ((Description1.Length == 0))
            {
                stop1 = 1;
                MessageBox.Show("Every signs requires a description! Enter a description and try again!", "Description required.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if ((IPAddress1.Length == 0))
            {
                stop1 = 1;
                MessageBox.Show("Every signs requires an IPAddress! Enter an IPAddress and try again!", "Description required.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (((Description1.Length > 0)
                        && (IPAddress1.Length > 0)))
            {
                stop1 = 1;
                this.RowCount1 = dgvRecipient1.Rows.Count;
                stop1 = 1;
                dgvRecipient1.Rows.Add();
                dgvRecipient1.Rows[(this.RowCount1 - 1)].Cells[0].Value = Description1;
                dgvRecipient1.Rows[(this.RowCount1 - 1)].Cells[1].Value = IPAddress1;
                dgvRecipient1.Rows[(this.RowCount1 - 1)].Cells[2].Value = "<auto>";
                if (this.rdoSingleLine1.Checked)
                {
                    stop1 = 1;
                    dgvRecipient1.Rows[(this.RowCount1 - 1)].Cells[3].Value = "2000 - SingleLine";
                }
                else
                {
                    stop1 = 1;
                    dgvRecipient1.Rows[(this.RowCount1 - 1)].Cells[3].Value = "10001 - Two Line";
                }

                this.RowCount1 = (this.RowCount1 + 1);
                stop1 = 1;
            }

        }

        private void cmdAddGroupName1_Click(object sender, EventArgs e)
        {
            cboGroup1.Items.Add(txtGroupNames1.Text);
            MessageBox.Show("Group Added Successfully!", "Add Group.", MessageBoxButtons.OK);
            stop1 = 1;
        }

        private void cmdDeleteGroup1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            DialogResult YesOrNoResults;
            YesOrNoResults = MessageBox.Show("You are about to delete a group!", "Delete Group.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if ((YesOrNoResults == DialogResult.OK))
            {
                stop1 = 1;
                if ((cboGroup1.SelectedItem == null))
                {
                    stop1 = 1;
                    MessageBox.Show("Select a group to be deleted THEN press the Delete Group button.", "Delete Group.", MessageBoxButtons.OK);
                }

                if ((cboGroup1.SelectedItem != null))
                {
                    stop1 = 1;
                    cboGroup1.Items.Remove(cboGroup1.SelectedItem);
                    cboGroup1.Text = "List of Group Names";
                    MessageBox.Show("Group Deleted Successfully!", "Delete Group.", MessageBoxButtons.OK);
                }
            }

        }

        private void cmdAssignGroup1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            if ((cboGroup1.SelectedItem == null))
            {
                stop1 = 1;
                MessageBox.Show("Select a group to be assigned AND click in a recipient\'s Group  box THEN press the Assign Group to Recipient button.", "Assign Group to Recipient.", MessageBoxButtons.OK);
            }

            if ((dgvRecipient1.CurrentCell == null))
            {
                stop1 = 1;
                MessageBox.Show("Select a group to be assigned AND click in a recipient\'s Group  box THEN press the Assign Group to Recipient button.", "Assign Group to Recipient.", MessageBoxButtons.OK);
            }

            string groupsString1 = null;
            if ((cboGroup1.SelectedItem != null))
            {
                stop1 = 1;
                if ((dgvRecipient1.CurrentCell != null))
                {
                    stop1 = 1;
                    string OneGroup1 = cboGroup1.SelectedItem.ToString();
                    int row1 = dgvRecipient1.CurrentRow.Index;
                    if ((dgvRecipient1.CurrentCell.Value != null))
                    {
                        stop1 = 1;
                        groupsString1 = Convert.ToString(dgvRecipient1.CurrentCell.Value);
                        if ((groupsString1 == "<none>"))
                        {
                            stop1 = 1;
                            groupsString1 = null;
                        }

                    }

                    groupsString1 = (groupsString1 + ("<" + (OneGroup1 + ">")));
                    dgvRecipient1.Rows[row1].Cells[2].Value = groupsString1;
                    stop1 = 1;
                }

            }

        }

        private void cmdDeleteRecipient1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            DialogResult YesOrNoResults;
            YesOrNoResults = MessageBox.Show("You are about to delete a recipient!", "Delete Recipient.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if ((YesOrNoResults == DialogResult.OK))
            {
                stop1 = 1;
                if ((dgvRecipient1.CurrentRow == null))
                {
                    stop1 = 1;
                    MessageBox.Show("FIRST choose a Recipient Row to be deleted, THEN press the Delete Recipient button", "Delete Recipient", MessageBoxButtons.OK);
                }

                if ((dgvRecipient1.CurrentRow != null))
                {
                    stop1 = 1;
                    int RowCount = dgvRecipient1.Rows.Count;
                    if ((RowCount >= 2) && !dgvRecipient1.CurrentRow.IsNewRow)
                    {
                        stop1 = 1;
                        dgvRecipient1.Rows.Remove(dgvRecipient1.CurrentRow);
                        stop1 = 1;
                    }
                }

            }

        }

        private void cmdSaveChanges1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            DialogResult YesOrNoResults;
            YesOrNoResults = MessageBox.Show("CAUTION: You are about to OVERwrite the recipients data file!", "Overwrite Results Data File.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if ((YesOrNoResults == DialogResult.OK))
            {
                stop1 = 1;
                TestForRecipients1();
            }
            else
            {
                stop1 = 1;
                MessageBox.Show("Save process aborted!", "Abort Save Process", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void TestForRecipients1()
        {
            stop1 = 1;
            TestForRecipientsDirectory1();
            stop1 = 1;
            TestForRecipientsFile1();
            stop1 = 1;
            SaveRecipientsFile1();
            stop1 = 1;
        }

        private void TestForLoadRecipients1()
        {
            stop1 = 1;
            TestForRecipientsDirectory1();
            stop1 = 1;
            TestForRecipientsFile1();
            stop1 = 1;
        }

        private void TestForRecipientsDirectory1()
        {
            string ApplicationPath1 = Application.StartupPath;
            stop1 = 1;
            if (Directory.Exists((ApplicationPath1 + "\\TERecipients1")))
            {
                stop1 = 1;
            }
            else
            {
                Directory.CreateDirectory((ApplicationPath1 + "\\TERecipients1"));
                stop1 = 1;
            }

        }

        private void TestForRecipientsFile1()
        {
            stop1 = 1;
            FilePathRecipients1 = (Application.StartupPath + "\\TERecipients1\\TERecipients1.xml");
            stop1 = 1;
            if (File.Exists(FilePathRecipients1))
            {
                stop1 = 1;
            }

            if (!File.Exists(FilePathRecipients1))
            {
                stop1 = 1;
                XmlTextWriter Recipient1 = new XmlTextWriter(FilePathRecipients1, null);
                Recipient1.WriteStartDocument();
                Recipient1.WriteComment("This is the core basic FipsSender2 Recipients file");
                Recipient1.WriteStartElement("TERecipients1");
                Recipient1.WriteStartElement("RootRecipients1");
                Recipient1.WriteElementString("Recipients1", "True");
                Recipient1.WriteEndElement();
                Recipient1.WriteEndDocument();
                Recipient1.Close();
                stop1 = 1;
            }

            docRecipients1.Load(FilePathRecipients1);
            stop1 = 1;
        }

        private void SaveRecipientsFile1()
        {
            stop1 = 1;
            try
            {
                docRecipients1.Load(FilePathRecipients1);
                stop1 = 1;
                stop1 = 1;
                stop1 = 1;
                XmlTextWriter Recipient1 = new XmlTextWriter(FilePathRecipients1, null);
                Recipient1.WriteStartDocument();
                Recipient1.WriteComment("This is the current TERrecipients1 xml file.");
                Recipient1.WriteStartElement("TERecipients1");
                Recipient1.WriteStartElement("GroupData1");
                int NumGroups = cboGroup1.Items.Count;
                string OneGroup1;
                int h = 0;
                while ((h <= (NumGroups - 1)))
                {
                    stop1 = 1;
                    OneGroup1 = cboGroup1.Items[h].ToString();
                    Recipient1.WriteElementString(("Group" + Convert.ToString(h)), OneGroup1);
                    stop1 = 1;
                    h = (h + 1);
                }

                stop1 = 1;
                Recipient1.WriteEndElement();
                stop1 = 1;
                stop1 = 1;
                Recipient1.WriteStartElement("SignData1");
                int NumSigns = dgvRecipient1.Rows.Count;
                stop1 = 1;
                string SignName1;
                string Description1;
                string IPAddress1;
                string Groups1;
                string PortNumber1 = null;
                h = 0;
                while ((h <= (NumSigns - 2)))
                {
                    stop1 = 1;
                    SignName1 = ("Sign" + h);
                    Recipient1.WriteElementString(SignName1, ("UnitNum<" + (Convert.ToString(h) + ">")));
                    if ((dgvRecipient1.Rows[h].Cells[0].Value != null))
                    {
                        stop1 = 1;
                        Description1 = dgvRecipient1.Rows[h].Cells[0].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        Description1 = "<none>";
                    }

                    Recipient1.WriteElementString((SignName1 + "Description"), Description1);
                    stop1 = 1;
                    if ((dgvRecipient1.Rows[h].Cells[1].Value != null))
                    {
                        stop1 = 1;
                        IPAddress1 = dgvRecipient1.Rows[h].Cells[1].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        IPAddress1 = "<none>";
                    }

                    Recipient1.WriteElementString((SignName1 + "IPAddress1"), IPAddress1);
                    stop1 = 1;
                    if ((dgvRecipient1.Rows[h].Cells[2].Value != null))
                    {
                        stop1 = 1;
                        Groups1 = dgvRecipient1.Rows[h].Cells[2].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        Groups1 = "<none>";
                        dgvRecipient1.Rows[h].Cells[2].Value = "<none>";
                    }

                    Recipient1.WriteElementString((SignName1 + "Groups1"), Groups1);
                    stop1 = 1;
                    if ((dgvRecipient1.Rows[h].Cells[3].Value != null))
                    {
                        stop1 = 1;
                        PortNumber1 = dgvRecipient1.Rows[h].Cells[3].Value.ToString();
                    }

                    Recipient1.WriteElementString((SignName1 + "PortNumber1"), PortNumber1);
                    stop1 = 1;

                    h = (h + 1);
                }

                Recipient1.WriteEndElement();
                stop1 = 1;
                Recipient1.WriteEndDocument();
                stop1 = 1;
                Recipient1.Close();
                stop1 = 1;
                MessageBox.Show("Recipients saved successfully!", "Recipients saved.!", MessageBoxButtons.OK);
            }
            catch (Exception x)
            {
                stop1 = 1;
                MessageBox.Show(("Error Saving Recipient\'s File. " + ("\n\r" + x.Message)), "Recipient\'s File Error.!", MessageBoxButtons.OK);
            }

        }

        private void cmdClearGrid1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            ClearRecipientDGV1();
        }

        private void ClearRecipientDGV1()
        {
            stop1 = 1;
            int TestNumRows = dgvRecipient1.Rows.Count;

            int i1 = 0;
            while ((i1 <= (TestNumRows - 2)))
            {
                stop1 = 1;
                dgvRecipient1.Rows[0].Selected = true;
                DataGridViewRow dgvr1 = dgvRecipient1.SelectedRows[0];
                dgvRecipient1.Rows.Remove(dgvr1);

                i1 = (i1 + 1);
            }

            stop1 = 1;
            dgvRecipient1.Refresh();
        }

        private void cmdClearSendAutoDGV1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            ClearSendAutoDGV1();
        }

        private void ClearSendAutoDGV1()
        {
            stop1 = 1;
            int TestNumRows = dgvSendAuto1.Rows.Count;

            int i1 = 0;
            while ((i1 <= (TestNumRows - 2)))
            {
                stop1 = 1;
                dgvSendAuto1.Rows[0].Selected = true;
                DataGridViewRow dgvr1 = dgvSendAuto1.SelectedRows[0];
                dgvSendAuto1.Rows.Remove(dgvr1);

                i1 = (i1 + 1);
            }

            stop1 = 1;
            dgvSendAuto1.Refresh();
        }

        private void cmdClearSettingsDGV1_Click(object sender, EventArgs e)
        {
            ClearSettingsDGV1();
        }
    }
}
