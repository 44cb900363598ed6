/*
 * Manages the main form's periodic CAN command grid, the single command-to-send panel and the rule
 * editor. The grid's right-click menu is set up when it opens and then carried out when an item is
 * picked. Each device request resets communication state, puts built messages in Commands_List,
 * raises a Send_*_On_CAN_Command flag and calls Set_Button_States(true). The grid is the source
 * for Periodic_Commands_List: rows are written first, then the list is rebuilt from the rows that
 * parse. The Add Rule and Edit Rule buttons each switch between two states and lock the other rule
 * controls while a rule is being typed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Relabels the grid's right-click menu for the selected row and decides which items are
        /// usable. Only the first selected cell's row is used, and its column 0 text is parsed as
        /// the command ID. For example, a row whose ID cell holds "5" gives "Remove Command # 5
        /// From List". If the ID text is not a number from 0 to 255, Convert throws, the catch
        /// ignores it, and the items keep their earlier text and Enabled state.
        /// </summary>
        private void On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SelectedCells can hold cells from several rows; the handler only looks at the first
            // entry.
            DataGridViewSelectedCellCollection SelectedCells = Commands_To_Send_Grid.SelectedCells;

            int Row_Index = -1;
            byte SNMP_ID = 0;
            
            try
            {
                if (null != SelectedCells && SelectedCells.Count > 0)
                {
                    Row_Index = SelectedCells[0].RowIndex;
                    SNMP_ID = Convert.ToByte((string)Commands_To_Send_Grid.Rows[Row_Index].Cells[0].Value);

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Text = "Remove Command # " + SNMP_ID.ToString() + " From List";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Text = "Remove Command # " + SNMP_ID.ToString() + " From Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Text = "Remove Command # " + SNMP_ID.ToString() + " From List And Device";

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Text = "Send Command # " + SNMP_ID.ToString() + " To Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Text = "Load Command # " + SNMP_ID.ToString() + " From Device";

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Text = "Send All Commands To Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Text = "Load All Commands From Device";

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Text = "Delete All Commands (Local Only)";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Text = "Delete All Commands In Device";
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Text = "Delete All Commands In Device And Application";

                    // All device items are enabled only when the device is connected and
                    // Commands_List is empty, meaning no queued messages are pending. Otherwise
                    // only the two local-only items stay enabled.
                    if (Device_Connection_Status == (byte)APP_CONST.DEVICE_IS_CONNECTED && Commands_List.Count == 0)
                    {
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = true;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = true; 

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = true; 

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false; 

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false; 

                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
                        Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
                    }
                    
                }
                else
                {
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Remove_CMD_From_List_And_Device"].Enabled = false;

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_CMD_To_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_CMD_From_Device"].Enabled = false; 

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Send_All_CMDs_To_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Load_All_CMDs_From_Device"].Enabled = false; 

                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_Local_Only"].Enabled = true;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device"].Enabled = false;
                    Periodic_Commands_To_Send_Right_Click_Menu.Items["Delete_All_CMDs_In_Device_And_Application"].Enabled = false;
                    
                }

            }
            catch { }
        }

        /// <summary>
        /// Carries out the chosen right-click item, matched by the sender's menu item Name. The
        /// item names must match the keys used in the opening handler. With no selection,
        /// Selected_Command_ID stays 0 and Row_Index stays -1. The device branches only queue
        /// messages and raise a flag, so the actual exchange happens after this handler returns.
        /// </summary>
        private void On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected(object sender, EventArgs e)
        {
            DataGridViewSelectedCellCollection SelectedCells = Commands_To_Send_Grid.SelectedCells;
            ToolStripMenuItem Selected_Item_Menu = (ToolStripMenuItem)sender;
           
            byte Selected_Command_ID = 0;
            int Row_Index = -1;
             

            // A parse failure leaves Row_Index set while Selected_Command_ID stays 0, because the
            // row index is read before the conversion.
            if (null != SelectedCells && SelectedCells.Count > 0)
            {
                try
                {
                Row_Index = SelectedCells[0].RowIndex;
                Selected_Command_ID = Convert.ToByte((string)Commands_To_Send_Grid.Rows[Row_Index].Cells[0].Value);
            }
            catch (Exception) { }
        }

        if (Selected_Item_Menu.Name == "Remove_CMD_From_List")
            {
                // Passes nulls to reuse the button handler, which works from the grid's own
                // selection.
                On_Remove_CAN_Engine_Periodic_Command_Button_Click(null, null);
                
            }  // Remove_From_List
            else if (Selected_Item_Menu.Name == "Remove_CMD_From_Device")
        {
            DialogResult Ret_Val = DialogResult.Yes;

            // A Yes answer is needed before anything is queued; No leaves the grid, lists and
            // flags unchanged.
            Ret_Val = MessageBox.Show("Are You Sure That You Want To Delete Command #  " + Selected_Command_ID.ToString() + " From Device ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret_Val == DialogResult.Yes)
            {
                Reset_Communication_Variabels();
                // Deletes on the device only, so the local row and Periodic_Commands_List are left
                // as they are.
                Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(IS_SEND_DATA_BINARY(), Selected_Command_ID, 0, IS_FD_DEVICE())); // Delete_From_Device_Only
                Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;

                Set_Button_States(true);

            }

        } // Remove_From_Device
            else if (Selected_Item_Menu.Name == "Remove_CMD_From_List_And_Device")
        {
            DialogResult Ret_Val = DialogResult.Yes;

            Ret_Val = MessageBox.Show("Are You Sure That You Want To Delete Command # " + Selected_Command_ID.ToString() + " From Device And Commands List ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret_Val == DialogResult.Yes)
            {
                Reset_Communication_Variabels();
                // The flag is set before the local remove handler runs, so it is already in effect
                // during that call. The user has already confirmed with the prompt above.
                Dont_Show_Message_Before_Delete = true;
                On_Remove_CAN_Engine_Periodic_Command_Button_Click(null, null);
                // The local row is removed first and the device delete is queued second.
                // Selected_Command_ID was read before the removal, so it still names the removed
                // row.
                Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(IS_SEND_DATA_BINARY(), Selected_Command_ID, 0, IS_FD_DEVICE()));
                Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;

                Set_Button_States(true);

            }
        } // Remove_From_List_And_Device
            else if (Selected_Item_Menu.Name == "Send_CMD_To_Device")
        {

            // The row is turned into a command object. Null means the row's cells do not form a
            // valid command, and the user gets the error box instead of a send.
            CAN_Engine_Periodic_Commands_Object Command_Object = Global_Functions.Get_Command_To_Send_From_Row(Commands_To_Send_Grid.Rows[Row_Index]);
            if (null != Command_Object)
            {
                List<CAN_Engine_Periodic_Commands_Object> Send_Command_List = new List<CAN_Engine_Periodic_Commands_Object>();

                Send_Command_List.Add(Command_Object);

                Reset_Communication_Variabels();

                // Unlike the other branches, this one replaces Commands_List with the builder's
                // result instead of appending. The builder may split the one command into several
                // messages up to the Ethernet maximum size. A null or empty result is treated as
                // an invalid command.
                Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Send_Command_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), false, 0, IS_FD_DEVICE());
                if (null != Commands_List && Commands_List.Count > 0)
                {
                    Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Cant Send Invalid Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        } // Send_To_Device
        else if (Selected_Item_Menu.Name == "Load_CMD_From_Device")
        {

            Reset_Communication_Variabels();
            // Queues a request to read back the command with the selected ID; nothing in the grid
            // changes here.
            Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(IS_SEND_DATA_BINARY(), Selected_Command_ID, 0, IS_FD_DEVICE()));
            Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;

            Set_Button_States(true);


        } // Load_From_Device
        else if (Selected_Item_Menu.Name == "Send_All_CMDs_To_Device")
        {
            // Uses the toolbar button handler so the menu and the button send every command the
            // same way.
            On_Send_CAN_Engine_Periodic_Commands_Button_Click(null, null);

        } // Send_All_To_Device
        else if (Selected_Item_Menu.Name == "Load_All_CMDs_From_Device")
        {
            On_Load_CAN_Engine_Periodic_Commands_Button_Click(null, null);

        } // Load_All_From_Device
        else if (Selected_Item_Menu.Name == "Delete_All_CMDs_Local_Only")
        {
            DialogResult Ret_Val = DialogResult.Yes;

            Ret_Val = MessageBox.Show("Are You Sure That You Want To Delete All Commands (Local Only) ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret_Val == DialogResult.Yes)
            {
                // Clears both the grid and the derived list so they stay in step. Disabling the
                // now-empty grid follows the same RowCount rule used after rows are added.
                Commands_To_Send_Grid.Rows.Clear();
                Periodic_Commands_List.Clear();
                Set_Have_Change_In_Settings();

                Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;

                Total_Valid_Commands_Label.Text = "0";
            }
        } // Delete_All_CMDs_Local_Only
        else if (Selected_Item_Menu.Name == "Delete_All_CMDs_In_Device")
        {

            DialogResult Ret_Val = DialogResult.Yes;

            Ret_Val = MessageBox.Show("Are You Sure That You Want To Delete All Commands In Device ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret_Val == DialogResult.Yes)
            {
                Reset_Communication_Variabels();
                // Queues a single delete-all message; the local grid and list are kept.
                Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;

                Set_Button_States(true);

            }

        } // Delete_All_CMDs_In_Device
        else if (Selected_Item_Menu.Name == "Delete_All_CMDs_In_Device_And_Application")
        {
            DialogResult Ret_Val = DialogResult.Yes;

            Ret_Val = MessageBox.Show("Are You Sure That You Want To Delete All Commands In Application And Device ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Ret_Val == DialogResult.Yes)
            {
                // Local data is cleared and marked as changed before the device delete-all is
                // queued. If queuing fails, the local list is already empty.
                Commands_To_Send_Grid.Rows.Clear();
                Periodic_Commands_List.Clear();
                Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                Total_Valid_Commands_Label.Text = "0";

                Set_Have_Change_In_Settings();

                Reset_Communication_Variabels();
                Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = true;

                Set_Button_States(true);

            }
        } 
    }

        /// <summary>
        /// Appends one grid row per command and then rebuilds Periodic_Commands_List from the whole
        /// grid. The list therefore reflects every row, old and new. A null or empty input does
        /// nothing, not even a rebuild.
        /// </summary>
        private void Add_Periodic_Commands_To_Grid(List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands_To_Add_List)
        {
            if (null != Periodic_Commands_To_Add_List && Periodic_Commands_To_Add_List.Count > 0)
            {
                for (int Current_CMD_Index = 0; Current_CMD_Index < Periodic_Commands_To_Add_List.Count; Current_CMD_Index++)
                {
                    try
                    {
                        // The row is added before its cells are filled. If a later step throws,
                        // the catch keeps the partly filled row in the grid, and the rebuild then
                        // judges it like any other row.
                        int Row_Added_Index = Commands_To_Send_Grid.Rows.Add();
                        DataGridViewRow Added_Row = Commands_To_Send_Grid.Rows[Row_Added_Index];
                        DataGridViewComboBoxCell CurrentCell = (DataGridViewComboBoxCell)Added_Row.Cells[2];
                        // The combo cell's value is taken from its Items by index, so CAN_Type
                        // must be a valid item index (0 or 1 in the debug data). An out-of-range
                        // type throws and stops filling that row.
                        CurrentCell.Value = CurrentCell.Items[(int)Periodic_Commands_To_Add_List[Current_CMD_Index].CAN_Type];
                        Added_Row.Cells[0].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].ID.ToString();
                        Added_Row.Cells[1].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Description;
                        // Header_ID is written as hex without padding (1000 gives "3E8"). Each
                        // data byte uses two hex digits (10 gives "0A"). The row parser must read
                        // these cells back as hex.
                        Added_Row.Cells[3].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Header_ID.ToString("X");
                        Added_Row.Cells[4].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Length.ToString();
                        Added_Row.Cells[5].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Time_Interval.ToString();
                        Added_Row.Cells[6].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_1.ToString("X2");
                        Added_Row.Cells[7].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_2.ToString("X2");
                        Added_Row.Cells[8].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_3.ToString("X2");
                        Added_Row.Cells[9].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_4.ToString("X2");
                        Added_Row.Cells[10].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_5.ToString("X2");
                        Added_Row.Cells[11].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_6.ToString("X2");
                        Added_Row.Cells[12].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_7.ToString("X2");
                        Added_Row.Cells[13].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Data_Byte_8.ToString("X2");
                        Added_Row.Cells[14].Value = Periodic_Commands_To_Add_List[Current_CMD_Index].Dependence_Cmd_ID.ToString();
                        // Moves the current cell to each new row in turn, so after the loop the
                        // last added row is current.
                        Commands_To_Send_Grid.CurrentCell = Commands_To_Send_Grid.Rows[Added_Row.Index].Cells[0];
                    }
                    catch { }
                }

                Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                Update_Periodic_Commands_To_Send_List();
            }
        }

        /// <summary>
        /// Linear search returning the first command whose ID matches. IDs are not checked for
        /// uniqueness here, so with duplicates the earliest entry wins. Only rows that passed
        /// validation are in Periodic_Commands_List, so an invalid row's ID gives the fallback
        /// text.
        /// </summary>
        private string Get_Periodic_Command_Name_From_Command_ID(byte Command_ID)
        {
            for (int i = 0; i < Periodic_Commands_List.Count; i++)
            {
                if (Periodic_Commands_List[i].ID == Command_ID)
                {
                    return (Periodic_Commands_List[i].Description);
                }
            }

            return ("Unknown Periodic Command Name");
        }

        /// <summary>
        /// Reads the single-command panel into a details object, or returns null when the
        /// arbitration ID is 0. Zero is the marker for "no command". The XOR field is computed
        /// last, from the filled object, so any field added later must be set before that call.
        /// </summary>
        private Command_To_Send_Details_Object Get_Command_To_Send_Details_From_GUI()
        {
            UInt32 Arb_ID = Convert.ToUInt32(Command_To_Send_Arb_ID_Numeric.Value);
            Command_To_Send_Details_Object Return_Value = new Command_To_Send_Details_Object();

            if (Arb_ID > 0)
            {
                // The CAN type is stored as the combo box's SelectedIndex. An empty selection (-1)
                // makes Convert.ToByte throw, and nothing here catches it.
                Return_Value.Can_Type = Convert.ToByte(Command_To_Send_Can_Type_ComboBox.SelectedIndex);
                Return_Value.Arb_ID = Convert.ToUInt32(Command_To_Send_Arb_ID_Numeric.Value);
                Return_Value.Length = Convert.ToByte(Command_To_Send_Length_Numeric.Value);
                Return_Value.Data_Byte_1 = Convert.ToByte(Command_To_Send_Byte_1_Numeric.Value);
                Return_Value.Data_Byte_2 = Convert.ToByte(Command_To_Send_Byte_2_Numeric.Value);
                Return_Value.Data_Byte_3 = Convert.ToByte(Command_To_Send_Byte_3_Numeric.Value);
                Return_Value.Data_Byte_4 = Convert.ToByte(Command_To_Send_Byte_4_Numeric.Value);
                Return_Value.Data_Byte_5 = Convert.ToByte(Command_To_Send_Byte_5_Numeric.Value);
                Return_Value.Data_Byte_6 = Convert.ToByte(Command_To_Send_Byte_6_Numeric.Value);
                Return_Value.Data_Byte_7 = Convert.ToByte(Command_To_Send_Byte_7_Numeric.Value);
                Return_Value.Data_Byte_8 = Convert.ToByte(Command_To_Send_Byte_8_Numeric.Value);
                Return_Value.Total_Retries = Convert.ToUInt16(Command_To_Send_Total_Retries_Numeric.Value);
                Return_Value.Time_Interval = Convert.ToUInt16(Command_To_Send_Time_Interval_Numeric.Value);

                Return_Value.XOR = Global_Functions.Get_Command_To_Send_XOR_Value(Return_Value);
                return Return_Value;
            }

            return null;
        }

        /// <summary>
        /// Writes a details object back into the panel controls in a fixed order; a null object
        /// leaves the controls unchanged. Setting a NumericUpDown outside its Minimum/Maximum, or a
        /// combo index outside its items, throws. The catch then stops the copy, so the fields
        /// after the failing one keep their old values.
        /// </summary>
        private void Set_Command_To_Send_Details_On_GUI(Command_To_Send_Details_Object Data)
        {
            if (null != Data)
            {
                try
                {
                    Command_To_Send_Can_Type_ComboBox.SelectedIndex = Data.Can_Type;
                    Command_To_Send_Arb_ID_Numeric.Value = Data.Arb_ID;
                    Command_To_Send_Length_Numeric.Value = Data.Length;
                    Command_To_Send_Byte_1_Numeric.Value = Data.Data_Byte_1;
                    Command_To_Send_Byte_2_Numeric.Value = Data.Data_Byte_2;
                    Command_To_Send_Byte_3_Numeric.Value = Data.Data_Byte_3;
                    Command_To_Send_Byte_4_Numeric.Value = Data.Data_Byte_4;
                    Command_To_Send_Byte_5_Numeric.Value = Data.Data_Byte_5;
                    Command_To_Send_Byte_6_Numeric.Value = Data.Data_Byte_6;
                    Command_To_Send_Byte_7_Numeric.Value = Data.Data_Byte_7;
                    Command_To_Send_Byte_8_Numeric.Value = Data.Data_Byte_8;
                    Command_To_Send_Total_Retries_Numeric.Value = Data.Total_Retries;
                    Command_To_Send_Time_Interval_Numeric.Value = Data.Time_Interval;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Marks settings as changed on every call, even when no command results. It then rebuilds
        /// the start-to-send message from the panel and shows it in the result box. An arbitration
        /// ID of 0 yields null details, an empty box and an empty returned string.
        /// </summary>
        private string Update_Command_To_Send()
        {
            Set_Have_Change_In_Settings();
            Command_To_Send_Details_Object CAN_Command = Get_Command_To_Send_Details_From_GUI();
            string Result_Command_String = "";

            if (CAN_Command != null)
            {
                Result_Command_String = Message_Builder_Manager.Prepare_Start_To_Send_Message_Command(CAN_Command, false, GET_DEVICE_ID(), IS_ZALTAZO(), true, IS_FD_DEVICE());
                Command_To_Send_Result_Command_TextBox.Text = Result_Command_String;
            }
            else
            {
                Command_To_Send_Result_Command_TextBox.Text = "";
            }

            return (Result_Command_String);
        }

        /// <summary>
        /// Rebuilds Periodic_Commands_List from scratch by parsing every grid row, so list order
        /// follows grid order. Rows that fail to parse get a light red background and are left out.
        /// Valid rows get the dark background with lime text. The valid-command label is set from
        /// the rebuilt list's count, not from the grid's row count.
        /// </summary>
        private void Update_Periodic_Commands_To_Send_List()
        {
            CAN_Engine_Periodic_Commands_Object Command_Object;

            Periodic_Commands_List.Clear();

            foreach (DataGridViewRow Row in Commands_To_Send_Grid.Rows)
            {
                Command_Object = Global_Functions.Get_Command_To_Send_From_Row(Row);
                if (null == Command_Object)
                {
                    // Color.FromArgb(255, 192, 192) is the light red used only to flag rows that
                    // failed to parse.
                    Commands_To_Send_Grid.Rows[Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Commands_To_Send_Grid.Rows[Row.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    Commands_To_Send_Grid.Rows[Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
                    Commands_To_Send_Grid.Rows[Row.Index].DefaultCellStyle.ForeColor = Color.Lime;

                    Periodic_Commands_List.Add(Command_Object);
                }
            }

            Set_Have_Change_In_Settings();
            Total_Valid_Commands_Label.Text = Periodic_Commands_List.Count.ToString();

            // Refresh forces the grid to repaint so the new row colors show at once.
            Commands_To_Send_Grid.Refresh();

        }


        /// <summary>
        /// Fires when the grid cannot format or commit a cell value. The handler always tells the
        /// user that the type column is at fault, then resets column 2 of that row to the
        /// standard-ID item text. That text must match a combo box item exactly, or the reset
        /// itself fails.
        /// </summary>
        private void On_Commands_To_Send_Grid_Data_Error(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Command To Send Type Have Invalid Value.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Commands_To_Send_Grid.Rows[e.RowIndex].Cells[2].Value = "Standard(11 Bits)";
        }

        /// <summary>
        /// Replaces all grid rows with ten generated commands. Command n gets ID n, header and
        /// interval n*1000, every data byte n*10, and dependence ID n-1, so command 1 depends on ID
        /// 0. Lengths run 1 to 8 and then wrap, so command 9 gets 1 and command 10 gets 2.
        /// </summary>
        private void Fill_Debug_Commands_To_Send(object sender, EventArgs e)
        {
            Commands_To_Send_Grid.Rows.Clear();
            Periodic_Commands_List.Clear();

            List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands_TO_Add_List = new List<CAN_Engine_Periodic_Commands_Object>();

            byte Current_Length = 1;
            byte Current_Type = 1;

            for (int Count = 1; Count <= 10; Count++)
            {
                CAN_Engine_Periodic_Commands_Object Object_To_Add = new CAN_Engine_Periodic_Commands_Object();

                Object_To_Add.ID = Convert.ToByte(Count);
                Object_To_Add.Header_ID = Convert.ToUInt32(Count * 1000);
                Object_To_Add.Description = "Test Command To Send :" + Count.ToString();
                Object_To_Add.CAN_Type = Current_Type;
                Object_To_Add.Length = Current_Length;
                Object_To_Add.Time_Interval = Convert.ToUInt32(Count * 1000);
                // The largest value here is 10*10 = 100, so the % 255 never takes effect and
                // Convert.ToByte cannot overflow for these counts.
                Object_To_Add.Data_Byte_1 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_2 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_3 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_4 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_5 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_6 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_7 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Data_Byte_8 = Convert.ToByte((Count * 10) % 255);
                Object_To_Add.Dependence_Cmd_ID = Convert.ToByte(Count - 1);

                Periodic_Commands_TO_Add_List.Add(Object_To_Add);

                if (++Current_Length > 8)
                {
                    Current_Length = 1;
                }

                // Type starts at 1; incrementing to 2 resets it to 0, and from 0 it becomes 1 and
                // stays under 2. The types therefore alternate 1, 0, 1, 0 across the commands.
                if (++Current_Type >= 2)
                {
                    Current_Type = 0;
                }
            }

            Add_Periodic_Commands_To_Grid(Periodic_Commands_TO_Add_List);

        }
        
        /// <summary>
        /// Rebuilds the rule list after any cell edit ends, so the list keeps matching the grid.
        /// </summary>
        private void On_CAN_Engine_Rules_Grid_End_Edit(object sender, DataGridViewCellEventArgs e)
        {
            Update_Rules_List();
        }

        private void On_Edit_Rule_Text_Changed(object sender, EventArgs e)
        {
            // Re-processes the equation on every text change, so the result box follows each
            // keystroke.
            Prepare_Rules(Edit_Rule_TextBox.Text);
        }

        private void On_Rule_TextBox_keyUp(object sender, KeyEventArgs e)
        {
            // Bracket colouring is refreshed after each key is released, once the caret has moved.
            Set_Closers_Colors();
        }

        private void On_Mouse_Capture_Changed(object sender, EventArgs e)
        {
            // A mouse capture change (such as a click in the text box) also refreshes bracket
            // colouring for the new caret position.
            Set_Closers_Colors();
        }

        /// <summary>
        /// Two-step button. In the waiting state the first click opens an empty editor and locks
        /// the other rule controls, as long as there are fewer than 100 rules. The next click
        /// validates the result box and, if valid, adds the rule and restores the controls. On an
        /// invalid rule, Retry keeps the editor open and Cancel discards it.
        /// </summary>
        private void On_Add_Rule_Button_Click(object sender, EventArgs e)
        {
            if (Add_Rule_Current_State == (byte)APP_CONST.WAIT_FOR_ADDING_NEW_RULE)
            {
                if (Rules_List.Count < 100)
                {
                    Add_Rule_Button.Text = "Save Rule";
                    Add_Rule_Current_State = (byte)APP_CONST.WAIT_FOR_SAVE_NEW_RULE;

                    Remove_Rule_Button.Enabled = false;
                    Edit_Rule_Button.Enabled = false;
                    Rules_Grid.Enabled = false;
                    Send_Rules_Button.Enabled = false;
                    Load_Rules_Button.Enabled = false;
                    Edit_Rule_TextBox.Text = "";
                    // Both boxes are cleared, so validation starts from an empty result and Save
                    // fails until an equation produces one.
                    Rule_Resut_TextBox.Text = "";

                    Change_Edit_Rule_TextBox_State(true);
                }
                else
                {
                    MessageBox.Show("Software Support In Maximum " + 100.ToString() + " Rules", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                string Error_Text = "";
                // Validation reads only the result box, not the typed equation. An empty result,
                // or any result containing the word "Error", blocks the save. The first check to
                // set Error_Text wins.
                if (Error_Text == "" && Rule_Resut_TextBox.Text == "") Error_Text = "Empty Rule Could Not Be Added!";
                if (Error_Text == "" && Rule_Resut_TextBox.Text.Contains("Error")) Error_Text = "Invalid Rule Could Not Be Added";

                if (Error_Text != "")
                {
                    if (MessageBox.Show(Error_Text, "IDATA Plus Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        Add_Rule_Button.Text = "Add Rule";
                        Add_Rule_Current_State = (byte)APP_CONST.WAIT_FOR_ADDING_NEW_RULE;

                        Remove_Rule_Button.Enabled = true;
                        Edit_Rule_Button.Enabled = true;
                        Rules_Grid.Enabled = true;
                        // Send and Load are re-enabled only when the device is connected;
                        // otherwise they stay disabled.
                        if (Device_Connection_Status == (byte)APP_CONST.DEVICE_IS_CONNECTED)
                        {
                            Send_Rules_Button.Enabled = true;
                            Load_Rules_Button.Enabled = true;
                        }

                        Change_Edit_Rule_TextBox_State(false);
                        // Passing nulls re-runs the grid click handler so the editor shows the
                        // selected row again after the discarded edit.
                        On_CAN_Engine_Rules_Grid_Click(null, null);

                    }

                }
                else
                {
                    Add_Rule_Button.Text = "Add Rule";
                    Add_Rule_Current_State = (byte)APP_CONST.WAIT_FOR_ADDING_NEW_RULE;

                    Remove_Rule_Button.Enabled = true;
                    Edit_Rule_Button.Enabled = true;
                    Rules_Grid.Enabled = true;
                    if (Device_Connection_Status == (byte)APP_CONST.DEVICE_IS_CONNECTED)
                    {
                        Send_Rules_Button.Enabled = true;
                        Load_Rules_Button.Enabled = true;
                    }

                    Change_Edit_Rule_TextBox_State(false);

                    Set_Have_Change_In_Settings();

                    List<CAN_Engine_Rule_Object> Added_Rule_List = new List<CAN_Engine_Rule_Object>();
                    CAN_Engine_Rule_Object Rule_Object = new CAN_Engine_Rule_Object();

                    // The new rule ID is the row count plus 1, or the next ID after it that no row
                    // holds, so a rule added after a removal does not replace a listed one.
                    Rule_Object.Rule_ID = (UInt16)(Rules_Grid.RowCount + 1);
                    // For example, with three rows holding IDs 1, 2 and 4, the search starts at 4,
                    // finds it taken, and settles on 5.
                    while (Get_Rule_Row_Index(Rule_Object.Rule_ID) != -1)
                    {
                        Rule_Object.Rule_ID++;
                    }
                    // New rules get a placeholder name, event IDs 0 and a debounce of 1. These are
                    // changed later in the grid cells.
                    Rule_Object.Rule_Name = "Unknown Rule Name";
                    Rule_Object.Event_ID_When_Rule_Become_True = 0;
                    Rule_Object.Event_ID_When_Rule_Become_False = 0;
                    Rule_Object.Debounce_Time = 1;
                    // The equation is trimmed before storing, while the result text is stored
                    // exactly as it appears in the box.
                    Rule_Object.Rule_Equation = Global_Functions.Trim_Data(Edit_Rule_TextBox.Text);
                    Rule_Object.Rule_Binary_Data_As_Text = Rule_Resut_TextBox.Text;

                    Added_Rule_List.Add(Rule_Object);

                    // Goes through the shared grid-add path, as when rules are loaded, so the new
                    // row is formatted the same way.
                    Add_CAN_Engine_Rules_To_Grid(Added_Rule_List);

                    On_CAN_Engine_Rules_Grid_Click(null, null);

                }

            }

        }

        /// <summary>
        /// Two-step edit of the current row's rule. The first click unlocks the editor and locks
        /// the other controls. The next click validates the result box the same way as adding. On
        /// success it writes the trimmed equation into column 6 and the result text into column 7,
        /// then rebuilds the rule list. Without a current cell, the error box is shown and no state
        /// changes.
        /// </summary>
        private void On_Edit_Rule_Button_Click(object sender, EventArgs e)
        {
            if (null != Rules_Grid.CurrentCell && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {

                // Rules_Edit_Current_State is separate from Add_Rule_Current_State. While one flow
                // is active, the other flow's button is disabled, so the two cannot run at the
                // same time.
                if (Rules_Edit_Current_State == (byte)APP_CONST.WAIT_FRO_RULE_START_EDIT)
                {
                    Rules_Edit_Current_State = (byte)APP_CONST.WAIT_FOR_RULE_END_EDIT;

                    Add_Rule_Button.Enabled = false;
                    Remove_Rule_Button.Enabled = false;
                    Rules_Grid.Enabled = false;
                    Send_Rules_Button.Enabled = false;
                    Load_Rules_Button.Enabled = false;

                    // The button keeps the original rule text while editing, so Cancel leaves the
                    // row's columns unchanged.
                    Edit_Rule_Button.Text = "Finish Edit Rule";

                    Change_Edit_Rule_TextBox_State(true);

                }
                else
                {
                    string Error_Text = "";
                    if (Error_Text == "" && Rule_Resut_TextBox.Text == "") Error_Text = "Empty Rule Could Not Be Added!";
                    if (Error_Text == "" && Rule_Resut_TextBox.Text.Contains("Error")) Error_Text = "Invalid Rule Could Not Be Added";

                    if (Error_Text != "")
                    {
                        if (MessageBox.Show(Error_Text, "IDATA Plus Monitor", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                        {
                            Rules_Edit_Current_State = (byte)APP_CONST.WAIT_FRO_RULE_START_EDIT;

                            Add_Rule_Button.Enabled = true;
                            Remove_Rule_Button.Enabled = true;
                            Rules_Grid.Enabled = true;
                            Edit_Rule_Button.Text = "Start Edit Rule";
                            if (Device_Connection_Status == (byte)APP_CONST.DEVICE_IS_CONNECTED)
                            {
                                Send_Rules_Button.Enabled = true;
                                Load_Rules_Button.Enabled = true;
                            }

                            Change_Edit_Rule_TextBox_State(false);
                            On_CAN_Engine_Rules_Grid_Click(null, null);
                        }

                    }
                    else
                    {
                        Rules_Edit_Current_State = (byte)APP_CONST.WAIT_FRO_RULE_START_EDIT;

                        Add_Rule_Button.Enabled = true;
                        Remove_Rule_Button.Enabled = true;
                        Rules_Grid.Enabled = true;
                        Edit_Rule_Button.Text = "Start Edit Rule";
                        if (Device_Connection_Status == (byte)APP_CONST.DEVICE_IS_CONNECTED)
                        {
                            Send_Rules_Button.Enabled = true;
                            Load_Rules_Button.Enabled = true;
                        }

                        Change_Edit_Rule_TextBox_State(false);

                        // The row index is read from CurrentCell at save time. The grid was
                        // disabled during the edit, so this is still the row chosen when editing
                        // started.
                        Rules_Grid[6, Rules_Grid.CurrentCell.RowIndex].Value = Global_Functions.Trim_Data(Edit_Rule_TextBox.Text);
                        Rules_Grid[7, Rules_Grid.CurrentCell.RowIndex].Value = Rule_Resut_TextBox.Text;
                        // The rule list is rebuilt only after both cells are written, so it picks
                        // up the new equation and its result together.
                        Update_Rules_List();

                        On_CAN_Engine_Rules_Grid_Click(null, null);
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Rule to Update", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
