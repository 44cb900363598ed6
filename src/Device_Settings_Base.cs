/*
 * Holds a device's global settings and converts them to and from a flat byte list, in one of two
 * fixed layouts chosen by device type. The abstract base declares the fields both layouts share.
 * Each subclass sets its defaults in its constructor, reads fields in a fixed order from a byte
 * list through Global_Functions readers that share one index passed by ref, and writes them back
 * in the same order. GetDeviceType ties each layout to a Device_Types_Enum value, so callers can
 * pick the matching class. The two layouts place the shared fields at different positions, so a
 * byte list made for one cannot be parsed by the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Abstract base class for device settings that can be sent to a device
    /// </summary>
    public abstract class Device_Settings_Base
    {
        #region Common Device Properties
        // Common properties shared between settings types
        public uint Global_Settings_BitMask;
        /// <summary>
        /// The base gives these shared fields no values. Each subclass's Set_Params_To_Default
        /// assigns them, and each subclass's read and write methods decide where they sit in its
        /// byte list.
        /// </summary>
        public uint Fuel_Server_Divide;
        /// <summary>
        /// Both subclasses default Configuration_ID to 1001 and move it as a 16-bit word through
        /// Get_UINT16 and Fill_Word_To_List.
        /// </summary>
        public UInt16 Configuration_ID;
        public UInt16 Message_Max_Size;
        public UInt16 Periodic_Report_Ignition_On_Global_Time;
        public UInt16 Periodic_Report_Ignition_Off_Global_Time;
        /// <summary>
        /// This is a UInt16 with a default of 2000 in both subclasses, so it needs a word-sized
        /// read and write.
        /// </summary>
        public UInt16 Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;
        public UInt16 Delay_Time_Before_Reset_Parameters_And_Rules;
        /// <summary>
        /// Byte-typed fields go through Get_BYTE and Fill_Byte_To_List in both layouts; only their
        /// position in the list differs.
        /// </summary>
        public Byte Debounce_Time_For_Ignition_On;
        public Byte Debounce_Time_For_Ignition_Off;
        public Byte Debounce_Cnt_Accept_DTC;
        public Byte Debounce_Cnt_Decline_DTC;
        public Byte Device_ID;
        public Byte Send_Odometer_Options;
        public Byte DTCs_Row_Data_Special_ID;
        /// <summary>
        /// Defaults differ by device: the IData class sets 0 and the FD class sets 60.
        /// </summary>
        public Byte Minimal_Time_Before_Sending_CAN_Disconnection_Event;
        public Byte Delay_Time_Between_OBD_Cycles;
        /// <summary>
        /// Both subclasses default this to 2.
        /// </summary>
        public Byte OBD_ECU_Address_Options;
        #endregion

        /// <summary>
        /// Gets the device type that this settings class supports (returns enum directly)
        /// </summary>
        /// <returns>Device type enum value</returns>
        public abstract Device_Types_Enum GetDeviceType();

        /// <summary>
        /// Set all parameters to their default values
        /// </summary>
        public abstract void Set_Params_To_Default();

        /// <summary>
        /// Update parameters from binary data
        /// </summary>
        /// <param name="Binary_Data_List">Binary data list containing parameter values</param>
        public abstract void Update_Params_Values(List<Byte> Binary_Data_List);

        /// <summary>
        /// Convert parameters to binary list for transmission
        /// </summary>
        /// <returns>List of bytes representing the device settings</returns>
        public abstract List<Byte> Get_Params_As_Binary_List();
    }

    /// <summary>
    /// Settings class for IData_Device - Extends Device_Settings_Base
    /// </summary>
    public class IData_Global_Settings : Device_Settings_Base
    {
        #region IData-Specific Properties
        /// <summary>
        /// These fields appear only in the IData layout. The FD class neither reads nor writes
        /// them.
        /// </summary>
        public Byte Canbus_1_Baud_Rate;
        public Byte Process_Canbus_When_Ignition_Off;
        public Byte Send_Parameters_In_Trip_End;
        public Byte Send_Histograms_In_Trip_End;
        public Byte Send_Data_Binary;
        public Byte Canbus_1_In_Silent_Mode;
        public Byte OBD_Unit;
        /// <summary>
        /// Defaults to 0, while Regular_Protocols_BitMask defaults to 3, which sets bits 0 and 1.
        /// </summary>
        public Byte OBD_Protocols_BitMask;
        public Byte Regular_Protocols_BitMask;
        public Byte Report_Params_When_Rule_Occures;
        public Byte Process_FMS_DTCs;
        public Byte Report_Params_When_Fault_Code_Occures;
        /// <summary>
        /// The length of this array sets how many words are read and written. With defaults it
        /// holds 5 entries, so the layout carries 5 words at this point. A different length would
        /// shift every field that follows the DTC block.
        /// </summary>
        public UInt16[] DTC_To_Ignore_Array;
        #endregion

        // Constructor
        public IData_Global_Settings()
        {
            // Assigning defaults here allocates DTC_To_Ignore_Array before Update_Params_Values
            // loops over it. Without this call, that loop would hit a null array.
            Set_Params_To_Default();
        }

        /// <summary>
        /// Gets the device type that this settings class supports
        /// </summary>
        /// <returns>IData_Device enum value</returns>
        public override Device_Types_Enum GetDeviceType()
        {
            // The value is fixed, so callers can match a byte list to this layout by checking the
            // device type.
            return Device_Types_Enum.IData_Device;
        }

        /// <summary>
        /// Set all parameters to their default values
        /// </summary>
        public override void Set_Params_To_Default()
        {
            // Unlike in the read and write methods, the order of assignments here has no effect on
            // the byte layout.
            Configuration_ID = 1001;
            Message_Max_Size = 1000;
            Debounce_Time_For_Ignition_On = 10;
            Debounce_Time_For_Ignition_Off = 10;

            // Common defaults
            Fuel_Server_Divide = 0;
            Periodic_Report_Ignition_On_Global_Time = 0;
            Periodic_Report_Ignition_Off_Global_Time = 0;
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 2000;
            Delay_Time_Before_Reset_Parameters_And_Rules = 0;
            // 63 is 0x3F, which sets bits 0 through 5.
            Global_Settings_BitMask = 63;
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 0;
            Delay_Time_Between_OBD_Cycles = 0;
            OBD_ECU_Address_Options = 2;
            Debounce_Cnt_Accept_DTC = 3;
            Debounce_Cnt_Decline_DTC = 3;
            Device_ID = 19;
            Send_Odometer_Options = 0;
            DTCs_Row_Data_Special_ID = 0;

            // IData-specific defaults
            Canbus_1_Baud_Rate = 9;
            Process_Canbus_When_Ignition_Off = 0;
            Send_Parameters_In_Trip_End = 1;
            Send_Histograms_In_Trip_End = 1;
            Send_Data_Binary = 0;
            Canbus_1_In_Silent_Mode = 0;
            OBD_Unit = 0;
            OBD_Protocols_BitMask = 0;
            // 3 sets bits 0 and 1.
            Regular_Protocols_BitMask = 3;
            Report_Params_When_Rule_Occures = 1;
            Process_FMS_DTCs = 0;
            Report_Params_When_Fault_Code_Occures = 1;
            // A new zero-filled array of 5 replaces any earlier one, so calling this method again
            // discards ignore codes that were read in before.
            DTC_To_Ignore_Array = new UInt16[5];
        }

        /// <summary>
        /// Update all parameters from binary data
        /// </summary>
        /// <param name="Binary_Data_List">List of binary data bytes</param>
        public override void Update_Params_Values(List<Byte> Binary_Data_List)
        {
            // Parsing starts at element 0. The list must begin with Configuration_ID and have no
            // header in front of it.
            int Idx = 0;

            // Every read takes the same Idx by ref, so these lines must follow exactly the order
            // of Get_Params_As_Binary_List. Swapping two lines here without swapping them there
            // would load each field from the other's bytes.
            Configuration_ID = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 1001);
            Message_Max_Size = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 1000);
            Debounce_Time_For_Ignition_On = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 10);
            Debounce_Time_For_Ignition_Off = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 10);
            Canbus_1_Baud_Rate = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 9);
            Process_Canbus_When_Ignition_Off = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Send_Parameters_In_Trip_End = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 1);
            Send_Histograms_In_Trip_End = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 1);
            Send_Data_Binary = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Canbus_1_In_Silent_Mode = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 1);
            DTCs_Row_Data_Special_ID = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            OBD_Unit = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 1);
            OBD_Protocols_BitMask = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 15);
            Regular_Protocols_BitMask = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Device_ID = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 19);
            Report_Params_When_Rule_Occures = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Process_FMS_DTCs = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Send_Odometer_Options = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Debounce_Cnt_Accept_DTC = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 3);
            Debounce_Cnt_Decline_DTC = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 3);
            Report_Params_When_Fault_Code_Occures = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 1);
            // The loop count comes from the existing array (5 after defaults) and fills that array
            // in place rather than allocating a new one. The list must therefore hold that many
            // words here.
            for (int i = 0; i < DTC_To_Ignore_Array.Length; i++)
            {
                DTC_To_Ignore_Array[i] = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            }
            // A 32-bit read follows the DTC words, matching the Fill_Long_To_List call at the same
            // point when writing.
            Fuel_Server_Divide = Global_Functions.Get_UINT32(Binary_Data_List, ref Idx, 0);
            Periodic_Report_Ignition_On_Global_Time = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            // In this layout Global_Settings_BitMask comes after the DTC block. The FD layout
            // reads it first.
            Global_Settings_BitMask = Global_Functions.Get_UINT32(Binary_Data_List, ref Idx, 0);
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 60);
            Delay_Time_Between_OBD_Cycles = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            OBD_ECU_Address_Options = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 2);
            // The Ignition_Off period is separated from its Ignition_On twin by the bitmask and
            // three byte fields. The write method keeps the same gap.
            Periodic_Report_Ignition_Off_Global_Time = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 2000);
            // This is the last field read. Any bytes after it in the list are left unread.
            Delay_Time_Before_Reset_Parameters_And_Rules = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
        }

        /// <summary>
        /// Convert all parameters to binary list for transmission
        /// </summary>
        /// <returns>List of bytes representing IData_Device settings</returns>
        public override List<Byte> Get_Params_As_Binary_List()
        {
            // Each call builds a new list, so two calls return independent lists.
            List<Byte> Binary_Data_List = new List<Byte>();

            // Each field uses the writer that matches its type: Word for UInt16, Byte for Byte,
            // Long for uint. The order mirrors Update_Params_Values.
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Configuration_ID);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Message_Max_Size);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Time_For_Ignition_On);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Time_For_Ignition_Off);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Canbus_1_Baud_Rate);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Process_Canbus_When_Ignition_Off);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Send_Parameters_In_Trip_End);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Send_Histograms_In_Trip_End);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Send_Data_Binary);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Canbus_1_In_Silent_Mode);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, DTCs_Row_Data_Special_ID);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, OBD_Unit);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, OBD_Protocols_BitMask);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Regular_Protocols_BitMask);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Device_ID);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Report_Params_When_Rule_Occures);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Process_FMS_DTCs);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Send_Odometer_Options);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Cnt_Accept_DTC);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Cnt_Decline_DTC);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Report_Params_When_Fault_Code_Occures);
            // Writes one word per array element, 5 with defaults, at the same place where the
            // reader loops.
            for (int i = 0; i < DTC_To_Ignore_Array.Length; i++)
            {
                Global_Functions.Fill_Word_To_List(ref Binary_Data_List, DTC_To_Ignore_Array[i]);
            }
            // Fuel_Server_Divide and Global_Settings_BitMask are both uint, so both use
            // Fill_Long_To_List, with the Ignition_On period placed between them.
            Global_Functions.Fill_Long_To_List(ref Binary_Data_List, Fuel_Server_Divide);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Periodic_Report_Ignition_On_Global_Time);
            Global_Functions.Fill_Long_To_List(ref Binary_Data_List, Global_Settings_BitMask);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Minimal_Time_Before_Sending_CAN_Disconnection_Event);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Delay_Time_Between_OBD_Cycles);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, OBD_ECU_Address_Options);
            // The last three words match the last three Get_UINT16 reads in Update_Params_Values.
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Periodic_Report_Ignition_Off_Global_Time);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Delay_Time_Before_Reset_Parameters_And_Rules);

            // The caller receives the list built in this call.
            return Binary_Data_List;
        }
    }

    /// <summary>
    /// Settings class for FD_Device - Extends Device_Settings_Base
    /// </summary>
    public class FD_Device_Global_Settings : Device_Settings_Base
    {
        #region FD-Specific Properties
        /// <summary>
        /// The default 0x3F0 sets bits 4 through 9.
        /// </summary>
        public UInt32 CAN_Settings_BitMask;
        public Byte Max_Time_To_Search_For_Scanner_Connection;
        public Byte Classical_CAN_Baud_Rate;
        public Byte FD_CAN_Baud_Rate;
        public UInt16 Parameters_Appereance_Debounce_Time;
        public Byte Carbon_Credit_Working_Mode_Options;
        /// <summary>
        /// This is the only signed field in either layout. It is read with Get_INT16 and written
        /// with Fill_SWord_To_List, so negative values keep their sign.
        /// </summary>
        public short Carbon_Credit_Divide_Factor;
        public Byte Special_Keep_Alive_Time_Interval;
        public Byte Special_Keep_Alive_Expiration_Time;

        #endregion

        // Constructor
        public FD_Device_Global_Settings()
        {
            // Defaults are assigned at construction, so an instance that has not read any byte
            // list still serializes a complete set of values.
            Set_Params_To_Default();
        }

        /// <summary>
        /// Gets the device type that this settings class supports
        /// </summary>
        /// <returns>FD_Device enum value</returns>
        public override Device_Types_Enum GetDeviceType()
        {
            // The value is fixed, and it selects this layout for FD devices.
            return Device_Types_Enum.FD_Device;
        }

        /// <summary>
        /// Set all parameters to their default values
        /// </summary>
        public override void Set_Params_To_Default()
        {
            // Common defaults
            Global_Settings_BitMask = 3825;
            // The bitmask default assigned just above, 3825, is 0xEF1, which sets bits 0, 4 to 7
            // and 9 to 11.
            Fuel_Server_Divide = 0;
            Configuration_ID = 1001;
            Message_Max_Size = 1000;
            Periodic_Report_Ignition_On_Global_Time = 0;
            Periodic_Report_Ignition_Off_Global_Time = 0;
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = 2000;
            Debounce_Time_For_Ignition_On = 10;
            Debounce_Time_For_Ignition_Off = 10;
            Debounce_Cnt_Accept_DTC = 3;
            Debounce_Cnt_Decline_DTC = 3;
            Device_ID = 19;
            Send_Odometer_Options = 0;
            DTCs_Row_Data_Special_ID = 0;
            // The default is 60 here, while the IData class sets 0.
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = 60;
            Delay_Time_Between_OBD_Cycles = 0;
            OBD_ECU_Address_Options = 2;
            Delay_Time_Before_Reset_Parameters_And_Rules = 0;

            // FD-specific defaults
            Special_Keep_Alive_Time_Interval = 5;
            // Together with the interval of 5 assigned above, these are the two keep-alive
            // defaults. They are also the last two fields in the byte layout.
            Special_Keep_Alive_Expiration_Time = 24;
            // 0x3F0 sets bits 4 through 9.
            CAN_Settings_BitMask = 0x3F0;
            Max_Time_To_Search_For_Scanner_Connection = 10;
            Classical_CAN_Baud_Rate = 9;
            FD_CAN_Baud_Rate = 1;
            // Parameters_Appereance_Debounce_Time is a UInt16 even though its default of 2 fits in
            // a byte, so it takes two list positions through Word calls.
            Parameters_Appereance_Debounce_Time = 2;
            Carbon_Credit_Working_Mode_Options = 0;
            Carbon_Credit_Divide_Factor = 0;
        }

        /// <summary>
        /// Update all parameters from binary data
        /// </summary>
        /// <param name="Binary_Data_List">List of binary data bytes</param>
        public override void Update_Params_Values(List<Byte> Binary_Data_List)
        {
            // The FD layout starts with Global_Settings_BitMask. Passing an IData byte list here
            // would load its Configuration_ID and following bytes into the bitmask.
            int Idx = 0;

            // The layout runs as three 32-bit fields, then five 16-bit fields, then bytes. The
            // write method uses the same grouping.
            Global_Settings_BitMask = Global_Functions.Get_UINT32(Binary_Data_List, ref Idx, 0xF1);
            CAN_Settings_BitMask = Global_Functions.Get_UINT32(Binary_Data_List, ref Idx, 0x3F0);
            Fuel_Server_Divide = Global_Functions.Get_UINT32(Binary_Data_List, ref Idx, 0);
            Configuration_ID = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 1001);
            Message_Max_Size = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 1000);
            Periodic_Report_Ignition_On_Global_Time = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            Periodic_Report_Ignition_Off_Global_Time = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 2000);
            Debounce_Time_For_Ignition_On = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 10);
            Debounce_Time_For_Ignition_Off = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 10);
            Debounce_Cnt_Accept_DTC = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 3);
            Debounce_Cnt_Decline_DTC = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 3);
            Device_ID = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 19);
            Send_Odometer_Options = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            DTCs_Row_Data_Special_ID = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            Minimal_Time_Before_Sending_CAN_Disconnection_Event = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 60);
            Delay_Time_Between_OBD_Cycles = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            OBD_ECU_Address_Options = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 2);
            // From here on come the FD-only fields, with two shared ones mixed in: the reset delay
            // and the carbon-credit values follow the baud rates.
            Max_Time_To_Search_For_Scanner_Connection = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 10);
            Classical_CAN_Baud_Rate = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 9);
            FD_CAN_Baud_Rate = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            // The FD layout places this shared word among the FD-specific fields, while the IData
            // layout puts it last.
            Delay_Time_Before_Reset_Parameters_And_Rules = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 0);
            Parameters_Appereance_Debounce_Time = Global_Functions.Get_UINT16(Binary_Data_List, ref Idx, 2);
            Carbon_Credit_Working_Mode_Options = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 0);
            // This is a signed 16-bit read, matching the short field and its Fill_SWord_To_List
            // write.
            Carbon_Credit_Divide_Factor = Global_Functions.Get_INT16(Binary_Data_List, ref Idx, 0);
            Special_Keep_Alive_Time_Interval = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 5);
            // This is the last field read. Any bytes after it in the list are ignored.
            Special_Keep_Alive_Expiration_Time = Global_Functions.Get_BYTE(Binary_Data_List, ref Idx, 24);
        }

        /// <summary>
        /// Convert all parameters to binary list for transmission
        /// </summary>
        /// <returns>List of bytes representing FD_Device settings</returns>
        public override List<Byte> Get_Params_As_Binary_List()
        {
            // Each call builds a new list, so two calls return independent lists.
            List<Byte> Binary_Data_List = new List<Byte>();

            // The write order mirrors Update_Params_Values field by field. Both 32-bit bitmasks go
            // first, followed by Fuel_Server_Divide.
            Global_Functions.Fill_Long_To_List(ref Binary_Data_List, Global_Settings_BitMask);
            Global_Functions.Fill_Long_To_List(ref Binary_Data_List, CAN_Settings_BitMask);
            Global_Functions.Fill_Long_To_List(ref Binary_Data_List, Fuel_Server_Divide);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Configuration_ID);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Message_Max_Size);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Periodic_Report_Ignition_On_Global_Time);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Periodic_Report_Ignition_Off_Global_Time);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Time_For_Ignition_On);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Time_For_Ignition_Off);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Cnt_Accept_DTC);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Debounce_Cnt_Decline_DTC);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Device_ID);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Send_Odometer_Options);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, DTCs_Row_Data_Special_ID);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Minimal_Time_Before_Sending_CAN_Disconnection_Event);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Delay_Time_Between_OBD_Cycles);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, OBD_ECU_Address_Options);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Max_Time_To_Search_For_Scanner_Connection);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Classical_CAN_Baud_Rate);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, FD_CAN_Baud_Rate);
            // These two words sit between the baud-rate bytes and the carbon-credit byte, just as
            // they do in the reader.
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Delay_Time_Before_Reset_Parameters_And_Rules);
            Global_Functions.Fill_Word_To_List(ref Binary_Data_List, Parameters_Appereance_Debounce_Time);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Carbon_Credit_Working_Mode_Options);
            // The signed writer keeps the short's sign for Get_INT16 on the reading side.
            Global_Functions.Fill_SWord_To_List(ref Binary_Data_List, Carbon_Credit_Divide_Factor);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Special_Keep_Alive_Time_Interval);
            Global_Functions.Fill_Byte_To_List(ref Binary_Data_List, Special_Keep_Alive_Expiration_Time);

            // The caller receives the list built in this call.
            return Binary_Data_List;
        }
    }
}
