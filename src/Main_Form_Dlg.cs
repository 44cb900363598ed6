/*
 * The main window of a Windows Forms monitor program, declared here as fields only. It holds the
 * controls for its tabs: parameters, rules, histograms, periodic CAN commands, profiles, fault
 * codes and global settings. It also holds a SerialPort and a WinForms timer, an authentication
 * service, an API client, and the in-memory lists that mirror the grids. A block of Send_* boolean
 * flags and integer state fields records pending device requests and editing modes. Every
 * reference field starts as null, every bool as false and every int as 0 until something assigns
 * it.
 */
namespace IDATA_Plus_Monitor
{
  using Zaltazo.Erm.Auth;
  using Zaltazo.Erm.Auth.Interfaces;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO.Ports;
  using System.Threading;
  using System.Web.Script.Serialization;
  using System.Windows.Forms;

  public partial class Main_Form_Dlg : Form
  {
    /// <summary>
    /// Only this field is volatile. Each read sees the latest write from any thread, but volatile
    /// does not make a read-modify-write such as ++ atomic. Two threads incrementing it together
    /// can lose a count unless Interlocked.Increment or a lock is used.
    /// </summary>
    private volatile int Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter;

    /// <summary>
    /// Typed by the library interface rather than a concrete class, so any IErmAuthService
    /// implementation can be assigned. It has no initializer, so it is null until set.
    /// </summary>
    private IErmAuthService m_Autentication_Service;
    /// <summary>
    /// Explicitly null until a manager is created. Code that reaches the server through this field
    /// while it is still null throws NullReferenceException.
    /// </summary>
    private Zaltazo_Api_Manager m_ZaltazoApiClient = null;

    private Progress_Dlg m_ProgressForm;
    /// <summary>
    /// A BackgroundWorker runs DoWork on a thread-pool thread. When RunWorkerAsync is called from
    /// the UI thread, it raises ProgressChanged and RunWorkerCompleted back on that thread.
    /// Controls such as m_ProgressForm should therefore be updated from those events, not from
    /// DoWork.
    /// </summary>
    private BackgroundWorker m_BackgroundWorker;

    /// <summary>
    /// These five fields start as null, not as empty collections or objects. A read before anything
    /// is loaded or chosen sees null, and enumerating a null list throws.
    /// </summary>
    private List<Car_Make_And_Models_Object> m_Loaded_Make_Models = null;
    private List<Profile_Data_Object> m_Loaded_Profiles_List = null;
    private Profile_Data_Object m_New_Profile_To_Create = null;
    private Profile_Data_Object m_Current_Loaded_Profile = null;
    private Authentication_Token_Response_Object m_Result_Autentication = null;

    private string m_CurrentOperation;
    private bool m_Ignore_Search_Text_Changed = false;
    /// <summary>
    /// Declared as object, so a value stored here must be cast back to its real type before use.
    /// Comparing two boxed values with == compares references, not contents.
    /// </summary>
    private object Last_Time_Send_Message_To_Device = null;
    private Version_Upgrade_Manager VERSION_UPGRADE = null;

