/*
 * Handles the profile-server side of the main form: signing in, logging out, refreshing, loading,
 * creating and updating profiles, and filtering the profile list. Login runs directly in its click
 * handler. It awaits a token from m_Autentication_Service and passes it to
 * m_ZaltazoApiClient.Login, which fills the cached profile and make/model lists. The other server
 * actions first pass Check_If_Can_Start_A_New_Operation, then Start_Server_Operation hands an
 * operation name or parameter to m_BackgroundWorker while a Progress_Dlg is shown. The fields
 * m_Current_Loaded_Profile, m_New_Profile_To_Create, m_Loaded_Profiles_List and
 * m_Loaded_Make_Models are shared by these handlers, and
 * Do_Operations_While_Disconnect_From_Zaltazo_Server resets all of them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Zaltazo.Erm.Auth;
using Zaltazo.Erm.Auth.Exceptions;
using Zaltazo.Erm.Auth.Models;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Signs in without the background worker: the token is awaited here and Login is called
        /// synchronously, so this path does not go through Check_If_Can_Start_A_New_Operation.
        /// Because the handler is async void, an exception left uncaught would escape to the UI
        /// message loop, so both try blocks catch everything.
        /// </summary>
        private async void On_Connect_To_Zaltazo_Server_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the previous session's token, lists and loaded profile first, so nothing
                // from an earlier session survives a failed attempt.
                m_Result_Autentication = null;
                m_Loaded_Make_Models = null;
                m_Loaded_Profiles_List = null;
                m_Current_Loaded_Profile = null;
                m_ZaltazoApiClient.Is_Work_On_FD_Device = IS_FD_DEVICE();

                try
                {
                    // Disposes any service left from an earlier attempt before a fresh one is
                    // created; the ?. makes this a no-op on the first login.
                    m_Autentication_Service?.Dispose();
                    m_Autentication_Service = Create_Autentication_Service();

                    // Failures surface as exceptions handled by the catch clauses below, and
                    // nothing after this line runs in that case.
                    ErmTokenResult TokenResult = await m_Autentication_Service.GetErmTokenAsync();

                    // This is the fallback greeting name, used when the token carries no user
                    // details.
                    string User_Display_Name = "User";

                    // Copies the token into the form's own response object, which Login then
                    // receives by ref. Total_Minutes_Token_Valid takes ExpiresIn unchanged, with
                    // no unit conversion.
                    m_Result_Autentication = new Authentication_Token_Response_Object();
                    m_Result_Autentication.Access_Token = TokenResult.AccessToken;
                    m_Result_Autentication.Total_Minutes_Token_Valid = TokenResult.ExpiresIn;
                    m_Result_Autentication.Token_Type = TokenResult.TokenType;
                    m_Result_Autentication.Refresh_Token = TokenResult.RefreshToken;

                    // User details are optional; without them the greeting keeps the name "User"
                    // and User_Details stays unset.
                    if (TokenResult.UserDetails != null)
                    {
                        m_Result_Autentication.User_Details = new User_Details_Object();
                        m_Result_Autentication.User_Details.Display_Name = TokenResult.UserDetails.DisplayName;
                        m_Result_Autentication.User_Details.Email = TokenResult.UserDetails.Email;
                        m_Result_Autentication.User_Details.First_Name = TokenResult.UserDetails.FirstName;
                        m_Result_Autentication.User_Details.Last_Name = TokenResult.UserDetails.LastName;
                        m_Result_Autentication.User_Details.Display_Name = TokenResult.UserDetails.DisplayName;
                        User_Display_Name = TokenResult.UserDetails.DisplayName;
                    }

                    // Login returns true on success and fills the profile and make/model lists
                    // through its ref parameters. Only on true are the buttons, label and grid
                    // switched to the logged-in state.
                    if (m_ZaltazoApiClient.Login(TokenResult.AccessToken, ref m_Result_Autentication, ref m_Loaded_Profiles_List, ref m_Loaded_Make_Models))
                    {
                        Zaltazo_User_Connected_Label.Text = "Welcome " + User_Display_Name;

                        Do_Operations_While_Connect_To_Zaltazo_Server();

                        // An empty or missing profile list is only warned about; the session still
                        // counts as connected.
                        if ((m_Loaded_Profiles_List != null) && (m_Loaded_Profiles_List.Count > 0))
                        {
                            Set_Profiles_On_GUI(m_Loaded_Profiles_List);
                        }
                        else
                        {
                            MessageBox.Show("No Profiles Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Missing make/model data is warned about separately and does not stop the
                        // login.
                        if ((m_Loaded_Make_Models == null) || (m_Loaded_Make_Models.Count == 0))
                        {
                            MessageBox.Show("No Cars Models Recieved From The Server", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // No profile is loaded right after login; one must be picked from the grid
                        // and loaded.
                        m_Current_Loaded_Profile = null;
                        Update_Loaded_Profile_Details_To_GUI(null);

                        // Clears m_CurrentOperation and m_New_Profile_To_Create only; the loaded
                        // lists stay cached.
                        Do_Inits_While_Finish_Operation();
                    }
                    else
                    {
                        MessageBox.Show("Error On Server Login", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (EntraAuthenticationException ex) when (ex.IsUserCancellation)
                {
                    // Catch order matters here. The two filtered EntraAuthenticationException
                    // clauses must precede the unfiltered one, or that one would take every such
                    // exception.
                    MessageBox.Show("Login cancelled by user.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (EntraAuthenticationException ex) when (ex.IsNetworkError)
                {
                    MessageBox.Show("Network error during Entra ID authentication.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (EntraAuthenticationException ex)
                {
                    MessageBox.Show("Entra ID error: " + ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (ErmTokenExchangeException ex)
                {
                    MessageBox.Show("ERM token error: " + ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (ErmAuthConfigurationException ex)
                {
                    MessageBox.Show("Configuration error: " + ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception Ex2)
                {
                    // Any other failure, including one thrown by Login itself, ends here without
                    // changing button states.
                    MessageBox.Show("Unexpected error: " + Ex2.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                // Catches exceptions from the resets placed before the inner try, such as from
                // IS_FD_DEVICE.
                MessageBox.Show("Log In Failed " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Logout runs as the LOGOUT background operation. The gate refuses it while another
        /// operation runs or when not logged in.
        /// </summary>
        private void On_Disconnect_From_Zaltazo_Server_Button_Click(object sender, EventArgs e)
        {
            if (Check_If_Can_Start_A_New_Operation())
            {
                Start_Server_Operation("LOGOUT", "Logging out...", null);
            }
        }

        private void On_Refresh_Zaltazo_Server_Button_Click(object sender, EventArgs e)
        {
            if (Check_If_Can_Start_A_New_Operation())
            {
                // Clears the cached lists, the loaded profile and the search boxes before the
                // worker starts. With a null parameter, the worker receives the operation name
                // "REFRESH_SERVER_DATA" itself.
                m_Loaded_Make_Models = null;
                m_Loaded_Profiles_List = null;
                m_Current_Loaded_Profile = null;
				Clear_All_SearchBoxes();
                Update_Loaded_Profile_Details_To_GUI(null);

                Start_Server_Operation("REFRESH_SERVER_DATA", "Get All Profiles From Server...", null);
            }
        }

        private void On_Load_Profile_Data_Button_Click(object sender, EventArgs e)
        {
            // Both gates must pass: the server gate, and Check_If_Can_Load_New_Settings_To_GUI for
            // the settings currently on the form.
            if (Check_If_Can_Start_A_New_Operation() && Check_If_Can_Load_New_Settings_To_GUI())
            {
                try
                {
                    // Needs a selected cell; with an empty grid or no current cell, the click does
                    // nothing.
                    if ((Profiles_Grid.RowCount > 0) && (Profiles_Grid.CurrentCell != null))
                    {
                        if (Profiles_Grid.CurrentCell.RowIndex < Profiles_Grid.RowCount)
                        {
                            // Column 1 holds the profile ID as text (see Set_Profiles_On_GUI), so
                            // "42" gives 42. A non-numeric value throws here, and the catch below
                            // resets the whole connection state.
                            UInt32 Profile_ID = Convert.ToUInt32(Profiles_Grid.Rows[Profiles_Grid.CurrentCell.RowIndex].Cells[1].Value);

                            m_Current_Loaded_Profile = null;
                            Update_Loaded_Profile_Details_To_GUI(null);
							// Clear_All_SearchBoxes suppresses per-box TextChanged filtering, so
							// Apply_All_Filters is called explicitly to make every row visible
							// again.
							Clear_All_SearchBoxes();
							Apply_All_Filters();

                            // Here the worker gets the boxed ID as its argument instead of the
                            // operation name.
                            Start_Server_Operation("GET_PROFILE_BY_ID", "Get Specific Profile Data...", Profile_ID);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    Do_Operations_While_Disconnect_From_Zaltazo_Server();

                    MessageBox.Show("Can't Get Profiles From The Server: " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Creating needs a non-empty Params_List. The wizard is seeded with the loaded profile's
        /// ID as source, or 0 when none is loaded, and gets null where Update passes the existing
        /// profile.
        /// </summary>
        private void Create_New_Profile_Button_Click(object sender, EventArgs e)
        {
            if (Check_If_Can_Start_A_New_Operation())
            {
                if((Params_List != null) && (Params_List.Count > 0))
                {
                    int Source_Profile_ID = 0;

                    if(m_Current_Loaded_Profile != null)
                    {
                        Source_Profile_ID = m_Current_Loaded_Profile.Profile_ID;
                    }

                    Profile_Wizard_Dlg Wizard_Dlg = new Profile_Wizard_Dlg(m_Loaded_Profiles_List, m_Loaded_Make_Models, Source_Profile_ID, null, IS_FD_DEVICE());

                    if (DialogHelper.ShowCentered(Wizard_Dlg, this) == DialogResult.OK)
                    {
                        // The profile travels in m_New_Profile_To_Create, since the operation
                        // below starts with a null parameter. Do_Inits_While_Finish_Operation and
                        // the disconnect reset clear this field.
                        m_New_Profile_To_Create = Wizard_Dlg.Result_Profile;

                        if (m_New_Profile_To_Create != null)
                        {
                            string Setting_To_Save = Get_Setting_As_String();

                            // If either the serialized settings or the server commands come back
                            // null or empty, the click ends silently with no message and no server
                            // call.
                            if ((Setting_To_Save != null) && (Setting_To_Save != ""))
                            {
                                string Server_Commands_As_String = Get_Server_Commands_As_String();

                                if ((Server_Commands_As_String != null) && (Server_Commands_As_String != ""))
                                {
                                    m_New_Profile_To_Create.Profile_Settings = Setting_To_Save;
                                    m_New_Profile_To_Create.Profile_Server_Commands = Server_Commands_As_String;
                                    m_New_Profile_To_Create.Profile_Mandatory_Parameters = Get_Mandatory_Parameters_List();
                                    // Clears the loaded profile before creation, so the details
                                    // panel is empty while CREATE_PROFILE runs.
                                    m_Current_Loaded_Profile = null;
                                    Update_Loaded_Profile_Details_To_GUI(null);
									// Resets the search boxes without refiltering, so rows hidden
									// by an earlier filter stay hidden until the next filter run.
									Clear_All_SearchBoxes();

                                    Start_Server_Operation("CREATE_PROFILE", "Create New Profile...", null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Can't Create Profile Without Activate Parameters", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                }
            }
        }

        /// <summary>
        /// Updating needs a loaded profile and parameters. Only a profile whose Profile_Status is
        /// exactly "Draft" (case-sensitive) may be changed.
        /// </summary>
        private void Update_Profile_Button_Click(object sender, EventArgs e)
        {
            if (Check_If_Can_Start_A_New_Operation())
            {
                if((m_Current_Loaded_Profile != null) && (Params_List != null) && (Params_List.Count > 0))
                {
                    if(m_Current_Loaded_Profile.Profile_Status == "Draft")
                    {                        
                        // Unlike creation, the wizard is seeded with the loaded profile itself and
                        // that profile's own source ID.
                        Profile_Wizard_Dlg Wizard_Dlg = new Profile_Wizard_Dlg(m_Loaded_Profiles_List, m_Loaded_Make_Models, m_Current_Loaded_Profile.Profile_Source_Profile_ID, m_Current_Loaded_Profile, IS_FD_DEVICE());

                        if (DialogHelper.ShowCentered(Wizard_Dlg, this) == DialogResult.OK)
                        {
                            if (Wizard_Dlg.Result_Profile != null)
                            {
                                // The wizard result replaces m_Current_Loaded_Profile and is shown
                                // before the settings are serialized. If the settings or commands
                                // then turn out empty, the replacement stays but nothing is sent.
                                m_Current_Loaded_Profile = Wizard_Dlg.Result_Profile;
                                Update_Loaded_Profile_Details_To_GUI(m_Current_Loaded_Profile);
                                string Setting_To_Save = Get_Setting_As_String();

                                if ((Setting_To_Save != null) && (Setting_To_Save != ""))
                                {
                                    string Server_Commands_As_String = Get_Server_Commands_As_String();

                                    if ((Server_Commands_As_String != null) && (Server_Commands_As_String != ""))
                                    {
                                        m_Current_Loaded_Profile.Profile_Settings = Setting_To_Save;
                                        m_Current_Loaded_Profile.Profile_Server_Commands = Server_Commands_As_String;
                                        m_Current_Loaded_Profile.Profile_Mandatory_Parameters = Get_Mandatory_Parameters_List();

                                        // As in creation, the boxes are reset without refiltering,
                                        // so hidden rows stay hidden.
                                        Clear_All_SearchBoxes();

                                        Start_Server_Operation("UPDATE_PROFILE", "Update Exist Profile...", null);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Can't Update Profile That Is Not In Draft Status", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Can't Update Profile Without Load It First From The Server / Or Profile Is Without Parameters", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Every text change refilters the whole grid, except while Clear_All_SearchBoxes resets
        /// the boxes with m_Ignore_Search_Text_Changed raised.
        /// </summary>
        private void On_Profiles_Search_TextBox_Text_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!m_Ignore_Search_Text_Changed)
                {
                    Apply_All_Filters();
                }
            }
            catch(Exception Ex)
            {
                MessageBox.Show("On_Profiles_Search_TextBox_Text_Changed " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by all search boxes through sender. Entering a box that shows the placeholder
        /// "Search" empties it and turns the text black. That change also fires TextChanged, which
        /// refilters with the box now empty, meaning no constraint from it.
        /// </summary>
        private void On_Profiles_Search_TextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox Filter_TextBox = (TextBox)sender;

                if ((Filter_TextBox != null) && (Filter_TextBox.Text == "Search"))
                {
                    Filter_TextBox.Text = "";
                    Filter_TextBox.ForeColor = Color.Black;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("On_Profiles_Search_TextBox_Enter " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving an empty box puts the gray "Search" placeholder back. Check_Filter treats that
        /// text as no filter, so the literal word Search can never be searched for.
        /// </summary>
        private void On_Profiles_Search_TextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox Filter_TextBox = (TextBox)sender;

                if ((Filter_TextBox != null) && (String.IsNullOrEmpty(Filter_TextBox.Text)))
                {
                    Filter_TextBox.Text = "Search";
                    Filter_TextBox.ForeColor = Color.Gray;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("On_Profiles_Search_TextBox_Leave " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes the visibility of every row from all thirteen boxes, which map to columns 1
        /// to 13; a row stays visible only if it passes every box. Columns 0, 14 and 15 are never
        /// filtered.
        /// </summary>
        private void Apply_All_Filters()
        {
            int Displayed_Row_Count = 0;
            // Always false here, so Check_Filter uses the case-insensitive substring test and
            // never whole-value equality.
            bool Only_Match_Whole_Word = false;
            bool Filter_Match;

            for (int i = 0; i < Profiles_Grid.RowCount; i++)
            {
                // A row whose checks throw keeps its previous visibility and is not counted in the
                // title.
                try
                {
                    Filter_Match = true;

                    Filter_Match &= Check_Filter( i,  1, Search_Profile_ID_TextBox,                  Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  2, Search_Profile_Type_TextBox,                Only_Match_Whole_Word);
                    Filter_Match &= Check_Filter( i,  3, Search_Profile_Comments_TextBox,            Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  4, Search_Profile_Source_TextBox,              Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  5, Search_Profile_Device_Type_ID_TextBox,      Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  6, Search_Profile_ICAN_Version_TextBox,        Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  7, Search_Profile_Make_TextBox,                Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  8, Search_Profile_Model_TextBox,               Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i,  9, Search_Profile_From_Year_TextBox,           Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i, 10, Search_Profile_To_Year_TextBox,             Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i, 11, Search_Profile_Engine_Type_TextBox,         Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i, 12, Search_Profile_Status_TextBox,              Only_Match_Whole_Word); 
                    Filter_Match &= Check_Filter( i, 13, Search_Profile_Created_By_TextBox,          Only_Match_Whole_Word); 

                    Profiles_Grid.Rows[i].Visible = Filter_Match;

                    if(Filter_Match)
                    {
                        Displayed_Row_Count++;
                    }
                }
                catch (Exception Ex)
                {

                }
            }            

            // The title counts visible rows only; for example, 40 rows with 7 passing gives
            // "Profiles ( 7 )".
            groupBox24.Text = "Profiles ( " + Displayed_Row_Count.ToString() + " )";
            // Column 1 holds IDs as strings, so this sort is textual and "10" comes before "9".
            Profiles_Grid.Sort(Profiles_Grid.Columns[1], ListSortDirection.Ascending);
            Profiles_Grid.Update();
            Profiles_Grid.Refresh();
        }

        /// <summary>
        /// Returns true, meaning the row passes, when the box is null, the column is out of range,
        /// the box is empty or shows the placeholder, or anything throws; only real search text
        /// that fails to match returns false. For example, box "ab" against cell "xAbc" is found at
        /// index 1 ignoring case, so the row passes; against "xyz" IndexOf gives -1 and it fails.
        /// </summary>
        private bool Check_Filter(int Row_Index, int Column_ID, TextBox Filter_TextBox, bool Only_Match_Whole_Word)
        {
            try
            {
                if((Filter_TextBox != null) && (Column_ID >= 0) && (Column_ID < Profiles_Grid.ColumnCount))
                {
                    if(!String.IsNullOrEmpty(Filter_TextBox.Text) && (Filter_TextBox.Text != "Search"))
                    {
                        // Convert.ToString turns a null cell value into an empty string, so an
                        // empty cell fails any non-empty search.
                        String Grid_String_Value = Convert.ToString(Profiles_Grid.Rows[Row_Index].Cells[Column_ID].Value);
                       
                        if (Only_Match_Whole_Word)
                        {
                            // Whole-value mode compares ignoring case, so "ABC" equals "abc" but
                            // not "abcd".
                            if (String.Compare(Filter_TextBox.Text, Grid_String_Value, true) != 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (Grid_String_Value.IndexOf(Filter_TextBox.Text, StringComparison.CurrentCultureIgnoreCase) == -1)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {

            }

            return true;
        }

        /// <summary>
        /// This is the gate used by every worker-based handler. It refuses first while
        /// m_BackgroundWorker is busy, then when the client reports no connection, each time with a
        /// warning.
        /// </summary>
        private bool Check_If_Can_Start_A_New_Operation()
        {
            if (m_BackgroundWorker.IsBusy)
            {
                MessageBox.Show("Another operation is in progress", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
            else
            {
                // Check if Ituran Server is connected or not
                if (!m_ZaltazoApiClient.Is_Connected())
                {
                    MessageBox.Show("Not Currently Logged In", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Starts one background operation. It rejects an empty name, refuses when the worker is
        /// busy, records m_CurrentOperation, shows a modeless Progress_Dlg owned by this form with
        /// a cancel button, then starts the worker.
        /// </summary>
        private void Start_Server_Operation(string Operation_Type, string Operation_Description, object Thread_Parameter)
        {
            try
            {
                if((Operation_Type == null) || (Operation_Type == ""))
                {
                    MessageBox.Show("Invalid Operation Type ,Can't Star New Operation", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (m_BackgroundWorker.IsBusy)
                {
                    MessageBox.Show("Another operation is in progress", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Set before RunWorkerAsync, so it is in place when the worker begins.
                // Do_Inits_While_Finish_Operation and the disconnect reset clear it.
                m_CurrentOperation = Operation_Type;

                m_ProgressForm = new Progress_Dlg();
                m_ProgressForm.SetMessage(Operation_Description);
                m_ProgressForm.SetIndeterminate(false);
                m_ProgressForm.ShowCancelButton(true);
                m_ProgressForm.Show((IWin32Window)this);

                // The worker gets Thread_Parameter when one is given (the profile ID for
                // GET_PROFILE_BY_ID), otherwise the operation name. So the argument alone does not
                // always name the operation; m_CurrentOperation does.
                if(Thread_Parameter != null)
                {
                    m_BackgroundWorker.RunWorkerAsync(Thread_Parameter);
                }
                else
                {
                    m_BackgroundWorker.RunWorkerAsync(Operation_Type);
                }             
            }
            catch (Exception Ex)
            {
                // Any failure while starting is handled like a logout: session state and the grid
                // are cleared and the progress dialog is closed.
                Do_Operations_While_Disconnect_From_Zaltazo_Server();         

                MessageBox.Show(Operation_Description + " Failed: " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the buttons for a logged-in session: connect disabled, the rest enabled. The device
        /// type combo is disabled, so the user cannot change it while connected.
        /// </summary>
        private void Do_Operations_While_Connect_To_Zaltazo_Server()
        {
            Connect_To_Zaltazo_Server_Button.Enabled = false;
            Disconnect_From_Zaltazo_Server_Button.Enabled = true;
            Refresh_Zaltazo_Server_Button.Enabled = true;

            Load_Profile_Data_Button.Enabled = true;
            Create_New_Profile_Button.Enabled = true;
            Update_Profile_Button.Enabled = true;

            Device_Type_ComboBox.Enabled = false;

            Clear_All_SearchBoxes();
        }

        /// <summary>
        /// Full reset to the logged-out state. It clears the label, button states, every cached
        /// list and profile, the token and the operation name, and disposes the authentication
        /// service.
        /// </summary>
        private void Do_Operations_While_Disconnect_From_Zaltazo_Server()
        {
            Zaltazo_User_Connected_Label.Text = "";
            Connect_To_Zaltazo_Server_Button.Enabled = true;
            Disconnect_From_Zaltazo_Server_Button.Enabled = false;
            Refresh_Zaltazo_Server_Button.Enabled = false;

            Load_Profile_Data_Button.Enabled = false;
            Create_New_Profile_Button.Enabled = false;
            Update_Profile_Button.Enabled = false;

            m_Loaded_Make_Models = null;
            m_Loaded_Profiles_List = null;
            m_New_Profile_To_Create = null;
            m_Current_Loaded_Profile = null;
            m_Result_Autentication = null;
            m_CurrentOperation = null;
            m_Ignore_Search_Text_Changed = false;
            m_Autentication_Service?.Dispose();
            m_Autentication_Service = null;

            // The device type becomes selectable again only when Device_Connection_Status is 0;
            // otherwise it stays disabled.
            if (Device_Connection_Status == 0)
            {
                // Not Connected
                Device_Type_ComboBox.Enabled = true;
            }

            Update_Loaded_Profile_Details_To_GUI(null);

            // Closes any progress dialog still open and drops the reference to it.
            if(m_ProgressForm != null)
            {
                m_ProgressForm.Close();
                m_ProgressForm = null;
            }

            Profiles_Grid.Rows.Clear();
            Clear_All_SearchBoxes();
        }

        /// <summary>
        /// Clears only the per-operation state; the session, the cached lists and the loaded
        /// profile stay.
        /// </summary>
        private void Do_Inits_While_Finish_Operation()
        {
            m_CurrentOperation = null;
            m_New_Profile_To_Create = null;
        }

        /// <summary>
        /// Null clears all eight detail boxes; a profile without a vehicle category clears only the
        /// make, model and year boxes.
        /// </summary>
        private void Update_Loaded_Profile_Details_To_GUI(Profile_Data_Object Profile_To_Set)
        {
            if(Profile_To_Set != null)
            {
                Current_Active_Profile__Profile_ID__TextBox.Text = Profile_To_Set.Profile_ID.ToString();
                Current_Active_Profile__Profile_Type__TextBox.Text = Profile_To_Set.Profile_Type;
                Current_Active_Profile__Profile_Comments__TextBox.Text = Profile_To_Set.Profile_Comments;
                Current_Active_Profile__Profile_Status__TextBox.Text = Profile_To_Set.Profile_Status;

                if(Profile_To_Set.Profile_Vehicle_Category != null)
                {
                    Current_Active_Profile__Profile_Make__TextBox.Text = Profile_To_Set.Profile_Vehicle_Category.Make;
                    Current_Active_Profile__Profile_Model__TextBox.Text = Profile_To_Set.Profile_Vehicle_Category.Model;
                    Current_Active_Profile__Profile_From_Year__TextBox.Text = Profile_To_Set.Profile_Vehicle_Category.From_Year.ToString();
                    Current_Active_Profile__Profile_To_Year__TextBox.Text = Profile_To_Set.Profile_Vehicle_Category.To_Year.ToString();
                }
                else
                {
                    Current_Active_Profile__Profile_Make__TextBox.Text = "";
                    Current_Active_Profile__Profile_Model__TextBox.Text = "";
                    Current_Active_Profile__Profile_From_Year__TextBox.Text = "";
                    Current_Active_Profile__Profile_To_Year__TextBox.Text = "";
                }               
            }
            else
            {
                Current_Active_Profile__Profile_ID__TextBox.Text = "";
                Current_Active_Profile__Profile_Type__TextBox.Text = "";
                Current_Active_Profile__Profile_Make__TextBox.Text = "";
                Current_Active_Profile__Profile_Model__TextBox.Text = "";
                Current_Active_Profile__Profile_From_Year__TextBox.Text = "";
                Current_Active_Profile__Profile_To_Year__TextBox.Text = "";
                Current_Active_Profile__Profile_Comments__TextBox.Text = "";
                Current_Active_Profile__Profile_Status__TextBox.Text = "";
            }
        }

        /// <summary>
        /// Sets all thirteen boxes to the gray placeholder with m_Ignore_Search_Text_Changed
        /// raised. This stops the resulting TextChanged events from each refiltering the grid, so
        /// row visibility is left as it was.
        /// </summary>
        private void Clear_All_SearchBoxes()
        {
            m_Ignore_Search_Text_Changed = true;

            Search_Profile_ID_TextBox.Text = "Search";
            Search_Profile_Type_TextBox.Text = "Search";
            Search_Profile_Comments_TextBox.Text = "Search";
            Search_Profile_Source_TextBox.Text = "Search";
            Search_Profile_Device_Type_ID_TextBox.Text = "Search";
            Search_Profile_ICAN_Version_TextBox.Text = "Search";
            Search_Profile_Make_TextBox.Text = "Search";
            Search_Profile_Model_TextBox.Text = "Search";
            Search_Profile_From_Year_TextBox.Text = "Search";
            Search_Profile_To_Year_TextBox.Text = "Search";
            Search_Profile_Engine_Type_TextBox.Text = "Search";
            Search_Profile_Status_TextBox.Text = "Search";
            Search_Profile_Created_By_TextBox.Text = "Search";

            Search_Profile_ID_TextBox.ForeColor = Color.Gray;
            Search_Profile_Type_TextBox.ForeColor = Color.Gray;
            Search_Profile_Comments_TextBox.ForeColor = Color.Gray;
            Search_Profile_Source_TextBox.ForeColor = Color.Gray;
            Search_Profile_Device_Type_ID_TextBox.ForeColor = Color.Gray;
            Search_Profile_ICAN_Version_TextBox.ForeColor = Color.Gray;
            Search_Profile_Make_TextBox.ForeColor = Color.Gray;
            Search_Profile_Model_TextBox.ForeColor = Color.Gray;
            Search_Profile_From_Year_TextBox.ForeColor = Color.Gray;
            Search_Profile_To_Year_TextBox.ForeColor = Color.Gray;
            Search_Profile_Engine_Type_TextBox.ForeColor = Color.Gray;
            Search_Profile_Status_TextBox.ForeColor = Color.Gray;
            Search_Profile_Created_By_TextBox.ForeColor = Color.Gray;

            m_Ignore_Search_Text_Changed = false;
        }

        /// <summary>
        /// Loads a profile's settings into the form through a file. Profile_Settings is written to
        /// Temp_File.ini in the temporary directory and the lists and grids are emptied.
        /// Global_Settings_Manager.Load_Application_Settings refills the lists from that file, the
        /// directory is deleted, and the grids are rebuilt from the lists.
        /// </summary>
        private void Try_To_Set_Profile_Data_On_GUI(Profile_Data_Object Profile)
        {
            try
            {
                // A null profile or empty settings only shows "Invalid Profile Recieved" and
                // leaves the current settings untouched.
                if ((Profile != null) && (!String.IsNullOrEmpty(Profile.Profile_Settings)))
                {
                    string Temp_Directory = Get_Temporary_Directory();
                    string File_Name = "";

                    if (!String.IsNullOrEmpty(Temp_Directory))
                    {
                        File_Name = Temp_Directory + "\\Temp_File.ini";

                        // The StreamWriter(path) constructor creates or overwrites the file, and
                        // Close writes out all text before the loader reads the file.
                        StreamWriter myStreamWriter = new StreamWriter(File_Name);
                        myStreamWriter.BaseStream.Position = 0;
                        myStreamWriter.AutoFlush = true;
                        myStreamWriter.Write(Profile.Profile_Settings);
                        myStreamWriter.Close();

                        // Empties all four lists and eight grids first; the loader then fills the
                        // lists through ref parameters.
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

                        // Starting objects for the global device settings and the command-to-send
                        // details. Both are passed by ref to the loader and then shown on the GUI.
                        Device_Settings_Base Device_Global_Settings = Global_Functions.Get_Device_Global_Settings_Object(IS_FD_DEVICE());

                        Command_To_Send_Details_Object Command_To_Send_Details = new Command_To_Send_Details_Object();

                        // Load_Result counts load errors: 0 is a clean load, while, for example, 3
                        // produces a warning naming 3 errors after the GUI is already filled.
                        int Load_Result = Global_Settings_Manager.Load_Application_Settings(ref Params_List, ref Rules_List, ref Histograms_List, ref Periodic_Commands_List, ref Device_Global_Settings, ref Command_To_Send_Details, File_Name, IS_FD_DEVICE());

                        // Deletes the whole temporary directory recursively, not just
                        // Temp_File.ini.
                        Directory.Delete(Temp_Directory, true);

                        // Must follow the load, because it marks entries of the freshly filled
                        // Params_List.
                        Try_To_Update_Mandatory_Parameters(Profile.Profile_Mandatory_Parameters);

                        Add_CAN_Engine_Parameters_To_Grid(Params_List);
                        Add_CAN_Engine_Rules_To_Grid(Rules_List);
                        Update_Histograms_On_GUI();
                        Add_Periodic_Commands_To_Grid(Periodic_Commands_List);

                        Set_Global_Parameters_Values_On_Gui_From_Object(Device_Global_Settings);
                        Set_Command_To_Send_Details_On_GUI(Command_To_Send_Details);

                        // Calls the rules and histogram grid click handlers directly, with null
                        // sender and args.
                        On_CAN_Engine_Rules_Grid_Click(null, null);
                        On_Histogram_Grid_Click(null, null);

                        // Called only after all grids and global values have been set from the
                        // loaded file.
                        Reset_Have_Change_In_Settings();

                        if (Load_Result != 0)
                        {
                            MessageBox.Show("Load Profile From Server With(Unmatch Versions) " + Load_Result.ToString() + " Errors", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Can't Create Temporary File To Save", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Profile Recieved", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error On Setting Recieved Profile On GUI " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each entry is a hexadecimal parameter ID string; "1A" parses to 26 and marks the first
        /// Params_List entry with Parameter_ID 26 as mandatory. An entry that does not parse, or
        /// exceeds 0xFFFF, is skipped on its own, and an ID with no matching parameter changes
        /// nothing. Flags are only set, never cleared.
        /// </summary>
        private void Try_To_Update_Mandatory_Parameters(List<string> Profile_Mandatory_Parameters)
        {
            try
            {
                if((Profile_Mandatory_Parameters != null) && (Profile_Mandatory_Parameters.Count > 0))
                {
                    for(int Mandatory_Index = 0; Mandatory_Index < Profile_Mandatory_Parameters.Count; Mandatory_Index++)
                    {
                        try
                        {
                            ushort Mandatory_Parameter_ID = Convert.ToUInt16(Profile_Mandatory_Parameters[Mandatory_Index], 16);

                            for (int i = 0; i < Params_List.Count; i++)
                            {
                                if (Mandatory_Parameter_ID == Params_List[i].Parameter_ID)
                                {
                                    Params_List[i].Melradex_Profiles_Is_Mandatory = true;
                                    break;
                                }
                            }
                        }
                        catch (Exception Ex)
                        {

                        }
                    }
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Rebuilds the profile grid from the list. Column 0 gets image 0 of Imanges for an active
        /// profile and image 1 otherwise; columns 1 to 14 get values, and column 15 holds the
        /// Profile_Data_Object itself. A null or empty list leaves the grid empty without updating
        /// the count title or sorting.
        /// </summary>
        private void Set_Profiles_On_GUI(List<Profile_Data_Object> Profiles)
        {
            try
            {
                Profiles_Grid.Rows.Clear();

                if((Profiles != null) && (Profiles.Count > 0))
                {
                    foreach (Profile_Data_Object Profile in Profiles)
                    {
                        int New_Row_ID = Profiles_Grid.Rows.Add();
                        DataGridViewRow Profiles_Grid_Row = Profiles_Grid.Rows[New_Row_ID];

                        if (Profile.Profile_Is_Active)
                        {
                            ((DataGridViewImageCell)Profiles_Grid_Row.Cells[0]).Value = Imanges.Images[0];
                        }
                        else
                        {
                            ((DataGridViewImageCell)Profiles_Grid_Row.Cells[0]).Value = Imanges.Images[1];
                        }

                        Profiles_Grid_Row.Cells[1].Value = Profile.Profile_ID.ToString();
                        Profiles_Grid_Row.Cells[2].Value = Profile.Profile_Type;
                        Profiles_Grid_Row.Cells[3].Value = Profile.Profile_Comments;
                        Profiles_Grid_Row.Cells[4].Value = Profile.Profile_Source_Profile_ID.ToString();
                        Profiles_Grid_Row.Cells[5].Value = Profile.Profile_Device_Type_ID.ToString();
                        Profiles_Grid_Row.Cells[6].Value = Profile.Profile_ICAN_Version;
                        
                        Profiles_Grid_Row.Cells[12].Value = Profile.Profile_Status;
                        Profiles_Grid_Row.Cells[13].Value = Profile.Profile_Created_By;
                        Profiles_Grid_Row.Cells[14].Value = Profile.Profile_Update_Date;
                        Profiles_Grid_Row.Cells[15].Value = Profile;
                                                                     
                        if (Profile.Profile_Vehicle_Category != null)
                        {
                            Profiles_Grid_Row.Cells[7].Value = Profile.Profile_Vehicle_Category.Make;
                            Profiles_Grid_Row.Cells[8].Value = Profile.Profile_Vehicle_Category.Model;
                            Profiles_Grid_Row.Cells[9].Value = Profile.Profile_Vehicle_Category.From_Year.ToString();
                            Profiles_Grid_Row.Cells[10].Value = Profile.Profile_Vehicle_Category.To_Year.ToString();
                            Profiles_Grid_Row.Cells[11].Value = Profile.Profile_Vehicle_Category.Engine_Type;
                        }
                        else
                        {
                            // Without a vehicle category, the five vehicle columns get the literal
                            // text "Null", so a search such as "nul" in the make box matches these
                            // rows.
                            Profiles_Grid_Row.Cells[7].Value = "Null";
                            Profiles_Grid_Row.Cells[8].Value = "Null";
                            Profiles_Grid_Row.Cells[9].Value = "Null";
                            Profiles_Grid_Row.Cells[10].Value = "Null";
                            Profiles_Grid_Row.Cells[11].Value = "Null";
                        }
                    }

                    // Here the count is every row, since no row has been hidden since the clear.
                    groupBox24.Text = "Profiles ( " + Profiles_Grid.RowCount.ToString() + " )";

                    Profiles_Grid.Sort(Profiles_Grid.Columns[1], ListSortDirection.Ascending);
                    Profiles_Grid.Update();
                    Profiles_Grid.Refresh();                   
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Set Profiles On GUI Error " + Ex.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
