/*
 * Saves and restores a CAN monitoring configuration (parameters, rules, histograms, periodic
 * commands, device-wide settings and one command to send) as an INI-style text file. Save builds
 * every line in memory, one numbered [TYPE n] section per item, then writes them all in one pass.
 * Load asks Windows for the section names through the kernel32 profile API, routes each section by
 * the word its name contains, and reads each key through Get_Parameter_As_String with a per-key
 * default. IDs, masks and data bytes go out in hex and are parsed back with base 16, and other
 * numbers are decimal, so both sides must agree on each key's base. Load returns how many sections
 * failed to parse instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;
using System.IO;
using System.Runtime.Remoting.Messaging;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Holds no state: each call takes the file path as an argument and opens or queries the file
    /// itself, so Save and Load can run in any order and on different files. The P/Invoke
    /// declarations below set no CharSet, so their strings marshal as ANSI and resolve to the ANSI
    /// kernel32 exports. That matches the explicit A entry point used for the section-name call.
    /// </summary>
    public static class Global_Settings_Manager
    {

        #region Dll Imports To Handle The INI Files

        /// <summary>
        /// Copies a key's value into the StringBuilder and returns the number of characters copied,
        /// not counting the terminating null. When the key is missing it copies lpDefault instead.
        /// Get_Parameter_As_String relies on a return value equal to nSize - 1 to spot a value that
        /// did not fit.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32.dll")]
        private static extern Boolean WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Fills the byte buffer with every section name, each ended by a null character, with one
        /// more null after the last. The return value counts the bytes up to but not including that
        /// final null. Get_Sections_Names pairs this ANSI entry point with Encoding.Default to turn
        /// the bytes back into strings.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
        private static extern int GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);

        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnString, int nSize, string lpFileName);

        #endregion


        #region Save/Load Application Settings

        /// <summary>
        /// Writes the whole configuration to Path, replacing any existing file. Each collection
        /// becomes a run of numbered sections in a fixed order: parameters, rules, histograms,
        /// periodic commands, then one [GLOBAL SETTINGS] section, with a blank line after each item
        /// section. Every key string written here must match the one Load_Application_Settings
        /// reads, since lookup is by key text. Rules, Histograms and Periodic_Commands must be
        /// non-null lists with non-null elements; only Params entries and the two settings objects
        /// are null-checked.
        /// </summary>
        public static void Save_Application_Settings(List<CAN_Engine_Parameter_Base_Object> Params, List<CAN_Engine_Rule_Object> Rules, List<CAN_Engine_Histogram_Object> Histograms, List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands, Device_Settings_Base Global_Params, Command_To_Send_Details_Object Command_To_Send_Data, string Path)
        {
            // Reused for every histogram: it is reset at the start of each pass and then filled
            // with that histogram's related parameter IDs.
            string Connected_Parameters_To_Save;
            // Every output line is collected here first and written only in the final loop, so the
            // order of Add calls is exactly the order of lines in the file.
            List<string> Strings_To_Save_List = new List<string>();
            // Opening with just a path creates the file or truncates an existing one, so the old
            // contents are gone from this point, before any section has been built.
            StreamWriter Text_Writer = new StreamWriter(Path);

            // With AutoFlush each WriteLine is pushed to the file stream immediately instead of
            // being held until Close.
            Text_Writer.AutoFlush = true;
            // Writing begins at the start of the newly created or truncated stream.
            Text_Writer.BaseStream.Position = 0;

            #region Params

            // Section numbers come from the list index plus one, not from a running count, so a
            // null entry leaves a gap. With Params[1] null the file holds [PARAM 1] and [PARAM 3].
            // Load ignores the number and only checks that the name contains PARAM, so a gap
            // changes nothing on reading.
            for (int i = 0; i < Params.Count; i++)
            {
                // A null slot produces no section at all.
                if (Params[i] != null)
                {
                    // The concrete class is picked per parameter from its own GetDeviceType. Load
                    // instead picks one class for all parameters from its Is_FD_Device argument.
                    // Both branches write the same keys in the same order and differ only in the
                    // cast used to reach the fields.
                    if (Params[i].GetDeviceType() == Firmware_Enumerator.DEVICE_TYPE_IDATA)
                    {
                        // Keys formatted with ToString("X") are the parameter ID, header ID,
                        // filter mask, filter value and flags. They are written as hex digits with
                        // no 0x prefix, and Load parses exactly these keys with base 16: a
                        // Parameter_ID of 300 is saved as 12C and read back as 300. Every other
                        // number in the section is decimal.
                        Strings_To_Save_List.Add("[PARAM " + (i + 1).ToString() + "]");
                        Strings_To_Save_List.Add("PARAMETER NAME=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Parameter_Name);
                        Strings_To_Save_List.Add("PARAMETER ID=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Parameter_ID.ToString("X"));
                        Strings_To_Save_List.Add("HEADER ID=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Header_ID.ToString("X"));
                        Strings_To_Save_List.Add("VALIDATION START RANGE=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Parameter_Valid_Start_Range.ToString());
                        Strings_To_Save_List.Add("VALIDATION END RANGE=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Parameter_Valid_End_Range.ToString());
                        Strings_To_Save_List.Add("START BIT=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Start_Bit.ToString());
                        Strings_To_Save_List.Add("BIT COUNT=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Bit_Count.ToString());
                        Strings_To_Save_List.Add("MULTIPLY=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Multiplying.ToString());
                        Strings_To_Save_List.Add("DIVIDE=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Divide.ToString());
                        Strings_To_Save_List.Add("OFFSET=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Offset.ToString());
                        Strings_To_Save_List.Add("FILTER MASK=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Filter_Mask.ToString("X"));
                        Strings_To_Save_List.Add("FILTER VALUE=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Filter_Value.ToString("X"));
                        Strings_To_Save_List.Add("TYPE=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Type.ToString());
                        Strings_To_Save_List.Add("FLAGS=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Parameter_Flags.ToString("X"));
                        Strings_To_Save_List.Add("TIME INTERVAL=" + ((CAN_Engine_IData_Parameter_Object)Params[i]).Send_Parameter_Time_Interval.ToString());
                        // WriteLine of "\n" leaves an empty line after the section's keys,
                        // separating it from the next section.
                        Strings_To_Save_List.Add("\n");
                    }
                    else
                    {
                        // Same key layout as the IData branch. Load reads START BIT, MULTIPLY,
                        // DIVIDE and OFFSET into wider fields for FDCan (UInt16, UInt32, UInt32,
                        // Int32) than for IData, so decimal text written here can exceed what the
                        // IData reader accepts.
                        Strings_To_Save_List.Add("[PARAM " + (i + 1).ToString() + "]");
                        Strings_To_Save_List.Add("PARAMETER NAME=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Parameter_Name);
                        Strings_To_Save_List.Add("PARAMETER ID=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Parameter_ID.ToString("X"));
                        Strings_To_Save_List.Add("HEADER ID=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Header_ID.ToString("X"));
                        Strings_To_Save_List.Add("VALIDATION START RANGE=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Parameter_Valid_Start_Range.ToString());
                        Strings_To_Save_List.Add("VALIDATION END RANGE=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Parameter_Valid_End_Range.ToString());
                        Strings_To_Save_List.Add("START BIT=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Start_Bit.ToString());
                        Strings_To_Save_List.Add("BIT COUNT=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Bit_Count.ToString());
                        Strings_To_Save_List.Add("MULTIPLY=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Multiplying.ToString());
                        Strings_To_Save_List.Add("DIVIDE=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Divide.ToString());
                        Strings_To_Save_List.Add("OFFSET=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Offset.ToString());
                        Strings_To_Save_List.Add("FILTER MASK=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Filter_Mask.ToString("X"));
                        Strings_To_Save_List.Add("FILTER VALUE=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Filter_Value.ToString("X"));
                        Strings_To_Save_List.Add("TYPE=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Type.ToString());
                        Strings_To_Save_List.Add("FLAGS=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Parameter_Flags.ToString("X"));
                        Strings_To_Save_List.Add("TIME INTERVAL=" + ((CAN_Engine_FDCan_Parameter_Object)Params[i]).Send_Parameter_Time_Interval.ToString());
                        Strings_To_Save_List.Add("\n");
                    }

                }
            }

            #endregion


            #region Rules

            // Rule_ID and Debounce_Time go out in decimal and the two event IDs in hex. Load uses
            // the same base for each of these keys.
            for (int i = 0; i < Rules.Count; i++)
            {
                Strings_To_Save_List.Add("[RULE " + (i + 1).ToString() + "]");
                Strings_To_Save_List.Add("RULE NAME=" + Rules[i].Rule_Name);
                Strings_To_Save_List.Add("RULE ID=" + Rules[i].Rule_ID.ToString());
                Strings_To_Save_List.Add("EVENT ID ON TRUE=" + Rules[i].Event_ID_When_Rule_Become_True.ToString("X"));
                Strings_To_Save_List.Add("EVENT ID ON FALSE=" + Rules[i].Event_ID_When_Rule_Become_False.ToString("X"));
                Strings_To_Save_List.Add("DEBOUNCE TIME=" + Rules[i].Debounce_Time.ToString());
                // An INI value ends at the end of its line, so line breaks inside the equation
                // become spaces. Without that, text after the first break would no longer belong
                // to RULE EQUATION and would not come back on Load. As a result an equation that
                // contained breaks does not round-trip character for character.
                Strings_To_Save_List.Add("RULE EQUATION=" + Get_Data_Without_Special_Chars(Rules[i].Rule_Equation));
                // Written as is, so it reads back whole only when the text is a single line.
                Strings_To_Save_List.Add("BINARY DATA=" + Rules[i].Rule_Binary_Data_As_Text);
                Strings_To_Save_List.Add("\n");
            }

            #endregion


            #region Histograms

            // Histograms store their related parameters as IDs only. Load rebuilds the links by
            // looking each ID up among the parameters it has already read, which finds them
            // because every PARAM section is written above the HISTOGRAM sections.
            for (int i = 0; i < Histograms.Count; i++)
            {
                // The string is declared once outside the loop, so this reset keeps each histogram
                // from also carrying the IDs of all earlier ones.
                Connected_Parameters_To_Save = "";
                Strings_To_Save_List.Add("[HISTOGRAM " + (i + 1).ToString() + "]");
                Strings_To_Save_List.Add("HISTOGRAM NAME=" + Histograms[i].Histogram_Name);
                Strings_To_Save_List.Add("HISTOGRAM ID=" + Histograms[i].Histogram_ID.ToString());
                Strings_To_Save_List.Add("HISTOGRAM MAIN PARAMETER ID=" + Histograms[i].Main_Parameter_ID.ToString("X"));
                Strings_To_Save_List.Add("HISTOGRAM START RANGE=" + Histograms[i].Start_Range.ToString());
                Strings_To_Save_List.Add("HISTOGRAM END RANGE=" + Histograms[i].End_Range.ToString());
                Strings_To_Save_List.Add("HISTOGRAM TOTAL COLUMNS=" + Histograms[i].Total_Columns.ToString());
                Strings_To_Save_List.Add("HISTOGRAM TIME INTERVAL=" + Histograms[i].Time_Interval.ToString());
                // Each ID is written in hex followed by ';', so related parameters 0x12C and 0x1F
                // give "12C;1F;". The key text HISTOGRAM RELEATED PARAMS is the exact string Load
                // looks up, so both sides must change together.
                for (int j = 0; j < Histograms[i].Connected_Parameters_List.Count; j++)
                {
                    Connected_Parameters_To_Save += Histograms[i].Connected_Parameters_List[j].Parameter_ID.ToString("X") + ";";
                }
                Strings_To_Save_List.Add("HISTOGRAM RELEATED PARAMS=" + Connected_Parameters_To_Save);
                Strings_To_Save_List.Add("\n");
            }

            #endregion


            #region Periodic Commands

            // Periodic command keys such as HEADER ID and TIME INTERVAL reuse names from PARAM
            // sections, which works because every lookup is limited to one section. ID, CAN type,
            // length, time interval and dependence ID are decimal; the header ID and the eight
            // data bytes are hex.
            for (int i = 0; i < Periodic_Commands.Count; i++)
            {
                Strings_To_Save_List.Add("[PERIODIC_COMMAND " + (i + 1).ToString() + "]");
                Strings_To_Save_List.Add("ID=" + Periodic_Commands[i].ID.ToString());
                Strings_To_Save_List.Add("COMMAND NAME=" + Periodic_Commands[i].Description);
                Strings_To_Save_List.Add("CAN TYPE=" + Periodic_Commands[i].CAN_Type.ToString());
                Strings_To_Save_List.Add("HEADER ID=" + Periodic_Commands[i].Header_ID.ToString("X"));
                Strings_To_Save_List.Add("LENGTH=" + Periodic_Commands[i].Length.ToString());
                Strings_To_Save_List.Add("TIME INTERVAL=" + Periodic_Commands[i].Time_Interval.ToString());
                Strings_To_Save_List.Add("DATA BYTE 1=" + Periodic_Commands[i].Data_Byte_1.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 2=" + Periodic_Commands[i].Data_Byte_2.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 3=" + Periodic_Commands[i].Data_Byte_3.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 4=" + Periodic_Commands[i].Data_Byte_4.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 5=" + Periodic_Commands[i].Data_Byte_5.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 6=" + Periodic_Commands[i].Data_Byte_6.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 7=" + Periodic_Commands[i].Data_Byte_7.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 8=" + Periodic_Commands[i].Data_Byte_8.ToString("X"));
                Strings_To_Save_List.Add("DEPENDENCE CMD ID=" + Periodic_Commands[i].Dependence_Cmd_ID.ToString());
                Strings_To_Save_List.Add("\n");
            }

            #endregion


            #region Global Settings

            // Built as hex values, each followed by a comma, so five entries give five commas, for
            // example "1F,0,0,0,0,". Load splits on ',' and fills only the first five slots.
            string DTCsToSave = "";

            // With no settings object no [GLOBAL SETTINGS] header is written.
            if(Global_Params != null)
            {
                // The key set is chosen from the settings object's own device type. The two
                // branches write overlapping but different keys, and Load decides which set to
                // read from the type of the object it is given, not from anything in the file.
                if (Global_Params.GetDeviceType() == Firmware_Enumerator.DEVICE_TYPE_IDATA)
                {
                    // Walks the whole array, while Load fills exactly five entries, so only the
                    // first five values come back.
                    for (int i = 0; i < ((IData_Global_Settings)Global_Params).DTC_To_Ignore_Array.Length; i++)
                    {
                        DTCsToSave += ((IData_Global_Settings)Global_Params).DTC_To_Ignore_Array[i].ToString("X") + ",";
                    }

                    // Every IData key below is decimal except the OBD and regular protocol bit
                    // masks, which are hex. GLOBAL SETTINGS BITMASK is written in decimal, and
                    // Load parses it as decimal too.
                    Strings_To_Save_List.Add("[GLOBAL SETTINGS]");
                    Strings_To_Save_List.Add("CONFIGURATION ID=" + ((IData_Global_Settings)Global_Params).Configuration_ID.ToString());
                    Strings_To_Save_List.Add("MESSAGE MAX SIZE=" + ((IData_Global_Settings)Global_Params).Message_Max_Size.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE TIME FOR IGNITION ON=" + ((IData_Global_Settings)Global_Params).Debounce_Time_For_Ignition_On.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE TIME FOR IGNITION OFF=" + ((IData_Global_Settings)Global_Params).Debounce_Time_For_Ignition_Off.ToString());
                    Strings_To_Save_List.Add("CANBUS 1 BAUD RATE=" + ((IData_Global_Settings)Global_Params).Canbus_1_Baud_Rate.ToString());
                    Strings_To_Save_List.Add("PROCESS CAN IGNITION OFF=" + ((IData_Global_Settings)Global_Params).Process_Canbus_When_Ignition_Off.ToString());
                    Strings_To_Save_List.Add("SEND PARAMS IN TRIP END=" + ((IData_Global_Settings)Global_Params).Send_Parameters_In_Trip_End.ToString());
                    Strings_To_Save_List.Add("SEND HISTOGRAMS IN TRIP END=" + ((IData_Global_Settings)Global_Params).Send_Histograms_In_Trip_End.ToString());
                    Strings_To_Save_List.Add("SEND DATA BINARY=" + ((IData_Global_Settings)Global_Params).Send_Data_Binary.ToString());
                    Strings_To_Save_List.Add("CANBUS 1 IN SILENT MODE=" + ((IData_Global_Settings)Global_Params).Canbus_1_In_Silent_Mode.ToString());
                    Strings_To_Save_List.Add("DTCs ROW DATA SPECIAL ID=" + ((IData_Global_Settings)Global_Params).DTCs_Row_Data_Special_ID.ToString());
                    Strings_To_Save_List.Add("OBD UNIT=" + ((IData_Global_Settings)Global_Params).OBD_Unit.ToString());
                    Strings_To_Save_List.Add("OBD PROTOCOLS BIT MASK=" + ((IData_Global_Settings)Global_Params).OBD_Protocols_BitMask.ToString("X"));
                    Strings_To_Save_List.Add("REGULAR PROTOCOLS BIT MASK=" + ((IData_Global_Settings)Global_Params).Regular_Protocols_BitMask.ToString("X"));
                    Strings_To_Save_List.Add("DEVICE ID=" + ((IData_Global_Settings)Global_Params).Device_ID.ToString());
                    Strings_To_Save_List.Add("REPORT PARAMS WHEN RULE OCCURES=" + ((IData_Global_Settings)Global_Params).Report_Params_When_Rule_Occures.ToString());
                    Strings_To_Save_List.Add("PROCESS FMS DTCs=" + ((IData_Global_Settings)Global_Params).Process_FMS_DTCs.ToString());
                    Strings_To_Save_List.Add("SEND ODOMETER OPTIONS=" + ((IData_Global_Settings)Global_Params).Send_Odometer_Options.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE CNT ACCEPT DTC=" + ((IData_Global_Settings)Global_Params).Debounce_Cnt_Accept_DTC.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE CNT DECLINE DTC=" + ((IData_Global_Settings)Global_Params).Debounce_Cnt_Decline_DTC.ToString());
                    Strings_To_Save_List.Add("REPORT PARAMS WHEN FAULT CODE OCCURES=" + ((IData_Global_Settings)Global_Params).Report_Params_When_Fault_Code_Occures.ToString());
                    Strings_To_Save_List.Add("DTC TO IGNORE=" + DTCsToSave);
                    Strings_To_Save_List.Add("FUEL SERVER DIVIDE=" + ((IData_Global_Settings)Global_Params).Fuel_Server_Divide.ToString());
                    Strings_To_Save_List.Add("PERIODIC REPORT IGNITION ON GLOBAL TIME=" + ((IData_Global_Settings)Global_Params).Periodic_Report_Ignition_On_Global_Time.ToString());
                    Strings_To_Save_List.Add("GLOBAL SETTINGS BITMASK=" + ((IData_Global_Settings)Global_Params).Global_Settings_BitMask.ToString());
                    Strings_To_Save_List.Add("MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT=" + ((IData_Global_Settings)Global_Params).Minimal_Time_Before_Sending_CAN_Disconnection_Event.ToString());
                    Strings_To_Save_List.Add("DELAY TIME BETWEEN OBD CYCLES=" + ((IData_Global_Settings)Global_Params).Delay_Time_Between_OBD_Cycles.ToString());
                    Strings_To_Save_List.Add("OBD ECU ADDRESS OPTION=" + ((IData_Global_Settings)Global_Params).OBD_ECU_Address_Options.ToString());
                    Strings_To_Save_List.Add("PERIODIC REPORT IGNITION OFF GLOBAL TIME=" + ((IData_Global_Settings)Global_Params).Periodic_Report_Ignition_Off_Global_Time.ToString());
                    Strings_To_Save_List.Add("MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES=" + ((IData_Global_Settings)Global_Params).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN.ToString());
                    Strings_To_Save_List.Add("DELAY TIME BEFORE RESET PARAMETERS AND RULES=" + ((IData_Global_Settings)Global_Params).Delay_Time_Before_Reset_Parameters_And_Rules.ToString());
                }
                else
                {
                    // FD settings carry no DTC ignore list. They add CAN settings, baud-rate,
                    // carbon-credit and keep-alive keys, all written in decimal.
                    Strings_To_Save_List.Add("[GLOBAL SETTINGS]");
                    Strings_To_Save_List.Add("GLOBAL SETTINGS BITMASK=" + ((FD_Device_Global_Settings)Global_Params).Global_Settings_BitMask.ToString());
                    Strings_To_Save_List.Add("CAN SETTINGS BITMASK=" + ((FD_Device_Global_Settings)Global_Params).CAN_Settings_BitMask.ToString());
                    Strings_To_Save_List.Add("FUEL SERVER DIVIDE=" + ((FD_Device_Global_Settings)Global_Params).Fuel_Server_Divide.ToString());
                    Strings_To_Save_List.Add("CONFIGURATION ID=" + ((FD_Device_Global_Settings)Global_Params).Configuration_ID.ToString());
                    Strings_To_Save_List.Add("MESSAGE MAX SIZE=" + ((FD_Device_Global_Settings)Global_Params).Message_Max_Size.ToString());
                    Strings_To_Save_List.Add("PERIODIC REPORT IGNITION ON GLOBAL TIME=" + ((FD_Device_Global_Settings)Global_Params).Periodic_Report_Ignition_On_Global_Time.ToString());
                    Strings_To_Save_List.Add("PERIODIC REPORT IGNITION OFF GLOBAL TIME=" + ((FD_Device_Global_Settings)Global_Params).Periodic_Report_Ignition_Off_Global_Time.ToString());
                    Strings_To_Save_List.Add("MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES=" + ((FD_Device_Global_Settings)Global_Params).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE TIME FOR IGNITION ON=" + ((FD_Device_Global_Settings)Global_Params).Debounce_Time_For_Ignition_On.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE TIME FOR IGNITION OFF=" + ((FD_Device_Global_Settings)Global_Params).Debounce_Time_For_Ignition_Off.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE CNT ACCEPT DTC=" + ((FD_Device_Global_Settings)Global_Params).Debounce_Cnt_Accept_DTC.ToString());
                    Strings_To_Save_List.Add("DEBOUNCE CNT DECLINE DTC=" + ((FD_Device_Global_Settings)Global_Params).Debounce_Cnt_Decline_DTC.ToString());
                    Strings_To_Save_List.Add("DEVICE ID=" + ((FD_Device_Global_Settings)Global_Params).Device_ID.ToString());
                    Strings_To_Save_List.Add("SEND ODOMETER OPTIONS=" + ((FD_Device_Global_Settings)Global_Params).Send_Odometer_Options.ToString());
                    Strings_To_Save_List.Add("DTCs ROW DATA SPECIAL ID=" + ((FD_Device_Global_Settings)Global_Params).DTCs_Row_Data_Special_ID.ToString());
                    Strings_To_Save_List.Add("MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT=" + ((FD_Device_Global_Settings)Global_Params).Minimal_Time_Before_Sending_CAN_Disconnection_Event.ToString());
                    Strings_To_Save_List.Add("DELAY TIME BETWEEN OBD CYCLES=" + ((FD_Device_Global_Settings)Global_Params).Delay_Time_Between_OBD_Cycles.ToString());
                    Strings_To_Save_List.Add("OBD ECU ADDRESS OPTION=" + ((FD_Device_Global_Settings)Global_Params).OBD_ECU_Address_Options.ToString());
                    // This key text, including its exact wording, is what Load looks up. Changing
                    // it on one side only would make Load fall back to its default of 10.
                    Strings_To_Save_List.Add("MAX TIME TO SEARCH FRO SCANNER CONNECTION=" + ((FD_Device_Global_Settings)Global_Params).Max_Time_To_Search_For_Scanner_Connection.ToString());
                    Strings_To_Save_List.Add("CLASSICAL CAN BAUDRATE=" + ((FD_Device_Global_Settings)Global_Params).Classical_CAN_Baud_Rate.ToString());
                    Strings_To_Save_List.Add("FD CAN BAUDRATE=" + ((FD_Device_Global_Settings)Global_Params).FD_CAN_Baud_Rate.ToString());
                    Strings_To_Save_List.Add("DELAY TIME BEFORE RESET PARAMETERS AND RULES=" + ((FD_Device_Global_Settings)Global_Params).Delay_Time_Before_Reset_Parameters_And_Rules.ToString());
                    Strings_To_Save_List.Add("PARAMETER APPEREANCE DEBOUNCE TIME=" + ((FD_Device_Global_Settings)Global_Params).Parameters_Appereance_Debounce_Time.ToString());
                    Strings_To_Save_List.Add("CARBON CREDIT WORKING MODE=" + ((FD_Device_Global_Settings)Global_Params).Carbon_Credit_Working_Mode_Options.ToString());
                    Strings_To_Save_List.Add("CARBON CREDIT DIVIDE FACTOR=" + ((FD_Device_Global_Settings)Global_Params).Carbon_Credit_Divide_Factor.ToString());
                    Strings_To_Save_List.Add("SPECIAL KEEP ALIVE TIME INTERVAL=" + ((FD_Device_Global_Settings)Global_Params).Special_Keep_Alive_Time_Interval.ToString());
                    Strings_To_Save_List.Add("SPECIAL KEEP ALIVE EXPIRATION TIME=" + ((FD_Device_Global_Settings)Global_Params).Special_Keep_Alive_Expiration_Time.ToString());
                }   
            }

            // These keys are written with no section header of their own, so they land inside the
            // [GLOBAL SETTINGS] section just above, and Load reads them from that section. None of
            // their names (CAN TYPE, ARB ID, LENGTH, DATA BYTE n, TOTAL RETRIES, TIME INTERVAL) is
            // used by either global key set, so the two groups do not overwrite each other.
            if (Command_To_Send_Data != null)
            {
                Strings_To_Save_List.Add("CAN TYPE=" + Command_To_Send_Data.Can_Type.ToString());
                // ARB ID and the eight data bytes are hex and the rest are decimal, matching the
                // base Load uses for each key.
                Strings_To_Save_List.Add("ARB ID=" + Command_To_Send_Data.Arb_ID.ToString("X"));
                Strings_To_Save_List.Add("LENGTH=" + Command_To_Send_Data.Length.ToString());
                Strings_To_Save_List.Add("DATA BYTE 1=" + Command_To_Send_Data.Data_Byte_1.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 2=" + Command_To_Send_Data.Data_Byte_2.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 3=" + Command_To_Send_Data.Data_Byte_3.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 4=" + Command_To_Send_Data.Data_Byte_4.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 5=" + Command_To_Send_Data.Data_Byte_5.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 6=" + Command_To_Send_Data.Data_Byte_6.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 7=" + Command_To_Send_Data.Data_Byte_7.ToString("X"));
                Strings_To_Save_List.Add("DATA BYTE 8=" + Command_To_Send_Data.Data_Byte_8.ToString("X"));
                Strings_To_Save_List.Add("TOTAL RETRIES=" + Command_To_Send_Data.Total_Retries.ToString());
                Strings_To_Save_List.Add("TIME INTERVAL=" + Command_To_Send_Data.Time_Interval.ToString());

            }

            #endregion

            #region Write To File

            // Each list entry becomes one line, and the entries that hold "\n" produce the blank
            // separator lines.
            for (int i = 0; i < Strings_To_Save_List.Count; i++)
            {
                Text_Writer.WriteLine(Strings_To_Save_List[i]);
            }

            // Close flushes and releases the file so that it can be opened again, for example by
            // Load.
            Text_Writer.Close();

            #endregion
        }

        /// <summary>
        /// Reads a file written by Save_Application_Settings and appends what it finds to the lists
        /// passed in. The lists are not cleared, so items already in them stay ahead of the loaded
        /// ones. Global_Params and Command_To_Send_Data are filled in place rather than replaced,
        /// so the caller passes existing objects. Returns the number of sections that threw while
        /// being read, so 0 means every section parsed. A file with no sections, including one that
        /// does not exist, gives an empty list and returns 0.
        /// </summary>
        public static int Load_Application_Settings(ref List<CAN_Engine_Parameter_Base_Object> Params, ref List<CAN_Engine_Rule_Object> Rules, ref List<CAN_Engine_Histogram_Object> Histograms, ref List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands, ref Device_Settings_Base Global_Params, ref Command_To_Send_Details_Object Command_To_Send_Data, string Path, bool Is_FD_Device)
        {

            #region Devine Local variabls

            // Section names come back as plain strings such as "PARAM 1" or "GLOBAL SETTINGS".
            // Every value below is then fetched by section and key with a separate profile-API
            // call, and each call reads the file.
            List<string> Sections_List = Get_Sections_Names(Path);
            // Incremented once for each section whose processing throws, whatever the cause.
            int ErrorCounter = 0;

            #endregion


            // Sections are handled one at a time in the order the API returns them. Histogram
            // links are resolved against Params as it stands at that moment, so a histogram only
            // finds parameters whose sections came before it, which is the order Save writes.
            for (int i = 0; i < Sections_List.Count; i++)
            {
                // The try covers one whole section. The first field that fails to convert abandons
                // the rest of that section, and for list items the object is never added because
                // Add is the last step. For example BIT COUNT=300 overflows Convert.ToByte, so
                // that parameter is dropped and ErrorCounter rises by one, while later sections
                // still load.
                try
                {
                    // Routing is by substring and in this order, so any name containing PARAM is
                    // treated as a parameter. The names Save writes (PERIODIC_COMMAND, GLOBAL
                    // SETTINGS, RULE n, HISTOGRAM n) contain none of the earlier-tested words, so
                    // each reaches its own branch. A section matching no word is skipped without
                    // counting an error.
                    if (Sections_List[i].Contains("PARAM"))
                    {
                        // The parameter object comes from
                        // Global_Functions.Get_CAN_Engine_Parameter_Object called with
                        // Is_FD_Device; nothing in the file selects it. The casts that follow
                        // expect the class that matches the flag, and a cast that fails throws and
                        // is counted as a section error.
                        CAN_Engine_Parameter_Base_Object NewParam = Global_Functions.Get_CAN_Engine_Parameter_Object(Is_FD_Device);
                        // Both branches read the same keys into fields of different widths. FDCan
                        // takes Start_Bit as UInt16, Multiplying and Divide as UInt32 and Offset
                        // as Int32; IData takes them as Byte, UInt16, UInt16 and Int16. So START
                        // BIT=300 loads for FDCan but overflows for IData and costs that section.
                        // MULTIPLY and DIVIDE default to 1 when absent, the other numbers to 0.
                        if (Is_FD_Device)
                        {
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Parameter_Name = Get_Parameter_As_String(Sections_List[i], "PARAMETER NAME", "Unknown Parameter", Path);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Parameter_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PARAMETER ID", "0", Path), 16);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Header_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "HEADER ID", "0", Path), 16);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Parameter_Valid_Start_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "VALIDATION START RANGE", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Parameter_Valid_End_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "VALIDATION END RANGE", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Start_Bit = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "START BIT", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Bit_Count = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "BIT COUNT", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Multiplying = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "MULTIPLY", "1", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Divide = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "DIVIDE", "1", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Offset = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "OFFSET", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Filter_Mask = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "FILTER MASK", "0", Path), 16);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Filter_Value = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "FILTER VALUE", "0", Path), 16);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Type = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "TYPE", "0", Path));
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Parameter_Flags = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "FLAGS", "0", Path), 16);
                            ((CAN_Engine_FDCan_Parameter_Object)NewParam).Send_Parameter_Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "TIME INTERVAL", "0", Path));
                        }
                        else
                        {
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Parameter_Name = Get_Parameter_As_String(Sections_List[i], "PARAMETER NAME", "Unknown Parameter", Path);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Parameter_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PARAMETER ID", "0", Path), 16);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Header_ID= Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "HEADER ID", "0", Path), 16);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Parameter_Valid_Start_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "VALIDATION START RANGE", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Parameter_Valid_End_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "VALIDATION END RANGE", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Start_Bit = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "START BIT", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Bit_Count = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "BIT COUNT", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Multiplying = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "MULTIPLY", "1", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Divide = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "DIVIDE", "1", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Offset = Convert.ToInt16(Get_Parameter_As_String(Sections_List[i], "OFFSET", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Filter_Mask = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "FILTER MASK", "0", Path), 16);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Filter_Value = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "FILTER VALUE", "0", Path), 16);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Type = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "TYPE", "0", Path));
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Parameter_Flags = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "FLAGS", "0", Path), 16);
                            ((CAN_Engine_IData_Parameter_Object)NewParam).Send_Parameter_Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "TIME INTERVAL", "0", Path));
                        }
                        
                        // Reached only when every field above converted, so a parameter that was
                        // read only partly never enters the list.
                        Params.Add(NewParam);
                    }
                    else if (Sections_List[i].Contains("RULE"))
                    {
                        // Rule ID and debounce time are parsed as decimal and the two event IDs as
                        // hex, matching Save. RULE EQUATION and BINARY DATA default to the empty
                        // string when their keys are absent.
                        CAN_Engine_Rule_Object NewRule = new CAN_Engine_Rule_Object();
                        NewRule.Rule_Name = Get_Parameter_As_String(Sections_List[i], "RULE NAME", "Unknown Rule", Path);
                        NewRule.Rule_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "RULE ID", "0", Path));
                        NewRule.Event_ID_When_Rule_Become_True = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "EVENT ID ON TRUE", "0", Path), 16);
                        NewRule.Event_ID_When_Rule_Become_False = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "EVENT ID ON FALSE", "0", Path), 16);
                        NewRule.Debounce_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE TIME", "0", Path));
                        NewRule.Rule_Equation = Get_Parameter_As_String(Sections_List[i], "RULE EQUATION", "", Path);
                        NewRule.Rule_Binary_Data_As_Text = Get_Parameter_As_String(Sections_List[i], "BINARY DATA", "", Path);
                        Rules.Add(NewRule);
                    }
                    else if (Sections_List[i].Contains("HISTOGRAM"))
                    {
                        // Holds the raw related-parameter text, such as "12C;1F;", before it is
                        // split into IDs.
                        string Connected_Parameters;
                        CAN_Engine_Histogram_Object NewHistogram = new CAN_Engine_Histogram_Object();
                        NewHistogram.Histogram_Name = Get_Parameter_As_String(Sections_List[i], "HISTOGRAM NAME", "Unknown Histogram Name", Path);
                        NewHistogram.Histogram_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM ID", "0", Path));
                        NewHistogram.Main_Parameter_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM MAIN PARAMETER ID", "0", Path), 16);
                        NewHistogram.Start_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM START RANGE", "0", Path));
                        NewHistogram.End_Range = Convert.ToInt32(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM END RANGE", "0", Path));
                        NewHistogram.Total_Columns = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM TOTAL COLUMNS", "0", Path));
                        // Unlike the other numeric keys, a missing time interval defaults to 60
                        // rather than 0.
                        NewHistogram.Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "HISTOGRAM TIME INTERVAL", "60", Path));
                        Connected_Parameters = Get_Parameter_As_String(Sections_List[i], "HISTOGRAM RELEATED PARAMS", "", Path);
                        // Get_Parameter_As_String returns either the value read or the non-null
                        // default, so the test below in practice guards against an empty list.
                        Connected_Parameters = Connected_Parameters.Trim();
                        if ((Connected_Parameters != null) && (Connected_Parameters != ""))
                        {
                            // Save ends the list with ';', so the split yields one piece per ID
                            // plus an empty last piece: "12C;1F;" gives "12C", "1F" and "".
                            string[] Releated_Params_String_Array = Connected_Parameters.Trim().Split(';');
                            UInt16 Param_Id = 0;
                            if ((Releated_Params_String_Array != null) && (Releated_Params_String_Array.Length > 0))
                            {
                                // Each piece is parsed and resolved on its own, so one unreadable
                                // ID does not stop the ones after it.
                                for (int t = 0; t < Releated_Params_String_Array.Length; t++)
                                {
                                    // The inner catch swallows a failure for a single piece
                                    // without touching ErrorCounter, so a bad ID loses only that
                                    // link, not the histogram.
                                    try
                                    {
                                        Param_Id = Convert.ToUInt16(Releated_Params_String_Array[t], 16);
                                        // The lookup searches the parameters loaded so far. When
                                        // it returns null for an ID, that link is left out of
                                        // Connected_Parameters_List.
                                        Simple_Parameter_Details_Struct Releated_Param = NewHistogram.Get_Related_Parameter_By_Parameter_ID(Param_Id, Params);
                                        if (Releated_Param != null)
                                        {
                                            NewHistogram.Connected_Parameters_List.Add(Releated_Param);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }
                        }
                        // Added even when none of its related IDs resolved, so a histogram can
                        // load with an empty Connected_Parameters_List.
                        Histograms.Add(NewHistogram);
                    }
                    else if (Sections_List[i].Contains("PERIODIC_COMMAND"))
                    {
                        // All keys are decimal except HEADER ID and the data bytes, which are hex,
                        // and every missing numeric key defaults to 0. ID, CAN type, length and
                        // dependence ID are parsed as bytes, so a value above 255 in any of them
                        // makes the whole command fail and count as an error.
                        CAN_Engine_Periodic_Commands_Object NewPeriodic_Command = new CAN_Engine_Periodic_Commands_Object();
                        NewPeriodic_Command.ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "ID", "0", Path));
                        NewPeriodic_Command.Description = Get_Parameter_As_String(Sections_List[i], "COMMAND NAME", "Unknown Command Name", Path);
                        NewPeriodic_Command.CAN_Type = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CAN TYPE", "0", Path));
                        NewPeriodic_Command.Header_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "HEADER ID", "0", Path), 16);
                        NewPeriodic_Command.Length = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "LENGTH", "0", Path));
                        NewPeriodic_Command.Time_Interval = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "TIME INTERVAL", "0", Path));
                        NewPeriodic_Command.Data_Byte_1 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 1", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_2 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 2", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_3 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 3", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_4 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 4", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_5 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 5", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_6 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 6", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_7 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 7", "0", Path), 16);
                        NewPeriodic_Command.Data_Byte_8 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 8", "0", Path), 16);
                        NewPeriodic_Command.Dependence_Cmd_ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEPENDENCE CMD ID", "0", Path));
                        Periodic_Commands.Add(NewPeriodic_Command);
                    }
                    else if (Sections_List[i].Contains("GLOBAL SETTINGS"))
                    {
                        // With no settings object the device-specific keys are skipped, but the
                        // command-to-send keys after this block are still read from the same
                        // section.
                        if(Global_Params != null)
                        {
                            // The key set read is chosen from the type of the object passed in,
                            // not from the file or Is_FD_Device. Each default string is parsed in
                            // the same base as its saved value, so the defaults of the two
                            // protocol bit masks are read as hex. A key absent from the file
                            // simply takes its default, and its absence does not count as an
                            // error.
                            if (Global_Params.GetDeviceType() == Firmware_Enumerator.DEVICE_TYPE_IDATA)
                            {
                                ((IData_Global_Settings)Global_Params).Configuration_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "CONFIGURATION ID", "1001", Path));
                                ((IData_Global_Settings)Global_Params).Message_Max_Size = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "MESSAGE MAX SIZE", "1000", Path));
                                ((IData_Global_Settings)Global_Params).Debounce_Time_For_Ignition_On = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE TIME FOR IGNITION ON", "10", Path));
                                ((IData_Global_Settings)Global_Params).Debounce_Time_For_Ignition_Off = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE TIME FOR IGNITION OFF", "10", Path));
                                ((IData_Global_Settings)Global_Params).Canbus_1_Baud_Rate = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CANBUS 1 BAUD RATE", "9", Path));
                                ((IData_Global_Settings)Global_Params).Process_Canbus_When_Ignition_Off = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "PROCESS CAN IGNITION OFF", "0", Path));
                                ((IData_Global_Settings)Global_Params).Send_Parameters_In_Trip_End = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SEND PARAMS IN TRIP END", "1", Path));
                                ((IData_Global_Settings)Global_Params).Send_Histograms_In_Trip_End = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SEND HISTOGRAMS IN TRIP END", "1", Path));
                                ((IData_Global_Settings)Global_Params).Send_Data_Binary = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SEND DATA BINARY", "0", Path));
                                ((IData_Global_Settings)Global_Params).Canbus_1_In_Silent_Mode = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CANBUS 1 IN SILENT MODE", "1", Path));
                                ((IData_Global_Settings)Global_Params).DTCs_Row_Data_Special_ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DTCs ROW DATA SPECIAL ID", "0", Path));
                                ((IData_Global_Settings)Global_Params).OBD_Unit = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "OBD UNIT", "1", Path));
                                ((IData_Global_Settings)Global_Params).OBD_Protocols_BitMask = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "OBD PROTOCOLS BIT MASK", "15", Path), 16);
                                ((IData_Global_Settings)Global_Params).Regular_Protocols_BitMask = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "REGULAR PROTOCOLS BIT MASK", "0", Path), 16);
                                ((IData_Global_Settings)Global_Params).Device_ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEVICE ID", "19", Path));
                                ((IData_Global_Settings)Global_Params).Report_Params_When_Rule_Occures = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "REPORT PARAMS WHEN RULE OCCURES", "0", Path));
                                ((IData_Global_Settings)Global_Params).Process_FMS_DTCs = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "PROCESS FMS DTCs", "0", Path));
                                ((IData_Global_Settings)Global_Params).Send_Odometer_Options = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SEND ODOMETER OPTIONS", "0", Path));
                                ((IData_Global_Settings)Global_Params).Debounce_Cnt_Accept_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE CNT ACCEPT DTC", "3", Path));
                                ((IData_Global_Settings)Global_Params).Debounce_Cnt_Decline_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE CNT DECLINE DTC", "3", Path));
                                ((IData_Global_Settings)Global_Params).Report_Params_When_Fault_Code_Occures = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "REPORT PARAMS WHEN FAULT CODE OCCURES", "1", Path));
                                ((IData_Global_Settings)Global_Params).Fuel_Server_Divide = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "FUEL SERVER DIVIDE", "0", Path));
                                ((IData_Global_Settings)Global_Params).Periodic_Report_Ignition_On_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PERIODIC REPORT IGNITION ON GLOBAL TIME", "0", Path));
                                ((IData_Global_Settings)Global_Params).Global_Settings_BitMask = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "GLOBAL SETTINGS BITMASK", "31", Path));
                                ((IData_Global_Settings)Global_Params).Minimal_Time_Before_Sending_CAN_Disconnection_Event = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT", "60", Path));
                                ((IData_Global_Settings)Global_Params).Delay_Time_Between_OBD_Cycles = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DELAY TIME BETWEEN OBD CYCLES", "0", Path));
                                ((IData_Global_Settings)Global_Params).OBD_ECU_Address_Options = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "OBD ECU ADDRESS OPTION", "2", Path));
                                ((IData_Global_Settings)Global_Params).Periodic_Report_Ignition_Off_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PERIODIC REPORT IGNITION OFF GLOBAL TIME", "0", Path));
                                ((IData_Global_Settings)Global_Params).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES", "2000", Path));
                                ((IData_Global_Settings)Global_Params).Delay_Time_Before_Reset_Parameters_And_Rules = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "DELAY TIME BEFORE RESET PARAMETERS AND RULES", "0", Path));
                                // Save writes the list as comma-separated hex, for example
                                // "1F,2A,0,0,0,". The trailing comma gives an empty sixth piece
                                // after Split, which the five-step loop never reaches.
                                string[] DTCs_String_List = Get_Parameter_As_String(Sections_List[i], "DTC TO IGNORE", "0,0,0,0,0", Path).Trim().Split(',');
                                // Exactly five slots are filled, however many pieces there are. A
                                // piece past the end of the array or one that does not parse
                                // throws inside the inner try and that slot becomes 0. So "1F,2A"
                                // yields 0x1F, 0x2A, 0, 0, 0 without counting an error.
                                for (int j = 0; j < 5; j++)
                                {
                                    try
                                    {
                                        ((IData_Global_Settings)Global_Params).DTC_To_Ignore_Array[j] = Convert.ToUInt16(DTCs_String_List[j], 16);
                                    }
                                    catch (Exception)
                                    {
                                        ((IData_Global_Settings)Global_Params).DTC_To_Ignore_Array[j] = 0;
                                    }
                                }
                            }
                            else
                            {

                                ((FD_Device_Global_Settings)Global_Params).Global_Settings_BitMask = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "GLOBAL SETTINGS BITMASK", "241", Path));
                                ((FD_Device_Global_Settings)Global_Params).CAN_Settings_BitMask = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "CAN SETTINGS BITMASK", "1008", Path));
                                ((FD_Device_Global_Settings)Global_Params).Fuel_Server_Divide = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "FUEL SERVER DIVIDE", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Configuration_ID = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "CONFIGURATION ID", "1001", Path));
                                ((FD_Device_Global_Settings)Global_Params).Message_Max_Size = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "MESSAGE MAX SIZE", "1000", Path));
                                ((FD_Device_Global_Settings)Global_Params).Periodic_Report_Ignition_On_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PERIODIC REPORT IGNITION ON GLOBAL TIME", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Periodic_Report_Ignition_Off_Global_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PERIODIC REPORT IGNITION OFF GLOBAL TIME", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "MAX TIME TO WAIT BEFORE CHECK IF PARAMETERS NOT APPEAR ON CAN WIRES", "2000", Path));
                                ((FD_Device_Global_Settings)Global_Params).Debounce_Time_For_Ignition_On = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE TIME FOR IGNITION ON", "10", Path));
                                ((FD_Device_Global_Settings)Global_Params).Debounce_Time_For_Ignition_Off = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE TIME FOR IGNITION OFF", "10", Path));
                                ((FD_Device_Global_Settings)Global_Params).Debounce_Cnt_Accept_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE CNT ACCEPT DTC", "3", Path));
                                ((FD_Device_Global_Settings)Global_Params).Debounce_Cnt_Decline_DTC = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEBOUNCE CNT DECLINE DTC", "3", Path));
                                ((FD_Device_Global_Settings)Global_Params).Device_ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DEVICE ID", "19", Path));
                                ((FD_Device_Global_Settings)Global_Params).Send_Odometer_Options = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SEND ODOMETER OPTIONS", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).DTCs_Row_Data_Special_ID = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DTCs ROW DATA SPECIAL ID", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Minimal_Time_Before_Sending_CAN_Disconnection_Event = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "MINIMAL TIME BEFORE SEND CAN DISCONNECTION EVENT", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Delay_Time_Between_OBD_Cycles = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DELAY TIME BETWEEN OBD CYCLES", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).OBD_ECU_Address_Options = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "OBD ECU ADDRESS OPTION", "2", Path));
                                ((FD_Device_Global_Settings)Global_Params).Max_Time_To_Search_For_Scanner_Connection = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "MAX TIME TO SEARCH FRO SCANNER CONNECTION", "10", Path));
                                ((FD_Device_Global_Settings)Global_Params).Classical_CAN_Baud_Rate = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CLASSICAL CAN BAUDRATE", "9", Path));
                                ((FD_Device_Global_Settings)Global_Params).FD_CAN_Baud_Rate = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "FD CAN BAUDRATE", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Delay_Time_Before_Reset_Parameters_And_Rules = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "DELAY TIME BEFORE RESET PARAMETERS AND RULES", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Parameters_Appereance_Debounce_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "PARAMETER APPEREANCE DEBOUNCE TIME", "2", Path));
                                ((FD_Device_Global_Settings)Global_Params).Carbon_Credit_Working_Mode_Options = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CARBON CREDIT WORKING MODE", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Carbon_Credit_Divide_Factor = Convert.ToInt16(Get_Parameter_As_String(Sections_List[i], "CARBON CREDIT DIVIDE FACTOR", "0", Path));
                                ((FD_Device_Global_Settings)Global_Params).Special_Keep_Alive_Time_Interval = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SPECIAL KEEP ALIVE TIME INTERVAL", "5", Path));
                                ((FD_Device_Global_Settings)Global_Params).Special_Keep_Alive_Expiration_Time = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "SPECIAL KEEP ALIVE EXPIRATION TIME", "24", Path));
                            }
                        }
                        // These keys fill the command-to-send object even though they sit in the
                        // global settings section, because Save writes them there under no header
                        // of their own. Defaults are 1 for CAN TYPE, TOTAL RETRIES and TIME
                        // INTERVAL and 0 for the rest, and ARB ID and the data bytes are parsed as
                        // hex.
                        Command_To_Send_Data.Can_Type = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "CAN TYPE", "1", Path));
                        Command_To_Send_Data.Arb_ID = Convert.ToUInt32(Get_Parameter_As_String(Sections_List[i], "ARB ID", "0", Path), 16);
                        Command_To_Send_Data.Length = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "LENGTH", "0", Path));
                        Command_To_Send_Data.Data_Byte_1 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 1", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_2 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 2", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_3 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 3", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_4 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 4", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_5 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 5", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_6 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 6", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_7 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 7", "0", Path), 16);
                        Command_To_Send_Data.Data_Byte_8 = Convert.ToByte(Get_Parameter_As_String(Sections_List[i], "DATA BYTE 8", "0", Path), 16);
                        Command_To_Send_Data.Total_Retries = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "TOTAL RETRIES", "1", Path));
                        Command_To_Send_Data.Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections_List[i], "TIME INTERVAL", "1", Path));
                    }
                }
                catch (Exception)
                {
                    // Counts the section, not the field: a section that fails at its first key and
                    // one that fails at its last both add exactly one, and fields set before the
                    // failure keep their new values.
                    ErrorCounter++;
                }
            }

            // The caller learns how many sections failed, but not which ones.
            return ErrorCounter;
        }

        #endregion


        #region INI File Handlers

        /// <summary>
        /// This returns the raw text of a key, or Default when the key is missing. The buffer starts
        /// at 1000 characters and grows until a longer value such as a long rule equation fits.
        /// </summary>
        private static string Get_Parameter_As_String(string Section, string Key, string Default, string Path)
        {
            // Starting buffer size in characters; each retry doubles it, giving 1000, 2000, 4000
            // and so on.
            int HugeSize = 1000;
            StringBuilder Value = new StringBuilder(HugeSize);
            string Result = Default;
            int Size = GetPrivateProfileString(Section, Key, Default, Value, HugeSize, Path);
            // The API returns nSize - 1 when it had to cut the value short, so that result means
            // read again into a bigger buffer. A value of exactly 999 characters also returns 999
            // on the first call. It costs one extra call at 2000, and the loop then stops because
            // 999 is no longer 1999.
            while (Size == HugeSize - 1)
            {
                HugeSize *= 2;
                Value = new StringBuilder(HugeSize);
                Size = GetPrivateProfileString(Section, Key, Default, Value, HugeSize, Path);
            }
            // A return of 0 means nothing was copied: either the line in the file has an empty
            // value, or the key is missing and Default is empty. Either way Default is returned,
            // so an empty value cannot override a non-empty default; a line "DEVICE ID=" reads
            // back as the default "19".
            if (Size != 0)
            {
                Result = Value.ToString();
            }
            return Result;
        }

        private static List<string> Get_Sections_Names(string Path)
        {

            // Room for all section names together, each followed by its terminating null.
            int Max_Buffer = 100000; // buffer max size
            byte[] byteBuffer = new byte[Max_Buffer];
            List<string> Sections_List = new List<string>();


            // Get the section names into the buffer.
            int Returned_String_Size = GetPrivateProfileSectionNames(byteBuffer, Max_Buffer, Path);


            // Convert the buffer into delimited strings.
            string[] All_Keys = Encoding.Default.GetString(byteBuffer, 0, Returned_String_Size).Split('\0');

            // The counted bytes end with the null after the last name, so Split produces an empty
            // final piece, and the loop stops short of it. "PARAM 1\0RULE 1\0" splits into "PARAM
            // 1", "RULE 1" and "", giving two names. With no sections the count is 0, Split
            // returns a single empty piece and the list stays empty.
            for (int i = 0; i < All_Keys.Length - 1; i++)
            {
                Sections_List.Add(All_Keys[i]);
            }
            return Sections_List;
        }

        /// <summary>
        /// Turns each line feed and each carriage return into one space, so a Windows line break
        /// becomes two spaces: "A&gt;1\r\nB&lt;2" comes out as "A&gt;1  B&lt;2". All other
        /// characters pass through unchanged. Original must not be null, since Contains is called
        /// on it first.
        /// </summary>
        private static string Get_Data_Without_Special_Chars(string Original)
        {
            // The Contains tests only skip a Replace call when there is nothing to replace; the
            // result is the same either way.
            if (Original.Contains("\n"))
            {
                Original = Original.Replace("\n", " ");
            }

            if (Original.Contains("\r"))
            {
                Original = Original.Replace("\r", " ");
            }

            return Original;
        }

        #endregion

    }
}