    IContainer components;
    System.Windows.Forms.ToolTip toolTip1;
    /// <summary>
    /// The controls from here through Command_To_Send_Start_Sending_Button describe one outgoing
    /// CAN frame: a CAN type, an arbitration ID, a length and eight data bytes, plus a retry count
    /// and a time interval. Eight byte fields match the eight-byte data limit of a classic CAN
    /// frame. NumericUpDown.Value is a decimal, so each byte must be converted, for example
    /// (byte)Command_To_Send_Byte_1_Numeric.Value, and that cast only fits values from 0 to 255.
    /// </summary>
    NumericUpDown Command_To_Send_Byte_3_Numeric;
    ComboBox Command_To_Send_Can_Type_ComboBox;
    Label label24;
    NumericUpDown Command_To_Send_Arb_ID_Numeric;
    Label label25;
    NumericUpDown Command_To_Send_Length_Numeric;
    GroupBox groupBox9;
    Label label26;
    Label label34;
    NumericUpDown Command_To_Send_Byte_1_Numeric;
    NumericUpDown Command_To_Send_Byte_8_Numeric;
    Label label27;
    Label label33;
    NumericUpDown Command_To_Send_Byte_2_Numeric;
    NumericUpDown Command_To_Send_Byte_7_Numeric;
    Label label28;
    Label label32;
    Label label29;
    NumericUpDown Command_To_Send_Byte_6_Numeric;
    NumericUpDown Command_To_Send_Byte_4_Numeric;
    Label label31;
    Label label30;
    NumericUpDown Command_To_Send_Byte_5_Numeric;
    NumericUpDown Command_To_Send_Total_Retries_Numeric;
    Label label36;
    Label label37;
    NumericUpDown Command_To_Send_Time_Interval_Numeric;
    GroupBox groupBox11;
    /// <summary>
    /// The single text box collects the result of the send fields above.
    /// </summary>
    TextBox Command_To_Send_Result_Command_TextBox;
    Label label35;
    Button Command_To_Send_Start_Sending_Button;
    GroupBox groupBox13;
    GroupBox groupBox8;
    Button Remove_Command_Button;
    ToolStripMenuItem Delete_All_CMDs_In_Device;
    Panel Search_Panel;
    GroupBox groupBox24;
    SplitContainer splitContainer6;
    /// <summary>
    /// The first column of this grid, dataGridViewTextBoxColumn33, is a DataGridViewImageColumn
    /// despite its name. Its cells hold images, and reading one as text gives the image object, not
    /// a string.
    /// </summary>
    DataGridView Profiles_Grid;
    DataGridViewImageColumn dataGridViewTextBoxColumn33;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
    DataGridViewTextBoxColumn Column12;
    DataGridViewTextBoxColumn Column13;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
    DataGridViewTextBoxColumn Column14;
    DataGridViewTextBoxColumn Column15;
    DataGridViewTextBoxColumn Column18;
    /// <summary>
    /// The menu items follow a pattern that recurs for rules, histograms and periodic commands.
    /// Separators split them into four groups: remove the selected item from the list, the device
    /// or both; send or load the selected item; send or load all; and delete all locally, in the
    /// device or in both.
    /// </summary>
    ContextMenuStrip Params_Grid_Right_Click_Menu;
    ToolStripMenuItem Add_Param_To_List;
    ToolStripMenuItem Remove_Param_From_List;
    ToolStripSeparator toolStripSeparator2;
    ToolStripMenuItem Remove_Param_From_Device;
    ToolStripMenuItem Remove_Param_From_List_And_Device;
    ToolStripSeparator toolStripSeparator3;
    ToolStripMenuItem Send_Param_To_Device;
    ToolStripMenuItem Load_Param_From_Device;
    ToolStripSeparator toolStripSeparator4;
    ToolStripMenuItem Send_All_Params_To_Device;
    ToolStripMenuItem Load_All_Params_From_Device;
    ToolStripSeparator toolStripSeparator5;
    ToolStripMenuItem Delete_All_Parameters_Local_Only;
    ToolStripMenuItem Delete_All_Parameters_In_Device;
    ToolStripMenuItem Delete_All_Parameters_In_Device_And_Application;
    GroupBox groupBox27;
    /// <summary>
    /// Each Current_Active_Profile__X__TextBox shows one field of a profile, named between the
    /// double underscores. Together with the ID, Type and Status boxes they make up the
    /// active-profile panel.
    /// </summary>
    TextBox Current_Active_Profile__Profile_Comments__TextBox;
    Button Connect_To_Zaltazo_Server_Button;
    GroupBox groupBox25;
    TextBox Current_Active_Profile__Profile_To_Year__TextBox;
    Label Zaltazo_User_Connected_Label;
    GroupBox groupBox23;
    TextBox Current_Active_Profile__Profile_From_Year__TextBox;
    Button Disconnect_From_Zaltazo_Server_Button;
    GroupBox groupBox22;
    TextBox Current_Active_Profile__Profile_Model__TextBox;
    Button Refresh_Zaltazo_Server_Button;
    GroupBox groupBox21;
    TextBox Current_Active_Profile__Profile_Make__TextBox;
    Button Update_Profile_Button;
    Button Create_New_Profile_Button;
    Button Load_Profile_Data_Button;
    TextBox Current_Active_Profile__Profile_ID__TextBox;
    GroupBox groupBox20;
    TextBox Current_Active_Profile__Profile_Type__TextBox;
    TextBox Current_Active_Profile__Profile_Status__TextBox;
    GroupBox groupBox19;
    GroupBox groupBox26;
    GroupBox groupBox28;
    /// <summary>
    /// Imanges is the field's name as declared, and any code that refers to the list must use that
    /// spelling.
    /// </summary>
    ImageList Imanges;
    SaveFileDialog Save_File_Dlg;
    OpenFileDialog Open_File_Dlg;
    Panel Led_TX;
    Panel Led_RX;

