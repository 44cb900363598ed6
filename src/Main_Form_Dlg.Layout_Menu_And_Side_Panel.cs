namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// First part of the designer code: creates every control and component, suspends their
        /// layout, lays out the main menu, the side panel and the tab control, and then runs the
        /// remaining parts in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Command_To_Send_Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Can_Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Command_To_Send_Arb_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.Command_To_Send_Length_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_8_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_7_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_6_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.Command_To_Send_Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Command_To_Send_Total_Retries_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Command_To_Send_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Command_To_Send_Result_Command_TextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Command_To_Send_Start_Sending_Button = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Remove_Command_Button = new System.Windows.Forms.Button();
            this.Delete_All_CMDs_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Search_Panel = new System.Windows.Forms.Panel();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.Profiles_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Params_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Add_Param_To_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Param_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Remove_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Param_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_Param_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Param_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_Params_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Params_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Parameters_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Parameters_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Parameters_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_Comments__TextBox = new System.Windows.Forms.TextBox();
            this.Connect_To_Zaltazo_Server_Button = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_To_Year__TextBox = new System.Windows.Forms.TextBox();
            this.Zaltazo_User_Connected_Label = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_From_Year__TextBox = new System.Windows.Forms.TextBox();
            this.Disconnect_From_Zaltazo_Server_Button = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_Model__TextBox = new System.Windows.Forms.TextBox();
            this.Refresh_Zaltazo_Server_Button = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_Make__TextBox = new System.Windows.Forms.TextBox();
            this.Update_Profile_Button = new System.Windows.Forms.Button();
            this.Create_New_Profile_Button = new System.Windows.Forms.Button();
            this.Load_Profile_Data_Button = new System.Windows.Forms.Button();
            this.Current_Active_Profile__Profile_ID__TextBox = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.Current_Active_Profile__Profile_Type__TextBox = new System.Windows.Forms.TextBox();
            this.Current_Active_Profile__Profile_Status__TextBox = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.Imanges = new System.Windows.Forms.ImageList(this.components);
            this.Save_File_Dlg = new System.Windows.Forms.SaveFileDialog();
            this.Open_File_Dlg = new System.Windows.Forms.OpenFileDialog();
            this.Led_TX = new System.Windows.Forms.Panel();
            this.Led_RX = new System.Windows.Forms.Panel();
            this.Version_Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Progress_Status_Bar = new System.Windows.Forms.ToolStripProgressBar();
            this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.PortConection = new System.IO.Ports.SerialPort(this.components);
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.Delete_All_CMDs_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.Rules_Events_Grid = new System.Windows.Forms.DataGridView();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.Page3 = new System.Windows.Forms.TabPage();
            this.Save_Rules_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Rules_Events_History_Button = new System.Windows.Forms.Button();
            this.Always_Add_Rule_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Total_Rules_Event_Count_Label = new System.Windows.Forms.Label();
            this.Save_Parameters_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Parameters_Events_History_Button = new System.Windows.Forms.Button();
            this.Show_Values_In_Hex_Format = new System.Windows.Forms.CheckBox();
            this.Always_Add_Parameter_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Total_Parameters_Event_Count_Label = new System.Windows.Forms.Label();
            this.Parameters_Events_Grid = new System.Windows.Forms.DataGridView();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.Page4 = new System.Windows.Forms.TabPage();
            this.Page_Profiles = new System.Windows.Forms.TabPage();
            this.Fault_Codes_Grid = new System.Windows.Forms.DataGridView();
            this.Page8 = new System.Windows.Forms.TabPage();
            this.Get_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
            this.Save_Fault_Codes_History_Button = new System.Windows.Forms.Button();
            this.Clear_Fault_Codes_History_Button = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.Total_Fault_Codes_Count_Label = new System.Windows.Forms.Label();
            this.Total_Histograms_Event_Count_Label = new System.Windows.Forms.Label();
            this.Active_Histograms_Panel = new System.Windows.Forms.Panel();
            this.Save_Histograms_Events_History_Button = new System.Windows.Forms.Button();
            this.Clear_Histograms_Events_History_Button = new System.Windows.Forms.Button();
            this.Page7 = new System.Windows.Forms.TabPage();
            this.Always_Add_Histogram_Event_CheckBox = new System.Windows.Forms.CheckBox();
            this.Delete_All_CMDs_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Add_Rule_Button = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Edit_Rule_Button = new System.Windows.Forms.Button();
            this.Remove_Rule_Button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Rules_Params_List_Box = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Add_Modulo_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Sum_Function = new System.Windows.Forms.Button();
            this.Add_Count_Function = new System.Windows.Forms.Button();
            this.Reset_Text_Button = new System.Windows.Forms.Button();
            this.Clean_Spaces_Button = new System.Windows.Forms.Button();
            this.Add_Closers_Button = new System.Windows.Forms.Button();
            this.Add_TimeOf_Function = new System.Windows.Forms.Button();
            this.Add_And_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Or_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Diff_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Not_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Less_Or_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Greater_Or_Equall_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Less_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Greater_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Multi_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Divide_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Minus_Operator_Button = new System.Windows.Forms.Button();
            this.Add_Plus_Operator_Button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Rule_Resut_TextBox = new System.Windows.Forms.RichTextBox();
            this.Edit_Rule_GroupBox = new System.Windows.Forms.GroupBox();
            this.Edit_Rule_TextBox = new System.Windows.Forms.RichTextBox();
            this.Total_Valid_Rules_Label = new System.Windows.Forms.Label();
            this.Rules_Grid = new System.Windows.Forms.DataGridView();
            this.Rules_Grid_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Remove_Rule_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Rule_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_Rule_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Rule_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_Rules_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Rules_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Rules_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Rules_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Rules_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.Page2 = new System.Windows.Forms.TabPage();
            this.Add_New_Param_Button = new System.Windows.Forms.Button();
            this.Remove_Parameter_Button = new System.Windows.Forms.Button();
            this.Total_Valid_Params_Label = new System.Windows.Forms.Label();
            this.Load_Commands_Button = new System.Windows.Forms.Button();
            this.Send_Commands_Button = new System.Windows.Forms.Button();
            this.Load_Histograms_Button = new System.Windows.Forms.Button();
            this.Send_Histograms_Button = new System.Windows.Forms.Button();
            this.Add_Main_Parameter_To_Histogram_Button = new System.Windows.Forms.Button();
            this.Total_Valid_Histograms_Label = new System.Windows.Forms.Label();
            this.Total_Valid_Commands_Label = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Set_Globals_Params_To_Defult = new System.Windows.Forms.Button();
            this.Do_Reset_Button = new System.Windows.Forms.Button();
            this.Load_Global_Parameters = new System.Windows.Forms.Button();
            this.Load_Rules_Button = new System.Windows.Forms.Button();
            this.Send_Global_Parameters = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.Send_Rules_Button = new System.Windows.Forms.Button();
            this.DisconnectButton = new System.Windows.Forms.Button();
            this.Load_Parameters_Button = new System.Windows.Forms.Button();
            this.Send_Params_Button = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Page1 = new System.Windows.Forms.TabPage();
            this.Parameters_Grid = new System.Windows.Forms.DataGridView();
            this.Page6 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Edit_Histogram_Button = new System.Windows.Forms.Button();
            this.Add_Histogram_Button = new System.Windows.Forms.Button();
            this.Remove_Histogram_Button = new System.Windows.Forms.Button();
            this.Add_Related_Parameter_To_Histogram_Button = new System.Windows.Forms.Button();
            this.Remove_Related_Parameter_From_Histogram_Button = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.Histogram_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.One_Column_Range_Result = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.Histogram_Parameters_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Histogram_Total_Columns_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.End_Histogram_Range_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.Start_Histogram_Range_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.Histogram_Main_Parameter_ID_Textbox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Histogram_Name_Textbox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Histogram_ID_Textbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Histogram_Grid = new System.Windows.Forms.DataGridView();
            this.Histograms_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Remove_Histogram_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Histogram_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_Histogram_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_Histogram_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Histogram_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_Histograms_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_Histograms_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Delete_All_Histograms_Local_Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Histograms_In_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete_All_Histograms_In_Device_And_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.Page10 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.Add_Command_Button = new System.Windows.Forms.Button();
            this.Commands_To_Send_Grid = new System.Windows.Forms.DataGridView();
            this.Periodic_Commands_To_Send_Right_Click_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Remove_CMD_From_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_CMD_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove_CMD_From_List_And_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_CMD_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_CMD_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Send_All_CMDs_To_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_All_CMDs_From_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.Get_VIN_Number_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Get_Diagnostic_From_Device_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.CreateServerCommandsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Open_Events_File_Menu_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.Communication_Timer = new System.Windows.Forms.Timer(this.components);
            this.Rule_ID_COlumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rule_Name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_ID_On_True_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Event_ID_On_False_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rule_Debounce_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Activate_Dashboard_When_Rule_Occures_Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Rule_Equation_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Binary_Data_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAN_Type_Options_ComboBox_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Param_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Param_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Header_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Start_Bit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bit_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Multiply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Divide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Filter_Mask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Filter_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Parameter_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_FMS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Little_End = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Send_On_Deshboard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Is_Signed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Is_Reset_On_Ignition_Changes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Send_Parameter_Time_Interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Reset_Exist_Fault_Codes_Button = new System.Windows.Forms.Button();
            this.Clear_DTCs_From_Car_Button = new System.Windows.Forms.Button();
            this.Histogram_Settings_GroupBox = new System.Windows.Forms.GroupBox();
            this.Page_Global_Settings = new System.Windows.Forms.TabPage();
            this.Device_Global_Settings_Grid = new Global_Settings_Grid_User_Ctrl();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.Start_Special_Keep_Alive_GroupBox = new System.Windows.Forms.GroupBox();
            this.Start_Special_Keep_Alive_Button = new System.Windows.Forms.Button();
            this.Special_Keep_Alive_Expiration_Time_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.Special_Keep_Alive_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Start_Burn_Button = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Version_Id_Combo_Box = new System.Windows.Forms.ComboBox();
            this.Open_Version_File_Button = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Start_Dash_Board_Button = new System.Windows.Forms.Button();
            this.DashBoard_Report_Time_Diff = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.DashBoard_Report_Total_Time = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox = new System.Windows.Forms.GroupBox();
            this.FD_Start_Process_CAN_While_Ign_Off_Button = new System.Windows.Forms.Button();
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.Set_New_Device_ID_GroupBox = new System.Windows.Forms.GroupBox();
            this.Set_New_Device_ID_Button = new System.Windows.Forms.Button();
            this.New_Device_ID_To_Set_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Reset_All_Filters_Button = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.JASON_File_Radio_Button = new System.Windows.Forms.RadioButton();
            this.App_Config_Radio_Button = new System.Windows.Forms.RadioButton();
            this.JASON_Path_TextBox = new System.Windows.Forms.TextBox();
            this.Browse_Config_JSON_File_Button = new System.Windows.Forms.Button();
            this.ComComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.Device_Type_ComboBox = new CancelableComboBox();
            this.Star_Link_Type_Combo = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Simple_Events_Grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Parameters_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Parameters_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Total_Columns_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Histogram_Range_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start_Histogram_Range_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Commands_To_Send_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Total_Retries_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_3_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Arb_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Length_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_1_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_8_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_2_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_7_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_6_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_4_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_5_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.New_Device_ID_To_Set_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Keep_Alive_Expiration_Time_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Keep_Alive_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Time_Diff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Total_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Parameters_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Simple_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fault_Codes_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Profiles_Grid)).BeginInit();
            this.mainMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Page1.SuspendLayout();
            this.Params_Grid_Right_Click_Menu.SuspendLayout();
            this.Page2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Edit_Rule_GroupBox.SuspendLayout();
            this.Rules_Grid_Right_Click_Menu.SuspendLayout();
            this.Page6.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.Histogram_Settings_GroupBox.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.Histograms_Right_Click_Menu.SuspendLayout();
            this.Page10.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.Periodic_Commands_To_Send_Right_Click_Menu.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.Page_Global_Settings.SuspendLayout();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            this.Set_New_Device_ID_GroupBox.SuspendLayout();
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.SuspendLayout();
            this.Start_Special_Keep_Alive_GroupBox.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Page4.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Page3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.Page7.SuspendLayout();
            this.Page8.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.Page_Profiles.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.Search_Panel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.ComComboBox,
            new System.Windows.Forms.ToolStripControlHost(this.Device_Type_ComboBox),
            this.Star_Link_Type_Combo,
            this.Get_VIN_Number_Button,
            this.Get_Diagnostic_From_Device_Button,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1485, 27);
            this.mainMenu.TabIndex = 30;
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuItemOpen,
            this.toolStripSeparator12,
            this.Open_Events_File_Menu_Item,
            this.toolStripSeparator14,
            this.mnuItemSave,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.CreateServerCommandsMenuItem,
            this.toolStripSeparator13,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 23);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // MnuItemOpen
            // 
            this.MnuItemOpen.Name = "MnuItemOpen";
            this.MnuItemOpen.Size = new System.Drawing.Size(230, 22);
            this.MnuItemOpen.Text = "Open";
            this.MnuItemOpen.Click += new System.EventHandler(this.On_Open_Device_Settings_Button_Click);
            // 
            // Open_Events_File_Menu_Item
            // 
            this.Open_Events_File_Menu_Item.Name = "Open_Events_File_Menu_Item";
            this.Open_Events_File_Menu_Item.Size = new System.Drawing.Size(230, 22);
            this.Open_Events_File_Menu_Item.Text = "Open Events Log File";
            this.Open_Events_File_Menu_Item.Click += new System.EventHandler(this.On_Open_Events_Log_File_Button_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.Size = new System.Drawing.Size(230, 22);
            this.mnuItemSave.Text = "Save";
            this.mnuItemSave.Click += new System.EventHandler(this.On_Save_Button_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.On_Save_As_Button_Click);
            // 
            // CreateServerCommandsMenuItem
            // 
            this.CreateServerCommandsMenuItem.Name = "CreateServerCommandsMenuItem";
            this.CreateServerCommandsMenuItem.Size = new System.Drawing.Size(230, 22);
            this.CreateServerCommandsMenuItem.Text = "Create Server Commands File";
            this.CreateServerCommandsMenuItem.Click += new System.EventHandler(this.On_Create_Server_Commands_Button_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.On_Exit_Button_Click);
            // 
            // ComComboBox
            // 
            this.ComComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComComboBox.Name = "ComComboBox";
            this.ComComboBox.Size = new System.Drawing.Size(121, 23);
            this.ComComboBox.ToolTipText = "Communication Port";
            this.ComComboBox.SelectedIndexChanged += new System.EventHandler(this.On_Communication_ComboBox_Selected_Index_Changed);
            // 
            // Device_Type_ComboBox
            // 
            this.Device_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Device_Type_ComboBox.Items.AddRange(new object[] {
            "IData",
            "FD CAN"});
            this.Device_Type_ComboBox.Name = "Device_Type_ComboBox";
            this.Device_Type_ComboBox.Size = new System.Drawing.Size(121, 23);
            this.Device_Type_ComboBox.SelectionChanging += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.Device_Type_ComboBox_Selection_Changing);
            this.Device_Type_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Device_Type_ComboBox_SelectedIndexChanged);
            // 
            // Star_Link_Type_Combo
            // 
            this.Star_Link_Type_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Star_Link_Type_Combo.Items.AddRange(new object[] {
            "Zaltazo",
            "Generic"});
            this.Star_Link_Type_Combo.Name = "Star_Link_Type_Combo";
            this.Star_Link_Type_Combo.Size = new System.Drawing.Size(121, 23);
            this.Star_Link_Type_Combo.SelectedIndexChanged += new System.EventHandler(this.On_StarLink_Type_ComboBox_Selected_Index_Changed);
            // 
            // Get_VIN_Number_Button
            // 
            this.Get_VIN_Number_Button.Enabled = false;
            this.Get_VIN_Number_Button.ForeColor = System.Drawing.Color.White;
            this.Get_VIN_Number_Button.Name = "Get_VIN_Number_Button";
            this.Get_VIN_Number_Button.Size = new System.Drawing.Size(61, 23);
            this.Get_VIN_Number_Button.Text = "Get VIN";
            this.Get_VIN_Number_Button.Click += new System.EventHandler(this.On_Get_VIN_Number_Button_Click);
            // 
            // Get_Diagnostic_From_Device_Button
            // 
            this.Get_Diagnostic_From_Device_Button.Enabled = false;
            this.Get_Diagnostic_From_Device_Button.ForeColor = System.Drawing.Color.White;
            this.Get_Diagnostic_From_Device_Button.Name = "Get_Diagnostic_From_Device_Button";
            this.Get_Diagnostic_From_Device_Button.Size = new System.Drawing.Size(98, 23);
            this.Get_Diagnostic_From_Device_Button.Text = "Get Diagnostic";
            this.Get_Diagnostic_From_Device_Button.Click += new System.EventHandler(this.On_Get_Diagnostic_From_Device_Button_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 23);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.On_About_Button_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.splitContainer1.Panel1.Controls.Add(this.ConnectButton);
            this.splitContainer1.Panel1.Controls.Add(this.DisconnectButton);
            this.splitContainer1.Panel1.Controls.Add(this.Send_Params_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Load_Parameters_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Send_Rules_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Load_Rules_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Send_Histograms_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Load_Histograms_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Send_Commands_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Load_Commands_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Send_Global_Parameters);
            this.splitContainer1.Panel1.Controls.Add(this.Load_Global_Parameters);
            this.splitContainer1.Panel1.Controls.Add(this.Set_Globals_Params_To_Defult);
            this.splitContainer1.Panel1.Controls.Add(this.Do_Reset_Button);
            this.splitContainer1.Panel1.Controls.Add(this.Led_RX);
            this.splitContainer1.Panel1.Controls.Add(this.Led_TX);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1485, 670);
            this.splitContainer1.SplitterDistance = 155;
            this.splitContainer1.TabIndex = 31;
            // 
            // ConnectButton
            // 
            this.ConnectButton.BackColor = System.Drawing.Color.DimGray;
            this.ConnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ConnectButton.FlatAppearance.BorderSize = 0;
            this.ConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConnectButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConnectButton.ForeColor = System.Drawing.Color.White;
            this.ConnectButton.Location = new System.Drawing.Point(6, 2);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(143, 37);
            this.ConnectButton.TabIndex = 20;
            this.ConnectButton.TabStop = false;
            this.ConnectButton.Text = "Connect";
            this.ConnectButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConnectButton.UseVisualStyleBackColor = false;
            this.ConnectButton.Click += new System.EventHandler(this.On_Connect_Button_Click);
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.BackColor = System.Drawing.Color.DimGray;
            this.DisconnectButton.Enabled = false;
            this.DisconnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.DisconnectButton.FlatAppearance.BorderSize = 0;
            this.DisconnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DisconnectButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisconnectButton.ForeColor = System.Drawing.Color.White;
            this.DisconnectButton.Location = new System.Drawing.Point(6, 42);
            this.DisconnectButton.Name = "DisconnectButton";
            this.DisconnectButton.Size = new System.Drawing.Size(143, 37);
            this.DisconnectButton.TabIndex = 21;
            this.DisconnectButton.TabStop = false;
            this.DisconnectButton.Text = "Disconnect";
            this.DisconnectButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DisconnectButton.UseVisualStyleBackColor = false;
            this.DisconnectButton.Click += new System.EventHandler(this.On_Disconnect_Button_Click);
            // 
            // Send_Params_Button
            // 
            this.Send_Params_Button.BackColor = System.Drawing.Color.DimGray;
            this.Send_Params_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Params_Button.FlatAppearance.BorderSize = 0;
            this.Send_Params_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Params_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Send_Params_Button.ForeColor = System.Drawing.Color.White;
            this.Send_Params_Button.Location = new System.Drawing.Point(6, 82);
            this.Send_Params_Button.Name = "Send_Params_Button";
            this.Send_Params_Button.Size = new System.Drawing.Size(143, 37);
            this.Send_Params_Button.TabIndex = 22;
            this.Send_Params_Button.TabStop = false;
            this.Send_Params_Button.Text = "Send Parameters";
            this.Send_Params_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Params_Button.UseVisualStyleBackColor = false;
            this.Send_Params_Button.Click += new System.EventHandler(this.Send_CAN_Engine_Parameters_Button_Click);
            // 
            // Load_Parameters_Button
            // 
            this.Load_Parameters_Button.BackColor = System.Drawing.Color.DimGray;
            this.Load_Parameters_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load_Parameters_Button.FlatAppearance.BorderSize = 0;
            this.Load_Parameters_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load_Parameters_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Load_Parameters_Button.ForeColor = System.Drawing.Color.White;
            this.Load_Parameters_Button.Location = new System.Drawing.Point(6, 122);
            this.Load_Parameters_Button.Name = "Load_Parameters_Button";
            this.Load_Parameters_Button.Size = new System.Drawing.Size(143, 37);
            this.Load_Parameters_Button.TabIndex = 23;
            this.Load_Parameters_Button.TabStop = false;
            this.Load_Parameters_Button.Text = "Load Parameters";
            this.Load_Parameters_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Parameters_Button.UseVisualStyleBackColor = false;
            this.Load_Parameters_Button.Click += new System.EventHandler(this.Load_CAN_Engine_Parameter_Button_Click);
            // 
            // Send_Commands_Button
            // 
            this.Send_Commands_Button.BackColor = System.Drawing.Color.DimGray;
            this.Send_Commands_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Send_Commands_Button.FlatAppearance.BorderSize = 0;
            this.Send_Commands_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send_Commands_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Send_Commands_Button.ForeColor = System.Drawing.Color.White;
            this.Send_Commands_Button.Location = new System.Drawing.Point(6, 322);
            this.Send_Commands_Button.Name = "Send_Commands_Button";
            this.Send_Commands_Button.Size = new System.Drawing.Size(143, 37);
            this.Send_Commands_Button.TabIndex = 24;
            this.Send_Commands_Button.TabStop = false;
            this.Send_Commands_Button.Text = "Send CAN Commands";
            this.Send_Commands_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Send_Commands_Button.UseVisualStyleBackColor = false;
            this.Send_Commands_Button.Click += new System.EventHandler(this.On_Send_CAN_Engine_Periodic_Commands_Button_Click);
            // 
            // Load_Commands_Button
            // 
            this.Load_Commands_Button.BackColor = System.Drawing.Color.DimGray;
            this.Load_Commands_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Load_Commands_Button.FlatAppearance.BorderSize = 0;
            this.Load_Commands_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Load_Commands_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Load_Commands_Button.ForeColor = System.Drawing.Color.White;
            this.Load_Commands_Button.Location = new System.Drawing.Point(6, 362);
            this.Load_Commands_Button.Name = "Load_Commands_Button";
            this.Load_Commands_Button.Size = new System.Drawing.Size(143, 37);
            this.Load_Commands_Button.TabIndex = 25;
            this.Load_Commands_Button.TabStop = false;
            this.Load_Commands_Button.Text = "Load CAN Commands";
            this.Load_Commands_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load_Commands_Button.UseVisualStyleBackColor = false;
            this.Load_Commands_Button.Click += new System.EventHandler(this.On_Load_CAN_Engine_Periodic_Commands_Button_Click);
            // 
            // Communication_Timer
            // 
            this.Communication_Timer.Interval = 20;
            this.Communication_Timer.Tick += new System.EventHandler(this.On_Communication_Timer_Tick);
            // 
            // PortConection
            // 
            this.PortConection.BaudRate = 9600;
            // 
            // Set_Globals_Params_To_Defult
            // 
            this.Set_Globals_Params_To_Defult.BackColor = System.Drawing.Color.DimGray;
            this.Set_Globals_Params_To_Defult.Enabled = false;
            this.Set_Globals_Params_To_Defult.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Set_Globals_Params_To_Defult.FlatAppearance.BorderSize = 0;
            this.Set_Globals_Params_To_Defult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Set_Globals_Params_To_Defult.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Set_Globals_Params_To_Defult.ForeColor = System.Drawing.Color.White;
            this.Set_Globals_Params_To_Defult.Location = new System.Drawing.Point(6, 482);
            this.Set_Globals_Params_To_Defult.Name = "Set_Globals_Params_To_Defult";
            this.Set_Globals_Params_To_Defult.Size = new System.Drawing.Size(143, 37);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
