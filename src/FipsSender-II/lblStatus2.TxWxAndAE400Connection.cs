/*
 * Handlers on a partial Windows Forms class that drive two TCP links through the Chilkat Socket
 * class. The first link goes to a weather station. One path sets the station's clock with five
 * checksummed byte frames. The other path sends the text in txtWxBox1, reads one reply string and
 * slices it by fixed columns into WxString1. The second link is a long-lived socket to an AE400
 * device, held in AE400Global1. tmrAE4001 polls it, collects the incoming bytes one at a time into
 * AE400CompiledString1, filters them into AE400Incoming1 and splits the text into up to three
 * pages, X, Y and Z, for the sign-message builders. Every network wait is a polling loop on the UI
 * thread that calls DoEvents and sleeps 1 ms, so other handlers can run in the middle of these
 * methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Chilkat;

namespace SocketServer
{
    public partial class lblStatus2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds one frame each for hour, minute, month, day and year from the local clock and
        /// sends all five over one connection on fixed port 2000. The layout is the same for each
        /// frame: bytes 0-3 are the command prefix, byte 4 selects the field, byte 5 is zero, byte
        /// 6 is the value, byte 7 is the checksum and byte 8 is 3. The five arrays are form fields
        /// and must hold at least nine bytes.
        /// </summary>
        private void cmdUpdateTxWxTimeDate1_Click(object sender, System.EventArgs e)
        {
            string HourString = null;
            string MinuteString = null;
            string MonthString = null;
            string DayString = null;
            string YearString = null;
            string YearStringFinal = null;           
            Byte HourByte = 0;
            Byte MinuteByte = 0;
            Byte MonthByte = 0;
            Byte DayByte = 0;
            Byte YearByte = 0;
 
            // DateTime.Now is read once for each field, so a minute or day that rolls over between
            // these reads can mix values from two instants. Every value fits in a byte (hour 14
            // becomes byte 14, month 7 becomes byte 7).
            HourString = DateTime.Now.Hour.ToString();
            MinuteString = DateTime.Now.Minute.ToString();
            MonthString = DateTime.Now.Month.ToString();
            DayString = DateTime.Now.Day.ToString();
            YearString = DateTime.Now.Year.ToString();
            // Keeps only the third and fourth digits of the four-digit year, which fits the 00-99
            // range of the year field.
            YearStringFinal = YearString.Substring(2, 2);

            HourByte = Convert.ToByte(HourString);
            MinuteByte = Convert.ToByte(MinuteString);
            MonthByte = Convert.ToByte(MonthString);
            DayByte = Convert.ToByte(DayString);
            YearByte = Convert.ToByte(YearStringFinal);
            stop1 = 1;
                                     
            stop1 = 1;
            // Each character of this four-character prefix is copied as one byte into positions
            // 0-3 of all five frames. Convert.ToByte would throw on a character above 255.
            WxCommandString1 = "\x002" + "\x005" + "SP";
            stop1 = 1;

            for (Int32 i = 0; i <= 3; i++)
            {
                WxControlBytesHour1[i] = Convert.ToByte(WxCommandString1[i]);
                WxControlBytesMinute1[i] = Convert.ToByte(WxCommandString1[i]);
                WxControlBytesMonth1[i] = Convert.ToByte(WxCommandString1[i]);
                WxControlBytesDay1[i] = Convert.ToByte(WxCommandString1[i]);
                WxControlBytesYear1[i] = Convert.ToByte(WxCommandString1[i]);  
            }

            stop1 = 1;
            WxControlBytesHour1[4]= 11; //Hour (0-23)
            WxControlBytesMinute1[4] = 12; //Minute (0-59)
            WxControlBytesMonth1[4] = 8; //Month (1-12)
            WxControlBytesDay1[4] = 9; //Day (1-31)
            WxControlBytesYear1[4] = 7; //Year (00-99)
            stop1 = 1;
            WxControlBytesHour1[5]= 00;
            WxControlBytesMinute1[5] = 00;
            WxControlBytesMonth1[5] = 00;
            WxControlBytesDay1[5] = 00;
            WxControlBytesYear1[5] = 00;
            stop1 = 1;  
            WxControlBytesHour1[6]= HourByte;
            WxControlBytesMinute1[6] = MinuteByte;
            WxControlBytesMonth1[6] = MonthByte;
            WxControlBytesDay1[6] = DayByte;
            WxControlBytesYear1[6] = YearByte;
            stop1 = 1;
            // Byte 8 is written before the checksum step but lies outside the summed range 1-6, so
            // it does not affect byte 7.
            WxControlBytesHour1[8]= 3; 
            WxControlBytesMinute1[8] = 3;
            WxControlBytesMonth1[8] = 3;
            WxControlBytesDay1[8] = 3;
            WxControlBytesYear1[8] = 3;
                       
          
            //******Checksum for Hour Control String ******
            Int32 CheckSum1 = 0;
            byte CheckSumByte1;

            try
            {
                stop1 = 1;
                CheckSum1 = 0;
                // Checksum: sum bytes 1 to 6, subtract 256 once if the sum is over 256, then take
                // 256 minus the result. For example, a sum of 300 becomes 44 and then 212, and a
                // sum of 100 gives 156. The result is stored in byte 7. The same steps repeat
                // below for the minute, month, day and year frames.
                for (Int32 i = 1; i <= 6; i++)
                {
                    CheckSum1 += WxControlBytesHour1[i]; //Start at index 1 to skip the first byte
                    stop1 = 1;
                }


                // Each of the five checksum passes blocks the UI thread for half a second, so
                // about 2.5 s pass before the connection is attempted.
                System.Threading.Thread.Sleep(500);

                stop1 = 1;
                // The round trip through Int16 leaves the value unchanged for any sum of six
                // bytes, which is at most 1530.
                CheckSum1 = Convert.ToInt16(CheckSum1);

                stop1 = 1;
                // Only one 256 is removed, so the wrap is exact only for sums up to 511. A sum of
                // exactly 256 is not reduced and gives a checksum of 0.
                if (CheckSum1 > 256)
                {
                    stop1 = 1;
                    CheckSum1 = CheckSum1 - 256;
                }

                CheckSum1 = 256 - CheckSum1;
                CheckSumByte1 = Convert.ToByte(CheckSum1);
                stop1 = 1;
                WxControlBytesHour1[7] = CheckSumByte1;

                stop1 = 1;

                // *****Other checksums

                stop1 = 1;
                // The minute frame gets its byte 7 by the same sum-and-complement steps as the
                // hour frame.
                CheckSum1 = 0;
                for (Int32 i = 1; i <= 6; i++)
                {
                    CheckSum1 += WxControlBytesMinute1[i]; //Start at index 1 to skip the first byte
                    stop1 = 1;
                }


                System.Threading.Thread.Sleep(500);

                stop1 = 1;
                CheckSum1 = Convert.ToInt16(CheckSum1);

                stop1 = 1;
                if (CheckSum1 > 256)
                {
                    stop1 = 1;
                    CheckSum1 = CheckSum1 - 256;
                }

                CheckSum1 = 256 - CheckSum1;
                CheckSumByte1 = Convert.ToByte(CheckSum1);
                stop1 = 1;
                WxControlBytesMinute1[7] = CheckSumByte1;

                stop1 = 1;

                // *****Other checksums
                stop1 = 1;
                CheckSum1 = 0;
                for (Int32 i = 1; i <= 6; i++)
                {
                    CheckSum1 += WxControlBytesMonth1[i]; //Start at index 1 to skip the first byte
                    stop1 = 1;
                }


                System.Threading.Thread.Sleep(500);

                stop1 = 1;
                CheckSum1 = Convert.ToInt16(CheckSum1);

                stop1 = 1;
                if (CheckSum1 > 256)
                {
                    stop1 = 1;
                    CheckSum1 = CheckSum1 - 256;
                }

                CheckSum1 = 256 - CheckSum1;
                CheckSumByte1 = Convert.ToByte(CheckSum1);
                stop1 = 1;
                WxControlBytesMonth1[7] = CheckSumByte1;

                stop1 = 1;

                // *****Other checksums

                stop1 = 1;
                CheckSum1 = 0;
                for (Int32 i = 1; i <= 6; i++)
                {
                    CheckSum1 += WxControlBytesDay1[i]; //Start at index 1 to skip the first byte
                    stop1 = 1;
                }


                System.Threading.Thread.Sleep(500);

                stop1 = 1;
                CheckSum1 = Convert.ToInt16(CheckSum1);

                stop1 = 1;
                if (CheckSum1 > 256)
                {
                    stop1 = 1;
                    CheckSum1 = CheckSum1 - 256;
                }

                CheckSum1 = 256 - CheckSum1;
                CheckSumByte1 = Convert.ToByte(CheckSum1);
                stop1 = 1;
                WxControlBytesDay1[7] = CheckSumByte1;

                stop1 = 1;

                // *****Other checksums

                stop1 = 1;
                CheckSum1 = 0;
                for (Int32 i = 1; i <= 6; i++)
                {
                    CheckSum1 += WxControlBytesYear1[i]; //Start at index 1 to skip the first byte
                    stop1 = 1;
                }


                System.Threading.Thread.Sleep(500);

                stop1 = 1;
                CheckSum1 = Convert.ToInt16(CheckSum1);

                stop1 = 1;
                if (CheckSum1 > 256)
                {
                    stop1 = 1;
                    CheckSum1 = CheckSum1 - 256;
                }

                CheckSum1 = 256 - CheckSum1;
                CheckSumByte1 = Convert.ToByte(CheckSum1);
                stop1 = 1;
                WxControlBytesYear1[7] = CheckSumByte1;

                stop1 = 1;
                stop1 = 1;

                //Reset Weather Station Time and Date
                Port21 = null;
                stop1 = 1;
                // Each press creates a fresh socket that is local to this method and closed before
                // a normal return.
                Socket socketX = new Socket();
                socketX.UnlockComponent("CHILKAT_UNLOCK_CODE");
                RemoteHostIP1 = TxWxRemoteIP1;
               
                stop1 = 0;

                // A host string of two characters or fewer starts no connection. The wait loop
                // below then finds no success, and the method closes the socket and shows the
                // error.
                if (RemoteHostIP1.Length > 2)
                {
                    // This path uses port 2000 rather than TxWxRemotePort1. Int16 is enough for
                    // this value.
                    Port21 = "2000";
                    stop1 = 1;
                    Port1 = Convert.ToInt16(Port21);
                    SSL1 = false;
                    MaxWaitMs1 = 10000;
                    success = socketX.AsyncConnectStart(RemoteHostIP1, Port1, SSL1, MaxWaitMs1);
                    stop1 = 1;
                }

                stop1 = 1;

                // Polls ConnectionWaitTime1 + 1 times with a 1 ms sleep each time, so the
                // connection gets at least about that many milliseconds. It breaks as soon as
                // AsyncConnectSuccess is true.
                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;                   
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);

                    if (socketX.AsyncConnectSuccess == true)
                    {
                        stop1 = 1;
                        break;
                    }
                }

                stop1 = 1;
                // Returning here skips all five sends, and the error box names the host that was
                // tried.
                if (socketX.AsyncConnectSuccess != true)
                {
                    socketX.Close(5);
                    MessageBox.Show("TexasWx Instruments Time/Date Set Error \n\rUnable to connect to " + RemoteHostIP1 + "!", "Try again!");
                    return;
                }

                // The frames go out in the fixed order hour, minute, month, day, year. After each
                // one the method polls for a two-byte reply and then pauses 500 ms before the next
                // frame.
                socketX.AsyncSendBytes(WxControlBytesHour1);

                byte[] rcvBytes1X = null;

                // The loop ends on the first AsyncReceiveBytesN(2) call that returns true and
                // copies AsyncReceivedBytes into rcvBytes1X. If no call succeeds within
                // ConnectionWaitTime1 + 1 passes, the next frame is sent anyway.
                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    success = socketX.AsyncReceiveBytesN(2);

                    if (success == true)
                    {
                        rcvBytes1X = socketX.AsyncReceivedBytes;
                        stop1 = 1;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(500);
                stop1 = 1;

                socketX.AsyncSendBytes(WxControlBytesMinute1);

                rcvBytes1X = null;

                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    success = socketX.AsyncReceiveBytesN(2);

                    if (success == true)
                    {
                        rcvBytes1X = socketX.AsyncReceivedBytes;
                        stop1 = 1;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(500);
                stop1 = 1;
           
                socketX.AsyncSendBytes(WxControlBytesMonth1);

                rcvBytes1X = null;

                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    success = socketX.AsyncReceiveBytesN(2);

                    if (success == true)
                    {
                        rcvBytes1X = socketX.AsyncReceivedBytes;
                        stop1 = 1;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(500);
                stop1 = 1;

                socketX.AsyncSendBytes(WxControlBytesDay1);

                rcvBytes1X = null;

                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    success = socketX.AsyncReceiveBytesN(2);

                    if (success == true)
                    {
                        rcvBytes1X = socketX.AsyncReceivedBytes;
                        stop1 = 1;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(500);
                stop1 = 1;

                socketX.AsyncSendBytes(WxControlBytesYear1);

                rcvBytes1X = null;

                for (int i = 0; i <= ConnectionWaitTime1; i++)
                {
                    stop1 = 1;
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    success = socketX.AsyncReceiveBytesN(2);

                    if (success == true)
                    {
                        rcvBytes1X = socketX.AsyncReceivedBytes;
                        stop1 = 1;
                        break;
                    }
                }

                System.Threading.Thread.Sleep(500);
                stop1 = 1;

                stop1 = 1;

                socketX.Close(5);
                stop1 = 1;

                // Reached once the connection succeeded and all five frames were sent. Reaching it
                // does not depend on the reply bytes.
                MessageBox.Show("Time/Date Updated Successfully!", "TexasWx Instruments");

            }
            catch (Exception ex)
            {
                // Any exception from the conversions, checksums or socket calls lands here with
                // its full text. The socket is not closed on this path.
                MessageBox.Show("TexasWx Instruments Time/Date Set Error \n\r" + ex.ToString(), "Try again!");
                stop1 = 1;
            }
        }

        /// <summary>
        /// Delegates directly to SendSocketData1 with no wait afterwards.
        /// </summary>
        private void cmdAutoWx1_Click_1(object sender, System.EventArgs e)
        {
            stop1 = 1;
            SendSocketData1();
        }

        private void cmdTxWxClearIn1_Click(object sender, System.EventArgs e)
        {
            txtTxWxDataIn1.Text = null;
            stop1 = 1;
        }

        /// <summary>
        /// Runs one request and reply through SendSocketData1, then keeps DisplayPage1 at 1 for one
        /// more polling wait. DoEvents lets other handlers see the flag during that wait. The flag
        /// returns to 0 afterwards.
        /// </summary>
        private void cmdSend1_Click(object sender, System.EventArgs e)
        {
            stop1 = 1;
            SendSocketData1();

            DisplayPage1 = 1;

            for (int i = 0; i <= ConnectionWaitTime1; i++)
            {
                stop1 = 1;               
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }

            stop1 = 1;
  
            stop1 = 1;
            
            DisplayPage1 = 0;
        }

        /// <summary>
        /// Opens a new connection to TxWxRemoteIP1 on port TxWxRemotePort1 and sends the text of
        /// txtWxBox1. It takes the first reply string into txtTxWxDataIn1, closes the socket and
        /// hands the text to WeatherParse1. Unlike the time-set path, it has no try block, so a
        /// non-numeric port string throws out of the handler.
        /// </summary>
        private void SendSocketData1()
        {
            stop1 = 1;
            Port21 = null;
            Socket socket2 = new Socket();
            socket2.UnlockComponent("CHILKAT_UNLOCK_CODE");
            CurrentRow1 = 0;
            RemoteHostIP1 = TxWxRemoteIP1;
            stop1 = 0;

            // For a host string of two characters or fewer, no connection is started, but the send
            // and receive calls below still run on the unconnected socket.
            if (RemoteHostIP1.Length > 2)
            {
                Port21 = TxWxRemotePort1;
                stop1 = 1;
                Port1 = Convert.ToInt32(Port21);
                SSL1 = false;
                MaxWaitMs1 = 10000;
                success = socket2.AsyncConnectStart(RemoteHostIP1, Port1, SSL1, MaxWaitMs1);
                stop1 = 1;
            }

            // The send after this loop happens whether or not AsyncConnectSuccess became true
            // within ConnectionWaitTime1 + 1 passes.
            for (int i = 0; i <= ConnectionWaitTime1; i++)
            {
                stop1 = 1;              
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                if (socket2.AsyncConnectSuccess == true)
                {
                    stop1 = 1;
                    break;
                }
            }

            socket2.AsyncSendString(txtWxBox1.Text);

            stop1 = 1;

            // Every ReceiveString result, null included, is written to txtTxWxDataIn1. The loop
            // stops at the first non-null string, so only one reply string is kept.
            for (int i = 0; i <= ConnectionWaitTime1; i++)
            {
                stop1 = 1;

                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                string str = socket2.ReceiveString();
                txtTxWxDataIn1.Text = str;

                if (str != null)
                {
                    stop1 = 1;
                    break;
                }
                
            }

            stop1 = 1;
            
            stop1 = 1;
            socket2.Close(5);
            // Parsing reads back from txtTxWxDataIn1, so it sees the last value the receive loop
            // wrote.
            WeatherParse1();                      
        }

        /// <summary>
        /// Turns the trimmed reply into a one-line summary by fixed character positions: 0-14 after
        /// "At:", 15-23 after " Wind:", 35-39 after " Temp:", 40-50 after " Hum/Bar:" and 52-67
        /// after " Precip-Day/Mth:". Columns 24-34 and 51 are dropped.
        /// </summary>
        private void WeatherParse1()
        {
            stop1 = 1;

            try
            {
                WxString1 = "Receiving Data";
                stop1 = 1;
                string TextBoxData = txtTxWxDataIn1.Text;
                // Trimming shifts every column when the reply has leading spaces, so the slices
                // assume the data starts at its first non-blank character.
                TextBoxData = TextBoxData.Trim();

                stop1 = 1;
            
                // The last slice needs a trimmed length of at least 68 characters. A shorter reply
                // throws here or further down.
                string StringDataPart1 = TextBoxData.Substring(0, 15);
                StringDataPart1 = "At:" + StringDataPart1;

                string StringDataPart2 = TextBoxData.Substring(15, 9);
                StringDataPart2 = " Wind:" + StringDataPart2;

                string StringDataPart3 = TextBoxData.Substring(35, 5);
                StringDataPart3 = " Temp:" + StringDataPart3;

                string StringDataPart4 = TextBoxData.Substring(40, 11);
                StringDataPart4 = " Hum/Bar:" + StringDataPart4;

                string StringDataPart5 = TextBoxData.Substring(52, 16);
                StringDataPart5 = " Precip-Day/Mth:" + StringDataPart5;

                WxString1 = StringDataPart1 + StringDataPart2 + StringDataPart3 + StringDataPart4 + StringDataPart5;

                txtTxWxDataIn1.Text = TextBoxData;
                txtOutgoingMsgText1.Text = TextBoxData;
                stop1 = 1;
            }
            catch (Exception)
            {             
                stop1 = 1;
            }
        }

        /// <summary>
        /// Same sequence as cmdSend1_Click: one request and reply, then DisplayPage1 held at 1 for
        /// a ConnectionWaitTime1 polling wait and reset to 0.
        /// </summary>
        private void cmdAutoWx1_Click(object sender, System.EventArgs e)
        {
            SendSocketData1();
            DisplayPage1 = 1;
            stop1 = 1;

            for (int i = 0; i <= ConnectionWaitTime1; i++)
            {
                stop1 = 1;                
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }

            stop1 = 1;
 
            stop1 = 1;
         
            DisplayPage1 = 0;
        }

        /// <summary>
        /// WxTime1 counts ticks of tmrWx1. Its unit is the timer's interval.
        /// </summary>
        private void tmrWx1_Tick(object sender, System.EventArgs e)
        {
            stop1 = 1;
            WxTime1 += 1;
        }

        /// <summary>
        /// The cleared values are a single space, not an empty string.
        /// </summary>
        private void cmdAE400ClearIncoming1_Click(object sender, System.EventArgs e)
        {
            txtAE400Incoming1.Text = " ";
            AE400Incoming1 = " ";
            stop1 = 1;
        }

        /// <summary>
        /// tmrAE4001 is enabled after OpenAE400Socket1 returns. It therefore runs even when the
        /// failure branch there has just disabled it.
        /// </summary>
        private void cmdAE400Connect1_Click_1(object sender, System.EventArgs e)
        {
            stop1 = 1;
            OpenAE400Socket1();
            tmrAE4001.Enabled = true;
            stop1 = 1;
        }

        /// <summary>
        /// Replaces AE400Global1 with a new socket and starts an async connect to AE400RemoteIP1
        /// and AE400RemotePort1. It reports progress in status cells dgvAE4001 row 5 and
        /// dgvMainStatus1 row 7, column 1, which both grids must have. On success it starts the
        /// first one-byte receive that tmrAE4001_Tick watches.
        /// </summary>
        private void OpenAE400Socket1()
        {
            stop1 = 1;

            // AE400Global1 is shared with the timer tick, GetBytesFromAE4001 and
            // CloseAE400Socket1. Those methods need it to be non-null, so this method must run
            // first.
            AE400Global1 = new Socket();
            AE400Global1.UnlockComponent("CHILKAT_UNLOCK_CODE");
            AE400Global1.MaxReadIdleMs = 0;
            AE400Global1.MaxSendIdleMs = 0;

            WxString1 = " ";

            stop1 = 1;

            // A host string of two characters or fewer starts no connection and leaves the status
            // cells unchanged before the polling loop.
            if (AE400RemoteIP1.Length > 2)
            {
                stop1 = 1;

                Int32 AE400Port1 = Convert.ToInt32(AE400RemotePort1);
                SSL1 = false;
                // Zero is passed as the connect wait value for this link.
                MaxWaitMs1 = 000;
                success = AE400Global1.AsyncConnectStart(AE400RemoteIP1, AE400Port1, SSL1, MaxWaitMs1);

                // This one-second sleep and the polling below both block the UI thread apart from
                // the DoEvents calls.
                System.Threading.Thread.Sleep(1000);
                dgvAE4001.Rows[5].Cells[1].Value = "Attempting Connection";
                dgvAE4001.Rows[5].Cells[1].Style.BackColor = Color.Yellow;
                dgvMainStatus1.Rows[7].Cells[1].Value = "Attempting Connection";
                dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = Color.Yellow;
            }

            stop1 = 1;
            

            stop1 = 1;

            // If AsyncConnectFinished never turns true within ConnectionWaitTime1 + 1 passes, the
            // loop ends with the status still yellow "Attempting Connection".
            for (int i = 0; i <= ConnectionWaitTime1; i++)
            {
                stop1 = 1;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                if (AE400Global1.AsyncConnectFinished)
                {
                    stop1 = 1;

                    if (AE400Global1.AsyncConnectSuccess == true)
                    {                      
                        dgvAE4001.Rows[5].Cells[1].Value = "Connection Successful";
                        dgvAE4001.Rows[5].Cells[1].Style.BackColor = Color.GreenYellow;
                        dgvMainStatus1.Rows[7].Cells[1].Value = "Connection Successful";
                        dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = Color.GreenYellow;

                        tmrAE4001.Enabled = true;
                        // Arms a receive of exactly one byte. tmrAE4001_Tick waits for
                        // AsyncReceiveFinished on this request, and GetBytesFromAE4001 re-arms it
                        // after taking each byte.
                        success = AE400Global1.AsyncReceiveBytesN(1);

                        stop1 = 1;
                        break;

                    }
                    else 
                    {
                        stop1 = 1;
                        // A failed connect stops the timer, marks both status cells red and closes
                        // the new socket.
                        tmrAE4001.Enabled = false;
                        dgvAE4001.Rows[5].Cells[1].Value = "Connection FAILED!";
                        dgvAE4001.Rows[5].Cells[1].Style.BackColor = Color.OrangeRed;
                        dgvMainStatus1.Rows[7].Cells[1].Value = "Connection FAILED!";
                        dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = Color.OrangeRed;
                        AE400Global1.Close(5);
                        stop1 = 1;
                        break;

                    }
                }

            }

            stop1 = 1;
        }

        /// <summary>
        /// The timer is disabled before the close, so no tick runs against the socket while it is
        /// closing.
        /// </summary>
        private void cmdDisconnectAE4001_Click_1(object sender, System.EventArgs e)
        {
            stop1 = 1;
            tmrAE4001.Enabled = false;
            stop1 = 1;
            CloseAE400Socket1();
        }

        /// <summary>
        /// Closes AE400Global1 only when it reports IsConnected, but marks both status cells
        /// "Connection Closed!" in every case. AE400Global1 must already exist.
        /// </summary>
        private void CloseAE400Socket1()
        {
            stop1 = 1;

            if (AE400Global1.IsConnected == true)
            {
                AE400Global1.Close(5);
                stop1 = 1;
            }

            dgvAE4001.Rows[5].Cells[1].Value = "Connection Closed!";
            dgvAE4001.Rows[5].Cells[1].Style.BackColor = Color.OrangeRed;
            dgvMainStatus1.Rows[7].Cells[1].Value = "Connection Closed!";
            dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = Color.OrangeRed;

        }

        /// <summary>
        /// When the pending byte has arrived, the tick drains the device for about a second into
        /// AE400CompiledString1. If more than four characters have gathered, it filters, processes
        /// and resets them. Text of four characters or fewer stays in AE400CompiledString1, and
        /// later bytes are appended to it on following ticks.
        /// </summary>
        private void tmrAE4001_Tick(object sender, System.EventArgs e)
        {
            stop1 = 1;
            try
            {
                stop1 = 1;
                if (AE400Global1.AsyncReceiveFinished == true)
                {
                    stop1 = 1;

                    stop1 = 1;
                    GetBytesFromAE4001();
                    stop1 = 1;

                    stop1 = 1;
                    // Length is read before the null test, so a null AE400CompiledString1 throws
                    // here and is handled by the reconnect in the catch block.
                    if (AE400CompiledString1.Length > 4 && AE400CompiledString1 != null)
                    {
                        StopAlertDisplay1();
                        stop1 = 1;

                        FilterIncomingString1();
                        stop1 = 1;

                        // The timer stays off while ProcessFilteredString1 runs.
                        // RestartIncomingProcess1 is the call that turns it back on.
                        tmrAE4001.Enabled = false;
                        stop1 = 1;

                        ProcessFilteredString1();
                        stop1 = 1;

                        RestartIncomingProcess1();
                        stop1 = 1;

                    }

                }

                stop1 = 1;
            }
            catch (Exception ex)
            {
                stop1 = 1;

                // Resetting the buffers to a single space rather than null keeps the Length checks
                // in the tick and filter from throwing on the next pass.
                string EmptyString1 = " ";

                if (DisplayDiagnosticMsgs1 == 1)
                {
                    stop1 = 1;

                    MessageBox.Show("Error processing incoming string from the AE400!" + ex.ToString(), "AE400 incoming error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Any exception in the receive, filter or process chain closes and reopens the
                // whole AE400 connection. Any partly received text is discarded.
                CloseAE400Socket1();
               

                txtAE400Incoming1.Text = EmptyString1;
                lblAE400ControlString1.Text = EmptyString1;
                AE400IncomingBuffer1 = null;
                AE400CompiledString1 = EmptyString1;
                AE400Incoming1 = EmptyString1;
                AE400Incoming1 = EmptyString1;
                AE400Incoming2 = EmptyString1;

                stop1 = 1;
                OpenAE400Socket1();
                tmrAE4001.Enabled = true;
                stop1 = 1;
            }

        }

        /// <summary>
        /// Polls 1001 times with a 1 ms sleep, so each call blocks the UI thread for at least about
        /// a second. In each pass where the current one-byte receive has finished, it appends that
        /// byte to AE400CompiledString1 and starts the next receive.
        /// </summary>
        private void GetBytesFromAE4001()
        {
            stop1 = 1;
            for (int i = 0; i <= 1000; i++)
            {
                stop1 = 1;
                //take each byte once: only a finished receive holds a new one
                if (AE400Global1.AsyncReceiveFinished == true)
                {
                    AE400IncomingBuffer1 = AE400Global1.AsyncReceivedBytes;
                    stop1 = 1;
                    // ASCII decoding turns any byte above 127 into '?'.
                    AE400IncomingString1 = Encoding.ASCII.GetString(AE400IncomingBuffer1);
                    stop1 = 1;
                    AE400CompiledString1 = AE400CompiledString1 + AE400IncomingString1;
                    stop1 = 1;
                    // Re-arming here keeps exactly one receive pending at a time, which the next
                    // tick's AsyncReceiveFinished test relies on.
                    success = AE400Global1.AsyncReceiveBytesN(1);
                }
                stop1 = 1;
                System.Threading.Thread.Sleep(1);
                stop1 = 1;
                if (i >= 9500)
                {
                    stop1 = 1;
                }
                stop1 = 1;
            }
            
            stop1 = 1;
        }

        /// <summary>
        /// Rebuilds AE400Incoming1 from AE400CompiledString1, keeping only letters, digits,
        /// punctuation and whitespace. The result always begins with the single space it starts
        /// from. Text of four characters or fewer, or any exception, resets both strings to " ".
        /// </summary>
        private void FilterIncomingString1()
        {
            Byte[] IncomingBytes1 = null;
            int IncomingLength1 = 0;

            try
            {
                stop1 = 1;
                //Filter invisible characters
                if (AE400CompiledString1.Length > 4 && AE400CompiledString1 != null)
                {
                    stop1 = 1;
                    IncomingLength1 = AE400CompiledString1.Length;
                    // Because the text was built by ASCII decoding, every character maps back to
                    // one byte, so indexing up to Length stays inside the array.
                    IncomingBytes1 = Encoding.ASCII.GetBytes(AE400CompiledString1);
                    stop1 = 1;
                    AE400Incoming1 = " ";

                    for (int ix = 0; ix < IncomingLength1; ix++)
                    {

                        stop1 = 1;
                        char IncomingChar1 = Convert.ToChar(IncomingBytes1[ix]);

                        // Control characters other than whitespace are dropped, and so are symbols
                        // such as '+', '$', '<' and '=', which .NET classes as symbols rather than
                        // punctuation. For example, "A+B 7\r\n" becomes " AB 7\r\n". Tab, CR and
                        // LF are whitespace and are kept.
                        if (Char.IsLetterOrDigit(IncomingChar1) || Char.IsPunctuation(IncomingChar1) || Char.IsWhiteSpace(IncomingChar1) == true)
                        {
                            stop1 = 1;
                            stop1 = 1;
                            AE400Incoming1 += IncomingChar1.ToString();
                            stop1 = 1;
                        }
                    }
                    stop1 = 1;
                }

                stop1 = 1;
                // After a successful filter this branch is skipped, because the compiled string is
                // not shortened above.
                if (AE400CompiledString1.Length <= 4 || AE400CompiledString1 == null)
                {
                    stop1 = 1;
                    AE400Incoming1 = " ";
                    IncomingBytes1 = null;
                    IncomingLength1 = 0;
                    AE400CompiledString1 = " ";
                }

            }
            catch (Exception ex)
            {
                stop1 = 1;
                AE400Incoming1 = " ";
                IncomingBytes1 = null;
                IncomingLength1 = 0;
                AE400CompiledString1 = " ";

                if (DisplayDiagnosticMsgs1 == 1)
                {
                    stop1 = 1;

                    MessageBox.Show("FilterIncoming1 Error" + ex, "Error FilterIncoming1",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the filtered text, marks both status cells green with "AE400 Alert Received!" and
        /// passes control to ProcessAE400IncomingString1.
        /// </summary>
        private void ProcessFilteredString1()
        {
            stop1 = 1;
            txtAE400Incoming1.Text = AE400Incoming1;

            dgvAE4001.Rows[5].Cells[1].Value = "AE400 Alert Received!";
            dgvAE4001.Rows[5].Cells[1].Style.BackColor = Color.GreenYellow;
            dgvMainStatus1.Rows[7].Cells[1].Value = "AE400 Alert Received!";
            dgvMainStatus1.Rows[7].Cells[1].Style.BackColor = Color.GreenYellow;

            ProcessAE400IncomingString1();
            stop1 = 1;
        }

        /// <summary>
        /// Returns all receive buffers and labels to a single space and re-enables tmrAE4001.
        /// Because the compiled string is then one character long, the next tick's over-four test
        /// fails until new bytes arrive.
        /// </summary>
        private void RestartIncomingProcess1()
        {
            txtAE400Incoming1.Text = " ";
            lblAE400ControlString1.Text = " ";
            AE400IncomingBuffer1 = null;
            AE400CompiledString1 = " ";
            AE400Incoming1 = " ";
            AE400CompiledString1 = " ";
            AE400Incoming1 = " ";
            AE400Incoming2 = " ";
            stop1 = 1;
            tmrAE4001.Enabled = true;
            stop1 = 1;

        }

        /// <summary>
        /// Splits the filtered text into up to three pages of about 250 characters and sends each
        /// page through the same four calls: AE400CreateControlString1, CreateAE400MsgToSign1,
        /// AE400CheckSum1 and SendAE400MsgToOutgoingCue1. AE400SignPage1 is set to X, Y or Z first.
        /// The page text is placed in AE400Incoming2 before each sequence.
        /// </summary>
        private void ProcessAE400IncomingString1()
        {
            stop1 = 1;

            int TextLength1 = 0;
            int SubEnd1 = 0;
            AE400SecondPageFlag1 = 0;
            string CarriageReturn1 = "\r\n";

            // AE400Incoming1 is copied, not changed, so txtAE400Incoming1 keeps showing the
            // filtered text.
            AE400Incoming2 = " ";
            AE400IncomingProcessed1 = " ";
            AE400IncomingProcessed1 = AE400Incoming1;
            stop1 = 1;

            stop1 = 1;

            if (AE400IncomingProcessed1.Length > 0)
            {
                stop1 = 1;

                //Filter \r\n - Carriage Returns
                if (AE400IncomingProcessed1.Contains(CarriageReturn1))
                {
                    stop1 = 1;
                    // Only the two-character CR LF pair is removed. A lone CR or LF stays in the
                    // text.
                    AE400IncomingProcessed1 = AE400IncomingProcessed1.Replace(CarriageReturn1, "");
                }

                AE400IncomingProcessed1 = AE400IncomingProcessed1.Trim();
                stop1 = 1;

                // The e-mail copy is taken before the 750-character cut, so it carries the full
                // trimmed text.
                if (AutoEmailActivated == 1)
                {
                    stop1 = 1;
                    txtEmailIncoming1.Text = " ";
                    txtEmailOutgoing1.Text = " ";
                    txtEmailIncoming1.Text = AE400IncomingProcessed1;
                    SendEmailMain1();
                    stop1 = 1;
                }

                stop1 = 1;

                TextLength1 = AE400IncomingProcessed1.Length;
                stop1 = 1;

                string StringPart1 = " ";
                string StringPart2 = " ";

                stop1 = 1;

                // Text of 750 characters or more is cut to 750, which caps the output at three
                // pages.
                if (TextLength1 >= 750)
                {
                    AE400IncomingProcessed1 = AE400IncomingProcessed1.Substring(0, 750);
                    stop1 = 1;
                }


                TextLength1 = AE400IncomingProcessed1.Length;
                stop1 = 1;
                // The third page starts at index 499 and takes length - 500 characters. At 750 it
                // covers indexes 499-748, and at exactly 500 it is empty.
                if (TextLength1 >= 500)
                {
                    stop1 = 1;
                    SubEnd1 = TextLength1 - 500;
                    StringPart2 = AE400IncomingProcessed1.Substring(499, SubEnd1);
                    stop1 = 1;
                }

                // Text of 250 characters or fewer goes out whole as page X.
                if (TextLength1 <= 250)
                {
                    stop1 = 1;
                    AE400Incoming2 = AE400IncomingProcessed1.Substring(0, TextLength1);
                    stop1 = 1;
                }

                // The second page starts at index 249. It takes 250 characters when the length is
                // 500 or more, otherwise length - 250. At length 400 it covers indexes 249-398.
                if (TextLength1 > 250)
                {
                    if (TextLength1 >= 500)
                    {
                        SubEnd1 = 250;
                        stop1 = 1;
                    }
                    else
                    {
                        SubEnd1 = TextLength1 - 250;
                        stop1 = 1;

                    }

                    stop1 = 1;

                    StringPart1 = AE400IncomingProcessed1.Substring(249, SubEnd1);
                    stop1 = 1;

                }


                // Page X then holds indexes 0-248, so page Y begins exactly where page X ends.
                if (TextLength1 > 250)
                {
                    AE400Incoming2 = AE400IncomingProcessed1.Substring(0, 249);
                }
                stop1 = 1;

              

                // Page X is sent before any other page, and the text in AE400Incoming2 at this
                // point is 249 characters or fewer.
                AE400MsgTimeOutTimer2();
                
                stop1 = 1;
                AE400ColorInsertion1();

                stop1 = 1;
                AE400SignPage1 = "X";
                
                AE400CreateControlString1(); 

                
                stop1 = 1;
                CreateAE400MsgToSign1();
                stop1 = 1;
                AE400CheckSum1();
                stop1 = 1;
                SendAE400MsgToOutgoingCue1();
                stop1 = 1;

                string ColorCharText1 = null;
                stop1 = 1;
                

                // The test uses 250 or more, while StringPart1 is only filled above 250. At
                // exactly 250 characters, page Y is sent carrying the initial single space.
                if (TextLength1 >= 250)
                {
                    stop1 = 1;
                    AE400SecondPageFlag1 = 1;
                    
                }
              
                if (AE400SecondPageFlag1 == 1)
                {
                    stop1 = 1;
                    AE400Incoming2 = StringPart1;                    
                    stop1 = 1;
                    // Pages Y and Z get this one-character prefix followed by ColorCodeFromPage1
                    // here. Page X does not get it here.
                    ColorCharText1 = "\xfd";
                    AE400Incoming2 = ColorCharText1 + ColorCodeFromPage1 + AE400Incoming2;
                    stop1 = 1;
                    AE400SignPage1 = "Y";
                    stop1 = 1;
                    AE400CreateControlString1();
                    stop1 = 1;
                    CreateAE400MsgToSign1();
                    stop1 = 1;
                    AE400CheckSum1();
                    stop1 = 1;
                    SendAE400MsgToOutgoingCue1();
                    stop1 = 1;
                    
                }

                // For 500 characters or more the flag was already 1, so page Y went out above, and
                // this step adds page Z after it.
                if (TextLength1 >= 500)
                {
                    stop1 = 1;
                    AE400SecondPageFlag1 = 2;
                }
               
                if (AE400SecondPageFlag1 == 2)
                {
                    stop1 = 1;
                    AE400Incoming2 = StringPart2;
                    stop1 = 1;
                    ColorCharText1 = "\xfd";
                    AE400Incoming2 = ColorCharText1 + ColorCodeFromPage1 + AE400Incoming2;
                    stop1 = 1;
                    AE400SignPage1 = "Z";
                    stop1 = 1;
                    AE400CreateControlString1();
                    stop1 = 1;
                    CreateAE400MsgToSign1();
                    stop1 = 1;
                    AE400CheckSum1();
                    stop1 = 1;
                    SendAE400MsgToOutgoingCue1();
                    stop1 = 1;
                }
          

                stop1 = 1;

            }

            stop1 = 1;
        }

        /// <summary>
        /// Queues a fixed control command instead of text. It sets AE400TextControlString1 directly
        /// and raises SpecialFunctionsFlag1 before the message build. AE400CreateControlString1 is
        /// not called on this path.
        /// </summary>
        private void SignResetCommand1()
        {

            stop1 = 1;
            // The two characters are kept in the escaped form written here.
            AE400TextControlString1 = "\x0057" + "\x0042";
            lblTextControlString1.Text = TextControlString1;

            txtCreateMsg1.Text = " ";
            // SpecialFunctionsFlag1 is set before CreateAE400MsgToSign1 is called.
            SpecialFunctionsFlag1 = 1;

            lblAE400ControlString1.Text = AE400TextControlString1;
            stop1 = 1;
            CreateAE400MsgToSign1();
            stop1 = 1;
            AE400CheckSum1();
            stop1 = 1;
            SendAE400MsgToOutgoingCue1();
            stop1 = 1;
            stop1 = 1;
        }

    }
}
