/*
 * Applies one recovered setting row at a time to the form's fields, status grids and labels, and
 * fills the settings grid with a default set of rows. It also runs the outgoing queue's send
 * cycle. The timer or the send button starts a cycle only while SendBusy1 is 0, and
 * MainCueSendControl1 then calls the steps in a fixed order. CreateArrays1 starts one async
 * Chilkat socket per send-grid row that has an address, storing each socket in hConnected under
 * its row index and its ObjectId in aAttempt. MainConnectionLoop1 waits, marks each row of
 * dgvSendAuto1 as connected or failed, and lists the connected ids in aConnected.
 * ReloadOutGoingMsgDGV2 rebuilds dgvSendAuto1 from the SignData1 elements of docRecipients1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace SocketServer
{
    public partial class lblStatus2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the single setting currently held in RecoveredCategory1, RecoveredType1,
        /// RecoveredYesNo1 and RecoveredData1, so it must be called once per settings row after
        /// those fields are set. The category and type checks compare the same values, so at most
        /// one innermost branch runs per call. A combination it does not recognise changes nothing.
        /// </summary>
        private void ProcessSettings1()
       {
           stop1 = 1;
            if (RecoveredCategory1 == "Send Auto Email")
           {
               stop1 = 1;
               if (RecoveredType1 == "Activated")
               {
                   stop1 = 1;
                   // The match is exact and case-sensitive, so "No", "yes", null or any other text
                   // all take the not-activated branch.
                   if (RecoveredYesNo1 == "Yes")
                    {
                       stop1 = 1;
                       // dgvMainStatus1 rows are addressed by fixed index: 3 email, 5 TxWx, 6
                       // AE400, 10 sign clock, 11 diagnostics. The grid must already hold at least
                       // 12 rows, or these lookups throw ArgumentOutOfRangeException.
                       dgvMainStatus1.Rows[3].Cells[1].Value = "Activated and Ready";
                       dgvMainStatus1.Rows[3].Cells[1].Style.BackColor = Color.GreenYellow;
                        AutoEmailActivated = 1;
                        lblAutoEmailStatus1.Text = "Auto Email Activated.";
                        lblAutoEmailStatus1.BackColor = Color.GreenYellow;
                    }
                   else
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[3].Cells[1].Value = "Not Activated";
                       dgvMainStatus1.Rows[3].Cells[1].Style.BackColor = Color.OrangeRed;
                        AutoEmailActivated = 0;
                        lblAutoEmailStatus1.Text = "Auto Email NOT Activated.";
                        lblAutoEmailStatus1.BackColor = Color.OrangeRed;
                    }
                }
               if (RecoveredType1 == "Email Recipient Group")
               {
                   stop1 = 1;
                   // Only null falls back to the default; an empty string is stored and shown as
                   // it is.
                   if (RecoveredData1 == null)
                   {
                       stop1 = 1;
                       SendEmailGroup = "test1";
                   }
                   else
                   {
                       stop1 = 1;
                       SendEmailGroup = RecoveredData1;
                   }
                   // The text box shows whichever value was chosen, default or recovered.
                   txtEmailTo1.Text = SendEmailGroup;
               }
           }
           if (RecoveredCategory1 == "TxWx Instruments")
           {
               stop1 = 1;
               // "Auto-Activated", "Remote IP Address", "Remote Port", "Sign Display Page" and
               // "Sign Display Group" appear under both TxWx and AE400; only the category test
               // decides which device's fields are set.
               if (RecoveredType1 == "Auto-Activated")
               {
                   stop1 = 1;
                   if (RecoveredYesNo1 == "Yes")
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[5].Cells[1].Value = "Auto Wx Activated";
                       dgvMainStatus1.Rows[5].Cells[1].Style.BackColor = Color.GreenYellow;
                        dgvTxWxStatus1.Rows[2].Cells[1].Value = "Auto Wx Activated";
                        dgvTxWxStatus1.Rows[2].Cells[1].Style.BackColor = Color.GreenYellow;
                        TxWxAutoActivated1 = 1;
                    }
                   else
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[5].Cells[1].Value = "Auto Wx Not Activated";
                       dgvMainStatus1.Rows[5].Cells[1].Style.BackColor = Color.OrangeRed;
                        dgvTxWxStatus1.Rows[2].Cells[1].Value = "Auto Wx Not Activated";
                        dgvTxWxStatus1.Rows[2].Cells[1].Style.BackColor = Color.OrangeRed;
                        TxWxAutoActivated1 = 0;
                    }
                }
               stop1 = 1;
                if (RecoveredType1 == "Remote IP Address")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       TxWxRemoteIP1 = "192.168.1.100";
                    }
                   else
                    {
                       stop1 = 1;
                       TxWxRemoteIP1 = RecoveredData1;
                    }
                    // dgvTxWxStatus1 rows are fixed: 0 IP, 1 port, 2 auto state, 3 data cycle, 4
                    // sign page, 5 sign group.
                    dgvTxWxStatus1.Rows[0].Cells[1].Value = TxWxRemoteIP1;
                }
               stop1 = 1;
                if (RecoveredType1 == "Remote Port")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       TxWxRemotePort1 = "10001";
                    }
                   else
                    {
                       stop1 = 1;
                       TxWxRemotePort1 = RecoveredData1;
                    }
                    dgvTxWxStatus1.Rows[1].Cells[1].Value = TxWxRemotePort1;
                }
               stop1 = 1;
                // The cycle is kept as text here; nothing in this method parses or checks it as a
                // number.
                if (RecoveredType1 == "Data Cycle (milliseconds)")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       TxWxDataCycle1 = "5000";
                    }
                   else
                    {
                       stop1 = 1;
                       TxWxDataCycle1 = RecoveredData1;
                    }
                    dgvTxWxStatus1.Rows[3].Cells[1].Value = TxWxDataCycle1;
                    stop1 = 1;
               }
               stop1 = 1;
                if (RecoveredType1 == "Sign Display Page")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       TxWxSignPage1 = "W";
                    }
                   else
                    {
                       stop1 = 1;
                       TxWxSignPage1 = RecoveredData1;
                    }
                    dgvTxWxStatus1.Rows[4].Cells[1].Value = TxWxSignPage1;
                }
               stop1 = 1;
                if (RecoveredType1 == "Sign Display Group")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       TxWxSignGroup1 = "<auto>";
                    }
                   else
                    {
                       stop1 = 1;
                       TxWxSignGroup1 = RecoveredData1;
                    }
                    dgvTxWxStatus1.Rows[5].Cells[1].Value = TxWxSignGroup1;
                }
            }
           if (RecoveredCategory1 == "Communication Settings")
           {
               stop1 = 1;
                if (RecoveredType1 == "Connection Wait Time (millisec)")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       ConnectionWaitTime1 = 1000;
                    }
                   else
                    {
                       stop1 = 1;
                       // Convert.ToInt16 throws FormatException on non-numeric text and
                       // OverflowException above 32767, and this method does not catch either. The
                       // value becomes the loop bound for the waits in MainCueSendControl1 and
                       // MainConnectionLoop1, so 300 gives 301 passes of Sleep(1).
                       ConnectionWaitTime1 = Convert.ToInt16(RecoveredData1);
                    }
                }
               stop1 = 1;
                if (RecoveredType1 == "Application Install Directory")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       ApplicationDirectory1 = "c";
                    }
                   else
                    {
                       stop1 = 1;
                       ApplicationDirectory1 = RecoveredData1;
                    }
                }
                 stop1 = 1;
                if (RecoveredType1 == "Display Diagnostic Messages")
                {
                   stop1 = 1;
                   // DisplayDiagnosticMsgs1 decides whether the error and empty-queue message
                   // boxes in the methods below are shown at all.
                   if (RecoveredYesNo1 == "Yes")
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[11].Cells[1].Value = "Yes";
                       dgvMainStatus1.Rows[11].Cells[1].Style.BackColor = Color.GreenYellow;
                        DisplayDiagnosticMsgs1 = 1;
                    }
                   else
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[11].Cells[1].Value = "No";
                       dgvMainStatus1.Rows[11].Cells[1].Style.BackColor = Color.OrangeRed;
                        DisplayDiagnosticMsgs1 = 0;
                    }
                }
            }
          if (RecoveredCategory1 == "AE400")
         {
             stop1 = 1;
             // The AE400 values go to fixed rows of dgvAE4001: 0 IP, 1 port, 2 auto state, 3 page,
             // 4 group, 6 mode, 7 speed, 8 pause, 9 align. Row 5 is not written by this method.
             if (RecoveredType1 == "Auto-Activated")
             {
                 stop1 = 1;
                 if (RecoveredYesNo1 == "Yes")
                 {
                     stop1 = 1;
                     dgvMainStatus1.Rows[6].Cells[1].Value = "AE400 Activated";
                     dgvMainStatus1.Rows[6].Cells[1].Style.BackColor = Color.GreenYellow;
                     dgvAE4001.Rows[2].Cells[1].Value = "AE400 Activated";
                     dgvAE4001.Rows[2].Cells[1].Style.BackColor = Color.GreenYellow;
                     AE400AutoActivated1 = 1;
                 }
                 else
                 {
                     stop1 = 1;
                     dgvMainStatus1.Rows[6].Cells[1].Value = "AE400 Not Activated";
                     dgvMainStatus1.Rows[6].Cells[1].Style.BackColor = Color.OrangeRed;
                     dgvAE4001.Rows[2].Cells[1].Value = "AE400 Not Activated";
                     dgvAE4001.Rows[2].Cells[1].Style.BackColor = Color.OrangeRed;
                     AE400AutoActivated1 = 0;
                 }
             }
             stop1 = 1;
             if (RecoveredType1 == "Remote IP Address")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400RemoteIP1 = "192.168.1.107";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400RemoteIP1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[0].Cells[1].Value = AE400RemoteIP1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Remote Port")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400RemotePort1 = "10001";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400RemotePort1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[1].Cells[1].Value = AE400RemotePort1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Page")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignPage1 = "Z";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignPage1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[3].Cells[1].Value = AE400SignPage1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Group")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignGroup1 = "<auto>";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignGroup1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[4].Cells[1].Value = AE400SignGroup1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Mode")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignMode1 = "E-RollDown";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignMode1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[6].Cells[1].Value = AE400SignMode1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Speed")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignSpeed1 = "3-Normal";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignSpeed1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[7].Cells[1].Value = AE400SignSpeed1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Pause")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignPause1 = "2";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignPause1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[8].Cells[1].Value = AE400SignPause1;
             }
             stop1 = 1;
             if (RecoveredType1 == "Sign Display Align")
             {
                 stop1 = 1;
                 if (RecoveredData1 == null)
                 {
                     stop1 = 1;
                     AE400SignAlign1 = "1-Left";
                 }
                 else
                 {
                     stop1 = 1;
                     AE400SignAlign1 = RecoveredData1;
                 }
                 dgvAE4001.Rows[9].Cells[1].Value = AE400SignAlign1;
             }
         }
           stop1 = 1;
           if (RecoveredCategory1 == "Auto Set Sign Clock")
           {
               stop1 = 1;
               if (RecoveredType1 == "Auto Set Active")
                {
                   stop1 = 1;
                    if (RecoveredYesNo1 == "Yes")
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[10].Cells[1].Value = "Activated";
                       dgvMainStatus1.Rows[10].Cells[1].Style.BackColor = Color.GreenYellow;
                        lblAutoSetTimeActive1.Text = "Activated";
                        lblAutoSetTimeActive1.BackColor = Color.GreenYellow;
                        AutoSetSignClockActive1 = 1;
                    }
                   else
                    {
                       stop1 = 1;
                       dgvMainStatus1.Rows[10].Cells[1].Value = "NOT Activated";
                       dgvMainStatus1.Rows[10].Cells[1].Style.BackColor = Color.OrangeRed;
                        lblAutoSetTimeActive1.Text = "NOT Activated";
                        lblAutoSetTimeActive1.BackColor = Color.OrangeRed;
                        AutoSetSignClockActive1 = 0;
                    }
                }
               stop1 = 1;
                // The time text is stored and shown unchecked; no HH:MM parsing happens here.
                if (RecoveredType1 == "Auto Set Sign Clock At XX:XX (24 Hr format)")
               {
                   stop1 = 1;
                    if (RecoveredData1 == null)
                    {
                       stop1 = 1;
                       AutoSetSignClockAt1 = "03:00";
                    }
                   else
                    {
                       stop1 = 1;
                       AutoSetSignClockAt1 = RecoveredData1;
                    }
                    lblAutoSetTimeAt1.Text = AutoSetSignClockAt1;
                }
            }
           stop1 = 1;
        }
        /// <summary>
        /// Button handler; the confirmation and the early return both live in LoadDefaultSettings1.
        /// </summary>
        private void cmdLoadDefaults1_Click(System.Object sender, System.EventArgs e)
       {
           stop1 = 1;
            LoadDefaultSettings1(); 
        }
        /// <summary>
        /// Replaces the contents of dgvSettings1 with 22 default rows, then sorts them by category.
        /// It writes only the grid; nothing here saves the rows or applies them through
        /// ProcessSettings1.
        /// </summary>
        private void LoadDefaultSettings1()
       {
           stop1 = 1;
           //Cancel keeps the settings in the grid; a first start, with none, takes the defaults
           if (MessageBox.Show("You are about to reload the default settings!", "Reload default settings.", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel && dgvSettings1.Rows.Count > 1)
           {
               return;
           }
           // Clearing first means the 22 rows added below get indexes 0 to 21, which the fixed
           // Rows[n] writes depend on.
           ClearSettingsDGV1();
           // p runs from 0 to 21 inclusive, giving 22 rows, and every one of those indexes is
           // filled below.
           for (int p = 0; p <=21 ; p++)//create 22 rows
           {
               dgvSettings1.Rows.Add(); 
           }
           dgvSettings1.Rows[1].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[1].Cells[1].Value = "Auto-Activated";
           dgvSettings1.Rows[1].Cells[2].Value = "No";
           dgvSettings1.Rows[1].Cells[3].Value = "<none>";
           dgvSettings1.Rows[2].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[2].Cells[1].Value = "Remote IP Address";
           dgvSettings1.Rows[2].Cells[2].Value = "N/A";
           dgvSettings1.Rows[2].Cells[3].Value = "192.168.1.35";
           dgvSettings1.Rows[3].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[3].Cells[1].Value = "Remote Port";
           dgvSettings1.Rows[3].Cells[2].Value = "N/A";
           dgvSettings1.Rows[3].Cells[3].Value = "10001";
           dgvSettings1.Rows[4].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[4].Cells[1].Value = "Data Cycle (milliseconds)";
           dgvSettings1.Rows[4].Cells[2].Value = "N/A";
           dgvSettings1.Rows[4].Cells[3].Value = "5000";
           dgvSettings1.Rows[5].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[5].Cells[1].Value = "Sign Display Page";
           dgvSettings1.Rows[5].Cells[2].Value = "N/A";
           dgvSettings1.Rows[5].Cells[3].Value = "W";
           dgvSettings1.Rows[6].Cells[0].Value = "TxWx Instruments";
           dgvSettings1.Rows[6].Cells[1].Value = "Sign Display Group";
           dgvSettings1.Rows[6].Cells[2].Value = "N/A";
           dgvSettings1.Rows[6].Cells[3].Value = "<auto>";
           dgvSettings1.Rows[8].Cells[0].Value = "AE400";
           dgvSettings1.Rows[8].Cells[1].Value = "Auto-Activated";
           dgvSettings1.Rows[8].Cells[2].Value = "Yes";
           dgvSettings1.Rows[8].Cells[3].Value = "<none>";
           dgvSettings1.Rows[9].Cells[0].Value = "AE400";
           dgvSettings1.Rows[9].Cells[1].Value = "Remote IP Address";
           dgvSettings1.Rows[9].Cells[2].Value = "N/A";
           dgvSettings1.Rows[9].Cells[3].Value = "192.168.1.107";
           dgvSettings1.Rows[10].Cells[0].Value = "AE400";
           dgvSettings1.Rows[10].Cells[1].Value = "Remote Port";
           dgvSettings1.Rows[10].Cells[2].Value = "N/A";
           dgvSettings1.Rows[10].Cells[3].Value = "10001";
           dgvSettings1.Rows[11].Cells[0].Value = "AE400";
           dgvSettings1.Rows[11].Cells[1].Value = "Sign Display Page";
           dgvSettings1.Rows[11].Cells[2].Value = "N/A";
           dgvSettings1.Rows[11].Cells[3].Value = "X";
           dgvSettings1.Rows[12].Cells[0].Value = "AE400";
           dgvSettings1.Rows[12].Cells[1].Value = "Sign Display Group";
           dgvSettings1.Rows[12].Cells[2].Value = "N/A";
           dgvSettings1.Rows[12].Cells[3].Value = "<auto>";
           dgvSettings1.Rows[13].Cells[0].Value = "AE400";
           dgvSettings1.Rows[13].Cells[1].Value = "Sign Display Mode";
           dgvSettings1.Rows[13].Cells[2].Value = "N/A";
           dgvSettings1.Rows[13].Cells[3].Value = "E-RollDown";
           dgvSettings1.Rows[14].Cells[0].Value = "AE400";
           dgvSettings1.Rows[14].Cells[1].Value = "Sign Display Speed";
           dgvSettings1.Rows[14].Cells[2].Value = "N/A";
           dgvSettings1.Rows[14].Cells[3].Value = "3-Normal";
           dgvSettings1.Rows[15].Cells[0].Value = "AE400";
           dgvSettings1.Rows[15].Cells[1].Value = "Sign Display Pause";
           dgvSettings1.Rows[15].Cells[2].Value = "N/A";
           dgvSettings1.Rows[15].Cells[3].Value = "2";
           dgvSettings1.Rows[16].Cells[0].Value = "AE400";
           dgvSettings1.Rows[16].Cells[1].Value = "Sign Display Align";
           dgvSettings1.Rows[16].Cells[2].Value = "N/A";
           dgvSettings1.Rows[16].Cells[3].Value = "1 - Left";
           dgvSettings1.Rows[0].Cells[0].Value = "Send Auto Email";
           dgvSettings1.Rows[0].Cells[1].Value = "Activated";
           dgvSettings1.Rows[0].Cells[2].Value = "No";
           dgvSettings1.Rows[0].Cells[3].Value = "<none>";
           dgvSettings1.Rows[17].Cells[0].Value = "Send Auto Email";
           dgvSettings1.Rows[17].Cells[1].Value = "Email Recipient Group";
           dgvSettings1.Rows[17].Cells[2].Value = "N/A";
           dgvSettings1.Rows[17].Cells[3].Value = "test1";
           dgvSettings1.Rows[7].Cells[0].Value = "Communication Settings";
           dgvSettings1.Rows[7].Cells[1].Value = "Connection Wait Time (millisec)";
           dgvSettings1.Rows[7].Cells[2].Value = "N/A";
           dgvSettings1.Rows[7].Cells[3].Value = "300";
           dgvSettings1.Rows[18].Cells[0].Value = "Communication Settings";
           dgvSettings1.Rows[18].Cells[1].Value = "Application Install Directory";
           dgvSettings1.Rows[18].Cells[2].Value = "N/A";
           dgvSettings1.Rows[18].Cells[3].Value = "c";
           dgvSettings1.Rows[21].Cells[0].Value = "Communication Settings";
           dgvSettings1.Rows[21].Cells[1].Value = "Display Diagnostic Messages";
           dgvSettings1.Rows[21].Cells[2].Value = "No";
           dgvSettings1.Rows[21].Cells[3].Value = "N/A";
           dgvSettings1.Rows[19].Cells[0].Value = "Auto Set Sign Clock";
           dgvSettings1.Rows[19].Cells[1].Value = "Auto Set Active";
           dgvSettings1.Rows[19].Cells[2].Value = "Yes";
           dgvSettings1.Rows[19].Cells[3].Value = "N/A";
           dgvSettings1.Rows[20].Cells[0].Value = "Auto Set Sign Clock";
           dgvSettings1.Rows[20].Cells[1].Value = "Auto Set Sign Clock At XX:XX (24 Hr format)";
           dgvSettings1.Rows[20].Cells[2].Value = "N/A";
           dgvSettings1.Rows[20].Cells[3].Value = "03:00";

           // Sorting on column 0 groups rows by category, so the order in which the indexes were
           // filled above does not decide where rows finally appear.
           dgvSettings1.Sort(dgvSettings1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

           // The result of this box is not read, so OK and Cancel both just close it.
           MessageBox.Show("You have reloaded the default settings! If you save these settings they will OVERWRITE your current settings!", "Reloaded default settings.", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Removes the head of the outgoing queue using the same helper MainCueSendControl1 calls
        /// after each send.
        /// </summary>
        private void cmdDeleteOutgoingMsg1_Click(System.Object sender, System.EventArgs e)
       {
           stop1 = 1;
            ClearRow0OutgoingMsgDGV1(); 
        }
         
        /// <summary>
        /// With a non-empty queue, copies the group of the first queued message from column 3 of
        /// dgvOutgoingMsg1 into OutGoingGroup1. With NumInCue1 at zero or below, it only reports
        /// the empty queue, and only when diagnostics are on.
        /// </summary>
        private void ReloadOutGoingMsgDGV1()
       {
            if (NumInCue1 <= 0)
            {
               stop1 = 1;
               if (DisplayDiagnosticMsgs1 == 1)
               {
                   stop1 = 1;
                   MessageBox.Show("No message is in the outbound cue!", "No message in outbound cue.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
            }
           else
            {
               stop1 = 1;
               stop1 = 1;
               // If that cell's Value is null, ToString throws NullReferenceException, and nothing
               // here catches it.
               OutGoingGroup1 = dgvOutgoingMsg1.Rows[0].Cells[3].Value.ToString();
               stop1 = 1;
               stop1 = 1;
               stop1 = 1;
               stop1 = 1;
           }
        }

        /// <summary>
        /// Rebuilds dgvSendAuto1 from the SignData1 elements of docRecipients1, but only when some
        /// SignData1 element has a first child named "Sign0". Each child's inner text is either a
        /// row marker or the value of the next cell.
        /// </summary>
        private void ReloadOutGoingMsgDGV2()
       {
           stop1 = 1;
           XmlNodeList oMsgNodes = docRecipients1.GetElementsByTagName("SignData1");
           stop1 = 1;
           if (oMsgNodes != null)
           {
              stop1 = 1;
               foreach (XmlNode oMsgNode in oMsgNodes)
               {
                  stop1 = 1;
                   // An empty SignData1 element has no FirstChild, so reading Name throws
                   // NullReferenceException.
                   string NodeName1 = oMsgNode.FirstChild.Name;
                  stop1 = 1;
                   // The rebuild runs once for every SignData1 node that matches, each time after
                   // ClearSendAutoDGV1, so with several matches the grid ends up as built by the
                   // last pass.
                   if (NodeName1 == "Sign0") //we want this ItemNode only
                   {
                      stop1 = 1;
                       ClearSendAutoDGV1();
                      stop1 = 1;
                       // The inner pass reads all SignData1 elements again, not just the matching
                       // node, so every sign's children land in the grid.
                       XmlNodeList aList = docRecipients1.GetElementsByTagName("SignData1");
                      stop1 = 1;
                       // RowNum1 starts at -1 so the first marker moves it to row 0. This matches
                       // the index Rows.Add returns only if the grid holds no data rows after
                       // ClearSendAutoDGV1.
                       int RowNum1 = -1;
                       string Data1 = null;
                       int UnitNumIndex1 = 0;
                       int CellNum1 = 0;
                       foreach (XmlNode aNode in aList)
                       {
                           int ChildCount1 = aNode.ChildNodes.Count;
                          stop1 = 1;
                           for (int i = 0; i <= ChildCount1 - 1; i++)
                           {
                               Data1 = aNode.ChildNodes[i].InnerText;
                               // A marker is any text with "itNum<" starting at index 2. For
                               // example "UnitNum<7" finds it at 2, while "itNum<7" finds it at 0
                               // and is treated as data.
                               UnitNumIndex1 = Data1.IndexOf("itNum<");
                              stop1 = 1;
                               if (UnitNumIndex1 != 2)
                               {
                                  stop1 = 1;
                                   // Data fills cells left to right after the last marker. Data
                                   // before any marker uses Rows[-1], and more values than columns
                                   // overruns Cells; both throw.
                                   dgvSendAuto1.Rows[RowNum1].Cells[CellNum1].Value = Data1;
                                   CellNum1++;
                               }
                               else
                               {
                                  stop1 = 1;
                                   // A marker adds a row and restarts the cell counter, so the
                                   // marker text itself is not written to the grid.
                                   dgvSendAuto1.Rows.Add();
                                   RowNum1++;
                                   CellNum1 = 0;
                               }
                           }
                       }
                   }
               }
              stop1 = 1;
           }
        }
        /// <summary>
        /// Starts a send cycle when the first outgoing row has content in column 0. Rows[0] throws
        /// if the outgoing grid has no rows at all.
        /// </summary>
        private void tmrCue1_Tick(System.Object sender, System.EventArgs e)
       {
           stop1 = 1;
           if (dgvOutgoingMsg1.Rows[0].Cells[0].Value != null)
            {
               stop1 = 1;
               // SendBusy1 is set before the cycle begins. The DoEvents calls in
               // MainConnectionLoop1 can run later ticks and clicks in the middle of a send, and
               // this flag stops them from starting a second one.
               if(SendBusy1 == 0)
                {
                   stop1 = 1;
                   SendBusy1 = 1;
                    MainCueSendControl1();
                }
            }
          
        }

        /// <summary>
        /// Manual send, under the same SendBusy1 guard as the timer, so a click during a running
        /// cycle is ignored.
        /// </summary>
        private void cmdSendMsg1_Click(System.Object sender, System.EventArgs e)
       {
           stop1 = 1;
           if(SendBusy1 == 0)
            {
               SendBusy1 = 1;
                MainCueSendControl1();
            }
        }

        /// <summary>
        /// Runs one send cycle for the head of the queue. Each step reads state left by the one
        /// before: recipients, then the chosen rows in dgvSendAuto1, then the sockets in hConnected
        /// and aAttempt, then aConnected. SendBusy1 goes back to 0 only if every step returns
        /// normally.
        /// </summary>
        private void MainCueSendControl1() ////if you send all at once bad things happen.
       {
           stop1 = 1;
            ReLoadCueRecipients1();
           stop1 = 1;
            ChooseCueRecipents1();
           stop1 = 1;
            CreateArrays1();
           stop1 = 1;
            MainConnectionLoop1();
           stop1 = 1;
            SendMsgFromCue1();
           stop1 = 1;
            ResponseLoop1();
           stop1 = 1;
            // The head message is removed after the response step whatever the connection results
            // were, so a message is tried once per cycle.
            ClearRow0OutgoingMsgDGV1();
            // Pause before the next cycle: ConnectionWaitTime1 + 1 calls to Sleep(1), each at
            // least 1 ms, so 300 gives at least 301 ms. There is no DoEvents here, so the form
            // does not process events during this pause.
            for (int p = 0; p <= ConnectionWaitTime1; p++)
            {
               stop1 = 1;
               Thread.Sleep(1);
            }
           stop1 = 1;
            // Only now can the timer or the button start the next cycle.
            SendBusy1 = 0;
           stop1 = 1;
        }
        /// <summary>
        /// Starts an async connection for each send-grid row that has an address. Each socket goes
        /// into hConnected keyed by its row index, and its ObjectId is appended to aAttempt in row
        /// order. hConnected must not already hold those keys, since adding an existing key throws.
        /// </summary>
        private void CreateArrays1()
       {
           stop1 = 1;
            try
            {
               stop1 = 1;
               stop1 = 1;
                NumSigns2 = dgvSendAuto1.RowCount; //includes header row and possibly blank row at the end
                // RowCount includes the trailing new row, so a count of 4 gives rows 0 to 2 as
                // signs.
                NumSigns1 = NumSigns2 - 1;
               stop1 = 1;
                NumDisplayed1 = NumSigns1; //keep track of these permanently
                CurrentRow1 = 0;

               stop1 = 1;
               stop1 = 1;
                if (NumSigns1 > 0)
                {
                   stop1 = 1;
                    //load hashtable with values that point to sockets
                    for (int p = 0; p <= NumSigns1 - 1; p++)
                    {
                       stop1 = 1;
                       Chilkat.Socket list2 = new Chilkat.Socket();

                       list2.UnlockComponent("CHILKAT_UNLOCK_CODE");

                       // Column 1 holds the address; a null cell makes ToString throw, which lands
                       // in the catch below.
                       RemoteHostIP1 = dgvSendAuto1.Rows[CurrentRow1].Cells[1].Value.ToString();
                       stop1 = 1;
                        // Addresses of two characters or fewer are skipped, so that row gets no
                        // entry in hConnected or aAttempt.
                        if (RemoteHostIP1.Length > 2)
                        {
                           stop1 = 1;
                           Port21 = dgvSendAuto1.Rows[CurrentRow1].Cells[3].Value.ToString();
                          stop1 = 1;
                           // The port is the text before " -". For example, "10001 - A" has " -"
                           // at index 5 and yields 10001. Without " -", IndexOf returns -1 and
                           // Substring throws ArgumentOutOfRangeException, which lands in the
                           // catch.
                           int PortEnd1 = Port21.IndexOf(" -");
                          stop1 = 1;
                           string PortNumber1 = Port21.Substring(0, PortEnd1);
                           stop1 = 1;
                           Port1 = Convert.ToInt32(PortNumber1);
                           // Plain connection without SSL, allowed up to 10000 ms to connect.
                           SSL1 = false;
                           MaxWaitMs1 = 10000;

                           stop1 = 1;
                           //  Begin an async connect.  An alternative to using 
                            //  async connect would be to simply call the synchronous Connect
                            //  and to run this call in a separate thread.  When called
                            //  synchronously, the socket can still experience
                            //  periods of inactivity caused by no events, paused
                            //  due to flow control, or simple transfer delays where
                            //  nothing is being sent or received.
                           success = list2.AsyncConnectStart(RemoteHostIP1,Port1, SSL1, MaxWaitMs1);
                           // Idle limits of 60 seconds for reads and sends on this socket.
                           list2.MaxReadIdleMs = 60000;
                           list2.MaxSendIdleMs = 60000;
                          stop1 = 1;
                           //give each socket a hash code value

                           hConnected.Add(p, list2);

                           // MainConnectionLoop1 later turns each of these ids back into a row
                           // index and hash key by subtracting the first id.
                           aAttempt.Add(list2.ObjectId);
                          stop1 = 1;
                       }
                       stop1 = 1;
                       CurrentRow1++;
                      stop1 = 1;
                   }
                  stop1 = 1;
                }
               stop1 = 1;
            }
            catch (Exception err)
            {
               // Any failure while building the sockets ends up here, and the rows after the
               // failing one get no socket.
               string strdisp = err.ToString();
              stop1 = 1;
               if (DisplayDiagnosticMsgs1 == 1)
               {
                  stop1 = 1;
                    MessageBox.Show(strdisp, "System Error", MessageBoxButtons.OK);
               }
               //if sockets problem then clear array lists 
               ResponseLoop1(); //closes the sockets already started
               // Emptying all the collections lets the next cycle re-add row keys to hConnected
               // without a duplicate-key exception.
               aConnected.Clear();
               aAttempt.Clear();
               aReceiving.Clear();
               hConnected.Clear();

               stop1 = 1;
            }
        }
        /// <summary>
        /// Marks every attempted row as "ConnectionAttempt", waits for the async connects, then
        /// marks the rows that connected and adds their ids to aConnected. Rows still showing the
        /// attempt state are then set to "ConnectionFAILED".
        /// </summary>
        private void MainConnectionLoop1()
       {
           stop1 = 1;
            try
            {
               stop1 = 1;
               // With aAttempt empty, for example when no row had an address, reading index 0
               // throws and control goes to the catch.
               initialArrayValue1 = Convert.ToInt32(aAttempt[0]);
              stop1 = 1;
                foreach (int socketId in aAttempt)
                {
                   stop1 = 1;
                   // The row is the socket's id minus the first id. Ids 41, 42 and 43 give rows 0,
                   // 1 and 2, which line up with hConnected's keys only when ids rise by one per
                   // attempted row starting at row 0.
                   row1 = socketId - initialArrayValue1;
                  stop1 = 1;
                    if (row1 < 0)
                    {
                       // A negative offset is clamped, so that socket's status lands on row 0.
                       row1 = 0;
                    }
                   dgvSendAuto1.Rows[row1].Cells[4].Value = "ConnectionAttempt";
                   dgvSendAuto1.Rows[row1].Cells[4].Style.BackColor = Color.Yellow;

                   stop1 = 1;
                }
               stop1 = 1;
               //timing is everything; allow time for connection attempts by sockets
                for (int p = 0; p <= ConnectionWaitTime1; p++)
                {
                   stop1 = 1;
                   // DoEvents keeps the form painting and handling events while the connections
                   // proceed. The loop runs ConnectionWaitTime1 + 1 times, with each pass sleeping
                   // at least 1 ms.
                   System.Windows.Forms.Application.DoEvents();
                   Thread.Sleep(1);
                }
               stop1 = 1;
                //test for successful connections
               row1 = 0;
               initialArrayValue1 = Convert.ToInt32(aAttempt[0]);
              stop1 = 1;
               foreach (int socketId in aAttempt)
                {
                   stop1 = 1;
                   // The same offset is used as the key into hConnected. A key with no entry gives
                   // a null socket, and reading it throws into the catch.
                   hashPoint1 = socketId - initialArrayValue1;
                   stop1 = 1;
                   Chilkat.Socket signSocket1 = (Chilkat.Socket)hConnected[hashPoint1];
                   stop1 = 1;
                   row1 = socketId - initialArrayValue1;//now we know the unique key
                   if (row1 < 0)
                   {
                       row1 = 0;
                   }
                  stop1 = 1;
                   // Only sockets reporting AsyncConnectSuccess at this moment count as connected.
                   // A connect still in progress is treated like a failure below.
                   if (signSocket1.AsyncConnectSuccess)
                    {
                       dgvSendAuto1.Rows[row1].Cells[4].Value = "Connected";
                       dgvSendAuto1.Rows[row1].Cells[4].Style.BackColor = Color.GreenYellow;
                        // aConnected collects only the ids of connected sockets, for the send and
                        // response steps that follow.
                        aConnected.Add(signSocket1.ObjectId);
                       stop1 = 1;
                    }
                  stop1 = 1;
                }
               stop1 = 1;
               //need to reset each failed sensing loop to FAILED- so that it will resense next time

               stop1 = 1;
                // Counts the rows again the same way as CreateArrays1, dropping the trailing new
                // row.
                NumSigns1 = dgvSendAuto1.RowCount; //includes header row and possibly blank row at the end
               stop1 = 1;
                NumSigns1--;
                CurrentRow1 = 0;
               stop1 = 1;
                if (NumSigns1 > 0)
                {
                   stop1 = 1;
                    for (int rt = 0; rt <= NumSigns1 - 1; rt++)
                    {
                       stop1 = 1;
                       // Only rows still showing "ConnectionAttempt" are marked failed. Rows
                       // skipped for a short address never got a status, so they keep whatever
                       // they showed before.
                       if (dgvSendAuto1.Rows[CurrentRow1].Cells[4].Value == "ConnectionAttempt")
                        {
                           dgvSendAuto1.Rows[CurrentRow1].Cells[4].Value = "ConnectionFAILED";
                           dgvSendAuto1.Rows[CurrentRow1].Cells[4].Style.BackColor = Color.OrangeRed;
                           stop1 = 1;
                        }
                        CurrentRow1++;
                   }
                  stop1 = 1;
               }

               stop1 = 1;
            }
            catch (Exception d)
            {
               // A failure here clears all the socket collections, so the next cycle starts from
               // empty lists.
               stop1 = 1;
                if (DisplayDiagnosticMsgs1 == 1)
               {
                  stop1 = 1;
                  MessageBox.Show("Error connecting to sockets." + d, "Error connecting to sockets.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
               //if sockets problem then clear array lists - do we want to do this since there would be no place to save the
               //erroneous data anyway? no - because it is taken care of with the "success" variable
               aConnected.Clear();
               aAttempt.Clear();
               aReceiving.Clear();
               hConnected.Clear();

               stop1 = 1;
            }
           stop1 = 1;
        }
    }
}
