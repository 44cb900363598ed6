/*
 * Edits the list of CAN engine parameters on the main form and the events shown beside it.
 * Parameter rows live in Parameters_Grid; handlers that change rows call Update_Params_List
 * afterwards. The lookups, the 100-parameter limit, the send command builder and the debug
 * histograms all read Params_List. Nothing here talks to the device directly: the send and load
 * handlers fill Commands_List and raise a flag, and the right-click menu offers device actions
 * only while the connection status is 1 and Commands_List is empty. Other handlers turn a typed
 * coefficient into a numerator and denominator, open builder dialogs for the header ID and
 * bit-mask cells, and save or clear the event grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Web.Script.Serialization;
using Zaltazo.Erm.Auth;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Appends ten sample histograms to Histograms_List, with IDs 1 to 10, and shows them
        /// through Update_Histograms_On_GUI. The list is not cleared first, so a second call adds
        /// ten more entries with the same IDs. Histogram i gets i + 1 columns, a range of
        /// -100000000 to 100000000 and an interval of 60. It is linked to a run of Params_List
        /// entries, taking 1, 2, 3, 4, 5, 5, 4, 3, 2 and 1 of them in turn, which covers indexes 0
        /// to 29 with no overlap.
        /// </summary>
        private void Fill_Histograms_For_Debug(Object sender, EventArgs e)
        {
            for (UInt16 i = 1; i <= 10; i++)
            {
                CAN_Engine_Histogram_Object TempObj = new CAN_Engine_Histogram_Object();
                TempObj.Histogram_Name = "Test Histogram No :" + i.ToString();
                TempObj.Histogram_ID = i;
                TempObj.Main_Parameter_ID = i;
                TempObj.Start_Range = -100000000;
                TempObj.End_Range = 100000000;
                TempObj.Total_Columns = (Byte)(i + 1);
                TempObj.Time_Interval = 60;

                // Each block is added only when Params_List reaches its last index. For example,
                // with 12 parameters, histograms 1 to 4 get links; histogram 5 needs index 14 and
                // gets none. The histogram is still added with an empty link list.
                if (i == 1)
                {
                    if (Params_List.Count >= 1)
                    {
                        // The link is looked up by the name of the Params_List entry, not taken
                        // from the entry itself, so the result depends on how
                        // Get_Related_Parameter_By_Parameter_Name resolves that name.
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[0].Parameter_Name, Params_List));
                    }
                }

                if (i == 2)
                {
                    if (Params_List.Count >= 3)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[1].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[2].Parameter_Name, Params_List));
                    }
                }

                if (i == 3)
                {
                    if (Params_List.Count >= 6)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[3].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[4].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[5].Parameter_Name, Params_List));
                    }
                }

                if (i == 4)
                {
                    if (Params_List.Count >= 10)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[6].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[7].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[8].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[9].Parameter_Name, Params_List));
                    }
                }

                if (i == 5)
                {
                    if (Params_List.Count >= 15)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[10].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[11].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[12].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[13].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[14].Parameter_Name, Params_List));
                    }
                }

                if (i == 6)
                {
                    if (Params_List.Count >= 20)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[15].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[16].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[17].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[18].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[19].Parameter_Name, Params_List));
                    }
                }

                if (i == 7)
                {
                    if (Params_List.Count >= 24)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[20].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[21].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[22].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[23].Parameter_Name, Params_List));
                    }
                }

                if (i == 8)
                {
                    if (Params_List.Count >= 27)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[24].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[25].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[26].Parameter_Name, Params_List));
                    }
                }

                if (i == 9)
                {
                    if (Params_List.Count >= 29)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[27].Parameter_Name, Params_List));
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[28].Parameter_Name, Params_List));
                    }
                }

                if (i == 10)
                {
                    if (Params_List.Count >= 30)
                    {
                        TempObj.Connected_Parameters_List.Add(TempObj.Get_Related_Parameter_By_Parameter_Name(Params_List[29].Parameter_Name, Params_List));
                    }
                }

                // This runs whether or not any links were added, so all ten histograms always
                // reach the list.
                Histograms_List.Add(TempObj);
            }

            Update_Histograms_On_GUI();
        }
        
        /// <summary>
        /// Writes both event grids to one CSV file, with the parameter events section first and
        /// then the simple events section. Each section gets its own header line and is written
        /// only if its grid has rows. Nothing happens when both grids are empty.
        /// </summary>
        private void On_Save_Parameters_Events_History_Button_Click(Object sender, EventArgs e)
        {
            if ((Parameters_Events_Grid.RowCount > 0) || (Simple_Events_Grid.RowCount > 0))
            {
                try
                {
                    Save_File_Dlg.Title = "Create Parameters Data Report Log file";
                    Save_File_Dlg.DefaultExt = "Csv";
                    Save_File_Dlg.FileName = "*.Csv";
                    Save_File_Dlg.Filter = "Parameters Data Report Log file(*.Csv)|*.Csv";
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        // StreamWriter on a path creates the file or overwrites an existing one,
                        // so an earlier report with the same name is replaced.
                        System.IO.StreamWriter Output_File = new System.IO.StreamWriter(Save_File_Dlg.FileName);
                        Output_File.AutoFlush = true;
                        Output_File.BaseStream.Position = 0;

                        if (Parameters_Events_Grid.RowCount > 0)
                        {
                            Output_File.WriteLine("Parameter ID,Parameter Name,Parameter Type,Parameter Last Value,Update Time,Message Type");
                            foreach (DataGridViewRow DGVR in Parameters_Events_Grid.Rows)
                            {
                                // Cells are joined with plain commas and are not quoted, so a cell
                                // whose text holds a comma spreads over extra columns. A null cell
                                // becomes an empty field through the ?. operator.
                                Output_File.WriteLine(DGVR.Cells[0].Value?.ToString() + "," + DGVR.Cells[1].Value?.ToString() + "," + DGVR.Cells[2].Value?.ToString() + "," + DGVR.Cells[3].Value?.ToString() + "," + DGVR.Cells[4].Value?.ToString() + "," + DGVR.Cells[5].Value?.ToString());
                            }
                        }

                        if (Simple_Events_Grid.RowCount > 0)
                        {
                            Output_File.WriteLine("TimeStamp,Event Description");
                            foreach (DataGridViewRow DGVR in Simple_Events_Grid.Rows)
                            {
                                Output_File.WriteLine(DGVR.Cells[0].Value?.ToString() + "," + DGVR.Cells[1].Value?.ToString());
                            }
                        }

                        Output_File.Close();
                        MessageBox.Show("Successfuly Finish To Save Parameters Values Report History.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                    MessageBox.Show("Have Error In File Can't Save Parameters Values Report History.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Clears both event grids after a yes or no prompt and resets the shown event count to
        /// "0". The prompt is skipped and nothing is touched when both grids are already empty.
        /// </summary>
        private void On_Clear_Parameters_Events_History_Button_Click(Object sender, EventArgs e)
        {
            if ((Parameters_Events_Grid.RowCount > 0) || (Simple_Events_Grid.RowCount > 0))
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Params Event History ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Parameters_Events_Grid.Rows.Clear();
                    Simple_Events_Grid.Rows.Clear();
                    Total_Parameters_Event_Count_Label.Text = "0";
                }
            }
        }

        /// <summary>
        /// Finds the events row whose first cell, read as hex text, equals Parameter_ID; for
        /// example "1A" matches ID 26. Returns null when no row matches.
        /// </summary>
        private DataGridViewRow Get_Parameter_Event_Row_From_Parameter_ID(UInt16 Parameter_ID)
        {
            foreach (DataGridViewRow Temp_DGVR in Parameters_Events_Grid.Rows)
            {
                try
                {
                    // A null cell converts to 0. Text that is not hex, or a number over 0xFFFF,
                    // throws, and the catch then returns null at once, so rows after that one are
                    // never checked.
                    if (Convert.ToUInt16((String)Temp_DGVR.Cells[0].Value, 16) == Parameter_ID)
                    {
                        return Temp_DGVR;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search of Params_List that returns the name of the first entry with this ID. If
        /// the ID is absent, it returns the fixed text "Unknown Parameter Name" rather than null,
        /// so callers can show the result directly.
        /// </summary>
        private String Get_Parameter_Name_From_Parameter_ID(UInt16 Parameter_ID)
        {
            for (Int32 i = 0; i < Params_List.Count; i++)
            {
                if (Params_List[i].Parameter_ID == Parameter_ID)
                {
                    return Params_List[i].Parameter_Name;
                }
            }
            return "Unknown Parameter Name";
        }

        /// <summary>
        /// Same linear search as above; returns true only when some entry in Params_List carries
        /// this ID.
        /// </summary>
        private Boolean Check_If_Parameter_Exist_Inside_Parameters_List(UInt16 Parameter_ID)
        {
            for (Int32 i = 0; i < Params_List.Count; i++)
            {
                if (Params_List[i].Parameter_ID == Parameter_ID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds one blank parameter row, built for the FD or non-FD device type. The limit is
        /// checked against Params_List, not the grid, so rows added since the last
        /// Update_Params_List are not counted. The settings are marked as changed before the row is
        /// added.
        /// </summary>
        private void Add_New_CAN_Engine_Parameter_Button_Click(Object sender, EventArgs e)
        {
            if (Params_List.Count < 100)
            {
                Set_Have_Change_In_Settings();
                // Add_CAN_Engine_Parameters_To_Grid takes a list, so the single new object is
                // wrapped in one.
                List<CAN_Engine_Parameter_Base_Object> Temp_Params_List = new List<CAN_Engine_Parameter_Base_Object>();
                Temp_Params_List.Add(Global_Functions.Get_CAN_Engine_Parameter_Object(IS_FD_DEVICE()));
                Add_CAN_Engine_Parameters_To_Grid(Temp_Params_List);
            }
            else
            {
                MessageBox.Show("Software Support In Maximum 100 Parameters!!!", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the row holding the current cell, reading its ID as hex from column 1 and its
        /// name from column 0.
        /// </summary>
        private void Remove_CAN_Engine_Parameter_Button_Click(Object sender, EventArgs e)
        {
            if ((Parameters_Grid.CurrentCell != null) && (Parameters_Grid.CurrentCell.RowIndex < Parameters_Grid.RowCount))
            {
                // Convert.ToUInt16 turns a null cell into 0, so a fresh row with no ID yet falls
                // into the ID 0 case below.
                UInt16 Temp_Parameter_ID = Convert.ToUInt16((String)Parameters_Grid.Rows[Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value, 16);
                String Temp_Parameter_Name = Convert.ToString((String)Parameters_Grid.Rows[Parameters_Grid.CurrentCell.RowIndex].Cells[0].Value);
                String Temp_OutputP_Arameter_Name = Temp_Parameter_Name;
                // A row with ID 0 is removed without a prompt. The rules list box, the grid's
                // enabled state and Params_List are not updated in this case.
                if (Temp_Parameter_ID == 0)
                {
                    Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);
                    return;
                }

                // The name is wrapped in quotes only for the messages. A blank name is shown as it
                // is, so the prompt does not show an empty pair of quotes.
                if (Temp_Parameter_Name.Trim() != "")
                {
                    Temp_OutputP_Arameter_Name = "\"" + Temp_OutputP_Arameter_Name;
                    Temp_OutputP_Arameter_Name += "\"";
                }

                // One-shot flag: it skips the prompt for this single deletion and is cleared at
                // once, so the next deletion asks again. This path does not run rule validation.
                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;
                    Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);

                    // The rules list box holds names, so the matching item is found by the plain
                    // name, not the quoted one.
                    Int32 Temp_Index = Rules_Params_List_Box.Items.IndexOf(Temp_Parameter_Name);
                    if (Temp_Index != -1)
                        Rules_Params_List_Box.Items.RemoveAt(Temp_Index);

                    // The grid is disabled once its last row is gone and stays disabled until rows
                    // are added again.
                    Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                    Update_Params_List();
                }
                else
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Temp_OutputP_Arameter_Name + " From Parameters List (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Parameters_Grid.Rows.RemoveAt(Parameters_Grid.CurrentCell.RowIndex);

                        Int32 Temp_Index = Rules_Params_List_Box.Items.IndexOf(Temp_Parameter_Name);
                        if ((Temp_Index != -1) && (Temp_Index < Rules_Params_List_Box.Items.Count))
                        {
                            Rules_Params_List_Box.Items.RemoveAt(Temp_Index);
                        }

                        Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                        Update_Params_List();

                        // Validation runs after Update_Params_List, so the rules are checked
                        // against the list without the deleted parameter. A false result only
                        // warns: the deletion is not undone.
                        if (Do_Validation_On_All_Rules() == false)
                        {
                            MessageBox.Show("Parameter " + Temp_OutputP_Arameter_Name + " Was Inside Rule ==> Please Fix The Rules After Delete This Parameter", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the commands that send every parameter to the device. If some rule refers to a
        /// parameter that no longer exists, the user must confirm before anything is sent.
        /// </summary>
        private void Send_CAN_Engine_Parameters_Button_Click(Object sender, EventArgs e)
        {
            if (Do_Validation_On_All_Rules() == false)
            {
                if (MessageBox.Show("You Have Rules With Parameters That Not Exist Anymore Are You Sure You Want To Send Parameters To Device", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The communication state is reset before Commands_List is replaced by the builder's
            // result. The builder gets Params_List together with the current binary, message-size
            // and device-type settings.
            Reset_Communication_Variabels();
            Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Parameters_Commands(Params_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), true, 0, IS_ZALTAZO(), IS_FD_DEVICE());
            // A null or empty result means nothing was queued. Only a non-empty list sets
            // Send_Update_Parameters_Command and switches the buttons to their busy state.
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Update_Parameters_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("No Valid Parameters To Send.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queues a single load command for all parameters and, when the queue is non-empty, sets
        /// Send_Load_Parameters_Command and the busy button state.
        /// </summary>
        private void Load_CAN_Engine_Parameter_Button_Click(Object sender, EventArgs e)
        {
            Reset_Communication_Variabels();
            Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Parameters_Command(IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), 0, IS_FD_DEVICE()));
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Parameters_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a cell edit, a number typed in column 9 is replaced in columns 7 and 8 by a
        /// numerator X and denominator Y between 1 and 999. Update_Params_List then runs for every
        /// edited cell, whatever its column.
        /// </summary>
        private void On_CAN_Engine_Parameter_Grid_End_Edit(Object sender, DataGridViewCellEventArgs e)
        {
            // Text that is not a number leaves columns 7 and 8 as they were.
            if ((e.RowIndex != -1) && (e.ColumnIndex == 9) && Double.TryParse(Convert.ToString(Parameters_Grid[9, e.RowIndex].Value), out Double Temp_Coefficient))
            {
                UInt16 N;
                UInt16 D;
                UInt16 X = 1;
                UInt16 Y = 1;
                Double V = 0;
                Double Vmin;
                Boolean F;

                N = 1;
                F = false;

                // Brute-force search over N and D from 1 to 999 each, up to 999 × 999 divisions on
                // the UI thread. The outer loop is N, so an exact match is taken with the smallest
                // numerator first. For example, 0.5 stops at 1/2, and 2 stops at 2/1 after all of
                // N = 1 has been tried.
                while (N < 1000)
                {
                    D = 1;

                    while (D < 1000)
                    {
                        Vmin = N;
                        Vmin = Vmin / D;

                        // Exact double equality works when N / D rounds to the same double as the
                        // parsed text. For example, 3.0 / 10 equals the parsed 0.3, so 0.3 becomes
                        // 3 and 10.
                        if (Vmin == Temp_Coefficient)
                        {
                            X = N;
                            Y = D;
                            F = true;
                            break;
                        }
                        else
                        {
                            // V starts at 0 only so the first fraction, 1/1, is always kept. Every
                            // N / D here is positive, so V never returns to 0.
                            if (V == 0)
                            {
                                X = N;
                                Y = D;
                                V = Vmin;
                            }
                            else if (Math.Abs(Vmin - Temp_Coefficient) < Math.Abs(V - Temp_Coefficient))
                            {
                                X = N;
                                Y = D;
                                V = Vmin;
                            }
                        }

                        D++;
                    }

                    // The inner break leaves only the D loop; this flag carries the exact match
                    // out of the N loop too.
                    if (F == true)
                    {
                        break;
                    }

                    N++;
                }

                Parameters_Grid[7, e.RowIndex].Value = X.ToString();
                Parameters_Grid[8, e.RowIndex].Value = Y.ToString();
            }

            Update_Params_List();
        }

        /// <summary>
        /// Opens a builder dialog from a double-click. Column 2, the hex header ID, opens
        /// Build_Header_ID_Dlg. Columns 11 and 12, the hex bit mask and value, open
        /// Build_Parameter_BitMask_Filter_Dlg. Header rows (RowIndex -1) and other columns do
        /// nothing.
        /// </summary>
        private void On_CAN_Engine_Parameter_Grid_Header_ID_Double_Click(Object sender, DataGridViewCellEventArgs e)
        {
            // A double-click can leave the clicked cell in edit mode; its editor would put the old
            // text back over the builder's result when the current cell moves.
            Parameters_Grid.EndEdit();
            if ((e.RowIndex != -1) && (e.ColumnIndex == 2))
            {
                UInt32 Temp_ID = 0;
                Byte Temp_Start = 0;
                Byte Temp_Length = 0;
                List<Rule_Details> Temp_Rules_List = new List<Rule_Details>();

                // Each cell is parsed on its own, and any one that is empty or not a number is
                // passed to the dialog as 0. This way a half-filled row still opens the builder.
                try
                {
                    Temp_ID = Convert.ToUInt32((String)Parameters_Grid[e.ColumnIndex, e.RowIndex].Value, 16);
                }
                catch (Exception)
                {
                    Temp_ID = 0;
                }

                try
                {
                    Temp_Start = Convert.ToByte((String)Parameters_Grid[5, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Temp_Start = 0;
                }

                try
                {
                    Temp_Length = Convert.ToByte((String)Parameters_Grid[6, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    Temp_Length = 0;
                }

                // The dialog gets copies holding only the ID and name of each rule, not the
                // Rules_List entries themselves.
                for (Int32 i = 0; i < Rules_List.Count; i++)
                {
                    Rule_Details Temp_Rule_Detail = new Rule_Details();
                    Temp_Rule_Detail.Rule_ID = Rules_List[i].Rule_ID;
                    Temp_Rule_Detail.Rule_Name = Rules_List[i].Rule_Name;
                    Temp_Rules_List.Add(Temp_Rule_Detail);
                }

                Build_Header_ID_Dlg Temp_Build_Header_ID_Dlg = new Build_Header_ID_Dlg(Temp_Rules_List, Temp_ID, Temp_Start, Temp_Length);
                // Approval is read from User_Click_On_Approve_Button while the dialog returns
                // Cancel. A Result_ID of UInt32.MaxValue means no ID was built, and the cells are
                // left alone.
                if (DialogHelper.ShowCentered(Temp_Build_Header_ID_Dlg, this) == DialogResult.Cancel)
                {
                    if ((Temp_Build_Header_ID_Dlg.User_Click_On_Approve_Button == true) && (Temp_Build_Header_ID_Dlg.Result_ID != UInt32.MaxValue))
                    {
                        // The ID is written back as upper-case hex without a prefix, the same form
                        // the parse above reads.
                        Parameters_Grid[e.ColumnIndex, e.RowIndex].Value = Temp_Build_Header_ID_Dlg.Result_ID.ToString("X");

                        // Update Stuff
                        if ((Temp_Build_Header_ID_Dlg.Result_ID & 0xFFFF0000) == 0x85000000)
                        {
                            Parameters_Grid[5, e.RowIndex].Value = "0";
                            Parameters_Grid[6, e.RowIndex].Value = "32";
                            Parameters_Grid[14, e.RowIndex].Value = false;
                            Parameters_Grid[15, e.RowIndex].Value = true;
                        }

                        if ((Temp_Build_Header_ID_Dlg.Result_Parameter_Name != null) && (Temp_Build_Header_ID_Dlg.Result_Parameter_Name != ""))
                        {
                            Parameters_Grid[0, e.RowIndex].Value = Temp_Build_Header_ID_Dlg.Result_Parameter_Name;
                        }

                        // -1 for the start bit or bit count means the dialog left that value
                        // unset, and the cell keeps its current text.
                        if (Temp_Build_Header_ID_Dlg.Result_Start_Bit != -1)
                        {
                            Parameters_Grid[5, e.RowIndex].Value = Temp_Build_Header_ID_Dlg.Result_Start_Bit.ToString();
                        }

                        if (Temp_Build_Header_ID_Dlg.Result_Bit_Count != -1)
                        {
                            Parameters_Grid[6, e.RowIndex].Value = Temp_Build_Header_ID_Dlg.Result_Bit_Count.ToString();
                        }
                    }

                    // The current cell goes to column 0 and back to the clicked cell. This happens
                    // whether or not the user approved, and then Params_List is refreshed from the
                    // grid.
                    Parameters_Grid.CurrentCell = Parameters_Grid[0, e.RowIndex];
                    Parameters_Grid.CurrentCell = Parameters_Grid[e.ColumnIndex, e.RowIndex];
                    Update_Params_List();
                }
            }
            else if (e.RowIndex != -1)
            {
                if ((e.ColumnIndex == 11) || (e.ColumnIndex == 12))
                {
                    UInt16 Temp_BitMask = 0;
                    UInt16 Temp_BitValue = 0;
                    // Both parses share one try. If the mask parses and the value does not, the
                    // dialog opens with the parsed mask and a value of 0.
                    try
                    {
                        Temp_BitMask = Convert.ToUInt16((String)Parameters_Grid[11, e.RowIndex].Value, 16);
                        Temp_BitValue = Convert.ToUInt16((String)Parameters_Grid[12, e.RowIndex].Value, 16);
                    }
                    catch (Exception)
                    {
                    }

                    Build_Parameter_BitMask_Filter_Dlg Temp_Build_Parameter_BitMask_Filter_Dlg = new Build_Parameter_BitMask_Filter_Dlg(Temp_BitMask, Temp_BitValue);
                    // This dialog reports approval through OK. Both cells are then rewritten in
                    // upper-case hex and the current cell moves to column 10. Update_Params_List
                    // is not called on this path.
                    if (DialogHelper.ShowCentered(Temp_Build_Parameter_BitMask_Filter_Dlg, this) == DialogResult.OK)
                    {
                        Parameters_Grid[11, e.RowIndex].Value = Temp_Build_Parameter_BitMask_Filter_Dlg.Result_Bit_Mask.ToString("X");
                        Parameters_Grid[12, e.RowIndex].Value = Temp_Build_Parameter_BitMask_Filter_Dlg.Result_Value.ToString("X");

                        Parameters_Grid.CurrentCell = Parameters_Grid[10, e.RowIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Sets the text and enabled state of each right-click menu item before the menu shows.
        /// Single-parameter item texts name the row of the first selected cell, wrapped in quotes
        /// when the name is not blank.
        /// </summary>
        private void On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Opening(Object sender, CancelEventArgs e)
        {
            DataGridViewSelectedCellCollection Temp_DGVSCC = Parameters_Grid.SelectedCells;
            String Temp_String = "";
            Int32 Temp_Index = -1;
            try
            {
                if ((Temp_DGVSCC != null) && (Temp_DGVSCC.Count > 0))
                {
                    Temp_Index = Temp_DGVSCC[0].RowIndex;
                    Temp_String = Convert.ToString((String)Parameters_Grid.Rows[Temp_Index].Cells[0].Value);

                    if (Temp_String.Trim() != "")
                    {
                        Temp_String = "\"" + Temp_String;
                        Temp_String += "\"";
                    }

                    Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Text = "Add New Parameter To List";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Text = "Remove Parameter " + Temp_String + " From List";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Text = "Remove Parameter " + Temp_String + " From Device";
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Text = "Remove Parameter " + Temp_String + " From List And Device";
                    Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Text = "Send Parameter " + Temp_String + " To Device";
                    Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Text = "Load Parameter " + Temp_String + " From Device";
                    Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Text = "Send All Parameters To Device";
                    Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Text = "Load All Parameters From Device";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Text = "Delete All Parameters (Local Only)";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Text = "Delete All Parameters In Device";
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Text = "Delete All Parameters In Device And Application";

                    // Device items are enabled only while the connection status is 1 and no
                    // commands are queued. Otherwise, only adding, removing from the list and
                    // deleting locally stay enabled.
                    if ((Device_Connection_Status == 1) && (Commands_List.Count == 0))
                    {
                        Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
                        Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
                    }
                }
                else
                {
                    // With no cell selected, only adding a parameter and the local delete-all stay
                    // enabled; item texts keep whatever they were last set to.
                    Params_Grid_Right_Click_Menu.Items["Add_Param_To_List"].Enabled = true;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Remove_Param_From_List_And_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Send_Param_To_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Load_Param_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Send_All_Params_To_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Load_All_Params_From_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_Local_Only"].Enabled = true;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device"].Enabled = false;
                    Params_Grid_Right_Click_Menu.Items["Delete_All_Parameters_In_Device_And_Application"].Enabled = false;
                }
            }
            catch
            {
            }
        }
    }
}
