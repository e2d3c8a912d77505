using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SocketServer.Tests
{
    public class ComposedMessageTests
    {
        const string WxLine = "12/11/26 04:05 NW 12 mph gust 20mph 45.2 65%  30.12 0.12in    1.34in";

        static void Send(FormDriver d)
        {
            d.Click("cmdSendData1");
            d.Pump(3000, () => !d.Get<Timer>("tmrSend1").Enabled);
        }

        static void CalcMonWedFri0800To1700(FormDriver d)
        {
            d.Get<CheckBox>("chkMonday1").Checked = true;
            d.Get<CheckBox>("chkWednesday1").Checked = true;
            d.Get<CheckBox>("chkFriday1").Checked = true;
            d.Click("cmdCalcDays1");
            d.Get<TextBox>("txtTimeStart1").Text = "0800";
            d.Get<TextBox>("txtEndTime1").Text = "1700";
            d.Click("cmdCalcTimes1");
        }

        [Fact]
        public void ControlStringCarriesCalculatedDaysAndTimesElseItsDefaults()
        {
            Ui.Run(d =>
            {
                Send(d);
                Assert.Equal("WMAE337F000023591001", d.Text("lblTextControlString1"));
                CalcMonWedFri0800To1700(d);
                Send(d);
                Assert.Equal("WMAE332A080017001001", d.Text("lblTextControlString1"));
            });
        }

        [Fact]
        public void SendDeliversTheComposedMessageToTheSignsSendManualLists()
        {
            using (Device listed = new Device(12004))
            using (Device other = new Device(12005))
            {
                Ui.Run(d =>
                {
                    d.Get<TextBox>("txtGroupNames1").Text = "desk";
                    d.Click("cmdAddGroupName1");
                    d.Signs("Desk", "127.0.0.1", "<auto><desk>", "12004 - SingleLine", "Door", "127.0.0.1", "<auto>", "12005 - SingleLine", "Gone", "127.0.0.3", "<desk>", "12004 - SingleLine");
                    d.Click("cmdReloadRecipients1");
                    d.Get<ComboBox>("cboSendManual1").SelectedItem = "desk";
                    d.Get<ComboBox>("cboPage1").SelectedItem = "B";
                    CalcMonWedFri0800To1700(d);
                    d.Get<TextBox>("txtCreateMsg1").Text = "Hello \u00fdFdesk";
                    Send(d);
                    d.Pump(2000, () => listed.Count == 1);
                    Assert.Equal(new[] { "WMBE332A080017001001Hello \u00fdFdesk\0" }, listed.Received.Select(Device.Latin1));
                    Assert.Equal(0, other.Count);
                    Assert.True(d.Said("Sign connection FAILED.|The message did not reach the sign at 127.0.0.3!"));
                });
            }
        }

        [Fact]
        public void TxWxDataAndClockUseTheTxWxSettings()
        {
            using (Device instrument = new Device(12020, WxLine + "\r\n"))
            using (Device clock = new Device(2000))
            {
                Ui.Run(d =>
                {
                    d.Settings("TxWx Instruments", "Remote IP Address", "127.0.0.3");
                    d.Click("cmdUpdateTxWxTimeDate1");
                    Assert.True(d.Said("Try again!|TexasWx Instruments Time/Date Set Error \n\rUnable to connect to 127.0.0.3!"));
                    Assert.False(d.Said("Updated Successfully"));
                    d.Settings("TxWx Instruments", "Remote IP Address", "127.0.0.1", "TxWx Instruments", "Remote Port", "12020");
                    d.Click("cmdSend1");
                    Assert.Equal(WxLine, d.Text("txtTxWxDataIn1"));
                    Assert.Equal(WxLine, d.Text("txtOutgoingMsgText1"));
                    d.Click("cmdTxWxClearIn1");
                    Assert.Equal("", d.Text("txtTxWxDataIn1"));
                    d.Click("cmdAutoWx1");
                    Assert.Equal(WxLine, d.Text("txtTxWxDataIn1"));
                    d.Click("cmdUpdateTxWxTimeDate1");
                    Assert.True(d.Said("TexasWx Instruments|Time/Date Updated Successfully!"));
                    d.Pump(2000, () => clock.Count == 1);
                    byte[] packets = clock.Received[0];
                    Assert.Equal(45, packets.Length);
                    for (int p = 0; p < 5; p++)
                    {
                        byte[] packet = packets.Skip(9 * p).Take(9).ToArray();
                        Assert.Equal(new byte[] { 2, 5, (byte)'S', (byte)'P', new byte[] { 11, 12, 8, 9, 7 }[p] }, packet.Take(5));
                        Assert.Equal(0, packet.Skip(1).Take(7).Sum(b => b) % 256);
                        Assert.Equal(3, packet[8]);
                    }
                });
            }
        }
    }
}
