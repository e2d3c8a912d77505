using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SocketServer.Tests
{
    public class FipsSenderTests
    {
        const string Alert = "NWS issued a Severe Thunderstorm WARNING valid until 09:22 PM 07/23/2030 for Calvert";
        const string AE400Control = "WMXE327F000023591001";

        // What the sign takes: start, FF00, STX, control string, text, ETX, the sum of STX..ETX in four hex digits, EOT.
        static string Frame(string control, string text)
        {
            string body = "\x02" + control + text + "\x03";
            return "\0\0\0\0\0\x01" + "FF00" + body + body.Sum(c => (int)c).ToString("X4") + "\x04";
        }

        static string Queued(FormDriver d, int row)
        {
            return Device.Latin1((byte[])d.Get<Hashtable>("MsgHashTable1")[d.Grid("dgvOutgoingMsg1").Rows[row].Cells[5].Value]);
        }

        static object Status(FormDriver d, string grid, int row)
        {
            return d.Grid(grid).Rows[row].Cells[1].Value;
        }

        [Fact]
        public void FirstStartWritesDefaultsAndALaterStartReadsThem()
        {
            Ui.Run(d =>
            {
                Assert.True(d.Said("Reload default settings.|"));
                Assert.True(d.Said("Settings saved.!|"));
                foreach (string name in FormDriver.Files.Take(4)) Assert.True(File.Exists(FormDriver.FilePath(name)), name);
                foreach (int row in new[] { 0, 1, 2, 4 }) Assert.Equal("Loaded Successfully", Status(d, "dgvMainStatus1", row));
                Assert.Equal("Display Diagnostic Messages", d.Column("dgvMainStatus1", 0)[11]);
                Assert.Equal(22, d.Column("dgvSettings1", 0).Count);
                Assert.Equal("192.168.1.107", Status(d, "dgvAE4001", 0));
                string upTime = d.Text("lblProgramUpTime1");
                d.Pump(2500, () => d.Text("lblProgramUpTime1") != upTime);
                Assert.NotEqual(upTime, d.Text("lblProgramUpTime1"));
                Assert.Equal(DateTime.Now.ToString("ddd"), d.Text("lblMainDay1"));
                d.Settings("AE400", "Sign Display Page", "Y");
            });
            Ui.Run(d =>
            {
                Assert.False(d.Said("Reload default settings."));
                Assert.Equal("Y", Status(d, "dgvAE4001", 3));
            }, firstStart: false);
        }

        [Fact]
        public void SettingsTabSavesClearsLoadsAppliesAndReloadsDefaults()
        {
            Ui.Run(d =>
            {
                d.Settings("AE400", "Remote IP Address", "127.0.0.9");
                Assert.Equal("127.0.0.9", Status(d, "dgvAE4001", 0));
                d.Grid("dgvSettings1").Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[3].Value, "127.0.0.9")).Cells[3].Value = null;
                d.Click("cmdApplySettings1");
                Assert.Equal("192.168.1.107", Status(d, "dgvAE4001", 0));
                d.Click("cmdClearSettingsDGV1");
                Assert.Empty(d.Column("dgvSettings1", 0));
                d.Click("cmdLoadXML1");
                Assert.Contains("127.0.0.9", d.Column("dgvSettings1", 3));
                d.Messages.Clear();
                d.Answer = DialogResult.Cancel;
                d.Click("cmdLoadDefaults1");
                d.Answer = DialogResult.OK;
                Assert.Contains("127.0.0.9", d.Column("dgvSettings1", 3));
                Assert.False(d.Said("Reloaded default settings."));
                d.Click("cmdLoadDefaults1");
                Assert.True(d.Said("Reloaded default settings.|"));
                Assert.Contains("192.168.1.107", d.Column("dgvSettings1", 3));
            });
        }

        [Fact]
        public void RecipientsTabKeepsSignsAndGroupsInItsFile()
        {
            Ui.Run(d =>
            {
                d.Get<TabControl>("tabControl1").SelectedIndex = 1;
                DataGridView grid = d.Grid("dgvRecipient1");
                ComboBox groups = d.Get<ComboBox>("cboGroup1");
                d.Get<TextBox>("txtIP1").Text = "127.0.0.5";
                d.Click("cmdAddRecipient1");
                Assert.True(d.Said("Every signs requires a description!"));
                d.Get<TextBox>("txtDescription1").Text = "Lobby";
                d.Get<TextBox>("txtIP1").Text = "";
                d.Click("cmdAddRecipient1");
                Assert.True(d.Said("Every signs requires an IPAddress!"));
                Assert.Empty(d.Column("dgvRecipient1", 0));
                d.Get<TextBox>("txtIP1").Text = "127.0.0.5";
                d.Click("cmdAddRecipient1");
                d.Get<TextBox>("txtDescription1").Text = "Gym";
                d.Click("cmdAddRecipient1");
                Assert.Equal("2000 - SingleLine", grid.Rows[1].Cells[3].Value);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                d.Get<RadioButton>("rdoTwoLine1").Checked = true;
                Assert.Equal("10001 - Two Line", grid.Rows[1].Cells[3].Value);
                d.Get<TextBox>("txtGroupNames1").Text = "halls";
                d.Click("cmdAddGroupName1");
                d.Get<TextBox>("txtGroupNames1").Text = "spare";
                d.Click("cmdAddGroupName1");
                groups.SelectedItem = "spare";
                d.Click("cmdDeleteGroup1");
                Assert.Equal(new[] { "halls" }, groups.Items.Cast<string>());
                groups.SelectedItem = "halls";
                grid.CurrentCell = grid.Rows[0].Cells[2];
                d.Click("cmdAssignGroup1");
                Assert.Equal("<auto><halls>", grid.Rows[0].Cells[2].Value);
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
                d.Click("cmdDeleteRecipient1");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                d.Click("cmdDeleteRecipient1");
                d.Click("cmdSaveChanges1");
                Assert.True(d.Said("Recipients saved.!|"));
                d.Click("cmdClearGrid1");
                groups.Items.Clear();
                Assert.Empty(d.Column("dgvRecipient1", 0));
                d.Click("cmdReloadRecipients1");
                Assert.Equal(new[] { "Lobby" }, d.Column("dgvRecipient1", 0));
                Assert.Equal(new[] { "<auto><halls>" }, d.Column("dgvRecipient1", 2));
                Assert.Equal(new[] { "halls" }, groups.Items.Cast<string>());
                Assert.Equal(new[] { "halls" }, d.Get<ComboBox>("cboSendManual1").Items.Cast<string>());
            });
        }

        [Fact]
        public void SendManualListsJustTheChosenGroupsSigns()
        {
            Ui.Run(d =>
            {
                d.Get<TextBox>("txtGroupNames1").Text = "halls";
                d.Click("cmdAddGroupName1");
                d.Signs("Lobby", "127.0.0.5", "<auto><halls>", "2000 - SingleLine", "Gym", "127.0.0.6", "<auto>", "2000 - SingleLine", "Hall", "127.0.0.7", "<halls>", "10001 - Two Line");
                d.Click("cmdReloadRecipients1");
                d.Get<ComboBox>("cboSendManual1").SelectedItem = "halls";
                Assert.Equal("halls", d.Text("lblGroupSelected1"));
                Assert.Equal(new[] { "Hall", "Lobby" }, d.Column("dgvSendManual1", 0));
            });
        }

        [Fact]
        public void ReloadAutoRecipientsListsTheAE400GroupsSignsAndKeepsTheRecipients()
        {
            Ui.Run(d =>
            {
                d.Signs("Sign A", "127.0.0.5", "<auto>", "2000 - SingleLine", "Sign B", "127.0.0.6", "<north>", "2000 - SingleLine");
                d.Click("cmdReloadAutoRecipients1");
                Assert.Equal(new[] { "Sign A" }, d.Column("dgvSendAuto1", 0));
                Assert.Equal(new[] { "Sign A", "Sign B" }, d.Column("dgvRecipient1", 0));
            });
        }

        [Fact]
        public void AE400AlertIsQueuedWithItsControlStringAndStartsTheAlertTimer()
        {
            using (Device ae400 = new Device(12010, Alert))
            {
                Ui.Run(d =>
                {
                    d.Get<Timer>("tmrCue1").Enabled = false;
                    d.Settings("AE400", "Remote IP Address", "127.0.0.1", "AE400", "Remote Port", "12010");
                    d.Click("cmdAE400Connect1");
                    Assert.Equal("Connection Successful", Status(d, "dgvAE4001", 5));
                    d.Pump(8000, () => d.Get<int>("NumInCue1") == 4);
                    Assert.Equal(new[] { "WHX", "WHY", "WHZ", AE400Control }, d.Column("dgvOutgoingMsg1", 2));
                    Assert.Equal("<auto>", d.Grid("dgvOutgoingMsg1").Rows[3].Cells[3].Value);
                    Assert.Equal(Frame(AE400Control, "\u00fdB" + Alert), Queued(d, 3));
                    Assert.True(d.Get<Timer>("tmrAE400TimeOuttimer1").Enabled);
                    d.Click("cmdDisconnectAE4001");
                    Assert.Equal("Connection Closed!", Status(d, "dgvAE4001", 5));
                    d.Pump(2000, () => ae400.Count == 1);
                    Assert.Equal(1, ae400.Count);
                });
            }
        }

        [Fact]
        public void LongTestMessageSplitsIntoPagesXYZ()
        {
            Ui.Run(d =>
            {
                d.Get<Timer>("tmrCue1").Enabled = false;
                d.Click("cmdLoadTestMsg1");
                string text = d.Text("txtTestMsg1");
                Assert.True(text.Length > 500);
                d.Click("cmdSendTestMsg1");
                Assert.Equal(new[] { "WMX", "WMY", "WMZ" }, d.Column("dgvOutgoingMsg1", 2).Select(c => c.Substring(0, 3)));
                Assert.Equal(new[] { "\u00fdF" + text.Substring(0, 249), "\u00fdF" + text.Substring(249, 250), "\u00fdF" + text.Substring(499, text.Length - 500) }, d.Column("dgvOutgoingMsg1", 4));
                d.Click("cmdClrTestMsg1");
                Assert.Equal("", d.Text("txtTestMsg1"));
            });
        }

        [Fact]
        public void CueSendsEachMessageToTheSignsOfItsGroup()
        {
            using (Device signA = new Device(12001))
            using (Device signB = new Device(12002))
            {
                Ui.Run(d =>
                {
                    d.Signs("SignA", "127.0.0.1", "<auto>", "12001 - SingleLine", "SignB", "127.0.0.1", "<other>", "12002 - SingleLine", "SignC", "127.0.0.1", "<auto>", "12003 - SingleLine");
                    d.Get<TextBox>("txtTestMsg1").Text = "This is a TEST alert";
                    d.Click("cmdSendTestMsg1");
                    d.Click("cmdAutoSetSignClock1");
                    string[] queued = { Queued(d, 0), Queued(d, 1) };
                    Assert.Equal(Frame(AE400Control, "\u00fdCThis is a TEST alert"), queued[0]);
                    d.Pump(15000, () => d.Get<int>("NumInCue1") == 0 && signA.Count == 2);
                    Assert.Equal(queued, signA.Received.Select(Device.Latin1));
                    Assert.Equal(0, signB.Count);
                    Assert.Equal(new[] { "SignA", "SignC" }, d.Column("dgvSendAuto1", 0));
                    Assert.Equal(new[] { "Message Sent", "ConnectionFAILED" }, d.Column("dgvSendAuto1", 4));
                    d.Get<Timer>("tmrCue1").Enabled = false;
                    d.Click("cmdAutoSetSignClock1");
                    // Send while the cue timer's send is running (it pumps events as it connects) does not enter it again.
                    d.Set("SendBusy1", 1);
                    d.Click("cmdSendMsg1");
                    Assert.Equal(1, d.Get<int>("NumInCue1"));
                    d.Set("SendBusy1", 0);
                    d.Click("cmdDeleteOutgoingMsg1");
                    Assert.Empty(d.Column("dgvOutgoingMsg1", 0));
                    Assert.Equal("0", d.Text("lblNumMsgsInCue1"));
                });
            }
        }

        [Fact]
        public void AlertTimerStartsStopsClearsTestsAndClearsThePagesWhenItRunsOut()
        {
            Ui.Run(d =>
            {
                d.Get<Timer>("tmrCue1").Enabled = false;
                Timer alertTimer = d.Get<Timer>("tmrAE400TimeOuttimer1");
                d.Click("cmdStartAlertTimer1");
                Assert.True(alertTimer.Enabled);
                Assert.Equal("Timer Running", Status(d, "dgvMainStatus1", 8));
                d.Click("cmdStopAlertTimer1");
                Assert.False(alertTimer.Enabled);
                d.Get<TextBox>("txtAE400TestMin1").Text = "two";
                d.Click("cmdAlertTimerTest1");
                Assert.True(d.Said("The test minutes must be a whole number."));
                Assert.False(alertTimer.Enabled);
                d.Get<TextBox>("txtAE400TestMin1").Text = "2";
                d.Click("cmdAlertTimerTest1");
                Assert.True(alertTimer.Enabled);
                Assert.Equal("Hours:0  Min:2  Secs:0", d.Text("lblAE400AlertSeconds1"));
                d.Click("cmdClearAlertTimer1");
                Assert.False(alertTimer.Enabled);
                Assert.Equal("0", d.Text("lblAE400AlertSeconds1"));
                d.Click("cmdDoNotDisplayAlert1");
                Assert.Equal(new[] { "WHX", "WHY", "WHZ" }, d.Column("dgvOutgoingMsg1", 2));
                d.Set("AE400AlertTimerSeconds1", 2);
                d.Click("cmdStartAlertTimer1");
                d.Pump(4000, () => !alertTimer.Enabled);
                Assert.Equal("Timer Stopped", Status(d, "dgvMainStatus1", 8));
                Assert.Equal(6, d.Get<int>("NumInCue1"));
            });
        }

        [Fact]
        public void EmailFileIsWrittenByHandAndForEachAlertWhenActivated()
        {
            string email = FormDriver.FilePath("TEemail1\\TEemail1.txt");
            Ui.Run(d =>
            {
                d.Get<Timer>("tmrCue1").Enabled = false;
                d.Click("cmdTestMsg1");
                d.Click("cmdSendEmail1");
                Assert.Equal("TO:test1\r\n MSG:This is a test email message from FipsSender-II ! \r\n", File.ReadAllText(email));
                d.Click("cmdClearTestMsg1");
                Assert.Equal("", d.Text("txtEmailIncoming1"));
                d.Settings("Send Auto Email", "Activated", "Yes");
                d.Get<TextBox>("txtTestMsg1").Text = "This is a TEST alert";
                d.Click("cmdSendTestMsg1");
                Assert.Equal("TO:test1\r\n MSG:This is a TEST alert\r\n", File.ReadAllText(email));
                d.Click("cmdAirMsgRunning1");
                Assert.Equal("Stopped", Status(d, "dgvMainStatus1", 9));
                string airMsgr = Path.Combine(Path.GetTempPath(), "AirMsgr");
                File.Copy("/bin/sleep", airMsgr, true);
                using (Process running = Process.Start(airMsgr, "30"))
                {
                    d.Click("cmdAirMsgRunning1");
                    running.Kill();
                }
                Assert.Equal("Running", Status(d, "dgvMainStatus1", 9));
            });
        }

        [Fact]
        public void SignClockIsQueuedByHandAndDailyAtTheSetTime()
        {
            Ui.Run(d =>
            {
                d.Get<Timer>("tmrCue1").Enabled = false;
                d.Click("cmdAutoSetSignClock1");
                string set = d.Text("lblSetTime1");
                Assert.Matches("^WA[0-9]{15}$", set);
                Assert.Equal(new[] { set }, d.Column("dgvOutgoingMsg1", 2));
                DateTime at = DateTime.Now.AddSeconds(3);
                at = at.AddSeconds(at.Second <= 20 ? 20 - at.Second : 80 - at.Second);
                d.Settings("Auto Set Sign Clock", "Auto Set Sign Clock At XX:XX (24 Hr format)", at.ToString("HH:mm"));
                d.Pump(70000, () => d.Get<int>("NumInCue1") == 2);
                Assert.StartsWith("WA" + at.ToString("yyyyMMddHHmm"), d.Column("dgvOutgoingMsg1", 2)[1]);
            });
        }

        [Fact]
        public void CreateMessageComposesTextCalculatesAndKeepsMessagesInItsGrid()
        {
            Ui.Run(d =>
            {
                d.Get<TabControl>("tabControl1").SelectedIndex = 2;
                d.Get<ComboBox>("cboPage1").SelectedItem = "B";
                d.Get<ComboBox>("cboMode1").SelectedIndex = 0;
                d.Get<ComboBox>("cboSpeed1").SelectedIndex = 0;
                d.Get<ComboBox>("cboPause1").SelectedItem = "4";
                d.Get<ComboBox>("cboAlign1").SelectedItem = "3-Center";
                d.Get<TextBox>("txtCreateMsg1").Text = "Hello";
                d.Get<ComboBox>("cboFont1").SelectedItem = "2";
                d.Get<ComboBox>("cboColor1").SelectedItem = "F-Red";
                d.Get<ComboBox>("cboTime1").SelectedItem = "1";
                d.Get<ComboBox>("cboSymbol1").SelectedIndex = 16;
                d.Get<ComboBox>("cboReturn1").SelectedIndex = 0;
                Assert.Equal("Hello\u00fe2\u00fdF\u00fa1\u00e0\u007f", d.Text("txtCreateMsg1"));
                Assert.Equal(new[] { "B", "E-RollDown", "3-Normal", "4", "3-Center", "2", "F-Red", "1", "Heart", "Return" },
                    new[] { "lblPageSelected1", "lblMode1", "lblSpeed1", "lblPause1", "lblAlign1", "lblFont1", "lblColor1", "lblTime1", "lblSymbo1", "lblReturn1" }.Select(d.Text));
                d.Click("cmdAllDays");
                d.Click("cmdCalcDays1");
                Assert.Equal("7F", d.Text("lblDays1"));
                d.Click("cmdClearDays1");
                d.Get<CheckBox>("chkMonday1").Checked = true;
                d.Get<CheckBox>("chkWednesday1").Checked = true;
                d.Get<CheckBox>("chkFriday1").Checked = true;
                d.Click("cmdCalcDays1");
                Assert.Equal("2A", d.Text("lblDays1"));
                d.Get<TextBox>("txtTimeStart1").Text = "800";
                d.Get<TextBox>("txtEndTime1").Text = "1700";
                d.Click("cmdCalcTimes1");
                Assert.True(d.Said("The start time must have 4 digits. The data entered had 3 digit(s)."));
                d.Get<TextBox>("txtTimeStart1").Text = "0800";
                d.Click("cmdSaveMsgToGrid1");
                DataGridViewRow saved = d.Grid("dgvCreateMsg1").Rows[0];
                d.Grid("dgvCreateMsg1").CurrentCell = d.Grid("dgvCreateMsg1").Rows[1].Cells[0];
                d.Click("cmdDeleteMsg1");
                Assert.Equal(new object[] { "B", "E-RollDown", "3-Normal", "4", "2A", "0800", "1700", "3-Center", d.Text("txtCreateMsg1") }, saved.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                d.Grid("dgvCreateMsg1").CurrentCell = saved.Cells[0];
                d.Click("cmdDeleteMsg1");
                Assert.Empty(d.Column("dgvCreateMsg1", 0));
            });
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Ui.Run(d =>
            {
                d.Click("cmdExit1");
                d.Pump(500);
                Assert.True(d.Form.IsDisposed);
            });
        }
    }
}
