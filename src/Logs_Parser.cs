/*
 * Pulls relevant event messages out of single log lines in one of two formats, chosen by a flag.
 * For Zaltazo lines a tab-delimited field is tried as dash-separated hex, then base64, then
 * pipe-prefixed text; hex and base64 bytes are shifted down by 8, the quoted payload is unescaped
 * and prefixed with a comma, and Incoming_Message_Parser turns it into a binary result and type.
 * For other lines the comma-split fields are scanned for a 19,0 or 8,0 header followed by a hex
 * field. In both paths only a fixed set of message types is accepted, and every failure ends in
 * false, null or an empty string rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace IDATA_Plus_Monitor
{
    public class Logs_Parser
    {
        // Main method to get event from log file entry
        public bool Get_Event_From_Log_File(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type, bool Is_Zaltazo)
        {
            // The type is written only when true comes back, but the data list can be overwritten
            // with a null or empty list even when false is returned.
            bool IsValid = false;
            
            if (Is_Zaltazo)
            {
                IsValid = Get_IData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
            }
            else
            {
                IsValid = Get_EData_Event_Message_Details(Original_Data, ref Result_Message_Data_List, ref Result_Message_Type);
            }

            return IsValid;
        }

        // Parse Zaltazo (IData) event message
        private bool Get_IData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            string sTemp = "";
            List<byte> Data_List = null;

            // Regx for binary data [TAB]
            sTemp = Get_Match_Data_According_To_RegX(Original_Data, @"\t([A-F0-9]{2}(?:-[A-F0-9]{2})+)\t");
            // The patterns are tried in order and the first non-empty capture wins, so a line
            // holding both a hex field and a base64 field is decoded as hex.
            if (sTemp != null && sTemp != "")
            {
                Data_List = Parse_Binary_Data(sTemp);
            }
            else
            {
                // Regx for base64 data [TAB]
                sTemp = Get_Match_Data_According_To_RegX(Original_Data, @"\t([a-zA-Z0-9\/\+]{80,}[\=]*)\t");
                // At least 80 base64 characters are required, so short tab-delimited tokens are
                // not taken as payloads.
                if (sTemp != null && sTemp != "")
                {
                    Data_List = Parse_Base64_Data(sTemp);
                }
                else
                {
                    // Regx for text data [TAB]
                    sTemp = Get_Match_Data_According_To_RegX(Original_Data, @"\t(\|\d{8},[^\t]+)\t");
                    // The text form starts with a pipe, eight digits and a comma, which
                    // Parse_Zaltazo_Message checks again before reading the quoted part.
                    if (sTemp != null && sTemp != "")
                    {
                        Data_List = Parse_Text_Data(sTemp);
                    }
                }
            }

            // Parsing Zaltazo message
            if (Data_List != null && Data_List.Count > 0)
            {
                // Hex and base64 fields reach this step in the same form as text ones: after the
                // shift they must also begin with a pipe and a digit.
                Data_List = Parse_Zaltazo_Message(Data_List);
                if (Data_List != null && Data_List.Count > 0)
                {
                    // Any exception from Incoming_Message_Parser is swallowed and the line counts
                    // as no event.
                    try
                    {
                        Incoming_Message_Parser IMP = new Incoming_Message_Parser();
                        
                        if (IMP.Parse_Message_From_Log_File(Data_List, true))
                        {
                            // Types outside the relevant list fall through to false even when
                            // parsing succeeded.
                            if (Is_Relevant_Message_Type((short)(IMP.Current_Message_Type)))
                            {
                                Result_Message_Data_List = IMP.Binary_Result_List;
                                
                                if (Result_Message_Data_List != null && Result_Message_Data_List.Count > 0)
                                {
                                    Result_Message_Type = IMP.Current_Message_Type;
                                    return true;
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            return false;
        }

        // Parse EData event message
        private bool Get_EData_Event_Message_Details(string Original_Data, ref List<byte> Result_Message_Data_List, ref int Result_Message_Type)
        {
            if (Original_Data != null && Original_Data != "")
            {
                // Example: a line ending "19,0,405,1,0,1,x,0A1B*7F" has the header at i, type 405
                // at i+2, three 0/1 flags at i+3 to i+5, an unused field at i+6 and the hex
                // payload at i+7.
                string[] sSplittedData = Original_Data.Trim().Split(',');
                string sTemp = "";

                if (sSplittedData != null && sSplittedData.Length > 0)
                {
                    for (int i = 0; i < sSplittedData.Length; i++)
                    {
                        // Near the end of the line the reads up to i+7 run past the array; the
                        // exception is caught for that position and the scan moves on.
                        try
                        {
                            // Check for [19,0,Type,...] or [8,0,Type,...]
                            if ((sSplittedData[i] == "19" || sSplittedData[i] == "8") && sSplittedData[i + 1] == "0")
                            {
                                // A non-numeric or out-of-range type throws here and is handled
                                // the same way.
                                short sMessageType = Convert.ToInt16(sSplittedData[i + 2]);

                                if (Is_Relevant_Message_Type(sMessageType))
                                {
                                    if ((sSplittedData[i + 3] == "0" || sSplittedData[i + 3] == "1") &&
                                        (sSplittedData[i + 4] == "0" || sSplittedData[i + 4] == "1") &&
                                        (sSplittedData[i + 5] == "0" || sSplittedData[i + 5] == "1"))
                                    {
                                        // In the example, everything from '*' on is cut, leaving
                                        // the hex text 0A1B.
                                        sTemp = sSplittedData[i + 7];
                                        int sC = sTemp.IndexOf("*");
                                        if (sC != -1)
                                        {
                                            sTemp = sTemp.Remove(sC);
                                        }

                                        // The first position giving a non-empty list ends the
                                        // scan.
                                        Result_Message_Data_List = Global_Functions.Convert_Hex_String_To_Binary_Data_List(sTemp);

                                        if (Result_Message_Data_List != null && Result_Message_Data_List.Count > 0)
                                        {
                                            Result_Message_Type = sMessageType;
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }

            return false;
        }

        // Extract data using regex
        private string Get_Match_Data_According_To_RegX(string Original_Data, string RegX_Value)
        {
            try
            {
                // Only the first match's first capture group is returned; null covers no match as
                // well as a null line, since the thrown exception is swallowed.
                Regex rValid = new Regex(RegX_Value);
                MatchCollection mValid = rValid.Matches(Original_Data);
                
                if (mValid.Count > 0)
                {
                    GroupCollection Groups = mValid[0].Groups;
                    if (Groups.Count > 1)
                    {
                        return Groups[1].Value;
                    }
                }
            }
            catch { }

            return null;
        }

        // Parse binary data (AB-CD-EF style)
        private List<byte> Parse_Binary_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    // Any part that is not valid hex throws, so the whole field gives null rather
                    // than a partial list.
                    string[] sSplitData = Original_Data.Split('-');
                    
                    if (sSplitData != null && sSplitData.Length > 0)
                    {
                        List<byte> Data_List = new List<byte>();

                        for (int i = 0; i < sSplitData.Length; i++)
                        {
                            // Stored bytes sit 8 above their real value: "0A-1B" gives 0x02 and
                            // 0x13, and with the default unchecked cast a value below 8 wraps, so
                            // 0x05 becomes 0xFD.
                            byte bValue = (byte)(Convert.ToByte(sSplitData[i], 16) - 8);
                            Data_List.Add(bValue);
                        }

                        return Data_List;
                    }
                }
                catch { }
            }

            return null;
        }

        // Parse Base64 data (bu4QEE5AEFBP8BAAD/AQAA style)
        private List<byte> Parse_Base64_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    // Malformed base64 throws and is caught below, returning null.
                    byte[] bHexValueBuffer = Convert.FromBase64String(Original_Data);
                    
                    if (bHexValueBuffer != null && bHexValueBuffer.Length > 0)
                    {
                        List<byte> Data_List = new List<byte>();

                        for (int i = 0; i < bHexValueBuffer.Length; i++)
                        {
                            // Same shift of 8 as the hex form, with the same wrap below 8.
                            Data_List.Add((byte)(bHexValueBuffer[i] - 8));
                        }

                        return Data_List;
                    }
                }
                catch { }
            }

            return null;
        }

        // Parse text data |30346068,"..." style
        private List<byte> Parse_Text_Data(string Original_Data)
        {
            if (Original_Data != null && Original_Data != "")
            {
                try
                {
                    // Text is used as ASCII with no shift, and non-ASCII characters become '?'.
                    byte[] sTemp = Encoding.ASCII.GetBytes(Original_Data);
                    
                    if (sTemp != null && sTemp.Length > 0)
                    {
                        List<byte> Data_List = new List<byte>();

                        for (int i = 0; i < sTemp.Length; i++)
                        {
                            Data_List.Add(sTemp[i]);
                        }

                        return Data_List;
                    }
                }
                catch { }
            }

            return null;
        }

        // Parse Zaltazo message - take the quoted payload and prefix it with a comma
        private List<byte> Parse_Zaltazo_Message(List<byte> Original_Data_From_File)
        {
            // At least four bytes beginning with '|' and a digit are required; anything else
            // returns null.
            if (Original_Data_From_File != null && Original_Data_From_File.Count > 3 &&
                Original_Data_From_File[0] == (byte)'|' &&
                Original_Data_From_File[1] >= (byte)'0' && Original_Data_From_File[1] <= (byte)'9')
            {
                List<byte> bResult = new List<byte>();
                bool bIsStarted = false;
                // Set after byte 27: that byte is dropped and the next byte is lowered by 32
                // before the quote checks run on it.
                bool bIsNextWithSetValue = false;

                for (int i = 0; i < Original_Data_From_File.Count; i++)
                {
                    byte bValue = Original_Data_From_File[i];

                    // Check if previous value was setting value
                    if (bIsNextWithSetValue)
                    {
                        bIsNextWithSetValue = false;
                        // Example: bytes 27, 59 give one byte 27, so the escape byte itself can
                        // appear in the payload; values below 32 wrap.
                        bValue -= 32;
                    }
                    else if (bValue == 27)
                    {
                        bIsNextWithSetValue = true;
                        continue;
                    }

                    if (!bIsStarted)
                    {
                        // Find start quote (" char)
                        if (bValue == (byte)'\"')
                        {
                            // A comma replaces the opening quote, so every returned list starts
                            // with ','.
                            bResult.Add((byte)',');
                            bIsStarted = true;
                        }
                    }
                    else
                    {
                        // Check if end value
                        if (bValue == (byte)'\"')
                        {
                            // The list already holds that comma, so the closing quote always ends
                            // parsing; with no closing quote the loop runs out and null is
                            // returned.
                            if (bResult.Count > 0)
                            {
                                return bResult;
                            }
                        }
                        else
                        {
                            bResult.Add(bValue);
                        }
                    }
                }
            }

            return null;
        }

        // Check if message type is relevant
        private bool Is_Relevant_Message_Type(short MessageType)
        {
            try
            {
                // Nineteen type codes pass; every other value, from either log format, is
                // rejected.
                if (MessageType == 404 ||
                    MessageType == 405 ||
                    MessageType == 406 ||
                    MessageType == 407 ||
                    MessageType == 415 ||
                    MessageType == 408 ||
                    MessageType == 409 ||
                    MessageType == 413 ||
                    MessageType == 417 || MessageType == 420 || MessageType == 421 || MessageType == 425 ||
                    MessageType == 418 ||
                    MessageType == 419 ||
                    MessageType == 426 ||
                    MessageType == 427 ||
                    MessageType == 428 ||
                    MessageType == 429 ||
                    MessageType == 430)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        // Get real date and time of event from log file
        public string Get_Event_Real_Date_And_Time(string Data, bool Is_Zaltazo)
        {
            try
            {
                // Example: "A\t12:00\tB" gives "12:00" with the flag set and "A" without; a null
                // line throws here and yields an empty string.
                string[] sSplittedData = Data.Split('\t');

                if (Is_Zaltazo)
                {
                    if (sSplittedData.Length >= 2)
                    {
                        return sSplittedData[1];
                    }
                }
                else
                {
                    // Split always returns at least one element, so for any non-null line this
                    // branch returns.
                    if (sSplittedData.Length >= 1)
                    {
                        return sSplittedData[0];
                    }
                }
            }
            catch { }

            return "";
        }
    }
}
