/*
 * Runs the rules grid's right-click menu and keeps the grid, Rules_List and the queued device
 * commands in step, then adapts the form to the chosen device type. Opening the menu names the
 * selected rule and enables device actions only while connected with Commands_List empty. Picking
 * an item either edits the grid locally or queues commands, raises a Send_..._Command flag and
 * calls Set_Button_States(true). Add_CAN_Engine_Rules_To_Grid writes rows and Update_Rules_List
 * rebuilds Rules_List from the grid. Set_GUI_According_To_User_Selection picks one of four layouts
 * from two device flags.
 */
using Zaltazo.Erm.Auth;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Relabels and enables menu items each time the menu opens, using the row of the first
        /// selected cell. Any exception is swallowed, so the menu keeps whatever text and enabled
        /// states it had from the last opening.
        /// </summary>
        private void On_CAN_Engine_Rules_Grid_Right_Click_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridViewSelectedCellCollection SelectedCellsCol = Rules_Grid.SelectedCells;
            string RuleName = "";
            int RuleIndex = -1;
            try
            {
                if (SelectedCellsCol != null && SelectedCellsCol.Count > 0)
                {
                    RuleIndex = SelectedCellsCol[0].RowIndex;
                    // Convert.ToString on a null string returns null, so the ?? turns an empty
                    // cell into ""; a non-string cell value makes the cast throw into the empty
                    // catch.
                    RuleName = Convert.ToString((string)Rules_Grid.Rows[RuleIndex].Cells[(int)RulesColumns.Rule_Name].Value) ?? "";
                    // Quotes are added only around a non-blank name, so an unnamed rule yields
                    // labels like "Remove Rule  From List" with a double space.
                    if (RuleName.Trim() != "")
                    {
                        RuleName = "\"" + RuleName;
                        RuleName += "\"";
                    }
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Text = "Remove Rule " + RuleName + " From List";
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Text = "Remove Rule " + RuleName + " From Device";
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Text = "Remove Rule " + RuleName + " From List And Device";
                    Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Text = "Send Rule " + RuleName + " To Device";
                    Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Text = "Load Rule " + RuleName + " From Device";
                    // The bulk items don't depend on the selected rule, so their text is fixed.
                    Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Text = "Send All Rules To Device";
                    Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Text = "Load All Rules From Device";
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Text = "Delete All Rules (Local Only)";
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Text = "Delete All Rules In Device";
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Text = "Delete All Rules In Device And Application";

                    // Device actions need a connected device and an empty Commands_List; while any
                    // command is still queued, only local actions can be chosen.
                    if (Device_Connection_Status == APP_CONST.DEVICE_IS_CONNECTED && Commands_List.Count == 0)
                    {
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = true;
                    }
                    else
                    {
                        // Only the two purely local items stay usable without a ready device.
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
                        Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
                    }
                    
                }
                else
                {
                    // With no cell selected, only the local delete-all item is enabled; labels
                    // keep their previous text because they are not rewritten here.
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Remove_Rule_From_List_And_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Send_Rule_To_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Load_Rule_From_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Send_All_Rules_To_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Load_All_Rules_From_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_Local_Only"].Enabled = true;
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device"].Enabled = false;
                    Rules_Grid_Right_Click_Menu.Items["Delete_All_Rules_In_Device_And_Application"].Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so the sender must be a ToolStripMenuItem or the
        /// cast throws. RuleIDParsed records whether the ID cell held a whole number from 0 to
        /// 65535, letting ID-based actions refuse instead of sending the default 0.
        /// </summary>
        private void On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected(object sender, EventArgs e)
        {
            DataGridViewSelectedCellCollection SelectedCellsCol = Rules_Grid.SelectedCells;
            ToolStripMenuItem MenuitemClicked = (ToolStripMenuItem)sender;
            ushort RuleID = 0;
            string RuleName = "";
            int RuleIndex = -1;
            bool RuleIDParsed = false;
            if (SelectedCellsCol != null && SelectedCellsCol.Count > 0)
            {
                try
                {
                    RuleIndex = SelectedCellsCol[0].RowIndex;
                    // ushort.Parse throws on null, non-numeric or out-of-range text such as
                    // "70000", leaving RuleIDParsed false and skipping the name read below.
                    RuleID = ushort.Parse((string)Rules_Grid.Rows[RuleIndex].Cells[(int)RulesColumns.Rule_ID].Value);
                    RuleIDParsed = true;
                    // There is no ?? fallback here: a null name makes Trim throw into the catch
                    // after RuleIDParsed is already true, leaving RuleName null, which the prompt
                    // concatenations below render as empty.
                    RuleName = Convert.ToString((string)Rules_Grid.Rows[RuleIndex].Cells[(int)RulesColumns.Rule_Name].Value);
                    if (RuleName.Trim() != "")
                    {
                        RuleName = "\"" + RuleName;
                        RuleName += "\"";
                    }
                }
                catch (Exception)
                {
                }
            }
            if (MenuitemClicked.Name == "Remove_Rule_From_List")
            {
                Remove_CAN_Engine_Rules_Button_Click(null, null);
            }
            else if (MenuitemClicked.Name == "Remove_Rule_From_Device")
            {
                if (!RuleIDParsed)
                {
                    MessageBox.Show("Cant Use Invalid Rule ID.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + RuleName + " From Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each single-command device action follows the same order: reset
                    // communication state, put the command in Commands_List, raise the matching
                    // flag, then call Set_Button_States(true).
                    Reset_Communication_Variabels();
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Specific_Can_Engine_Rule_Command(
                        IS_SEND_DATA_BINARY(), RuleID, 0, IS_FD_DEVICE()));
                    Send_Delete_Rule_Command = true;
                    Set_Button_States(true);
                    return;
                }
            }
            else if (MenuitemClicked.Name == "Remove_Rule_From_List_And_Device")
            {
                if (!RuleIDParsed)
                {
                    MessageBox.Show("Cant Use Invalid Rule ID.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show("Are You Sure That You Want To Delete Rule " + RuleName + " From Device And Rules List?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Reset_Communication_Variabels();
                    // Set just before calling the Remove handler, after the user has already
                    // confirmed both deletions in this prompt.
                    Dont_Show_Message_Before_Delete = true;
                    // The grid row is removed before the device command is built; RuleID was
                    // captured earlier, so the removal does not change the ID sent.
                    Remove_CAN_Engine_Rules_Button_Click(null, null);
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_Specific_Can_Engine_Rule_Command(IS_SEND_DATA_BINARY(), RuleID, 0, IS_FD_DEVICE()));
                    Send_Delete_Rule_Command = true;
                    Set_Button_States(true);
                }
            }
            else if (MenuitemClicked.Name == "Send_Rule_To_Device")
            {
                // The rule is rebuilt from the row's current cell values; a null result means the
                // row does not form a valid rule.
                CAN_Engine_Rule_Object Rule = Global_Functions.Get_Rule_From_Row(Rules_Grid.Rows[RuleIndex]);
                if (Rule != null)
                {
                    List<CAN_Engine_Rule_Object> Send_Rule_List = new List<CAN_Engine_Rule_Object>();
                    Send_Rule_List.Add(Rule);
                    Reset_Communication_Variabels();
                    // Commands_List is replaced by the builder's output for a one-rule list and
                    // the message size limit; a null or empty result is reported as an invalid
                    // rule and no flag is raised.
                    Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Rules_Commands(Send_Rule_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), false, 0, IS_FD_DEVICE());
                    if (Commands_List != null && Commands_List.Count > 0)
                    {
                        Send_Update_Rules_Command = true;
                        Set_Button_States(true);
                    }
                    else
                    {
                        MessageBox.Show("Cant Send Invalid Rule.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Cant Send Invalid Rule.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (MenuitemClicked.Name == "Load_Rule_From_Device")
            {
                if (!RuleIDParsed)
                {
                    MessageBox.Show("Cant Use Invalid Rule ID.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Loading a single rule deletes nothing, so it asks for no confirmation and needs
                // only a parsed ID.
                Reset_Communication_Variabels();
                Commands_List.Add(Message_Builder_Manager.Prepare_Load_Specific_Can_Engine_Rule_Command(
                    IS_SEND_DATA_BINARY(), RuleID, 0, IS_FD_DEVICE()));
                Send_Load_Rules_Command = true;
                Set_Button_States(true);
            }
            else if (MenuitemClicked.Name == "Send_All_Rules_To_Device")
            {
                // Bulk send and load reuse the button handlers with null sender and arguments.
                Send_CAN_Engine_Rules_Button_Click(null, null);
            }
            else if (MenuitemClicked.Name == "Load_All_Rules_From_Device")
            {
                Load_CAN_Engine_Rules_Button_Click(null, null);
            }
            else if (MenuitemClicked.Name == "Delete_All_Rules_Local_Only")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Grid and Rules_List are cleared directly instead of through
                    // Update_Rules_List, so the valid-rule count label is reset to "0" by hand.
                    Rules_Grid.Rows.Clear();
                    Rules_List.Clear();
                    Set_Have_Change_In_Settings();
                    // Evaluated after the clear, so the grid is disabled unless a row remains,
                    // such as the new-row placeholder.
                    Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
                    Rule_Resut_TextBox.Text = "";
                    Edit_Rule_TextBox.Text = "";
                    Total_Valid_Rules_Label.Text = "0";
                }
            }
            else if (MenuitemClicked.Name == "Delete_All_Rules_In_Device")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Reset_Communication_Variabels();
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Rules_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                    Send_Delete_Rule_Command = true;
                    Set_Button_States(true);
                }
            }
            else if (MenuitemClicked.Name == "Delete_All_Rules_In_Device_And_Application")
            {
                if (MessageBox.Show("Are You Sure That You Want To Delete All Rules In Application And Device ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The local rules are cleared here before the delete-all command is queued,
                    // whatever the device later replies.
                    Rules_Grid.Rows.Clear();
                    Rules_List.Clear();
                    Set_Have_Change_In_Settings();
                    Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
                    Rule_Resut_TextBox.Text = "";
                    Edit_Rule_TextBox.Text = "";
                    Total_Valid_Rules_Label.Text = "0";
                    Reset_Communication_Variabels();
                    Commands_List.Add(Message_Builder_Manager.Prepare_Delete_All_Can_Engine_Rules_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));
                    Send_Delete_Rule_Command = true;
                    Set_Button_States(true);
                }
            }
        }

        /// <summary>
        /// Shows the clicked row's equation and encoded text in the two text boxes; the RowIndex
        /// check keeps the row lookup within range, and otherwise both boxes are emptied.
        /// </summary>
        private void On_CAN_Engine_Rules_Grid_Click(object sender, DataGridViewCellEventArgs e)
        {
            if (Rules_Grid.CurrentCell != null && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {
                Edit_Rule_TextBox.Text = (string)Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[(int)RulesColumns.Equation].Value;
                Rule_Resut_TextBox.Text = (string)Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[(int)RulesColumns.Rule_Binary_Data_As_Text].Value;
            }
            else
            {
                Edit_Rule_TextBox.Text = "";
                Rule_Resut_TextBox.Text = "";
            }
        }

        /// <summary>
        /// Merges rules into the grid keyed by Rule_ID: an existing ID updates that row in place
        /// and keeps its name, while a new ID appends a row with ID and name. The current cell
        /// follows each rule, so the last one ends selected. A null or empty list changes nothing,
        /// not even Rules_List.
        /// </summary>
        private void Add_CAN_Engine_Rules_To_Grid(List<CAN_Engine_Rule_Object> Rules_To_Add_List)
        {
            if (Rules_To_Add_List != null)
            {
                if (Rules_To_Add_List.Count > 0)
                {
                    for (int Index = 0; Index < Rules_To_Add_List.Count; Index++)
                    {
                        // Lookup scans every row, so adding n rules to m rows costs about n×m
                        // comparisons.
                        int Row_Index = Get_Rule_Row_Index(Rules_To_Add_List[Index].Rule_ID);
                        if (Row_Index == -1)
                        {
                            Row_Index = Rules_Grid.Rows.Add();
                            Rules_Grid[(int)RulesColumns.Rule_ID, Row_Index].Value = Rules_To_Add_List[Index].Rule_ID.ToString();
                            Rules_Grid[(int)RulesColumns.Rule_Name, Row_Index].Value = Rules_To_Add_List[Index].Rule_Name;
                        }

                        // Debounce_Time packs two fields: bits 0–14 hold the time and bit 15 the
                        // enable flag. For example 0x8064 gives time 100 enabled, and 0x0064 gives
                        // time 100 disabled.
                        ushort DebounceTime = (ushort)(Rules_To_Add_List[Index].Debounce_Time & 0x7FFF);

                        bool DebounceEnabled = (Rules_To_Add_List[Index].Debounce_Time & 0x8000) > 0;

                        // Event IDs are shown as uppercase hex without a prefix (255 becomes
                        // "FF"), while the rule ID and debounce time stay decimal.
                        Rules_Grid[(int)RulesColumns.Event_ID_When_Rule_Become_True, Row_Index].Value = Rules_To_Add_List[Index].Event_ID_When_Rule_Become_True.ToString("X");
                        Rules_Grid[(int)RulesColumns.Event_ID_When_Rule_Become_False, Row_Index].Value = Rules_To_Add_List[Index].Event_ID_When_Rule_Become_False.ToString("X");
                        Rules_Grid[(int)RulesColumns.Debounce_Time, Row_Index].Value = DebounceTime.ToString();
                        Rules_Grid[(int)RulesColumns.Debounce_Enable, Row_Index].Value = DebounceEnabled;
                        Rules_Grid[(int)RulesColumns.Equation, Row_Index].Value = Rules_To_Add_List[Index].Rule_Equation;
                        Rules_Grid[(int)RulesColumns.Rule_Binary_Data_As_Text, Row_Index].Value = Rules_To_Add_List[Index].Rule_Binary_Data_As_Text;
                        Rules_Grid.CurrentCell = Rules_Grid.Rows[Row_Index].Cells[(int)RulesColumns.Rule_ID];
                    }
                    Rules_Grid.Enabled = Rules_Grid.RowCount > 0;
                    // Rebuilds Rules_List from the whole grid, recolouring every row and counting
                    // the valid ones.
                    Update_Rules_List();
                }
            }
        }

        /// <summary>
        /// Searches Rules_List, which holds only rows that formed valid rules, so an invalid row's
        /// ID gets the fallback text; with repeated IDs the first match wins.
        /// </summary>
        private string Get_Rule_Name_From_Rule_ID(UInt16 Rule_ID)
        {
            for (int Index = 0; Index < Rules_List.Count; Index++)
            {
                if (Rules_List[Index].Rule_ID == Rule_ID)
                {
                    return Rules_List[Index].Rule_Name;
                }
            }
            return "Unknown Rule Name";
        }

        /// <summary>
        /// Returns the index of the first row whose ID cell converts to Rule_ID, or -1. Non-numeric
        /// or out-of-range text throws inside the try and the row is skipped; a null cell converts
        /// to 0, so such a row, like the new-row placeholder, matches a lookup for ID 0.
        /// </summary>
        private int Get_Rule_Row_Index(UInt16 Rule_ID)
        {
            UInt16 Rule_ID_From_Grid;
            DataGridViewRowCollection RowsCollection = Rules_Grid.Rows;
            foreach (DataGridViewRow Row in RowsCollection)
            {
                try
                {
                    Rule_ID_From_Grid = Convert.ToUInt16((string)Row.Cells[(int)RulesColumns.Rule_ID].Value);
                    if (Rule_ID_From_Grid == Rule_ID)
                    {
                        return Row.Index;
                    }
                }
                catch
                {
                }
            }
            return -1;
        }

        /// <summary>
        /// Rebuilds Rules_List from scratch: valid rows are painted dark grey with lime text and
        /// added, invalid rows pink with black text and left out. The label thus counts valid rows
        /// only, so 10 rows with 2 invalid show 8.
        /// </summary>
        private void Update_Rules_List()
        {
            Rules_List.Clear();
            DataGridViewRowCollection RowsCollection = Rules_Grid.Rows;
            foreach (DataGridViewRow Row in RowsCollection)
            {
                CAN_Engine_Rule_Object Rule = Global_Functions.Get_Rule_From_Row(Row);
                if (Rule != null)
                {
                    Rules_Grid.Rows[Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
                    Rules_Grid.Rows[Row.Index].DefaultCellStyle.ForeColor = Color.Lime;
                    Rules_List.Add(Rule);
                }
                else
                {
                    Rules_Grid.Rows[Row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    Rules_Grid.Rows[Row.Index].DefaultCellStyle.ForeColor = Color.Black;
                }
            }

            // Runs on every rebuild, so even an unchanged grid marks the settings as changed.
            Set_Have_Change_In_Settings();
            Total_Valid_Rules_Label.Text = Rules_List.Count.ToString();
            Rules_Grid.Refresh();
        }

        /// <summary>
        /// Builds 100 sample rules with IDs 1–100; rule n gets event IDs n+100 and n+200 and
        /// debounce n×100. For rule 1 that shows "65", "C9" and 100. All debounce values stay below
        /// 0x8000, so every one shows as disabled, and rerunning updates the same 100 rows rather
        /// than adding more.
        /// </summary>
        private void Fill_Rules_For_Debug(object sender, EventArgs e)
        {
            List<CAN_Engine_Rule_Object> Rules_To_Add_List = new List<CAN_Engine_Rule_Object>();
            for (int Index = 1; Index <= 100; Index++)
            {
                CAN_Engine_Rule_Object RuleObject = new CAN_Engine_Rule_Object();
                RuleObject.Rule_ID = (ushort)Index;
                RuleObject.Rule_Name = "Test Rule No :" + Index.ToString();
                RuleObject.Event_ID_When_Rule_Become_True = (ushort)(Index + 100);
                RuleObject.Event_ID_When_Rule_Become_False = (ushort)(Index + 200);
                RuleObject.Debounce_Time = (ushort)(Index * 100);
                RuleObject.Rule_Equation = "(((((0 + 1 + 2) - (3 / 4)) * ((5 > 6) < (7 >= 8))) <= ((9 = 10) != (11 -- 12))) or (13 and $TimeOf(14 + $Count(15))))";
                RuleObject.Rule_Binary_Data_As_Text = "0C020A020302020201030F000F010F0204020F030F04090207020F050F0608020F070F08060205020F090F0A0B020F0B0F0C0D020F0D1601020F0E170F0F";
                Rules_To_Add_List.Add(RuleObject);
            }
            Add_CAN_Engine_Rules_To_Grid(Rules_To_Add_List);
        }

        /// <summary>
        /// Update_Command_To_Send runs last, after the chosen layout has refilled the CAN type
        /// combo box and reset it to index 0.
        /// </summary>
        private void Set_GUI_According_To_User_Selection()
        {
            if (IS_ZALTAZO())
            {
                if (IS_FD_DEVICE())
                {
                    Set_GUI_On_Zaltazo_FD_App();
                }
                else
                {
                    Set_GUI_On_Zaltazo_IData_App();
                }
            }
            else
            {
                if (IS_FD_DEVICE())
                {
                    Set_GUI_On_Generic_FD_App();
                }
                else
                {
                    Set_GUI_On_Generic_IData_App();
                }
            }
            Update_Command_To_Send();

        }

        /// <summary>
        /// The profiles-support check returns the same flag that routes here, so when called from
        /// Set_GUI_According_To_User_Selection the category column and profiles tab are shown.
        /// </summary>
        private void Set_GUI_On_Zaltazo_FD_App()
        {
            Parameters_Grid.Columns[(int)ParamColumns.FD_Status_Rule].Visible = true;
            Parameters_Grid.Columns[(int)ParamColumns.FD_Can_Type].Visible = true;

            if (Is_App_Support_In_Zaltazo_Profiles())
            {
                Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = true;
                // Contains keeps the tab from being added twice when the layout is applied again.
                if (!tabControl1.TabPages.Contains(Page_Profiles))
                {
                    tabControl1.TabPages.Add(Page_Profiles);
                }
            }
            else
            {
                Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = false;
                if (tabControl1.TabPages.Contains(Page_Profiles))
                {
                    tabControl1.TabPages.Remove(Page_Profiles);
                }
            }
            Try_To_Update_Relevant_CombBoxes(true);
            Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Visible = true;
            Set_New_Device_ID_GroupBox.Visible = true;
            Start_Special_Keep_Alive_GroupBox.Visible = true;
        }

        /// <summary>
        /// Same FD columns and group boxes as the other FD layout, but the category column and
        /// profiles tab are always removed.
        /// </summary>
        private void Set_GUI_On_Generic_FD_App()
        {
            Parameters_Grid.Columns[(int)ParamColumns.FD_Status_Rule].Visible = true;
            Parameters_Grid.Columns[(int)ParamColumns.FD_Can_Type].Visible = true;
            Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = false;
            if (tabControl1.TabPages.Contains(Page_Profiles))
            {
                tabControl1.TabPages.Remove(Page_Profiles);
            }
            Try_To_Update_Relevant_CombBoxes(true);
            Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Visible = true;
            Set_New_Device_ID_GroupBox.Visible = true;
            Start_Special_Keep_Alive_GroupBox.Visible = true;
        }
        /// <summary>
        /// Hides both FD columns and the three extra group boxes and loads the shorter lists;
        /// profile handling matches the FD variant.
        /// </summary>
        private void Set_GUI_On_Zaltazo_IData_App()
        {
            Parameters_Grid.Columns[(int)ParamColumns.FD_Status_Rule].Visible = false;
            Parameters_Grid.Columns[(int)ParamColumns.FD_Can_Type].Visible = false;

            if (Is_App_Support_In_Zaltazo_Profiles())
            {
                Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = true;
                if (!tabControl1.TabPages.Contains(Page_Profiles))
                {
                    tabControl1.TabPages.Add(Page_Profiles);
                }
            }
            else
            {
                Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = false;
                if (tabControl1.TabPages.Contains(Page_Profiles))
                {
                    tabControl1.TabPages.Remove(Page_Profiles);
                }
            }
            Try_To_Update_Relevant_CombBoxes(false);
            Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Visible = false;
            Set_New_Device_ID_GroupBox.Visible = false;
            Start_Special_Keep_Alive_GroupBox.Visible = false;
        }
        /// <summary>
        /// Unlike the other non-FD layout, this one leaves both FD columns visible while loading
        /// the shorter lists and hiding the extra group boxes.
        /// </summary>
        private void Set_GUI_On_Generic_IData_App()
        {
            Parameters_Grid.Columns[(int)ParamColumns.FD_Status_Rule].Visible = true;
            Parameters_Grid.Columns[(int)ParamColumns.FD_Can_Type].Visible = true;
            Parameters_Grid.Columns[(int)ParamColumns.Zaltazo_Category].Visible = false;
            if (tabControl1.TabPages.Contains(Page_Profiles))
            {
                tabControl1.TabPages.Remove(Page_Profiles);
            }
            Try_To_Update_Relevant_CombBoxes(false);
            Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Visible = false;
            Set_New_Device_ID_GroupBox.Visible = false;
            Start_Special_Keep_Alive_GroupBox.Visible = false;
        }

        /// <summary>
        /// Refills three item lists: the FD set has 21 parameter types and 4 CAN types, and the
        /// other set has the first 14 parameter types and the 2 standard and extended types. The
        /// first 14 entries match in both sets and in order, so positions 0–13 mean the same in
        /// either mode.
        /// </summary>
        private void Try_To_Update_Relevant_CombBoxes(bool Is_FD_Device)
        {
            Column_Parameter_Type.Items.Clear();
            Command_To_Send_Can_Type_ComboBox.Items.Clear();
            CAN_Type_Options_ComboBox_Column.Items.Clear();
            if (Is_FD_Device)
            {
                Column_Parameter_Type.Items.AddRange(new Object[] { "Regular", "Count", "Difference", "Absolute Difference", "Time", "Odometer",
                    "Sum", "Vss", "Differences Sum", "Speed(Odometer)", "Fuel(Sum)", "Fuel(Difference Sum)", "Event On Appearance",
                    "Event On No Appearance", "Ignition Output", "Ignition On Output", "Ignition Off Output" , "Appearance Status", "CC Is Charging Active",
                    "CC Value 1", "CC Value 2"});
                Command_To_Send_Can_Type_ComboBox.Items.AddRange(new Object[] { "Standard(11 Bits)", "Extended(29 Bits)", "FD Standard(11 Bits)", "FD Extended(29 Bits)" });
                CAN_Type_Options_ComboBox_Column.Items.AddRange(new Object[] { "Standard(11 Bits)", "Extended(29 Bits)", "FD Standard(11 Bits)", "FD Extended(29 Bits)" });
            }
            else
            {
                Column_Parameter_Type.Items.AddRange(new Object[] { "Regular", "Count", "Difference", "Absolute Difference", "Time", "Odometer",
                    "Sum", "Vss", "Differences Sum", "Speed(Odometer)", "Fuel(Sum)", "Fuel(Difference Sum)", "Event On Appearance",
                    "Event On No Appearance"});

                Command_To_Send_Can_Type_ComboBox.Items.AddRange(new Object[] { "Standard(11 Bits)", "Extended(29 Bits)"});
                CAN_Type_Options_ComboBox_Column.Items.AddRange(new Object[] { "Standard(11 Bits)", "Extended(29 Bits)" });
            }

            // After the refill the CAN type box selects "Standard(11 Bits)" instead of showing no
            // selection.
            Command_To_Send_Can_Type_ComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Converts each parameter to the current device format and drops any that return null or
        /// throw. The list is rewritten with the survivors, but the grid is rebuilt only if
        /// something was dropped: 10 parameters with 2 failures leave 8 entries and 8 rows, while
        /// with no failures the grid keeps its rows.
        /// </summary>
        private void Try_To_Convert_All_CAN_Engine_Parameters_To_Match_Format()
        {
            if (Params_List != null)
            {
                if (Params_List.Count > 0)
                {
                    List<CAN_Engine_Parameter_Base_Object> Temp_Params_List = new List<CAN_Engine_Parameter_Base_Object>();
                    int Cant_Convert_Parameter_Count = 0;
                    for (int Index = 0; Index < Params_List.Count; Index++)
                    {
                        try
                        {
                            CAN_Engine_Parameter_Base_Object Param = Global_Functions.Try_To_Convert_Parameter(Params_List[Index], IS_FD_DEVICE());
                            if (Param != null)
                            {
                                Temp_Params_List.Add(Param);
                            }
                            else
                            {
                                Cant_Convert_Parameter_Count++;
                            }
                        }
                        catch (Exception)
                        {
                            Cant_Convert_Parameter_Count++;
                        }
                    }

                    // Clear and AddRange keep the same list instance, so any other holder of
                    // Params_List sees the converted contents.
                    Params_List.Clear();
                    Params_List.AddRange(Temp_Params_List);

                    if (Cant_Convert_Parameter_Count > 0)
                    {
                        Parameters_Grid.Rows.Clear();
                        Add_CAN_Engine_Parameters_To_Grid(Params_List);
                    }
                }
            }
        }
        /// <summary>
        /// Runs the same conversion loop without changing anything, counting failures over the
        /// whole list before deciding. It returns false on any failure and true for a null or empty
        /// list, so true means the converting method would drop nothing for the same list and flag.
        /// </summary>
        private bool Check_If_Can_Convert_Parameters_To_Match_Format()
        {

            if (Params_List != null)
            {
                if (Params_List.Count > 0)
                {
                    int Cant_Convert_Parameter_Count = 0;
                    for (int Index = 0; Index < Params_List.Count; Index++)
                    {
                        try
                        {
                            CAN_Engine_Parameter_Base_Object Param = Global_Functions.Try_To_Convert_Parameter(Params_List[Index], IS_FD_DEVICE());
                            if (Param == null)
                            {
                                Cant_Convert_Parameter_Count++;
                            }
                        }
                        catch (Exception)
                        {
                            Cant_Convert_Parameter_Count++;
                        }
                    }
                    if (Cant_Convert_Parameter_Count > 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
