/*
 * Describes a periodic command and encodes it as a fixed-size record. A private builder appends
 * the fields in order using the shared fill helpers. The binary-string method maps each byte to
 * one char, and the text-string method renders each char as two uppercase hex digits.
 */
using System;
using System.Collections.Generic;

namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_Periodic_Commands_Object
    {
        public byte ID;
        public string Description;
        public byte CAN_Type;
        public uint Header_ID;
        public byte Length;
        public uint Time_Interval;
        public byte Data_Byte_1;
        public byte Data_Byte_2;
        public byte Data_Byte_3;
        public byte Data_Byte_4;
        public byte Data_Byte_5;
        public byte Data_Byte_6;
        public byte Data_Byte_7;
        public byte Data_Byte_8;
        public byte Dependence_Cmd_ID;

        public CAN_Engine_Periodic_Commands_Object()
        {
            ID = 0;
            Description = "";
            CAN_Type = 0;
            Header_ID = 0;
            Length = 0;
            Time_Interval = 0;
            Data_Byte_1 = 0;
            Data_Byte_2 = 0;
            Data_Byte_3 = 0;
            Data_Byte_4 = 0;
            Data_Byte_5 = 0;
            Data_Byte_6 = 0;
            Data_Byte_7 = 0;
            Data_Byte_8 = 0;
            Dependence_Cmd_ID = 0;
        }


        public string Get_Cmd_To_Send_As_Text_String()
        {
            string strMsgAllInAscii = Get_Cmd_To_Send_As_Binary_String();
            string strMsgAllInHex = "";

            for (int i = 0; i < strMsgAllInAscii.Length; i++)
            {
                // Chars carry byte values from 0 to 255, and values below 0x10 are padded with a
                // leading zero. For example, the bytes 0x05 and 0xA0 give "05A0".
                byte a = System.Convert.ToByte(strMsgAllInAscii[i]);

                if (a < 0x10)
                {
                    strMsgAllInHex = strMsgAllInHex + "0";
                }
                strMsgAllInHex = strMsgAllInHex + a.ToString("X");
            }

            return strMsgAllInHex;
        }


        public string Get_Cmd_To_Send_As_Binary_String()
        {
            byte[] BinArr = Get_Cmd_To_Send_As_Binary_Array();
            string MyStrRes = "";

            for (int j = 0; j < BinArr.Length; j++)
            {
                // Each byte becomes one char with the same code, so the string length equals the
                // byte count.
                MyStrRes = MyStrRes + System.Convert.ToChar(BinArr[j]).ToString();
            }

            return MyStrRes;
        }


        private byte[] Get_Cmd_To_Send_As_Binary_Array()
        {
            List<byte> MyStrRes = new List<byte>();

            Global_Functions.Fill_Byte_To_List(ref MyStrRes, ID);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, CAN_Type);
            Global_Functions.Fill_Long_To_List(ref MyStrRes, Header_ID);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Length);
            Global_Functions.Fill_Long_To_List(ref MyStrRes, Time_Interval);
            // All eight data bytes are written whatever Length says, so the size of the record
            // never depends on Length. Bytes beyond Length still carry their current values, which
            // are zero by default.
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_1);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_2);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_3);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_4);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_5);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_6);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_7);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Data_Byte_8);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Dependence_Cmd_ID);

            return MyStrRes.ToArray();
        }
    }
}
