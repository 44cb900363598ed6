/*
 * Defines a rule whose condition arrives as hex text and is encoded together with the rule's IDs
 * and debounce time. The text is parsed two characters per byte into a list. The rule builder
 * writes the fixed words, then a length byte, then those condition bytes. The binary and hex-text
 * forms follow the same scheme as the other encoded objects: one char per byte, and two hex digits
 * per byte.
 */
using System.Collections.Generic;

namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_Rule_Object
    {
        public ushort Rule_ID;
        public string Rule_Name;
        public ushort Event_ID_When_Rule_Become_True;
        public ushort Event_ID_When_Rule_Become_False;
        public ushort Debounce_Time;
        public byte Rule_Data_Length;
        public string Rule_Equation;
        public string Rule_Binary_Data_As_Text;

        public CAN_Engine_Rule_Object()
        {
            Rule_ID = 0;
            Rule_Name = "Unknown Rule Name";
            Event_ID_When_Rule_Become_True = 0;
            Event_ID_When_Rule_Become_False = 0;
            Debounce_Time = 0;
            Rule_Equation = "";
            Rule_Binary_Data_As_Text = "";
        }

        public string Get_Rule_As_Text_String()
        {
            string strMsgAllInAscii = Get_Rule_As_Binary_String();
            string strMsgAllInHex = "";

            for (int i = 0; i < strMsgAllInAscii.Length; i++)
            {
                // Chars carry byte values from 0 to 255, and values below 0x10 are padded so every
                // byte is two hex digits.
                byte a = System.Convert.ToByte(strMsgAllInAscii[i]);

                if (a < 0x10)
                {
                    strMsgAllInHex = strMsgAllInHex + "0";
                }
                strMsgAllInHex = strMsgAllInHex + a.ToString("X");
            }

            return strMsgAllInHex;
        }


        public string Get_Rule_As_Binary_String()
        {
            List<byte> BinArr = Get_Rule_As_Binary_Array();
            string MyStrRes = "";

            for (int j = 0; j < BinArr.Count; j++)
            {
                MyStrRes = MyStrRes + System.Convert.ToChar(BinArr[j]).ToString();
            }

            return MyStrRes;
        }


        private List<byte> Get_Rule_As_Binary_Array()
        {
            List<byte> MyStrRes = new List<byte>();
            List<byte> ConditionArr = Get_Condition_As_Binary_Array();

            Global_Functions.Fill_Word_To_List(ref MyStrRes, Rule_ID);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Event_ID_When_Rule_Become_True);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Event_ID_When_Rule_Become_False);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Debounce_Time);

            // If the parse failed or the text was empty, a single 0 length byte is written and no
            // condition bytes follow.
            if (ConditionArr is null || ConditionArr.Count == 0)
            {
                MyStrRes.Add(0);
            }
            else
            {
                // The length byte counts the condition bytes, which are then copied in order.
                MyStrRes.Add((byte)ConditionArr.Count);

                for (int k = 0; k < ConditionArr.Count; k++)
                {
                    MyStrRes.Add(ConditionArr[k]);
                }
            }

            return MyStrRes;
        }


        private List<byte> Get_Condition_As_Binary_Array()
        {
            List<byte> MyStrRes = new List<byte>();
            string StrNum;

            // The loop steps two chars at a time: "1AFF" gives 0x1A, then 0xFF. An odd length
            // makes the second index run past the end, and a pair that is not hex makes ToByte
            // fail. Either one throws, and the catch returns null, discarding any bytes already
            // parsed.
            for (int j = 0; j < Rule_Binary_Data_As_Text.Length; j = j + 2)
            {
                try
                {
                    StrNum = "";
                    StrNum = StrNum + Rule_Binary_Data_As_Text[j].ToString();
                    StrNum = StrNum + Rule_Binary_Data_As_Text[j + 1].ToString();

                    MyStrRes.Add(System.Convert.ToByte(StrNum, 16));
                }
                catch
                {
                    return null;
                }
            }

            return MyStrRes;
        }
    }
}
