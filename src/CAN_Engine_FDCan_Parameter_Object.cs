/*
 * Describes a parameter for FD devices and encodes it as a byte sequence in a fixed order, using
 * the shared fill helpers. The private array builder lays out every field. The binary-string
 * method turns each byte into one char, and the text-string method turns that string into two
 * uppercase hex digits per byte. Compared with the IData variant, it uses wider start-bit, scaling
 * and offset fields and always writes the valid range.
 */
using System;
using System.Collections.Generic;

namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_FDCan_Parameter_Object : CAN_Engine_Parameter_Base_Object
    {
        public ushort Start_Bit;
        public uint Multiplying;
        public uint Divide;
        public int Offset;

        public CAN_Engine_FDCan_Parameter_Object()
        {
            Parameter_Name = "Unknown Parameter Name";
            Parameter_ID = 0;
            Header_ID = 0x00000000;
            // Together with the next line, the default valid range spans the whole int range, from
            // int.MinValue to int.MaxValue.
            Parameter_Valid_Start_Range = int.MinValue;
            Parameter_Valid_End_Range = 0x7FFFFFFF;
            Start_Bit = 0;
            Bit_Count = 0;
            Multiplying = 1;
            Divide = 1;
            Offset = 0;
            Filter_Mask = 0x0000;
            Filter_Value = 0x0000;
            Type = 0;
            Parameter_Flags = 0;
            Send_Parameter_Time_Interval = 0x0000;
        }


        public override Device_Types_Enum GetDeviceType()
        {
            return Device_Types_Enum.FD_Device;
        }

        public override string Get_Parameter_As_Text_String(bool Is_Zaltazo)
        {
            string strMsgAllInAscii = Get_Parameter_As_Binary_String(Is_Zaltazo);
            string strMsgAllInHex = "";

            for (int i = 0; i < strMsgAllInAscii.Length; i++)
            {
                // Each char holds a byte value from 0 to 255, so ToByte gets it back. Values below
                // 0x10 get a leading zero so every byte is two digits: 0x0A becomes "0A" and 0xFF
                // becomes "FF".
                byte a = System.Convert.ToByte(strMsgAllInAscii[i]);

                if (a < 0x10)
                {
                    strMsgAllInHex = strMsgAllInHex + "0";
                }
                strMsgAllInHex = strMsgAllInHex + a.ToString("X");
            }

            return strMsgAllInHex;
        }


        public override string Get_Parameter_As_Binary_String(bool Is_Zaltazo)
        {
            byte[] BinArr = Get_Parameter_As_Binary_Array(Is_Zaltazo);
            string MyStrRes = "";

            for (int j = 0; j < BinArr.Length; j++)
            {
                // Convert.ToChar on a byte gives the char with that same code, so the string
                // length equals the byte count.
                MyStrRes = MyStrRes + System.Convert.ToChar(BinArr[j]).ToString();
            }

            return MyStrRes;
        }


        /// <summary>
        /// Is_Zaltazo does not affect this layout; the valid range is always included.
        /// </summary>
        private byte[] Get_Parameter_As_Binary_Array(bool Is_Zaltazo)
        {
            List<byte> MyStrRes = new List<byte>();

            // The order of these calls defines the encoded layout. Reordering a line, or changing
            // a field's helper, moves every later field for whatever reads the result.
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Parameter_ID);
            Global_Functions.Fill_Long_To_List(ref MyStrRes, Header_ID);
            Global_Functions.Fill_SLong_To_List(ref MyStrRes, Parameter_Valid_Start_Range);
            Global_Functions.Fill_SLong_To_List(ref MyStrRes, Parameter_Valid_End_Range);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Start_Bit);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Bit_Count);
            Global_Functions.Fill_Long_To_List(ref MyStrRes, Multiplying);
            Global_Functions.Fill_Long_To_List(ref MyStrRes, Divide);
            Global_Functions.Fill_SLong_To_List(ref MyStrRes, Offset);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Filter_Mask);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Filter_Value);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Type);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Parameter_Flags);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Send_Parameter_Time_Interval);

            return MyStrRes.ToArray();
        }
    }
}
