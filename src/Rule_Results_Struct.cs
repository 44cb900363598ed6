/*
 * Two plain holders for rule data. Rule_Result_Struct carries a rule's event ID, time and counter,
 * while Rule_Details holds only the ID and name. Both start with a placeholder name until a caller
 * sets the real one.
 */
using System;

namespace IDATA_Plus_Monitor
{
    public class Rule_Result_Struct
    {
        public UInt16 Rule_ID;
        public string Rule_Name;
        public UInt16 Event_ID;
        public UInt32 Rule_Time;
        public UInt16 Rule_Counter;

        public Rule_Result_Struct()
        {
            Rule_ID = 0;
            Rule_Name = "Unknown Rule Name";
            Event_ID = 0;
            Rule_Time = 0;
            Rule_Counter = 0;
        }
    }

    public class Rule_Details
    {
        public UInt16 Rule_ID;
        public string Rule_Name;

        public Rule_Details()
        {
            Rule_ID = 0;
            Rule_Name = "Unknown Rule Name";
        }
    }
}