    ToolStripStatusLabel Version_Status_Label;
    ToolStripProgressBar Progress_Status_Bar;
    ToolStripStatusLabel Status_Label;
    StatusStrip statusStrip1;
    /// <summary>
    /// SerialPort raises DataReceived on a secondary thread, not the UI thread. A handler that
    /// touches any control in this form, including Led_TX and Led_RX, must marshal through Invoke
    /// or BeginInvoke, or WinForms throws a cross-thread InvalidOperationException.
    /// </summary>
    SerialPort PortConection;
    SplitContainer splitContainer5;
    ToolStripMenuItem Delete_All_CMDs_In_Device_And_Application;
    /// <summary>
    /// Rules_Events_Grid, Parameters_Events_Grid, Fault_Codes_Grid and the histogram panel each
    /// pair with their own Total_*_Count_Label plus Save and Clear buttons. The rules, parameter
    /// and histogram views also have an Always_Add_* check box.
    /// </summary>
    DataGridView Rules_Events_Grid;
    GroupBox groupBox16;
    TabPage Page3;
    Button Save_Rules_Events_History_Button;
    Button Clear_Rules_Events_History_Button;
    CheckBox Always_Add_Rule_Event_CheckBox;
    Label Total_Rules_Event_Count_Label;
    Button Save_Parameters_Events_History_Button;
    Button Clear_Parameters_Events_History_Button;
    CheckBox Show_Values_In_Hex_Format;
    CheckBox Always_Add_Parameter_Event_CheckBox;
    Label Total_Parameters_Event_Count_Label;
    DataGridView Parameters_Events_Grid;
    GroupBox groupBox17;
    TabPage Page4;
    TabPage Page_Profiles;
    DataGridView Fault_Codes_Grid;
    TabPage Page8;
    Button Get_Exist_Fault_Codes_Button;
    Button Save_Fault_Codes_History_Button;
    Button Clear_Fault_Codes_History_Button;
    GroupBox groupBox18;
    Label Total_Fault_Codes_Count_Label;
    Label Total_Histograms_Event_Count_Label;
    Panel Active_Histograms_Panel;
    Button Save_Histograms_Events_History_Button;
    Button Clear_Histograms_Events_History_Button;
    TabPage Page7;
    CheckBox Always_Add_Histogram_Event_CheckBox;
    ToolStripMenuItem Delete_All_CMDs_Local_Only;
    Button Add_Rule_Button;
    SplitContainer splitContainer2;
    Button Edit_Rule_Button;
    Button Remove_Rule_Button;
    GroupBox groupBox4;
    /// <summary>
    /// The buttons from here to Add_Plus_Operator_Button sit alongside the rule editors
    /// Edit_Rule_TextBox and Rule_Resut_TextBox. Both editors are RichTextBox controls, so any
    /// formatting applied to them is kept separately from their Text.
    /// </summary>
    ListBox Rules_Params_List_Box;
    GroupBox groupBox3;
    Button Add_Modulo_Operator_Button;
    Button Add_Sum_Function;
    Button Add_Count_Function;
    Button Reset_Text_Button;
    Button Clean_Spaces_Button;
    Button Add_Closers_Button;
    Button Add_TimeOf_Function;
    Button Add_And_Operator_Button;
    Button Add_Or_Operator_Button;
    Button Add_Diff_Operator_Button;
    Button Add_Not_Equall_Operator_Button;
    Button Add_Equall_Operator_Button;
    Button Add_Less_Or_Equall_Operator_Button;
    Button Add_Greater_Or_Equall_Operator_Button;
    Button Add_Less_Operator_Button;
    Button Add_Greater_Operator_Button;
    Button Add_Multi_Operator_Button;
    Button Add_Divide_Operator_Button;
    Button Add_Minus_Operator_Button;
    Button Add_Plus_Operator_Button;
    GroupBox groupBox2;
    RichTextBox Rule_Resut_TextBox;
    GroupBox Edit_Rule_GroupBox;
    RichTextBox Edit_Rule_TextBox;
    Label Total_Valid_Rules_Label;
    DataGridView Rules_Grid;
    /// <summary>
    /// Same grouping as the parameters menu, applied to rules.
    /// </summary>
    ContextMenuStrip Rules_Grid_Right_Click_Menu;
    ToolStripMenuItem Remove_Rule_From_List;
    ToolStripMenuItem Remove_Rule_From_Device;
    ToolStripMenuItem Remove_Rule_From_List_And_Device;
    ToolStripSeparator toolStripSeparator6;
    ToolStripMenuItem Send_Rule_To_Device;
    ToolStripMenuItem Load_Rule_From_Device;
    ToolStripSeparator toolStripSeparator7;
    ToolStripMenuItem Send_All_Rules_To_Device;
    ToolStripMenuItem Load_All_Rules_From_Device;
    ToolStripSeparator toolStripSeparator8;
    ToolStripMenuItem Delete_All_Rules_Local_Only;
    ToolStripMenuItem Delete_All_Rules_In_Device;
    ToolStripMenuItem Delete_All_Rules_In_Device_And_Application;

