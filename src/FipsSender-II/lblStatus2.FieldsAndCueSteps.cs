using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SocketServer
{
    public partial class lblStatus2 : System.Windows.Forms.Form
    {
        private int stop1 = 0;
        private int SpecialFunctionsFlag1 = 0;
        private int Display1 = 0;
        private int TimedMsgs1 = 0;
        private int SocketStatus1 = 0;
        private int SymbolIndex1 = 0;
        private int ReturnIndex1 = 0;
        private int Port1 = 0;
        private int MaxWaitMs1 = 0;
        private bool SSL1 = false;
        private bool success = false;
        private byte[] dataOut2 = null;
        private string DisplayText1 = null;
        private string MsgHold1 = null;
        private string TextControlString1 = null;
        private string PageSelected1 = null;
        private string Mode1 = null;
        private string Speed1 = null;
        private string Pause1 = null;
        private string Align1 = null;
        private string Font1 = null;
        private string Color1 = null;
        private string Time1 = null;
        private string Symbol1 = null;
        private string SymbolText1 = null;
        private string Return1 = null;
        private string ReturnText1 = null;
        private string DaysCalc1 = null;
        private string DaysCalc2 = null;
        private string Days1 = null;
        private string Days2 = null;
        private string StartTime1 = null;
        private string EndTime1 = null;
        private string RemoteHostIP1 = null;
        private string Port21 = null;
        private string WxCommandString1 = null;
        private string WxString1 = null;

        private void ReLoadRecipientDGV1()
        {
            stop1 = 1;
            TestForLoadRecipients1();
            stop1 = 1;
            try
            {
                stop1 = 1;
                cboGroup1.Items.Clear();
                cboSendManual1.Items.Clear();
                foreach (XmlNode mem in docRecipients1.GetElementsByTagName("GroupData1"))
                {
                    for (int j = 0; j <= mem.ChildNodes.Count - 1; j++)
                    {
                        stop1 = 1;
                        cboGroup1.Items.Add(mem.ChildNodes[j].InnerText);
                        cboSendManual1.Items.Add(mem.ChildNodes[j].InnerText);
                    }
                }
                stop1 = 1;
                ClearRecipientDGV1();
                int rowPoint = -1;
                int index2 = 0;
                foreach (XmlNode childs in docRecipients1.GetElementsByTagName("SignData1"))
                {
                    for (int j = 0; j <= childs.ChildNodes.Count - 1; j++)
                    {
                        stop1 = 1;
                        string sSR = childs.ChildNodes[j].InnerText;
                        if (sSR.IndexOf("itNum<") == 2)
                        {
                            dgvRecipient1.Rows.Add();
                            rowPoint++;
                            index2 = 0;
                        }
                        else
                        {
                            dgvRecipient1.Rows[rowPoint].Cells[index2].Value = sSR;
                            index2++;
                        }
                    }
                }
                stop1 = 1;
                dgvMainStatus1.Rows[0].Cells[1].Value = "Loaded Successfully";
                dgvMainStatus1.Rows[0].Cells[1].Style.BackColor = Color.GreenYellow;
            }
            catch (Exception ex)
            {
                stop1 = 1;
                MessageBox.Show("Error loading TERecipients1 file. Try again! \n\r" + ex, "Error Load TERecipients1 File.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvMainStatus1.Rows[0].Cells[1].Value = "UNable to load";
                dgvMainStatus1.Rows[0].Cells[1].Style.BackColor = Color.OrangeRed;
            }
        }

        private void AutoOnly1()
        {
            stop1 = 1;
            ReloadOutGoingMsgDGV2();
        }

        private void ReLoadCreateMsgDGV1()
        {
            stop1 = 1;
            FilePathCreateMsg1 = Application.StartupPath + "\\TECreateMsg1.xml";
            TestForXmlFile1(docMessage1, FilePathCreateMsg1, "TECreateMsg1", 1);
        }

        private void ReLoadLogFileDGV1()
        {
            stop1 = 1;
            FilePathLogFile1 = Application.StartupPath + "\\" + LogFile1;
            TestForXmlFile1(docLogFile1, FilePathLogFile1, "TELogFile1", 4);
        }

        private void TestForXmlFile1(XmlDocument doc1, string FilePath1, string Root1, int StatusRow1)
        {
            stop1 = 1;
            try
            {
                if (!File.Exists(FilePath1))
                {
                    stop1 = 1;
                    XmlTextWriter writer1 = new XmlTextWriter(FilePath1, null);
                    writer1.WriteStartDocument();
                    writer1.WriteComment("This is the core basic FipsSender2 " + Root1 + " file");
                    writer1.WriteElementString(Root1, "");
                    writer1.WriteEndDocument();
                    writer1.Close();
                }
                doc1.Load(FilePath1);
                stop1 = 1;
                dgvMainStatus1.Rows[StatusRow1].Cells[1].Value = "Loaded Successfully";
                dgvMainStatus1.Rows[StatusRow1].Cells[1].Style.BackColor = Color.GreenYellow;
            }
            catch (Exception ex)
            {
                stop1 = 1;
                MessageBox.Show("Error loading " + Root1 + " file. Try again! \n\r" + ex, "Error Load " + Root1 + " File.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvMainStatus1.Rows[StatusRow1].Cells[1].Value = "UNable to load";
                dgvMainStatus1.Rows[StatusRow1].Cells[1].Style.BackColor = Color.OrangeRed;
            }
        }

        private void ClearSettingsDGV1()
        {
            stop1 = 1;
            dgvSettings1.Rows.Clear();
        }

        private void ClearSendManualDGV1()
        {
            stop1 = 1;
            dgvSendManual1.Rows.Clear();
        }

        private void ReLoadCueRecipients1()
        {
            stop1 = 1;
            ReloadOutGoingMsgDGV1();
            stop1 = 1;
            TestForLoadRecipients1();
            stop1 = 1;
            ReloadOutGoingMsgDGV2();
        }

        private void ChooseCueRecipents1()
        {
            stop1 = 1;
            SelectSendAuto1();
        }

        private void SendMsgFromCue1()
        {
            stop1 = 1;
            byte[] MsgToSign1 = (byte[])MsgHashTable1[Convert.ToInt32(dgvOutgoingMsg1.Rows[0].Cells[5].Value)];
            stop1 = 1;
            foreach (int socketId in aConnected)
            {
                stop1 = 1;
                hashPoint1 = socketId - initialArrayValue1;
                Chilkat.Socket signSocket1 = (Chilkat.Socket)hConnected[hashPoint1];
                if (MsgToSign1 != null && signSocket1.AsyncSendBytes(MsgToSign1))
                {
                    stop1 = 1;
                    dgvSendAuto1.Rows[hashPoint1].Cells[4].Value = "Message Sent";
                    dgvSendAuto1.Rows[hashPoint1].Cells[4].Style.BackColor = Color.GreenYellow;
                }
            }
            stop1 = 1;
        }

        private void ResponseLoop1()
        {
            stop1 = 1;
            foreach (Chilkat.Socket signSocket1 in hConnected.Values)
            {
                stop1 = 1;
                signSocket1.Close(ConnectionWaitTime1);
            }
            aConnected.Clear();
            aAttempt.Clear();
            aReceiving.Clear();
            hConnected.Clear();
            stop1 = 1;
        }

        private void ClearRow0OutgoingMsgDGV1()
        {
            stop1 = 1;
            dgvOutgoingMsg1.Rows.RemoveAt(0);
            dgvOutgoingMsg1.Rows.Add();
            stop1 = 1;
            if (NumInCue1 > 0)
            {
                NumInCue1--;
            }
            lblNumMsgsInCue1.Text = NumInCue1.ToString();
            stop1 = 1;
        }
    }
}
