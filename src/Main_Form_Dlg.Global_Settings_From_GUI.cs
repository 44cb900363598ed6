/*
 * Builds the global settings package for the device from the values now shown in the settings
 * grid, plus two numeric controls. The device type check picks one of two layouts. The first packs
 * its flags into two 32-bit masks and reads numeric and combo values. The second spreads its flags
 * over three masks and several separate boolean fields, and also fills a five-entry list of fault
 * codes to ignore. Both results are returned as the shared base type. Any exception while reading
 * shows a message box and returns null, so callers must check for null before sending.
 */
using Zaltazo.Erm.Auth;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Web.Script.Serialization;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        #region Private Functions
        /// <summary>
        /// />This function creates package of global parameters that need to be send to the device
        /// /// </summary>
        private Device_Settings_Base Get_Global_Parameters_Object_From_GUI()
        {
            // Holds whichever concrete settings object was built. It is assigned only as the last
            // step of a branch, so a half-filled object is never returned.
            Device_Settings_Base Return_Output_Obj;
            // Both masks are used by the first branch. The second branch reuses only
            // Global_Settings_BitMask, and gives its bits different meanings there.
            UInt32 Global_Settings_BitMask, CAN_Settings_BitMask;

            // The try covers every grid read and conversion. Any exception thrown by them ends in
            // the catch below, which returns null.
            try
            {
                // The branch decides both which object is built and where each flag's bit goes.
                // The same setting can land in different places. For example,
                // Process_OBD_VIN_Number is bit 0x0010 of the CAN mask here, but bit 0x00000001 of
                // the global mask in the other branch.
                if (IS_FD_DEVICE())
                {
                    FD_Device_Global_Settings FD_Parameters_Object = new FD_Device_Global_Settings();

                    // Both masks start at zero, so only options whose grid value is nonzero set a
                    // bit. Options that are off leave their bit clear.
                    Global_Settings_BitMask = 0;
                    CAN_Settings_BitMask = 0;

                    // Global_Settings_BitMask
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Car_Canbus) != 0)
                        Global_Settings_BitMask |= 0x0001;
                    // Each check only tests for nonzero, so any nonzero value from the grid turns
                    // on the same single bit.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Canbus) != 0)
                        Global_Settings_BitMask |= 0x0002;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_KLINE) != 0)
                        Global_Settings_BitMask |= 0x0004;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Data_Binary) != 0)
                        Global_Settings_BitMask |= 0x0008;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Params_In_Trip_End) != 0)
                        Global_Settings_BitMask |= 0x0010;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Histograms_In_Trip_End) != 0)
                        Global_Settings_BitMask |= 0x0020;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_Rule_Occures) != 0)
                        Global_Settings_BitMask |= 0x0040;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_FaultCode_Occures) != 0)
                        Global_Settings_BitMask |= 0x0080;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Communication_On_57600_BaudRate) != 0)
                        Global_Settings_BitMask |= 0x0100;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_Activation) != 0)
                        Global_Settings_BitMask |= 0x0200;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_DeActivation) != 0)
                        Global_Settings_BitMask |= 0x0400;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_Error) != 0)
                        Global_Settings_BitMask |= 0x0800;
                    // The global mask uses 13 consecutive bits, from 0x0001 to 0x1000, and higher
                    // bits stay zero. For example, with Process_Car_Canbus and Send_Data_Binary on
                    // and all else off, the mask is 0x0001 | 0x0008 = 0x0009.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Device_Is_Off) != 0)
                        Global_Settings_BitMask |= 0x1000;

                    // CAN_Settings_BitMask
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Cnabus_Silent_Mode) != 0)
                        CAN_Settings_BitMask |= 0x0001;
                    // The CAN mask uses 11 consecutive bits, from 0x0001 to 0x0400. For example,
                    // silent mode plus FMS DTC requests gives 0x0001 | 0x0008 = 0x0009. Adding a
                    // new option means taking the next free bit, 0x0800, in the same order the
                    // device expects.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off) != 0)
                        CAN_Settings_BitMask |= 0x0002;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off_In_High_Speed_Mode) != 0)
                        CAN_Settings_BitMask |= 0x0004;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Request_For_FMS_DTCs) != 0)
                        CAN_Settings_BitMask |= 0x0008;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_VIN_Number) != 0)
                        CAN_Settings_BitMask |= 0x0010;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Fault_Codes) != 0)
                        CAN_Settings_BitMask |= 0x0020;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_FMI_Fault_Codes) != 0)
                        CAN_Settings_BitMask |= 0x0040;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_FMS_Fault_Codes) != 0)
                        CAN_Settings_BitMask |= 0x0080;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Checking_For_CAN_WakeUps) != 0)
                        CAN_Settings_BitMask |= 0x0100;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected) != 0)
                        CAN_Settings_BitMask |= 0x0200;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car) != 0)
                        CAN_Settings_BitMask |= 0x0400;

                    // The masks are copied into the object only after every bit has been decided.
                    // Moving these lines above the checks would send zeros.
                    FD_Parameters_Object.Global_Settings_BitMask = Global_Settings_BitMask;
                    FD_Parameters_Object.CAN_Settings_BitMask = CAN_Settings_BitMask;

                    // The getter used for each value matches the width of its field: UINT32 for
                    // this one, and UINT16 for the five that follow. Changing a field's type means
                    // changing the getter it is read with.
                    FD_Parameters_Object.Fuel_Server_Divide = Device_Global_Settings_Grid.Get_Numeric_UINT32_Value(APP_CONST.Param__Fuel_Server_Divide);
                    FD_Parameters_Object.Configuration_ID = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Configuration_ID);
                    FD_Parameters_Object.Message_Max_Size = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size);
                    FD_Parameters_Object.Periodic_Report_Ignition_On_Global_Time = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time);
                    FD_Parameters_Object.Periodic_Report_Ignition_Off_Global_Time = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time);
                    FD_Parameters_Object.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN);

                    // These one-byte values are read with the byte getter. Combo-box values such
                    // as the odometer and ECU address options are mixed in among them, and are
                    // read through the combo getter instead.
                    FD_Parameters_Object.Debounce_Time_For_Ignition_On = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_On);
                    FD_Parameters_Object.Debounce_Time_For_Ignition_Off = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_Off);
                    FD_Parameters_Object.Debounce_Cnt_Accept_DTC = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Accept_DTC);
                    FD_Parameters_Object.Debounce_Cnt_Decline_DTC = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Decline_DTC);
                    FD_Parameters_Object.Device_ID = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID);
                    FD_Parameters_Object.Send_Odometer_Options = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__Send_Odometer_Options);
                    FD_Parameters_Object.DTCs_Row_Data_Special_ID = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__DTCs_Row_Data_Special_ID);
                    FD_Parameters_Object.Minimal_Time_Before_Sending_CAN_Disconnection_Event = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event);
                    FD_Parameters_Object.Delay_Time_Between_OBD_Cycles = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Delay_Time_Between_OBD_Cycles);
                    FD_Parameters_Object.OBD_ECU_Address_Options = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__OBD_ECU_Address_Options);
                    FD_Parameters_Object.Max_Time_To_Search_For_Scanner_Connection = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Max_Time_To_Search_For_Scanner_Connection);

                    // The classical CAN baud rate combo is also read by the other branch, where it
                    // fills Canbus_1_Baud_Rate. The FD CAN baud rate exists only in this layout.
                    FD_Parameters_Object.Classical_CAN_Baud_Rate  = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__Classical_CAN_Baud_Rate);
                    FD_Parameters_Object.FD_CAN_Baud_Rate = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__FD_CAN_Baud_Rate);
                    FD_Parameters_Object.Delay_Time_Before_Reset_Parameters_And_Rules = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules);
                    FD_Parameters_Object.Parameters_Appereance_Debounce_Time = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Parameters_Appereance_Debounce_Time);

                    FD_Parameters_Object.Carbon_Credit_Working_Mode_Options = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__Carbon_Credit_Working_Mode);
                    // This is the only signed 16-bit value in either layout.
                    FD_Parameters_Object.Carbon_Credit_Divide_Factor = Device_Global_Settings_Grid.Get_Numeric_INT16_Value(APP_CONST.Param__Carbon_Credit_Divide_Factor);
                    // The two keep-alive values come from standalone numeric controls, not from
                    // the grid. Convert.ToByte on a decimal rounds to the nearest whole number and
                    // throws OverflowException outside 0 to 255. Such an exception reaches the
                    // catch, and the whole call returns null.
                    FD_Parameters_Object.Special_Keep_Alive_Time_Interval = Convert.ToByte(Special_Keep_Alive_Time_Interval_Numeric.Value);
                    FD_Parameters_Object.Special_Keep_Alive_Expiration_Time = Convert.ToByte(Special_Keep_Alive_Expiration_Time_Numeric.Value);

                    // The object is stored through its base type. Callers get it back as
                    // Device_Settings_Base.
                    Return_Output_Obj = FD_Parameters_Object;
                }
                else
                {
                    // The second layout keeps several options as separate fields and packs the
                    // rest into three masks.
                    IData_Global_Settings IData_Parameters_Object = new IData_Global_Settings();
                    // These two masks are single bytes, so only bits 0x01 to 0x80 are available in
                    // them.
                    Byte OBD_Protocols_BitMask, Regular_Protocols_BitMask;

                    // All three masks start at zero for the same reason as in the first branch.
                    // Global_Settings_BitMask must be reset here too, because this path never runs
                    // the first branch's initialisation.
                    OBD_Protocols_BitMask = 0;
                    Regular_Protocols_BitMask = 0;
                    Global_Settings_BitMask = 0;

                    // OBD_Protocols_BitMask
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Canbus) != 0)
                        OBD_Protocols_BitMask |= 0x01;
                    // The OBD mask uses only bits 0x01 and 0x08, and leaves 0x02 and 0x04 clear.
                    // With both OBD CAN and K-line on, it is 0x01 | 0x08 = 0x09.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_KLINE) != 0)
                        OBD_Protocols_BitMask |= 0x08;

                    // Regular_Protocols_BitMask
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Car_Canbus) != 0)
                        Regular_Protocols_BitMask |= 0x01;
                    // Car CAN sets 0x01 and J1708 sets 0x02 in the protocol mask. J1708 is read
                    // only in this branch.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_J1708) != 0)
                        Regular_Protocols_BitMask |= 0x02;

                    // Global_Settings_BitMask
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_VIN_Number) != 0)
                        Global_Settings_BitMask |= 0x00000001;
                    // In this layout the global mask holds the diagnostic and wake-up options, not
                    // the reporting options. For example, VIN plus OBD fault codes gives
                    // 0x00000001 | 0x00000002 = 0x00000003.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Fault_Codes) != 0)
                        Global_Settings_BitMask |= 0x00000002;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_FMI_Fault_Codes) != 0)
                        Global_Settings_BitMask |= 0x00000004;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_FMS_Fault_Codes) != 0)
                        Global_Settings_BitMask |= 0x00000008;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Checking_For_CAN_WakeUps) != 0)
                        Global_Settings_BitMask |= 0x00000010;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected) != 0)
                        Global_Settings_BitMask |= 0x00000020;
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car) != 0)
                        Global_Settings_BitMask |= 0x00000040;
                    // The last bit used is 0x00000080, so this 32-bit mask only fills its low
                    // byte. This option has no counterpart in the first branch.
                    if (Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Disable_Low_Power_Consumption_On_CANG_Hardware) != 0)
                        Global_Settings_BitMask |= 0x00000080;

                    // Here the boolean options are stored as separate fields. Each field receives
                    // the getter's value as returned, with no nonzero test. The first branch packs
                    // the same settings into mask bits instead.
                    IData_Parameters_Object.Process_Canbus_When_Ignition_Off = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off);

                    IData_Parameters_Object.Send_Parameters_In_Trip_End = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Params_In_Trip_End);
                    IData_Parameters_Object.Send_Histograms_In_Trip_End = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Histograms_In_Trip_End);
                    IData_Parameters_Object.Send_Data_Binary = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Data_Binary);
                    // The grid's silent-mode option fills the field for the first CAN channel. The
                    // first branch stores it as CAN mask bit 0x0001 instead.
                    IData_Parameters_Object.Canbus_1_In_Silent_Mode = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Cnabus_Silent_Mode);
                    // OBD_Unit is read only in this layout. The first branch has no field for it.
                    IData_Parameters_Object.OBD_Unit = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__OBD_Unit);
                    IData_Parameters_Object.Report_Params_When_Rule_Occures = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_Rule_Occures);
                    IData_Parameters_Object.Report_Params_When_Fault_Code_Occures = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_FaultCode_Occures);
                    // The FMS DTC request option becomes a plain field here, while the first
                    // branch stores it as CAN mask bit 0x0008.
                    IData_Parameters_Object.Process_FMS_DTCs = Device_Global_Settings_Grid.Get_Parameter_Bool_Value(APP_CONST.Param__Send_Request_For_FMS_DTCs);

                    IData_Parameters_Object.Configuration_ID = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Configuration_ID);
                    IData_Parameters_Object.Message_Max_Size = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size);
                    IData_Parameters_Object.Debounce_Time_For_Ignition_On = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_On);
                    IData_Parameters_Object.Debounce_Time_For_Ignition_Off = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_Off);
                    // The classical CAN baud combo from the grid feeds the first channel's baud
                    // rate in this layout.
                    IData_Parameters_Object.Canbus_1_Baud_Rate = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__Classical_CAN_Baud_Rate);
                    IData_Parameters_Object.DTCs_Row_Data_Special_ID = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__DTCs_Row_Data_Special_ID);
                    IData_Parameters_Object.Device_ID = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID);
                    IData_Parameters_Object.Send_Odometer_Options = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__Send_Odometer_Options);
                    IData_Parameters_Object.Debounce_Cnt_Accept_DTC = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Accept_DTC);
                    IData_Parameters_Object.Debounce_Cnt_Decline_DTC = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Decline_DTC);
                    IData_Parameters_Object.Fuel_Server_Divide = Device_Global_Settings_Grid.Get_Numeric_UINT32_Value(APP_CONST.Param__Fuel_Server_Divide);
                    IData_Parameters_Object.Periodic_Report_Ignition_On_Global_Time = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time);
                    IData_Parameters_Object.Minimal_Time_Before_Sending_CAN_Disconnection_Event = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event);
                    IData_Parameters_Object.Delay_Time_Between_OBD_Cycles = Device_Global_Settings_Grid.Get_Numeric_Byte_Value(APP_CONST.Param__Delay_Time_Between_OBD_Cycles);
                    IData_Parameters_Object.OBD_ECU_Address_Options = Device_Global_Settings_Grid.Get_ComboBox_Value(APP_CONST.Param__OBD_ECU_Address_Options);
                    IData_Parameters_Object.Periodic_Report_Ignition_Off_Global_Time = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time);
                    IData_Parameters_Object.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN);
                    IData_Parameters_Object.Delay_Time_Before_Reset_Parameters_And_Rules = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules);
                    // Indexes 0 to 4 are written straight into DTC_To_Ignore_Array, so the new
                    // object must already hold an array of at least five entries. If it does not,
                    // the exception is caught and null is returned. Each entry is read with the
                    // UINT16 getter from its own grid parameter.
                    IData_Parameters_Object.DTC_To_Ignore_Array[0] = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__DTC_1_To_Ignore);
                    IData_Parameters_Object.DTC_To_Ignore_Array[1] = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__DTC_2_To_Ignore);
                    IData_Parameters_Object.DTC_To_Ignore_Array[2] = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__DTC_3_To_Ignore);
                    IData_Parameters_Object.DTC_To_Ignore_Array[3] = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__DTC_4_To_Ignore);
                    IData_Parameters_Object.DTC_To_Ignore_Array[4] = Device_Global_Settings_Grid.Get_Numeric_UINT16_Value(APP_CONST.Param__DTC_5_To_Ignore);
                    // The three masks are assigned after all bits are set. If they were assigned
                    // before the checks above, the object would carry zeros.
                    IData_Parameters_Object.OBD_Protocols_BitMask = OBD_Protocols_BitMask;
                    IData_Parameters_Object.Regular_Protocols_BitMask = Regular_Protocols_BitMask;
                    IData_Parameters_Object.Global_Settings_BitMask = Global_Settings_BitMask;

                    Return_Output_Obj = IData_Parameters_Object;
                }
            }
            catch (Exception err)
            {
                // The user sees only the exception's message text. No partial settings object
                // escapes this method.
                MessageBox.Show(err.Message, "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null is the only failure signal, so callers must not send the result without
                // checking it.
                return null;
            }

            // This line is reached only when one branch ran to its end and assigned the result.
            return Return_Output_Obj;
        }
        #endregion
    }
}