    TabPage Page2;
    Button Add_New_Param_Button;
    Button Remove_Parameter_Button;
    Label Total_Valid_Params_Label;
    Button Load_Commands_Button;
    Button Send_Commands_Button;
    Button Load_Histograms_Button;
    Button Send_Histograms_Button;
    Button Add_Main_Parameter_To_Histogram_Button;
    Label Total_Valid_Histograms_Label;
    Label Total_Valid_Commands_Label;
    SplitContainer splitContainer1;

    Button Set_Globals_Params_To_Defult;
    Button Do_Reset_Button;
    Button Load_Global_Parameters;
    Button Load_Rules_Button;
    Button Send_Global_Parameters;
    Button ConnectButton;
    Button Send_Rules_Button;
    Button DisconnectButton;
    Button Load_Parameters_Button;
    Button Send_Params_Button;
    TabControl tabControl1;
    TabPage Page1;
    DataGridView Parameters_Grid;
    TabPage Page6;
    SplitContainer splitContainer3;
    Button Edit_Histogram_Button;
    Button Add_Histogram_Button;
    Button Remove_Histogram_Button;
    Button Add_Related_Parameter_To_Histogram_Button;
    Button Remove_Related_Parameter_From_Histogram_Button;
    Label label21;
    NumericUpDown Histogram_Time_Interval_Numeric;
    Label label20;
    Label One_Column_Range_Result;
    Label label19;
    GroupBox groupBox12;
    DataGridView Histogram_Parameters_Grid;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
    NumericUpDown Histogram_Total_Columns_Numeric;
    Label label18;
    NumericUpDown End_Histogram_Range_Numeric;
    Label label17;
    NumericUpDown Start_Histogram_Range_Numeric;
    Label label16;
    TextBox Histogram_Main_Parameter_ID_Textbox;
    Label label15;
    TextBox Histogram_Name_Textbox;
    Label label5;
    TextBox Histogram_ID_Textbox;
    Label label3;
    DataGridView Histogram_Grid;
    /// <summary>
    /// Same grouping again, applied to histograms.
    /// </summary>
    ContextMenuStrip Histograms_Right_Click_Menu;
    ToolStripMenuItem Remove_Histogram_From_List;
    ToolStripMenuItem Remove_Histogram_From_Device;
    ToolStripMenuItem Remove_Histogram_From_List_And_Device;
    ToolStripSeparator toolStripSeparator9;
    ToolStripMenuItem Send_Histogram_To_Device;
    ToolStripMenuItem Load_Histogram_From_Device;
    ToolStripSeparator toolStripSeparator10;
    ToolStripMenuItem Send_All_Histograms_To_Device;
    ToolStripMenuItem Load_All_Histograms_From_Device;
    ToolStripSeparator toolStripSeparator11;
    ToolStripMenuItem Delete_All_Histograms_Local_Only;
    ToolStripMenuItem Delete_All_Histograms_In_Device;
    ToolStripMenuItem Delete_All_Histograms_In_Device_And_Application;
    TabPage Page10;
    SplitContainer splitContainer4;
    GroupBox groupBox14;
    Button Add_Command_Button;
    DataGridView Commands_To_Send_Grid;
    /// <summary>
    /// Same grouping for periodic commands. The three delete-all items for commands are declared
    /// apart from the others, at Delete_All_CMDs_In_Device,
    /// Delete_All_CMDs_In_Device_And_Application and Delete_All_CMDs_Local_Only.
    /// </summary>
    ContextMenuStrip Periodic_Commands_To_Send_Right_Click_Menu;
    ToolStripMenuItem Remove_CMD_From_List;
    ToolStripMenuItem Remove_CMD_From_Device;
    ToolStripMenuItem Remove_CMD_From_List_And_Device;
    ToolStripSeparator toolStripSeparator15;
    ToolStripMenuItem Send_CMD_To_Device;
    ToolStripMenuItem Load_CMD_From_Device;
    ToolStripSeparator toolStripSeparator16;
    ToolStripMenuItem Send_All_CMDs_To_Device;
    ToolStripMenuItem Load_All_CMDs_From_Device;
    ToolStripSeparator toolStripSeparator17;
    ToolStripMenuItem Get_VIN_Number_Button;
    ToolStripMenuItem Get_Diagnostic_From_Device_Button;
    ToolStripMenuItem aboutToolStripMenuItem;
    ToolStripMenuItem helpToolStripMenuItem;
    ToolStripMenuItem exitToolStripMenuItem;
    ToolStripSeparator toolStripSeparator13;
    ToolStripMenuItem CreateServerCommandsMenuItem;
    ToolStripSeparator toolStripSeparator1;
    ToolStripMenuItem saveAsToolStripMenuItem;
    ToolStripMenuItem mnuItemSave;
    ToolStripSeparator toolStripSeparator14;
    ToolStripMenuItem Open_Events_File_Menu_Item;
    ToolStripSeparator toolStripSeparator12;
    ToolStripMenuItem MnuItemOpen;
    ToolStripMenuItem fileToolStripMenuItem1;
    MenuStrip mainMenu;
    /// <summary>
    /// Written with its full name because both System.Threading and System.Windows.Forms are
    /// imported, and each defines a Timer. An unqualified Timer would be ambiguous and fail to
    /// compile. This timer raises Tick on the UI thread, so its handler can touch controls
    /// directly.
    /// </summary>
    System.Windows.Forms.Timer Communication_Timer;
    /// <summary>
    /// There are thirteen search text boxes, one per profile attribute. Profiles_Grid declares
    /// sixteen columns, so not every grid column has its own search box.
    /// </summary>
    TextBox Search_Profile_ID_TextBox;
    TextBox Search_Profile_Type_TextBox;
    TextBox Search_Profile_Comments_TextBox;
    TextBox Search_Profile_Source_TextBox;
    TextBox Search_Profile_Device_Type_ID_TextBox;
    TextBox Search_Profile_ICAN_Version_TextBox;
    TextBox Search_Profile_Make_TextBox;
    TextBox Search_Profile_Model_TextBox;
    TextBox Search_Profile_From_Year_TextBox;
    TextBox Search_Profile_To_Year_TextBox;
    TextBox Search_Profile_Engine_Type_TextBox;
    TextBox Search_Profile_Status_TextBox;
    TextBox Search_Profile_Created_By_TextBox;
    DataGridViewTextBoxColumn Rule_ID_COlumn;
    DataGridViewTextBoxColumn Rule_Name_Column;
    DataGridViewTextBoxColumn Event_ID_On_True_Column;
    DataGridViewTextBoxColumn Event_ID_On_False_Column;
    DataGridViewTextBoxColumn Rule_Debounce_Time_Column;
    DataGridViewCheckBoxColumn Activate_Dashboard_When_Rule_Occures_Column;
    DataGridViewTextBoxColumn Rule_Equation_Column;
    DataGridViewTextBoxColumn Binary_Data_Column;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    DataGridViewTextBoxColumn Column1;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
    DataGridViewTextBoxColumn Column2;
    DataGridViewTextBoxColumn Column3;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
    DataGridViewTextBoxColumn Column9;
    /// <summary>
    /// A DataGridViewComboBoxColumn only accepts cell values that appear in its Items, or that map
    /// through its value member. Any other value raises the grid's DataError event when the cell is
    /// displayed or formatted.
    /// </summary>
    DataGridViewComboBoxColumn CAN_Type_Options_ComboBox_Column;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
    DataGridViewTextBoxColumn Column16;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    DataGridViewTextBoxColumn Column4;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    DataGridViewTextBoxColumn Column7;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    DataGridViewTextBoxColumn Column5;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
    DataGridViewTextBoxColumn Column_Param_Name;
    DataGridViewTextBoxColumn Column_Param_ID;
    DataGridViewTextBoxColumn Column_Header_ID;
    DataGridViewTextBoxColumn Column10;
    DataGridViewTextBoxColumn Column11;
    DataGridViewTextBoxColumn Column_Start_Bit;
    DataGridViewTextBoxColumn Column_Bit_Count;
    DataGridViewTextBoxColumn Column_Multiply;
    DataGridViewTextBoxColumn Column_Divide;
    DataGridViewTextBoxColumn Column6;
    DataGridViewTextBoxColumn Column_Offset;
    DataGridViewTextBoxColumn Column_Filter_Mask;
    DataGridViewTextBoxColumn Column_Filter_Value;
    /// <summary>
    /// The parameter type column has the same Items rule as the CAN type column.
    /// </summary>
    DataGridViewComboBoxColumn Column_Parameter_Type;
    /// <summary>
    /// A DataGridViewCheckBoxCell can hold null until it is set, for example on a newly added row.
    /// Casting its Value straight to bool throws in that case.
    /// </summary>
    DataGridViewCheckBoxColumn Column_FMS;
    DataGridViewCheckBoxColumn Column_Little_End;
    DataGridViewCheckBoxColumn Column_Send_On_Deshboard;
    DataGridViewCheckBoxColumn Column_Is_Signed;
    DataGridViewCheckBoxColumn Column_Is_Reset_On_Ignition_Changes;
    DataGridViewTextBoxColumn Column_Send_Parameter_Time_Interval;
    DataGridViewCheckBoxColumn Column17;
    Button Reset_Exist_Fault_Codes_Button;
    Button Clear_DTCs_From_Car_Button;
    GroupBox Histogram_Settings_GroupBox;
    TabPage Page_Global_Settings;
    /// <summary>
    /// A custom user control, not a DataGridView, so its API for reading and writing global
    /// settings is its own.
    /// </summary>
    Global_Settings_Grid_User_Ctrl Device_Global_Settings_Grid;
    SplitContainer splitContainer9;
    GroupBox Start_Special_Keep_Alive_GroupBox;
    Button Start_Special_Keep_Alive_Button;
    NumericUpDown Special_Keep_Alive_Expiration_Time_Numeric;
    Label label83;
    NumericUpDown Special_Keep_Alive_Time_Interval_Numeric;
    Label label82;
    GroupBox groupBox5;
    Button Start_Burn_Button;
    Label label4;
    ComboBox Version_Id_Combo_Box;
    Button Open_Version_File_Button;
    GroupBox groupBox6;
    Button Start_Dash_Board_Button;
    NumericUpDown DashBoard_Report_Time_Diff;
    Label label9;
    NumericUpDown DashBoard_Report_Total_Time;
    Label label6;
    GroupBox Start_Process_Canbus_While_Ignition_Is_Off_GroupBox;
    Button FD_Start_Process_CAN_While_Ign_Off_Button;
    NumericUpDown FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric;
    Label label70;
    GroupBox Set_New_Device_ID_GroupBox;
    Button Set_New_Device_ID_Button;
    NumericUpDown New_Device_ID_To_Set_Numeric;
    Label label1;
    Button Reset_All_Filters_Button;
    GroupBox groupBox7;
    RadioButton JASON_File_Radio_Button;
    RadioButton App_Config_Radio_Button;
    TextBox JASON_Path_TextBox;
    Button Browse_Config_JSON_File_Button;
    ToolStripComboBox ComComboBox;
    /// <summary>
    /// Device_Type_ComboBox uses the CancelableComboBox type. The port and link-type selectors are
    /// ToolStripComboBox items hosted in the menu strip.
    /// </summary>
    CancelableComboBox Device_Type_ComboBox;
    ToolStripComboBox Star_Link_Type_Combo;
    SplitContainer splitContainer7;
    GroupBox groupBox1;
    DataGridView Simple_Events_Grid;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
    DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;

