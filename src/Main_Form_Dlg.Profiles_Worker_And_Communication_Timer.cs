/*
 * Builds a row of search boxes over the profiles grid, turns the current settings and server
 * commands into text, runs profile server operations on a BackgroundWorker, and drives serial
 * traffic with the device from a timer. For a server operation, m_CurrentOperation and any input
 * fields it reads must be set before the worker starts. On_Background_Worker_Do_Work then calls
 * the API client by that string, and the client fills shared fields such as m_Loaded_Profiles_List
 * through ref. On_Background_Worker_Completed closes the progress form and hands off to one
 * On_Finish_ handler by the same string, and that handler reads those fields on the UI thread. The
 * timer tick blinks the LEDs and, unless a version upgrade is running, sends the command at
 * Commands_List_Position with up to three tries and reads the reply, moving to the next command
 * when the reply is good.
 */
using Zaltazo.Erm.Auth.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Lines the thirteen search boxes up with grid columns 1 to 13 and leaves column 0 without
        /// a box. Call it only after Initialize_Profiles_Search_Panel has created the boxes.
        /// Example: if column 0 is 40 wide and column 1 is 80 wide, the ID box goes to x 41 with
        /// width 78, and the next box starts at x 121.
        /// </summary>
        private void Set_Profiles_Search_TextBoxes_Location()
        {
            // Any exception stops the layout at that point without a message, for example a grid
            // with fewer than fourteen columns. Boxes placed before the failure keep their new
            // positions and the rest keep their old ones.
            try
            {
                // Starting x at the width of column 0 means the first box sits over column 1, not
                // over the leftmost column.
                int currentX = Profiles_Grid.Columns[0].Width;
                int y = 2;
                int returnVal = 20;

                // Adding one to x and taking two from the width insets each box by one pixel
                // inside both edges of its column.
                Search_Profile_ID_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_ID_TextBox.Width = Profiles_Grid.Columns[1].Width - 2;
                Search_Profile_ID_TextBox.Height = returnVal;
                // x moves by the full column width, not the box width, so the next box starts at
                // the next column's edge.
                currentX += Profiles_Grid.Columns[1].Width;

                Search_Profile_Type_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Type_TextBox.Width = Profiles_Grid.Columns[2].Width - 2;
                Search_Profile_Type_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[2].Width;

                Search_Profile_Comments_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Comments_TextBox.Width = Profiles_Grid.Columns[3].Width - 2;
                Search_Profile_Comments_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[3].Width;

                Search_Profile_Source_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Source_TextBox.Width = Profiles_Grid.Columns[4].Width - 2;
                Search_Profile_Source_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[4].Width;

                Search_Profile_Device_Type_ID_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Device_Type_ID_TextBox.Width = Profiles_Grid.Columns[5].Width - 2;
                Search_Profile_Device_Type_ID_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[5].Width;

                Search_Profile_ICAN_Version_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_ICAN_Version_TextBox.Width = Profiles_Grid.Columns[6].Width - 2;
                Search_Profile_ICAN_Version_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[6].Width;

                Search_Profile_Make_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Make_TextBox.Width = Profiles_Grid.Columns[7].Width - 2;
                Search_Profile_Make_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[7].Width;

                Search_Profile_Model_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Model_TextBox.Width = Profiles_Grid.Columns[8].Width - 2;
                Search_Profile_Model_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[8].Width;

                Search_Profile_From_Year_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_From_Year_TextBox.Width = Profiles_Grid.Columns[9].Width - 2;
                Search_Profile_From_Year_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[9].Width;

                Search_Profile_To_Year_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_To_Year_TextBox.Width = Profiles_Grid.Columns[10].Width - 2;
                Search_Profile_To_Year_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[10].Width;

                Search_Profile_Engine_Type_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Engine_Type_TextBox.Width = Profiles_Grid.Columns[11].Width - 2;
                Search_Profile_Engine_Type_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[11].Width;

                Search_Profile_Status_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Status_TextBox.Width = Profiles_Grid.Columns[12].Width - 2;
                Search_Profile_Status_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[12].Width;

                Search_Profile_Created_By_TextBox.Location = new System.Drawing.Point(currentX + 1, y);
                Search_Profile_Created_By_TextBox.Width = Profiles_Grid.Columns[13].Width - 2;
                Search_Profile_Created_By_TextBox.Height = returnVal;
                currentX += Profiles_Grid.Columns[13].Width;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Creates the thirteen search boxes, gives them all the same look and event handlers, and
        /// adds them to Search_Panel. Set_Profiles_Search_TextBoxes_Location reads these same
        /// fields, so this method must run first.
        /// </summary>
        private void Initialize_Profiles_Search_Panel()
        {
            Search_Profile_ID_TextBox = new TextBox();
            Search_Profile_ID_TextBox.Name = "Search_Profile_ID_TextBox";

            Search_Profile_Type_TextBox = new TextBox();
            Search_Profile_Type_TextBox.Name = "Search_Profile_Type_TextBox";

            Search_Profile_Comments_TextBox = new TextBox();
            Search_Profile_Comments_TextBox.Name = "Search_Profile_Comments_TextBox";

            Search_Profile_Source_TextBox = new TextBox();
            Search_Profile_Source_TextBox.Name = "Search_Profile_Source_TextBox";

            Search_Profile_Device_Type_ID_TextBox = new TextBox();
            Search_Profile_Device_Type_ID_TextBox.Name = "Search_Profile_Device_Type_ID_TextBox";

            Search_Profile_ICAN_Version_TextBox = new TextBox();
            Search_Profile_ICAN_Version_TextBox.Name = "Search_Profile_ICAN_Version_TextBox";

            Search_Profile_Make_TextBox = new TextBox();
            Search_Profile_Make_TextBox.Name = "Search_Profile_Make_TextBox";

            Search_Profile_Model_TextBox = new TextBox();
            Search_Profile_Model_TextBox.Name = "Search_Profile_Model_TextBox";

            Search_Profile_From_Year_TextBox = new TextBox();
            Search_Profile_From_Year_TextBox.Name = "Search_Profile_From_Year_TextBox";

            Search_Profile_To_Year_TextBox = new TextBox();
            Search_Profile_To_Year_TextBox.Name = "Search_Profile_To_Year_TextBox";

            Search_Profile_Engine_Type_TextBox = new TextBox();
            Search_Profile_Engine_Type_TextBox.Name = "Search_Profile_Engine_Type_TextBox";

            Search_Profile_Status_TextBox = new TextBox();
            Search_Profile_Status_TextBox.Name = "Search_Profile_Status_TextBox";

            Search_Profile_Created_By_TextBox = new TextBox();
            Search_Profile_Created_By_TextBox.Name = "Search_Profile_Created_By_TextBox";

            // The array follows the same order the layout method uses for grid columns 1 to 13,
            // but only the layout method ties each box to a column.
            TextBox[] searchTextBoxes = {
                Search_Profile_ID_TextBox, Search_Profile_Type_TextBox, Search_Profile_Comments_TextBox,
                Search_Profile_Source_TextBox, Search_Profile_Device_Type_ID_TextBox, Search_Profile_ICAN_Version_TextBox,
                Search_Profile_Make_TextBox, Search_Profile_Model_TextBox, Search_Profile_From_Year_TextBox,
                Search_Profile_To_Year_TextBox, Search_Profile_Engine_Type_TextBox, Search_Profile_Status_TextBox,
                Search_Profile_Created_By_TextBox};

            foreach (TextBox textBox in searchTextBoxes)
            {
                textBox.BorderStyle = BorderStyle.FixedSingle;
                // Set_Profiles_Search_TextBoxes_Location later sets the height of every box to 20,
                // which replaces this value.
                textBox.Height = 25;
                textBox.Font = new System.Drawing.Font("Segoe UI", 9F);
                textBox.ForeColor = Color.Gray;
                // The gray "Search" text is set before TextChanged is hooked up below, so this
                // first assignment does not raise On_Profiles_Search_TextBox_Text_Changed.
                textBox.Text = "Search";
                // With TabStop off, tabbing through the form skips the search boxes.
                textBox.TabStop = false;
                textBox.TextChanged += On_Profiles_Search_TextBox_Text_Changed;
                textBox.Enter += On_Profiles_Search_TextBox_Enter;
                textBox.Leave += On_Profiles_Search_TextBox_Leave;
                // The boxes belong to Search_Panel, not the grid, so the x and y from the layout
                // method are relative to the panel.
                Search_Panel.Controls.Add(textBox);
            }
        }
        /// <summary>
        /// Gets the settings text by having Global_Settings_Manager write a full INI file into a
        /// fresh temporary folder, reading that file back, and then deleting the folder. On success
        /// it returns the file's text. If no folder could be made or any step throws, it shows a
        /// message box and returns null.
        /// </summary>
        private string Get_Setting_As_String()
        {
            try
            {
                // Get_Temporary_Directory empties or recreates the folder on every call and
                // returns an empty string if that fails.
                string temporaryFilePath = Get_Temporary_Directory();
                string settingValue = "";

                if (!string.IsNullOrEmpty(temporaryFilePath))
                {
                    string INI_File_Path = temporaryFilePath + @"\Temp_File.ini";
                    // The file is built from the in-memory lists plus the global parameters and
                    // the command-to-send details read from the GUI at this moment.
                    Global_Settings_Manager.Save_Application_Settings(Params_List, Rules_List, Histograms_List, Periodic_Commands_List, Get_Global_Parameters_Object_From_GUI(), Get_Command_To_Send_Details_From_GUI(), INI_File_Path);

                    // If reading throws, the catch below shows the error and the folder stays on
                    // disk. The next Get_Temporary_Directory call deletes it.
                    var fileData = new StreamReader(INI_File_Path);

                    fileData.BaseStream.Position = 0;
                    settingValue = fileData.ReadToEnd();

                    fileData.Close();

                    // The whole folder is deleted recursively once its text is in memory, so no
                    // temporary file outlives this call.
                    Directory.Delete(temporaryFilePath, true);
                    return settingValue;
                }
                else
                {
                    // Reached when Get_Temporary_Directory returned an empty string, meaning the
                    // folder could not be created.
                    MessageBox.Show("Can't Create Temporary File To Save", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error On Setting Recieved Profile On GUI " + ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return null;
        }
        /// <summary>
        /// All the server commands are joined in order, one a line as in the commands file. Returns
        /// null, after telling the user, when the list is empty or building it throws.
        /// </summary>
        private string Get_Server_Commands_As_String()
        {
            // A bad value in a numeric control, such as one too large for the ushort or byte it is
            // converted to, throws here. The catch turns that into the same message as an empty
            // result.
            try
            {
                Device_Settings_Base settingsObject = Get_Global_Parameters_Object_From_GUI();
                // All GUI values are read on the calling thread, and the single false argument is
                // passed as it stands.
                List<string> allServerommands = Message_Builder_Manager.Create_All_Serevr_Commands(Params_List, Rules_List, Histograms_List, Periodic_Commands_List, settingsObject.Get_Params_As_Binary_List(),
                    Get_Command_To_Send_Details_From_GUI(), Convert.ToUInt16(DashBoard_Report_Total_Time.Value), Convert.ToUInt16(DashBoard_Report_Time_Diff.Value),
                    (uint)FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Value, GET_DEVICE_ID(), Convert.ToByte(New_Device_ID_To_Set_Numeric.Value),
                    GET_ENET_MESSAGE_MAX_SIZE(), Convert.ToByte(Special_Keep_Alive_Time_Interval_Numeric.Value), Convert.ToByte(Special_Keep_Alive_Expiration_Time_Numeric.Value),
                    false, IS_ZALTAZO(), IS_FD_DEVICE());

                if (allServerommands != null && allServerommands.Count > 0)
                {
                    string serverCommands = "";
                    for (int loopIndex = 0; loopIndex < allServerommands.Count; loopIndex++)
                    {
                        // Each command gets its own newline, so the text ends with one. Example:
                        // ["A", "B"] becomes "A", newline, "B", newline.
                        serverCommands += allServerommands[loopIndex] + Environment.NewLine;
                    }

                    return serverCommands;
                }
                else
                {
                    MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Have Error In Application Data Can't Create Server Commands.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return null;
        }
        /// <summary>
        /// Collects, as uppercase hex strings without a prefix, the IDs of the grid parameters
        /// marked mandatory. For example, an ID of 31 becomes "1F". Rows are read in grid order. A
        /// row that cannot be turned into a parameter, or that throws, is skipped, so one bad row
        /// does not lose the others.
        /// </summary>
        private List<string> Get_Mandatory_Parameters_List()
        {
            List<string> mandatoryParameters = new List<string>();
            foreach (DataGridViewRow selectedRow in Parameters_Grid.Rows)
            {
                try
                {
                    CAN_Engine_Parameter_Base_Object currentParameter = Global_Functions.Get_Parameter_From_Row(selectedRow, IS_FD_DEVICE());
                    if (currentParameter != null && currentParameter.Melradex_Profiles_Is_Mandatory)
                    {
                        mandatoryParameters.Add(currentParameter.Parameter_ID.ToString("X"));
                    }
                }
                catch (Exception ex)
                { }
            }

            return mandatoryParameters;
        }
        /// <summary>
        /// Returns the path of a "Temp_Profile_Data" folder under the user's temp path. Any folder
        /// already there is deleted with its contents and made again, so the caller always starts
        /// with an empty folder. On any failure, such as a file still in use, it returns an empty
        /// string instead of throwing.
        /// </summary>
        private string Get_Temporary_Directory()
        {
            try
            {
                string tempDirectoryPath = Path.Combine(Path.GetTempPath(), "Temp_Profile_Data");
                if (Directory.Exists(tempDirectoryPath))
                {
                    Directory.Delete(tempDirectoryPath, true);
                }

                Directory.CreateDirectory(tempDirectoryPath);
                return tempDirectoryPath;
            }
            catch (Exception ex)
            {
            }

            return "";
        }
        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so it can update the
        /// progress form directly. The null and IsDisposed check covers progress that arrives after
        /// the form was closed.
        /// </summary>
        private void On_Background_Worker_Progress_Changed(object sender, ProgressChangedEventArgs e)
        {
            if (m_ProgressForm != null && !m_ProgressForm.IsDisposed)
            {
                // Report percentage only if greater than 0
                if (e.ProgressPercentage > 0)
                {
                    // API_On_Progress_Message reports a percentage of 0 with its text. Skipping 0
                    // keeps a message-only update from resetting the bar.
                    m_ProgressForm.SetProgress(e.ProgressPercentage);
                }

                // Report message if provided
                if (e.UserState != null)
                {
                    // API_On_Progress_Value sends null as UserState, so a value-only update leaves
                    // the current message alone.
                    m_ProgressForm.SetMessage(e.UserState.ToString());
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. It connects the API client's progress callbacks to this form,
        /// calls the client method chosen by m_CurrentOperation, and stores what that method
        /// returns in e.Result. An operation string that matches no branch leaves e.Result null,
        /// and every On_Finish_ handler treats null as an invalid response.
        /// </summary>
        private void On_Background_Worker_Do_Work(object sender, DoWorkEventArgs e)
        {
            try
            {
                m_ZaltazoApiClient.On_Progress_Message = new Zaltazo_Api_Manager.ProgressMessageHandler(API_On_Progress_Message);
                m_ZaltazoApiClient.On_Progress_Value = new Zaltazo_Api_Manager.ProgressValueHandler(API_On_Progress_Value);

                // These strings must match the ones in On_Background_Worker_Completed exactly, or
                // the result goes to the wrong handler.
                if (m_CurrentOperation == "LOGOUT")
                {
                    e.Result = m_ZaltazoApiClient.Logout();
                }
                else if (m_CurrentOperation == "REFRESH_SERVER_DATA")
                {
                    // Through ref, the client can replace m_Loaded_Profiles_List and
                    // m_Loaded_Make_Models from this worker thread. The UI reads them only after
                    // the completed event.
                    e.Result = m_ZaltazoApiClient.Refresh_Server_Data(ref m_Loaded_Profiles_List, ref m_Loaded_Make_Models);
                }
                else if (m_CurrentOperation == "CREATE_PROFILE")
                {
                    e.Result = m_ZaltazoApiClient.Create_New_Profile(m_New_Profile_To_Create, ref m_Loaded_Profiles_List);
                }
                else if (m_CurrentOperation == "UPDATE_PROFILE")
                {
                    e.Result = m_ZaltazoApiClient.Update_Profile(m_Current_Loaded_Profile, ref m_Loaded_Profiles_List);
                }
                else if (m_CurrentOperation == "GET_PROFILE_BY_ID")
                {
                    // The profile ID comes from the argument given to RunWorkerAsync, and
                    // m_Current_Loaded_Profile is filled through ref.
                    e.Result = m_ZaltazoApiClient.Get_Profile_By_ID(Convert.ToInt32(e.Argument), ref m_Current_Loaded_Profile);
                }

                // The callbacks are removed after each operation so later client activity cannot
                // report into a worker that has finished.
                m_ZaltazoApiClient.On_Progress_Message = null;
                m_ZaltazoApiClient.On_Progress_Value = null;
            }
            catch (Exception ex)
            {
                // The exception is stored as the result, not thrown again. That leaves e.Error
                // null and lets the completed handler find the failure with "e.Result is
                // Exception".
                m_ZaltazoApiClient.On_Progress_Message = null;
                m_ZaltazoApiClient.On_Progress_Value = null;
                e.Result = ex;
            }
        }
        /// <summary>
        /// Runs on the UI thread when Do_Work returns. The progress form is closed first on every
        /// path.
        /// </summary>
        private void On_Background_Worker_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Close progress form if it exists
            if (m_ProgressForm != null)
            {
                m_ProgressForm.Close();
                m_ProgressForm = null;
            }

            // Cancelled must be checked before e.Result is read, because
            // RunWorkerCompletedEventArgs.Result throws when the operation was cancelled.
            if (e.Cancelled)
            {
                On_Server_Operation_Canceled(e);
                return;
            }
            else if (e.Result is Exception)
            {
                On_Server_Operation_Get_Exception(e);
                return;
            }
            else if (m_CurrentOperation == "REFRESH_SERVER_DATA")
            {
                On_Finish_Server_Refresh(e);
            }
            else if (m_CurrentOperation == "GET_PROFILE_BY_ID")
            {
                On_Finish_Server_Get_Profile_By_ID(e);
            }
            else if (m_CurrentOperation == "CREATE_PROFILE")
            {
                On_Finish_Server_Create_New_Profile(e);
            }
            else if (m_CurrentOperation == "UPDATE_PROFILE")
            {
                On_Finish_Server_Update_Profile(e);
            }
            else if (m_CurrentOperation == "LOGOUT")
            {
                On_Finish_Server_Logout(e);
            }
            else
            {
                // An operation string that matches nothing is handled the same way as a disconnect
                // from the server.
                Do_Operations_While_Disconnect_From_Zaltazo_Server();
            }
        }
        private void On_Server_Operation_Canceled(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();
            MessageBox.Show("Operation cancelled by user", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void On_Server_Operation_Get_Exception(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();

            if (e.Result is Exception)
            {
                // The exception's message text is shown on its own, without its type or stack
                // trace.
                MessageBox.Show("Error: " + ((Exception)e.Result).Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles a refresh that returned a bool. Any other result type, including null, is
        /// reported as an invalid response. The check compares the exact type.
        /// </summary>
        private void On_Finish_Server_Refresh(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();

            if (e.Result != null && e.Result.GetType() == typeof(bool))
            {
                bool operationSuccess = (bool)e.Result;
                if (operationSuccess)
                {
                    if (m_Loaded_Profiles_List != null && m_Loaded_Profiles_List.Count > 0)
                    {
                        // The grid is refilled only when at least one profile came back. With an
                        // empty list the grid keeps its old rows.
                        Set_Profiles_On_GUI(m_Loaded_Profiles_List);
                    }
                    else
                    {
                        MessageBox.Show("No Profiles Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // This warning can follow the profiles warning, and the success message below
                    // is still shown after either one.
                    if (m_Loaded_Make_Models == null || m_Loaded_Make_Models.Count == 0)
                    {
                        MessageBox.Show("No Cars Models Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The loaded profile is cleared after a refresh, so the details area no longer
                    // points to a profile from before the refresh.
                    m_Current_Loaded_Profile = null;
                    Update_Loaded_Profile_Details_To_GUI(null);

                    MessageBox.Show("Successfully Refresh Server Data", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Error On Server Data Refresh", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Get Invalid Response", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Success needs a true result and a profile that the client filled through ref. A true
        /// result with a null profile counts as a failure.
        /// </summary>
        private void On_Finish_Server_Get_Profile_By_ID(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();

            if (e.Result != null && e.Result.GetType() == typeof(bool))
            {
                bool operationSuccess = (bool)e.Result;
                if (operationSuccess && m_Current_Loaded_Profile != null)
                {
                    Update_Loaded_Profile_Details_To_GUI(m_Current_Loaded_Profile);
                    // The details area is updated first, then the profile's data is applied to the
                    // rest of the GUI.
                    Try_To_Set_Profile_Data_On_GUI(m_Current_Loaded_Profile);
                    MessageBox.Show("successfully Get Profile Data From The Server", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Error On Getting Specific Profile Data From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Get Invalid Response", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A create returns the new profile ID as an int, and -1 means the server did not create
        /// it. Any other type counts as an invalid response.
        /// </summary>
        private void On_Finish_Server_Create_New_Profile(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();

            if (e.Result != null && e.Result.GetType() == typeof(int))
            {
                int newProfileID = (int)e.Result;
                if (newProfileID != -1)
                {
                    // The client may have refreshed m_Loaded_Profiles_List through ref during the
                    // create, so the grid is rebuilt from it.
                    if (m_Loaded_Profiles_List != null && m_Loaded_Profiles_List.Count > 0)
                    {
                        Set_Profiles_On_GUI(m_Loaded_Profiles_List);
                    }
                    else
                    {
                        MessageBox.Show("No Profiles Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    m_Current_Loaded_Profile = null;
                    Update_Loaded_Profile_Details_To_GUI(null);

                    MessageBox.Show("successfully Create New Profile ==> New Profile ID " + newProfileID.ToString(), "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Error On Create A New Profile", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Get Invalid Response", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Unlike refresh and create, an empty profile list returns before the success message, and
        /// m_Current_Loaded_Profile is kept, not cleared.
        /// </summary>
        private void On_Finish_Server_Update_Profile(RunWorkerCompletedEventArgs e)
        {
            // Do Some Inits
            Do_Inits_While_Finish_Operation();

            if (e.Result != null && e.Result.GetType() == typeof(bool))
            {
                bool operationSuccess = (bool)e.Result;
                if (operationSuccess)
                {
                    if (m_Loaded_Profiles_List != null && m_Loaded_Profiles_List.Count > 0)
                    {
                        Set_Profiles_On_GUI(m_Loaded_Profiles_List);
                    }
                    else
                    {
                        MessageBox.Show("No Profiles Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    MessageBox.Show("successfully Update Profile", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Error On Update Profile ", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Get Invalid Response", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The logout result is not checked. The disconnect steps run whether the server call
        /// succeeded or not.
        /// </summary>
        private void On_Finish_Server_Logout(RunWorkerCompletedEventArgs e)
        {
            Do_Operations_While_Disconnect_From_Zaltazo_Server();
            Do_Inits_While_Finish_Operation();
        }
        /// <summary>
        /// The API client calls this from the worker thread. ReportProgress moves the text to
        /// On_Background_Worker_Progress_Changed on the UI thread, with a percentage of 0 so the
        /// bar is left alone.
        /// </summary>
        private void API_On_Progress_Message(string message)
        {
            // The IsBusy check drops reports that come when no operation is running.
            if (m_BackgroundWorker != null && m_BackgroundWorker.IsBusy)
            {
                m_BackgroundWorker.ReportProgress(0, message);
            }
        }
        private void API_On_Progress_Value(int percentage)
        {
            if (m_BackgroundWorker != null && m_BackgroundWorker.IsBusy)
            {
                // A null state means On_Background_Worker_Progress_Changed changes only the bar,
                // not the message.
                m_BackgroundWorker.ReportProgress(percentage, null);
            }
        }
        /// <summary>
        /// Builds the authentication service from the application configuration when that radio
        /// button is checked, and otherwise from the JSON file path in the text box. An empty path
        /// throws InvalidOperationException, which the caller must handle.
        /// </summary>
        private Zaltazo.Erm.Auth.Interfaces.IErmAuthService Create_Autentication_Service()
        {
            if (App_Config_Radio_Button.Checked)
            {
                return Zaltazo.Erm.Auth.ErmAuthServiceFactory.Create();
            }
            else
            {
                string filePath = JASON_Path_TextBox.Text.Trim();
                if (string.IsNullOrEmpty(filePath))
                {
                    throw new System.InvalidOperationException("Please select a JSON configuration file.");
                }

                return Zaltazo.Erm.Auth.ErmAuthServiceFactory.CreateFromJsonFile(filePath);
            }
        }

        /// <summary>
        /// Fills the grid with 100 generated profiles, IDs 10001 to 10100. The Random seed of 1
        /// makes every run produce the same data. Even indexes are active with engine type
        /// "Benzin", and odd indexes are inactive with "Soler".
        /// </summary>
        private void Fill_Fake_Profiles()
        {
            // Fill Fake Profiles Data
            List<Profile_Data_Object> fakeProfiles = new List<Profile_Data_Object>();

            Random rnd = new Random(1);
            for (int loopIndex = 0; loopIndex < 100; loopIndex++)
            {
                Profile_Data_Object fakeProfile = new Profile_Data_Object();

                int id = 10001 + loopIndex;
                int deviceID = 19;
                List<string> mandatoryParameters = new List<string>();
                // The three mandatory entries are decimal strings from 1 to 65534, because the
                // upper bound of Random.Next is exclusive.
                mandatoryParameters.Add(rnd.Next(1, 65535).ToString());
                mandatoryParameters.Add(rnd.Next(1, 65535).ToString());
                mandatoryParameters.Add(rnd.Next(1, 65535).ToString());

                fakeProfile.Profile_ID = id;
                fakeProfile.Profile_Settings = "";
                fakeProfile.Profile_Server_Commands = "";
                fakeProfile.Profile_Type = "Test Profile Type ==> " + id;
                fakeProfile.Profile_Mandatory_Parameters = mandatoryParameters;
                fakeProfile.Profile_Comments = "Test Profile Profile_Comments ==> " + id;
                // Gives a dd/MM/yyyy HH:mm:ss text. Since upper bounds are exclusive, days run 1
                // to 30, months 1 to 11, years 2000 to 2024, hours 0 to 22, and minutes and
                // seconds 0 to 58.
                fakeProfile.Profile_Update_Date = rnd.Next(1, 31).ToString("00") + "/" + rnd.Next(1, 12).ToString("00") + "/" + rnd.Next(2000, 2025).ToString() + " " + rnd.Next(0, 23).ToString("00") + ":" + rnd.Next(0, 59).ToString("00") + ":" + rnd.Next(0, 59).ToString("00");
                fakeProfile.Profile_Status = "Test Profile Status ==> " + id;
                fakeProfile.Profile_Is_Active = (loopIndex % 2) == 0;
                fakeProfile.Profile_Source_Profile_ID = (loopIndex + 1);
                fakeProfile.Profile_Device_Type_ID = deviceID;
                fakeProfile.Profile_ICAN_Version = "7.06";
                fakeProfile.Profile_Vehicle_Category = new Vehicle_Category_Object();
                fakeProfile.Profile_Vehicle_Category.Make = "Test Profile Make ==> " + id;
                fakeProfile.Profile_Vehicle_Category.Model = "Test Profile Model ==> " + id;
                // From and To years are drawn separately, so To_Year can come before From_Year.
                fakeProfile.Profile_Vehicle_Category.From_Year = rnd.Next(1997, 2026);
                fakeProfile.Profile_Vehicle_Category.To_Year = rnd.Next(2000, 2026);
                fakeProfile.Profile_Vehicle_Category.Engine_Type = (loopIndex % 2) == 0 ? "Benzin" : "Soler";
                fakeProfile.Profile_Created_By = "Sample Tester";
                fakeProfiles.Add(fakeProfile);
            }

            Set_Profiles_On_GUI(fakeProfiles);
        }

        /// <summary>
        /// Opens the serial port if it is closed, starts the communication timer, and queues the
        /// load-version command. The timer tick then sends it and reads the reply. Any exception,
        /// such as a port already in use, runs the disconnect steps and shows the message.
        /// </summary>
        private void On_Connect_Button_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PortConection.IsOpen)
                {
                    PortConection.Open();
                }

                Communication_Timer.Start();

                Reset_Communication_Variabels();

                // The command is added after Reset_Communication_Variabels has run, and the timer
                // is already started, so the next tick can pick it up.
                Commands_List.Add(Message_Builder_Manager.Prepare_Load_Version_Command(IS_SEND_DATA_BINARY(), 0, IS_FD_DEVICE()));

                // A null list would already have thrown at Add and been handled by the catch, so
                // only an empty list reaches the error message here.
                if (Commands_List != null && Commands_List.Count > 0)
                {
                    Send_Load_Version_Command = true;

                    Set_Button_States(true);
                }
                else
                {
                    MessageBox.Show("Have Error Can't Send Command", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception erorr)
            {
                Do_Disconnect_Operations();
                MessageBox.Show(erorr.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void On_Disconnect_Button_Click(object sender, EventArgs e)
        {
            Do_Disconnect_Operations();
        }
        /// <summary>
        /// Runs on every timer tick. The LEDs are updated first. Then the tick either does normal
        /// command sending and reading, or, during a version upgrade, only reads Enet messages and
        /// passes each completed one to the upgrade handler.
        /// </summary>
        private void On_Communication_Timer_Tick(object sender, EventArgs e)
        {
            Process_Leds();

            if (!Send_Version_Upgrade_Command)
            {
                // Sending Messages To Device
                Process_Sending_Messages_To_Device();

                // Reading Messages From Device
                Process_Reading_Messages_To_Device();
            }
            else
            {
                // Process Enet Incomming Messages
                bool enetOperationResult = Enet3_Manager.Process_Enet_Manager(PortConection);
                if (enetOperationResult)
                {
                    // Process Recieved Version Upgrade Message
                    Process_Recieved_Version_Upgrade_Message();
                }
            }
        }
        /// <summary>
        /// Each LED timer counts ticks. A timer of 3 keeps the LED lit on the next two ticks, going
        /// 3 to 2 and 2 to 1, and turns it gray on the third, going 1 to 0. A timer already at 0
        /// leaves the color as it is.
        /// </summary>
        private void Process_Leds()
        {
            // Process The Rx Led
            if (Enet3_Manager.LED_RX_ON_TIMER > 0)
            {
                Enet3_Manager.LED_RX_ON_TIMER--;
                if (Enet3_Manager.LED_RX_ON_TIMER > 0)
                {
                    Led_RX.BackColor = Color.LimeGreen;
                }
                else
                {
                    Led_RX.BackColor = Color.Gray;
                }
            }

            // Process The Tx Led
            if (Enet3_Manager.LED_TX_ON_TIMER > 0)
            {
                Enet3_Manager.LED_TX_ON_TIMER--;
                if (Enet3_Manager.LED_TX_ON_TIMER > 0)
                {
                    Led_TX.BackColor = Color.Red;
                }
                else
                {
                    Led_TX.BackColor = Color.Gray;
                }
            }
        }
        /// <summary>
        /// Sends the command at Commands_List_Position, but only when Is_Can_Start_Send_Message
        /// allows it. After three sends with no good reply, it either starts another three tries at
        /// a new baud rate or gives up, disconnects, and sets the baud rate back to 9600.
        /// </summary>
        private void Process_Sending_Messages_To_Device()
        {
            // Check If We Have Messages To Send
            if (Commands_List != null && Commands_List.Count > 0)
            {
                if (Is_Can_Start_Send_Message())
                    if (Send_Command_Total_Retries < 3)
                    {
                        // Each call counts as one try whether or not a reply comes. The counter is
                        // cleared only by a good reply or a baud rate change.
                        Enet3_Manager.Send_Enet3_Command(PortConection, Commands_List[Commands_List_Position], IS_ZALTAZO());
                        Send_Command_Total_Retries++;
                    }
                    else
                    {
                        if (Check_If_Need_To_Change_BaudRate())
                        {
                            // Do Another 3 Tries
                            Last_Time_Send_Message_To_Device = null;
                            // Clearing the last send time along with the counter lets the first
                            // try at the new baud rate go without waiting on the previous send.
                            Send_Command_Total_Retries = 0;
                        }
                        else
                        {
                            // Stop Process
                            Reset_Communication_Variabels();
                            MessageBox.Show("No Respone From Unit Please Try To Reconnect", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The handler ignores its arguments, so passing nulls is the same as a
                            // user clicking Disconnect.
                            On_Disconnect_Button_Click(null, null);

                            // The baud rate is reset after the port has been disconnected, so the
                            // next connect starts at 9600.
                            PortConection.BaudRate = 9600;
                        }
                    }
            }
        }
        /// <summary>
        /// Reads the device reply and acts on its Message_Result. Codes 1 and 2 mean the current
        /// command succeeded, and 2 also needs an ACK from us. Codes 3 and 4 stop communication
        /// with an error, and 4 also needs an ACK. Any other code changes nothing, and the sending
        /// side keeps retrying.
        /// </summary>
        private void Process_Reading_Messages_To_Device()
        {
            // Check If We Recieve Text On Enet Message In The Adaptor
            bool enetOperationResult = Enet3_Manager.Process_Enet_Manager(PortConection);
            if (enetOperationResult)
            {
                // Check The Ack Or NAck On That Message
                Process_Message_Result messageProcessResult = Process_Recieved_Message(Enet3_Manager.Incoming_Data_Buffer);
                if (messageProcessResult.Message_Result == 1 || messageProcessResult.Message_Result == 2)
                {
                    // Can Change The BaudRate If Needed
                    Is_Can_Change_BaudRate = true;

                    if (messageProcessResult.Message_Result == 2)
                    {
                        // Send ACK For The Imessage
                        Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                    }

                    // The position moves forward before the comparison. With 3 commands, the third
                    // good reply makes it 3 and ends the run.
                    if (++Commands_List_Position >= Commands_List.Count)
                    {
                        // Finish To Process
                        Reset_Communication_Variabels();
                        Set_Button_States(false);

                        // Show The App Info If Needed
                        if (messageProcessResult.Text_Result != "")
                        {
                            // The reply text is shown only for the last command and only when it
                            // is not empty.
                            MessageBox.Show(messageProcessResult.Text_Result, "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Set the Progress
                        int percentage = (Commands_List_Position * 100) / Commands_List.Count;
                        // Integer division rounds down. For example, 2 of 3 commands done gives 66
                        // percent.
                        Status_Label.Text = percentage.ToString() + " % ";
                        Progress_Status_Bar.Value = percentage;

                        // Do Another 3 Tries
                        Last_Time_Send_Message_To_Device = null;
                        // Clearing the counter and the last send time gives the next command three
                        // fresh tries, starting on the next tick.
                        Send_Command_Total_Retries = 0;
                    }
                }
                else if (messageProcessResult.Message_Result == 3 || messageProcessResult.Message_Result == 4)
                {
                    if (messageProcessResult.Message_Result == 4)
                    {
                        // Send ACK For The Imessage
                        Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                    }

                    // Have Error --> Stop Communication
                    Reset_Communication_Variabels();
                    // The ACK is sent before the reset, so the device gets it even though the run
                    // stops here.
                    Set_Button_States(false);
                    MessageBox.Show(messageProcessResult.Text_Result, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
