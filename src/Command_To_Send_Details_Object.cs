/*
 * Holds one CAN command to transmit: frame type, arbitration ID, length, eight data bytes, retry
 * count and interval. It also holds an XOR check byte that
 * Global_Functions.Get_Command_To_Send_XOR_Value can compute over the other fields.
 */
using System;

namespace IDATA_Plus_Monitor
{
    public class Command_To_Send_Details_Object
    {
        public byte Can_Type;
        public UInt32 Arb_ID;
        public byte Length;
        public byte Data_Byte_1;
        public byte Data_Byte_2;
        public byte Data_Byte_3;
        public byte Data_Byte_4;
        public byte Data_Byte_5;
        public byte Data_Byte_6;
        public byte Data_Byte_7;
        public byte Data_Byte_8;
        public UInt16 Total_Retries;
        public UInt16 Time_Interval;
        public byte XOR;

        public Command_To_Send_Details_Object()
        {
            Can_Type = 0;
            Arb_ID = 0;
            Length = 0;
            Data_Byte_1 = 0;
            Data_Byte_2 = 0;
            Data_Byte_3 = 0;
            Data_Byte_4 = 0;
            Data_Byte_5 = 0;
            Data_Byte_6 = 0;
            Data_Byte_7 = 0;
            Data_Byte_8 = 0;
            Total_Retries = 0;
            Time_Interval = 0;

            // Starts at 0xFF rather than 0, the same value the XOR helper returns for a null
            // object.
            XOR = 0xFF;
        }
    }
}
