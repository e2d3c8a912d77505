/*
 * Form handlers for four jobs: sending a canned alert through incoming-message processing, writing
 * an email request to a text file, checking for or starting the AirMsgr process, and setting the
 * sign clock from the PC time. The message and clock paths share state through form fields rather
 * than parameters. Clock setting stores a control string, sets a flag, then calls three
 * parameterless routines in fixed order. A timer sets AutoSetSignClockActive1 back to 1 every 70
 * ticks.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SocketServer 
{ 
  public partial class lblStatus2 : System.Windows.Forms.Form 
  {
      private void cmdLoadTestMsg1_Click(System.Object sender, System.EventArgs e)
      {
          // The sample is kept in the field and shown in the box, so it can be edited before it is
          // sent.
          TestMsg1 = "NWS issued a SevereThunderstormWATCH valid until 09:22 PM 07/23/2008 for ChesaBay SandyPt NBeach ChesaBay Nbeach DrumPt Potomac KeyBr IndianHead Potomac IndianHd CobbIsPotomac CobbIs SmithPt DC*DistrictofColumbia MD*Calvert MD*Charles MD*Frederick MD*Montgomery MD*PrinceGeorge'sMD*St.Mary's VA*Arlington VA*Clarke VA*Culpeper VA*Fairfax VA*Fauquier VA*KingGeorge VA*Loudoun VA*Madison VA*OrangeVA*PrinceWilliam VA*Rappahannock VA*Spotslvania VA*Stafford VA*Warren VA*CityofAlexandria VA*CityofFairfaxVA*CityofFallsChurch VA*CityofFredericksburg VA*CityofManassas 7/23/2008 3:30:07 PM";
          txtTestMsg1.Text= TestMsg1;
      }

      private void cmdClrTestMsg1_Click(System.Object sender, System.EventArgs e)
      {
          txtTestMsg1.Text = "";
      }

      private void cmdSendTestMsg1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          // Sending uses whatever the box holds, not the stored sample, and feeds it through the
          // same processing routine as received data.
          AE400Incoming1 = txtTestMsg1.Text;
          stop1 = 1;
          ProcessAE400IncomingString1();
          stop1 = 1;
      }

      private void cmdTestMsg1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          txtEmailIncoming1.Text = "This is a test email message from FipsSender-II ! ";
      }

      private void cmdSendEmail1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          SendEmailMain1();
      }

      private void cmdClearTestMsg1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          txtEmailIncoming1.Text = null;
          txtEmailOutgoing1.Text = null;
      }

      private void SendEmailMain1()
      {
          stop1 = 1;
          string FileName1;
          stop1 = 1;
          // FileStream throws if the TEemail1 folder is missing, so CreateEmailDirectory must have
          // run first. FileMode.Create overwrites the file, so only the latest request is kept.
          // FileShare.Read lets other processes read it while it is open.
          FileName1 = Application.StartupPath + @"\TEemail1\TEemail1.txt";
          FileStream fileStream1 = new FileStream(FileName1, FileMode.Create, FileAccess.Write, FileShare.Read);
          StreamWriter streamWriter1 = new StreamWriter(fileStream1);
          string strClientName1;
          string strMessageToSend1;
          string OutgoingString1;
          stop1 = 1;
          strClientName1 = txtEmailTo1.Text;
          stop1 = 1;
          strMessageToSend1 = txtEmailIncoming1.Text;
          stop1 = 1;
          txtEmailOutgoing1.Text = strMessageToSend1;
          // For recipient "ops" and message "Hi" this gives "TO:ops\r\n MSG:Hi\r\n", with a space
          // before MSG.
          OutgoingString1 = "TO:" + strClientName1 + "\r\n MSG:" + strMessageToSend1 + "\r\n";
          streamWriter1.Write(OutgoingString1);
          streamWriter1.Close();
          stop1 = 1;
      }

      private void cmdAirMsgRunning1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          AirMsgrRunning1();
      }

      private void AirMsgrRunning1()
      {
          stop1 = 1;
          // The process name is matched without the ".exe" extension, and any number of matches
          // above zero counts as running.
          Process[] processlist1 = Process.GetProcessesByName("AirMsgr");
          stop1 = 1;
          if (processlist1.Length > 0) {
              stop1 = 1;
              // Row 9, cell 1 of the status grid holds this status, so the grid needs at least ten
              // rows.
              dgvMainStatus1.Rows[9].Cells[1].Value = "Running";
              dgvMainStatus1.Rows[9].Cells[1].Style.BackColor = Color.GreenYellow;
              lblAirMsgrStatus1.Text = "Software Running";
              lblAirMsgrStatus1.BackColor = Color.GreenYellow;
          } else {
              // Result1 starts as No, so with diagnostics off nobody is asked and no launch is
              // tried.
              DialogResult Result1 = DialogResult.No;
              stop1 = 1;
              dgvMainStatus1.Rows[9].Cells[1].Value = "Stopped";
              dgvMainStatus1.Rows[9].Cells[1].Style.BackColor = Color.OrangeRed;
              lblAirMsgrStatus1.Text = "Software Stopped";
              lblAirMsgrStatus1.BackColor = Color.OrangeRed;
              if (DisplayDiagnosticMsgs1 == 1) {
                  stop1 = 1;
                  Result1 = MessageBox.Show("AirMessenger Ascii is NOT Running! Do you want to start it now?", "Is AirMessenger Running?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
              }
              stop1 = 1;
              if (Result1 == DialogResult.Yes) {
                  stop1 = 1;
                  try {
                      // The field is joined to ":\Program Files\...", so it must hold a bare drive
                      // letter: "C" gives "C:\Program Files\ISS\...". The status shows running as
                      // soon as Start returns, without checking the process again.
                      Process.Start((ApplicationDirectory1 + @":\Program Files\ISS\Air Messenger ASCII 4\AirMsgr.exe"));
                      dgvMainStatus1.Rows[9].Cells[1].Value = "Running";
                      dgvMainStatus1.Rows[9].Cells[1].Style.BackColor = Color.GreenYellow;
                      lblAirMsgrStatus1.Text = "Software Running";
                      lblAirMsgrStatus1.BackColor = Color.GreenYellow;
                  } catch {
                      stop1 = 1;
                      if (DisplayDiagnosticMsgs1 == 1) {
                          stop1 = 1;
                          Result1 = MessageBox.Show("AirMessenger Ascii is could NOT be started! Check settings and try again!", "AirMessenger could not be started?", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                      }
                  }
                  stop1 = 1;
              }
          }
      }

      private void CreateEmailDirectory()
      {
          stop1 = 1;
          stop1 = 1;
          stop1 = 1;
          // The folder is created only when it is missing.
          if (System.IO.Directory.Exists(Application.StartupPath + @"\TEemail1")) {
              stop1 = 1;
          } else {
              stop1 = 1;
              System.IO.Directory.CreateDirectory(Application.StartupPath + @"\TEemail1");
              stop1 = 1;
          }
      }

      private void cmdAutoSetSignClock1_Click(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          AutoSetTimeFunction1();
      }

      private void AutoSetTimeFunction1()
      {
          stop1 = 1;
          DateTime now1 = DateTime.Now;
          string FormatOfTime1 = null;
          // This packs the time as yyyyMMddHHmmss on a 24-hour clock, so 2:05:09 PM ends in
          // "140509". With the invariant culture, "ddd" always yields English abbreviations, so
          // the switch below matches every day.
          FormatOfTime1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:yyyy}{0:MM}{0:dd}{0:HH}{0:mm}{0:ss}", now1);
          string DayOfWeek1 = "0";
          switch (string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:ddd}", now1)) {
              case "Sun":
                  DayOfWeek1 = "0";
                  break;
              case "Mon":
                  DayOfWeek1 = "1";
                  break;
              case "Tue":
                  DayOfWeek1 = "2";
                  break;
              case "Wed":
                  DayOfWeek1 = "3";
                  break;
              case "Thu":
                  DayOfWeek1 = "4";
                  break;
              case "Fri":
                  DayOfWeek1 = "5";
                  break;
              case "Sat":
                  DayOfWeek1 = "6";
                  break;
          }
          // The appended digit runs from 0 for Sunday to 6 for Saturday, so the control string is
          // "WA", 14 time digits, and one day digit.
          FormatOfTime1 = FormatOfTime1 + DayOfWeek1;
          AE400TextControlString1 = "WA" + FormatOfTime1;
          // The three calls that follow take no arguments. The control string and
          // SpecialFunctionsFlag1 must therefore be set before them.
          txtCreateMsg1.Text = null;
          stop1 = 1;
          SpecialFunctionsFlag1 = 1;
          lblAE400ControlString1.Text = AE400TextControlString1;
          lblSetTime1.Text = AE400TextControlString1;
          stop1 = 1;
          CreateAE400MsgToSign1();
          stop1 = 1;
          AE400CheckSum1();
          stop1 = 1;
          SendAE400MsgToOutgoingCue1();
          stop1 = 1;
      }

      private void tmrAutoSignTimeResetLoopPrevention1_Tick(System.Object sender, System.EventArgs e)
      {
          stop1 = 1;
          // On the 70th tick the count returns to 0 and the flag is set to 1. This repeats every
          // 70 ticks, and nothing here sets the flag back to 0.
          SignResetTimerTicks1 = SignResetTimerTicks1 + 1;
          if (SignResetTimerTicks1 >= 70) {
              SignResetTimerTicks1 = 0;
              AutoSetSignClockActive1 = 1;
              stop1 = 1;
          }
      }

  }

}
