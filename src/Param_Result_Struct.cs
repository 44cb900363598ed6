/*
 * Holds the latest value of one parameter with its ID, name, type and size. Creating it stamps the
 * local time.
 */
using System;

namespace IDATA_Plus_Monitor
{
    public class Param_Result_Struct
    {
        public UInt16 Param_ID;
        public string Param_Name;
        public byte Param_Type;
        public byte Param_Size;
        public int Param_Last_Value;
        public string Last_Update_Time;

        public Param_Result_Struct()
        {
            Param_ID = 0;
            Param_Name = "Unknown Parameter Name";
            Param_Type = 0;
            Param_Size = 0;
            Param_Last_Value = 0;
            // Uses the current culture's long time format.
            Last_Update_Time = DateTime.Now.ToLongTimeString();
        }

    }
}
