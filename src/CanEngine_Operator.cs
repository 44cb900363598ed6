/*
 * Operator node taking two or more operands. Its display text joins the children's texts with the
 * operator word inside one pair of parentheses. Its encoding writes the code byte, then a char
 * holding the child count, then each child's encoding in order. Both paths first run the private
 * check, which flags the node when it has fewer than two children.
 */
using System;


namespace IDATA_Plus_Monitor
{
    public class CanEngine_Operator : CAN_Engine_Base_Object
    {
        public string Operation { get; set; }
        public byte BinaryOp { get; set; }


        public CanEngine_Operator(string OperationText, byte BinaryOperation) : base (2)
        {
            Operation = OperationText;
            BinaryOp = BinaryOperation;
        }

        public override string Get_Display_Text()
        {
            int Total_Children;
            string MyStr;

            if (Check_If_Have_Error())
            {
                return "";
            }
            else
            {

                Total_Children = Get_Total_Children();

                MyStr = "(" + Children[0].Get_Display_Text();

                // Children beyond the second are joined with the same operator, so three literals
                // under "+" give "(1 + 2 + 3)".
                for (int Index = 1; Index < Total_Children; Index++)
                {
                    MyStr = MyStr + " " + Operation + " " + Children[Index].Get_Display_Text();
                }

                MyStr = MyStr + ")";

                return MyStr;

            }
        }


        public override string Get_Binary_Data()
        {
            int Total_Children;
            string MyStr = "";

            if (Check_If_Have_Error())
            {
                return MyStr;
            }
            else
            {
                Total_Children = Get_Total_Children();

                MyStr = MyStr + Convert.ToChar(BinaryOp).ToString();

                // The count lets a reader split up the children's encodings. For example, "+" over
                // 3 and 300 gives the chars 1 and 2, then 15 and 3, then 16, 0x01 and 0x2C.
                MyStr = MyStr + Convert.ToChar(Total_Children).ToString();

                for (int Index = 0; Index < Total_Children; Index++)
                {
                    MyStr = MyStr + Children[Index].Get_Binary_Data();
                }

                return MyStr;

            }
        }

        private bool Check_If_Have_Error()
        {
            if (Have_Error)
            {
                return true;
            }

            if (Get_Total_Children() < 2)
            {
                Have_Error = true;
                return true;
            }

            if (Children[0] == null || Children[1] == null)
            {
                Have_Error = true;
                return true;
            }

            return false;
        }



    }
}
