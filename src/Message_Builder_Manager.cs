/*
 * Builds the command strings for a CAN engine device. The commands cover engine parameters, rules,
 * histograms, periodic CAN commands and device-wide requests, each in a text form (every byte as
 * two uppercase hex digits) or a binary form (every byte as one char with that code). Every
 * command starts with the header "DeviceID,TypeCode,Mode,Last,Index,". TypeCode comes from a
 * helper that returns a 5xx value for FD-CAN devices and a 3xx value otherwise, Mode is 1 for
 * binary and 0 for text, and single-message requests fix Last and Index to 1. The batch builders
 * pack serialized items into messages up to a character limit, then patch XX and YY placeholders
 * into the last-message flag and the 1-based index. Create_Command wraps a command in one of two
 * server envelopes, and Create_All_Serevr_Commands calls almost every builder to produce a
 * labelled listing.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Holds no fields, so every builder returns a fresh string or list built only from its
    /// arguments and the calls can be made in any order. The only position-dependent data is inside
    /// a batch list, where each message's index and last flag come from its place in the returned
    /// list.
    /// </summary>
    public static class Message_Builder_Manager
    {
        // For the application which will send the commands to the Server, Let receive these commands by List of string and the Target Message Max size.
        // Result list of commands will be ready to send (Merge of commands if posible) each command in separate Itme in the List
        // Param              List<CAN_Engine_Parameter_Base_Object> which will contain all parameters need to send.
        // Binary             If true means Binary protocol else text
        // Max_Message_Size   The maximal size of message
        // Delete_And_Update  If true means delete all current parameters in device and send new, if false means updaate ore add parameter to exist parameters list
        public static List<string> Prepare_Send_Can_Engine_Parameters_Commands(List<CAN_Engine_Parameter_Base_Object> Params, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID, bool Is_Ituran, bool Is_FDCan_Device)
        {
            // Stays empty when Params is null or has no items. Otherwise the method returns at
            // least one message, because the message under construction is added once more after
            // the loop.
            List<string> Result_List = new List<string>();

            if (Params != null && Params.Count > 0)
            {
                // Holds the message being filled: its header followed by the serialized parameters
                // appended so far. Because it starts empty, the first size check can never flush
                // anything.
                string CurrentMsgStr = "";
                // False whenever a header must be written before the next parameter is appended,
                // which happens at the start and straight after a full message has been pushed to
                // Result_List.
                bool NewMsgAdded = false;



                // Parameters are packed in list order, so their order inside and across messages
                // follows Params exactly.
                for (int i = 0; i < Params.Count; i++)
                {
                    string ParamStr;
                    // Each parameter serializes itself. Is_Ituran is handed only to this
                    // serialization and never changes the header written below.
                    if (Binary)
                        ParamStr = Params[i].Get_Parameter_As_Binary_String(Is_Ituran);
                    else
                        ParamStr = Params[i].Get_Parameter_As_Text_String(Is_Ituran);

                    // Sizes are string lengths in characters with the header included, so a
                    // payload byte costs two characters in text mode and one in binary mode.
                    int CurrentMsgSize = CurrentMsgStr.Length;
                    int ParamStrSize = ParamStr.Length;

                    // Example: with Max_Message_Size 100, a message already 90 characters long and
                    // a 12-character parameter, 90 + 12 = 102 > 100, so the message is closed and
                    // the parameter opens the next one. The test runs before the new header
                    // exists, so the new header is not counted against the parameter, and a
                    // parameter longer than the limit on its own is still appended, alone, to a
                    // fresh message.
                    if (CurrentMsgSize + ParamStrSize > Max_Message_Size)
                    {
                        // The empty check only matters for the first parameter. If that parameter
                        // alone exceeds the limit there is nothing to flush yet, so no empty entry
                        // is pushed.
                        if (CurrentMsgStr != "")
                            Result_List.Add(CurrentMsgStr);

                        // Clearing the flag forces a header to be written before this parameter is
                        // appended.
                        NewMsgAdded = false;
                    }

                    if (NewMsgAdded == false)
                    {
                        // XX and YY stand for the last-message flag and the 1-based message index.
                        // Neither can be known until every parameter has been packed, so they are
                        // patched after the loop.
                        NewMsgAdded = true;
                        // Binary and text headers differ only in the third field, 1 for binary and
                        // 0 for text.
                        if (Binary)
                            CurrentMsgStr = DeviceID.ToString() + ","
                                            + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                                            + "XX" + "," + "YY" + ",";
                        else
                            CurrentMsgStr = DeviceID.ToString() + ","
                                            + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                                            + "XX" + "," + "YY" + ",";

                        // Delete_And_Update is a by-value copy used as a one-shot switch. Clearing
                        // it here means only the first message of the batch carries the
                        // delete-and-update opcode, and every later message gets the add-or-update
                        // opcode instead.
                        if (Delete_And_Update == true)
                        {
                            Delete_And_Update = false;     // Send this only once
                            // Parameters are the only batch whose opcodes depend on the device
                            // type: FD-CAN devices get 42 and 43, others get 1 and 2. The rule,
                            // histogram and periodic batches use one pair for both device types.
                            if (Is_FDCan_Device)
                            {
                                // Binary mode writes the opcode as one char whose code is the byte
                                // value, so 42 gives '*'. Text mode writes two hex digits, so 42
                                // gives "2A".
                                if (Binary)
                                    CurrentMsgStr += Convert.ToChar(42).ToString();   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_PARAMETERS
                                else
                                    CurrentMsgStr += Get_Byte_As_String_Hex(42);   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_PARAMETERS
                            }
                            else
                            {
                                // On other devices opcode 1 becomes the control character U+0001
                                // in binary mode and "01" in text mode.
                                if (Binary)
                                    CurrentMsgStr += Convert.ToChar(1).ToString();   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_PARAMETERS
                                else
                                    CurrentMsgStr += Get_Byte_As_String_Hex(1);   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_PARAMETERS
                            }
                        }
                        else
                        {

                            // Continuation messages, and every message of a batch started with
                            // Delete_And_Update false, take this branch: 43 is written "2B" in
                            // text and 2 is written "02".
                            if (Is_FDCan_Device)
                            {
                                if (Binary)
                                    CurrentMsgStr += Convert.ToChar(43).ToString();   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_PARAMETERS
                                else
                                    CurrentMsgStr += Get_Byte_As_String_Hex(43);   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_PARAMETERS
                            }
                            else
                            {
                                if (Binary)
                                    CurrentMsgStr += Convert.ToChar(2).ToString();   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_PARAMETERS
                                else
                                    CurrentMsgStr += Get_Byte_As_String_Hex(2);   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_PARAMETERS
                            }

                        }
                    }


                    // The parameter is appended whether or not it fits. Splitting happens only
                    // between parameters, never inside one.
                    CurrentMsgStr += ParamStr;


                }

                // The last message is added unconditionally. Because Params is non-empty,
                // CurrentMsgStr always holds at least a header and one parameter at this point.
                Result_List.Add(CurrentMsgStr);


                // Always true here, since at least one message was just added.
                if (Result_List.Count > 0)
                {
                    for (int i = 0; i < Result_List.Count; i++)
                    {
                        // Replace with a count of 1 changes only the first match. The header
                        // precedes the payload, and its other fields are digits and commas, so the
                        // first YY and the first XX are the header placeholders even if the
                        // payload contains those letters. Example: three messages get indexes 1,
                        // 2, 3 and flags 0, 0, 1.
                        Result_List[i] = new Regex("YY").Replace(Result_List[i], (i + 1).ToString(), 1);
                        // Only the final message gets flag 1. A two-character placeholder becomes
                        // a one-digit flag and an index of at most three digits, so for up to 999
                        // messages the patched header is never longer than the packed one.
                        if (i == (Result_List.Count - 1))
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "1", 1);
                        else
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "0", 1);
                    }
                }
            }

            // Each entry is a complete device command without a server envelope; callers such as
            // Create_All_Serevr_Commands wrap each entry through Create_Command.
            return Result_List;
        }


        // For the application which will send the commands to the Server - SEND Message
        // Create command to read the CAN Engine Parameters From Device (it will be send in several messages)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Parameters_Command(bool Binary, UInt16 Max_Message_Size, byte DeviceID, bool Is_FDCan_Device)
        {
            // A one-message request, so the header's last flag and index are written directly as 1
            // and 1 instead of placeholders.
            string Result_Str = "";

            if (Binary)
            {
                // Binary mode is marked by 1 in the third header field; the text branch below
                // writes 0 there, and the rest of the header is identical.
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(7).ToString(); // CAN_PROTOCOL_REQUEST_LOAD_PARAMETERS
                // Max_Message_Size follows opcode 7 as a 16-bit big-endian value, high byte first.
                // Example: 1000 is 0x03E8, giving chars with codes 0x03 then 0xE8.
                Result_Str += Convert.ToChar((Max_Message_Size >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Max_Message_Size >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // The text payload carries the same bytes as hex: opcode 7 with size 1000 gives
                // "0703E8".
                Result_Str += Get_Byte_As_String_Hex(7); // CAN_PROTOCOL_REQUEST_LOAD_PARAMETERS
                // ToString("X2") yields the same zero-padded uppercase pair as
                // Get_Byte_As_String_Hex. The cast to byte keeps the masked low eight bits.
                Result_Str += ((byte)((Max_Message_Size >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Max_Message_Size >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to delete specific CAN Engine Parameter
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_Can_Engine_Specific_Parameter_Command(bool Binary, UInt16 ParameterID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Single-message delete request: a header with last flag and index fixed to 1, opcode
            // 16, then the 16-bit ParameterID.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(16).ToString(); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_PARAMETER
                // ParameterID is split big-endian into its high and low byte. Example: 0x0123
                // gives char codes 0x01 then 0x23.
                Result_Str += Convert.ToChar((ParameterID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((ParameterID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // In text mode opcode 16 is "10", so ParameterID 0x0123 yields the payload
                // "100123".
                Result_Str += Get_Byte_As_String_Hex(16); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_PARAMETER
                Result_Str += ((byte)((ParameterID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((ParameterID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to delete all CAN Engine Parameter
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_All_Can_Engine_Parameters_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Carries only the erase opcode after the header, with no identifier or size.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                // Opcode 10 in binary mode is the line-feed character, so binary command strings
                // can hold control characters. Text mode writes it as "0A".
                Result_Str += Convert.ToChar(10).ToString(); // CAN_PROTOCOL_REQUEST_ERASE_PARAMETERS
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(10); // CAN_PROTOCOL_REQUEST_ERASE_PARAMETERS
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to read specific CAN Engine Parameter
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Specific_Parameter_Command(bool Binary, UInt16 ParameterID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Same layout as the specific delete request; only the opcode differs, 13 here.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(13).ToString(); // CAN_PROTOCOL_REQUEST_LOAD_SPECIFIC_PARAMETER
                Result_Str += Convert.ToChar((ParameterID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((ParameterID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Opcode 13 is "0D" in text, so ParameterID 0x0A05 makes the payload "0D0A05".
                Result_Str += Get_Byte_As_String_Hex(13); // CAN_PROTOCOL_REQUEST_LOAD_SPECIFIC_PARAMETER
                Result_Str += ((byte)((ParameterID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((ParameterID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }
      
        // For the application which will send the commands to the Server. Let receive these commands by List of string and the Target Message Max size.
        // Result list of commands will be ready to send (Merge of commands if posible) each command in separate Itme in the List
        // Rules              List<CAN_Engine_Rule_Object> which will contain all Rules need to send.
        // Binary             If true means Binary protocol else text
        // Max_Message_Size   The maximal size of message
        // Delete_And_Update  If true means delete all current rules in device and send new, if false means updaate ore add rule to exist rules list
        public static List<string> Prepare_Send_Can_Engine_Rules_Commands(List<CAN_Engine_Rule_Object> Rules, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID, bool Is_FDCan_Device)
        {
            // Packs rules exactly as the parameter batch builder packs parameters: the same size
            // test, the same header with XX and YY placeholders, the same one-shot
            // Delete_And_Update and the same placeholder patching at the end.
            List<string> Result_List = new List<string>();

            if (Rules != null && Rules.Count > 0)
            {
                string CurrentMsgStr = "";
                bool NewMsgAdded = false;



                for (int i = 0; i < Rules.Count; i++)
                {
                    string RuleStr;
                    // Rule serialization takes no Ituran flag, unlike parameter serialization.
                    if (Binary)
                        RuleStr = Rules[i].Get_Rule_As_Binary_String();
                    else
                        RuleStr = Rules[i].Get_Rule_As_Text_String();

                    int CurrentMsgSize = CurrentMsgStr.Length;
                    int RuleStrSize = RuleStr.Length;

                    // Example in text mode for device 5 on an FD-CAN device with a 200-character
                    // limit: the header "5,501,0,XX,YY," plus the opcode is 16 characters. Two
                    // 80-character rules bring the message to 176; a third gives 256 > 200, so it
                    // opens a second message.
                    if (CurrentMsgSize + RuleStrSize > Max_Message_Size)
                    {
                        if (CurrentMsgStr != "")
                            Result_List.Add(CurrentMsgStr);

                        NewMsgAdded = false;
                    }

                    if (NewMsgAdded == false)
                    {
                        NewMsgAdded = true;
                        // The header layout matches the parameter batch, with XX and YY patched
                        // after packing.
                        if (Binary)
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                                            + "XX" + "," + "YY" + ",";
                        else
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                                            + "XX" + "," + "YY" + ",";

                        // Opcode 3 is written only on the first message when Delete_And_Update is
                        // set, and opcode 4 on every other message. The pair is the same for
                        // FD-CAN and other devices.
                        if (Delete_And_Update == true)
                        {
                            Delete_And_Update = false;     // Send this only once

                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(3).ToString();   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_RULES
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(3);   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_RULES
                        }
                        else
                        {
                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(4).ToString();   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_RULES
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(4);   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_RULES
                        }
                    }

                    // Rules are never split across messages.
                    CurrentMsgStr += RuleStr;
                }

                // The final message is added unconditionally, because Rules is non-empty here.
                Result_List.Add(CurrentMsgStr);


                if (Result_List.Count > 0)
                {
                    for (int i = 0; i < Result_List.Count; i++)
                    {
                        // Patches the header placeholders: the first YY gets the 1-based index and
                        // the first XX gets the last-message flag. As in the parameter builder,
                        // the first match always lies in the header.
                        Result_List[i] = new Regex("YY").Replace(Result_List[i], (i + 1).ToString(), 1);
                        if (i == (Result_List.Count - 1))
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "1", 1);
                        else
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "0", 1);
                    }
                }
            }

            return Result_List;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to read the CAN Engine Rules From Device (it will be send in several messages)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Rules_Command(bool Binary, UInt16 Max_Message_Size, byte DeviceID, bool Is_FDCan_Device)
        {
            // Rule load request: opcode 8 followed by the 16-bit big-endian Max_Message_Size.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(8).ToString(); // CAN_PROTOCOL_REQUEST_LOAD_RULES
                Result_Str += Convert.ToChar((Max_Message_Size >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Max_Message_Size >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Example: a 512-character limit is 0x0200, so the text payload is "080200".
                Result_Str += Get_Byte_As_String_Hex(8); // CAN_PROTOCOL_REQUEST_LOAD_RULES
                Result_Str += ((byte)((Max_Message_Size >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Max_Message_Size >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to read specific CAN Engine Rules (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Specific_Can_Engine_Rule_Command(bool Binary, UInt16 RuleID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Requests one rule by RuleID: opcode 14, then the RuleID high byte and low byte.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(14).ToString(); // CAN_PROTOCOL_REQUEST_LOAD_SPECIFIC_RULE
                Result_Str += Convert.ToChar((RuleID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((RuleID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Opcode 14 is "0E" in text, so RuleID 300 (0x012C) gives "0E012C".
                Result_Str += Get_Byte_As_String_Hex(14); // CAN_PROTOCOL_REQUEST_LOAD_SPECIFIC_RULE
                Result_Str += ((byte)((RuleID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((RuleID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Delete specific CAN Engine Rules (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_Specific_Can_Engine_Rule_Command(bool Binary, UInt16 RuleID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Same layout as the specific rule load, with opcode 17.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(17).ToString(); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_RULE
                Result_Str += Convert.ToChar((RuleID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((RuleID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Opcode 17 is "11" in text, so RuleID 300 gives "11012C".
                Result_Str += Get_Byte_As_String_Hex(17); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_RULE
                Result_Str += ((byte)((RuleID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((RuleID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Delete All CAN Engine Rules (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_All_Can_Engine_Rules_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Erase request with only opcode 11 after the header: "0B" in text, the vertical-tab
            // char in binary.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(11).ToString(); // CAN_PROTOCOL_REQUEST_ERASE_RULES
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(11); // CAN_PROTOCOL_REQUEST_ERASE_RULES
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Send the Global Parameters (Sending Interval, Max Reports Per Day, Etc.)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Send_Global_Parameters_Commands(List<byte> Global_Params_List, bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Unlike the CAN engine requests, this uses its own type code (502 or 302) and carries
            // no opcode. The payload is the given bytes in list order.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__SEND_GLOBAL_PARAMETERS_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__SEND_GLOBAL_PARAMETERS_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";

            // A null or empty list leaves just the header, for example "5,502,0,1,1," for device 5
            // on an FD-CAN device in text mode.
            if (Global_Params_List != null && Global_Params_List.Count > 0)
            {
                for (int i = 0; i < Global_Params_List.Count; i++)
                {
                    // Each byte becomes one char or two hex digits, so [0x0A, 0xFF] gives "0AFF"
                    // in text.
                    if (Binary)
                        Result_Str += Convert.ToChar(Global_Params_List[i]).ToString();
                    else
                        Result_Str += Get_Byte_As_String_Hex(Global_Params_List[i]);
                }
            }


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Load the Global Parameters (Sending Interval, Max Reports Per Day, Etc.)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Global_Parameters_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header only. The type code (503 or 303) alone marks the request, and there is no
            // payload in either mode.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__LOAD_GLOBAL_PARAMETERS_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__LOAD_GLOBAL_PARAMETERS_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Start Version Upgrade
        // Binary   If true means Binary protocol else text
        public static string Prepare_Start_Version_Upgrade_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header-only request using the version-upgrade type code, 509 or 309.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__START_VERSION_UPGRADE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__START_VERSION_UPGRADE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Set The Device Defaults
        // Binary   If true means Binary protocol else text
        public static string Prepare_Set_To_Defaults_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header-only request using type code 504 or 304.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__SET_GLOBAL_PARAMETERS_TO_DEFAULTS_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__SET_GLOBAL_PARAMETERS_TO_DEFAULTS_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Do Reset Command
        // Binary   If true means Binary protocol else text
        public static string Prepare_Do_Reset_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header-only request using type code 505 or 305.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__DO_RESET_TO_DEVICE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__DO_RESET_TO_DEVICE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Get Diagnostic
        // Binary   If true means Binary protocol else text
        public static string Prepare_Get_Diagnostic_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header-only request using type code 506 or 306.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Get Version
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Version_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Header-only request using type code 508 or 308.
            string Result_Str = "";

            if (Binary)
                Result_Str = DeviceID.ToString() + ","
                             + Get__GET_VERSION_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
            else
                Result_Str = DeviceID.ToString() + ","
                             + Get__GET_VERSION_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";


            return Result_Str;
        }
                
        // For the application which will send the commands to the Server - SEND Message
        // Create command to Get Exist Fault Codes
        // Binary   If true means Binary protocol else text
        public static string Prepare_Get_Exist_Fault_Codes_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // CAN engine request with opcode 25 and nothing after it; in text the opcode is "19".
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(25).ToString();  // CAN_PROTOCOL_REQUEST_READ_EXIST_FAULT_CODES
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(25);  // CAN_PROTOCOL_REQUEST_READ_EXIST_FAULT_CODES
            }

            return Result_Str;
        }
       
        // For the application which will send the commands to the Server - SEND Message
        // Create command to Reset Exist Fault Codes (Reads Faults Once)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Reset_Exist_Fault_Codes_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 26, written "1A" in text, with no payload after it.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(26).ToString();  // CAN_PROTOCOL_REQUEST_RESET_EXIST_FAULT_CODES
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(26);  // CAN_PROTOCOL_REQUEST_RESET_EXIST_FAULT_CODES
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Reset DTC's From Car buffer
        // Binary   If true means Binary protocol else text
        public static string Prepare_Reset_DTCs_From_Car_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 27, "1B" in text; binary mode writes the char with code 27.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(27).ToString();  // CAN_PROTOCOL_REQUEST_RESTART_DTC
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(27);  // CAN_PROTOCOL_REQUEST_RESTART_DTC
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Read Vin Number
        // Binary   If true means Binary protocol else text
        public static string Prepare_GET_Vin_Number_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 28, "1C" in text, with nothing after it.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(28).ToString();  // CAN_PROTOCOL_READ_VIN_NUMBER
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(28);  // CAN_PROTOCOL_READ_VIN_NUMBER
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Start Dashboard Report (Engine Data Report)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Start_Dashboard_Command(bool Binary, UInt16 Total_Time, UInt16 Time_Intreval, byte DeviceID, bool Is_FDCan_Device)
        {
            // Uses its own type code (507 or 307) with no opcode. The payload is two 16-bit
            // big-endian values, Total_Time then Time_Intreval.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__START_DASHBOARD_REPORT_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                // Example: Total_Time 600 (0x0258) and Time_Intreval 10 (0x000A) give chars with
                // codes 0x02, 0x58, 0x00, 0x0A.
                Result_Str += Convert.ToChar((Total_Time >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Total_Time >> 0) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Time_Intreval >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Time_Intreval >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__START_DASHBOARD_REPORT_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // The same values in text mode give "0258000A".
                Result_Str += ((byte)((Total_Time >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Total_Time >> 0) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Time_Intreval >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Time_Intreval >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }
        
        // For the application which will send the commands to the Server - SEND Message
        // Create command to update serttings keep alive

        public static string Prepare_Special_Keep_Alive_Settings_Command(bool Binary, byte Time_Interval, byte Expiration_Time, byte DeviceID, bool Is_FDCan_Device)
        {
            // The payload is two single bytes, Time_Interval then Expiration_Time, after the
            // keep-alive type code (512 on FD-CAN, 311 otherwise).
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__UPDATE_SPECIAL_KEEP_ALIVE_SETTINGS_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(Time_Interval).ToString();
                Result_Str += Convert.ToChar(Expiration_Time).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__UPDATE_SPECIAL_KEEP_ALIVE_SETTINGS_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Example: 30 and 5 give "1E05".
                Result_Str += Time_Interval.ToString("X2");
                Result_Str += Expiration_Time.ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to update only the device ID in the settings

        public static string Prepare_Update_Only_Device_ID_In_Settings_Command(bool Binary, byte New_Device_ID, byte DeviceID, bool Is_FDCan_Device)
        {
            // The header is addressed with the current DeviceID, while New_Device_ID is the single
            // payload byte.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__UPDATE_ONLY_DEVICE_ID_IN_SETTINGS_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(New_Device_ID).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__UPDATE_ONLY_DEVICE_ID_IN_SETTINGS_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                // Example: New_Device_ID 7 is written "07".
                Result_Str += New_Device_ID.ToString("X2");
            }

            return Result_Str;
        }
        // For the application which will send the commands to the Server - SEND Message
        // Create command to start process CAN while ignition is off

        public static string Prepare_Start_Process_CAN_While_Ignition_Is_Off_Command(bool Binary, UInt32 Total_Time, byte DeviceID, bool Is_FDCan_Device)
        {
            // The type code is written as the literal 511 in both modes rather than coming from a
            // lookup helper. The payload is Total_Time as a 32-bit big-endian value.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + 511 + ",1,"
                             + "1" + "," + "1" + ",";
                // Shifts of 24, 16, 8 and 0 take the bytes from most to least significant.
                // Example: 3600 is 0x00000E10, giving chars with codes 0x00, 0x00, 0x0E, 0x10.
                Result_Str += Convert.ToChar((Total_Time >> 24) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Total_Time >> 16) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Total_Time >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Total_Time >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + 511 + ",0,"
                             + "1" + "," + "1" + ",";
                // X8 formats all four bytes as eight zero-padded hex digits, so 3600 becomes
                // "00000E10", matching the binary byte order.
                Result_Str += Total_Time.ToString("X8");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create the Start To Send Command on the Canbus command.
        // Binary   If true means Binary protocol else text
        // Create_Server_Command    if true return full server command else returno only private message, no server header
        public static string Prepare_Start_To_Send_Message_Command(Command_To_Send_Details_Object Command_Data, bool Binary
                                                                                                               , byte DeviceID, bool Ituran_Protocol
                                                                                                               , bool Create_Server_Command, bool Is_FDCan_Device)
        {
            // Stays empty when Command_Data is null, even when Create_Server_Command is true.
            string Result_Str = "";

            if (Command_Data != null)
            {
                // The header uses the send-on-CAN-bus type code, 510 or 310. The payload is a
                // fixed 19-byte record with no opcode.
                if (Binary)
                    Result_Str = DeviceID.ToString() +
                                                ","
                                                + Get__START_SEND_MESSAGE_ON_CANBUS_MESSAGE(Is_FDCan_Device) + ",1," +
                                                "1" + "," + "1" + ",";
                else
                    Result_Str = DeviceID.ToString() +
                                                ","
                                                + Get__START_SEND_MESSAGE_ON_CANBUS_MESSAGE(Is_FDCan_Device) + ",0," +
                                                "1" + "," + "1" + ",";


                // Field order: Can_Type, four Arb_ID bytes, Length, eight data bytes, two
                // Total_Retries bytes, two Time_Interval bytes and XOR. In text mode that is 38
                // hex characters after the header.
                Add_Byte_Value_To_String((byte)((Command_Data.Can_Type) & 0xFF), Binary, ref Result_Str);


                // Arb_ID is split big-endian, so 0x12345678 is written as 12, 34, 56, 78.
                Add_Byte_Value_To_String((byte)(((Command_Data.Arb_ID) >> 24) & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(((Command_Data.Arb_ID) >> 16) & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(((Command_Data.Arb_ID) >> 8) & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(((Command_Data.Arb_ID) >> 0) & 0xFF), Binary, ref Result_Str);


                // Each field is masked to its low eight bits before the cast, so only the lowest
                // byte of Length and of each data value is written.
                Add_Byte_Value_To_String((byte)(Command_Data.Length & 0xFF), Binary, ref Result_Str);

                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_1 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_2 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_3 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_4 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_5 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_6 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_7 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Data_Byte_8 & 0xFF), Binary, ref Result_Str);

                // Shift binds tighter than &, so this reads as (Total_Retries >> 8) & 0xFF, the
                // high byte, followed by the low byte on the next line. Time_Interval is split the
                // same way.
                Add_Byte_Value_To_String((byte)(Command_Data.Total_Retries >> 8 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Total_Retries >> 0 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Time_Interval >> 8 & 0xFF), Binary, ref Result_Str);
                Add_Byte_Value_To_String((byte)(Command_Data.Time_Interval >> 0 & 0xFF), Binary, ref Result_Str);

                // XOR is copied as one byte like the other fields; nothing here computes it.
                Add_Byte_Value_To_String((byte)(Command_Data.XOR & 0xFF), Binary, ref Result_Str);


                // When true, the record is wrapped in the server envelope here.
                // Create_All_Serevr_Commands passes false and wraps the result itself, so the
                // envelope is applied once.
                if (Create_Server_Command)
                    Result_Str = Create_Command(Ituran_Protocol, DeviceID, Result_Str);
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server. Let receive these commands by List of string and the Target Message Max size.
        // Result list of commands will be ready to send (Merge of commands if posible) each command in separate Itme in the List
        // Histograms              List<CAN_Engine_Histogram_Object> which will contain all histograms need to send.
        // Binary             If true means Binary protocol else text
        // Max_Message_Size   The maximal size of message
        // Delete_And_Update  If true means delete all current histograms in device and send new, if false means updaate ore add histograms to exist histograms list
        public static List<string> Prepare_Send_Can_Engine_Histograms_Commands(List<CAN_Engine_Histogram_Object> Histograms, bool Binary, int Max_Message_Size, bool Delete_And_Update, byte DeviceID, bool Is_FDCan_Device)
        {
            // Packs histograms with the same algorithm as the parameter and rule batch builders;
            // only the serializer and the opcode pair differ.
            List<string> Result_List = new List<string>();

            if (Histograms != null && Histograms.Count > 0)
            {
                string CurrentMsgStr = "";
                bool NewMsgAdded = false;



                for (int i = 0; i < Histograms.Count; i++)
                {
                    string HistogramStr;
                    if (Binary)
                        HistogramStr = Histograms[i].Get_Histogram_As_Binary_String();
                    else
                        HistogramStr = Histograms[i].Get_Histogram_As_Text_String();

                    int CurrentMsgSize = CurrentMsgStr.Length;
                    int HistogramStrSize = HistogramStr.Length;

                    // Same character-count test as the other batch builders, header included.
                    if (CurrentMsgSize + HistogramStrSize > Max_Message_Size)
                    {
                        if (CurrentMsgStr != "")
                            Result_List.Add(CurrentMsgStr);

                        NewMsgAdded = false;
                    }

                    if (NewMsgAdded == false)
                    {
                        NewMsgAdded = true;
                        if (Binary)
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                                            + "XX" + "," + "YY" + ",";
                        else
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                                            + "XX" + "," + "YY" + ",";

                        // Opcode 5 goes on the first message only when Delete_And_Update is set,
                        // and opcode 6 on every later one; the text forms are "05" and "06".
                        if (Delete_And_Update == true)
                        {
                            Delete_And_Update = false;     // Send this only once
                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(5).ToString();   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_HISTOGRAMS
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(5);   // CAN_PROTOCOL_REQUEST_DELETE_AND_UPDATE_HISTOGRAMS
                        }
                        else
                        {
                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(6).ToString();   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_HISTOGRAMS
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(6);   // CAN_PROTOCOL_REQUEST_ADD_OR_UPDATE_HISTOGRAMS
                        }
                    }

                    // Histograms are never split across messages.
                    CurrentMsgStr += HistogramStr;
                }

                // The final message is added unconditionally, because Histograms is non-empty
                // here.
                Result_List.Add(CurrentMsgStr);


                if (Result_List.Count > 0)
                {
                    for (int i = 0; i < Result_List.Count; i++)
                    {
                        // Same first-match patching as the other batch builders: YY becomes the
                        // 1-based index, and XX becomes 1 only on the last message.
                        Result_List[i] = new Regex("YY").Replace(Result_List[i], (i + 1).ToString(), 1);
                        if (i == (Result_List.Count - 1))
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "1", 1);
                        else
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "0", 1);
                    }
                }
            }

            return Result_List;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Read All CAN Engine Histograms (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Histograms_Command(bool Binary, UInt16 Max_Message_Size, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 9 then the 16-bit big-endian Max_Message_Size; a 2048 limit (0x0800) gives
            // "090800" in text.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(9).ToString(); // CAN_PROTOCOL_REQUEST_LOAD_HISTOGRAMS
                Result_Str += Convert.ToChar((Max_Message_Size >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Max_Message_Size >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(9); // CAN_PROTOCOL_REQUEST_LOAD_HISTOGRAMS
                Result_Str += ((byte)((Max_Message_Size >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Max_Message_Size >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Read specific CAN Engine Histogram (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Specific_Can_Engine_Histogram_Command(bool Binary, UInt16 HistogramID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 15, "0F" in text, then the HistogramID high and low byte; ID 5 gives
            // "0F0005".
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(15).ToString(); // CAN_PROTOCOL_REQUEST_READ_SPECIFIC_HISTOGRAM
                Result_Str += Convert.ToChar((HistogramID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((HistogramID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(15); // CAN_PROTOCOL_REQUEST_READ_SPECIFIC_HISTOGRAM
                Result_Str += ((byte)((HistogramID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((HistogramID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Delete specific CAN Engine Histogram (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_Specific_Can_Engine_Histogram_Command(bool Binary, UInt16 HistogramID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 18, "12" in text, then the HistogramID big-endian; ID 5 gives "120005".
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(18).ToString(); // CAN_PROTOCOL_REQUEST_ERASE_SPECIFIC_HISTOGRAM
                Result_Str += Convert.ToChar((HistogramID >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((HistogramID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(18); // CAN_PROTOCOL_REQUEST_ERASE_SPECIFIC_HISTOGRAM
                Result_Str += ((byte)((HistogramID >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((HistogramID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Delete All CAN Engine Histograms (from Server to Device)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_All_Can_Engine_Histograms_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Erase request with only opcode 12 after the header, "0C" in text.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(12).ToString(); // CAN_PROTOCOL_REQUEST_ERASE_HISTOGRAMS
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(12); // CAN_PROTOCOL_REQUEST_ERASE_HISTOGRAMS
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server. Let receive these commands by List of string and the Target Message Max size.
        // Result list of commands will be ready to send (Merge of commands if posible) each command in separate Itme in the List
        // Commands_To_Send_List  List<CAN_Engine_Periodic_Commands_Object> which will contain all Commands_To_Send_On_CAN to be save on device.
        // Binary             If true means Binary protocol else text
        // Max_Message_Size   The maximal size of message
        // Delete_And_Update  If true means delete all current commands in device and send new, if false means updaate ore add commands to exist commands list
        public static List<string> Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(List<CAN_Engine_Periodic_Commands_Object> Commands_To_Send_List, bool Binary, int Max_Message_Size
                                                                                                                                                                , bool Delete_And_Update, byte DeviceID, bool Is_FDCan_Device)
        {
            // Packs periodic CAN commands with the same algorithm as the other batch builders.
            // Opcode 34 is used on the first message when Delete_And_Update is true, and opcode 35
            // otherwise.
            List<string> Result_List = new List<string>();

            if (Commands_To_Send_List != null && Commands_To_Send_List.Count > 0)
            {
                string CurrentMsgStr = "";
                bool NewMsgAdded = false;



                for (int i = 0; i < Commands_To_Send_List.Count; i++)
                {
                    string CommandToSendStr;
                    if (Binary)
                        CommandToSendStr = Commands_To_Send_List[i].Get_Cmd_To_Send_As_Binary_String();
                    else
                        CommandToSendStr = Commands_To_Send_List[i].Get_Cmd_To_Send_As_Text_String();

                    int CurrentMsgSize = CurrentMsgStr.Length;
                    int CommandToSendStrSize = CommandToSendStr.Length;

                    // Same character-count test as the other batch builders, header included.
                    if (CurrentMsgSize + CommandToSendStrSize > Max_Message_Size)
                    {
                        if (CurrentMsgStr != "")
                            Result_List.Add(CurrentMsgStr);

                        NewMsgAdded = false;
                    }

                    if (NewMsgAdded == false)
                    {
                        NewMsgAdded = true;
                        if (Binary)
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                                            + "XX" + "," + "YY" + ",";
                        else
                            CurrentMsgStr = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                                            + "XX" + "," + "YY" + ",";

                        // 34 ("22" in text) goes only on the first message when Delete_And_Update
                        // is set; 35 ("23") goes on every other message.
                        if (Delete_And_Update == true)
                        {
                            Delete_And_Update = false;     // Send this only once
                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(34).ToString();
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(34);
                        }
                        else
                        {
                            if (Binary)
                                CurrentMsgStr += Convert.ToChar(35).ToString();
                            else
                                CurrentMsgStr += Get_Byte_As_String_Hex(35);
                        }
                    }

                    // Each periodic command stays whole inside one message.
                    CurrentMsgStr += CommandToSendStr;

                }

                // The final message is added unconditionally, because the list is non-empty here.
                Result_List.Add(CurrentMsgStr);


                if (Result_List.Count > 0)
                {
                    for (int i = 0; i < Result_List.Count; i++)
                    {
                        // Same first-match placeholder patching as the other batch builders.
                        Result_List[i] = new Regex("YY").Replace(Result_List[i], (i + 1).ToString(), 1);
                        if (i == (Result_List.Count - 1))
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "1", 1);
                        else
                            Result_List[i] = new Regex("XX").Replace(Result_List[i], "0", 1);
                    }
                }
            }

            return Result_List;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to read the CAN Engine periodic commands
        // (it will be send in several messages)
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(bool Binary, UInt16 Max_Message_Size, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 36 ("24" in text) then the 16-bit big-endian Max_Message_Size, the same
            // layout as the other bulk load requests.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(36).ToString();
                Result_Str += Convert.ToChar((Max_Message_Size >> 8) & 0xFF).ToString();
                Result_Str += Convert.ToChar((Max_Message_Size >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(36);
                Result_Str += ((byte)((Max_Message_Size >> 8) & 0xFF)).ToString("X2");
                Result_Str += ((byte)((Max_Message_Size >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to delete specific CAN Engine Commands_To_Send_On_CAN.
        // Binary   If true means Binary protocol else text.
        public static string Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary, byte CommandID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Unlike the other specific requests, the identifier here is one byte, so the payload
            // is opcode 39 plus a single CommandID byte.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(39).ToString(); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_COMMAND_TO_SEND_ON_CAN
                Result_Str += Convert.ToChar((CommandID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(39); // CAN_PROTOCOL_REQUEST_DELETE_SPECIFIC_COMMAND_TO_SEND_ON_CAN
                // The shift by 0 and the mask leave the byte unchanged; CommandID 12 with opcode
                // 39 gives "270C".
                Result_Str += ((byte)((CommandID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to Delete All CAN Engine Commands_To_Send_On_CAN.
        // Binary   If true means Binary protocol else text
        public static string Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(bool Binary, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 37 only, "25" in text.
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(37).ToString(); // CAN_PROTOCOL_REQUEST_ERASE_COMMANDS_TO_SEND_ON_CAN
            }
            else
            {
                Result_Str = DeviceID.ToString() + "," + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(37); // CAN_PROTOCOL_REQUEST_ERASE_COMMANDS_TO_SEND_ON_CAN
            }

            return Result_Str;
        }

        // For the application which will send the commands to the Server - SEND Message
        // Create command to read specific CAN Engine Commands_To_Send_On_CAN.
        // Binary   If true means Binary protocol else text
        public static string Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(bool Binary, byte CommandID, byte DeviceID, bool Is_FDCan_Device)
        {
            // Opcode 38 ("26" in text) and a single CommandID byte; CommandID 12 gives "260C".
            string Result_Str = "";

            if (Binary)
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",1,"
                             + "1" + "," + "1" + ",";
                Result_Str += Convert.ToChar(38).ToString(); // CAN_PROTOCOL_REQUEST_READ_SPECIFIC_COMMAND_TO_SEND_ON_CAN
                Result_Str += Convert.ToChar((CommandID >> 0) & 0xFF).ToString();
            }
            else
            {
                Result_Str = DeviceID.ToString() + ","
                             + Get__CAN_ENGINE_MESSAGE(Is_FDCan_Device) + ",0,"
                             + "1" + "," + "1" + ",";
                Result_Str += Get_Byte_As_String_Hex(38); // CAN_PROTOCOL_REQUEST_READ_SPECIFIC_COMMAND_TO_SEND_ON_CAN
                Result_Str += ((byte)((CommandID >> 0) & 0xFF)).ToString("X2");
            }

            return Result_Str;
        }

       
        // Create the Send All_Ituran commands, This command must not be send to device, it is only for calling commands, it wil cause that ituran server will generate several commands for device to send
        public static string Create_All_Settings_Special_Comand_For_ituran_Only(List<CAN_Engine_Parameter_Base_Object> Params, List<CAN_Engine_Rule_Object> Rules, List<CAN_Engine_Histogram_Object> Histograms, List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands, List<byte> Global_Parameters_Binary_List, byte Device_ID, bool Is_FDCan_Device)
        {
            // Collects one Ituran-style envelope per non-empty category and joins them with '&'.
            // Categories that are null or empty contribute nothing.
            string Result_Str = "";

            // One slot per category, left empty when the category has no data; empty slots are
            // skipped when joining.
            string CMD_SRV_PARAMS = "";
            string CMD_SRV_RULES = "";
            string CMD_SRV_HISTOGRAMS = "";
            string CMD_SRV_PERIODIC = "";
            string CMD_SRV_GLOBAL_PARAMETERS = "";

            if (Params != null && Params.Count > 0)
            {
                // Built in text mode with delete-and-update and Is_Ituran set, and with
                // int.MaxValue as the limit. The packer therefore never opens a second message in
                // practice, so only the first list entry is used.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Parameters_Commands(Params, false, int.MaxValue, true, Device_ID, true, Is_FDCan_Device);
                if ((Messages_To_Send != null) && Messages_To_Send.Count > 0)
                {
                    // Always wrapped in the Ituran-style envelope, whatever envelope the caller
                    // uses elsewhere.
                    CMD_SRV_PARAMS = Create_Command(true, Device_ID, Messages_To_Send[0]);
                }
            }

            if (Rules != null && Rules.Count > 0)
            {
                // Rules, histograms and periodic commands follow the same pattern: text mode,
                // delete-and-update, an effectively unlimited size and the first message only.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Rules_Commands(Rules, false, int.MaxValue, true, Device_ID, Is_FDCan_Device);
                if ((Messages_To_Send != null) && Messages_To_Send.Count > 0)
                {
                    CMD_SRV_RULES = Create_Command(true, Device_ID, Messages_To_Send[0]);
                }
            }

            if (Histograms != null && Histograms.Count > 0)
            {
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Histograms_Commands(Histograms, false, int.MaxValue, true, Device_ID, Is_FDCan_Device);
                if ((Messages_To_Send != null) && Messages_To_Send.Count > 0)
                {
                    CMD_SRV_HISTOGRAMS = Create_Command(true, Device_ID, Messages_To_Send[0]);
                }
            }

            if (Periodic_Commands != null && Periodic_Commands.Count > 0)
            {
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands, false, int.MaxValue, true, Device_ID, Is_FDCan_Device);
                if ((Messages_To_Send != null) && Messages_To_Send.Count > 0)
                {
                    CMD_SRV_PERIODIC = Create_Command(true, Device_ID, Messages_To_Send[0]);
                }
            }



            if (Global_Parameters_Binary_List != null && Global_Parameters_Binary_List.Count > 0)
            {
                // The global parameters already form a single message, so its text command is
                // wrapped directly.
                CMD_SRV_GLOBAL_PARAMETERS = Create_Command(true, Device_ID, Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List, false, Device_ID, Is_FDCan_Device));
            }

            // Add to Result_Str
            if (CMD_SRV_PARAMS != "")
            {
                // A '&' is placed only between two present envelopes, never leading or trailing.
                // Example: with only rules and global parameters present, the result is
                // "<rules>&<globals>".
                if (Result_Str != "")
                    Result_Str += "&";
                Result_Str += CMD_SRV_PARAMS;
            }
            if (CMD_SRV_RULES != "")
            {
                if (Result_Str != "")
                    Result_Str += "&";
                Result_Str += CMD_SRV_RULES;
            }
            if (CMD_SRV_HISTOGRAMS != "")
            {
                if (Result_Str != "")
                    Result_Str += "&";
                Result_Str += CMD_SRV_HISTOGRAMS;
            }
            if (CMD_SRV_PERIODIC != "")
            {
                if (Result_Str != "")
                    Result_Str += "&";
                Result_Str += CMD_SRV_PERIODIC;
            }
            if (CMD_SRV_GLOBAL_PARAMETERS != "")
            {
                if (Result_Str != "")
                    Result_Str += "&";
                Result_Str += CMD_SRV_GLOBAL_PARAMETERS;
            }

            // The order is fixed: parameters, rules, histograms, periodic commands, global
            // parameters. Returns an empty string when every category is empty.
            return Result_Str;
        }


        // For the application which will send the commands to the Server - SEND Message
        // Create All Commands To Load Global And CAN Engine Parameters from Device
        // In output list string will be all commands
        // I don't care witch protocol binary or text, because  for wach type will use each time new line
        public static List<string> Create_All_Serevr_Commands(List<CAN_Engine_Parameter_Base_Object> Params, List<CAN_Engine_Rule_Object> Rules, List<CAN_Engine_Histogram_Object> Histograms
                                                                    , List<CAN_Engine_Periodic_Commands_Object> Periodic_Commands, List<byte> Global_Parameters_Binary_List, Command_To_Send_Details_Object Command_To_Send_Data, UInt16 Total_Dashboard_Time, UInt16 Dashboard_Message_Time_Interval
                                                                    , UInt32 Total_Time_To_Process_CAN_While_Ignition_Off, byte Device_ID, byte New_Device_ID_To_Set, int Max_Message_Size, byte Special_Keep_Alive_Interval , byte Special_Keep_Alive_Expiration_Time, bool Binary, bool Ituran_Protocol, bool Is_FDCan_Device)

        {

            // The result is a display listing: banner lines, lines of spaces as separators, and
            // commands already wrapped by Create_Command, in a fixed order.
            List<string> Result_List = new List<string>();

            Result_List.Add("****** SEND GLOBAL SETTINGS PARAMETERS ***************");
            Result_List.Add("                                                      ");
            // This call is not guarded, so a null Global_Parameters_Binary_List still yields a
            // header-only send-globals command.
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Send_Global_Parameters_Commands(Global_Parameters_Binary_List, Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD GLOBAL SETTINGS PARAMETERS ***************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Global_Parameters_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** SET GLOBAL SETTINGS PARAMETERS TO DEFAULTS ****");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Set_To_Defaults_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD ALL CAN ENGINE PARAMS ********************");
            Result_List.Add("                                                      ");
            // Max_Message_Size is cast to UInt16 for the load requests, which keeps only its low
            // 16 bits: 70000 would be written as 4464.
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Parameters_Command(Binary, (UInt16)Max_Message_Size, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** DELETE ALL CAN ENGINE PARAMS ******************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_All_Can_Engine_Parameters_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD ALL CAN ENGINE RULES *********************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Rules_Command(Binary, (UInt16)Max_Message_Size, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** DELETE ALL CAN ENGINE RULES *******************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_All_Can_Engine_Rules_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD ALL CAN ENGINE HISTOGRAMS ****************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Histograms_Command(Binary, (UInt16)Max_Message_Size, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** DELETE ALL CAN ENGINE HISTOGRAMS **************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_All_Can_Engine_Histograms_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD ALL CAN ENGINE PERIODIC COMMANDS *********");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Periodic_Commands_To_Send_Command(Binary, (UInt16)Max_Message_Size, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");


            Result_List.Add("****** DELETE ALL CAN ENGINE PERIODIC COMMANDS *******");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_All_Can_Engine_Periodic_Command_To_Send_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** DO RESET TO DEVICE ***************/************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Do_Reset_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** GET DIAGNOSTIC FROM DEVICE ********************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Get_Diagnostic_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** START DASHBOARD ENGINE ************************");
            Result_List.Add("                                                      ");
            // No spacer line follows the dashboard entry here; each later section writes its own
            // leading spacer.
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Start_Dashboard_Command(Binary, Total_Dashboard_Time, Dashboard_Message_Time_Interval, Device_ID, Is_FDCan_Device)));

            // The device-ID and ignition-off entries are listed only for FD-CAN devices, and the
            // keep-alive entry only when the Ituran envelope is also in use.
            if (Is_FDCan_Device)
            {
                Result_List.Add("                                                      ");

                Result_List.Add("****** SET NEW DEVICE ID *****************************");
                Result_List.Add("                                                      ");
                // The envelope and header still use the current Device_ID; New_Device_ID_To_Set
                // appears only in the payload.
                Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Update_Only_Device_ID_In_Settings_Command(Binary, New_Device_ID_To_Set, Device_ID, Is_FDCan_Device)));

                Result_List.Add("                                                      ");
                Result_List.Add("****** START PROCESS CAN WHILE IGNITION IS OFF *******");
                Result_List.Add("                                                      ");
                Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Start_Process_CAN_While_Ignition_Is_Off_Command(Binary, Total_Time_To_Process_CAN_While_Ignition_Off, Device_ID, Is_FDCan_Device)));

                if (Ituran_Protocol)
                {
                    Result_List.Add("                                                      ");
                    Result_List.Add("****** SET SPECIAL KEEP ALIVE SETTINGS ***************");
                    Result_List.Add("                                                      ");
                    Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Special_Keep_Alive_Settings_Command(Binary, Special_Keep_Alive_Interval, Special_Keep_Alive_Expiration_Time, Device_ID, Is_FDCan_Device)));
                }
            }

            // Listed only when a record is supplied.
            if (Command_To_Send_Data != null)
            {
                Result_List.Add("                                                      ");
                Result_List.Add("****** START MESSAGE SENDING ON CANBUS ***************");
                Result_List.Add("                                                      ");
                // Passing false for Create_Server_Command keeps the builder from wrapping, because
                // Create_Command wraps the result here; passing true would nest one envelope
                // inside another.
                Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Start_To_Send_Message_Command(Command_To_Send_Data, Binary, Device_ID, Ituran_Protocol, false, Is_FDCan_Device)));
            }


            Result_List.Add("                                                      ");
            Result_List.Add("****** LOAD VERSION FROM DEVICE **********************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Version_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** LOAD EXIST FAULT CODES FROM DEVICE BUFFER******");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Get_Exist_Fault_Codes_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** RESET EXIST FAULT CODES FROM DEVICE BUFFER*****");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Reset_Exist_Fault_Codes_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");

            Result_List.Add("****** RESET DTC's FROM CAR **************************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_Reset_DTCs_From_Car_Command(Binary, Device_ID, Is_FDCan_Device)));
            Result_List.Add("                                                      ");


            Result_List.Add("****** READ VIN NUMBER FROM DEVICE *******************");
            Result_List.Add("                                                      ");
            Result_List.Add(Create_Command(Ituran_Protocol, Device_ID, Prepare_GET_Vin_Number_Command(Binary, Device_ID, Is_FDCan_Device)));


            // The combined '&'-joined line is listed only for the Ituran envelope. It is already
            // wrapped, so it is added as is.
            if (Ituran_Protocol)
            {
                Result_List.Add("                                                      ");
                Result_List.Add("****** ALL UNIT CONFIGURATION NOT SEND TO DEVICE *****");                                  // last
                Result_List.Add("                                                      ");
                Result_List.Add(Create_All_Settings_Special_Comand_For_ituran_Only(Params, Rules, Histograms, Periodic_Commands, Global_Parameters_Binary_List, Device_ID, Is_FDCan_Device));
            }


            if (Params != null && Params.Count > 0)
            {
                // The bulk listing uses delete-and-update, so message 1 carries the
                // delete-and-update opcode and later messages carry the add-or-update one.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Parameters_Commands(Params, Binary, Max_Message_Size, true, Device_ID, Ituran_Protocol, Is_FDCan_Device);
                string CurCmd = "";

                if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                {
                    Result_List.Add("                                                      ");
                    Result_List.Add("****** SEND ALL CAN ENGINE PARAMETERS ****************");
                    Result_List.Add("                                                      ");
                    for (int i = 0; i < Messages_To_Send.Count; i++)
                    {
                        // Label format, for example "Message #\t2\tFrom\t3\tMessages", followed by
                        // two tabs and the wrapped command.
                        CurCmd = "Message #\t" + (i + 1).ToString() + "\tFrom\t" + (Messages_To_Send.Count).ToString() + "\tMessages";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[i]);
                        Result_List.Add(CurCmd);
                    }


                }

                // Per-parameter section: a send, a load and a remove command for each parameter.
                Result_List.Add("                                                      ");
                Result_List.Add("****** SINGLE PARAMETER COMMANDS *********************");
                Result_List.Add("                                                      ");



                // Create separate command for any parameter
                for (int i = 0; i < Params.Count; i++)
                {
                    // A one-element list reuses the batch builder to produce a standalone send
                    // command.
                    List<CAN_Engine_Parameter_Base_Object> Single_Param_List = new List<CAN_Engine_Parameter_Base_Object>() { Params[i] };
                    // Delete_And_Update false gives the add-or-update opcode instead of
                    // delete-and-update. A single parameter always yields one message, with index
                    // 1 and last flag 1.
                    Messages_To_Send = Prepare_Send_Can_Engine_Parameters_Commands(Single_Param_List, Binary, Max_Message_Size, false, Device_ID, Ituran_Protocol, Is_FDCan_Device);


                    Result_List.Add("=======================================================================================================================");
                    // Parameter_ID is shown in hex here, while rule, histogram and periodic
                    // command IDs are shown in decimal.
                    Result_List.Add("Parameter #" + (Params[i].Parameter_ID.ToString("X")) + "\t(" + Params[i].Parameter_Name + ") Operations");
                    Result_List.Add("=======================================================================================================================");

                    if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                    {
                        CurCmd = "Send Parameter:  ";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[0]);
                        Result_List.Add(CurCmd);
                    }


                    CurCmd = "Load Parameter:  ";
                    CurCmd += "\t\t";
                    // The load and remove commands take Parameter_ID directly as their 16-bit
                    // identifier.
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Specific_Parameter_Command(Binary, Params[i].Parameter_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);

                    CurCmd = "Remove Parameter:";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_Can_Engine_Specific_Parameter_Command(Binary, Params[i].Parameter_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);



                }
            }

            if (Rules != null && Rules.Count > 0)
            {
                // Rules follow the same pattern: a bulk send with delete-and-update, then a send,
                // load and remove command for each rule.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Rules_Commands(Rules, Binary, Max_Message_Size, true, Device_ID, Is_FDCan_Device);
                string CurCmd = "";

                if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                {
                    Result_List.Add("                                                      ");
                    Result_List.Add("****** SEND ALL CAN ENGINE RULES *********************");

                    Result_List.Add("                                                      ");
                    for (int i = 0; i < Messages_To_Send.Count; i++)
                    {
                        CurCmd = "Message #\t" + (i + 1).ToString() + "\tFrom\t" + (Messages_To_Send.Count).ToString() + "\tMessages";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[i]);
                        Result_List.Add(CurCmd);
                    }


                }

                Result_List.Add("                                                      ");
                Result_List.Add("****** SINGLE RULE COMMANDS **************************");
                Result_List.Add("                                                      ");
                // Create separate command for any Rule
                for (int i = 0; i < Rules.Count; i++)
                {
                    List<CAN_Engine_Rule_Object> Single_Rule_List = new List<CAN_Engine_Rule_Object>() { Rules[i] };
                    // A single-rule send uses add-or-update, opcode 4.
                    Messages_To_Send = Prepare_Send_Can_Engine_Rules_Commands(Single_Rule_List, Binary, Max_Message_Size, false, Device_ID, Is_FDCan_Device);


                    Result_List.Add("=======================================================================================================================");
                    // Rule_ID is shown in decimal.
                    Result_List.Add("Rule #" + Rules[i].Rule_ID.ToString() + "\t(" + Rules[i].Rule_Name + ") Operations");
                    Result_List.Add("=======================================================================================================================");

                    if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                    {
                        CurCmd = "Send Rule:  ";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[0]);
                        Result_List.Add(CurCmd);
                    }


                    CurCmd = "Load Rule:  ";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Specific_Can_Engine_Rule_Command(Binary, Rules[i].Rule_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);

                    CurCmd = "Remove Rule:";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_Specific_Can_Engine_Rule_Command(Binary, Rules[i].Rule_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);



                }

            }

            if (Histograms != null && Histograms.Count > 0)
            {
                // Histograms: a bulk send, then a send, load and remove command for each
                // histogram.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Histograms_Commands(Histograms, Binary, Max_Message_Size, true, Device_ID, Is_FDCan_Device);
                string CurCmd = "";

                if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                {
                    Result_List.Add("                                                      ");
                    Result_List.Add("****** SEND ALL CAN ENGINE HISTOGRAMS ****************");

                    Result_List.Add("                                                      ");
                    for (int i = 0; i < Messages_To_Send.Count; i++)
                    {
                        CurCmd = "Message #\t" + (i + 1).ToString() + "\tFrom\t" + (Messages_To_Send.Count).ToString() + "\tMessages";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[i]);
                        Result_List.Add(CurCmd);
                    }


                }

                Result_List.Add("                                                      ");
                Result_List.Add("****** SINGLE HISTOGRAM COMMANDS *********************");
                Result_List.Add("                                                      ");
                // Create separate command for any histogram
                for (int i = 0; i < Histograms.Count; i++)
                {
                    List<CAN_Engine_Histogram_Object> Single_Histogram_List = new List<CAN_Engine_Histogram_Object>() { Histograms[i] };
                    // A single-histogram send uses add-or-update, opcode 6.
                    Messages_To_Send = Prepare_Send_Can_Engine_Histograms_Commands(Single_Histogram_List, Binary, Max_Message_Size, false, Device_ID, Is_FDCan_Device);


                    Result_List.Add("=======================================================================================================================");
                    Result_List.Add("Histogram #" + Histograms[i].Histogram_ID.ToString() + "\t(" + Histograms[i].Histogram_Name + ") Operations");
                    Result_List.Add("=======================================================================================================================");

                    if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                    {
                        CurCmd = "Send Histogram:  ";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[0]);
                        Result_List.Add(CurCmd);
                    }


                    CurCmd = "Load Histogram:  ";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Specific_Can_Engine_Histogram_Command(Binary, Histograms[i].Histogram_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);

                    CurCmd = "Remove Histogram:";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_Specific_Can_Engine_Histogram_Command(Binary, Histograms[i].Histogram_ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);
                }
            }

            if (Periodic_Commands != null && Periodic_Commands.Count > 0)
            {
                // Periodic commands: a bulk send, then a save, load and remove command for each
                // periodic command.
                List<string> Messages_To_Send = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Periodic_Commands, Binary, Max_Message_Size, true, Device_ID, Is_FDCan_Device);
                string CurCmd = "";

                if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                {
                    Result_List.Add("                                                      ");
                    Result_List.Add("****** SEND ALL CAN ENGINE PERIODIC COMMANDS *********");

                    Result_List.Add("                                                      ");
                    for (int i = 0; i < Messages_To_Send.Count; i++)
                    {
                        CurCmd = "Message #\t" + (i + 1).ToString() + "\tFrom\t" + (Messages_To_Send.Count).ToString() + "\tMessages";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[i]);
                        Result_List.Add(CurCmd);
                    }


                }

                Result_List.Add("                                                      ");
                Result_List.Add("****** SINGLE PERIODIC COMMANDS TO SEND COMMANDS *****");
                Result_List.Add("                                                      ");

                for (int i = 0; i < Periodic_Commands.Count; i++)
                {
                    List<CAN_Engine_Periodic_Commands_Object> Single_Command_List = new List<CAN_Engine_Periodic_Commands_Object>() { Periodic_Commands[i] };
                    // A single-command send uses opcode 35, since Delete_And_Update is false.
                    Messages_To_Send = Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Single_Command_List, Binary, Max_Message_Size, false, Device_ID, Is_FDCan_Device);


                    Result_List.Add("=======================================================================================================================");
                    Result_List.Add("Periodic Command #" + Periodic_Commands[i].ID.ToString() + " Operations");
                    Result_List.Add("=======================================================================================================================");

                    if (Messages_To_Send != null && Messages_To_Send.Count > 0)
                    {
                        CurCmd = "Save Periodic Command To Send On CAN:";
                        CurCmd += "\t\t";
                        CurCmd += Create_Command(Ituran_Protocol, Device_ID, Messages_To_Send[0]);
                        Result_List.Add(CurCmd);
                    }


                    CurCmd = "Load Periodic Command To Send On CAN:";
                    CurCmd += "\t\t";
                    // ID is passed as the one-byte CommandID of the load and delete builders.
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Load_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary, Periodic_Commands[i].ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);

                    CurCmd = "Remove Periodic Command To Send On CAN:";
                    CurCmd += "\t\t";
                    CurCmd += Create_Command(Ituran_Protocol, Device_ID, Prepare_Delete_Can_Engine_Specific_Periodic_Command_To_Send_Command(Binary, Periodic_Commands[i].ID, Device_ID, Is_FDCan_Device));
                    Result_List.Add(CurCmd);
                }

            }

            // Nothing is sent here; the caller receives the listing.
            return Result_List;
        }



        // Create the command for the Server
        private static string Create_Command(bool Ituran_Protocol, byte Device_ID, string Command)
        {
            // Ituran envelope: "153," then the device ID and the command in double quotes.
            // Example: device 5 with "5,501,0,1,1,0A" gives 153,5,"5,501,0,1,1,0A".
            if (Ituran_Protocol)
            {
                return "153" + "," + Device_ID.ToString() + ",\"" + Command + "\"";
            }
            else
            {
                // The other envelope: fixed fields 30, 1, the device ID and 0, then the command
                // unquoted; the same example gives 30,1,5,0,5,501,0,1,1,0A.
                return "30" + "," + "1" + "," + Device_ID.ToString() + "," + "0" + "," + Command;
            }
        }


        // Transforms the data Byte to HEX string with 2 characters
        private static string Get_Byte_As_String_Hex(byte Data)
        {
            // Pads values below 16 with a leading zero so every byte is two uppercase hex digits:
            // 10 gives "0A", 42 gives "2A", 255 gives "FF".
            string Result_Str = "";
            if (Data < 16)
                Result_Str += "0";

            Result_Str += Data.ToString("X");

            return Result_Str;
        }
        

        // Adding Byte value to the result binary or ascii string according the protocol type
        private static void Add_Byte_Value_To_String(byte Value, bool Is_Binary, ref string Result_Str)
        {

            // Binary mode appends one char with the byte's code; text mode appends the same
            // zero-padded hex pair as Get_Byte_As_String_Hex. The string is passed by ref because
            // each append creates a new string that must replace the caller's.
            if (Is_Binary)
                Result_Str += Convert.ToChar(Value).ToString();
            else
            {
                if (Value < 16)
                    Result_Str += "0";

                Result_Str += Value.ToString("X");
            }

        }


        // Return the message type code according the Device Type (FD/OLD)



        private static string Get__CAN_ENGINE_MESSAGE(bool Is_FDCan_Device)
        {
            // Each Get__ helper maps one message kind to its type code, the 5xx value for FD-CAN
            // devices and the 3xx value otherwise, returned as decimal text for the header's
            // second field. The CAN engine kind, 501 or 301, is shared by every opcode-based
            // request and batch.
            if (Is_FDCan_Device)
                return 501.ToString();
            else
                return 301.ToString();
        }


        /// <summary>
        /// Global parameter send: 502 or 302.
        /// </summary>
        private static string Get__SEND_GLOBAL_PARAMETERS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 502.ToString();
            else
                return 302.ToString();
        }
        
        /// <summary>
        /// Global parameter load: 503 or 303.
        /// </summary>
        private static string Get__LOAD_GLOBAL_PARAMETERS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 503.ToString();
            else
                return 303.ToString();
        }

        /// <summary>
        /// Reset of global parameters to defaults: 504 or 304.
        /// </summary>
        private static string Get__SET_GLOBAL_PARAMETERS_TO_DEFAULTS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 504.ToString();
            else
                return 304.ToString();
        }

        /// <summary>
        /// Device reset: 505 or 305.
        /// </summary>
        private static string Get__DO_RESET_TO_DEVICE_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 505.ToString();
            else
                return 305.ToString();
        }

        /// <summary>
        /// Diagnostic request: 506 or 306.
        /// </summary>
        private static string Get__GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 506.ToString();
            else
                return 306.ToString();
        }

        /// <summary>
        /// Dashboard report start: 507 or 307.
        /// </summary>
        private static string Get__START_DASHBOARD_REPORT_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 507.ToString();
            else
                return 307.ToString();
        }

        /// <summary>
        /// Version request: 508 or 308.
        /// </summary>
        private static string Get__GET_VERSION_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 508.ToString();
            else
                return 308.ToString();
        }


        /// <summary>
        /// Version upgrade start: 509 or 309.
        /// </summary>
        private static string Get__START_VERSION_UPGRADE_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 509.ToString();
            else
                return 309.ToString();
        }

        /// <summary>
        /// Send-on-CAN-bus record: 510 or 310.
        /// </summary>
        private static string Get__START_SEND_MESSAGE_ON_CANBUS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 510.ToString();
            else
                return 310.ToString();
        }

        /// <summary>
        /// Keep-alive breaks the parallel numbering: 512 on FD-CAN and 311 otherwise, while 511 is
        /// written directly by the ignition-off builder.
        /// </summary>
        private static string Get__UPDATE_SPECIAL_KEEP_ALIVE_SETTINGS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 512.ToString();
            else
                return 311.ToString();
        }

        /// <summary>
        /// Device ID update: 513 on FD-CAN, 312 otherwise.
        /// </summary>
        private static string Get__UPDATE_ONLY_DEVICE_ID_IN_SETTINGS_MESSAGE(bool Is_FDCan_Device)
        {
            if (Is_FDCan_Device)
                return 513.ToString();
            else
                return 312.ToString();
        }
    }
}