    /// <summary>
    /// The typed lists hold the engine objects behind the parameters, rules, histograms and
    /// periodic-command grids. Histograms_Objects_List holds the user controls shown for
    /// histograms. All of them start as null.
    /// </summary>
    private List<CAN_Engine_Parameter_Base_Object> Params_List = null;
    private List<CAN_Engine_Rule_Object> Rules_List = null;
    private List<CAN_Engine_Histogram_Object> Histograms_List = null;
    private List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands_List = null;
    private List<Histogram_GUI_User_Control> Histograms_Objects_List = null;
    /// <summary>
    /// The four byte lists are flat buffers of raw bytes, not parsed records. Any message
    /// boundaries inside them come from the code that reads them.
    /// </summary>
    private List<byte> Rules_Events_Data_List = null;
    private List<byte> Params_Events_Data_List = null;
    private List<byte> Fault_Codes_Events_Data_List = null;
    private List<byte> Histograms_Last_Values_Data_List = null;
    private List<string> Commands_List = null;
    /// <summary>
    /// A list of byte lists, so each inner list can hold a separate byte sequence. Like the other
    /// lists it is null until created.
    /// </summary>
    private List<List<byte>> Recieved_Messages_List = null;
    /// <summary>
    /// The file name fields have no initializer, so they are null, not empty, until assigned.
    /// </summary>
    private string OpenFileName;
    private string SaveFileName;
    private string Vesrion_Upgrade_File_Name;
    private string Vesrion_Upgrade_Section_Name;
		/// <summary>
		/// This line is indented with a tab, unlike its neighbours. The int fields here start at 0,
		/// so a value of 0 is both the default and a possible real state.
		/// </summary>
		private int Commands_List_Position;
    private int Send_Command_Total_Retries;
    private int Add_Rule_Current_State;
    private int Rules_Edit_Current_State;
    private int Add_Histogram_Current_State;
    private int Histogram_Edit_Current_State;
    private int Device_Connection_Status;
    /// <summary>
    /// The twenty-eight Send_* flags below are plain bools that start false. They carry no volatile
    /// modifier, unlike the counter at the top of the class.
    /// </summary>
    private bool Send_Version_Upgrade_Command;
    private bool Send_Load_Version_Command;
    private bool Send_Update_Parameters_Command;
    private bool Send_Load_Parameters_Command;
    private bool Send_Update_Global_Parameters_Command;
    private bool Send_Load_Global_Parameters_Command;
    private bool Send_Delete_Parameter_Command;
    private bool Send_Delete_Rule_Command;
    private bool Send_Delete_Histogram_Command;
    private bool Send_Update_Rules_Command;
    private bool Send_Update_Histograms_Command;
    private bool Send_Load_Rules_Command;
    private bool Send_Load_Histograms_Command;
    private bool Send_Update_Periodic_Commands_To_Send_On_CAN_Command;
    private bool Send_Load_Periodic_Commands_To_Send_On_CAN_Command;
    private bool Send_Delete_Periodic_Commands_To_Send_On_CAN_Command;
    private bool Send_Set_To_Defaults_Command;
    private bool Send_Do_Reset_Command;
    private bool Send_Get_Diagnostic_Command;
    private bool Send_Read_VIN_Number_Command;
    private bool Send_Start_Dashboard_Command;
    private bool Send_Set_New_Device_ID_Command;
    private bool Send_Start_Special_Keep_Alive_Command;
    private bool Send_Start_Process_CAN_While_Ignition_Off_Command;
    private bool Send_Start_Send_Messages_On_Canbus;
    private bool Send_Get_Exist_Fault_Codes_Command;
    private bool Send_Reset_Exist_Fault_Codes_Command;
    private bool Send_Reset_DTCs_From_Car_Command;
    /// <summary>
    /// Without an initializer this is false, so confirmation before a delete is the default state.
    /// </summary>
    private bool Dont_Show_Message_Before_Delete;
    private bool Is_Can_Change_BaudRate;
    /// <summary>
    /// The all-caps name sets this flag apart from the Send_* group. It starts false, like every
    /// bool here.
    /// </summary>
    private bool IS_HAVE_CHANGE_IN_SETTINGS;
  }
}
