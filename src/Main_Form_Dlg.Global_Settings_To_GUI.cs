/*
 * Copies a device's global settings object into the global settings property grid, and for one
 * device kind also into two standalone keep-alive numeric controls. The single method branches on
 * GetDeviceType(): IData devices keep many options as individual fields plus three small bit
 * masks, while the other device kind packs most on/off options into two wider masks,
 * Global_Settings_BitMask and CAN_Settings_BitMask. Each tested bit is turned into a 0 or 1 byte
 * before it is handed to the grid's boolean setter. As a result, the same grid row can be fed from
 * a plain field on one device and from a mask bit on the other. All grid writes sit between
 * Begin_Update and End_Update.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.CodeDom.Compiler;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// A null argument does nothing: the grid is left as it was and Begin_Update is never
        /// called, so no End_Update is owed. For a non-null argument, every write below targets a
        /// row keyed by an APP_CONST parameter name. The setter is chosen to match the field's
        /// width or kind: byte, UINT16, UINT32, INT16, combo box or boolean.
        /// </summary>
        private void Set_Global_Parameters_Values_On_Gui_From_Object(Device_Settings_Base Object)
        {
            if (!(Object is null))
            {
                // Begin_Update opens the batch that End_Update at the bottom closes. Both branches
                // stay inside this pair, and any new row added to either branch belongs before
                // End_Update.
                Device_Global_Settings_Grid.Begin_Update();
                // Every device type other than IData_Device falls into the else branch, which
                // casts to FD_Device_Global_Settings. An object of any other concrete class that
                // reaches that branch makes the cast throw InvalidCastException.
                if (Object.GetDeviceType() == Device_Types_Enum.IData_Device)
                {
                    // Each line re-casts Object to IData_Global_Settings. The cast is checked at
                    // runtime, so an object that reports IData_Device but is a different class
                    // throws here.
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Device_ID, ((IData_Global_Settings)Object).Device_ID);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Configuration_ID, ((IData_Global_Settings)Object).Configuration_ID);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size, ((IData_Global_Settings)Object).Message_Max_Size);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time, ((IData_Global_Settings)Object).Periodic_Report_Ignition_On_Global_Time);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time, ((IData_Global_Settings)Object).Periodic_Report_Ignition_Off_Global_Time);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_On, ((IData_Global_Settings)Object).Debounce_Time_For_Ignition_On);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_Off, ((IData_Global_Settings)Object).Debounce_Time_For_Ignition_Off);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Accept_DTC, ((IData_Global_Settings)Object).Debounce_Cnt_Accept_DTC);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Decline_DTC, ((IData_Global_Settings)Object).Debounce_Cnt_Decline_DTC);
                    // Send_Odometer_Options goes through the combo box setter rather than a
                    // numeric one, as do the OBD ECU address options and the baud rate rows
                    // further down.
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__Send_Odometer_Options, ((IData_Global_Settings)Object).Send_Odometer_Options);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__DTCs_Row_Data_Special_ID, ((IData_Global_Settings)Object).DTCs_Row_Data_Special_ID);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event, ((IData_Global_Settings)Object).Minimal_Time_Before_Sending_CAN_Disconnection_Event);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Delay_Time_Between_OBD_Cycles, ((IData_Global_Settings)Object).Delay_Time_Between_OBD_Cycles);
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__OBD_ECU_Address_Options, ((IData_Global_Settings)Object).OBD_ECU_Address_Options);
                    // Fuel_Server_Divide is the only row in this branch written through the UINT32
                    // setter; the other numeric rows are byte or UINT16.
                    Device_Global_Settings_Grid.Set_Numeric_UINT32_Value(APP_CONST.Param__Fuel_Server_Divide, ((IData_Global_Settings)Object).Fuel_Server_Divide);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN, ((IData_Global_Settings)Object).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules, ((IData_Global_Settings)Object).Delay_Time_Before_Reset_Parameters_And_Rules);
                    // On IData devices the Classical CAN baud rate row is fed from
                    // Canbus_1_Baud_Rate. No FD rate exists on this path, so the FD_CAN_Baud_Rate
                    // row is not written here.
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__Classical_CAN_Baud_Rate, ((IData_Global_Settings)Object).Canbus_1_Baud_Rate);
                    // Regular_Protocols_BitMask carries car CAN in bit 0 and J1708 in bit 1. Each
                    // test collapses the masked value to a byte 0 or 1. For a mask of 3 both rows
                    // get 1, and for a mask of 2 only J1708 gets 1.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Car_Canbus, (byte)((((IData_Global_Settings)Object).Regular_Protocols_BitMask & 1) > 0 ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_J1708, (byte)((((IData_Global_Settings)Object).Regular_Protocols_BitMask & 2) > 0 ? 1 : 0));
                    // OBD_Unit and several flags below are passed straight through, because IData
                    // keeps them as separate fields rather than as mask bits.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__OBD_Unit, ((IData_Global_Settings)Object).OBD_Unit);
                    // Only bit 0 (value 1, OBD CAN) and bit 3 (value 8, K-Line) of
                    // OBD_Protocols_BitMask are read. With a mask of 9 both rows show 1; with a
                    // mask of 6 both show 0.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Canbus, (byte)((((IData_Global_Settings)Object).OBD_Protocols_BitMask & 1) > 0 ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_KLINE, (byte)((((IData_Global_Settings)Object).OBD_Protocols_BitMask & 8) > 0 ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Data_Binary, ((IData_Global_Settings)Object).Send_Data_Binary);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Params_In_Trip_End, ((IData_Global_Settings)Object).Send_Parameters_In_Trip_End);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Histograms_In_Trip_End, ((IData_Global_Settings)Object).Send_Histograms_In_Trip_End);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_Rule_Occures, ((IData_Global_Settings)Object).Report_Params_When_Rule_Occures);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_FaultCode_Occures, ((IData_Global_Settings)Object).Report_Params_When_Fault_Code_Occures);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Cnabus_Silent_Mode, ((IData_Global_Settings)Object).Canbus_1_In_Silent_Mode);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off, ((IData_Global_Settings)Object).Process_Canbus_When_Ignition_Off);
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Request_For_FMS_DTCs, ((IData_Global_Settings)Object).Process_FMS_DTCs);
                    // Bits 0 through 7 of the IData Global_Settings_BitMask map in order to VIN,
                    // OBD fault codes, FMI, FMS, CAN wake-up checking, stopping OBD while a
                    // scanner is connected, the scanner event, and the CANG low power option. For
                    // example, a mask of 0x25 sets bits 0, 2 and 5, so VIN, FMI and
                    // stop-OBD-while-scanner show 1 and the rest show 0.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_VIN_Number, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 1) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Fault_Codes, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 2) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_FMI_Fault_Codes, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 4) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_FMS_Fault_Codes, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 8) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Checking_For_CAN_WakeUps, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 0x10) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 0x20) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 0x40) != 0) ? 1 : 0));
                    // The CANG low power row is written only on the IData path; the other branch
                    // has no matching bit.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Disable_Low_Power_Consumption_On_CANG_Hardware, (byte)(((((IData_Global_Settings)Object).Global_Settings_BitMask & 0x80) != 0) ? 1 : 0));
                    // The five ignored-DTC rows read fixed indices 0 to 4. DTC_To_Ignore_Array
                    // must therefore hold at least five entries, or IndexOutOfRangeException is
                    // thrown, and entries past index 4 are not shown.
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__DTC_1_To_Ignore, ((IData_Global_Settings)Object).DTC_To_Ignore_Array[0]);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__DTC_2_To_Ignore, ((IData_Global_Settings)Object).DTC_To_Ignore_Array[1]);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__DTC_3_To_Ignore, ((IData_Global_Settings)Object).DTC_To_Ignore_Array[2]);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__DTC_4_To_Ignore, ((IData_Global_Settings)Object).DTC_To_Ignore_Array[3]);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__DTC_5_To_Ignore, ((IData_Global_Settings)Object).DTC_To_Ignore_Array[4]);
                }
                else
                {
                    // This branch first writes the rows it shares with the IData branch, from
                    // FD_Device_Global_Settings fields of the same names, and then adds rows that
                    // only this device kind has.
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Device_ID, ((FD_Device_Global_Settings)Object).Device_ID);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Configuration_ID, ((FD_Device_Global_Settings)Object).Configuration_ID);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size, ((FD_Device_Global_Settings)Object).Message_Max_Size);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time, ((FD_Device_Global_Settings)Object).Periodic_Report_Ignition_On_Global_Time);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time, ((FD_Device_Global_Settings)Object).Periodic_Report_Ignition_Off_Global_Time);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_On, ((FD_Device_Global_Settings)Object).Debounce_Time_For_Ignition_On);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Time_For_Ignition_Off, ((FD_Device_Global_Settings)Object).Debounce_Time_For_Ignition_Off);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Accept_DTC, ((FD_Device_Global_Settings)Object).Debounce_Cnt_Accept_DTC);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Debounce_Cnt_Decline_DTC, ((FD_Device_Global_Settings)Object).Debounce_Cnt_Decline_DTC);
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__Send_Odometer_Options, ((FD_Device_Global_Settings)Object).Send_Odometer_Options);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__DTCs_Row_Data_Special_ID, ((FD_Device_Global_Settings)Object).DTCs_Row_Data_Special_ID);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event, ((FD_Device_Global_Settings)Object).Minimal_Time_Before_Sending_CAN_Disconnection_Event);
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Delay_Time_Between_OBD_Cycles, ((FD_Device_Global_Settings)Object).Delay_Time_Between_OBD_Cycles);
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__OBD_ECU_Address_Options, ((FD_Device_Global_Settings)Object).OBD_ECU_Address_Options);
                    Device_Global_Settings_Grid.Set_Numeric_UINT32_Value(APP_CONST.Param__Fuel_Server_Divide, ((FD_Device_Global_Settings)Object).Fuel_Server_Divide);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN, ((FD_Device_Global_Settings)Object).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules, ((FD_Device_Global_Settings)Object).Delay_Time_Before_Reset_Parameters_And_Rules);
                    // Here the classical and FD baud rates each fill their own combo row, while
                    // the IData branch fills only the classical one.
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__Classical_CAN_Baud_Rate, ((FD_Device_Global_Settings)Object).Classical_CAN_Baud_Rate);
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__FD_CAN_Baud_Rate, ((FD_Device_Global_Settings)Object).FD_CAN_Baud_Rate);
                    // These four rows are written only on this path. On IData devices they are not
                    // touched and keep whatever the grid held before.
                    Device_Global_Settings_Grid.Set_Numeric_Byte_Value(APP_CONST.Param__Max_Time_To_Search_For_Scanner_Connection, ((FD_Device_Global_Settings)Object).Max_Time_To_Search_For_Scanner_Connection);
                    Device_Global_Settings_Grid.Set_Numeric_UINT16_Value(APP_CONST.Param__Parameters_Appereance_Debounce_Time, ((FD_Device_Global_Settings)Object).Parameters_Appereance_Debounce_Time);
                    Device_Global_Settings_Grid.Set_ComboBox_Value(APP_CONST.Param__Carbon_Credit_Working_Mode, ((FD_Device_Global_Settings)Object).Carbon_Credit_Working_Mode_Options);
                    // Carbon_Credit_Divide_Factor is the only value in this method written through
                    // the signed INT16 setter.
                    Device_Global_Settings_Grid.Set_Numeric_INT16_Value(APP_CONST.Param__Carbon_Credit_Divide_Factor, ((FD_Device_Global_Settings)Object).Carbon_Credit_Divide_Factor);
                    // Global_Settings_BitMask has a different layout here from the IData mask of
                    // the same name. Bits 0 to 12 carry protocol selection and reporting options
                    // that IData keeps in separate fields or in its other masks. For example,
                    // 0x0309 sets bits 0, 3, 8 and 9, so car CAN, binary sending, 57600 baud
                    // communication and the ignition output activation event show 1.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Car_Canbus, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 1) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Canbus, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 2) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_KLINE, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 4) != 0) ? 1 : 0));
                    // Send_Data_Binary and the three rows after it come from plain fields on IData
                    // devices but from bits 3 to 7 of this mask here.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Data_Binary, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 8) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Params_In_Trip_End, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x10) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Histograms_In_Trip_End, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x20) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_Rule_Occures, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x40) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Report_Params_When_FaultCode_Occures, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x80) != 0) ? 1 : 0));
                    // Bits 8 to 12 (0x100 to 0x1000) have no IData counterpart, so these rows are
                    // written only on this path.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Communication_On_57600_BaudRate, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x100) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_Activation, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x200) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_DeActivation, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x400) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Event_On_Ignition_Output_Error, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x800) != 0) ? 1 : 0));
                    // Bit 12 is the highest bit of Global_Settings_BitMask read here; any higher
                    // bits are not reflected in the grid.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Device_Is_Off, (byte)(((((FD_Device_Global_Settings)Object).Global_Settings_BitMask & 0x1000) != 0) ? 1 : 0));
                    // CAN_Settings_BitMask bits 0 to 10 hold the CAN options. Several rows that
                    // IData fills from its Global_Settings_BitMask come from this mask instead,
                    // shifted up by four bits: VIN is bit 0 there but bit 4 (0x10) here. With a
                    // mask of 0x0012, only Process_Canbus_When_Ign_Off and VIN show 1.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Cnabus_Silent_Mode, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 1) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 2) != 0) ? 1 : 0));
                    // The high speed mode variant of ignition-off CAN processing exists only on
                    // this path and sits in bit 2 of this mask.
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Canbus_When_Ign_Off_In_High_Speed_Mode, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 4) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Request_For_FMS_DTCs, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 8) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_VIN_Number, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x10) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_OBD_Fault_Codes, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x20) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_FMI_Fault_Codes, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x40) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_FMS_Fault_Codes, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x80) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Process_Checking_For_CAN_WakeUps, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x100) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x200) != 0) ? 1 : 0));
                    Device_Global_Settings_Grid.Set_Parameter_Bool_Value(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car, (byte)(((((FD_Device_Global_Settings)Object).CAN_Settings_BitMask & 0x400) != 0) ? 1 : 0));
                    // The keep-alive interval and expiration time are shown in standalone numeric
                    // controls outside the grid. NumericUpDown.Value throws
                    // ArgumentOutOfRangeException for a value outside the control's Minimum to
                    // Maximum range. On the IData path neither control is touched, so both keep
                    // whatever they held before.
                    Special_Keep_Alive_Time_Interval_Numeric.Value = ((FD_Device_Global_Settings)Object).Special_Keep_Alive_Time_Interval;
                    Special_Keep_Alive_Expiration_Time_Numeric.Value = ((FD_Device_Global_Settings)Object).Special_Keep_Alive_Expiration_Time;
                }
                // Closes the batch opened by Begin_Update for both device kinds. It is not reached
                // if a cast, array index or control setter above throws.
                Device_Global_Settings_Grid.End_Update();
            }
        }
    }
}
