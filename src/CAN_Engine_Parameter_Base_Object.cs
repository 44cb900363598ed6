/*
 * Holds the fields common to every parameter description, shared by the FD and IData subclasses.
 * Each subclass reports its device type. It also produces the encoded form both as a string with
 * one char per byte and as hex text, and the same flag drives both.
 */
using System;

namespace IDATA_Plus_Monitor
{
    public abstract class CAN_Engine_Parameter_Base_Object
    {
        public string Parameter_Name;
        public uint Header_ID;
        public int Parameter_Valid_Start_Range;
        public int Parameter_Valid_End_Range;
        public ushort Parameter_ID;
        public ushort Filter_Mask;
        public ushort Filter_Value;
        public ushort Send_Parameter_Time_Interval;
        public byte Bit_Count;
        public byte Type;
        public byte Parameter_Flags;

        public bool Melradex_Profiles_Is_Mandatory;

        public abstract Device_Types_Enum GetDeviceType();


        /// <summary>
        /// Is_Zaltazo selects the encoded layout where a subclass supports more than one.
        /// </summary>
        public abstract string Get_Parameter_As_Text_String(bool Is_Zaltazo);

        public abstract string Get_Parameter_As_Binary_String(bool Is_Zaltazo);
    }
}
