/*
 * Sets up and drives the profiles tab. The power-up initializer creates the API client, wires a
 * cancellable, progress-reporting background worker to three handlers, resets profile state to
 * null and lays out the search panel. The handlers keep search boxes aligned with columns, load a
 * profile on double-click, switch between the app config and a chosen JSON file, and clear and
 * reapply filters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Zaltazo.Erm.Auth;

namespace IDATA_Plus_Monitor
{
    partial class Main_Form_Dlg
    {
        /// <summary>
        /// Profile support follows only the flag used by the layout code, with no other condition.
        /// </summary>
        public bool Is_App_Support_In_Zaltazo_Profiles()
        {
            if (IS_ZALTAZO())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Profiles Methods
        /// </summary>
        public void Zaltazo_Profiles_PowerUp_Init()
        {
            m_ZaltazoApiClient = new Zaltazo_Api_Manager();
            // The ?? keeps the client's default Base_Url when the setting is missing.
            m_ZaltazoApiClient.Base_Url = System.Configuration.ConfigurationManager.AppSettings["Zaltazo_Api_Base_Url"] ?? m_ZaltazoApiClient.Base_Url;
            m_ProgressForm = null;

            m_BackgroundWorker = new BackgroundWorker();
            m_BackgroundWorker.WorkerReportsProgress = true;
            m_BackgroundWorker.WorkerSupportsCancellation = true;
            m_BackgroundWorker.DoWork += new DoWorkEventHandler(On_Background_Worker_Do_Work);
            m_BackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(On_Background_Worker_Progress_Changed);
            m_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(On_Background_Worker_Completed);

            m_Loaded_Make_Models = null;
            m_Loaded_Profiles_List = null;

            m_New_Profile_To_Create = null;
            m_Current_Loaded_Profile = null;
            
            m_Result_Autentication = null;
            m_CurrentOperation = null;

            m_Ignore_Search_Text_Changed = false;

            Initialize_Profiles_Search_Panel();
            Set_Profiles_Search_TextBoxes_Location();
        }

        private void On_Profiles_Grid_Column_Width_Changed(object sender, DataGridViewColumnEventArgs e)
        {
            Set_Profiles_Search_TextBoxes_Location();
        }
        /// <summary>
        /// A double-click on any cell runs the same load as the load button.
        /// </summary>
        private void On_Profiles_Grid_Cell_Double_Click(object sender, DataGridViewCellEventArgs e)
        {
            On_Load_Profile_Data_Button_Click(null, null);
        }

        /// <summary>
        /// Both branches clear the path; choosing app config also locks the box and browse button
        /// and uses the grid's dark colours.
        /// </summary>
        private void On_App_Config_Radio_Button_Check_Changed(object sender, EventArgs e)
        {
            if (App_Config_Radio_Button.Checked)
            {
                JASON_Path_TextBox.Text = "";
                JASON_Path_TextBox.Enabled = false;
                Browse_Config_JSON_File_Button.Enabled = false;
                JASON_Path_TextBox.BackColor = Color.FromArgb(63, 63, 70);
                JASON_Path_TextBox.ForeColor = Color.Lime;
            }
            else
            {
                JASON_Path_TextBox.Text = "";
                JASON_Path_TextBox.Enabled = true;
                Browse_Config_JSON_File_Button.Enabled = true;
                JASON_Path_TextBox.BackColor = Color.White;
                JASON_Path_TextBox.ForeColor = Color.Black;
            }
        }


        private void On_Browse_Config_JSON_File_Button_Click(object sender, EventArgs e)
        {
            Open_File_Dlg.Title = "Select configuration JSON file";
            Open_File_Dlg.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
            // The path box changes only on OK, so cancelling keeps the previous path.
            Open_File_Dlg.FileName = "*.json";
            if (Open_File_Dlg.ShowDialog() == DialogResult.OK)
            {
                JASON_Path_TextBox.Text = Open_File_Dlg.FileName;
            }          
        }
        /// <summary>
        /// Filters are cleared first so the reapply sees empty search boxes.
        /// </summary>
        private void On_Reset_All_Filters_Button_Click(object sender, EventArgs e)
        {
            Clear_All_SearchBoxes();
            Apply_All_Filters();
        }
    }
}
