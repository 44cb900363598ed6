/*
 * Handles the main form's parameter grid and its periodic CAN command panel, turning grid rows and
 * menu choices into device commands. The grid rows are what everything else follows.
 * Add_CAN_Engine_Parameters_To_Grid writes parameter objects into rows. Update_Params_List then
 * rebuilds Params_List and the rules list box from those rows, keeping only rows that parse. Every
 * device action runs in the same order: Reset_Communication_Variabels, then fill Commands_List
 * through Message_Builder_Manager, then raise one Send_..._Command flag and call
 * Set_Button_States(true). Parameter IDs are kept as hex text in column 1, written with
 * ToString("X") and read back with Convert.ToUInt16(text, 16).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Zaltazo.Erm.Auth;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Runs every entry of the parameter grid's context menu. It reads the ID and name of the
        /// first selected cell's row, then branches on the clicked item's Name. If nothing is
        /// selected or a cell does not parse, the ID stays 0, the name stays empty and the row
        /// index stays -1; the actions on one parameter in the device then show an error.
        /// </summary>
        private void On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected(object sender, EventArgs e)
        {
            DataGridViewSelectedCellCollection Selected_Cells = Parameters_Grid.SelectedCells;
            ToolStripMenuItem Menu_Item = (ToolStripMenuItem)sender;

            ushort Selected_Parameter_ID = 0;
            string Selected_Parameter_Name = "";
            int Selected_Row_Index = -1;
            bool Selected_Parameter_ID_Valid = false;

            // All reads sit in one try, so a bad cell leaves the defaults in place. Order matters
            // here. The valid flag is raised right after the ID parses, so a row with a good ID
            // but an unreadable name still allows the device actions, with an empty name in the
            // prompt. Base 16 means a cell holding 1A gives ID 26. A cell value that is not a
            // string fails the cast, and the catch swallows it.
            if (Selected_Cells != null && Selected_Cells.Count > 0)
            {
                try
                {
                    Selected_Row_Index = Selected_Cells[0].RowIndex;
                    Selected_Parameter_ID = Convert.ToUInt16(((string)Parameters_Grid.Rows[Selected_Row_Index].Cells[1].Value), 16);
                    Selected_Parameter_ID_Valid = true;
                    Selected_Parameter_Name = Convert.ToString(((string)Parameters_Grid.Rows[Selected_Row_Index].Cells[0].Value));

                    // Non-blank names are wrapped in quotes for the prompts, so Speed appears as
                    // "Speed" in the delete question.
                    if (Selected_Parameter_Name.Trim() != "")
                    {
                        Selected_Parameter_Name = "\"" + Selected_Parameter_Name;
                        Selected_Parameter_Name = Selected_Parameter_Name + "\"";
                    }
                }
                catch (Exception) { }
            }

            // Items are matched by Name, so each branch compares the clicked item's Name against
            // the Name of one menu field. A clicked item whose Name matches no branch does
            // nothing.
            if (Menu_Item.Name == Add_Param_To_List.Name)
            {
                // Reuses the button handler with null sender and arguments, so the menu entry and
                // the button share one path.
                Add_New_CAN_Engine_Parameter_Button_Click(null, null);
            }
            else if (Menu_Item.Name == Remove_Param_From_List.Name)
            {
                Remove_CAN_Engine_Parameter_Button_Click(null, null);
            }
            else if (Menu_Item.Name == Remove_Param_From_Device.Name)
            {
                // Deleting needs only a parsed ID. The command is built from Selected_Parameter_ID
                // alone, and the row index is not used.
                if (Selected_Parameter_ID_Valid == false)
                {
                    MessageBox.Show("You must choose valid Parameter to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Selected_Parameter_Name + " From Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // In each device branch the reset comes first. The new command is then
                    // appended to Commands_List, and the flag plus Set_Button_States(true) start
                    // the exchange.
                    Reset_Communication_Variabels();
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Can_Engine_Specific_Parameter_Command(IS_SEND_DATA_BINARY(), Selected_Parameter_ID, 0, IS_FD_DEVICE()));

                    Send_Delete_Parameter_Command = true;
                    Set_Button_States(true);
                }
            }
            else if (Menu_Item.Name == Remove_Param_From_List_And_Device.Name)
            {
                if (Selected_Parameter_ID_Valid == false)
                {
                    MessageBox.Show("You must choose valid Parameter to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (MessageBox.Show("Are You Sure That You Want To Delete Parameter " + Selected_Parameter_Name + " From Device And Parameters List?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Reset_Communication_Variabels();
                    // The user has already confirmed here, so the flag is raised just before the
                    // list removal. The periodic-command remove handler in this file consumes this
                    // flag: it clears it and removes the row without a second prompt.
                    Dont_Show_Message_Before_Delete = true;
                    // The row leaves the list before the delete command is queued.
                    // Selected_Parameter_ID was captured earlier, so the command still carries the
                    // removed row's ID.
                    Remove_CAN_Engine_Parameter_Button_Click(null, null);
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Can_Engine_Specific_Parameter_Command(IS_SEND_DATA_BINARY(), Selected_Parameter_ID, 0, IS_FD_DEVICE()));

                    Send_Delete_Parameter_Command = true;
                    Set_Button_States(true);
                }
            }
            else if (Menu_Item.Name == Send_Param_To_Device.Name)
            {
                // This branch checks the row index, not the ID flag, because the whole row is
                // rebuilt into a parameter object. A null result from Get_Parameter_From_Row means
                // the row does not form a valid parameter.
                CAN_Engine_Parameter_Base_Object Parameter_To_Send = Selected_Row_Index >= 0 ? Global_Functions.Get_Parameter_From_Row(Parameters_Grid.Rows[Selected_Row_Index], IS_FD_DEVICE()) : null;

                if (Parameter_To_Send != null)
                {
                    List<CAN_Engine_Parameter_Base_Object> Params_To_Send = new List<CAN_Engine_Parameter_Base_Object>();
                    Params_To_Send.Add(Parameter_To_Send);

                    Reset_Communication_Variabels();
                    // Commands_List is replaced here, not appended to, because the builder returns
                    // a whole command list for the one-item parameter list. A null or empty result
                    // gets the same error as an invalid row.
                    Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Parameters_Commands(Params_To_Send, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), false, 0, IS_ZALTAZO(), IS_FD_DEVICE());

                    if (Commands_List != null && Commands_List.Count > 0)
                    {
                        Send_Update_Parameters_Command = true;
                        Set_Button_States(true);
                    }
                    else
                    {
                        MessageBox.Show("Cant Send Invalid Parameter.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Parameter.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (Menu_Item.Name == Load_Param_From_Device.Name)
            {
                // This branch returns early on a bad selection, while the delete branches use
                // else-if. Both have the same effect, since nothing runs after the if chain.
                if (Selected_Parameter_ID_Valid == false)
                {
                    MessageBox.Show("You must choose valid Parameter to load", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Reset_Communication_Variabels();
                Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Specific_Parameter_Command(IS_SEND_DATA_BINARY(), Selected_Parameter_ID, 0, IS_FD_DEVICE()));
                Send_Load_Parameters_Command = true;
                Set_Button_States(true);
            }
            else if (Menu_Item.Name == Send_All_Params_To_Device.Name)
            {
                // The bulk send and bulk load entries reuse their button handlers with null
                // arguments, the same way as adding and removing.
                Send_CAN_Engine_Parameters_Button_Click(null, null);
            }
            else if (Menu_Item.Name == Load_All_Params_From_Device.Name)
            {
                Load_CAN_Engine_Parameter_Button_Click(null, null);
            }
            else if (Menu_Item.Name == Delete_All_Parameters_Local_Only.Name)
            {
                // The local-only delete touches just the application side. Grid rows, Params_List
                // and the rules list box are emptied together so they stay consistent, and no
                // command is queued.
                if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Parameters_Grid.Rows.Clear();
                    Params_List.Clear();
                    Rules_Params_List_Box.Items.Clear();

                    Total_Valid_Params_Label.Text = "0";
                    Set_Have_Change_In_Settings();

                    // After clearing, RowCount is normally 0, so the grid stays disabled until
                    // rows are added again.
                    Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                }
            }
            else if (Menu_Item.Name == Delete_All_Parameters_In_Device.Name)
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Reset_Communication_Variabels();
                    // Delete-all carries no parameter ID, so it works with nothing selected in the
                    // grid.
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Parameters_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

                    Send_Delete_Parameter_Command = true;
                    Set_Button_States(true);
                }
            }
            else if (Menu_Item.Name == Delete_All_Parameters_In_Device_And_Application.Name)
            {
                // Combines the local clear with the device-wide delete. The local state is cleared
                // first, then the single delete-all command is queued after the reset.
                if (MessageBox.Show("Are You Sure That You Want To Delete All Parameters In Application And Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Parameters_Grid.Rows.Clear();
                    Params_List.Clear();
                    Set_Have_Change_In_Settings();
                    Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                    Total_Valid_Params_Label.Text = "0";

                    Reset_Communication_Variabels();
                    Rules_Params_List_Box.Items.Clear();
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Parameters_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

                    Send_Delete_Parameter_Command = true;
                    Set_Button_States(true);
                }
            }
        }

        /// <summary>
        /// The fix-up always writes "Regular" into column 13, the type combo, of the failing row,
        /// whichever cell raised the error.
        /// </summary>
        private void On_CAN_Engine_Parameters_Grid_Error(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Parameter Type Have Invalid Value.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Parameters_Grid.Rows[e.RowIndex].Cells[13].Value = "Regular";
        }

        /// <summary>
        /// Merges parameter objects into the grid by ID: a known ID updates its existing row, and
        /// an unknown ID appends a new row. A null or empty list does nothing, and then
        /// Update_Params_List is not called either.
        /// </summary>
        private void Add_CAN_Engine_Parameters_To_Grid(List<CAN_Engine_Parameter_Base_Object> Params_To_Add_List)
        {
            if (Params_To_Add_List != null && Params_To_Add_List.Count > 0)
            {
                for (int Counter = 0; Counter < Params_To_Add_List.Count; Counter++)
                {
                    int New_Row_Index = Get_Parameter_Row_Index(Params_To_Add_List[Counter].Parameter_ID);

                    // Name and ID are written only for new rows, so an update keeps the row's
                    // existing name and the ID text it was found by. The ID is written as
                    // uppercase hex, for example 26 becomes 1A, which is the form
                    // Get_Parameter_Row_Index parses back.
                    if (New_Row_Index == -1)
                    {
                        New_Row_Index = Parameters_Grid.Rows.Add();
                        Parameters_Grid[0, New_Row_Index].Value = Params_To_Add_List[Counter].Parameter_Name;
                        Parameters_Grid[1, New_Row_Index].Value = Params_To_Add_List[Counter].Parameter_ID.ToString("X");
                    }

                    // The remaining columns are overwritten on both new and existing rows. Header
                    // ID, filter mask and filter value go in as hex; the ranges, bit count and
                    // interval go in as decimal.
                    Parameters_Grid[2, New_Row_Index].Value = Params_To_Add_List[Counter].Header_ID.ToString("X");
                    Parameters_Grid[3, New_Row_Index].Value = Params_To_Add_List[Counter].Parameter_Valid_Start_Range.ToString();
                    Parameters_Grid[4, New_Row_Index].Value = Params_To_Add_List[Counter].Parameter_Valid_End_Range.ToString();
                    Parameters_Grid[11, New_Row_Index].Value = Params_To_Add_List[Counter].Filter_Mask.ToString("X");
                    Parameters_Grid[12, New_Row_Index].Value = Params_To_Add_List[Counter].Filter_Value.ToString("X");
                    Parameters_Grid[6, New_Row_Index].Value = Params_To_Add_List[Counter].Bit_Count.ToString();
                    Parameters_Grid[19, New_Row_Index].Value = Params_To_Add_List[Counter].Send_Parameter_Time_Interval.ToString();

                    // Flag bits map to check columns 0x80 to 14, 0x40 to 15, 0x20 to 16, 0x10 to
                    // 17 and 0x08 to 18. For example, flags 0x28 tick columns 16 and 18 and
                    // clear the rest. The low three bits are not shown.
                    Parameters_Grid[14, New_Row_Index].Value = (Params_To_Add_List[Counter].Parameter_Flags & 0x80) != 0;
                    Parameters_Grid[15, New_Row_Index].Value = (Params_To_Add_List[Counter].Parameter_Flags & 0x40) != 0;
                    Parameters_Grid[16, New_Row_Index].Value = (Params_To_Add_List[Counter].Parameter_Flags & 0x20) != 0;
                    Parameters_Grid[17, New_Row_Index].Value = (Params_To_Add_List[Counter].Parameter_Flags & 0x10) != 0;
                    Parameters_Grid[18, New_Row_Index].Value = (Params_To_Add_List[Counter].Parameter_Flags & 0x08) != 0;
                    Parameters_Grid[20, New_Row_Index].Value = Params_To_Add_List[Counter].Melradex_Profiles_Is_Mandatory;

                    // Type is used as an index into the combo's items. A type at or past the item
                    // count falls back to the first item, so Type 7 with five items shows item 0.
                    DataGridViewComboBoxCell Param_Type_Combo = (DataGridViewComboBoxCell)Parameters_Grid[13, New_Row_Index];

                    if (Params_To_Add_List[Counter].Type < Param_Type_Combo.Items.Count)
                        Param_Type_Combo.Value = Param_Type_Combo.Items[(int)Params_To_Add_List[Counter].Type];
                    else
                        Param_Type_Combo.Value = Param_Type_Combo.Items[0];

                    // The device kind picks the concrete class for the cast, so every object in
                    // the list must match IS_FD_DEVICE() or the cast throws. Column 9 is not
                    // stored on the object; it is derived from Multiplying and Divide.
                    if (IS_FD_DEVICE() == true)
                    {
                        Parameters_Grid[5, New_Row_Index].Value = ((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Start_Bit.ToString();
                        Parameters_Grid[7, New_Row_Index].Value = ((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Multiplying.ToString();
                        Parameters_Grid[8, New_Row_Index].Value = ((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Divide.ToString();
                        Parameters_Grid[10, New_Row_Index].Value = ((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Offset.ToString();
                        Parameters_Grid[9, New_Row_Index].Value = Global_Functions.Get_Parameter_Scaling_Factor(((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Multiplying, ((CAN_Engine_FDCan_Parameter_Object)Params_To_Add_List[Counter]).Divide);
                    }
                    else
                    {
                        Parameters_Grid[5, New_Row_Index].Value = ((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Start_Bit.ToString();
                        Parameters_Grid[7, New_Row_Index].Value = ((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Multiplying.ToString();
                        Parameters_Grid[8, New_Row_Index].Value = ((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Divide.ToString();
                        Parameters_Grid[10, New_Row_Index].Value = ((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Offset.ToString();
                        Parameters_Grid[9, New_Row_Index].Value = Global_Functions.Get_Parameter_Scaling_Factor(((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Multiplying, ((CAN_Engine_IData_Parameter_Object)Params_To_Add_List[Counter]).Divide);
                    }
                }

                // Update_Params_List runs once, after the loop, so all rows are checked together
                // and Params_List reflects the merged grid.
                Parameters_Grid.Enabled = Parameters_Grid.RowCount > 0;
                Update_Params_List();
            }
        }

        /// <summary>
        /// Scans the rows in order and returns the first row whose column 1 hex text equals the ID.
        /// Rows with an empty or unparsable ID are skipped by the catch, and -1 means no match.
        /// </summary>
        private int Get_Parameter_Row_Index(UInt16 Param_ID)
        {
            foreach (DataGridViewRow Param_Row in Parameters_Grid.Rows)
            {
                try
                {
                    if (Convert.ToUInt16(((string)Param_Row.Cells[1].Value), 16) == Param_ID)
                    {
                        return Param_Row.Index;
                    }
                }
                catch { }
            }

            return -1;
        }

        /// <summary>
        /// Searches Params_List, so it finds only rows that passed the check in Update_Params_List,
        /// and the first matching name wins. A missing name returns 0, which cannot be told apart
        /// from a parameter whose ID is 0.
        /// </summary>
        private UInt16 Get_Parameter_ID_From_Parameter_Name(string Param_Name)
        {
            for (int Counter = 0; Counter < Params_List.Count; Counter++)
            {
                if (Params_List[Counter].Parameter_Name == Param_Name)
                {
                    return Params_List[Counter].Parameter_ID;
                }
            }

            return 0;
        }

        /// <summary>
        /// Rebuilds Params_List and the rules list box from scratch on every call, so both follow
        /// the grid alone. Both are cleared first, so rows that have been removed drop out.
        /// </summary>
        private void Update_Params_List()
        {
            Params_List.Clear();
            Rules_Params_List_Box.Items.Clear();

            foreach (DataGridViewRow Param_Row in Parameters_Grid.Rows)
            {
                CAN_Engine_Parameter_Base_Object Param = Global_Functions.Get_Parameter_From_Row(Param_Row, IS_FD_DEVICE());

                // Rows that Get_Parameter_From_Row rejects get one colour style and are left out
                // of both lists. Valid rows get the other style, a recomputed scaling factor in
                // column 9 and an entry in each list.
                if (Param == null)
                {
                    Parameters_Grid.Rows[Param_Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Parameters_Grid.Rows[Param_Row.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
                else
                {
                    Parameters_Grid.Rows[Param_Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
                    Parameters_Grid.Rows[Param_Row.Index].DefaultCellStyle.ForeColor = Color.Lime;

                    if (IS_FD_DEVICE() == true)
                        Parameters_Grid[9, Param_Row.Index].Value = Global_Functions.Get_Parameter_Scaling_Factor(((CAN_Engine_FDCan_Parameter_Object)Param).Multiplying, ((CAN_Engine_FDCan_Parameter_Object)Param).Divide);
                    else
                        Parameters_Grid[9, Param_Row.Index].Value = Global_Functions.Get_Parameter_Scaling_Factor(((CAN_Engine_IData_Parameter_Object)Param).Multiplying, ((CAN_Engine_IData_Parameter_Object)Param).Divide);

                    Params_List.Add(Param);
                    Rules_Params_List_Box.Items.Add(Param.Parameter_Name);
                }
            }

            // Settings are marked changed on every rebuild, even when nothing differs. The label
            // counts only valid rows: 10 rows with 2 invalid shows 8.
            Set_Have_Change_In_Settings();
            Total_Valid_Params_Label.Text = Params_List.Count.ToString();
            Parameters_Grid.Refresh();
        }

        /// <summary>
        /// Replaces the grid with 100 generated parameters with IDs 1 to 100. The grid is cleared
        /// first, so each one becomes a new row in the merge.
        /// </summary>
        private void Fill_Params_For_Debug(object sender, EventArgs e)
        {
            Parameters_Grid.Rows.Clear();

            List<CAN_Engine_Parameter_Base_Object> Params_To_Add = new List<CAN_Engine_Parameter_Base_Object>();
            byte Counter_2 = 0;

            for (int Counter = 1; Counter <= 100; Counter++)
            {
                CAN_Engine_Parameter_Base_Object Param = Global_Functions.Get_CAN_Engine_Parameter_Object(IS_FD_DEVICE());

                // Multiplying and Divide both take Counter. Type takes Counter_2, which stays 0
                // for every entry.
                if (IS_FD_DEVICE() == true)
                {
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_Name = "Test " + Counter.ToString();
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_ID = (ushort)Counter;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Header_ID = (uint)Counter;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_Valid_Start_Range = int.MinValue;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_Valid_End_Range = int.MaxValue;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Start_Bit = 0;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Bit_Count = 8;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Multiplying = (uint)Counter;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Divide = (uint)Counter;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Filter_Mask = 0;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Filter_Value = 0;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Type = Counter_2;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_Flags = 0x20;
                    ((CAN_Engine_FDCan_Parameter_Object)Param).Send_Parameter_Time_Interval = 60;

                    // Even counters get a positive offset, flag 0x08 on top of 0x20, and the
                    // mandatory flag, so columns 16 and 18 show ticked. Odd counters keep flags
                    // 0x20 and a negative offset; for example, Counter 3 gives offset -3.
                    if (Counter % 2 == 0)
                    {
                        ((CAN_Engine_FDCan_Parameter_Object)Param).Offset = Counter;
                        ((CAN_Engine_FDCan_Parameter_Object)Param).Parameter_Flags |= 0x08;
                        ((CAN_Engine_FDCan_Parameter_Object)Param).Melradex_Profiles_Is_Mandatory = true;
                    }
                    else
                    {
                        ((CAN_Engine_FDCan_Parameter_Object)Param).Offset = Counter * -1;
                    }
                }
                else
                {
                    ((CAN_Engine_IData_Parameter_Object)Param).Parameter_Name = "Test " + Counter.ToString();
                    ((CAN_Engine_IData_Parameter_Object)Param).Parameter_ID = (ushort)Counter;
                    ((CAN_Engine_IData_Parameter_Object)Param).Header_ID = (uint)Counter;
                    ((CAN_Engine_IData_Parameter_Object)Param).Parameter_Valid_Start_Range = int.MinValue;
                    ((CAN_Engine_IData_Parameter_Object)Param).Parameter_Valid_End_Range = int.MaxValue;
                    ((CAN_Engine_IData_Parameter_Object)Param).Start_Bit = 0;
                    ((CAN_Engine_IData_Parameter_Object)Param).Bit_Count = 8;
                    ((CAN_Engine_IData_Parameter_Object)Param).Multiplying = (ushort)Counter;
                    ((CAN_Engine_IData_Parameter_Object)Param).Divide = (ushort)Counter;
                    ((CAN_Engine_IData_Parameter_Object)Param).Filter_Mask = 0;
                    ((CAN_Engine_IData_Parameter_Object)Param).Filter_Value = 0;
                    ((CAN_Engine_IData_Parameter_Object)Param).Type = Counter_2;
                    ((CAN_Engine_IData_Parameter_Object)Param).Parameter_Flags = 0x20;
                    ((CAN_Engine_IData_Parameter_Object)Param).Send_Parameter_Time_Interval = 60;

                    // Same pattern for the other device kind, with the offset narrowed to short.
                    if (Counter % 2 == 0)
                    {
                        ((CAN_Engine_IData_Parameter_Object)Param).Offset = (short)Counter;
                        ((CAN_Engine_IData_Parameter_Object)Param).Parameter_Flags |= 0x08;
                        ((CAN_Engine_IData_Parameter_Object)Param).Melradex_Profiles_Is_Mandatory = true;
                    }
                    else
                    {
                        ((CAN_Engine_IData_Parameter_Object)Param).Offset = (short)(Counter * -1);
                    }
                }

                Params_To_Add.Add(Param);
            }

            // Goes through the normal merge path, so the generated rows are checked and copied
            // into Params_List like any others.
            Add_CAN_Engine_Parameters_To_Grid(Params_To_Add);
        }

        /// <summary>
        /// Every field of the single-command editor leads to Update_Command_To_Send. Each change
        /// recomputes the command from all the fields, not just the one that changed.
        /// </summary>
        private void Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Arb_ID_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Length_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_1_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_2_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_3_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_4_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_5_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_6_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_7_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Byte_8_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Total_Retries_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        private void Command_To_Send_Time_Interval_Numeric_ValueChanged(object sender, EventArgs e)
        {
            Update_Command_To_Send();
        }

        /// <summary>
        /// Changes to global settings and edits to the DTC grid only mark the settings as changed.
        /// Nothing is sent from here.
        /// </summary>
        private void On_Global_Settings_Value_Changed(object sender, EventArgs e)
        {
            Set_Have_Change_In_Settings();
        }

        private void DTC_To_Ignore_Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Set_Have_Change_In_Settings();
        }

        /// <summary>
        /// Calls Update_Periodic_Commands_To_Send_List after each finished cell edit. The send
        /// handler below builds its commands from Periodic_Commands_List.
        /// </summary>
        private void On_Commnds_To_Send_Grid_End_Edit(object sender, DataGridViewCellEventArgs e)
        {
            Update_Periodic_Commands_To_Send_List();
        }

        private void On_Send_CAN_Engine_Periodic_Commands_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();
            // The builder gets the whole Periodic_Commands_List and returns a full command list,
            // which replaces Commands_List. A null or empty result means nothing valid to send,
            // and only the error is shown.
            Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), true, 0, IS_FD_DEVICE());

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Update_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("No Valid Periodic Commands To Send On CAN To Send.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Load_CAN_Engine_Periodic_Commands_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();
            // Loading needs no local data: one request command is appended after the reset, and
            // the flag marks the exchange as a load.
            Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Load_Periodic_Commands_To_Send_On_CAN_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Start_Sending_Single_CAN_Command_Button_Click(object sender, EventArgs e)
        {
            // The command details are read from the editor fields. A null result means the fields
            // do not form a valid command, and only the error is shown.
            if (Get_Command_To_Send_Details_From_GUI() != null)
            {
                Reset_Communication_Variabels();
                Commands_List.Add(Message_Builder_Manager.Prepare_Start_To_Send_Message_Command(Get_Command_To_Send_Details_From_GUI(), IS_SEND_DATA_BINARY(), 0, IS_ZALTAZO(), false, IS_FD_DEVICE()));

                if (Commands_List != null && Commands_List.Count > 0)
                {
                    Send_Start_Send_Messages_On_Canbus = true;
                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Invalid Command Data, Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Invalid Command Data, Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Add_CAN_Engine_Periodic_Command_Button_Click(object sender, EventArgs e)
        {
            // The cap of 10 is checked against Periodic_Commands_List, not the grid's row count. A
            // new default command object is wrapped in a one-item list so
            // Add_Periodic_Commands_To_Grid can be reused.
            if (Periodic_Commands_List.Count < 10)
            {
                List<CAN_Engine_Periodic_Commands_Object> Command_To_Add = new List<CAN_Engine_Periodic_Commands_Object>();
                Command_To_Add.Add(new CAN_Engine_Periodic_Commands_Object());
                Add_Periodic_Commands_To_Grid(Command_To_Add);
                Set_Have_Change_In_Settings();
            }
            else
            {
                MessageBox.Show("Software Support In Maximum " + (10).ToString() + " Periodic Commands To Send !!!", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Remove_CAN_Engine_Periodic_Command_Button_Click(object sender, EventArgs e)
        {
            // Needs a current cell inside the grid; without one, the error is shown and nothing is
            // removed.
            if (Commands_To_Send_Grid.CurrentCell != null && Commands_To_Send_Grid.CurrentCell.RowIndex < Commands_To_Send_Grid.RowCount)
            {
                // Column 0 holds the command ID as decimal text, so 5 gives 5, and a null cell
                // gives 0.
                UInt16 Command_ID = Convert.ToByte(((string)Commands_To_Send_Grid.Rows[Commands_To_Send_Grid.CurrentCell.RowIndex].Cells[0].Value));

                // A row with ID 0 is removed at once, with no prompt and no refresh of the enabled
                // state or the list.
                if (Command_ID == 0)
                {
                    Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                }
                else
                {
                    // While the flag is raised, the prompt is skipped once and the flag is
                    // cleared, so the next removal asks again.
                    if (Dont_Show_Message_Before_Delete == true)
                    {
                        Dont_Show_Message_Before_Delete = false;
                        Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                        Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                        Update_Periodic_Commands_To_Send_List();
                    }
                    else
                    {
                        if (MessageBox.Show("Are You Sure That You Want To Delete Periodic Command To Send " + Command_ID.ToString() + " From Commands To Send List (Local Only) ?", "Special Edata Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Commands_To_Send_Grid.Rows.RemoveAt(Commands_To_Send_Grid.CurrentCell.RowIndex);
                            Commands_To_Send_Grid.Enabled = Commands_To_Send_Grid.RowCount > 0;
                            Update_Periodic_Commands_To_Send_List();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Parameter to delete", "Special Edata Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
