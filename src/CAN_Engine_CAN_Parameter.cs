/*
 * Leaf node for a named parameter. It needs no children and shows its text in square brackets. Its
 * encoding is a prefix byte 21 followed by the ID's high byte and then its low byte.
 */
using System;


namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_CAN_Parameter : CAN_Engine_Base_Object
    {
        public int ParameterID { get; set; }
        public string ParameterDisplayText { get; set; }

        public CAN_Engine_CAN_Parameter(int ParamID, string ParamDesc) : base(0)
        {
            ParameterID = ParamID;
            ParameterDisplayText = ParamDesc;
        }

        public override string Get_Display_Text()
        {
            return "[" + ParameterDisplayText + "]";
        }

        public override string Get_Binary_Data()
        {
            string MyStr = "";

            try
            {
                MyStr = MyStr + Convert.ToChar((byte)21).ToString();

                // High byte comes first: ID 0x1234 gives 0x12, then 0x34. Any bits above the low
                // 16 are masked away.
                MyStr = MyStr + Convert.ToChar((ParameterID >> 8) & 0xFF).ToString();
                MyStr = MyStr + Convert.ToChar((ParameterID >> 0) & 0xFF).ToString();
            }
            catch
            {
                Have_Error = true;
            }

            return MyStr;
        }

    }
}
