/*
 * Event handlers for a form that edits histogram definitions kept in Histograms_List and shown in
 * Histogram_Grid, with an editor area (textboxes, numeric boxes and a parameters grid) for the
 * selected histogram. Grid rows are tied to list entries only by the histogram ID in column 0, so
 * every lookup scans the list for a matching ID. Local changes either remove rows and list entries
 * together, or rebuild the whole grid through Update_Histograms_On_GUI; both paths end by
 * re-running On_Histogram_Grid_Click to refill the editor. Device actions queue commands from
 * Message_Builder_Manager into Commands_List, raise a Send_..._Command flag and call
 * Set_Button_States(true). The right-click menu enables those device actions only while
 * Device_Connection_Status is 1 and Commands_List is empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg
    {
        #region Events

        /// <summary>
        /// Removes the histogram under the grid's current cell from both the grid and
        /// Histograms_List. It asks for confirmation unless Dont_Show_Message_Before_Delete was set
        /// by a caller. It is also called with null arguments from the right-click menu, so it must
        /// not use sender or e.
        /// </summary>
        private void On_Remove_CAN_Engine_Histograms_Button_Click(object sender, EventArgs e)
        {
            if ((Histogram_Grid.CurrentCell != null) && (Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount))
            {
                // The ID and name are read before the row is removed, because the row can no
                // longer be read once RemoveAt runs.
                UInt16 CurrentHistogramID = Convert.ToUInt16(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);
                string HistogramName = Convert.ToString(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[1].Value);

                // Stays -1 when no list entry has this ID. In that case only the grid row is
                // removed, and the settings are not marked as changed.
                int HistogramIndexInList = -1;
                for (int i = 0; i < Histograms_List.Count; i++)
                {
                    if (Histograms_List[i].Histogram_ID == CurrentHistogramID)
                    {
                        HistogramIndexInList = i;
                        break;
                    }
                }

                // Quotes are added only around a non-blank name, so the prompt never shows an
                // empty pair of quotes.
                if (HistogramName.Trim() != "")
                {
                    HistogramName = "\"" + HistogramName;
                    HistogramName += "\"";
                }

                // A one-shot flag: it is cleared at once, so only the next call skips the prompt.
                // The combined list-and-device delete sets it because the user has already
                // confirmed there.
                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;
                    Histogram_Grid.Rows.RemoveAt(Histogram_Grid.CurrentCell.RowIndex);
                    // The grid is disabled once its last row is gone, so no further cell can be
                    // chosen while there is nothing to edit.
                    Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
                    if (HistogramIndexInList != -1)
                    {
                        Histograms_List.RemoveAt(HistogramIndexInList);
                        Set_Have_Change_In_Settings();
                    }
                    // The label counts list entries, not grid rows, so it stays correct even when
                    // a removed row had no matching list entry.
                    Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();
                    // Refills the editor from whichever row became current after the removal, or
                    // leaves it at defaults if the grid is now empty.
                    On_Histogram_Grid_Click(null, null);
                }
                else
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + HistogramName + " From Rules List (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Histogram_Grid.Rows.RemoveAt(Histogram_Grid.CurrentCell.RowIndex);
                        Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
                        if (HistogramIndexInList != -1)
                        {
                            Histograms_List.RemoveAt(HistogramIndexInList);
                            Set_Have_Change_In_Settings();
                        }
                        Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();
                        On_Histogram_Grid_Click(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Histogram to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs each time the grid's context menu opens. It retitles every item with the quoted
        /// name of the selected histogram and enables items according to the connection state. Any
        /// exception, such as a menu item missing under the expected key, is swallowed so the menu
        /// still opens with whatever was set before the failure.
        /// </summary>
        private void On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Opening(object sender, CancelEventArgs e)
        {
            DataGridViewSelectedCellCollection SelectedCells = Histogram_Grid.SelectedCells;
            string HistogramName = "";
            int CurrentRow = -1;

            try
            {
                if ((SelectedCells != null) &&
                    (SelectedCells.Count > 0))
                {
                    // Only the first selected cell's row is used. When cells from several rows are
                    // selected, the titles name just that one histogram.
                    CurrentRow = SelectedCells[0].RowIndex;
                    HistogramName = Convert.ToString(Histogram_Grid.Rows[CurrentRow].Cells[1].Value);

                    if (HistogramName.Trim() != "")
                    {
                        HistogramName = "\"" + HistogramName;
                        HistogramName += "\"";
                    }

                    // Items are looked up by their Name string. A key that does not match a menu
                    // item gives null, and the resulting exception ends the updates here through
                    // the catch below.
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Text = "Remove Histogram " + HistogramName + " From List";
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Text = "Remove Histogram " + HistogramName + " From Device";
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Text = "Remove Histogram " + HistogramName + " From List And Device";
                    Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Text = "Send Histogram " + HistogramName + " To Device";
                    Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Text = "Load Histogram " + HistogramName + " From Device";
                    Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Text = "Send All Histograms To Device";
                    Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Text = "Load All Histograms From Device";
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Text = "Delete All Histograms (Local Only)";
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Text = "Delete All Histograms In Device";
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Text = "Delete All Histograms In Device And Application";

                    // Device actions are allowed only when connected (status 1) and when no
                    // commands are still queued. For example, status 1 with two queued commands
                    // takes the else branch, and only the local-only actions stay enabled.
                    if ((Device_Connection_Status == 1) && (Commands_List.Count == 0))
                    {
                        //Selected item
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = true;

                        //Global item
                        Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        //Selected item
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;

                        //Global item
                        Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
                        Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
                    }
                }
                else //if no cell was selected
                {
                    //Selected item
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Remove_Histogram_From_List_And_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Send_Histogram_To_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Load_Histogram_From_Device"].Enabled = false;

                    //Global item
                    Histograms_Right_Click_Menu.Items["Send_All_Histograms_To_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Load_All_Histograms_From_Device"].Enabled = false;
                    // With no selection, the local delete-all still makes sense, so it is the only
                    // item left enabled.
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_Local_Only"].Enabled = true;
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device"].Enabled = false;
                    Histograms_Right_Click_Menu.Items["Delete_All_Histograms_In_Device_And_Application"].Enabled = false;
                }
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Shared handler for every item in the histogram context menu; it dispatches on the
        /// clicked item's Name. The ID and name of the first selected row are gathered up front for
        /// the single-histogram actions.
        /// </summary>
        private void On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to ToolStripMenuItem instances; any
            // other sender would throw here.
            ToolStripMenuItem Selected_Item = (ToolStripMenuItem)sender;
            DataGridViewSelectedCellCollection SelectedCells = Histogram_Grid.SelectedCells;
            // These defaults stay in place when nothing is selected or the cell values fail to
            // convert. A single-histogram device command would then carry ID 0.
            ushort HistogramCANID = 0;
            string HistogramName = "";
            int CurrentRow = -1;

            if ((SelectedCells != null) &&
                (SelectedCells.Count > 0))
            {
                try
                {
                    CurrentRow = SelectedCells[0].RowIndex;
                    HistogramCANID = Convert.ToUInt16(Histogram_Grid.Rows[CurrentRow].Cells[0].Value);
                    HistogramName = Convert.ToString(Histogram_Grid.Rows[CurrentRow].Cells[1].Value);

                    if (HistogramName.Trim() != "")
                    {
                        HistogramName = "\"" + HistogramName;
                        HistogramName += "\"";
                    }
                }
                catch (Exception Ex)
                { }
            }

            //***Selected item***
            if (Selected_Item.Name == "Remove_Histogram_From_List")
            {
                // Delegates to the button handler, which shows its own prompt and acts on the
                // grid's CurrentCell rather than on SelectedCells.
                On_Remove_CAN_Engine_Histograms_Button_Click(null, null);
            }
            else
                if (Selected_Item.Name == "Remove_Histogram_From_Device")
                {
                    if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + HistogramName + " From Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Reset_Communication_Variabels();
                        // Queues a delete for just this ID. Only the device copy is targeted; the
                        // grid and Histograms_List keep the entry.
                        Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Specific_Can_Engine_Histogram_Command(IS_SEND_DATA_BINARY(), HistogramCANID, 0, IS_FD_DEVICE()));
                        Send_Delete_Histogram_Command = true;
                        Set_Button_States(true);
                    }
                }
                else
                    if (Selected_Item.Name == "Remove_Histogram_From_List_And_Device")
                    {
                        if (MessageBox.Show("Are You Sure That You Want To Delete Histogram " + HistogramName + " From Device And Histograms List?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Reset_Communication_Variabels();
                            // CurrentRow is non-negative only when a selected cell was actually
                            // read. Moving CurrentCell there makes the button handler remove the
                            // same row whose ID was captured above.
                            if (CurrentRow >= 0)
                            {
                                Histogram_Grid.CurrentCell = SelectedCells[0];
                            }
                            // The flag suppresses the handler's second confirmation, because the
                            // user has just answered one. It is also cleared here in case the
                            // handler returned without consuming it, for example when CurrentCell
                            // was null.
                            Dont_Show_Message_Before_Delete = true;
                            On_Remove_CAN_Engine_Histograms_Button_Click(null, null);
                            Dont_Show_Message_Before_Delete = false;
                            // HistogramCANID was captured before the row was removed, so the
                            // device command still addresses the histogram that has just left the
                            // list.
                            Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Specific_Can_Engine_Histogram_Command(IS_SEND_DATA_BINARY(), HistogramCANID, 0, IS_FD_DEVICE()));
                            Send_Delete_Histogram_Command = true;
                            Set_Button_States(true);
                        }
                    }
                    else
                        if (Selected_Item.Name == "Send_Histogram_To_Device")
                        {
                            // Only the first list entry with a matching ID is sent. If no entry
                            // matches, nothing is queued and no message is shown.
                            for (int i = 0; i < Histograms_List.Count; i++)
                            {
                                if (Histograms_List[i].Histogram_ID == HistogramCANID)
                                {
                                    List<CAN_Engine_Histogram_Object> Temp_List = new List<CAN_Engine_Histogram_Object>();

                                    Temp_List.Add(Histograms_List[i]);
                                    Reset_Communication_Variabels();
                                    // Unlike the other branches, this replaces Commands_List with
                                    // the builder's result for a one-item list, rather than
                                    // appending to it.
                                    Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Histograms_Commands(Temp_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), false, 0, IS_FD_DEVICE());
                                    // A null or empty result is treated as an invalid histogram.
                                    // In that case the send flag is not raised and the buttons are
                                    // left as they were.
                                    if ((Commands_List != null) && (Commands_List.Count > 0))
                                    {
                                        Send_Update_Histograms_Command = true;
                                        Set_Button_States(true);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Cant Send Invalid Histogram.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;
                                }
                            }
                        }
                        else
                            if (Selected_Item.Name == "Load_Histogram_From_Device")
                            {
                                Reset_Communication_Variabels();
                                // Loading from the device does not ask for confirmation, because
                                // it changes nothing on the device.
                                Commands_List.Add(Message_Builder_Manager.Prepare_Load_Specific_Can_Engine_Histogram_Command(IS_SEND_DATA_BINARY(), HistogramCANID, 0, IS_FD_DEVICE()));
                                Send_Load_Histograms_Command = true;
                                Set_Button_States(true);
                            }
                            else
                                //***Global items***
                                if (Selected_Item.Name == "Send_All_Histograms_To_Device")
                                {
                                    On_Send_CAN_Engine_Histograms_Button_Click(null, null);
                                }
                                else
                                    if (Selected_Item.Name == "Load_All_Histograms_From_Device")
                                    {
                                        On_Load_CAN_Engine_Histograms_Button_Click(null, null);
                                    }
                                    else
                                        if (Selected_Item.Name == "Delete_All_Histograms_Local_Only")
                                        {
                                            // Clears everything locally without touching the
                                            // device. The editor is reset because no histogram
                                            // remains to show.
                                            if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                Histogram_Grid.Rows.Clear();
                                                Histograms_List.Clear();
                                                Set_Have_Change_In_Settings();
                                                // RowCount is 0 right after Clear, so this always
                                                // disables the grid here.
                                                Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
                                                Total_Valid_Histograms_Label.Text = "0";
                                                Set_Histogram_GUI_Settings_To_Defaults();
                                            }
                                        }
                                        else
                                            if (Selected_Item.Name == "Delete_All_Histograms_In_Device")
                                            {
                                                if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    Reset_Communication_Variabels();
                                                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Histograms_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                                                    Send_Delete_Histogram_Command = true;
                                                    Set_Button_States(true);
                                                }
                                            }
                                            else
                                                if (Selected_Item.Name == "Delete_All_Histograms_In_Device_And_Application")
                                                {
                                                    // Clears the local data first and then queues a
                                                    // device-wide delete, so both sides end up empty
                                                    // once the command completes.
                                                    if (MessageBox.Show("Are You Sure That You Want To Delete All Histograms In Application And Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        Histogram_Grid.Rows.Clear();
                                                        Histograms_List.Clear();
                                                        Set_Have_Change_In_Settings();
                                                        Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
                                                        Total_Valid_Histograms_Label.Text = "0";
                                                        Set_Histogram_GUI_Settings_To_Defaults();

                                                        Reset_Communication_Variabels();
                                                        Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Histograms_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                                                        Send_Delete_Histogram_Command = true;
                                                        Set_Button_States(true);
                                                    }
                                                }
        }

        /// <summary>
        /// Fills the editor area from the Histograms_List entry whose ID matches column 0 of the
        /// current grid row. It always starts from defaults, which also empties the parameters
        /// grid. If no entry matches, the editor stays at defaults. It is also called directly with
        /// null arguments after grid changes.
        /// </summary>
        private void On_Histogram_Grid_Click(object sender, DataGridViewCellEventArgs e)
        {
            Set_Histogram_GUI_Settings_To_Defaults();

            if ((Histogram_Grid.CurrentCell != null) && (Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount))
            {
                // Column 0 holds the ID as decimal text, which Update_Histograms_On_GUI writes. A
                // null cell value converts to 0.
                UInt16 CurrentHistogramID = Convert.ToUInt16(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);

                for (int i = 0; i < Histograms_List.Count; i++)
                {
                    if (Histograms_List[i].Histogram_ID == CurrentHistogramID)
                    {
                        Histogram_ID_Textbox.Text = Histograms_List[i].Histogram_ID.ToString();
                        Histogram_Name_Textbox.Text = Histograms_List[i].Histogram_Name;
                        // The main parameter ID is shown in hex, for example 0x1A2 as "1A2".
                        // Get_Histogram_From_GUI parses it back with base 16.
                        Histogram_Main_Parameter_ID_Textbox.Text = Histograms_List[i].Main_Parameter_ID.ToString("X");
                        // NumericUpDown.Value throws if a stored value lies outside the control's
                        // Minimum to Maximum range, so stored ranges, column counts and intervals
                        // must fit the controls.
                        Start_Histogram_Range_Numeric.Value = Histograms_List[i].Start_Range;
                        End_Histogram_Range_Numeric.Value = Histograms_List[i].End_Range;
                        Histogram_Total_Columns_Numeric.Value = Histograms_List[i].Total_Columns;
                        Histogram_Time_Interval_Numeric.Value = Histograms_List[i].Time_Interval;

                        // The parameters grid was emptied by the defaults call above, so rows are
                        // appended without duplicating earlier entries.
                        for (int j = 0; j < Histograms_List[i].Connected_Parameters_List.Count; j++)
                        {
                            int RowIndex = Histogram_Parameters_Grid.Rows.Add();
                            DataGridViewRow Current_Row = Histogram_Parameters_Grid.Rows[RowIndex];

                            Current_Row.Cells[0].Value = Histograms_List[i].Connected_Parameters_List[j].Parameter_ID.ToString("X");
                            Current_Row.Cells[1].Value = Histograms_List[i].Connected_Parameters_List[j].Parameter_Name;
                            // Moves the current cell to each new row in turn, so the last added
                            // parameter ends up current.
                            Histogram_Parameters_Grid.CurrentCell = Histogram_Parameters_Grid.Rows[Current_Row.Index].Cells[0];
                        }

                        Histogram_Parameters_Grid.Refresh();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the main parameter from Params_List. The choice is kept only when the
        /// dialog closes with Cancel and its approve flag is set. A Choosen_Param_ID of 65535 is
        /// treated as no valid choice.
        /// </summary>
        private void On_Add_Main_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
        {
            Show_Simple_Params_Dlg Params_Dlg = new Show_Simple_Params_Dlg(Params_List);

            if (DialogHelper.ShowCentered(Params_Dlg, this) == DialogResult.Cancel)
            {
                //If the user cancel his choice and the index is valid than store the info
                if ((Params_Dlg.User_Click_On_Approve_Button == true) &&
                    (Params_Dlg.Choosen_Param_ID != 65535))
                {
                    // Stored as hex text without a prefix, in the same format that validation and
                    // Get_Histogram_From_GUI parse with base 16.
                    Histogram_Main_Parameter_ID_Textbox.Text = Params_Dlg.Choosen_Param_ID.ToString("X");
                }
            }
        }

        /// <summary>
        /// Adds a related parameter to the editor's parameters grid. The limit is five rows; with
        /// five already present, only the error message is shown.
        /// </summary>
        private void On_Add_Related_Parameter_To_Histogram_Button_Click(object sender, EventArgs e)
        {
            if (Histogram_Parameters_Grid.RowCount < 5)
            {
                Show_Simple_Params_Dlg Params_Dlg = new Show_Simple_Params_Dlg(Params_List);

                if (DialogHelper.ShowCentered(Params_Dlg, this) == DialogResult.Cancel)
                {
                    //If the user cancel his choice and the index is valid than store the info
                    if ((Params_Dlg.User_Click_On_Approve_Button == true) &&
                        (Params_Dlg.Choosen_Param_ID != 65535))
                    {
                        UInt16 Chosen_Param_ID = Params_Dlg.Choosen_Param_ID;
                        string Chosen_Param_Name = Params_Dlg.Choosen_Param_Name;

                        //Check that parameter already dont exist
                        foreach (DataGridViewRow dr in Histogram_Parameters_Grid.Rows)
                        {
                            try
                            {
                                // The comparison is numeric after a hex parse, so "0A" and "A"
                                // count as the same parameter. Rows whose text does not parse are
                                // skipped by the empty catch.
                                if (Chosen_Param_ID == Convert.ToUInt16(Convert.ToString(dr.Cells[0].Value), 16))
                                {
                                    MessageBox.Show("Parameter Already Exist In Histogram Parameters List ", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            catch (Exception EX)
                            { }
                        }

                        // The new row exists only in the editor grid. Histograms_List is not
                        // changed here.
                        int RowIndex = Histogram_Parameters_Grid.Rows.Add();
                        DataGridViewRow Current_Row = Histogram_Parameters_Grid.Rows[RowIndex];

                        Current_Row.Cells[0].Value = Chosen_Param_ID.ToString("X");
                        Current_Row.Cells[1].Value = Chosen_Param_Name;
                        Histogram_Parameters_Grid.CurrentCell = Histogram_Parameters_Grid.Rows[Current_Row.Index].Cells[0];
                        Histogram_Parameters_Grid.Refresh();
                    }
                }
            }
            else
            {
                MessageBox.Show("Software Support In Maximum " + 5.ToString() + " Parameter Per One Histograms", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the parameters-grid row under the current cell after confirmation. Only the
        /// editor grid changes; the stored histogram in Histograms_List is not touched here.
        /// </summary>
        private void On_Remove_Related_Parameter_From_Histogram_Button_Click(object sender, EventArgs e)
        {
            if ((Histogram_Parameters_Grid.CurrentCell != null) && (Histogram_Parameters_Grid.CurrentCell.RowIndex < Histogram_Parameters_Grid.RowCount))
            {
                string Param_Name = Convert.ToString(Histogram_Parameters_Grid.Rows[Histogram_Parameters_Grid.CurrentCell.RowIndex].Cells[1].Value);

                if (Param_Name.Trim() != "")
                {
                    Param_Name = "\"" + Param_Name;
                    Param_Name += "\"";
                }

                if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Param_Name + " From Histogram Parameters List (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Histogram_Parameters_Grid.Rows.RemoveAt(Histogram_Parameters_Grid.CurrentCell.RowIndex);
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a new histogram object from the editor fields and the parameters grid. Any
        /// conversion failure returns null instead of a partial object. For example, an empty ID
        /// textbox makes Convert.ToUInt16 throw FormatException, and a column count above 255
        /// overflows Convert.ToByte.
        /// </summary>
        private CAN_Engine_Histogram_Object Get_Histogram_From_GUI()
        {
            try
            {
                CAN_Engine_Histogram_Object Result_Histogram = new CAN_Engine_Histogram_Object();

                // The histogram ID is parsed as decimal, while the main parameter ID on the next
                // lines and the related parameter IDs are parsed as hex.
                Result_Histogram.Histogram_ID = Convert.ToUInt16(Histogram_ID_Textbox.Text);
                Result_Histogram.Histogram_Name = Histogram_Name_Textbox.Text;
                Result_Histogram.Main_Parameter_ID = Convert.ToUInt16(Histogram_Main_Parameter_ID_Textbox.Text, 16);
                Result_Histogram.Start_Range = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
                Result_Histogram.End_Range = Convert.ToInt32(End_Histogram_Range_Numeric.Value);
                Result_Histogram.Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);
                Result_Histogram.Time_Interval = Convert.ToUInt16(Histogram_Time_Interval_Numeric.Value);

                // Parameter rows are read in grid order. A single row with unparseable hex text
                // makes the whole call return null.
                foreach (DataGridViewRow dr in Histogram_Parameters_Grid.Rows)
                {
                    Simple_Parameter_Details_Struct Current_Param = new Simple_Parameter_Details_Struct();

                    Current_Param.Parameter_ID = Convert.ToUInt16(Convert.ToString(dr.Cells[0].Value), 16);
                    Current_Param.Parameter_Name = Convert.ToString(dr.Cells[1].Value);
                    Result_Histogram.Connected_Parameters_List.Add(Current_Param);
                }

                return Result_Histogram;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds Histogram_Grid from Histograms_List and then restores the previous selection by
        /// ID and column. For example, with ID 7 selected in column 2, the rebuilt row holding ID 7
        /// is found and its column 2 cell becomes current. If ID 7 is gone, the last row is chosen
        /// instead.
        /// </summary>
        private void Update_Histograms_On_GUI()
        {
            UInt16 Selected_Histogram_ID = 0;
            int New_Row_Index = -1;
            int Current_Cell_Index = 0;

            if ((Histogram_Grid.CurrentCell != null) && (Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount))
            {
                // The ID and column are remembered here because Rows.Clear below discards the
                // current cell.
                Selected_Histogram_ID = Convert.ToUInt16(Histogram_Grid.Rows[Histogram_Grid.CurrentCell.RowIndex].Cells[0].Value);
                Current_Cell_Index = Histogram_Grid.CurrentCell.ColumnIndex;
            }

            Histogram_Grid.Rows.Clear();

            //Update the histograms grid view
            for (int i = 0; i < Histograms_List.Count; i++)
            {
                int RowIndex = Histogram_Grid.Rows.Add();
                DataGridViewRow Current_Row = Histogram_Grid.Rows[RowIndex];

                Current_Row.Cells[0].Value = Histograms_List[i].Histogram_ID.ToString();
                Current_Row.Cells[1].Value = Histograms_List[i].Histogram_Name;
                Current_Row.Cells[2].Value = Histograms_List[i].Main_Parameter_ID.ToString("X");
                Current_Row.Cells[3].Value = Histograms_List[i].Start_Range.ToString();
                Current_Row.Cells[4].Value = Histograms_List[i].End_Range.ToString();
                Current_Row.Cells[5].Value = Histograms_List[i].Total_Columns.ToString();
                Current_Row.Cells[6].Value = Histograms_List[i].Time_Interval.ToString();
                Current_Row.Cells[7].Value = Histograms_List[i].Get_Related_Params_As_String_For_GUI();
            }

            // An ID of 0 means no prior selection. A histogram whose ID really is 0 is therefore
            // not reselected and falls through to the last-row case.
            if (Selected_Histogram_ID != 0)
            {
                foreach (DataGridViewRow dr in Histogram_Grid.Rows)
                {
                    try
                    {
                        if (Convert.ToUInt16(dr.Cells[0].Value) == Selected_Histogram_ID)
                        {
                            New_Row_Index = dr.Index;
                            break;
                        }
                    }
                    catch (Exception Ex)
                    { }
                }
            }

            // With no match, the last row is chosen; with an empty list, no cell is set and the
            // grid is disabled below.
            if (New_Row_Index == -1)
            {
                if (Histogram_Grid.RowCount > 0)
                {
                    Histogram_Grid.CurrentCell = Histogram_Grid.Rows[Histogram_Grid.RowCount - 1].Cells[Current_Cell_Index];
                }
            }
            else
            {
                Histogram_Grid.CurrentCell = Histogram_Grid.Rows[New_Row_Index].Cells[Current_Cell_Index];
            }

            Histogram_Grid.Enabled = (Histogram_Grid.RowCount > 0);
            Total_Valid_Histograms_Label.Text = Histograms_List.Count.ToString();
            // Every rebuild marks the settings as changed, even if the list contents are the same
            // as before.
            Set_Have_Change_In_Settings();
            Histogram_Grid.Refresh();
            // Refills the editor for the restored selection, or leaves it at defaults when the
            // grid is empty.
            On_Histogram_Grid_Click(null, null);
        }

        /// <summary>
        /// Resets the editor to a blank histogram: empty texts, a range of 0 to 0, 2 columns, an
        /// interval of 60 and no related parameters.
        /// </summary>
        private void Set_Histogram_GUI_Settings_To_Defaults()
        {
            Histogram_ID_Textbox.Text = "";
            Histogram_Name_Textbox.Text = "";
            Histogram_Main_Parameter_ID_Textbox.Text = "";
            Start_Histogram_Range_Numeric.Value = 0;
            End_Histogram_Range_Numeric.Value = 0;
            // Two columns is the minimum that Check_If_Histogram_Range_Is_Valid accepts.
            Histogram_Total_Columns_Numeric.Value = 2;
            Histogram_Time_Interval_Numeric.Value = 60;
            Histogram_Parameters_Grid.Rows.Clear();
        }

        /// <summary>
        /// Returns the first problem found in the editor fields, in a fixed order: name, main
        /// parameter, range, main parameter hex format, then histogram ID decimal format. An empty
        /// string means no problem was found.
        /// </summary>
        private string Check_If_Histogram_GUI_Data_Is_Valid()
        {
            if (Histogram_Name_Textbox.Text == "")
            {
                return "You Must Insert Name To Histogram";
            }
            else
                if (Histogram_Main_Parameter_ID_Textbox.Text == "")
                {
                    return "You Must Insert Main Parameter To Histogram";
                }
                else
                    if (Check_If_Histogram_Range_Is_Valid() == false)
                    {
                        return "You Must Insert Valid Range To Histogram";
                    }
                    else
                    {
                        try
                        {
                            // This parse exists only to catch a bad value; the parsed number is
                            // discarded, and Get_Histogram_From_GUI parses the text again.
                            UInt16 Temp = Convert.ToUInt16(Histogram_Main_Parameter_ID_Textbox.Text, 16);
                        }
                        catch (Exception Ex)
                        {
                            return "You Must Insert Valid Parameter Number (Number Between 0x0001 - 0xFFFF)";
                        }

                        try
                        {
                            // The histogram ID is not checked for emptiness earlier; an empty
                            // textbox fails this parse and produces the message below.
                            UInt16 Temp = Convert.ToUInt16(Histogram_ID_Textbox.Text);
                        }
                        catch (Exception Ex)
                        {
                            return "You Must Insert Valid Histogram Decimal Number (Number Between 1 - 65535)";
                        }
                    }

            return "";
        }

        /// <summary>
        /// A range is valid when start is below end, there are at least two columns, and each
        /// column gets a width of at least one. Example: start 0, end 99, 10 columns gives 100 / 10
        /// = 10, which is valid. Start 0, end 3, 5 columns gives 4 / 5 = 0, which is invalid.
        /// </summary>
        private bool Check_If_Histogram_Range_Is_Valid()
        {
            Int32 Start_Range = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
            Int32 End_Range = Convert.ToInt32(End_Histogram_Range_Numeric.Value);
            byte Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);

            if ((Start_Range < End_Range) &&
                (Total_Columns >= 2) &&
                ((End_Range - Start_Range + 1) / Total_Columns > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the width of one column using the same formula as
        /// Check_If_Histogram_Range_Is_Valid, so the label turns red with "0" in exactly the cases
        /// that validation rejects. Example: start 10, end 59, 4 columns gives (59 - 10 + 1) / 4 =
        /// 12, shown in blue.
        /// </summary>
        private void Calcultae_Column_Range(object sender, EventArgs e)
        {
            UInt32 Result_Column_Range = 0;
            Int32 Start_Range = Convert.ToInt32(Start_Histogram_Range_Numeric.Value);
            Int32 End_Range = Convert.ToInt32(End_Histogram_Range_Numeric.Value);
            byte Total_Columns = Convert.ToByte(Histogram_Total_Columns_Numeric.Value);

            if (Start_Range < End_Range)
            {
                if (Total_Columns >= 2)
                {
                    // Integer division drops the remainder. With the 10 to 59 example, 50 values
                    // over 4 columns gives 12 per column, and 2 values are left over.
                    Result_Column_Range = (UInt32)((End_Range - Start_Range + 1) / Total_Columns);
                    if (Result_Column_Range > 0)
                    {
                        One_Column_Range_Result.ForeColor = Color.Blue;
                        One_Column_Range_Result.Text = Result_Column_Range.ToString();
                    }
                    else
                    {
                        One_Column_Range_Result.ForeColor = Color.Red;
                        One_Column_Range_Result.Text = "0";
                    }
                }
                else
                {
                    One_Column_Range_Result.ForeColor = Color.Red;
                    One_Column_Range_Result.Text = "0";
                }
            }
            else
            {
                One_Column_Range_Result.ForeColor = Color.Red;
                One_Column_Range_Result.Text = "0";
            }
        }

        /// <summary>
        /// Linear search by ID that returns the first matching name. The fixed fallback text is
        /// returned when no histogram has that ID.
        /// </summary>
        private string Get_Histogram_Name_From_Histogram_ID(UInt16 Histogram_ID)
        {
            for (int i = 0; i < Histograms_List.Count; i++)
            {
                if (Histograms_List[i].Histogram_ID == Histogram_ID)
                {
                    return Histograms_List[i].Histogram_Name;
                }
            }

            return "Unknown Histogram Name";
        }

        /// <summary>
        /// Fills the active-histograms panel with ten generated sample histograms. Histogram n gets
        /// ID n, the name "Test Histogram # n", 3 + n columns and five related parameters. For
        /// example, n = 3 gives 6 columns with total counts 0, 1000, …, 5000.
        /// </summary>
        private void Fill_Demo_Histograms_Last_Values(object sender, EventArgs e)
        {
            for (int Related_Params_Index = 1; Related_Params_Index <= 10; Related_Params_Index++)
            {
                HistogramDetails Temp_Histogram = new HistogramDetails();

                Temp_Histogram.Histogram_ID = (ushort)Related_Params_Index;
                Temp_Histogram.Histogram_Name = "Test Histogram # " + Related_Params_Index.ToString();
                Temp_Histogram.Histogram_Total_Columns = (byte)(3 + Related_Params_Index);
                Temp_Histogram.Histogram_Total_Params = 5;

                for (int Params_Index = 1; Params_Index <= 5; Params_Index++)
                {
                    HistogramParameter Temp_Param = new HistogramParameter();

                    // Every parameter of histogram n takes the histogram's index n as its ID, so
                    // all five share one ID; only their names differ.
                    Temp_Param.Parameter_ID = (UInt16)Related_Params_Index;
                    Temp_Param.Parameter_Name = "Test Parameter # " + Params_Index.ToString();
                    Temp_Histogram.Histogram_Related_Params_List.Add(Temp_Param);
                }

                for (int Column_Index = 0; Column_Index < 3 + Related_Params_Index; Column_Index++)
                {
                    HistogramColumn Temp_Column = new HistogramColumn();

                    Temp_Column.Column_ID = (byte)Column_Index;
                    Temp_Column.Column_Total_Count = Column_Index * 1000;

                    for (int Param_Index = 0; Param_Index < 5; Param_Index++)
                    {
                        // Each column gets the same five last values: 0, 10000, 20000, 30000 and
                        // 40000.
                        Temp_Column.Column_Parameters_Last_Values.Add(Param_Index * 10000);
                    }

                    Temp_Histogram.Histogram_Columns_List.Add(Temp_Column);
                }

                Histogram_GUI_User_Control Temp_Histogram_GUI = new Histogram_GUI_User_Control(Temp_Histogram, Global_Functions.Get_Time_In_Long_Format());

                // Each control is registered in Histograms_Objects_List before
                // Update_Histograms_Objects_On_GUI runs and before the control is added to the
                // panel. The count label shows the running total after each of the ten iterations.
                Histograms_Objects_List.Add(Temp_Histogram_GUI);
                Update_Histograms_Objects_On_GUI();
                Active_Histograms_Panel.Controls.Add(Temp_Histogram_GUI);
                Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
            }
        }
        #endregion
    }
}
