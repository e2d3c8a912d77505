namespace SocketServer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    using Chilkat;
    using System.Xml;

    public partial class lblStatus2 : Form
    {
        private void AE400MsgTimeOutTimer2()
        {
            try
            {
                //==============================================================================

                stop1 = 1;

                string AE400TimerSec = " ";
                string MMON = " ";
                bool Q1IsNum = false;
                bool Q2IsNum = false;
                bool Q3IsNum = false;
                bool Q4IsNum = false;
                bool Q5IsNum = false;
                bool Q6IsNum = false;
                bool Q7IsNum = false;
                bool Q8IsNum = false;
                string q1 = " ";
                string q2 = " ";
                string q3 = " ";
                string q4 = " ";
                string q5 = " ";
                string q6 = " ";
                string q7 = " ";
                string q8 = " ";
                int indexMonth = 0;
                int indexTimeOut = 0;

                stop1 = 1;

                // define an int that contains the the starting point of ":" In the string....
                // This is used to determine the end of the alert and
                // Covert this mesage from EAS400 to a usuable system time...
                indexTimeOut = AE400Incoming2.IndexOf(":");
                stop1 = 1;
                if (indexTimeOut > 0)
                {
                    stop1 = 1;
                    // this is the new date time out function for this release september 2013

                    string qq = AE400Incoming2.Substring(indexTimeOut - 2, 8);

                    stop1 = 1;
                    string q11 = qq.Substring(0, 1);
                    string q22 = qq.Substring(1, 1);
                    string q33 = qq.Substring(3, 1);
                    string q44 = qq.Substring(4, 1);
                    // bools are for try catching if a time contains an alpha charcater
                    bool q11i = Char.IsDigit(Convert.ToChar(q11));
                    bool q22i = Char.IsDigit(Convert.ToChar(q22));
                    bool q33i = Char.IsDigit(Convert.ToChar(q33));
                    bool q44i = Char.IsDigit(Convert.ToChar(q44));

                    stop1 = 1;
                    //==============================================================================
                    string timeOutToAMCheck = "AM";
                    string timeOutToPMCheck = "PM";
                    int indextimeOutToAMCheck = qq.IndexOf(timeOutToAMCheck);
                    int indextimeOutToPMCheck = qq.IndexOf(timeOutToPMCheck);
                    stop1 = 1;
                    //==============================================================================

                    // Define an int that sets the receipt of monday, m... I realize that this is kind of "cheesy"
                    // This is the greater than point det
                    indexMonth = AE400Incoming1.IndexOf("/");

                    string qM = AE400Incoming2.Substring(indexMonth - 4, 10);
                    stop1 = 1;
                    if (indexMonth > 0)        //Should be the header string starting point 
                    {

                        stop1 = 1;
                        q1 = qM.Substring(0, 1);
                        q2 = qM.Substring(1, 1);
                        q3 = qM.Substring(3, 1);
                        q4 = qM.Substring(4, 1);
                        q5 = qM.Substring(6, 1);
                        q6 = qM.Substring(7, 1);
                        q7 = qM.Substring(8, 1);
                        q8 = qM.Substring(9, 1);
                        stop1 = 1;
                        // these bools check that every date position holds a digit
                        Q1IsNum = Char.IsDigit(Convert.ToChar(q1));
                        Q2IsNum = Char.IsDigit(Convert.ToChar(q2));
                        Q3IsNum = Char.IsDigit(Convert.ToChar(q3));
                        Q4IsNum = Char.IsDigit(Convert.ToChar(q4));
                        Q5IsNum = Char.IsDigit(Convert.ToChar(q5));
                        Q6IsNum = Char.IsDigit(Convert.ToChar(q6));
                        Q7IsNum = Char.IsDigit(Convert.ToChar(q7));
                        Q8IsNum = Char.IsDigit(Convert.ToChar(q8));

                        stop1 = 1;
                    }
                    stop1 = 1;
                    if (q11i == true && q22i != false && q33i != false && q44i != false)
                    {
                        stop1 = 1;
                        //==============================================================================
                        // this next if if for Fix Time Out1
                        if (indextimeOutToAMCheck > 0 || indextimeOutToPMCheck > 0)
                        {
                            stop1 = 1;
                            AE400TimerSec = q11 + q22 + ":" + q33 + q44;
                          
                            stop1 = 1;
                            if (indextimeOutToAMCheck > 0)
                            {
                                stop1 = 1;
                                AE400TimerSec += " AM";

                            }
                            else 
                            {
                                stop1 = 1;
                                AE400TimerSec += " PM";
                            }
                        }

                        //==============================================================================
                        if (Q1IsNum == true && Q2IsNum != false && Q3IsNum != false && Q4IsNum != false && Q5IsNum != false && Q6IsNum != false && Q7IsNum != false && Q8IsNum == true)
                        {
                            stop1 = 1;
                            MMON = q1 + q2 + "/" + q3 + q4 + "/" + q5 + q6 + q7 + q8 +"  " + AE400TimerSec;
                            stop1 = 1;
                        }
                        // displays the next time
                        DateTime dt1 = DateTime.Now;
                        stop1 = 1;
                        lblAE400AlertStartTime1.Text = dt1.ToString();
                        stop1 = 1;
                        lblAE400AlertTimeEnd1.Text = MMON;
                        stop1 = 1;
                        //==============================================================================
                          





                        //////////////////////////////////////////////////define a dt fuanction that sets the parsong rules
                        DateTime dt2 = DateTime.Parse(MMON);
                        stop1 = 1;
                        TimeSpan dt3 = dt2.Subtract(DateTime.Now);
                        stop1 = 1;
                        string cs = dt3.ToString();
                        int dsB = cs.IndexOf(":");
                        string cs1 = cs.Substring(dsB - 2, 5);
                        stop1 = 1;
                        string c11 = cs1.Substring(0, 1);
                        string c22 = cs1.Substring(1, 1);
                        string c33 = cs1.Substring(3, 1);
                        string c44 = cs1.Substring(4, 1);
                        stop1 = 1;
                        Int16 c11i = Convert.ToInt16(c11);
                        Int16 c22i = Convert.ToInt16(c22);
                        Int16 c33i = Convert.ToInt16(c33);
                        Int16 c44i = Convert.ToInt16(c44);
                        stop1 = 1;
                        // This assigns the actual time we want to have our display up on the screen
                        AE400AlertTimerSeconds1 = (c11i * 10 * 60 * 60) + (c22i * 60 * 60) + (c33i * 10 * 60) + (c44i * 60);

                        stop1 = 1;




                        AE400AlertTimeOutTicks1 = 0;
                        tmrAE400TimeOuttimer1.Enabled = true;
                        lblAE400TimerStatus1.Text = "AE400 Alert Timer Running";
                        lblAE400TimerStatus1.BackColor = Color.GreenYellow;

                        //==============================================

                        stop1 = 1;


                        //

                        TimeSpan time = TimeSpan.FromSeconds(AE400AlertTimerSeconds1);
                        lblAE400AlertSeconds1.Text = "Hours:" + time.Hours + "  Min:" + time.Minutes + "  Secs:" + time.Seconds;
                        stop1 = 1;

                        stop1 = 1;
                        dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Running";
                        dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.GreenYellow;
                    }
                    //==============================================================================
                    else
                    {
                        stop1 = 1;
                        AE400AlertTimerSeconds1 = 2700;
                        AE400AlertTimeOutTicks1 = 0;
                        tmrAE400TimeOuttimer1.Enabled = true;
                        lblAE400TimerStatus1.Text = "Alert Timer Running Default";
                        lblAE400TimerStatus1.BackColor = Color.GreenYellow;

                        TimeSpan time = TimeSpan.FromSeconds(AE400AlertTimerSeconds1);
                        lblAE400AlertSeconds1.Text = "Hours:" + time.Hours + "  Min:" + time.Minutes + "  Secs:" + time.Seconds;
                        stop1 = 1;

                        stop1 = 1;
                        dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Running";
                        dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.GreenYellow;

                    }
                    //==============================================================================
                    stop1 = 1;
                }
            }
            catch
            {
                stop1 = 1;
                AE400AlertTimerSeconds1 = 2700;
                AE400AlertTimeOutTicks1 = 0;
                tmrAE400TimeOuttimer1.Enabled = true;
                lblAE400TimerStatus1.Text = "Alert Timer Running Default";
                lblAE400TimerStatus1.BackColor = Color.GreenYellow;

                TimeSpan time = TimeSpan.FromSeconds(AE400AlertTimerSeconds1);
                lblAE400AlertSeconds1.Text = "Hours:" + time.Hours + "  Min:" + time.Minutes + "  Secs:" + time.Seconds;
                stop1 = 1;

                stop1 = 1;
                dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Running";
                dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.GreenYellow;
            }
        }


        //==============================================================
        // This is the AE400 alert timer tick...
        //==============================================================

        private void tmrAE400TimeOuttimer1_Tick(object sender, EventArgs e)
        {
            stop1 = 1;
            AE400AlertTimeOutTicks1++;

            TimeSpan time = TimeSpan.FromSeconds(AE400AlertTimeOutTicks1);
            lblAE400ElapsedSeconds1.Text = "Hours:" + time.Hours + "  Min:" + time.Minutes + "  Secs:" + time.Seconds; ;
            stop1 = 1;

            if (AE400AlertTimeOutTicks1 >= AE400AlertTimerSeconds1)
            {
                stop1 = 1;

                tmrAE400TimeOuttimer1.Enabled = false;
                lblAE400TimerStatus1.Text = "AE400 Alert Timer Stopped";
                lblAE400TimerStatus1.BackColor = Color.OrangeRed;

                dgvMainStatus1.Rows[8].Cells[0].Value = "AE400 Time Out Timer Status";
                dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Stopped";
                dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.OrangeRed;

                StopAlertDisplay1();
                stop1 = 1;

            }

        }



        //==============================================================
        // Stop  the AE400 alert timer button..
        //==============================================================
        private void cmdStopAlertTimer1_Click(object sender, EventArgs e)
        {
            stop1 = 1;

            StopAlertTimer2();
        }

        private void StopAlertTimer2()
        {
            stop1 = 1;

            tmrAE400TimeOuttimer1.Enabled = false;
            stop1 = 1;
            lblAE400TimerStatus1.Text = "AE400 Alert Timer Stopped";
            lblAE400TimerStatus1.BackColor = Color.OrangeRed;
            dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Stopped";
            dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.OrangeRed;

            stop1 = 1;
        }


        //==============================================================
        // Start the AE400 alert timer button
        //==============================================================
        private void cmdStartAlertTimer1_Click(object sender, EventArgs e)
        {

            stop1 = 1;

            StartAlertTimer2();
        }

        private void StartAlertTimer2()
        {
            stop1 = 1;

            tmrAE400TimeOuttimer1.Enabled = true;
            stop1 = 1;
            lblAE400TimerStatus1.Text = "AE400 Alert Timer Running";
            stop1 = 1;
            lblAE400TimerStatus1.BackColor = Color.GreenYellow;
            dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Running";
            dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.GreenYellow;

            stop1 = 1;


        }

        //==============================================================
        // Clear the AE400 alert timer button
        //==============================================================
        private void cmdClearAlertTimer1_Click(object sender, EventArgs e)
        {
            stop1 = 1;

            ClearAlertTimer2();
        }

        private void ClearAlertTimer2()
        {
            stop1 = 1;

            tmrAE400TimeOuttimer1.Enabled = false;
            stop1 = 1;
            lblAE400TimerStatus1.Text = "AE400 Alert Timer Stopped";
            lblAE400TimerStatus1.BackColor = Color.OrangeRed;

            AE400AlertTimeOutTicks1 = 0;
            AE400AlertTimerSeconds1 = 0;
            lblAE400ElapsedSeconds1.Text = "0";
            lblAE400AlertSeconds1.Text = "0";
            lblAE400AlertTimeEnd1.Text = "0";
            lblAE400AlertStartTime1.Text = "0";

            dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Stopped";
            dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.OrangeRed;

            stop1 = 1;
        }

        //==============================================================
        // Test the AE400 alert timer button
        //==============================================================
        private void cmdAlertTimerTest1_Click(object sender, EventArgs e)
        {
            stop1 = 1;


            string QQ1 = " ";
            string AE400ActualTimerStopRaw = " ";
            bool Q1IsNum = false;
            bool Q2IsNum = false;
            bool Q3IsNum = false;
            bool Q4IsNum = false;
            bool Q5IsNum = false;
            bool Q6IsNum = false;
            bool Q7IsNum = false;
            bool Q8IsNum = false;
            string q1 = " ";
            string q2 = " ";
            string q3 = " ";
            string q4 = " ";
            string q5 = " ";
            string q6 = " ";
            string q7 = " ";
            string q8 = " ";
            // get the current system time
            DateTime Now = DateTime.Now;

            //Check to see if there is input in the alert tim3er min control
            stop1 = 1;

            if (txtAE400TestMin1.Text != "")
            {
                stop1 = 1;
                QQ1 = txtAE400TestMin1.Text;

                stop1 = 1;
            }
            else
            {
                QQ1 = "1";

                stop1 = 1;
            }
            // sets the minuite addition
            int QQII;
            if (!int.TryParse(QQ1, out QQII))
            {
                MessageBox.Show("The test minutes must be a whole number. Reenter the test minutes.", "AE400 alert timer test.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            stop1 = 1;

            // define a date time cariabe that addds thge red mib from teh timer min control
            DateTime Timeout = Now.AddMinutes(QQII);

            stop1 = 1;

            // coverts club time into a string... This is what is aplayed aon the monitor... 
            // String that is a 12 hour clock is: Fri 07/28/2012 07:03:12 PM AM/PM
            // ToString("MM/dd/yyyy hh:mm:ss tt") is the format of date time
            AE400ActualTimerStopRaw = Timeout.ToString("MM/dd/yyyy hh:mm:ss tt");

            // parse the AE400 format now...
            stop1 = 1;

            // define an int that contains the the starting point of ":" In the string....
            // This is used to determine the end of the alert and
            // Covert this mesage from EAS400 to a usuable system time...
            int indexTimeOut = AE400ActualTimerStopRaw.IndexOf(":");
            stop1 = 1;
            if (indexTimeOut > 0)
            {
                stop1 = 1;
                // this is the new date time out function for this release september 2013

                string qq = AE400ActualTimerStopRaw.Substring(indexTimeOut - 2, 8);

                stop1 = 1;
                string q11 = qq.Substring(0, 1);
                string q22 = qq.Substring(1, 1);
                string q33 = qq.Substring(3, 1);
                string q44 = qq.Substring(4, 1);
                // bools are for try catching if a time contains an alpha charcater
                bool q11i = Char.IsDigit(Convert.ToChar(q11));
                bool q22i = Char.IsDigit(Convert.ToChar(q22));
                bool q33i = Char.IsDigit(Convert.ToChar(q33));
                bool q44i = Char.IsDigit(Convert.ToChar(q44));
                stop1 = 1;
                //==============================================================================

                string timeOutToAMCheck = "AM";
                string timeOutToPMCheck = "PM";
                int indextimeOutToAMCheck = qq.IndexOf(timeOutToAMCheck);
                int indextimeOutToPMCheck = qq.IndexOf(timeOutToPMCheck);
                stop1 = 1;




                // Define an int that sets the receipt of monday, m... I realize that this is kind of "cheesy"
                // This is the greater than point det
                int indexMonth = AE400ActualTimerStopRaw.IndexOf("/");
                stop1 = 1;
                string qM = AE400ActualTimerStopRaw.Substring(indexMonth - 2, 10);
                stop1 = 1;
                if (indexMonth > 0)        //Should be the header string starting point 
                {

                    stop1 = 1;
                    q1 = qM.Substring(0, 1);
                    q2 = qM.Substring(1, 1);
                    q3 = qM.Substring(3, 1);
                    q4 = qM.Substring(4, 1);
                    q5 = qM.Substring(6, 1);
                    q6 = qM.Substring(7, 1);
                    q7 = qM.Substring(8, 1);
                    q8 = qM.Substring(9, 1);
                    stop1 = 1;
                    // these bools check that every date position holds a digit
                    Q1IsNum = Char.IsDigit(Convert.ToChar(q1));
                    Q2IsNum = Char.IsDigit(Convert.ToChar(q2));
                    Q3IsNum = Char.IsDigit(Convert.ToChar(q3));
                    Q4IsNum = Char.IsDigit(Convert.ToChar(q4));
                    Q5IsNum = Char.IsDigit(Convert.ToChar(q5));
                    Q6IsNum = Char.IsDigit(Convert.ToChar(q6));
                    Q7IsNum = Char.IsDigit(Convert.ToChar(q7));
                    Q8IsNum = Char.IsDigit(Convert.ToChar(q8));

                    stop1 = 1;
                }
            }
            stop1 = 1;

            // displays the next time
            lblAE400AlertStartTime1.Text = Now.ToString();
            stop1 = 1;
            lblAE400AlertTimeEnd1.Text = AE400ActualTimerStopRaw;

            stop1 = 1;

            // determines seconds to stop alert
            TimeSpan diff = Timeout.Subtract(Now);

            stop1 = 1;
            string diffCS = diff.ToString();
            int diffCS1 = diffCS.IndexOf(":");
            string diffCS2 = diffCS.Substring(diffCS1 - 2, 5);

            stop1 = 1;
            string s11 = diffCS2.Substring(0, 1);
            string s22 = diffCS2.Substring(1, 1);
            string s33 = diffCS2.Substring(3, 1);
            string s44 = diffCS2.Substring(4, 1);
            stop1 = 1;

            Int16 s11i = Convert.ToInt16(s11);
            Int16 s22i = Convert.ToInt16(s22);
            Int16 s33i = Convert.ToInt16(s33);
            Int16 s44i = Convert.ToInt16(s44);

            stop1 = 1;
            AE400AlertTimerSeconds1 = (s11i * 10 * 60 * 60) + (s22i * 60 * 60) + (s33i * 10 * 60) + (s44i * 60);

            stop1 = 1;

            AE400AlertTimeOutTicks1 = 0;
            tmrAE400TimeOuttimer1.Enabled = true;
            stop1 = 1;
            lblAE400TimerStatus1.Text = "AE400 Alert Timer Running";
            lblAE400TimerStatus1.BackColor = Color.GreenYellow;


            stop1 = 1;


            TimeSpan time = TimeSpan.FromSeconds(AE400AlertTimerSeconds1);
            lblAE400AlertSeconds1.Text = "Hours:" + time.Hours + "  Min:" + time.Minutes + "  Secs:" + time.Seconds;
            stop1 = 1;
            dgvMainStatus1.Rows[8].Cells[1].Value = "Timer Running";
            dgvMainStatus1.Rows[8].Cells[1].Style.BackColor = Color.GreenYellow;

            stop1 = 1;


        }


        //==============================================================
        // Test the AE400 alert timer button not to display button
        // This kills the display on the primary and secondary monitors
        //==============================================================
        private void cmdDoNotDisplayAlert1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            StopAlertDisplay1();
        }

        private void StopAlertDisplay1()
        {
            stop1 = 1;

            StopAlertTimer2();
            stop1 = 1;
            stop1 = 1;
            ClearAlertTimer2();

            stop1 = 1;

            stop1 = 1;

            //AE400 Page X
            
            Output1 = " ";
            AE400Incoming2 = " ";
            SpecialFunctionsFlag1 = 1;
            AE400TextControlString1 = "WHX";
            lblAE400ControlString1.Text = AE400TextControlString1;
            stop1 = 1;

            CreateAE400MsgToSign1();
            stop1 = 1;

            AE400CheckSum1();

            stop1 = 1;

            SendAE400MsgToOutgoingCue1();

            stop1 = 1;

            stop1 = 1;
            Output1 = " ";
            AE400Incoming2 = " ";
            SpecialFunctionsFlag1 = 1;
            AE400TextControlString1 = "WHY";
            lblAE400ControlString1.Text = AE400TextControlString1;
            stop1 = 1;

            CreateAE400MsgToSign1();
            stop1 = 1;

            AE400CheckSum1();

            stop1 = 1;

            SendAE400MsgToOutgoingCue1();

            stop1 = 1;

          
            Output1 = " ";
            AE400Incoming2 = " ";
            SpecialFunctionsFlag1 = 1;
            AE400TextControlString1 = "WHZ";
            lblAE400ControlString1.Text = AE400TextControlString1;
            stop1 = 1;

            CreateAE400MsgToSign1();
            stop1 = 1;

            AE400CheckSum1();

            stop1 = 1;

            SendAE400MsgToOutgoingCue1();

            stop1 = 1;

        }

        //==============================================================

        // CREATE THE AE400 CONTROL STRING...
        private void AE400CreateControlString1()
        {

            stop1 = 1;

            // this checks to see if the control variables are null...
            if (AE400SignPage1 == null)
            {
                AE400SignPage1 = "X";
            }

            if (AE400SignMode1 == null)
            {
                AE400SignMode1 = "E";
            }

            if (AE400SignSpeed1 == null)
            {
                AE400SignSpeed1 = "3";
            }

            if (AE400SignPause1 == null)
            {
                AE400SignPause1 = "2";
            }

            if (AE400SignDays1 == null)
            {
                AE400SignDays1 = "7F";
            }

            if (AE400SignStart1 == null)
            {
                AE400SignStart1 = "0000";
            }

            if (AE400SignEnd1 == null)
            {
                AE400SignEnd1 = "2359";
            }

            if (AE400SignAlign1 == null)
            {
                AE400SignAlign1 = "1";
            }



            stop1 = 1;

            // this initializes the text control string
            AE400TextControlString1 = " ";

            // this sets the fixed display days, start and end times
            AE400SignDays1 = "7F";
            AE400SignStart1 = "0000";
            AE400SignEnd1 = "2359";

            AE400SignPage1 = AE400SignPage1.Substring(0, 1);
            AE400SignMode1 = AE400SignMode1.Substring(0, 1);
            AE400SignSpeed1 = AE400SignSpeed1.Substring(0, 1);
            AE400SignPause1 = AE400SignPause1.Substring(0, 1);
            AE400SignAlign1 = AE400SignAlign1.Substring(0, 1);
            AE400TextControlString1 = "WM" + AE400SignPage1 + AE400SignMode1 + AE400SignSpeed1 + AE400SignPause1 + AE400SignDays1 + AE400SignStart1 + AE400SignEnd1 + "100" + AE400SignAlign1;



            stop1 = 1;

            // display the AE400 Control string in the monitoring section
            lblAE400ControlString1.Text = AE400TextControlString1;


            stop1 = 1;

        }




        private void SendAE400MsgToOutgoingCue1()
        {
            stop1 = 1;

            // there is an error trap that if the user is going to tie up the system with too many alerts.
            // this will not allow too many alerts to interrupt the system...
            if (NumInCue1 < 25)
            {
                stop1 = 1;
                dgvOutgoingMsg1.Rows[NumInCue1].Cells[0].Value = MasterOutgoingCueCounter1; // Message Hash Key
                MasterOutgoingCueCounter1++;

                dgvOutgoingMsg1.Rows[NumInCue1].Cells[1].Value = NumInCue1;
                dgvOutgoingMsg1.Rows[NumInCue1].Cells[2].Value = AE400TextControlString1;
                dgvOutgoingMsg1.Rows[NumInCue1].Cells[3].Value = AE400SignGroup1;

                stop1 = 1;
                stop1 = 1;

                // the message text is only shown for regular messages, not for special functions
                if (SpecialFunctionsFlag1 == 0)
                {
                    dgvOutgoingMsg1.Rows[NumInCue1].Cells[4].Value = AE400Incoming2;
                    stop1 = 1;
                }

                dgvOutgoingMsg1.Rows[NumInCue1].Cells[5].Value = MsgHashPoint1; // Hash Point Key in the hash table...

                stop1 = 1;

                // In ang case increment the number in the cue
                NumInCue1++;
                lblNumMsgsInCue1.Text = NumInCue1.ToString();
                tabControl1.SelectedIndex = 3;
                stop1 = 1;


                stop1 = 1;
            }
            else
            {
                stop1 = 1;
                if (DisplayDiagnosticMsgs1 == 1)
                {
                    stop1 = 1;
                    MessageBox.Show("Too many messages in cue! Maximum number of 25 has been reached.", "Too many messages in cue.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void CreateAE400MsgToSign1()
        {
            stop1 = 1;

            // Message start, opcode, preamble, control string, text and end mark of the AE message.
            string AE400MessageStart = "\x00\x00\x00\x00\x00\x01";
            string AE400MessageStart1 = "FF00";
            string AE400Preamble = "\x02";
            stop1 = 1;
            // AE400TextControlString is the control portion of the string
            // Contains the Page number, Display mode, Display speed, Pause time, Display Days,Display start time,Display end time, Message period (seconds), Justification) 
            stop1 = 1;

            string AE400End = "\x03";

            // AE400Incomming is the text portion of the string (the thing that actually gets displayed)

            stop1 = 1;

            AE400CompleteOutput1 = AE400MessageStart + AE400MessageStart1 + AE400Preamble + AE400TextControlString1 + AE400Incoming2 + AE400End;

            // We now have a complete Emergency Interrupt header for the AE400 sign
            // Emergency Interrupt is always Page 0, Drop In, 1/5 sec, 24 hr M-F, pause 0, 1 msg group, display for 6 s out of every 30 sec.
            // We'll use Justification 1 (center), F (foreground color) and 1 (sound)  like: 

            ////////// WMK1A051180000238F6301SM0/5^cdf43d.W0


            stop1 = 1;

            /* Message start:
             * 1. Binary: 0x00 0x00 0x00 0x00 0x00 0x01
             * 2. Message Length
             * 3. Opcode: FF00
             * 
             * Preamble
             * 1. 0x02
             * 
             * Payload
             * 
             * End
             * 0x03
             * 
             * Message ending
             * CRC
             * 0x04*/

        }



        private void AE400CheckSum1()
        {
            stop1 = 1;

            stop1 = 1;

            // computes the checksum for the AE400. Gets the starting and ending locations of the control message
            stop1 = 1;

            int s1Pos = AE400CompleteOutput1.LastIndexOf((char)0x02);
            int s2End = AE400CompleteOutput1.LastIndexOf((char)0x03);

            int tmpTotal = 0;
            char cTmp;

            // Cecks for the ASCII bytes


            stop1 = 1;
            for (int k = s1Pos; k <= s2End; k++)
            {

                stop1 = 1;
                cTmp = AE400CompleteOutput1[k];
                tmpTotal += cTmp;
                stop1 = 1;
            }

            stop1 = 1;


            // it is then now necessary to calucalte the HEX value from the actual string
            int chk3 = 0;
            int chk2 = 0;
            int chk1 = 0;
            int chk0 = 0;
            stop1 = 1;

            // create a byte array...
            byte[] chkSend1 = new byte[4];

            // create a string from the chkSend...
            stop1 = 1;

            // 4096 is first hexidecimal position
            chk3 = tmpTotal / 4096;
            // 256... 
            chk2 = (tmpTotal - (chk3 * 4096)) / 256;
            // 16
            chk1 = (tmpTotal - ((chk3 * 4096) + (chk2 * 256))) / 16;
            // 1
            chk0 = tmpTotal - ((chk3 * 4096) + (chk2 * 256) + (chk1 * 16));
            stop1 = 1;
            if (chk3 > 9)
            {
                chk3 = chk3 + 7;
            }
            chk3 = chk3 + 48;
            chkSend1[0] = Convert.ToByte(chk3);
            stop1 = 1;

            if (chk2 > 9)
            {
                chk2 = chk2 + 7;
            }
            chk2 = chk2 + 48;
            chkSend1[1] = Convert.ToByte(chk2);
            stop1 = 1;


            if (chk1 > 9)
            {
                chk1 = chk1 + 7;
            }
            chk1 = chk1 + 48;
            chkSend1[2] = Convert.ToByte(chk1);
            stop1 = 1;


            if (chk0 > 9)
            {
                chk0 = chk0 + 7;
            }
            chk0 = chk0 + 48;
            chkSend1[3] = Convert.ToByte(chk0);
            stop1 = 1;

            string r1 = Encoding.ASCII.GetString(chkSend1);

            stop1 = 1;
            // Now adding four byte CRC
            AE400CompleteOutput1 = AE400CompleteOutput1 + r1 + (char)0x04;
            stop1 = 1;

            // Make the dataOut1 byte array...
            DataToSign1 = AE400CompleteOutput1;


            stop1 = 1;

            byte[] byteArray = Encoding.Unicode.GetBytes(DataToSign1);
            int arrayLen = byteArray.Length;

            stop1 = 1;


            int i;
            int j = 0;
            dataOut2 = new byte[arrayLen / 2];

            for (i = 0; i <= arrayLen - 1; i++)
            {
                dataOut2[j] = byteArray[i];
                i++;
                j++;
            }
            stop1 = 1;

            // increments the message hash point counter
            MsgHashPoint1++;

            // here put this into a message hash table to be sent over the wire like a pro...
            // Build the data hash table (could be DoEvents here too...)
            stop1 = 1;

            if (dataOut2 != null)
            {
                stop1 = 1;

                MsgHashTable1.Add(MsgHashPoint1, dataOut2);
            }


            stop1 = 1;



            ////////// Create a header with the following parameters
            // Page commands Base ASCII chars form AE400 Manual
            // URGENT        = A = Page 0  
            // FYI           = B = Page 1 
            // WEATHER       = C = Page 2
            // ACTIVITIES    = D = Page 3
            // Generic       = E = Page 4
            // Generic       = F = Page 5
            // Generic       = G = Page 6
            // Generic       = H = Page 7 
            // Generic       = I = Page 8 



            // Display Mode  = K = CC     // change to other modes later if desired
            // Display Speed = 2 = speed 1/10 secs to 99/10 secs; this one is 1/10 sec to 9/10
            // Hold Time     = 2 = Padding time 0 - 9 sec followed by display; this is 2 sec
            // Display Days  = 7F 
            // Display Start time in 4 Byte HEX = 0000 (Sun, Mon, Tue, Wed, Thu, Fri, Sat) First bit ignored and the = 7 db are set.
            // Display End Time              = 2359   // 
            // Message period                = 100 (actual is 256 but hexidecimal 256 = 100)  Rest of display in unused
            // Justification                 = 1 = Center 

            //WMKAE24027F00002359100160+KLMNo emergency.W8216

            // Page Num K = W
            // Mode  A    = M
            // Speed K    = K
            // Hold Time  A = A
            // SS.        = E27
            // 7F         = 7F
            // Hour Start = 0000
            // Hour End   = 2359
            // Message period = 100
            // Justification  = 1 0 = Center (Was =1 Center)
            //WMKAE24027F00002359100+KLMNo emergency.W8216+

            // 
            ////      0 E 20 27F 0000 2359 1601
            ////      18 Character Message String + CRC = W###

        }

        private void cmdReloadAutoRecipients1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            ReLoadAE400Recipients1();
        }


        private void ReLoadAE400Recipients1()
        {
            stop1 = 1;

            // Here clear all the dgvSendAuto without the <XX> s
            ClearSendAutoDGV1();
            stop1 = 1;

            // loads them in from the main recipient file in Documents...
            // This routine works really well for the ButtonDisplayMessage1() functions...
            TestForLoadRecipients1();

            stop1 = 1;

            try
            {
                stop1 = 1;
                // begin program test
                XmlNodeList nodes = null;


                // begin load data

                nodes = docRecipients1.GetElementsByTagName("TERecipients1");
                stop1 = 1;
                if (nodes != null)
                {
                    stop1 = 1;
                    foreach (XmlNode member in nodes)
                    {
                        stop1 = 1;

                        string GettingXMLChildNodes = member.FirstChild.Name;

                        stop1 = 1;
                        if (GettingXMLChildNodes == "GroupData1")
                        {
                            stop1 = 1;
                            cboGroup1.Items.Clear();
                            cboSendManual1.Items.Clear();
                            stop1 = 1;

                            XmlNodeList nodes0 = docRecipients1.GetElementsByTagName("GroupData1");
                            stop1 = 1;
                            foreach (XmlNode mem in nodes0)
                            {
                                int cnodes0 = mem.ChildNodes.Count;
                                stop1 = 1;


                                for (int j = 0; j <= cnodes0 - 1; j++)
                                {
                                    stop1 = 1;

                                    string sGrp = mem.ChildNodes[j].InnerText;
                                    stop1 = 1;
                                    cboGroup1.Items.Add(sGrp);
                                    cboSendManual1.Items.Add(sGrp);
                                    stop1 = 1;
                                }

                            }

                        }

                        XmlNodeList nodes1 = docRecipients1.GetElementsByTagName("SignData1");
                        stop1 = 1;
                        if (nodes1 != null)
                        {
                            stop1 = 1;

                            foreach (XmlNode child in nodes1)
                            {
                                stop1 = 1;

                                string SignChildName = child.FirstChild.Name;

                                stop1 = 1;
                                if (SignChildName == "Sign0")
                                {
                                    stop1 = 1;

                                    // clear the old data...
                                    ClearSendAutoDGV1();
                                    stop1 = 1;
                                    XmlNodeList nodes2 = docRecipients1.GetElementsByTagName("SignData1");
                                    stop1 = 1;

                                    int rowPoint = -1;
                                    string sSR = null;
                                    int indexSR = 0;
                                    int index2 = 0;




                                    foreach (XmlNode childs in nodes2)
                                    {
                                        int cnodes = childs.ChildNodes.Count;
                                        stop1 = 1;
                                        for (int j = 0; j <= cnodes - 1; j++)
                                        {

                                            // get the contents of the TERecipients1.xml file and put it into the DGV
                                            sSR = childs.ChildNodes[j].InnerText;
                                            indexSR = sSR.IndexOf("itNum<");
                                            stop1 = 1;
                                            if (indexSR != 2)
                                            {
                                                stop1 = 1;
                                                dgvSendAuto1.Rows[rowPoint].Cells[index2].Value = sSR;
                                                index2++;
                                            }
                                            if (indexSR == 2)
                                            {
                                                stop1 = 1;
                                                dgvSendAuto1.Rows.Add();
                                                rowPoint++;
                                                index2 = 0;
                                            }
                                            stop1 = 1;
                                        }
                                    }
                                }
                                stop1 = 1;
                            }
                        }
                        stop1 = 1;

                        SelectSendAuto1();
                        stop1 = 1;
                    }


                }

                dgvMainStatus1.Rows[0].Cells[1].Value = "Loaded Successfully";
                dgvMainStatus1.Rows[0].Cells[1].Style.BackColor = Color.GreenYellow;
                stop1 = 1;

            }
            catch (Exception ex)
            {
                stop1 = 1;
                MessageBox.Show("Error loading TERecipients1 file. Try again! \n\r" + ex, "Error Load TERecipients1 File.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvMainStatus1.Rows[0].Cells[1].Value = "UNable to load";
                dgvMainStatus1.Rows[0].Cells[1].Style.BackColor = Color.OrangeRed;
            }

        }




        private void SelectSendAuto1()
        {
            stop1 = 1;

            int MaxRowSA1 = dgvSendAuto1.Rows.Count;
            int GroupIndex1 = 0;
            stop1 = 1;
            for (int j = 0; j <= (MaxRowSA1 - 2); j++)
            {
                stop1 = 1;

                string sGRPSA = dgvSendAuto1.Rows[j].Cells[2].Value.ToString();
                GroupIndex1 = sGRPSA.IndexOf(AE400SignGroup1);
                stop1 = 1;
                if (GroupIndex1 < 0)
                {
                    stop1 = 1;

                    dgvSendAuto1.Rows[j].Cells[0].Value = "<XX>";
                }
                stop1 = 1;
            }

            stop1 = 1;
            // reresh
            dgvSendAuto1.Refresh();
            stop1 = 1;
            dgvSendAuto1.Sort(dgvSendAuto1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            stop1 = 1;

            int TotalRow2 = dgvSendAuto1.Rows.Count;
            stop1 = 1;
            for (int j = 0; j <= (TotalRow2 - 3); j++)
            {
                stop1 = 1;

                if (dgvSendAuto1.Rows[0].Cells[0].Value == "<XX>")
                {
                    dgvSendAuto1.Rows.Remove(dgvSendAuto1.Rows[0]);
                    stop1 = 1;
                }
            }
            stop1 = 1;
        }





        /*******************************************************
         * 
         *     
         *       COLOR INSERTION FUNCTION
         *        this changes the color of the message
         *        based on the type of message that it is...
         * 
         * 
         ******************************************************/

        private void AE400ColorInsertion1()
        {
            stop1 = 1;

            int WarningIndex1 = 0;
            int WatchIndex1 = 0;
            int TestIndex1 = 0;
            int EmergencyIndex1 = 0;
            string ColorCharText1 = "ý";

            // AMBER = B = Warning
            // RED = F = Emergency Watch
            // GREEN = C = Fatal Warning

            // Detemines if you search for the word warning in the string (AE400 Emergency Interrupt Warning Alert)
            WarningIndex1 = AE400Incoming2.IndexOf("WARNING");
            // Detemines if you search for the word watch in the string (AE400 Emergency Interrupt Watch Alert)
            WatchIndex1 = AE400Incoming2.IndexOf("WATCH");
            // Detemines if you search for the word watch in the string (AE400 Emergency Interrupt Test Alert)
            TestIndex1 = AE400Incoming2.IndexOf("TEST");
            // Detemines if you search for the word watch in the string (AE400 Emergency Interrupt Emergency Alert)
            EmergencyIndex1 = AE400Incoming2.IndexOf("Emergency");

            stop1 = 1;

            if (WarningIndex1 > 0)
            {
                stop1 = 1;
                AE400Incoming2 = ColorCharText1 + "B" + AE400Incoming2;
                ColorCodeFromPage1 = "B";
                stop1 = 1;
            }

            if (WatchIndex1 > 0)
            {
                stop1 = 1;
                AE400Incoming2 = ColorCharText1 + "F" + AE400Incoming2;
                ColorCodeFromPage1 = "F";
                stop1 = 1;
            }

            if (TestIndex1 > 0)
            {
                stop1 = 1;
                AE400Incoming2 = ColorCharText1 + "C" + AE400Incoming2;
                ColorCodeFromPage1 = "C";
                stop1 = 1;
            }

            if (EmergencyIndex1 > 0)
            {
                stop1 = 1;
                AE400Incoming2 = ColorCharText1 + "B" + AE400Incoming2;
                ColorCodeFromPage1 = "B";
                stop1 = 1;
            }
            stop1 = 1;
        }






    }


}
