/*
 * Function node with a single argument, so it needs one child. It shows as "$", then the name,
 * then the child's text in parentheses. It encodes as its code byte followed directly by the
 * child's encoding, with no count byte.
 */
using System;


namespace IDATA_Plus_Monitor
{
    public class CanEngine_Function : CAN_Engine_Base_Object
    {
        public string FunctionText { get; set; }
        public byte BinaryOp { get; set; }

        public CanEngine_Function(string FunctionName, byte BinaryOperation) : base (1)
        {
            FunctionText = FunctionName;
            BinaryOp = BinaryOperation;
        }



        public override string Get_Display_Text()
        {
            string MyStr = "";

            if (Check_If_Have_Error())
            {
                return MyStr;
            }

            MyStr = Children[0].Get_Display_Text();

            // Operator children already render as "(...)", so no second pair is added. A plus
            // child gives "$Sum(a + b)", while a literal 5 gives "$Sum(5)".
            if (MyStr.Length == 0 || MyStr[0] != '(')
            {
                MyStr = "(" + MyStr + ")";
            }

            MyStr = "$" + FunctionText + MyStr;

            return MyStr;
        }

        public override string Get_Binary_Data()
        {
            string MyStr = "";

            if (Check_If_Have_Error())
            {
                return MyStr;
            }

            MyStr = Convert.ToChar(BinaryOp).ToString();

            MyStr = MyStr + Children[0].Get_Binary_Data();

            return MyStr;
        }


        /// <summary>
        /// A missing child sets Have_Error, so calling either renderer before Add_Child leaves this
        /// node flagged.
        /// </summary>
        private bool Check_If_Have_Error()
        {
            if (Have_Error)
            {
                return true;
            }

            if (Get_Total_Children() < 1)
            {
                Have_Error = true;
                return true;
            }

            if (Children[0] == null)
            {
                Have_Error = true;
                return true;
            }

            return false;
        }


    }
}
