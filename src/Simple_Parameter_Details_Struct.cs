/*
 * Holds a parameter's ID, name and type, with a placeholder name until a caller sets the real one.
 */
using System;

namespace IDATA_Plus_Monitor
{
    public class Simple_Parameter_Details_Struct
    {
        public UInt16 Parameter_ID;
        public string Parameter_Name;
        public byte Parameter_Type;

        public Simple_Parameter_Details_Struct()
        {
            Parameter_ID = 0;
            Parameter_Name = "Unknown Parameter";
            Parameter_Type = 0;
        }
    }
}
