/*
 * Static helpers shared across the monitor. The Fill_* methods append integers most significant
 * byte first, and the Get_* readers take bytes back in the same order while moving a shared read
 * position, so a value packed by one reads back through the other. The row parsers turn grid rows
 * into parameter, rule and periodic-command objects by fixed column index, and return null on any
 * conversion exception or failed range check. Try_To_Convert_Parameter moves a parameter between
 * the IData and FD field widths, and the name and color tables map type codes and message numbers
 * to display text. Global_Settings_GUI_Parameter describes one editable setting with its limits
 * and display options.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;


namespace IDATA_Plus_Monitor
{
    public class Global_Functions
    {
        public static void Fill_Byte_To_List(ref List<byte> Data_List, byte Value)
        {
            Data_List.Add(Value);
        }

        /// <summary>
        /// Appends the value big-endian: 0x1234 adds 0x12 and then 0x34.
        /// </summary>
        public static void Fill_Word_To_List(ref List<byte> Data_List, ushort Value)
        {
            Data_List.Add((byte)((Value >> 8) & 0xFF));
            Data_List.Add((byte)((Value) & 0xFF));
        }
        /// <summary>
        /// Same two-byte order for a signed value. The shift keeps the sign, but masking with 0xFF
        /// keeps just each byte, so -2 (0xFFFE) adds 0xFF and then 0xFE.
        /// </summary>
        public static void Fill_SWord_To_List(ref List<byte> Data_List, short Value)
        {
            Data_List.Add((byte)((Value >> 8) & 0xFF));
            Data_List.Add((byte)((Value) & 0xFF));
        }

        /// <summary>
        /// Appends four bytes, most significant first: 0x01020304 adds 0x01, 0x02, 0x03, 0x04.
        /// </summary>
        public static void Fill_Long_To_List(ref List<byte> Data_List, uint Value)
        {
            Data_List.Add((byte)((Value >> 24) & 0xFF));
            Data_List.Add((byte)((Value >> 16) & 0xFF));
            Data_List.Add((byte)((Value >> 8) & 0xFF));
            Data_List.Add((byte)((Value) & 0xFF));
        }

        /// <summary>
        /// Signed four-byte version: -1 appends four 0xFF bytes, which Get_INT32 reads back as -1.
        /// </summary>
        public static void Fill_SLong_To_List(ref List<byte> Data_List, int Value)
        {
            Data_List.Add((byte)((Value >> 24) & 0xFF));
            Data_List.Add((byte)((Value >> 16) & 0xFF));
            Data_List.Add((byte)((Value >> 8) & 0xFF));
            Data_List.Add((byte)((Value) & 0xFF));
        }

        /// <summary>
        /// Reads the byte at Start_Pos and advances Start_Pos by one. If that byte is past the end
        /// of the list, it returns Default_Value and leaves Start_Pos unchanged.
        /// </summary>
        public static byte Get_BYTE(List<byte> Data_List, ref int Start_Pos, byte Default_Value = 0)
        {
            return (byte)Get_Data_From_List(Data_List, ref Start_Pos, 1, Default_Value);
        }
        /// <summary>
        /// The default is cast to uint for the shared reader, and the result is cast back to sbyte,
        /// so a stored 0xFF reads as -1. A default of -1 also survives the round trip.
        /// </summary>
        public static sbyte Get_SBYTE(List<byte> Data_List, ref int Start_Pos, sbyte Default_Value = 0)
        {
            return (sbyte)Get_Data_From_List(Data_List, ref Start_Pos, 1, (uint)Default_Value);
        }
        /// <summary>
        /// Two-byte big-endian read; Start_Pos moves by two only when both bytes are present.
        /// </summary>
        public static ushort Get_UINT16(List<byte> Data_List, ref int Start_Pos, ushort Default_Value = 0)
        {
            return (ushort)Get_Data_From_List(Data_List, ref Start_Pos, 2, Default_Value);
        }
        /// <summary>
        /// Casting the 16-bit result to short restores the sign: bytes 0xFF 0xFE read as -2.
        /// </summary>
        public static short Get_INT16(List<byte> Data_List, ref int Start_Pos, short Default_Value = 0)
        {
            return (short)Get_Data_From_List(Data_List, ref Start_Pos, 2, (uint)Default_Value);
        }
        /// <summary>
        /// Four bytes, most significant first, the order Fill_Long_To_List writes.
        /// </summary>
        public static uint Get_UINT32(List<byte> Data_List, ref int Start_Pos, uint Default_Value = 0)
        {
            return Get_Data_From_List(Data_List, ref Start_Pos, 4, Default_Value);
        }
        /// <summary>
        /// The uint result is reinterpreted as int, so 0xFFFFFFFF reads as -1.
        /// </summary>
        public static int Get_INT32(List<byte> Data_List, ref int Start_Pos, int Default_Value = 0)
        {
            return (int)Get_Data_From_List(Data_List, ref Start_Pos, 4, (uint)Default_Value);
        }

        /// <summary>
        /// Core reader behind the Get_* methods. If all requested bytes fit in the list, it shifts
        /// them in most significant first and advances Start_Pos past them; otherwise it returns
        /// Default_Value and leaves Start_Pos alone. Example: for list {0x12, 0x34, 0x56},
        /// Start_Pos 1 and two bytes, it returns 0x3456 and sets Start_Pos to 3. Only the end index
        /// is checked against Count, so Start_Pos must not be negative. A request for more than
        /// four bytes shifts the earliest ones out of the uint.
        /// </summary>
        public static uint Get_Data_From_List(List<byte> Data_List, ref int Start_Pos, int Total_Data_Bytes, uint Default_Value)
        {
            // Index of the last byte to read; for Start_Pos 0 and four bytes it is 3.
            int End_Pos = Start_Pos + Total_Data_Bytes - 1;


            // A null list or one that is too short takes the default path instead of throwing.
            if ((Data_List != null) && (End_Pos < Data_List.Count))
            {
                uint Val = 0;

                for (; (Total_Data_Bytes > 0); Total_Data_Bytes--)
                {
                    // Moves the bytes read so far up by one byte before adding the next, which
                    // gives big-endian order.
                    Val <<= 8;
                    Val |= Data_List[Start_Pos];
                    Start_Pos++;
                }

                return Val;
            }
            else
            {
                return Default_Value;
            }
        }

        /// <summary>
        /// Builds a string of Total_Data_Bytes characters, one per byte starting at Start_Pos,
        /// without moving any position. It returns an empty string when the list is null or too
        /// short. Each byte becomes the char with the same value, so 0x41 gives 'A' and bytes from
        /// 0x80 to 0xFF become the matching Unicode code points.
        /// </summary>
        public static string Get_Next_String_Data(List<byte> Data_List, int Start_Pos, int Total_Data_Bytes)
        {
            int End_Pos = Start_Pos + Total_Data_Bytes - 1;


            if ((Data_List != null) && (End_Pos < Data_List.Count))
            {
                string S = "";

                for (int j = 0; j < Total_Data_Bytes; j++)
                {
                    S += Convert.ToChar(Data_List[Start_Pos + j]);
                }

                return S;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the decimal number in front of the first comma of a text buffer. Digits are
        /// collected and any other byte before the comma is skipped, even between digits, so
        /// "4a05," gives 405. At the comma the digits are converted and returned at once. The
        /// result is -1 when there is no comma, when no digit came before it, or when the number
        /// exceeds 65535, because the conversion exceptions are caught.
        /// </summary>
        public static int Get_Message_Type_From_Data_Buffer(List<byte> Incoming_Data_Buffer)
        {
            string Message_Type_String = "";
            bool Message_Type_Found = false;

            for (int i = 0; ((i < Incoming_Data_Buffer.Count) && (!Message_Type_Found)); i++)
            {
                if (Incoming_Data_Buffer[i] == ',')
                {
                    Message_Type_Found = true;

                    try
                    {
                        return Convert.ToUInt16(Message_Type_String);
                    }
                    catch
                    {
                        return -1;
                    }
                }
                else
                {
                    if ((Incoming_Data_Buffer[i] >= '0') && (Incoming_Data_Buffer[i] <= '9'))
                    {
                        Message_Type_String += Convert.ToChar(Incoming_Data_Buffer[i]);
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Removes trailing non-digit characters until the last character is a digit, then returns
        /// the shortened name: "COM12abc" becomes "COM12". The loop stops before index 0, so a name
        /// with no digit after its first character returns an empty string. A null name also
        /// returns an empty string, because its exception is caught.
        /// </summary>
        public static string Get_Fixed_Port_Name(string Original_Port_Name)
        {
            try
            {
                for (int i = Original_Port_Name.Length - 1; (i > 0); i--)
                {
                    if ((Original_Port_Name[i] >= '0') && (Original_Port_Name[i] <= '9'))
                    {
                        return Original_Port_Name;
                    }
                    else
                    {
                        Original_Port_Name = Original_Port_Name.Remove(i, 1);
                    }
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Adds 2 header bytes, 5 bytes per column, and 4 bytes per column for each connected
        /// parameter. For 10 columns and 3 parameters that is 2 + 50 + 120 = 172 bytes. A null
        /// histogram gives -1.
        /// </summary>
        public static int Get_Histogram_Size_In_Device_Ram_Memory(CAN_Engine_Histogram_Object Histogram)
        {
            if (Histogram != null)
            {
                int Total_Bytes = 0;

                Total_Bytes += 2; //Histogram ID + Total_Slots

                Total_Bytes += (5 * Histogram.Total_Columns); //Each Column (Histogram Column Time + Histogram Column Value) (Two 16Bits Variables = 4Bytes) + Current Column Counter 8Bit

                Total_Bytes += (Histogram.Connected_Parameters_List.Count * Histogram.Total_Columns * 4); //Parameters Table

                return Total_Bytes;
            }
            return -1;
        }

        /// <summary>
        /// Picks the settings class by device family; callers receive the shared base type.
        /// </summary>
        public static Device_Settings_Base Get_Device_Global_Settings_Object(bool Is_FD_Device)
        {
            if (Is_FD_Device)
            {
                return new FD_Device_Global_Settings();
            }
            else
            {
                return new IData_Global_Settings();
            }
        }
        /// <summary>
        /// Same device-family choice, for an empty parameter object that Get_Parameter_From_Row
        /// then fills and casts to its concrete type.
        /// </summary>
        public static CAN_Engine_Parameter_Base_Object Get_CAN_Engine_Parameter_Object(bool Is_FD_Device)
        {
            if (Is_FD_Device)
            {
                return new CAN_Engine_FDCan_Parameter_Object();
            }
            else
            {
                return new CAN_Engine_IData_Parameter_Object();
            }
        }

        /// <summary>
        /// Builds a parameter from a grid row by fixed column index. Cells 14 to 18 are flags, cell
        /// 20 sets the mandatory-profiles flag, and cells 0 to 8, 10 to 12 and 19 hold text values,
        /// with cells 1, 2, 11 and 12 in hex. Cell 13 is a combo box whose selected item position
        /// becomes Type. Any conversion or cast exception, and any failed check below, gives null.
        /// </summary>
        public static CAN_Engine_Parameter_Base_Object Get_Parameter_From_Row(DataGridViewRow Row, bool Is_FD_Device)
        {
            try
            {
                CAN_Engine_Parameter_Base_Object Parameter = Global_Functions.Get_CAN_Engine_Parameter_Object(Is_FD_Device);
                // Flag cells go through Convert.ToByte on the raw value, so a bool maps to 1 or 0
                // and a null cell to 0; only whether the value is non-zero matters below.
                byte Ign_On_Param = Convert.ToByte(Row.Cells[14].Value);
                byte Last_Value_Param = Convert.ToByte(Row.Cells[15].Value);
                byte Rule_Param = Convert.ToByte(Row.Cells[16].Value);
                byte Action_Param = Convert.ToByte(Row.Cells[17].Value);
                byte Receive_Param = Convert.ToByte(Row.Cells[18].Value);
                byte Param_Type_iTurn = Convert.ToByte(Row.Cells[20].Value);
                byte Param_Flags = 0;

                if (Param_Type_iTurn != 0)
                {
                    Parameter.Melradex_Profiles_Is_Mandatory = true;
                }
                else
                {
                    Parameter.Melradex_Profiles_Is_Mandatory = false;
                }

                // Each set flag sets one bit from the top down: all five set gives
                // 0x80|0x40|0x20|0x10|0x08 = 0xF8, and the low three bits stay clear.
                if (Ign_On_Param != 0)
                {
                    Param_Flags |= 0x80;
                }
                if (Last_Value_Param != 0)
                {
                    Param_Flags |= 0x40;
                }
                if (Rule_Param != 0)
                {
                    Param_Flags |= 0x20;
                }
                if (Action_Param != 0)
                {
                    Param_Flags |= 0x10;
                }
                if (Receive_Param != 0)
                {
                    Param_Flags |= 0x08;
                }

                Parameter.Parameter_Name = Convert.ToString((string)Row.Cells[0].Value);
                // IDs are parsed as hex, so the text "1A" gives 26.
                Parameter.Parameter_ID = Convert.ToUInt16((string)Row.Cells[1].Value, 16);
                Parameter.Header_ID = Convert.ToUInt32((string)Row.Cells[2].Value, 16);
                Parameter.Parameter_Valid_Start_Range = Convert.ToInt32((string)Row.Cells[3].Value);
                Parameter.Parameter_Valid_End_Range = Convert.ToInt32((string)Row.Cells[4].Value);
                Parameter.Bit_Count = Convert.ToByte((string)Row.Cells[6].Value);
                Parameter.Filter_Mask = Convert.ToUInt16((string)Row.Cells[11].Value, 16);
                Parameter.Filter_Value = Convert.ToUInt16((string)Row.Cells[12].Value, 16);
                Parameter.Send_Parameter_Time_Interval = Convert.ToUInt16((string)Row.Cells[19].Value);
                Parameter.Parameter_Flags = Param_Flags;

                // The direct cast throws if cell 13 is not a combo box cell, which ends in null
                // through the catch.
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)Row.Cells[13];

                // Type is the position of the selected item in the combo list. If the value is not
                // in the list, IndexOf gives -1, which casts to 255.
                Parameter.Type = (byte)(cell.Items.IndexOf(cell.Value));

                // The FD variant stores Start_Bit in 16 bits and the scaling fields in 32 bits, so
                // its checks and conversions differ from the IData branch.
                if (Is_FD_Device)
                {
                    ((CAN_Engine_FDCan_Parameter_Object)Parameter).Start_Bit = Convert.ToUInt16((string)Row.Cells[5].Value);
                    ((CAN_Engine_FDCan_Parameter_Object)Parameter).Multiplying = Convert.ToUInt32((string)Row.Cells[7].Value);
                    ((CAN_Engine_FDCan_Parameter_Object)Parameter).Divide = Convert.ToUInt32((string)Row.Cells[8].Value);
                    ((CAN_Engine_FDCan_Parameter_Object)Parameter).Offset = Convert.ToInt32((string)Row.Cells[10].Value);

                    // Rejects a row with an empty or null name, a zero parameter or header ID, a
                    // bit count outside 1 to 32, a start bit of 512 or more, or a zero multiplier
                    // or divider.
                    if (((((((Parameter.Parameter_Name == "") || (Parameter.Parameter_Name == null)) || (Parameter.Parameter_ID == 0)) || (Parameter.Header_ID == 0)
                        || (Parameter.Bit_Count == 0)) || (((CAN_Engine_FDCan_Parameter_Object)Parameter).Start_Bit >= 512))
                        || (Parameter.Bit_Count > 32)) || (((CAN_Engine_FDCan_Parameter_Object)Parameter).Multiplying == 0)
                        || (((CAN_Engine_FDCan_Parameter_Object)Parameter).Divide == 0))
                    {
                        return null;
                    }
                }
                else
                {
                    ((CAN_Engine_IData_Parameter_Object)Parameter).Start_Bit = Convert.ToByte((string)Row.Cells[5].Value);
                    ((CAN_Engine_IData_Parameter_Object)Parameter).Multiplying = Convert.ToUInt16((string)Row.Cells[7].Value);
                    ((CAN_Engine_IData_Parameter_Object)Parameter).Divide = Convert.ToUInt16((string)Row.Cells[8].Value);
                    ((CAN_Engine_IData_Parameter_Object)Parameter).Offset = Convert.ToInt16((string)Row.Cells[10].Value);

                    // Same checks for the IData variant, except that the start bit must be below
                    // 64.
                    if (((((((Parameter.Parameter_Name == "") || (Parameter.Parameter_Name == null)) || (Parameter.Parameter_ID == 0)) || (Parameter.Header_ID == 0)
                        || (Parameter.Bit_Count == 0)) || (((CAN_Engine_IData_Parameter_Object)Parameter).Start_Bit >= 64))
                        || (Parameter.Bit_Count > 32)) || (((CAN_Engine_IData_Parameter_Object)Parameter).Multiplying == 0)
                        || (((CAN_Engine_IData_Parameter_Object)Parameter).Divide == 0))
                    {
                        return null;
                    }
                }


                return Parameter;
            }
            catch { }
            return null;

        }

        /// <summary>
        /// Builds a rule from a grid row. Cell 0 is the ID, 1 the name, 2 and 3 the hex event IDs,
        /// 4 the debounce time, 5 the wait flag, 6 the equation and 7 the binary data text. It
        /// returns null when the debounce time is 0 or above 0x7FFF, or when any conversion fails.
        /// </summary>
        public static CAN_Engine_Rule_Object Get_Rule_From_Row(DataGridViewRow Row)
        {
            try
            {
                CAN_Engine_Rule_Object Rule = new CAN_Engine_Rule_Object();

                UInt16 Debounce_Time = Convert.ToUInt16((string)Row.Cells[4].Value);
                bool Wait_For_Ign_Off = Convert.ToBoolean(Row.Cells[5].Value);

                // Bit 15 is reserved for the wait flag, so the time itself must fit in 15 bits:
                // 100 with the flag set is stored as 0x8064.
                if ((Debounce_Time > 0) && (Debounce_Time <= 0x7FFF))
                {
                    if (Wait_For_Ign_Off)
                    {
                        Debounce_Time = (UInt16)(Debounce_Time | 0x8000);
                    }

                    Rule.Debounce_Time = Debounce_Time;
                    Rule.Rule_ID = Convert.ToUInt16((string)Row.Cells[0].Value);
                    Rule.Rule_Name = Convert.ToString((string)Row.Cells[1].Value);
                    Rule.Event_ID_When_Rule_Become_True = Convert.ToUInt16((string)Row.Cells[2].Value, 16);
                    Rule.Event_ID_When_Rule_Become_False = Convert.ToUInt16((string)Row.Cells[3].Value, 16);
                    Rule.Rule_Equation = Convert.ToString((string)Row.Cells[6].Value);
                    Rule.Rule_Binary_Data_As_Text = Convert.ToString((string)Row.Cells[7].Value);

                    return Rule;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Reads a periodic command from fixed columns. Column 0 is the ID, 1 the description, 2 a
        /// combo box whose item position becomes CAN_Type, 3 the hex header ID, 4 the length, 5 the
        /// interval, 6 to 13 the hex data bytes and 14 the dependence ID. All eight data cells are
        /// parsed whatever the length, so a non-hex value in any of them fails the whole row.
        /// </summary>
        public static CAN_Engine_Periodic_Commands_Object Get_Command_To_Send_From_Row(DataGridViewRow Row)
        {
            try
            {
                CAN_Engine_Periodic_Commands_Object CMD = new CAN_Engine_Periodic_Commands_Object();

                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)Row.Cells[2];

                CMD.ID = Convert.ToByte((string)Row.Cells[0].Value);
                CMD.Description = Convert.ToString((string)Row.Cells[1].Value);
                CMD.CAN_Type = (byte)(cell.Items.IndexOf(cell.Value));
                CMD.Header_ID = Convert.ToUInt32((string)Row.Cells[3].Value, 16);
                CMD.Length = Convert.ToByte((string)Row.Cells[4].Value);
                CMD.Time_Interval = Convert.ToUInt32((string)Row.Cells[5].Value);
                CMD.Data_Byte_1 = Convert.ToByte((string)Row.Cells[6].Value, 16);
                CMD.Data_Byte_2 = Convert.ToByte((string)Row.Cells[7].Value, 16);
                CMD.Data_Byte_3 = Convert.ToByte((string)Row.Cells[8].Value, 16);
                CMD.Data_Byte_4 = Convert.ToByte((string)Row.Cells[9].Value, 16);
                CMD.Data_Byte_5 = Convert.ToByte((string)Row.Cells[10].Value, 16);
                CMD.Data_Byte_6 = Convert.ToByte((string)Row.Cells[11].Value, 16);
                CMD.Data_Byte_7 = Convert.ToByte((string)Row.Cells[12].Value, 16);
                CMD.Data_Byte_8 = Convert.ToByte((string)Row.Cells[13].Value, 16);
                CMD.Dependence_Cmd_ID = Convert.ToByte((string)Row.Cells[14].Value);

                // Accepts only a non-zero ID, header and interval with a length of 1 to 8;
                // anything else falls through to null.
                if ((CMD.ID > 0) && (CMD.Header_ID > 0)
                    && (CMD.Length > 0) && (CMD.Length < 9)
                    && (CMD.Time_Interval > 0))
                {
                    return CMD;
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Maps a type code to its display name. FD devices know codes 0 to 20 and IData devices
        /// codes 0 to 13; any other code gives "Unknown Parameter Type".
        /// </summary>
        public static string Get_Parameter_Type_Name(byte Parameter_Type, bool Is_FD_Device)
        {
            if (Is_FD_Device)
            {
                switch (Parameter_Type)
                {
                    case 0: return "Regular";
                    case 1: return "Count";
                    case 2: return "Difference";
                    case 3: return "Absolute Difference";
                    case 4: return "Time";
                    case 5: return "Odometer";
                    case 6: return "Sum";
                    case 7: return "Vss";
                    case 8: return "Difference Sum Parameter";
                    case 9: return "Speed(Odometer) Parameter";
                    case 10: return "Fuel(Sum) Parameter";
                    case 11: return "Fuel(Difference Sum) Parameter";
                    case 12: return "Parameter Appear On Car";
                    case 13: return "Parameter Not Appear On Car";
                    case 14: return "Ignition Output Parameter";
                    case 15: return "Ignition On Output Parameter";
                    case 16: return "Ignition Off Output Parameter";
                    case 17: return "Apperance Status Parameter";
                    case 18: return "Carbon Credit Is Charging Parameter";
                    case 19: return "Carbon Credit Parameter # 1";
                    case 20: return "Carbon Credit Parameter # 2";

                    default: break;
                }
            }
            else
            {
                switch (Parameter_Type)
                {
                    case 0: return "Regular";
                    case 1: return "Count";
                    case 2: return "Difference";
                    case 3: return "Absolute Difference";
                    case 4: return "Time";
                    case 5: return "Odometer";
                    case 6: return "Sum";
                    case 7: return "Vss";
                    case 8: return "Difference Sum Parameter";
                    case 9: return "Speed(Odometer) Parameter";
                    case 10: return "Fuel(Sum) Parameter";
                    case 11: return "Fuel(Difference Sum) Parameter";
                    case 12: return "Parameter Appear On Car";
                    case 13: return "Parameter Not Appear On Car";

                    default: break;
                }
            }

            return "Unknown Parameter Type";
        }

        /// <summary>
        /// Codes 0 to 3 cover the standard and extended identifiers, each with an FD variant.
        /// </summary>
        public static string Get_CAN_Type_Name_FD(byte CAN_Type)
        {
            switch (CAN_Type)
            {
                case 0: return "Standard(11 Bits)";
                case 1: return "Extended(29 Bits)";
                case 2: return "FD Standard(11 Bits)";
                case 3: return "FD Extended(29 Bits)";
                default: return "Unknown CAN Type";
            }
        }

        /// <summary>
        /// IData devices use only codes 0 and 1, so higher codes are reported as unknown rather
        /// than as FD types.
        /// </summary>
        public static string Get_CAN_Type_Name_IData(byte CAN_Type)
        {
            return (CAN_Type <= 1) ? Get_CAN_Type_Name_FD(CAN_Type) : "Unknown CAN Type";
        }

        /// <summary>
        /// Maps message type numbers to report names; a number not listed gives the unknown text.
        /// </summary>
        public static string Get_Parameter_Report_Type_Name(int Message_Type)
        {
            switch (Message_Type)
            {
                case 405: return "Periodic Report";
                case 406: return "Rule Report";
                case 407: return "Ignition Off Report";
                case 415: return "Fault Code Report";
                case 426: return "Parameter Appearance On CAN Wires";
                case 427: return "Parameter Not Appear On CAN Wires";
                case 420: return "CAN WakeUp Event";
                case 421: return "CAN Go Back To Sleep Event";
                case 417: return "CAN Disconnection Event ";
                case 428: return "Ignition Output Error Event";
                case 429: return "Ignition Output Activated Event";
                case 430: return "Ignition Output DeActivated Event";
                case 425: return "Scanner Connected To Car Event";

                default: break;
            }

            return "Unknown Parameter Report Type";
        }

        /// <summary>
        /// Picks a row color from the same message type numbers as Get_Parameter_Report_Type_Name,
        /// and White for any other. Both switches must be kept in step when a type is added.
        /// </summary>
        public static Color Get_Parameter_Row_Color_According_To_Message_Type(int Message_Type)
        {
            switch (Message_Type)
            {
                case 405: return Color.Yellow;
                case 406: return Color.GreenYellow;
                case 407: return Color.Orange;
                case 415: return Color.DeepSkyBlue;
                case 426: return Color.Red;
                case 427: return Color.HotPink;
                case 420: return Color.BlanchedAlmond;
                case 421: return Color.Chartreuse;
                case 417: return Color.Cornsilk;
                case 428: return Color.DarkGoldenrod;
                case 429: return Color.DarkOrchid;
                case 430: return Color.Cyan;
                case 425: return Color.ForestGreen;

                default: break;
            }

            return Color.White;
        }

        /// <summary>
        /// Formats a 16-bit code as a letter followed by four hex digits. The top two bits choose
        /// P, C, B or U, the next two bits give the first digit (0 to 3), and the low 12 bits give
        /// the last three. For 0x4123 the top bits are 01, which gives C, and the digits are 0, 1,
        /// 2 and 3, so the result is "C0123".
        /// </summary>
        public static string Get_Fault_Code_Description(UInt16 Fault_Code)
        {
            string Result = "";

            if ((Fault_Code & 0xC000) == 0x0000)
            {
                Result += "P";
            }
            else if ((Fault_Code & 0xC000) == 0x4000)
            {
                Result += "C";
            }
            else if ((Fault_Code & 0xC000) == 0x8000)
            {
                Result += "B";
            }
            else if ((Fault_Code & 0xC000) == 0xC000)
            {
                Result += "U";
            }
            else
            {
                return "Unknown Fault Code";
            }

            Result += ((Fault_Code >> 12) & 0x03).ToString("X");
            Result += ((Fault_Code >> 8) & 0x0F).ToString("X");
            Result += ((Fault_Code >> 4) & 0x0F).ToString("X");
            Result += ((Fault_Code) & 0x0F).ToString("X");

            return Result;
        }

        /// <summary>
        /// Returns Multiplying divided by Divide with three decimals: 1 and 8 give "0.125". If
        /// either value is zero, the factor stays at 1 and the result is "1.000".
        /// </summary>
        public static string Get_Parameter_Scaling_Factor(uint Multiplying, uint Divide)
        {
            double SF = 1;

            if ((Multiplying > 0) && (Divide > 0))
            {
                SF = (double)Multiplying / Divide;
            }

            return SF.ToString("0.000");
        }

        /// <summary>
        /// Local time as zero-padded hours, minutes, seconds and milliseconds, all separated by
        /// colons, for example 09:05:03:007.
        /// </summary>
        public static string Get_Time_In_Long_Format()
        {
            string Time_As_String = "";

            Time_As_String += DateTime.Now.Hour.ToString("00") + ":";
            Time_As_String += DateTime.Now.Minute.ToString("00") + ":";
            Time_As_String += DateTime.Now.Second.ToString("00") + ":";
            Time_As_String += DateTime.Now.Millisecond.ToString("000");

            return Time_As_String;
        }

        /// <summary>
        /// Folds every byte of the command into one check byte by XOR: the CAN type, all four bytes
        /// of Arb_ID, the length, the eight data bytes, and the high and low bytes of the retry
        /// count and the interval. The final byte cast keeps only the low eight bits, so the shifts
        /// need no masks. For example, all fields zero except Length 2 and Data_Byte_1 0x10 gives
        /// 0x12. A null object gives 0xFF.
        /// </summary>
        public static byte Get_Command_To_Send_XOR_Value(Command_To_Send_Details_Object Data_Object)
        {
            if (Data_Object != null)
            {
                byte XOR_Value = (byte)((Data_Object.Can_Type) ^
                                    ((Data_Object.Arb_ID >> 24)) ^
                                    ((Data_Object.Arb_ID >> 16)) ^
                                    ((Data_Object.Arb_ID >> 8)) ^
                                    ((Data_Object.Arb_ID)) ^
                                    ((Data_Object.Length)) ^
                                    ((Data_Object.Data_Byte_1)) ^
                                    ((Data_Object.Data_Byte_2)) ^
                                    ((Data_Object.Data_Byte_3)) ^
                                    ((Data_Object.Data_Byte_4)) ^
                                    ((Data_Object.Data_Byte_5)) ^
                                    ((Data_Object.Data_Byte_6)) ^
                                    ((Data_Object.Data_Byte_7)) ^
                                    ((Data_Object.Data_Byte_8)) ^
                                    ((Data_Object.Total_Retries >> 8)) ^
                                    ((Data_Object.Total_Retries)) ^
                                    ((Data_Object.Time_Interval >> 8)) ^
                                    ((Data_Object.Time_Interval)));

                return XOR_Value;
            }

            return 0xFF;
        }

        /// <summary>
        /// Turns each character into two uppercase hex digits: "AB" gives "4142". Convert.ToByte
        /// throws for a character above 0xFF, and that exception reaches the caller.
        /// </summary>
        public static string Convert_String_To_Hex(string Original)
        {
            string Converted = "";

            for (int i = 0; (i < Original.Length); i++)
            {
                byte B = Convert.ToByte(Original[i]);

                Converted += B.ToString("X2");
            }

            return Converted;
        }

        /// <summary>
        /// Parses pairs of hex digits into bytes: "0AFF" gives {0x0A, 0xFF}. An odd-length string
        /// returns an empty list, while a pair that is not valid hex returns null, so callers must
        /// handle both results.
        /// </summary>
        public static List<byte> Convert_Hex_String_To_Binary_Data_List(string Data)
        {
            List<byte> Binary_Data = new List<byte>();

            byte Data_Byte = 0;
            string Temp_String = "";

            if ((Data.Length % 2) == 0)
            {
                for (int i = 0; (i < Data.Length); )
                {
                    try
                    {
                        // Each pass advances i twice, which the even-length check keeps within the
                        // string.
                        Temp_String += (Data[i++].ToString());
                        Temp_String += (Data[i++].ToString());
                        Data_Byte = Convert.ToByte(Temp_String, 16);
                        Binary_Data.Add(Data_Byte);
                        Data_Byte = 0;
                        Temp_String = "";
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            return Binary_Data;
        }

        /// <summary>
        /// Converts one ASCII hex digit to its value. '7' (0x37) masks to 7, and 'B' (0x42) minus 7
        /// is 0x3B, which masks to 11. Lowercase works too: 'b' (0x62) minus 7 is 0x5B, also 11.
        /// Any other byte gives 255.
        /// </summary>
        public static byte Hex_To_Nibble(byte Nibble)
        {
            if ((Nibble >= '0') && (Nibble <= '9'))//0-9
            {
                return (byte)(Nibble & 0x0F);
            }
            if (((Nibble >= 'a') && (Nibble <= 'f')) || ((Nibble >= 'A') && (Nibble <= 'F'))) //A-F , a-f
            {
                return (byte)((Nibble - 7) & 0x0F);
            }
            return 255;
        }

        /// <summary>
        /// Turns the low four bits into an uppercase ASCII hex digit and drops the higher bits. For
        /// 11, or-ing with 0x30 gives 0x3B, which is past '9', so adding 7 gives 0x42, 'B'.
        /// </summary>
        public static byte Nibble_To_Hex(byte Nibble)
        {
            Nibble = (byte)(Nibble & 0x0F);
            Nibble |= (byte)0x30;

            if (Nibble > '9')
            {
                Nibble += 7;
            }
            return Nibble;
        }

        /// <summary>
        /// Trims both ends and collapses each run of inner spaces to one space: "  a   b " gives "a
        /// b". Trim removes all whitespace at the ends, but inside only the space character is
        /// collapsed, so tabs are kept as they are.
        /// </summary>
        public static string Trim_Data(string Data)
        {
            string Trimmed_Data = Data.Trim();
            string Corrected_Trimmed_Data = "";
            int Space_Counter = 0;

            for (int i = 0; i < Trimmed_Data.Length; i++)
            {
                if (Trimmed_Data[i] != ' ')
                {
                    Corrected_Trimmed_Data += (Trimmed_Data[i]);
                    Space_Counter = 0;
                }
                else if (Space_Counter == 0)
                {
                    Corrected_Trimmed_Data += (Trimmed_Data[i]);
                    Space_Counter = 1;
                }
            }

            return Corrected_Trimmed_Data;
        }

        /// <summary>
        /// Returns the parameter in the variant the target device needs. If it already matches, the
        /// same object comes back; otherwise a new object gets every shared field copied, with the
        /// start bit, scaling and offset converted to the other widths. A narrowing conversion
        /// throws when a value does not fit, for example a start bit above 255, and the catch turns
        /// that into null. A null parameter also gives null.
        /// </summary>
        public static CAN_Engine_Parameter_Base_Object Try_To_Convert_Parameter(CAN_Engine_Parameter_Base_Object Parameter, bool Is_FD_Can)
        {
            try
            {
                if (Parameter != null)
                {
                    if (Is_FD_Can)
                    {
                        if (Parameter.GetDeviceType() == Device_Types_Enum.FD_Device)
                        {
                            return Parameter;
                        }
                        else
                        {
                            // Every IData field converts to an FD field of equal or greater width
                            // here.
                            CAN_Engine_FDCan_Parameter_Object New_Param = new CAN_Engine_FDCan_Parameter_Object()
                            {
                                Parameter_Name = ((CAN_Engine_IData_Parameter_Object)Parameter).Parameter_Name,
                                Header_ID = ((CAN_Engine_IData_Parameter_Object)Parameter).Header_ID,
                                Parameter_Valid_Start_Range = ((CAN_Engine_IData_Parameter_Object)Parameter).Parameter_Valid_Start_Range,
                                Parameter_Valid_End_Range = ((CAN_Engine_IData_Parameter_Object)Parameter).Parameter_Valid_End_Range,
                                Parameter_ID = ((CAN_Engine_IData_Parameter_Object)Parameter).Parameter_ID,
                                Filter_Mask = ((CAN_Engine_IData_Parameter_Object)Parameter).Filter_Mask,
                                Filter_Value = ((CAN_Engine_IData_Parameter_Object)Parameter).Filter_Value,
                                Send_Parameter_Time_Interval = ((CAN_Engine_IData_Parameter_Object)Parameter).Send_Parameter_Time_Interval,
                                Bit_Count = ((CAN_Engine_IData_Parameter_Object)Parameter).Bit_Count,
                                Type = ((CAN_Engine_IData_Parameter_Object)Parameter).Type,
                                Parameter_Flags = ((CAN_Engine_IData_Parameter_Object)Parameter).Parameter_Flags,
                                Melradex_Profiles_Is_Mandatory = ((CAN_Engine_IData_Parameter_Object)Parameter).Melradex_Profiles_Is_Mandatory,
                                Start_Bit = Convert.ToUInt16(((CAN_Engine_IData_Parameter_Object)Parameter).Start_Bit),
                                Multiplying = Convert.ToUInt32(((CAN_Engine_IData_Parameter_Object)Parameter).Multiplying),
                                Divide = Convert.ToUInt32(((CAN_Engine_IData_Parameter_Object)Parameter).Divide),
                                Offset = Convert.ToInt32(((CAN_Engine_IData_Parameter_Object)Parameter).Offset),
                            };

                            return New_Param;
                        }
                    }
                    else
                    {
                        if (Parameter.GetDeviceType() != Device_Types_Enum.FD_Device)
                        {
                            return Parameter;
                        }
                        else
                        {
                            // Each narrowing Convert throws OverflowException when the FD value is
                            // out of range, for example a Multiplying of 70000 going to 16 bits.
                            CAN_Engine_IData_Parameter_Object New_Param = new CAN_Engine_IData_Parameter_Object()
                            {
                                Parameter_Name = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Parameter_Name,
                                Header_ID = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Header_ID,
                                Parameter_Valid_Start_Range = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Parameter_Valid_Start_Range,
                                Parameter_Valid_End_Range = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Parameter_Valid_End_Range,
                                Parameter_ID = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Parameter_ID,
                                Filter_Mask = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Filter_Mask,
                                Filter_Value = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Filter_Value,
                                Send_Parameter_Time_Interval = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Send_Parameter_Time_Interval,
                                Bit_Count = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Bit_Count,
                                Type = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Type,
                                Parameter_Flags = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Parameter_Flags,
                                Melradex_Profiles_Is_Mandatory = ((CAN_Engine_FDCan_Parameter_Object)Parameter).Melradex_Profiles_Is_Mandatory,
                                Start_Bit = Convert.ToByte(((CAN_Engine_FDCan_Parameter_Object)Parameter).Start_Bit),
                                Multiplying = Convert.ToUInt16(((CAN_Engine_FDCan_Parameter_Object)Parameter).Multiplying),
                                Divide = Convert.ToUInt16(((CAN_Engine_FDCan_Parameter_Object)Parameter).Divide),
                                Offset = Convert.ToInt16(((CAN_Engine_FDCan_Parameter_Object)Parameter).Offset),
                            };

                            return New_Param;
                        }
                    }
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// True only when the profile's device type ID appears in the APP_CONST list for the
        /// requested family. A null profile, or an ID missing from that list, gives false.
        /// </summary>
        public static bool Check_If_Profile_Is_Match_To_Device_Type(Profile_Data_Object Profile, bool Is_FD_Device)
        {
            try
            {
                if (Profile != null)
                {
                    if (Is_FD_Device)
                    {
                        if (Is_FDCAN_Device_ID(Profile.Profile_Device_Type_ID))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (Is_IData_Device_ID(Profile.Profile_Device_Type_ID))
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Linear search of the IData device ID array.
        /// </summary>
        public static bool Is_IData_Device_ID(int ID)
        {
            for (int i = 0; (i < APP_CONST.IDATA_DEVICES_IDS_ARRAY.Length); i++)
            {
                if (ID == APP_CONST.IDATA_DEVICES_IDS_ARRAY[i])
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Same search over the FD array.
        /// </summary>
        public static bool Is_FDCAN_Device_ID(int ID)
        {
            for (int i = 0; (i < APP_CONST.FDCAN_DEVICES_IDS_ARRAY.Length); i++)
            {
                if (ID == APP_CONST.FDCAN_DEVICES_IDS_ARRAY[i])
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Describes one editable setting: its ID, label, input kind, allowed integer range, hex
    /// display, combo items and remarks. The range defaults to the full int range.
    /// </summary>
    public class Global_Settings_GUI_Parameter
    {
        public string Parameter_Description { get; set; } = "";
        public int Parameter_ID { get; set; }
        public ParamType ParameterType { get; set; }
        public int Parameter_Min_Value { get; set; } = Int32.MinValue;
        public int Parameter_Max_Value { get; set; } = Int32.MaxValue;

        public bool Parameter_Is_In_Hex_Format { get; set; }
        public string[] Parameter_Combo_items { get; set; }
        public string Parameter_Remarks { get; set; } = "";
        /// <summary>
        /// The constructor does not set this, so it stays false unless a caller assigns it.
        /// </summary>
        public bool Parameter_Is_Special { get; set; }

        /// <summary>
        /// Every argument is optional, so a caller names only what differs from a plain text field
        /// with the full int range.
        /// </summary>
        public Global_Settings_GUI_Parameter(
                                        int _Parameter_ID = 0,
                                        string _Parameter_Description = "",
                                        ParamType _ParameterType = ParamType.Text,
                                        int _Parameter_Min_Value = Int32.MinValue,
                                        int _Parameter_Max_Value = Int32.MaxValue,
                                        bool _Parameter_Is_In_Hex_Format = false,
                                        string[] _Parameter_Combo_items = null,
                                        string _Parameter_Remarks = "")
        {
            Parameter_ID = _Parameter_ID;
            Parameter_Description = _Parameter_Description;
            ParameterType = _ParameterType;
            Parameter_Min_Value = _Parameter_Min_Value;
            Parameter_Max_Value = _Parameter_Max_Value;
            Parameter_Is_In_Hex_Format = _Parameter_Is_In_Hex_Format;
            Parameter_Combo_items = _Parameter_Combo_items;
            Parameter_Remarks = _Parameter_Remarks;
        }

    }
}
