/*
 * Handles the monitor's serial connection state, queues single device commands, and loads and
 * saves the settings and command files behind the form. Each device-action button first clears the
 * shared queue, then adds one prepared command string to Commands_List, then raises the Send_...
 * flag that names the pending operation; disconnect and startup use the same reset and then set
 * the buttons. The pieces share several pieces of form state: the port, the queue and flags, the
 * unsaved-changes flag (IS_HAVE_CHANGE_IN_SETTINGS), and the current file names. On_Load must run
 * first, because it creates the parameter, rule, histogram and command lists that the file
 * handlers later clear and fill.
 */
namespace IDATA_Plus_Monitor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Main_Form_Dlg : Form
    {
        // ============================================================
        // COMMUNICATION / COMMAND SENDING LOGIC
        // ============================================================

        /// <summary>
        /// Uses the received command object to update or insert
        /// a row inside the Commands_To_Send grid.
        /// </summary>
        /// <param name="Cmd_To_Send">The command object received from device or GUI.</param>
        private void Update_Recieved_Command_To_Send_From_Comm(CAN_Engine_Periodic_Commands_Object Cmd_To_Send)
        {
            // A null command or an ID of 0 is ignored completely, so it adds no row and doesn't
            // mark the settings as changed.
            if (Cmd_To_Send != null && Cmd_To_Send.ID != 0)
            {
                // Stays -1 when no row matches, including when the grid is empty, and that selects
                // the add-new-row branch below.
                int Grid_Update_Place = -1;

                // Search for existing command with same ID
                foreach (DataGridViewRow dgr in Commands_To_Send_Grid.Rows)
                {
                    // A row whose first cell is not a string, or whose text isn't a decimal number
                    // from 0 to 255 (for example "300" or "abc"), throws here and is skipped. A
                    // null first cell converts to 0, which can't match because ID 0 was rejected
                    // above.
                    try
                    {
                        if (Convert.ToByte((string)dgr.Cells[0].Value) == Cmd_To_Send.ID)
                        {
                            Grid_Update_Place = dgr.Index;
                            // Only the first row with a matching ID is updated; any later
                            // duplicate rows are left as they are.
                            break;
                        }
                    }
                    catch (Exception) { }
                }

                // The settings are marked as changed on both paths, whether a row is updated or
                // added.
                Set_Have_Change_In_Settings();

                if (Grid_Update_Place != -1)
                {
                    // Update existing row
                    Commands_To_Send_Grid[3, Grid_Update_Place].Value = Cmd_To_Send.Header_ID.ToString("X");
                    // Columns 0 and 1 are left alone, so the row keeps its ID. The header ID and
                    // data bytes are written as hex with no padding (a byte of 10 becomes "A"),
                    // while length, interval and dependence ID are written in decimal.
                    Commands_To_Send_Grid[4, Grid_Update_Place].Value = Cmd_To_Send.Length.ToString();
                    Commands_To_Send_Grid[5, Grid_Update_Place].Value = Cmd_To_Send.Time_Interval.ToString();
                    Commands_To_Send_Grid[6, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_1.ToString("X");
                    Commands_To_Send_Grid[7, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_2.ToString("X");
                    Commands_To_Send_Grid[8, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_3.ToString("X");
                    Commands_To_Send_Grid[9, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_4.ToString("X");
                    Commands_To_Send_Grid[10, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_5.ToString("X");
                    Commands_To_Send_Grid[11, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_6.ToString("X");
                    Commands_To_Send_Grid[12, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_7.ToString("X");
                    Commands_To_Send_Grid[13, Grid_Update_Place].Value = Cmd_To_Send.Data_Byte_8.ToString("X");
                    Commands_To_Send_Grid[14, Grid_Update_Place].Value = Cmd_To_Send.Dependence_Cmd_ID.ToString();

                    // Column 2 must be a combo-box cell, or this cast throws. The numeric value of
                    // CAN_Type is used as an index into its Items, so the enum order must match
                    // the item order.
                    DataGridViewComboBoxCell dg_cb_cell = (DataGridViewComboBoxCell)(Commands_To_Send_Grid[2, Grid_Update_Place]);
                    dg_cb_cell.Value = dg_cb_cell.Items[(int)Cmd_To_Send.CAN_Type];
                }
                else
                {
                    // Add new row
                    List<CAN_Engine_Periodic_Commands_Object> Temp_Commands_list = new List<CAN_Engine_Periodic_Commands_Object>();
                    // A one-item list lets a single command go through the same bulk-add routine
                    // that loading a settings file uses.
                    Temp_Commands_list.Add(Cmd_To_Send);
                    Add_Periodic_Commands_To_Grid(Temp_Commands_list);
                }
            }
        }

        /// <summary>
        /// Closes the communication port and resets GUI to disconnected state.
        /// </summary>
        private void Do_Disconnect_Operations()
        {
            // If any step throws, the steps after it don't run (some buttons may keep their old
            // state), and the message is shown to the user.
            try
            {
                // Close is called only on an open port, so calling disconnect when already
                // disconnected just resets the GUI.
                if (PortConection.IsOpen)
                {
                    PortConection.Close();
                }

                // The communication timer is stopped before the queue and flags are cleared below.
                Communication_Timer.Stop();

                // This empties the command queue and received messages and clears every
                // pending-operation flag.
                Reset_Communication_Variabels();

                // The connection-selection controls are unlocked again, and the actions that need
                // a connected device are locked.
                ConnectButton.Enabled = true;
                ComComboBox.Enabled = true;
                Star_Link_Type_Combo.Enabled = true;
                Device_Type_ComboBox.Enabled = true;
                DisconnectButton.Enabled = false;
                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;
                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                FD_Start_Process_CAN_While_Ign_Off_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Do_Reset_Button.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Get_Exist_Fault_Codes_Button.Enabled = false;
                Reset_Exist_Fault_Codes_Button.Enabled = false;
                Clear_DTCs_From_Car_Button.Enabled = false;

                // This allows one FD baud-rate toggle again (see Check_If_Need_To_Change_BaudRate)
                // on the next connection attempt.
                Is_Can_Change_BaudRate = true;

                Progress_Status_Bar.Visible = false;
                Progress_Status_Bar.Value = 0;

                Version_Status_Label.Text = "";

                // The status is set to 0, which is what the tab-change handler compares against
                // its connected constant before it enables any buttons.
                Device_Connection_Status = 0;
                Update_Status_Label(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets all communication queues and flags.
        /// </summary>
        private void Reset_Communication_Variabels()
        {
            // The lists are created on first use and cleared afterwards, so the same list
            // instances are kept for the rest of the session.
            if (Commands_List == null)
            {
                Commands_List = new List<string>();
            }
            else
            {
                Commands_List.Clear();
            }

            if (Recieved_Messages_List == null)
            {
                Recieved_Messages_List = new List<List<byte>>();
            }
            else
            {
                Recieved_Messages_List.Clear();
            }

            // The queue position and retry counter restart at zero so the next queued command is
            // sent from the beginning.
            Commands_List_Position = 0;
            Send_Command_Total_Retries = 0;

            // Null makes the next Is_Can_Start_Send_Message call pass at once instead of waiting
            // out the 2000 ms gap.
            Last_Time_Send_Message_To_Device = null;

            // Every pending-operation flag is cleared, so after a reset no operation is marked as
            // in progress until a button handler sets one again.
            Send_Version_Upgrade_Command = false;
            Send_Load_Version_Command = false;
            Send_Update_Parameters_Command = false;
            Send_Load_Parameters_Command = false;
            Send_Update_Rules_Command = false;
            Send_Load_Rules_Command = false;
            Send_Delete_Parameter_Command = false;
            Send_Delete_Rule_Command = false;
            Send_Update_Global_Parameters_Command = false;
            Send_Load_Global_Parameters_Command = false;
            Send_Set_To_Defaults_Command = false;
            Send_Do_Reset_Command = false;
            Send_Get_Diagnostic_Command = false;
            Send_Read_VIN_Number_Command = false;
            Send_Start_Dashboard_Command = false;
            Send_Set_New_Device_ID_Command = false;
            Send_Start_Special_Keep_Alive_Command = false;
            Send_Start_Process_CAN_While_Ignition_Off_Command = false;
            Send_Start_Send_Messages_On_Canbus = false;
            Send_Get_Exist_Fault_Codes_Command = false;
            Send_Reset_Exist_Fault_Codes_Command = false;
            Send_Reset_DTCs_From_Car_Command = false;
            Send_Delete_Histogram_Command = false;
            Send_Update_Histograms_Command = false;
            Send_Load_Histograms_Command = false;
            Send_Update_Periodic_Commands_To_Send_On_CAN_Command = false;
            Send_Load_Periodic_Commands_To_Send_On_CAN_Command = false;
            Send_Delete_Periodic_Commands_To_Send_On_CAN_Command = false;
        }

        /// <summary>
        /// Updates the status label based on connection and device type.
        /// </summary>
        private void Update_Status_Label(bool IsDeviceConnected)
        {
            // The baud rate is shown only for FD devices. Any rate other than 9600 is displayed as
            // 57600, which matches the two rates Check_If_Need_To_Change_BaudRate switches
            // between.
            if (IsDeviceConnected)
            {
                if (IS_FD_DEVICE())
                {
                    if (PortConection.BaudRate == 9600)
                    {
                        Status_Label.Text = "The Device Is Connected (BaudRate : 9600)";
                    }
                    else
                    {
                        Status_Label.Text = "The Device Is Connected (BaudRate : 57600)";
                    }
                }
                else
                {
                    Status_Label.Text = "The Device Is Connected";
                }
            }
            else
            {
                Status_Label.Text = "The Device Is Disconnected";
            }
        }

        /// <summary>
        /// For FD devices, toggles between 9600 / 57600 baud
        /// to try connect to both Boot and APP.
        /// </summary>
        private Boolean Check_If_Need_To_Change_BaudRate()
        {
            // The toggle happens only for FD devices and only while Is_Can_Change_BaudRate is
            // true. A successful toggle clears the flag, so there is at most one toggle until
            // Do_Disconnect or On_Load sets it again. Example: a port at 9600 is closed, set to
            // 57600 and reopened, and the method returns true; a second call returns false.
            if (IS_FD_DEVICE() && Is_Can_Change_BaudRate)
            {
                try
                {
                    if (PortConection.IsOpen)
                    {
                        PortConection.Close();
                    }

                    // Any rate other than 9600 is treated as the other rate and switched to 9600.
                    if (PortConection.BaudRate == 9600)
                    {
                        PortConection.BaudRate = 57600;
                    }
                    else
                    {
                        PortConection.BaudRate = 9600;
                    }

                    // If Open throws, the catch below leaves the flag true so a later call can try
                    // again; the port may then be left closed at the new rate.
                    PortConection.Open();
                    Is_Can_Change_BaudRate = false;
                    return true;
                }
                catch { }
            }

            // Returns false for non-FD devices, after the one allowed toggle, or when closing or
            // reopening the port failed.
            return false;
        }

        /// <summary>
        /// Throttles send attempts to at least 2000 ms apart.
        /// </summary>
        private Boolean Is_Can_Start_Send_Message()
        {
            // The first call after a reset always passes and stamps the time.
            if (Last_Time_Send_Message_To_Device == null)
            {
                Last_Time_Send_Message_To_Device = DateTime.Now;
                return true;
            }
            else
            {
                // The null case was handled above, so the cast always has a value here.
                TimeSpan Diff = DateTime.Now.Subtract((DateTime)Last_Time_Send_Message_To_Device);

                // The elapsed time is cut to whole milliseconds before it is compared. For
                // example, 1999.7 ms becomes 1999 and returns false, while 2000.2 ms passes and
                // restarts the gap from now. Because the check uses DateTime.Now, a change of the
                // system clock changes the measured gap.
                if ((int)Diff.TotalMilliseconds >= 2000)
                {
                    Last_Time_Send_Message_To_Device = DateTime.Now;
                    return true;
                }
            }

            // A refused attempt leaves the stored time unchanged, so the 2000 ms gap is still
            // measured from the last accepted send.
            return false;
        }

        // ============================================================
        // CONSTRUCTOR
        // ============================================================

        public Main_Form_Dlg()
        {
            // Only the designer controls are built here; the data lists and grid event wiring are
            // set up later, in On_Load.
            InitializeComponent();
        }

        // ============================================================
        // SMALL HELPER INLINE FUNCTIONS
        // ============================================================

        private Boolean IS_ZALTAZO()
        {
            // The combo's selected index is compared with the enum value, so no selection (index
            // -1) counts as not this protocol.
            return Star_Link_Type_Combo.SelectedIndex == (int)PROTOCOAL_TYPE.PROTOCOAL_TYPE__ZALTAZO;
        }

        /// <summary>
        /// True only when the device combo's selected index equals the FD enum value; many commands
        /// and the settings object depend on this result.
        /// </summary>
        private Boolean IS_FD_DEVICE()
        {
            return Device_Type_ComboBox.SelectedIndex == (int)DEVICE_TYPE.FD_DEVICE;
        }

        private Boolean IS_SEND_DATA_BINARY()
        {
            // The value comes from the global settings grid, not the device, so it follows
            // whatever is currently shown in the GUI; any nonzero value means binary.
            return (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Data_Binary) != 0);
        }

        private Byte GET_DEVICE_ID()
        {
            // Reads the device ID the user has currently entered in the global settings grid,
            // which is used when building server commands.
            return Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID);
        }

        private UInt16 GET_ENET_MESSAGE_MAX_SIZE()
        {
            // Reads the maximum message size from the same grid; it is passed to the
            // server-command builder.
            return Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size);
        }

        private void Set_Have_Change_In_Settings()
        {
            // Check_If_Can_Load_New_Settings_To_GUI reads this flag before it lets new settings
            // replace the GUI.
            IS_HAVE_CHANGE_IN_SETTINGS = true;
        }

        private void Reset_Have_Change_In_Settings()
        {
            // This is called only after a successful save, after loading a file, and at the end of
            // startup.
            IS_HAVE_CHANGE_IN_SETTINGS = false;
        }

        // ============================================================
        // EVENT HANDLERS
        // ============================================================

        private void On_Device_Global_Settings_Grid_Parameter_Value_Changed(object sender, Global_Settings_Grid_User_Ctrl.Global_Settings_Parameter_Changed_EventArgs e)
        {
            // Any value change in the global settings grid marks the settings as unsaved.
            Set_Have_Change_In_Settings();
        }

        private void On_Exit_Button_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop.
            Application.Exit();
        }

        private void On_Resize(object sender, EventArgs e)
        {
            // The profile search boxes are moved only when profiles are supported; otherwise their
            // tab was removed at startup.
            if (Is_App_Support_In_Zaltazo_Profiles())
            {
                Set_Profiles_Search_TextBoxes_Location();
            }
        }

        private void On_Save_Button_Click(object sender, EventArgs e)
        {
            // A plain save asks for a file name only if none is known yet.
            Save_Settings(false);
        }

        private void On_Save_As_Button_Click(object sender, EventArgs e)
        {
            // Save As always opens the dialog, even when a file name is already known.
            Save_Settings(true);
        }

        private void On_Version_Id_ComboBox_Selected_Index_Changed(object sender, EventArgs e)
        {
            // The upgrade start handler checks this name and refuses to start while it is empty.
            Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
        }

        private void On_StarLink_Type_ComboBox_Selected_Index_Changed(object sender, EventArgs e)
        {
            // Re-applies the GUI layout for the newly selected link type.
            Set_GUI_According_To_User_Selection();
        }

        /// <summary>
        /// This runs after the change is accepted by Device_Type_ComboBox_Selection_Changing.
        /// </summary>
        private void Device_Type_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //-------------------------------------------------
            // Update application and global settings grid
            //-------------------------------------------------
            Set_GUI_According_To_User_Selection();
            // Parameters are converted to the new device format before the global settings grid is
            // rebuilt for the new type.
            Try_To_Convert_All_CAN_Engine_Parameters_To_Match_Format();
            Build_Device_Global_Settings_Grid();
        }

        /// <summary>
        /// This runs before the device type changes. The change is cancelled when parameters can't
        /// be converted and the user answers No or Cancel, or when the check itself throws.
        /// </summary>
        private void Device_Type_ComboBox_Selection_Changing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!Check_If_Can_Convert_Parameters_To_Match_Format())
                {
                    // Only Yes lets the change go ahead; both No and Cancel set e.Cancel.
                    if (MessageBox.Show("You Have Parameters That Will Lost On Changing Device Type Are You Sure Wou Want To Continue ? ", "IDATA Plus Monitor",
                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                // An error during the check also blocks the change, so the device type stays as it
                // was.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when nothing is unsaved or the user answers Yes; No and Cancel both return
        /// false.
        /// </summary>
        private Boolean Check_If_Can_Load_New_Settings_To_GUI()
        {
            if (IS_HAVE_CHANGE_IN_SETTINGS)
            {
                if (MessageBox.Show("You Have Unsaved Changes,Are You Sure You Want To Continue (All Changes Will Lost) ? ", "IDATA Plus Monitor",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// SerialPort rejects a PortName change while it is open, so the port is closed first. Any
        /// error is shown and the old name stays.
        /// </summary>
        private void On_Communication_ComboBox_Selected_Index_Changed(object sender, EventArgs e)
        {
            try
            {
                if (PortConection.IsOpen)
                {
                    PortConection.Close();
                }

                PortConection.PortName = ComComboBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing changes unless a device is connected. Every send/load pair is disabled first,
        /// and then only the pair for the selected tab is enabled again; tabs not listed below
        /// leave all of them disabled.
        /// </summary>
        private void On_Tab_Ctrl_Page_Changed(object sender, EventArgs e)
        {
            if (Device_Connection_Status == APP_CONST.DEVICE_IS_CONNECTED)
            {
                Send_Params_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;

                // Each match returns at once, so at most one tab's buttons are enabled.
                if (tabControl1.SelectedIndex == ((int)PAGES_TABS.PARAMS_TAB))
                {
                    Send_Params_Button.Enabled = true;
                    Load_Parameters_Button.Enabled = true;
                    return;
                }

                if (tabControl1.SelectedIndex == ((int)PAGES_TABS.RULES_TAB))
                {
                    Send_Rules_Button.Enabled = true;
                    Load_Rules_Button.Enabled = true;
                    return;
                }

                if (tabControl1.SelectedIndex == ((int)PAGES_TABS.HISTOGRAMS_TAB))
                {
                    Send_Histograms_Button.Enabled = true;
                    Load_Histograms_Button.Enabled = true;
                    return;
                }

                if (tabControl1.SelectedIndex == ((int)PAGES_TABS.COMMAND_SEND_TAB))
                {
                    Send_Commands_Button.Enabled = true;
                    Load_Commands_Button.Enabled = true;
                    return;
                }

                if (tabControl1.SelectedIndex == ((int)PAGES_TABS.DEVICE_SETTINGS_TAB))
                {
                    Send_Global_Parameters.Enabled = true;
                    Load_Global_Parameters.Enabled = true;
                    Set_Globals_Params_To_Defult.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The combo is rebuilt from the ports the system lists now. Names that Get_Fixed_Port_Name
        /// turns into null or empty are left out.
        /// </summary>
        private void Update_Available_Communication_Ports()
        {
            String[] ArrayComPortsNames = System.IO.Ports.SerialPort.GetPortNames();

            ComComboBox.Items.Clear();

            for (int i = 0; i < ArrayComPortsNames.Length; i++)
            {
                String tempStr = Global_Functions.Get_Fixed_Port_Name(ArrayComPortsNames[i]);

                if ((tempStr != null) && (tempStr != ""))
                {
                    ComComboBox.Items.Add(tempStr);
                }
            }

            // The first listed port is selected and assigned to the port; with no ports the port
            // name is left unchanged.
            if (ComComboBox.Items.Count > 0)
            {
                ComComboBox.SelectedIndex = 0;
                PortConection.PortName = ComComboBox.Text;
            }
        }

        private void Save_Settings(Boolean Save_As)
        {
            //----------------------------------------
            // Check if we should pop up a save as dialog
            //----------------------------------------
            if (((SaveFileName == null) || (SaveFileName == "")) | Save_As)
            {
                // The dialog opens when no file name is known or Save As was asked for. The `|`
                // operator evaluates both sides, but both are plain bools, so the result is the
                // same as with `||`.
                Save_File_Dlg.Title = "Create Configuration file";
                Save_File_Dlg.DefaultExt = "INI";
                Save_File_Dlg.FileName = "*.Ini";
                Save_File_Dlg.Filter = "Settings file(*.Ini)|*.Ini";

                // Cancel leaves the previous file name unchanged and writes nothing.
                if (Save_File_Dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                // The chosen name is kept before validation, so a later plain Save uses it even if
                // this save is abandoned below.
                SaveFileName = Save_File_Dlg.FileName;
            }

            //--------------------
            // Build the file
            //--------------------
            try
            {
                // Rules that point to parameters that no longer exist need the user to confirm;
                // answering No returns without writing or clearing the unsaved flag.
                if (!Do_Validation_On_All_Rules())
                {
                    if (MessageBox.Show("You Have Rules With Parameters That Not Exist Anymore Are You Sure You Want To Save This Settings",
                                        "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                //------------------------------------------------
                // save file
                //------------------------------------------------
                Global_Settings_Manager.Save_Application_Settings(Params_List,
                    Rules_List, Histograms_List, Periodic_Commands_List, Get_Global_Parameters_Object_From_GUI(), Get_Command_To_Send_Details_From_GUI(), SaveFileName);

                // The changed flag is cleared only after the file is written, so if the write
                // throws, the edits stay marked as unsaved.
                Reset_Have_Change_In_Settings();

                // Shown only when the write returned without throwing.
                MessageBox.Show("Successfuly Finish To Save Settings.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Any exception from validation, building the objects or writing the file ends up
                // here with one general message.
                MessageBox.Show(" Have Error In File Can't Save Settings.", "IDATA Plus Monitor Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Startup order: ports, communication manager, empty queue, profiles and settings grid,
        /// button states, defaults, data lists, grid event wiring, then GUI refresh. The unsaved
        /// flag is cleared last.
        /// </summary>
        private void On_Load(object sender, EventArgs e)
        {
            // Ports are listed first so the combo and port name are set before the buttons are
            // enabled.
            Update_Available_Communication_Ports();

            //-------------------------------------------------
            // Start Enet3 manager support
            //-------------------------------------------------
            Enet3_Manager.Start_Enet3_Manager();
            //-------------------------------------------------
            // start Enet object
            //-------------------------------------------------
            Reset_Communication_Variabels();

            //-------------------------------------------------
            // Update Profiles interface
            //-------------------------------------------------
            Zaltazo_Profiles_PowerUp_Init();

            // The global settings grid is built before its change event is wired below, so
            // building it doesn't mark anything as changed.
            Build_Device_Global_Settings_Grid();

            //-------------------------------------------------
            //  setup the Buttons
            //------------------------------------------------
            ConnectButton.Enabled = true;
            // Only the connection and version-file controls start enabled; every device action
            // waits for a connection.
            ComComboBox.Enabled = true;
            Device_Type_ComboBox.Enabled = true;
            Open_Version_File_Button.Enabled = true;
            Version_Id_Combo_Box.Enabled = true;
            DisconnectButton.Enabled = false;
            Send_Params_Button.Enabled = false;
            Send_Commands_Button.Enabled = false;
            Load_Commands_Button.Enabled = false;
            Get_Diagnostic_From_Device_Button.Enabled = false;
            Get_VIN_Number_Button.Enabled = false;
            Send_Global_Parameters.Enabled = false;
            Start_Dash_Board_Button.Enabled = false;
            Set_New_Device_ID_Button.Enabled = false;
            Start_Special_Keep_Alive_Button.Enabled = false;
            FD_Start_Process_CAN_While_Ign_Off_Button.Enabled = false;
            Command_To_Send_Start_Sending_Button.Enabled = false;
            Start_Burn_Button.Enabled = false;
            Load_Global_Parameters.Enabled = false;
            Load_Parameters_Button.Enabled = false;
            Send_Rules_Button.Enabled = false;
            Load_Rules_Button.Enabled = false;
            Send_Histograms_Button.Enabled = false;
            Load_Histograms_Button.Enabled = false;
            Do_Reset_Button.Enabled = false;
            Set_Globals_Params_To_Defult.Enabled = false;
            Get_Exist_Fault_Codes_Button.Enabled = false;
            Reset_Exist_Fault_Codes_Button.Enabled = false;
            Clear_DTCs_From_Car_Button.Enabled = false;

            // Allows the one FD baud-rate toggle on the first connection attempt.
            Is_Can_Change_BaudRate = true;

            // Commands start as standard CAN; the enum value is used as the combo index.
            Command_To_Send_Can_Type_ComboBox.SelectedIndex = (int)CAN_ENGINE_CAN_TYPES.CAN_ENGINE_STANDART;

            // LVB is the default device type, so IS_FD_DEVICE returns false until the user picks
            // another type.
            Device_Type_ComboBox.SelectedIndex = (int)DEVICE_TYPE.LVB_DEVICE;

            //----------------------
            // Initialize Objects
            //----------------------
            Params_List = new List<CAN_Engine_Parameter_Base_Object>();
            // The data lists are created here, and the settings-file handlers later clear and
            // refill these same lists.
            Rules_List = new List<CAN_Engine_Rule_Object>();
            Histograms_List = new List<CAN_Engine_Histogram_Object>();
            Periodic_Commands_List = new List<CAN_Engine_Periodic_Commands_Object>();
            Rules_Events_Data_List = new List<byte>();
            Params_Events_Data_List = new List<byte>();
            Histograms_Last_Values_Data_List = new List<byte>();
            Fault_Codes_Events_Data_List = new List<byte>();
            // This holds the histogram user controls that are shown on the GUI.
            Histograms_Objects_List = new List<Histogram_GUI_User_Control>();

            //------------------------------------------------
            // connect to callback to know when value change
            // on grid
            //------------------------------------------------
            Device_Global_Settings_Grid.Parameter_Value_Changed_Event_Handler += new EventHandler<Global_Settings_Grid_User_Ctrl.Global_Settings_Parameter_Changed_EventArgs>(this.On_Device_Global_Settings_Grid_Parameter_Value_Changed);

            //-------------------------------------------------
            // let us start in disconnected mode
            //-------------------------------------------------
            Device_Connection_Status = APP_CONST.DEVICE_DISCONNECT;

            // The minor version is padded to two digits; for example, major 3 and minor 5 gives
            // "3.05".
            Text = "IDATA Plus Monitor Version: " + (APP_CONST.SOFTWARE_MAJOR_VERSION).ToString() + "." + APP_CONST.SOFTWARE_MINOR_VERSION.ToString("00");

            // These handlers are called with null arguments to set the initial state of the
            // controls they manage.
            Change_Edit_Rule_TextBox_State(false);
            Calcultae_Column_Range(null, null);
            On_OBD_Unit_CheckBox_CheckedChanged(null, null);

            Set_GUI_On_StartUp();
            // The status was just set to disconnected, so this call leaves the send/load buttons
            // disabled.
            On_Tab_Ctrl_Page_Changed(null, null);
            On_App_Config_Radio_Button_Check_Changed(null, null);

            // Cleared last so that the setup steps above don't count as unsaved user edits.
            Reset_Have_Change_In_Settings();
        }

        /// <summary>
        /// Set some GUI elements.
        /// </summary>
        private void Set_GUI_On_StartUp()
        {
            // The link-type combo is always hidden and set to index 0 at startup, so IS_ZALTAZO
            // follows index 0.
            Star_Link_Type_Combo.Enabled = false;
            // The link-type combo is always hidden and set to index 0, so IS_ZALTAZO follows that
            // entry.
            Star_Link_Type_Combo.Visible = false;
            Star_Link_Type_Combo.SelectedIndex = 0;

            // The profiles tab is removed when it isn't supported, and On_Resize then skips moving
            // its search boxes.
            if (!Is_App_Support_In_Zaltazo_Profiles())
            {
                tabControl1.TabPages.Remove(Page_Profiles);
            }

            // Applies the GUI layout for index 0, as if the user had selected it.
            On_StarLink_Type_ComboBox_Selected_Index_Changed(null, null);
        }

        private void On_About_Button_Click(object sender, EventArgs e)
        {
            // The version text uses the same two-digit minor format as the window title.
            MessageBox.Show("            IDATA Plus Monitor            \n" +
                            "                                                                              \n" +
                            "            Major Version Number :  " + (APP_CONST.SOFTWARE_MAJOR_VERSION).ToString() + "\n" +
                            "                                                                              \n" +
                            "            Minor Version Number :  " + APP_CONST.SOFTWARE_MINOR_VERSION.ToString("00") + "\n" +
                            "                                                                              \n" +
                            "            Copyright (c) Sample Devices Ltd,2026                    \n" +
                            "                                                                              \n" +
                            "            http://www.sample-devices.example\n", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void On_Get_Diagnostic_From_Device_Button_Click(object sender, EventArgs e)
        {
            // Any earlier queue and pending flags are dropped before the new request is queued.
            Reset_Communication_Variabels();

            // The command text, built for the current binary and FD settings, becomes the only
            // entry in the queue.
            Commands_List.Add(Message_Builder_Manager.Prepare_Get_Diagnostic_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                // The flag names the operation now pending; Reset_Communication_Variabels and
                // disconnect clear it.
                Send_Get_Diagnostic_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Get_VIN_Number_Button_Click(object sender, EventArgs e)
        {
            // Same pattern as the diagnostic request: clear the queue, add one VIN command, then
            // raise its flag.
            Reset_Communication_Variabels();
            Commands_List.Add(Message_Builder_Manager.Prepare_GET_Vin_Number_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Read_VIN_Number_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Do_Reset_To_Device_Button_Click(object sender, EventArgs e)
        {
            // Same pattern again: the reset command is queued alone and Send_Do_Reset_Command
            // marks it as pending.
            Reset_Communication_Variabels();

            Commands_List.Add(Message_Builder_Manager.Prepare_Do_Reset_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Do_Reset_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Open_Version_File_Button_Click(object sender, EventArgs e)
        {
            // The .ncr and .ini filters are both offered; FilterIndex 1 shows the .ini filter
            // first.
            Open_File_Dlg.Title = "Open Version Upgrad File";
            Open_File_Dlg.DefaultExt = "ncr";
            Open_File_Dlg.Filter = "Version Upgrad File(*.ini)|*.ini" +
                                   "|Encrypted Version Upgrad File (*.ncr)|*.ncr";
            Open_File_Dlg.FileName = "*.ncr";
            Open_File_Dlg.FilterIndex = 1;

            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                // Combo items and the section name are cleared before the file is checked, so an
                // invalid file leaves no version to choose.
                Version_Id_Combo_Box.Items.Clear();
                Vesrion_Upgrade_Section_Name = "";
                // The path is stored before validation, so the upgrade handler sees a file name
                // even when the file turns out invalid.
                Vesrion_Upgrade_File_Name = Open_File_Dlg.FileName;

                //-------------------------------------
                // Clean Version File Object
                //-------------------------------------
                if (VERSION_UPGRADE != null)
                {
                    // The previous manager is dropped before a new one is built from the chosen
                    // file.
                    VERSION_UPGRADE = null;
                }

                VERSION_UPGRADE = new Version_Upgrade_Manager(Vesrion_Upgrade_File_Name);

                // For an invalid file, or one with no sections, the combo stays empty and the
                // section name stays "", so the upgrade start handler refuses to run.
                if (VERSION_UPGRADE.Is_File_Valid)
                {
                    List<String> Sections_List = VERSION_UPGRADE.Get_Sections_Names_List();

                    if (Sections_List != null)
                    {
                        if (Sections_List.Count > 0)
                        {
                            for (int i = 0; i < Sections_List.Count; i++)
                            {
                                Version_Id_Combo_Box.Items.Add(Sections_List[i]);
                            }

                            if (Version_Id_Combo_Box.Items.Count > 0)
                            {
                                // The first section is selected, and its text is also stored
                                // directly in the section name.
                                Version_Id_Combo_Box.SelectedIndex = 0;
                                Vesrion_Upgrade_Section_Name = Version_Id_Combo_Box.Text;
                            }
                        }
                    }
                }
            }
        }

        private void On_Start_Device_Program_Update_Button_Click(object sender, EventArgs e)
        {
            // A file must be chosen first; an empty or null name stops here with an error.
            if ((Vesrion_Upgrade_File_Name == "") || (Vesrion_Upgrade_File_Name == null))
            {
                MessageBox.Show("You must choose version upgrade file",
                                 "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A section must also be selected; an invalid or empty file leaves this name empty.
            if ((Vesrion_Upgrade_Section_Name == "") || (Vesrion_Upgrade_Section_Name == null))
            {
                MessageBox.Show("You must choose Relevant version from a file",
                                 "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The queue and flags are cleared before the start command is sent.
            Reset_Communication_Variabels();

            // The start command is written straight to the port by Enet3_Manager rather than
            // queued, and the binary argument is always true. If sending fails, nothing else
            // happens and no message is shown.
            if (Enet3_Manager.Send_Enet3_Command(PortConection, Message_Builder_Manager.Prepare_Start_Version_Upgrade_Command(true, 0, IS_FD_DEVICE()), IS_ZALTAZO()))
            {
                Set_Button_States(true);
                // The upgrade state and its flag are set only after the start command was sent
                // successfully.
                Enet3_Manager.Start_Version_Upgrade();
                Send_Version_Upgrade_Command = true;
            }
        }

        private void On_Open_Device_Settings_Button_Click(object sender, EventArgs e)
        {
            Open_File_Dlg.Title = "Open Settings File";
            Open_File_Dlg.DefaultExt = "INI";
            Open_File_Dlg.Filter = "Settings File(*.Ini)|*.Ini";
            Open_File_Dlg.FilterIndex = 1;
            Open_File_Dlg.FileName = "*.Ini";

            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Both names point to the opened file, so a later plain Save writes back to
                    // it.
                    OpenFileName = Open_File_Dlg.FileName;
                    SaveFileName = Open_File_Dlg.FileName;

                    // All lists and grids are emptied before loading; if the load throws, the GUI
                    // is left empty and the error message is shown.
                    Params_List.Clear();
                    Rules_List.Clear();
                    Histograms_List.Clear();
                    Periodic_Commands_List.Clear();

                    Parameters_Grid.Rows.Clear();
                    Rules_Grid.Rows.Clear();
                    Histogram_Grid.Rows.Clear();
                    Commands_To_Send_Grid.Rows.Clear();
                    Parameters_Events_Grid.Rows.Clear();
                    Simple_Events_Grid.Rows.Clear();
                    Rules_Events_Grid.Rows.Clear();
                    Fault_Codes_Grid.Rows.Clear();

                    Clear_All_Histogram_Objects_From_GUI();

                    // The settings object type follows the current device type, which is also
                    // passed to the loader.
                    Device_Settings_Base Global_Settings_Object = Global_Functions.Get_Device_Global_Settings_Object(IS_FD_DEVICE());
                    Command_To_Send_Details_Object Command_To_Send_Details = new Command_To_Send_Details_Object();

                    // The loader fills the lists and objects through ref. Its return value is
                    // compared with NO_ERROR_IN_LOAD_FROM_FILE, and any other value is reported to
                    // the user as an error count.
                    int Return_Code = Global_Settings_Manager.Load_Application_Settings(ref Params_List, ref Rules_List, ref Histograms_List,
                                                                        ref Periodic_Commands_List, ref Global_Settings_Object, ref Command_To_Send_Details, OpenFileName, IS_FD_DEVICE());

                    // The grids are filled from whatever was loaded, even when the loader reported
                    // errors.
                    Add_CAN_Engine_Parameters_To_Grid(Params_List);
                    Add_CAN_Engine_Rules_To_Grid(Rules_List);
                    Update_Histograms_On_GUI();
                    Add_Periodic_Commands_To_Grid(Periodic_Commands_List);
                    Set_Global_Parameters_Values_On_Gui_From_Object(Global_Settings_Object);
                    Set_Command_To_Send_Details_On_GUI(Command_To_Send_Details);

                    // These handlers are called with nulls to refresh the views that depend on the
                    // selected rule and histogram.
                    On_CAN_Engine_Rules_Grid_Click(null, null);
                    On_Histogram_Grid_Click(null, null);
                    // The unsaved flag is cleared whether the load was complete or partial.
                    Reset_Have_Change_In_Settings();
                    if (Return_Code == (int)LOAD_FILE_RETURE_CODE.NO_ERROR_IN_LOAD_FROM_FILE)
                    {
                        // The title shows the loaded file only after an error-free load.
                        Text = "IDATA Plus Monitor Version: " + (APP_CONST.SOFTWARE_MAJOR_VERSION).ToString() + "." +
                               APP_CONST.SOFTWARE_MINOR_VERSION.ToString("00") + "    Current Settings File ==> " + OpenFileName;

                        MessageBox.Show("Successfuly Finish To Load Settings.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Load Settings From File With " + Return_Code.ToString() + " Errors", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(" Have Error In File Can't Load Settings.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void On_Create_Server_Commands_Button_Click(object sender, EventArgs e)
        {
            Save_File_Dlg.Title = "Create Commands File";
            Save_File_Dlg.DefaultExt = "txt";
            Save_File_Dlg.FileName = "*.txt";
            Save_File_Dlg.Filter = "Commands File(*.Txt)|*.Txt";

            if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The commands are built from the values currently shown in the GUI, not from
                    // the device.
                    Device_Settings_Base Global_Settings_Object = Get_Global_Parameters_Object_From_GUI();

                    // Convert.ToUInt16, Convert.ToByte and the UInt32 cast throw on numeric values
                    // out of range, and that ends in the catch below.
                    List<String> List_Of_Server_Commands = Message_Builder_Manager.Create_All_Serevr_Commands(Params_List, Rules_List, Histograms_List, Periodic_Commands_List,
                                                                Global_Settings_Object.Get_Params_As_Binary_List(),
                                                                Get_Command_To_Send_Details_From_GUI(),
                                                                Convert.ToUInt16(DashBoard_Report_Total_Time.Value), Convert.ToUInt16(DashBoard_Report_Time_Diff.Value),
                                                                (UInt32)FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Value,
                                                                GET_DEVICE_ID(), Convert.ToByte(New_Device_ID_To_Set_Numeric.Value),
                                                                GET_ENET_MESSAGE_MAX_SIZE(), Convert.ToByte(Special_Keep_Alive_Time_Interval_Numeric.Value), Convert.ToByte(Special_Keep_Alive_Expiration_Time_Numeric.Value),
                                                                false, IS_ZALTAZO(), IS_FD_DEVICE());

                    // A null or empty result means nothing to write, and an error is shown
                    // instead.
                    if ((List_Of_Server_Commands != null) && (List_Of_Server_Commands.Count > 0))
                    {
                        // StreamWriter creates the file or overwrites an existing one, and each
                        // command is written on its own line.
                        System.IO.StreamWriter Sw_Ptr = new System.IO.StreamWriter(Save_File_Dlg.FileName);
                        Sw_Ptr.AutoFlush = true;
                        Sw_Ptr.BaseStream.Position = 0;

                        for (int i = 0; i < List_Of_Server_Commands.Count; i++)
                        {
                            Sw_Ptr.WriteLine(List_Of_Server_Commands[i]);
                        }
                        Sw_Ptr.Close();

                        MessageBox.Show("Successfuly Finish To Create Commands File.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    // Any exception while building or writing the commands shows the same message
                    // as an empty result.
                    MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
