/*
 * Drives one message-composition form. A group choice rebuilds and filters a recipient grid from
 * an XML document. Combo boxes and day and time inputs fill fields and labels, and message rows
 * are added to a grid using those labels, with defaults for any empty ones. The day checkboxes
 * become two hex digits and the times are checked for four digits. Some combo boxes also append
 * control characters to the message text. A settings grid is saved to an XML file under the
 * startup folder and read back. The settings path exists only after TestForFile1 has set it, so
 * saving or recovering depends on LoadSettings1 having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Chilkat;

namespace SocketServer
{
    public partial class lblStatus2 : Form
    {
        #region Main Sign Selection




        #region DGV-Send Manual


        /// <summary>
        /// Rebuilds dgvSendManual1 from the SignData1 elements of docRecipients1, then reduces it
        /// to the selected group. Rows whose column 2 lacks the group tag get "&lt;XX&gt;" in
        /// column 0. The grid is then sorted on that column and marked rows are removed from the
        /// top.
        /// </summary>
        private void cboSendManual1_SelectedIndexChanged(object sender, EventArgs e)
        {
            stop1 = 1;

            // The outer loop runs the rebuild once for every SignData1 element whose first child
            // is named Sign0, not once in total.
            XmlNodeList nodelistSignData1 = docRecipients1.GetElementsByTagName("SignData1");

            stop1 = 1;

            if (nodelistSignData1 != null)
            {
                stop1 = 1;
                foreach (XmlNode node in nodelistSignData1)
                {
                    stop1 = 1;
                    string NodeName1 = node.FirstChild.Name;
                    stop1 = 1;
                    //since "Sign0" occurs first in DGV it is used to confirm collection is complete
                    if (NodeName1 == "Sign0")
                    {
                        stop1 = 1;
                        ClearSendManualDGV1();
                        stop1 = 1;
                        // The nested loops walk the children of every SignData1 element in
                        // document order, so rows and cells come out in file order.
                        XmlNodeList nodelist = docRecipients1.GetElementsByTagName("SignData1");
                        stop1 = 1;

                        // SetNum starts at -1 so that the first marker child's Rows.Add brings it
                        // to 0 before any cell is written. The data must therefore begin with a
                        // marker child.
                        int SetNum = -1;
                        string Data1 = null;
                        int RT1 = 0;
                        int CNR1 = 0;

                        foreach (XmlNode node1 in nodelist)
                        {
                            int ChildCount1 = node1.ChildNodes.Count;
                            stop1 = 1;
                            for (int i = 0; i <= ChildCount1 - 1; ++i)
                            {
                                Data1 = node1.ChildNodes[i].InnerText;

                                // A child is a row marker only when "itNum<" starts exactly at
                                // index 2. Any other text, where the pattern is absent (-1) or
                                // elsewhere, is treated as a cell value.
                                RT1 = Data1.IndexOf("itNum<");
                                stop1 = 1;
                                if (RT1 != 2)
                                {
                                    stop1 = 1;
                                    // Cell values after a marker go to columns 0, 1, 2 and so on
                                    // in turn, so the k-th value after a marker lands in column k.
                                    dgvSendManual1.Rows[SetNum].Cells[CNR1].Value = Data1;
                                    ++CNR1;
                                }
                                if (RT1 == 2)
                                {
                                    stop1 = 1;
                                    // A marker starts a new row and resets the column counter. The
                                    // values that follow fill that row.
                                    dgvSendManual1.Rows.Add();
                                    ++SetNum;
                                    CNR1 = 0;

                                }
                            }
                        }

                    }
                    stop1 = 1;
                }
            }

            stop1 = 1;

            string GroupSelected1 = null;
            int RowsCount1;
            int GroupIndex1 = 0;
            string aGroup = null;
            int RowsCount2;

            // This handler also fires when the selection is set to -1, which is the case reported
            // here.
            if (cboSendManual1.SelectedIndex < 0)
            {
                stop1 = 1;
                MessageBox.Show("Choose a group before clicking the Display button!", "No group selected.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                stop1 = 1;
                GroupSelected1 = cboSendManual1.SelectedItem.ToString();
                stop1 = 1;

                lblGroupSelected1.Text = GroupSelected1;
                //Calculate rows in recipient df
                RowsCount1 = dgvSendManual1.Rows.Count;

                // The bound Count - 2 excludes the last row of the grid from the group check.
                for (int rc = 0; rc <= RowsCount1 - 2; ++rc)
                {
                    stop1 = 1;

                    // The group is matched with its angle brackets, so a partial name does not
                    // match. For example, with "North" selected, "<North><South>" gives 0 and is
                    // kept, while "<Northwest>" gives -1 and is marked.
                    aGroup = dgvSendManual1.Rows[rc].Cells[2].Value.ToString();
                    GroupIndex1 = aGroup.IndexOf("<" + GroupSelected1 + ">");
                    stop1 = 1;
                    //rec not in group selected
                    if (GroupIndex1 < 0)
                    {
                        stop1 = 1;
                        dgvSendManual1.Rows[rc].Cells[0].Value = "<XX>";
                    }

                    stop1 = 1;
                }

                stop1 = 1;
                dgvSendManual1.Refresh();
                stop1 = 1;
                // Sorting on column 0 is what the removal loop below relies on to bring the marked
                // rows to the top.
                dgvSendManual1.Sort(dgvSendManual1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                stop1 = 1;

                RowsCount2 = dgvSendManual1.Rows.Count;
                stop1 = 1;

                // The loop runs Count - 2 times and looks only at row 0 each time. So it removes
                // at most Count - 2 rows, and it stops removing once row 0 is no longer marked.
                for (int i = 0; i <= RowsCount2 - 3; ++i)
                {
                    stop1 = 1;
                    if (dgvSendManual1.Rows[0].Cells[0].Value == (object)"<XX>")
                    {
                        dgvSendManual1.Rows.Remove(dgvSendManual1.Rows[0]);
                        stop1 = 1;
                    }
                }
                stop1 = 1;
            }
        }



        #endregion DGV-Send Manual

        #endregion Main Sign Selection

        #region Message Composition




        #region Buttons

        private void cmdReloadRecipients1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            ReLoadRecipientDGV1();
        }

        private void cmdClearMsg1_Click(object sender, EventArgs e)
        {
            txtCreateMsg1.Text = null;
        }

        /// <summary>
        /// CalcDays1 and CalcTimes1 run first so the day and time labels reflect the current
        /// checkboxes and text boxes before they are copied into the new row.
        /// </summary>
        private void cmdSaveMsgToGrid1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            CalcDays1();
            CalcTimes1();



            stop1 = 1;
            // Both checks can show their messages one after the other. A row is added only when a
            // page is chosen and the message has more than two characters.
            if (PageSelected1 == null)
            {
                stop1 = 1;
                MessageBox.Show("A page MUST be selected FIRST. Try again.", "Choose page.", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            if (txtCreateMsg1.Text.Length <= 2)
            {
                stop1 = 1;
                MessageBox.Show("A message MUST be created before saving. Try again.", "Create message.", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }

            if (PageSelected1 != null && txtCreateMsg1.Text.Length > 2)
            {
                stop1 = 1;
                // Rows.Count is read before Add. In a grid that keeps a trailing new-row
                // placeholder, Add inserts the row just before it, at index Count - 1. For
                // example, with two data rows plus the placeholder, Count is 3 and the new row is
                // index 2.
                int RowIndex = dgvCreateMsg1.Rows.Count;

                dgvCreateMsg1.Rows.Add();

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[0].Value = lblPageSelected1.Text;
                stop1 = 1;
                // An empty label is given a default that is written back into the label itself.
                // The default is therefore both shown and stored. Columns 0 to 8 hold page, mode,
                // speed, pause, days, start, end, align and message text.
                if (lblMode1.Text.Length < 2)
                {
                    stop1 = 1;
                    lblMode1.Text = "E-RollDown";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[1].Value = lblMode1.Text;
                stop1 = 1;
                if (lblSpeed1.Text.Length < 2)
                {
                    stop1 = 1;
                    lblSpeed1.Text = "3-Normal";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[2].Value = lblSpeed1.Text;
                stop1 = 1;
                if (lblPause1.Text.Length < 1)
                {
                    stop1 = 1;
                    lblPause1.Text = "3";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[3].Value = lblPause1.Text;

                if (lblDays1.Text.Length < 1)
                {
                    stop1 = 1;
                    lblDays1.Text = "F7";
                }
                dgvCreateMsg1.Rows[RowIndex - 1].Cells[4].Value = lblDays1.Text;
                if (lblStartTime1.Text.Length < 4)
                {
                    stop1 = 1;
                    lblStartTime1.Text = "0000";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[5].Value = lblStartTime1.Text;
                if (lblEndTime1.Text.Length < 4)
                {
                    stop1 = 1;
                    lblEndTime1.Text = "2359";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[6].Value = lblEndTime1.Text;
                if (lblAlign1.Text.Length <= 1)
                {
                    stop1 = 1;
                    lblAlign1.Text = "3-Center";
                }

                dgvCreateMsg1.Rows[RowIndex - 1].Cells[7].Value = lblAlign1.Text;
                dgvCreateMsg1.Rows[RowIndex - 1].Cells[8].Value = txtCreateMsg1.Text;
                // Rows are kept ordered by page after every insert.
                dgvCreateMsg1.Sort(dgvCreateMsg1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

            }

        }

        /// <summary>
        /// Nothing is removed unless the user confirms with OK and a current row exists.
        /// </summary>
        private void cmdDeleteMsg1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            DialogResult dr = MessageBox.Show("You are about to delete a message!", "Delete message.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                stop1 = 1;
                if (dgvCreateMsg1.CurrentRow == null)
                {
                    stop1 = 1;
                    MessageBox.Show("FIRST choose a Message Row to be deleted, THEN press the Delete Message button", "Delete Message", MessageBoxButtons.OK);
                }
                if (dgvCreateMsg1.CurrentRow != null)
                {
                    stop1 = 1;
                    int RowCount = dgvCreateMsg1.Rows.Count;
                    // The placeholder new row is excluded because DataGridView does not allow
                    // removing it.
                    if (RowCount >= 2 && !dgvCreateMsg1.CurrentRow.IsNewRow)
                    {
                        stop1 = 1;
                        dgvCreateMsg1.Rows.Remove(dgvCreateMsg1.CurrentRow);
                        stop1 = 1;
                    }
                }
            }
        }

        #endregion Buttons

        #region Settings DGVs

        /// <summary>
        /// The page field keeps the whole item text. The mode, speed, pause and align handlers
        /// below keep only the first character.
        /// </summary>
        private void cboPage1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            PageSelected1 = cboPage1.SelectedItem.ToString();
            lblPageSelected1.Text = PageSelected1;
        }

        /// <summary>
        /// The label keeps the full item text, while Mode1 keeps only its first character. For
        /// example, "E-RollDown" shows in full and Mode1 becomes "E". Substring(0, 1) needs
        /// non-empty item text.
        /// </summary>
        private void cboMode1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Mode1 = cboMode1.SelectedItem.ToString();
            lblMode1.Text = Mode1;
            Mode1 = Mode1.Substring(0, 1);
        }

        private void cboSpeed1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Speed1 = cboSpeed1.SelectedItem.ToString();
            lblSpeed1.Text = Speed1;
            Speed1 = Speed1.Substring(0, 1);
        }

        private void cboPause1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Pause1 = cboPause1.SelectedItem.ToString();
            lblPause1.Text = Pause1;
            Pause1 = Pause1.Substring(0, 1);
        }

        /// <summary>
        /// Clearing or setting the checkboxes does not by itself update the day labels; CalcDays1
        /// must run afterwards.
        /// </summary>
        private void cmdClearDays1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            chkSun1.Checked = false;
            chkMonday1.Checked = false; ;
            chkTuesday1.Checked = false;
            chkWednesday1.Checked = false;
            chkThursday1.Checked = false;
            chkFriday1.Checked = false;
            chkSaturday1.Checked = false;
        }

        private void cmdAllDays_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            chkSun1.Checked = true;
            chkMonday1.Checked = true;
            chkTuesday1.Checked = true;
            chkWednesday1.Checked = true;
            chkThursday1.Checked = true;
            chkFriday1.Checked = true;
            chkSaturday1.Checked = true;
        }

        private void cmdCalcDays1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            CalcDays1();
        }
        /// <summary>
        /// Encodes the seven day checkboxes as two hex digits. Wednesday, Tuesday, Monday and
        /// Sunday form the low digit, with Wednesday the most significant bit. Thursday, Friday and
        /// Saturday form the high digit, with a leading 0 bit.
        /// </summary>
        private void CalcDays1()
        {
            stop1 = 1;
            DaysCalc1 = null;
            DaysCalc2 = null;

            // The bits are built as text of 0s and 1s, most significant first.
            if (chkWednesday1.Checked == true)
                DaysCalc1 = "1";
            else
                DaysCalc1 = "0";
            if (chkTuesday1.Checked == true)
                DaysCalc1 = DaysCalc1 + "1";
            else
                DaysCalc1 = DaysCalc1 + "0";
            if (chkMonday1.Checked == true)
                DaysCalc1 = DaysCalc1 + "1";
            else
                DaysCalc1 = DaysCalc1 + "0";
            if (chkSun1.Checked == true)
                DaysCalc1 = DaysCalc1 + "1";
            else
                DaysCalc1 = DaysCalc1 + "0";
            lblbits1.Text = DaysCalc1;

            // The leading "0" keeps DaysCalc2 four characters long, so its value can reach at most
            // 111.
            DaysCalc2 = "0";
            if (chkSaturday1.Checked == true)
                DaysCalc2 = DaysCalc2 + "1";
            else
                DaysCalc2 = DaysCalc2 + "0";
            if (chkFriday1.Checked == true)
                DaysCalc2 = DaysCalc2 + "1";
            else
                DaysCalc2 = DaysCalc2 + "0";
            if (chkThursday1.Checked == true)
                DaysCalc2 = DaysCalc2 + "1";
            else
                DaysCalc2 = DaysCalc2 + "0";

            lblbits2.Text = DaysCalc2;


            // Convert.ToInt16 reads the bit text as a decimal number, so "0101" becomes 101. The
            // switch cases are therefore the decimal spellings of the binary patterns. All 16
            // patterns have a case, so both digits are always assigned.
            int DaysBits1 = Convert.ToInt16(DaysCalc1);
            int DaysBits2 = Convert.ToInt16(DaysCalc2);
            switch (DaysBits1)
            {
                case 0:
                    {
                        Days1 = "0";
                        break;
                    }
                case 1:
                    {
                        Days1 = "1";
                        break;
                    }
                case 10:
                    {
                        Days1 = "2";
                        break;
                    }
                case 11:
                    {
                        Days1 = "3";
                        break;
                    }
                case 100:
                    {
                        Days1 = "4";
                        break;
                    }
                case 101:
                    {
                        Days1 = "5";
                        break;
                    }
                case 110:
                    {
                        Days1 = "6";
                        break;
                    }
                case 111:
                    {
                        Days1 = "7";
                        break;
                    }
                case 1000:
                    {
                        Days1 = "8";
                        break;
                    }
                case 1001:
                    {
                        Days1 = "9";
                        break;
                    }
                case 1010:
                    {
                        Days1 = "A";
                        break;
                    }
                case 1011:
                    {
                        Days1 = "B";
                        break;
                    }
                case 1100:
                    {
                        Days1 = "C";
                        break;
                    }
                case 1101:
                    {
                        Days1 = "D";
                        break;
                    }
                case 1110:
                    {
                        Days1 = "E";
                        break;
                    }
                case 1111:
                    {
                        Days1 = "F";
                        break;
                    }

            }
            switch (DaysBits2)
            {
                case 0:
                    {
                        Days2 = "0";
                        break;
                    }
                case 1:
                    {
                        Days2 = "1";
                        break;
                    }
                case 10:
                    {
                        Days2 = "2";
                        break;
                    }
                case 11:
                    {
                        Days2 = "3";
                        break;
                    }
                case 100:
                    {
                        Days2 = "4";
                        break;
                    }
                case 101:
                    {
                        Days2 = "5";
                        break;
                    }
                case 110:
                    {
                        Days2 = "6";
                        break;
                    }
                case 111:
                    {
                        Days2 = "7";
                        break;
                    }
                case 1000:
                    {
                        Days2 = "8";
                        break;
                    }
                case 1001:
                    {
                        Days2 = "9";
                        break;
                    }
                case 1010:
                    {
                        Days2 = "A";
                        break;
                    }
                case 1011:
                    {
                        Days2 = "B";
                        break;
                    }
                case 1100:
                    {
                        Days2 = "C";
                        break;
                    }
                case 1101:
                    {
                        Days2 = "D";
                        break;
                    }
                case 1110:
                    {
                        Days2 = "E";
                        break;
                    }
                case 1111:
                    {
                        Days2 = "F";
                        break;
                    }

            }

            // High digit first. For example, checking Sunday, Monday, Wednesday and Friday gives
            // "1011" → B and "0010" → 2, so the label reads "2B". All seven days give "7F".
            lblDays1.Text = Days2 + Days1;
            stop1 = 1;
        }


        private void cmdCalcTimes1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            CalcTimes1();
        }

        /// <summary>
        /// The end time is checked even if the start time fails, and each failure shows its own
        /// message.
        /// </summary>
        private void CalcTimes1()
        {
            stop1 = 1;
            StartTime();
            stop1 = 1;
            EndTime();
            stop1 = 1;
        }

        /// <summary>
        /// Accepts only exactly four characters, all of them digits. Only the length and the kind
        /// of character are checked, not the value, so for example 9999 is passed on. On any
        /// failure, StartTime1 and the label keep their earlier values.
        /// </summary>
        private void StartTime()
        {
            stop1 = 1;
            int i;
            int digits;
            char ch;

            string String1 = null;
            string String2 = null;

            String1 = txtTimeStart1.Text;

            digits = String1.Length;
            if ((digits < 4) || (digits > 4))
            {
                MessageBox.Show("The start time must have 4 digits. The data entered had " + digits + " digit(s). Reenter start time.");
            }
            else
            {
                // String2 starts as null, and adding a char to a null string yields just that
                // char. So after four digits String2 equals the input.
                for (i = 0; i <= 3; ++i)
                {
                    if (Char.IsDigit(String1[i]))
                    {
                        ch = String1[i];

                        String2 = String2 + ch;
                    }
                    else
                    {
                        MessageBox.Show("A character in the start time is not a digit.Please reenter a start time having 4 digits.");
                        return;
                    }
                }
                StartTime1 = String2;
                lblStartTime1.Text = String2;
                stop1 = 1;
            }
        }

        /// <summary>
        /// Same checks as StartTime, applied to txtEndTime1, updating EndTime1 and lblEndTime1.
        /// </summary>
        private void EndTime()
        {
            stop1 = 1;
            int i;
            int digits;
            char chr;
            string String1 = null;
            string String2 = null;
            String1 = txtEndTime1.Text;
            stop1 = 1;
            digits = String1.Length;
            if ((digits < 4) || (digits > 4))
            {
                MessageBox.Show("The end time must have 4 digits. The data entered had " + digits + " digit(s). Reenter end time.");
            }

            else
            {
                for (i = 0; i <= 3; ++i)
                {

                    if (Char.IsDigit(String1[i]))
                    {
                        chr = String1[i];

                        String2 = String2 + chr;
                    }
                    else
                    {
                        MessageBox.Show("A character in the end time is not a digit.Please reenter a end time having 4 digits.");
                        return;

                    }
                }
                EndTime1 = String2;
                lblEndTime1.Text = String2;
                stop1 = 1;
            }

        }

        #endregion Settings DGVs

        #endregion Message Composition

        #region ComboBoxes




        #region Layout Combo Boxes

        private void cboAlign1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Align1 = cboAlign1.SelectedItem.ToString();
            lblAlign1.Text = Align1;
            Align1 = Align1.Substring(0, 1);
        }

        /// <summary>
        /// Besides storing the first character, the font choice appends "þ" and that character to
        /// the message text. Each selection adds another pair, and earlier pairs are left in place.
        /// </summary>
        private void cboFont1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            stop1 = 1;
            Font1 = cboFont1.SelectedItem.ToString();
            lblFont1.Text = Font1;
            Font1 = Font1.Substring(0, 1);
            string aTemp = txtCreateMsg1.Text + "þ" + Font1;
            txtCreateMsg1.Text = aTemp;
        }

        private void cboColor1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Color1 = cboColor1.SelectedItem.ToString();
            lblColor1.Text = Color1;
            Color1 = Color1.Substring(0, 1);
            // Same pattern as the font handler, with "ý" as the prefix.
            string aTemp = txtCreateMsg1.Text + "ý" + Color1;
            txtCreateMsg1.Text = aTemp;
        }

        private void cboTime1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Time1 = cboTime1.SelectedItem.ToString();
            lblTime1.Text = Time1;
            Time1 = Time1.Substring(0, 1);
            // Same pattern again, with "ú" as the prefix.
            string aTemp = txtCreateMsg1.Text + "ú" + Time1;
            txtCreateMsg1.Text = aTemp;
        }

        /// <summary>
        /// Maps the combo index to a one-character code that is appended to the message, and shows
        /// its name in the label. An index outside 0 to 26, such as -1 after clearing, leaves
        /// Symbol1 from the previous choice, so that code is appended again.
        /// </summary>
        private void cboSymbol1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            SymbolIndex1 = cboSymbol1.SelectedIndex;

            switch (SymbolIndex1)
            {
                case 0:
                    Symbol1 = "Ð";
                    SymbolText1 = "Star";
                    break;
                case 1:
                    Symbol1 = "Ñ";
                    SymbolText1 = "Phone";
                    break;
                case 2:
                    Symbol1 = "Ò";
                    SymbolText1 = "Phone";
                    break;
                case 3:
                    Symbol1 = "Ó";
                    SymbolText1 = "Glasses";
                    break;
                case 4:
                    Symbol1 = "Ô";
                    SymbolText1 = "Faucet";
                    break;
                case 5:
                    Symbol1 = "Õ";
                    SymbolText1 = "Monster";
                    break;
                case 6:
                    Symbol1 = "Ö";
                    SymbolText1 = "Key";
                    break;
                case 7:
                    Symbol1 = "×";
                    SymbolText1 = "Shirt";
                    break;
                case 8:
                    Symbol1 = "Ø";
                    SymbolText1 = "Helicopter";
                    break;
                case 9:
                    Symbol1 = "Ù";
                    SymbolText1 = "Car";
                    break;
                case 10:
                    Symbol1 = "Ú";
                    SymbolText1 = "Teapot";
                    break;
                case 11:
                    Symbol1 = "Û";
                    SymbolText1 = "Tree";
                    break;
                case 12:
                    Symbol1 = "Ü";
                    SymbolText1 = "Duck";
                    break;
                case 13:
                    Symbol1 = "Ý";
                    SymbolText1 = "Motorcycle";
                    break;
                case 14:
                    Symbol1 = "Þ";
                    SymbolText1 = "Motorcycle";
                    break;
                case 15:
                    Symbol1 = "ß";
                    SymbolText1 = "Crown";
                    break;
                case 16:
                    Symbol1 = "à";
                    SymbolText1 = "Heart";
                    break;
                case 17:
                    Symbol1 = "á";
                    SymbolText1 = "Rt Arrow";
                    break;
                case 18:
                    Symbol1 = "â";
                    SymbolText1 = "Lt Arrow";
                    break;
                case 19:
                    Symbol1 = "ã";
                    SymbolText1 = "Down Arrow";
                    break;
                case 20:
                    Symbol1 = "ä";
                    SymbolText1 = "Up Arrow";
                    break;
                case 21:
                    Symbol1 = "å";
                    SymbolText1 = "Cup";
                    break;
                case 22:
                    Symbol1 = "æ";
                    SymbolText1 = "Chair";
                    break;
                case 23:
                    Symbol1 = "ç";
                    SymbolText1 = "High Heel";
                    break;
                case 24:
                    Symbol1 = "è";
                    SymbolText1 = "Cup";
                    break;
                case 25:
                    Symbol1 = "é";
                    SymbolText1 = "Letter";
                    break;
                case 26:
                    Symbol1 = "ê";
                    SymbolText1 = "Basket";
                    break;
            }

            string aTemp = txtCreateMsg1.Text + Symbol1;
            lblSymbo1.Text = SymbolText1;
            txtCreateMsg1.Text = aTemp;

        }

        /// <summary>
        /// Only index 0 sets Return1. Any other index reuses the previous value, and a null Return1
        /// adds nothing to the text.
        /// </summary>
        private void cboReturn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReturnIndex1 = cboReturn1.SelectedIndex;

            switch (ReturnIndex1)
            {
                case 0:
                    Return1 = (char)127 + "";
                    ReturnText1 = "Return";
                    break;
            }
            string aTemp = txtCreateMsg1.Text + Return1;
            lblReturn1.Text = ReturnText1;
            txtCreateMsg1.Text = aTemp;
        }
        #endregion Layout Combo Boxes

        #endregion ComboBoxes

        #region Settings File

        #region Overall Control String




        /// <summary>
        /// Fills any unset field with a default, keeping that default in the field, then
        /// concatenates the control string.
        /// </summary>
        private void CreateControlString1()
        {
            stop1 = 1;
            stop1 = 1;
            if (PageSelected1 == null)
            {
                PageSelected1 = "A";
            }
            if (Mode1 == null)
            {
                Mode1 = "E";
            }
            if (Speed1 == null)
            {
                Speed1 = "3";
            }
            if (Pause1 == null)
            {
                Pause1 = "3";
            }
            if (Days1 == null)
            {
                Days1 = "7F";
            }
            if (StartTime1 == null)
            {
                StartTime1 = "0000";
            }
            if (EndTime1 == null)
            {
                EndTime1 = "2359";
            }
            if (Align1 == null)
            {
                Align1 = "1";
            }
            stop1 = 1;

            // Days2 has no default, so when CalcDays1 has never run, Days2 adds nothing and the
            // two-character Days1 default "7F" supplies both digits. With all defaults this gives
            // "WMAE337F000023591001".
            TextControlString1 = "WM" + PageSelected1 + Mode1 + Speed1 + Pause1 + Days2 + Days1 + StartTime1 + EndTime1 + "100" + Align1;
            stop1 = 1;
            lblTextControlString1.Text = TextControlString1;
            stop1 = 1;
        }
        #endregion Overall Control String

        #region Load, Save XML, Apply Settings




        private void cmdLoadXML1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            LoadSettings1();
        }
        /// <summary>
        /// Order matters: TestForFile1 sets FilePathSettings1, which RecoverSettings1 then reads.
        /// </summary>
        private void LoadSettings1()
        {

            stop1 = 1;
            //create directory if needed
            TestForDirectory1();
            stop1 = 1;
            //create / load settings file if needed
            TestForFile1();
            stop1 = 1;
            RecoverSettings1();
            stop1 = 1;

        }
        /// <summary>
        /// Directory.CreateDirectory also succeeds when the folder already exists.
        /// </summary>
        private void TestForDirectory1()
        {
            string aPath = System.Windows.Forms.Application.StartupPath;
            stop1 = 1;
            if (Directory.Exists(aPath + "TESettings1"))
            {
                stop1 = 1;

            }
            else
            {
                Directory.CreateDirectory(aPath + @"\TESettings1");
                stop1 = 1;

            }
        }

        /// <summary>
        /// Sets the settings path. When the file is missing, a minimal document is written, the
        /// settings grid is reset to defaults and saved over it. Finally the file is loaded into
        /// docSettings1.
        /// </summary>
        private void TestForFile1()
        {
            stop1 = 1;
            FilePathSettings1 = Application.StartupPath + "\\TESettings1\\TESettings1.xml";
            stop1 = 1;
            if (File.Exists(FilePathSettings1))
            {
                stop1 = 1;
            }
            if (!(File.Exists(FilePathSettings1)))
            {
                stop1 = 1;
                //if there is no settings file - create one
                XmlTextWriter writer1 = new XmlTextWriter(FilePathSettings1, null);
                writer1.WriteStartDocument();
                writer1.WriteComment("This is the FipsSender2 Settings file");
                //These are root elements.
                writer1.WriteStartElement("TESettings1");



                writer1.WriteStartElement("Root1");
                writer1.WriteElementString("SendEmail1", "True");

                writer1.WriteEndElement();



                // WriteEndDocument closes the still-open TESettings1 element.
                writer1.WriteEndDocument();

                writer1.Close();

                docSettings1.Save(writer1);
                stop1 = 1;

                //Clear dataGridView and set to default Values
                LoadDefaultSettings1();
                // SaveSettingsFile1 loads the file before rewriting it, so the minimal document
                // written above must already exist and parse.
                SaveSettingsFile1();
            }
            //Load dataGridView and use saved settings
            docSettings1.XmlResolver = null;
            // A null XmlResolver stops Load from resolving external resources.
            docSettings1.Load(FilePathSettings1);
            stop1 = 1;

        }


        /// <summary>
        /// Rebuilds dgvSettings1 from the SettingNum1 elements in the same way the recipient grid
        /// is built. It then reports the result in row 2 of the status grid. Any exception,
        /// including a parse failure, is caught and reported there instead.
        /// </summary>
        private void RecoverSettings1()
        {
            //This function reads an xml file and copies the 
            //values to the settings dataGridView
            stop1 = 1;
            try
            {
                docSettings1.XmlResolver = null;
                docSettings1.Load(FilePathSettings1);
                stop1 = 1;
                // A file saved from an empty grid has an empty SettingNum1 element, whose null
                // FirstChild leads into the catch block.
                XmlNodeList nodelistSettingNum1 = docSettings1.GetElementsByTagName("SettingNum1");
                stop1 = 1;
                if (nodelistSettingNum1 != null)
                {
                    stop1 = 1;
                    foreach (XmlNode node in nodelistSettingNum1)
                    {
                        stop1 = 1;
                        string NodeName1 = node.FirstChild.Name;
                        stop1 = 1;
                        //since "Setting0" occurs first in DGV it is used to confirm collection is complete
                        if (NodeName1 == "Setting0")
                        {
                            stop1 = 1;
                            ClearSettingsDGV1();
                            stop1 = 1;
                            XmlNodeList nodelist = docSettings1.GetElementsByTagName("SettingNum1");
                            stop1 = 1;

                            int SetNum = -1;
                            string Data1 = null;
                            int RT1 = 0;
                            int CNR1 = 0;

                            foreach (XmlNode node1 in nodelist)
                            {
                                int ChildCount1 = node1.ChildNodes.Count;
                                stop1 = 1;
                                for (int i = 0; i <= ChildCount1 - 1; ++i)
                                {
                                    Data1 = node1.ChildNodes[i].InnerText;

                                    // SaveSettingsFile1 writes each marker as "Setting<j>", where
                                    // "tting<" starts at index 2. The four children after it,
                                    // Category, Type, YesNo and Data, fill columns 0 to 3.
                                    RT1 = Data1.IndexOf("tting<");
                                    stop1 = 1;
                                    if (RT1 != 2)
                                    {
                                        stop1 = 1;
                                        dgvSettings1.Rows[SetNum].Cells[CNR1].Value = Data1;
                                        ++CNR1;
                                    }
                                    if (RT1 == 2)
                                    {
                                        stop1 = 1;
                                        dgvSettings1.Rows.Add();
                                        ++SetNum;
                                        CNR1 = 0;

                                    }
                                }
                            }

                        }
                        stop1 = 1;
                    }
                }
                stop1 = 1;

                // Rows are ordered by the category column after loading.
                dgvSettings1.Sort(dgvSettings1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                stop1 = 1;


                stop1 = 1;


                dgvMainStatus1.Rows[2].Cells[1].Value = "Loaded Successfully";
                dgvMainStatus1.Rows[2].Cells[1].Style.BackColor = Color.GreenYellow;


            }
            catch (Exception ex)
            {
                stop1 = 1;
                // The full exception text is shown, and the status cell is marked in orange-red.
                MessageBox.Show("Error loading filter file. Try again!" + ex);

                dgvMainStatus1.Rows[2].Cells[1].Value = "UNable to load";
                dgvMainStatus1.Rows[2].Cells[1].Style.BackColor = Color.OrangeRed;
            }


        }

        private void cmdSaveXML1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            SaveSettingsFile1();
        }

        /// <summary>
        /// Loads the current file before opening the writer. A file that does not parse jumps to
        /// the catch block without being overwritten. The writer then replaces the file with one
        /// SettingNum1 element holding all rows.
        /// </summary>
        private void SaveSettingsFile1()
        {
            //This function reads dataGridView and copies the 
            //values to an xml file
            stop1 = 1;
            try
            {
                docSettings1.XmlResolver = null;
                docSettings1.Load(FilePathSettings1);
                stop1 = 1;
                stop1 = 1;

                // Creating the writer on the path replaces the previous contents of the file.
                XmlTextWriter writer1 = new XmlTextWriter(FilePathSettings1, null);
                writer1.WriteStartDocument();
                writer1.WriteComment("This is the current TESettings1 xml file.");
                writer1.WriteStartElement("TESettings1");
                stop1 = 1;
                writer1.WriteStartElement("SettingNum1");
                stop1 = 1;
                int RowsCount1 = dgvSettings1.Rows.Count;
                stop1 = 1;

                string Setting1 = null;
                string Category1 = null;
                string Type1 = null;
                string YesNo1 = null;
                string Data1 = null;
                stop1 = 1;

                // The last grid row is not saved. Each saved row j writes five sibling elements:
                // Setting{j}, then Setting{j}Category, Type, YesNo and Data.
                for (int j = 0; j <= RowsCount1 - 2; ++j)
                {
                    stop1 = 1;
                    Setting1 = "Setting" + j;

                    // The marker text for row 0 is "Setting<0>". The writer escapes the angle
                    // brackets, and InnerText restores them on reload.
                    writer1.WriteElementString(Setting1, "Setting<" + j + ">");
                    stop1 = 1;
                    if (dgvSettings1.Rows[j].Cells[0].Value != null)
                    {
                        stop1 = 1;
                        Category1 = dgvSettings1.Rows[j].Cells[0].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        Category1 = "<none>";
                    }
                    writer1.WriteElementString(Setting1 + "Category", Category1);
                    stop1 = 1;
                    if (dgvSettings1.Rows[j].Cells[1].Value != null)
                    {
                        stop1 = 1;
                        Type1 = dgvSettings1.Rows[j].Cells[1].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        Type1 = "<none>";
                    }
                    writer1.WriteElementString(Setting1 + "Type", Type1);
                    stop1 = 1;
                    if (dgvSettings1.Rows[j].Cells[2].Value != null)
                    {
                        stop1 = 1;
                        YesNo1 = dgvSettings1.Rows[j].Cells[2].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        YesNo1 = "<none>";
                        dgvSettings1.Rows[j].Cells[2].Value = "N/A";
                    }
                    writer1.WriteElementString(Setting1 + "YesNo", YesNo1);
                    stop1 = 1;
                    if (dgvSettings1.Rows[j].Cells[3].Value != null)
                    {
                        stop1 = 1;
                        Data1 = dgvSettings1.Rows[j].Cells[3].Value.ToString();
                    }
                    else
                    {
                        stop1 = 1;
                        Data1 = "<none>";
                    }
                    writer1.WriteElementString(Setting1 + "Data", Data1);
                }

                // Only SettingNum1 is closed here; WriteEndDocument closes TESettings1.
                writer1.WriteEndElement();

                writer1.WriteEndDocument();
                stop1 = 1;
                writer1.Close();
                stop1 = 1;


                MessageBox.Show("Settings saved successfully!", "Settings saved.!", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                stop1 = 1;

                MessageBox.Show("Error Saving Settings File. " + "\n\r" + ex.Message, "Settings File Error.!", MessageBoxButtons.OK);
            }
            stop1 = 1;
        }




        private void cmdApplySettings1_Click(object sender, EventArgs e)
        {
            stop1 = 1;
            ApplySettings1();
        }
        /// <summary>
        /// Copies the four cells of each row, except the last, into the Recovered fields and calls
        /// ProcessSettings1 once per row. The fields are overwritten on each pass, so they hold
        /// only the current row's values during that call.
        /// </summary>
        private void ApplySettings1()
        {

            int RowCount1 = dgvSettings1.Rows.Count;
            for (int i = 0; i <= RowCount1 - 2; ++i)
            {
                stop1 = 1;

                // The null-conditional call leaves a field null when its cell is empty, instead of
                // throwing.
                RecoveredCategory1 = dgvSettings1.Rows[i].Cells[0].Value?.ToString();
                RecoveredType1 = dgvSettings1.Rows[i].Cells[1].Value?.ToString();
                RecoveredYesNo1 = dgvSettings1.Rows[i].Cells[2].Value?.ToString();
                RecoveredData1 = dgvSettings1.Rows[i].Cells[3].Value?.ToString();

                stop1 = 1;
                ProcessSettings1();
                stop1 = 1;
            }

        }

        #endregion Load, Save XML, Apply Settings

        #endregion Settings File
    }
}
