/*
 * Leaf node holding an integer literal parsed from text. It shows the number as it is. It encodes
 * the number as a prefix byte, chosen by sign and by size, followed by the magnitude in one, two
 * or four bytes, high byte first.
 */
using System;


namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_Raw_Value : CAN_Engine_Base_Object
    {
        public int Value { get; set; }

        public CAN_Engine_Raw_Value(string MyValue) : base(0)
        {
            // If Convert.ToInt32 cannot parse the text, Value stays at 0 and Have_Error is set, so
            // Get_Error reports this node later.
            try
            {
                Value = Convert.ToInt32(MyValue);
            }
            catch
            {
                Value = 0;
                Have_Error = true;
            }
        }

        public override string Get_Display_Text()
        {
            return Value.ToString();
        }

        public override string Get_Binary_Data()
        {
            string MyStr = "";

            try
            {
                // Negative values are encoded by their magnitude, with prefixes 18, 19 and 20;
                // non-negative values use 15, 16 and 17. For example, -300 has magnitude 300,
                // which is above 255, so it becomes 19, 0x01, 0x2C.
                if (Value < 0)
                {
                    int Value1 = 0 - Value;

                    if (Value1 <= 255)
                    {
                        MyStr = MyStr + Convert.ToChar((byte)18).ToString();

                        MyStr = MyStr + Convert.ToChar(Value1).ToString();
                    }
                    else if (Value1 <= 65535)
                    {
                        MyStr = MyStr + Convert.ToChar((byte)19).ToString();

                        MyStr = MyStr + Convert.ToChar((Value1 >> 8) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value1 >> 0) & 0xFF).ToString();
                    }
                    else
                    {
                        MyStr = MyStr + Convert.ToChar((byte)20).ToString();

                        MyStr = MyStr + Convert.ToChar((Value1 >> 24) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value1 >> 16) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value1 >> 8) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value1 >> 0) & 0xFF).ToString();
                    }
                }
                else
                {
                    // Zero and values up to 255 take the one-byte form. The value 70000 is above
                    // 65535, so it becomes 17, 0x00, 0x01, 0x11, 0x70.
                    if (Value <= 255)
                    {
                        MyStr = MyStr + Convert.ToChar((byte)15).ToString();

                        MyStr = MyStr + Convert.ToChar(Value).ToString();
                    }
                    else if (Value <= 65535)
                    {
                        MyStr = MyStr + Convert.ToChar((byte)16).ToString();

                        MyStr = MyStr + Convert.ToChar((Value >> 8) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value >> 0) & 0xFF).ToString();
                    }
                    else
                    {
                        MyStr = MyStr + Convert.ToChar((byte)17).ToString();

                        MyStr = MyStr + Convert.ToChar((Value >> 24) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value >> 16) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value >> 8) & 0xFF).ToString();
                        MyStr = MyStr + Convert.ToChar((Value >> 0) & 0xFF).ToString();
                    }
                }

                return MyStr;
            }
            catch
            {
                // Any exception during conversion sets the flag and returns an empty string rather
                // than a partial encoding.
                Have_Error = true;
            }

            return "";
        }
    }
}
