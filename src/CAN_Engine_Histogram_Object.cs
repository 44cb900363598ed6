/*
 * Defines a histogram with a list of connected parameters, plus helpers that look up parameters in
 * a list the caller supplies and encode the definition. The lookups search that list from the
 * start and copy the matching ID and name into a new details object. Encoding builds a byte list
 * of fixed fields, followed by a count and the connected IDs. It then converts that list to a
 * string with one char per byte, and that string to uppercase hex text.
 */
using System.Collections.Generic;


namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_Histogram_Object
    {   
        public string Histogram_Name;
        public ushort Histogram_ID;
        public ushort Main_Parameter_ID;
        public int Start_Range;
        public int End_Range;
        public byte Total_Columns;
        public ushort Time_Interval;
        public List<Simple_Parameter_Details_Struct> Connected_Parameters_List;

        public CAN_Engine_Histogram_Object()
        {
            Histogram_Name = "Unknown Histogram Name";
            Histogram_ID = 0;
            Main_Parameter_ID = 0;
            Start_Range = 0;
            End_Range = 0;
            Total_Columns = 1;
            Time_Interval = 60;

            Connected_Parameters_List = new List<Simple_Parameter_Details_Struct>();
        }

        public Simple_Parameter_Details_Struct Get_Related_Parameter_By_Parameter_Name(string Parameter_Name, List<CAN_Engine_Parameter_Base_Object> AllParamsList)
        {
            // A null or empty name, or a null or empty list, returns null without searching.
            // Otherwise the first entry whose name is exactly equal wins, and no match also
            // returns null.
            if (Parameter_Name != null && Parameter_Name != "" && AllParamsList != null && AllParamsList.Count > 0)
            {
                for(int j = 0; j < AllParamsList.Count; j++)
                {
                    if(AllParamsList[j].Parameter_Name == Parameter_Name)
                    {
                        Simple_Parameter_Details_Struct MyStruct = new Simple_Parameter_Details_Struct();

                        MyStruct.Parameter_ID = AllParamsList[j].Parameter_ID;
                        MyStruct.Parameter_Name = AllParamsList[j].Parameter_Name;

                        return MyStruct;
                    }
                }
            }

            return null;
        }

        public Simple_Parameter_Details_Struct Get_Related_Parameter_By_Parameter_ID(ushort ParameterID, List<CAN_Engine_Parameter_Base_Object> AllParamsList)
        {
            // This method never returns null. When the list is null, empty or lacks the ID, the
            // result carries the requested ID and a placeholder name, so a miss cannot be detected
            // by checking for null.
            Simple_Parameter_Details_Struct MyStruct = new Simple_Parameter_Details_Struct();

            if (AllParamsList != null && AllParamsList.Count > 0)
            {
                for (int j = 0; j < AllParamsList.Count; j++)
                {
                    if (AllParamsList[j].Parameter_ID == ParameterID)
                    {
                        MyStruct.Parameter_ID = AllParamsList[j].Parameter_ID;
                        MyStruct.Parameter_Name = AllParamsList[j].Parameter_Name;

                        return MyStruct;
                    }
                }
            }

            MyStruct.Parameter_ID = ParameterID;
            MyStruct.Parameter_Name = "Unknown Parametr Name";

            return MyStruct;
        }



        public string Get_Related_Params_As_String_For_GUI()
        {
            string strPrameters = "";

            // Every name is followed by ";", including the last one: names A and B give "A;B;". An
            // empty list gives an empty string.
            for (int k = 0; k < Connected_Parameters_List.Count; k++)
            {
                strPrameters = strPrameters + Connected_Parameters_List[k].Parameter_Name + ";";
            }

            return strPrameters;
        }


        public string Get_Histogram_As_Text_String()
        {
            string strMsgAllInAscii = Get_Histogram_As_Binary_String();
            string strMsgAllInHex = "";

            for (int i = 0; i < strMsgAllInAscii.Length; i++)
            {
                // Chars carry byte values from 0 to 255, so ToByte recovers each one. A leading
                // zero pads values below 0x10 to two hex digits.
                byte a = System.Convert.ToByte(strMsgAllInAscii[i]);

                if (a < 0x10)
                {
                    strMsgAllInHex = strMsgAllInHex + "0";
                }
                strMsgAllInHex = strMsgAllInHex + a.ToString("X");
            }

            return strMsgAllInHex;
        }

        public string Get_Histogram_As_Binary_String()
        {
            List<byte> BinArr = Get_Histogram_As_Binary_Array();
            string MyStrRes = "";

            for (int j = 0; j < BinArr.Count; j++)
            {
                // Each byte becomes one char with the same code, so the string length equals the
                // byte count.
                MyStrRes = MyStrRes + System.Convert.ToChar(BinArr[j]).ToString();
            }

            return MyStrRes;
        }


        private List<byte> Get_Histogram_As_Binary_Array()
        {
            List<byte> MyStrRes = new List<byte>();
            int j;

            Global_Functions.Fill_Word_To_List(ref MyStrRes, Histogram_ID);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Main_Parameter_ID);
            Global_Functions.Fill_SLong_To_List(ref MyStrRes, Start_Range);
            Global_Functions.Fill_SLong_To_List(ref MyStrRes, End_Range);
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, Total_Columns);
            Global_Functions.Fill_Word_To_List(ref MyStrRes, Time_Interval);
            // The count byte comes before the IDs so a reader knows how many follow. The IDs are
            // written one per connected parameter, in list order.
            Global_Functions.Fill_Byte_To_List(ref MyStrRes, (byte)Connected_Parameters_List.Count);

            for (j = 0; j < Connected_Parameters_List.Count; j++)
            {
                Global_Functions.Fill_Word_To_List(ref MyStrRes, Connected_Parameters_List[j].Parameter_ID);
            }

            return MyStrRes;
        }
    }
}
