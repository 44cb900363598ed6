/*
 * Operator node shown as "--", code byte 11. It holds at most two children and quietly ignores
 * null ones.
 */
using System;


namespace IDATA_Plus_Monitor
{
    public class CanEngine_Op_Diff : CanEngine_Operator
    {
        public CanEngine_Op_Diff() : base("--", 11)
        {
        }

        public override void Add_Child(CAN_Engine_Base_Object Child)
        {
            if (Child != null && Children.Count < 2)
            {
                Children.Add(Child);
            }
        }
    }
}
