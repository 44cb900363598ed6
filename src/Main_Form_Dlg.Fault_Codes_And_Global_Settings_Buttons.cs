/*
 * Click handlers for the main form's fault-code and global-settings controls. Each send handler
 * follows the same pattern: it calls Reset_Communication_Variabels, asks Message_Builder_Manager
 * for a command built from IS_SEND_DATA_BINARY(), the constant 0, IS_FD_DEVICE() and any values
 * read from numeric controls, and appends that command to the shared Commands_List. It then sets
 * that command's own Send_..._Command flag and calls Set_Button_States(true). The fault-code
 * history grid is handled locally: it can be cleared after confirmation or written to a text log
 * file. Some checkbox changes are passed on to On_Global_Settings_Value_Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.Threading;
using System.IO.Ports;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Queues the read-existing-fault-codes command; the handlers after it differ only in which
        /// Prepare method they call and which flag they set.
        /// </summary>
        private void On_Get_Exist_Fault_Codes_Button_Click(object sender, EventArgs e)
        {
            // Runs before anything is added to Commands_List, so the reset happens before the new
            // command is built and queued.
            Reset_Communication_Variabels();

            Commands_List.Add(Message_Builder_Manager.Prepare_Get_Exist_Fault_Codes_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            // The Count check runs after the Add, so the flag and button update below depend on
            // the list holding at least one entry at that point.
            if (Commands_List != null && Commands_List.Count > 0)
            {
                // Set only on the success path, after the command is already in Commands_List.
                Send_Get_Exist_Fault_Codes_Command = true;

                Set_Button_States(true);
            }
            else
            {
                // Shown instead of setting the flag, so Set_Button_States is not called on this
                // path.
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as the read handler, but builds the reset-existing-fault-codes command and
        /// sets its own flag.
        /// </summary>
        private void On_Reset_Exist_Fault_Codes_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            Commands_List.Add(Message_Builder_Manager.Prepare_Reset_Exist_Fault_Codes_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Reset_Exist_Fault_Codes_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern, building the command that clears DTCs from the car.
        /// </summary>
        private void On_Clear_DTCs_From_Car_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            Commands_List.Add(Message_Builder_Manager.Prepare_Reset_DTCs_From_Car_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Reset_DTCs_From_Car_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears only the local grid and the total label; no command is queued and no
        /// communication state is touched.
        /// </summary>
        private void On_Clear_Fault_Codes_History_Button_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so an empty grid skips the question and does nothing;
            // answering No also leaves the grid as it is.
            if (Fault_Codes_Grid.RowCount > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Fault Codes History ?",
                "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fault_Codes_Grid.Rows.Clear();

                // Keeps the count label in step with the grid, which now has no rows.
                Total_Fault_Codes_Count_Label.Text = "0";
            }
        }

        /// <summary>
        /// Writes every grid row to a user-chosen text file; an empty grid returns without opening
        /// the dialog.
        /// </summary>
        private void On_Save_Fault_Codes_History_Button_Click(object sender, EventArgs e)
        {
            if (Fault_Codes_Grid.RowCount > 0)
            {
                try
                {
                    Save_File_Dlg.Title = "Create Fault Codes Report Log file";
                    Save_File_Dlg.DefaultExt = "Log";
                    // Prefills the dialog's name box with the wildcard pattern, so the user must
                    // type a real file name.
                    Save_File_Dlg.FileName = "*.Log";
                    Save_File_Dlg.Filter = "Fault Codes Report Log file(*.Log)|*.Log";

                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        // This constructor creates the file or overwrites an existing one with the
                        // same name.
                        StreamWriter Stream_Writer = new StreamWriter(Save_File_Dlg.FileName);

                        // AutoFlush pushes each WriteLine to the file at once, so lines written
                        // before a failure are already on disk.
                        Stream_Writer.AutoFlush = true;
                        Stream_Writer.BaseStream.Position = 0;

                        // Each row becomes five lines: a separator, then cells 0 to 3 in fixed
                        // order. For example, a three-row grid gives fifteen lines.
                        foreach (DataGridViewRow Row in Fault_Codes_Grid.Rows)
                        {
                            Stream_Writer.WriteLine("============================================================");
                            // A null cell value concatenates as an empty string, so the label is
                            // still written with nothing after the tab.
                            Stream_Writer.WriteLine("Real Fault Code:       \t" + Row.Cells[0].Value);
                            Stream_Writer.WriteLine("Fault Code Description:\t" + Row.Cells[1].Value);
                            Stream_Writer.WriteLine("Fault Code Status:\t" + Row.Cells[2].Value);
                            Stream_Writer.WriteLine("Update Time:           \t" + Row.Cells[3].Value);
                        }

                        Stream_Writer.Close();

                        MessageBox.Show("Successfuly Finish To Save Fault Codes Report History.", "IDATA Plus Monitor",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                    // The bare catch covers failures from the dialog, from creating the file and
                    // from any WriteLine, and reports them all with one message.
                    MessageBox.Show("Have Error In File Can't Save Fault Codes Report History.", "IDATA Plus Monitor Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Update Global Parameters Button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Send_CAN_Engine_Global_Settings_Button_Click(object sender, EventArgs e)
        {
            // Resets before reading the GUI, so the reset runs even when the parameters below come
            // back null.
            Reset_Communication_Variabels();

            Device_Settings_Base Global_Parameters_From_The_Box =
                Get_Global_Parameters_Object_From_GUI();

            // A null result ends the handler silently: nothing is queued, no flag is set and no
            // message is shown.
            if (Global_Parameters_From_The_Box != null)
            {
                // Get_Params_As_Binary_List supplies the parameter payload; the other arguments
                // match those used by every other send handler.
                Commands_List.Add(
                    Message_Builder_Manager.Prepare_Send_Global_Parameters_Commands(
                    Global_Parameters_From_The_Box.Get_Params_As_Binary_List(), IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

                if (Commands_List != null && Commands_List.Count > 0)
                {
                    Send_Update_Global_Parameters_Command = true;

                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error In Global Parameters Can't Send Command.", "IDATA Plus Monitor Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Load Global Parameters Buttonos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Load_CAN_Engine_Global_Settings_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            Commands_List.Add(Message_Builder_Manager.Prepare_Load_Global_Parameters_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Load_Global_Parameters_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set To Defaults Button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Set_CAN_Engine_Global_Settings_To_Defaults_Button_Click(object sender, EventArgs e)
        {
            // The question comes first, so answering No leaves the communication variables and
            // Commands_List untouched.
            if (MessageBox.Show("Are You Sure That You Want To Set All Global Parameters To There Defults ?",
                "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Reset_Communication_Variabels();

                Commands_List.Add(Message_Builder_Manager.Prepare_Set_To_Defaults_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

                if (Commands_List != null && Commands_List.Count > 0)
                {
                    Send_Set_To_Defaults_Command = true;

                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Start DashBoard Button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Start_DashBoard_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            // Convert.ToUInt16 rounds a decimal to the nearest whole number, with halves going to
            // the even neighbour (2.5 gives 2), and throws OverflowException outside 0 to 65535.
            Commands_List.Add(Message_Builder_Manager.Prepare_Start_Dashboard_Command(IS_SEND_DATA_BINARY(),
                Convert.ToUInt16(DashBoard_Report_Total_Time.Value), Convert.ToUInt16(DashBoard_Report_Time_Diff.Value), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Start_Dashboard_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Set_New_Device_ID_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            // Convert.ToByte also rounds to nearest even and throws OverflowException outside 0 to
            // 255, so the control's value must fit in one byte.
            Commands_List.Add(Message_Builder_Manager.Prepare_Update_Only_Device_ID_In_Settings_Command(IS_SEND_DATA_BINARY(),
                Convert.ToByte(New_Device_ID_To_Set_Numeric.Value), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Set_New_Device_ID_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_Start_Special_Keep_Alive_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            // Both values go through Convert.ToByte, so each must lie in 0 to 255 after rounding
            // or the conversion throws before anything is queued.
            Commands_List.Add(Message_Builder_Manager.Prepare_Special_Keep_Alive_Settings_Command(IS_SEND_DATA_BINARY(),
                Convert.ToByte(Special_Keep_Alive_Time_Interval_Numeric.Value),
                Convert.ToByte(Special_Keep_Alive_Expiration_Time_Numeric.Value), 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Start_Special_Keep_Alive_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void On_FD_Start_Process_CAN_While_Ign_Off_Button_Click(object sender, EventArgs e)
        {
            Reset_Communication_Variabels();

            // The (uint) cast truncates toward zero rather than rounding, so 12.7 becomes 12, and
            // a negative or too-large value throws OverflowException.
            Commands_List.Add(Message_Builder_Manager.Prepare_Start_Process_CAN_While_Ignition_Is_Off_Command(IS_SEND_DATA_BINARY(),
                (uint)FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Value, 0, IS_FD_DEVICE()));

            if (Commands_List != null && Commands_List.Count > 0)
            {
                Send_Start_Process_CAN_While_Ignition_Off_Command = true;

                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes null for both arguments, so On_Global_Settings_Value_Changed cannot rely on
        /// sender or e.
        /// </summary>
        private void On_OBD_Unit_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            On_Global_Settings_Value_Changed(null, null);
        }

        /// <summary>
        /// Empty, so toggling this box does not call On_Global_Settings_Value_Changed, unlike the
        /// OBD unit, VPW and PWM boxes.
        /// </summary>
        private void On_Process_OBD_Canbus_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void On_Process_OBD_VPW_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            On_Global_Settings_Value_Changed(null, null);
        }

        private void On_Process_OBD_PWM_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            On_Global_Settings_Value_Changed(null, null);
        }

        /// <summary>
        /// Empty as well; the J1708 box does not run the value-changed routine either.
        /// </summary>
        private void On_Process_Car_J1708_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
