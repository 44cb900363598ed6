/*
 * Handles device messages that have already arrived as byte lists. Each Process_ method matches
 * the message type with a fresh Incoming_Message_Parser, acknowledges a match through
 * Enet3_Manager, decodes the payload and writes the result into a grid, a dialog or a settings
 * object. Multi-frame types gather their decoded bytes in form-level lists until the parser flags
 * the last frame, then decode the whole buffer in one pass; the event buffers are then cleared.
 * Most handlers return true only once a message is fully handled, and false for a non-matching
 * type or a frame that still awaits more. The version-upgrade handler reads
 * Enet3_Manager.Incoming_Data_Buffer directly and answers the requested block, and the last method
 * merges a received histogram into Histograms_List.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        #region Commands Processing

        /// <summary>
        /// Collects frames of message type 424 and, on the last frame, decodes the combined payload
        /// into periodic command objects. Returns true only after that final decode produced data,
        /// so earlier frames return false even though they were acknowledged.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Periodic_Commands(List<byte> Data_List)
        {
            // A special acknowledgement is answered and reported as not handled before any type
            // matching, so it never reaches the periodic-command buffer.
            if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                return false;
            }

            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            // Short-circuit order matters: the ack, timestamp and retry reset below happen only
            // for a matching frame.
            if (parser.Check_If_Message_Is_Match(424, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                // Recording the send time and zeroing the retry counter marks the exchange as
                // progressing, so these values reflect the latest received frame.
                Last_Time_Send_Message_To_Device = DateTime.Now;
                Send_Command_Total_Retries = 0;
                // The frame is copied byte by byte, so the stored entry does not change if the
                // caller later reuses or modifies Data_List.
                List<byte> T_Data_List = new List<byte>();

                for (int Index = 0; Index < Data_List.Count; Index++)
                    T_Data_List.Add(Data_List[Index]);

                Recieved_Messages_List.Add(T_Data_List);

                // Is_Last_Message is read as set by the match check, because no parse has run yet
                // on this parser for the current frame.
                if (parser.Is_Last_Message > 0)
                {
                    List<byte> All_Binary_Data = new List<byte>();
                    int Index = 0;

                    // Every stored frame is parsed again with the same parser and its
                    // Binary_Result_List is appended after each parse, so the payload keeps frame
                    // order. For example, two frames yielding 20 and 20 bytes give 40 bytes.
                    for (int m_I = 0; m_I < Recieved_Messages_List.Count; m_I++)
                    {
                        parser.Try_To_Parse_Message(Recieved_Messages_List[m_I], true, IS_ZALTAZO());
                        All_Binary_Data.AddRange(parser.Binary_Result_List);
                    }

                    if (All_Binary_Data.Count > 0)
                    {
                        // Each record is read in a fixed order, and Index is passed by ref so each
                        // reader continues where the previous one stopped. If BYTE reads one byte
                        // and UINT32 reads four, one record is 1+1+4+1+4+8+1 = 20 bytes, so 40
                        // bytes decode into two commands.
                        while (Index < All_Binary_Data.Count)
                        {
                            CAN_Engine_Periodic_Commands_Object Command = new CAN_Engine_Periodic_Commands_Object();

                            Command.ID = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.CAN_Type = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Header_ID = Global_Functions.Get_UINT32(All_Binary_Data, ref Index, 0);
                            Command.Length = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Time_Interval = Global_Functions.Get_UINT32(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_1 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_2 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_3 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_4 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_5 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_6 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_7 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Data_Byte_8 = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            Command.Dependence_Cmd_ID = Global_Functions.Get_BYTE(All_Binary_Data, ref Index, 0);
                            // The description is looked up from the command ID rather than
                            // received, so it depends on the local name table.
                            Command.Description = Get_Periodic_Command_Name_From_Command_ID(Command.ID);
                            Update_Recieved_Command_To_Send_From_Comm(Command);
                        }

                        // The outgoing list is refreshed once, after all records have been merged,
                        // not after each command.
                        Update_Periodic_Commands_To_Send_List();
                        return true;
                    }
                }
               
            }
            // Reached for a non-matching type, for a frame that is not the last, or when the
            // combined payload is empty.
            return false;
        }

        /// <summary>
        /// Handles the single message of type 410 carrying the global settings, and fills the GUI
        /// from it. Returns true only if parsing succeeded and produced at least one byte.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Global_Settings(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(410, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if ((parser.Try_To_Parse_Message(Data_List, false, IS_ZALTAZO())))
                {
                    if ((parser.Binary_Result_List.Count > 0))
                    {
                        // The settings object is chosen by IS_FD_DEVICE(), so the same bytes are
                        // interpreted by a different layout depending on the device kind.
                        Device_Settings_Base Device_Settings = Global_Functions.Get_Device_Global_Settings_Object(IS_FD_DEVICE());
                        Device_Settings.Update_Params_Values(parser.Binary_Result_List);
                        // The GUI is updated from the object after it has absorbed the received
                        // bytes, so the controls show device values and not defaults.
                        Set_Global_Parameters_Values_On_Gui_From_Object(Device_Settings);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles message type 411 by showing a diagnostic dialog built from the first four
        /// payload bytes. Payloads shorter than four bytes are acknowledged but return false
        /// without a dialog.
        /// </summary>
        private bool Process_Recieved_Diagnostic_Message(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(411, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if ((parser.Try_To_Parse_Message(Data_List, false, IS_ZALTAZO())))
                {
                    if ((parser.Binary_Result_List.Count >= 4))
                    {
                        // Communication state and buttons are reset before the dialog opens, so
                        // the session is left idle while the dialog is shown.
                        Reset_Communication_Variabels();
                        Set_Button_States(false);
                        DialogHelper.ShowCentered(new Diagnostic_Dlg(parser.Binary_Result_List[0], parser.Binary_Result_List[1], parser.Binary_Result_List[2], parser.Binary_Result_List[3]), this);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles message type 414 by turning the payload into text and showing it. User_Request
        /// decides whether the communication state is reset first.
        /// </summary>
        private bool Process_Recieved_VIN_Number_Message(List<byte> Data_List, bool User_Request)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(414, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if ((parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO())))
                {
                    // At least 17 bytes are required; a longer payload is still accepted, and
                    // every byte is converted, not only the first 17.
                    if ((parser.Binary_Result_List.Count >= 17))
                    {
                        string VIN = "";

                        // Each byte becomes one character through Convert.ToChar, so a byte of
                        // 0x41 becomes "A"; no text encoding is applied.
                        for (int I_ID1 = 0; I_ID1 < parser.Binary_Result_List.Count; I_ID1++)
                            VIN += Convert.ToChar(parser.Binary_Result_List[I_ID1]).ToString();

                        // Only a user-requested read resets communication and buttons; otherwise
                        // the current session state is kept while the dialog is shown.
                        if (User_Request == true)
                        {
                            Reset_Communication_Variabels();
                            Set_Button_States(false);
                        }

                        DialogHelper.ShowCentered(new Show_VIN_Number_Dlg(VIN), this);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles parameter event messages of types 405, 406, 407 and 415, buffering frames in
        /// Params_Events_Data_List and, on the last frame, adding or updating one grid row per
        /// decoded parameter.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Parameters_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            // The || chain stops at the first matching type, so Current_Message_Type reflects that
            // type for the rest of the method.
            if (parser.Check_If_Message_Is_Match(405, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(406, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(407, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(415, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    // Bytes are appended only when parsing succeeds; a failed parse leaves the
                    // buffer unchanged and returns false.
                    Params_Events_Data_List.AddRange(parser.Binary_Result_List);

                    if (parser.Is_Last_Message > 0)
                    {
                        // One struct is reused for every record; each field is overwritten on
                        // every pass, so no value carries over between parameters.
                        Param_Result_Struct T_Param = new Param_Result_Struct();
                        int Index = 0;

                        // Each record is ID (2), type (1), size (1) and a value whose width
                        // depends on size. For example, size 2 makes a 6-byte record and size 4 an
                        // 8-byte one.
                        while (Index < Params_Events_Data_List.Count)
                        {
                            T_Param.Param_ID = Global_Functions.Get_UINT16(Params_Events_Data_List, ref Index, 0);
                            T_Param.Param_Type = Global_Functions.Get_BYTE(Params_Events_Data_List, ref Index, 0);
                            T_Param.Param_Size = Global_Functions.Get_BYTE(Params_Events_Data_List, ref Index, 0);
                            T_Param.Last_Update_Time = Global_Functions.Get_Time_In_Long_Format();
                            T_Param.Param_Name = Get_Parameter_Name_From_Parameter_ID(T_Param.Param_ID);

                            // Size 1 and 2 are read as signed 8- and 16-bit values; any other
                            // size, including 0 or 3, falls through to a 32-bit read.
                            if (T_Param.Param_Size == 1)
                                T_Param.Param_Last_Value = Global_Functions.Get_SBYTE(Params_Events_Data_List, ref Index, 0);
                            else if (T_Param.Param_Size == 2)
                                T_Param.Param_Last_Value = Global_Functions.Get_INT16(Params_Events_Data_List, ref Index, 0);
                            else
                                T_Param.Param_Last_Value = Global_Functions.Get_INT32(Params_Events_Data_List, ref Index, 0);

                            DataGridViewRow Row = null;
                            // The hex option applies only when the row is written, so rows already
                            // in the grid keep the format they were written in.
                            string Parameter_Value_As_String = (Show_Values_In_Hex_Format.Checked) ? T_Param.Param_Last_Value.ToString("X") : T_Param.Param_Last_Value.ToString();

                            // When Always_Add is checked the lookup is skipped, Row stays null,
                            // and every event gets a new row, even for a parameter already shown.
                            if (!Always_Add_Parameter_Event_CheckBox.Checked)
                                Row = Get_Parameter_Event_Row_From_Parameter_ID(T_Param.Param_ID);

                            // A new row gets ID in hex, name, type name, value, time and report
                            // type. An existing row only has value, time and report type updated.
                            if (Row == null)
                            {
                                int New_Row_Index = Parameters_Events_Grid.Rows.Add();
                                Row = Parameters_Events_Grid.Rows[New_Row_Index];
                                Row.Cells[0].Value = (T_Param.Param_ID).ToString("X");
                                Row.Cells[1].Value = T_Param.Param_Name;
                                Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(T_Param.Param_Type, IS_FD_DEVICE());
                                Row.Cells[3].Value = Parameter_Value_As_String;
                                Row.Cells[4].Value = T_Param.Last_Update_Time;
                                // The report type comes from the message type of the final frame
                                // and is applied to every record in the buffer, including records
                                // that arrived in earlier frames.
                                Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(parser.Current_Message_Type);
                                Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Row.Index].Cells[0];
                                Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                            }
                            else
                            {
                                Row.Cells[3].Value = Parameter_Value_As_String;
                                Row.Cells[4].Value = T_Param.Last_Update_Time;
                                Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(parser.Current_Message_Type);
                            }

                            // Row colour follows the message type, so an updated row is recoloured
                            // to match the latest report.
                            Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(parser.Current_Message_Type);
                        }

                        Parameters_Events_Grid.Refresh();
                        // Clearing after decoding starts the next multi-frame sequence with an
                        // empty buffer.
                        Params_Events_Data_List.Clear();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles rule event messages of type 404, buffering frames in Rules_Events_Data_List and,
        /// on the last frame, adding or updating one row per rule event.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Rules_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(404, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    // Failed parses append nothing and return false, leaving earlier buffered
                    // frames in place.
                    Rules_Events_Data_List.AddRange(parser.Binary_Result_List);

                    if (parser.Is_Last_Message > 0)
                    {
                        Rule_Result_Struct T_Rule = new Rule_Result_Struct();
                        int Index = 0;

                        // Each record is rule ID (2), event ID (2), time (4) and counter (2), so a
                        // 30-byte buffer yields three records.
                        while (Index < Rules_Events_Data_List.Count)
                        {
                            T_Rule.Rule_ID = Global_Functions.Get_UINT16(Rules_Events_Data_List, ref Index, 0);
                            T_Rule.Event_ID = Global_Functions.Get_UINT16(Rules_Events_Data_List, ref Index, 0);
                            T_Rule.Rule_Time = Global_Functions.Get_UINT32(Rules_Events_Data_List, ref Index, 0);
                            T_Rule.Rule_Counter = Global_Functions.Get_UINT16(Rules_Events_Data_List, ref Index, 0);
                            T_Rule.Rule_Name = Get_Rule_Name_From_Rule_ID(T_Rule.Rule_ID);

                            DataGridViewRow Row = null;

                            // Existing rows are matched on both rule ID and event ID, so the same
                            // rule with a different event gets its own row.
                            if (!Always_Add_Rule_Event_CheckBox.Checked)
                                Row = Get_Rule_Event_Row_From_Rule_ID(T_Rule.Rule_ID, T_Rule.Event_ID);

                            if (Row == null)
                            {
                                int New_Row_Index = Rules_Events_Grid.Rows.Add();
                                // The new row is written through Row1, while Row stays null; the
                                // rule ID is shown in decimal and the event ID in hex.
                                DataGridViewRow Row1 = Rules_Events_Grid.Rows[New_Row_Index];
                                Row1.Cells[0].Value = T_Rule.Rule_ID.ToString();
                                Row1.Cells[1].Value = T_Rule.Rule_Name;
                                Row1.Cells[2].Value = T_Rule.Event_ID.ToString("X");
                                Row1.Cells[3].Value = T_Rule.Rule_Time.ToString();
                                Row1.Cells[4].Value = T_Rule.Rule_Counter.ToString();
                                Row1.Cells[5].Value = Global_Functions.Get_Time_In_Long_Format();
                                Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[Row1.Index].Cells[0];
                                Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
                            }
                            else
                            {
                                // Updating keeps the ID, name and event columns and refreshes
                                // time, counter and reception time.
                                Row.Cells[3].Value = T_Rule.Rule_Time.ToString();
                                Row.Cells[4].Value = T_Rule.Rule_Counter.ToString();
                                Row.Cells[5].Value = Global_Functions.Get_Time_In_Long_Format();
                            }
                        }

                        Rules_Events_Grid.Refresh();
                        // The buffer is emptied only after a complete, last-frame decode.
                        Rules_Events_Data_List.Clear();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles histogram value messages of types 408 and 409. On the last frame, each decoded
        /// histogram either updates its existing control or is shown in a new one.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Histograms_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(408, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(409, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    // Frames are concatenated in arrival order until the last one is flagged.
                    Histograms_Last_Values_Data_List.AddRange(parser.Binary_Result_List);

                    if (parser.Is_Last_Message > 0)
                    {
                        int Index = 0;

                        // A record is ID (2), column count (1), parameter count (1), then one
                        // 2-byte ID per parameter, then per column a 4-byte total plus one 4-byte
                        // value per parameter. For 3 columns and 2 parameters that is 4 + 4 + 3 ×
                        // (4 + 8) = 44 bytes.
                        while (Index < Histograms_Last_Values_Data_List.Count)
                        {
                            HistogramDetails T_Histogram = new HistogramDetails();

                            T_Histogram.Histogram_ID = Global_Functions.Get_UINT16(Histograms_Last_Values_Data_List, ref Index, 0);
                            T_Histogram.Histogram_Total_Columns = Global_Functions.Get_BYTE(Histograms_Last_Values_Data_List, ref Index, 0);
                            T_Histogram.Histogram_Total_Params = Global_Functions.Get_BYTE(Histograms_Last_Values_Data_List, ref Index, 0);
                            T_Histogram.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(T_Histogram.Histogram_ID);
                            T_Histogram.Histogram_Report_Message_Type = parser.Current_Message_Type;

                            for (int P_I = 0; P_I < T_Histogram.Histogram_Total_Params; P_I++)
                            {
                                HistogramParameter Params = new HistogramParameter();
                                Params.Parameter_ID = Global_Functions.Get_UINT16(Histograms_Last_Values_Data_List, ref Index, 0);
                                Params.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(Params.Parameter_ID);
                                T_Histogram.Histogram_Related_Params_List.Add(Params);
                            }

                            for (int Column = 0; Column < T_Histogram.Histogram_Total_Columns; Column++)
                            {
                                HistogramColumn New_Column = new HistogramColumn();
                                // Column IDs are assigned by position, 0 upward, rather than read
                                // from the data.
                                New_Column.Column_ID = (byte)Column;
                                New_Column.Column_Total_Count = Global_Functions.Get_INT32(Histograms_Last_Values_Data_List, ref Index, 0);

                                for (int P_I = 0; P_I < T_Histogram.Histogram_Total_Params; P_I++)
                                    New_Column.Column_Parameters_Last_Values.Add(Global_Functions.Get_INT32(Histograms_Last_Values_Data_List, ref Index, 0));

                                T_Histogram.Histogram_Columns_List.Add(New_Column);
                            }

                            // A position of -1 means no control exists yet for this histogram ID.
                            int List_Position = Get_Histogram_Position_In_GUI_List(T_Histogram.Histogram_ID);

                            if ((List_Position >= 0))
                            {
                                // When the existing control rejects the new values, it is removed
                                // and List_Position is set to -1, so the block below rebuilds it
                                // from the received data.
                                if (Histograms_Objects_List[List_Position].Update_Histogram_Values(T_Histogram, Global_Functions.Get_Time_In_Long_Format()) == false)
                                {
                                    Remove_Histogram_Object_From_GUI(T_Histogram.Histogram_ID);
                                    List_Position = -1;
                                }
                            }

                            if ((List_Position == -1))
                            {
                                Histogram_GUI_User_Control HistUC = new Histogram_GUI_User_Control(T_Histogram, Global_Functions.Get_Time_In_Long_Format());
                                Histograms_Objects_List.Add(HistUC);
                                // The GUI list update runs after the control is added to
                                // Histograms_Objects_List but before it is placed on the panel.
                                Update_Histograms_Objects_On_GUI();
                                Active_Histograms_Panel.Controls.Add(HistUC);
                                Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
                            }
                        }

                        // The buffer is emptied only after all records in it have been handled.
                        Histograms_Last_Values_Data_List.Clear();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles fault code messages of types 413, 418 and 419, buffering frames and, on the last
        /// frame, appending one red or green-yellow row per fault event.
        /// </summary>
        private bool Process_Recieved_Fault_Codes_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(413, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(418, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(419, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    // Bytes from each successfully parsed frame are appended; nothing is decoded
                    // until the last frame arrives.
                    Fault_Codes_Events_Data_List.AddRange(parser.Binary_Result_List);

                    if (parser.Is_Last_Message > 0)
                    {
                        int Index = 0;
                        // These values are declared outside the loop, and each branch assigns all
                        // of them before the row is written.
                        byte Event_Type = 0;
                        string Fault_Code_ID = "";
                        string Fault_Code_Ecu_ID = "";
                        string Fault_Code_Description = "";

                        while (Index < Fault_Codes_Events_Data_List.Count)
                        {
                            DataGridViewRow Row = null;

                            // The record layout is chosen by the message type of the final frame
                            // and applied to every record in the buffer.
                            if (parser.Current_Message_Type == 413)
                            {
                                UInt16 Fault_ID = Global_Functions.Get_UINT16(Fault_Codes_Events_Data_List, ref Index, 0);
                                Event_Type = Global_Functions.Get_BYTE(Fault_Codes_Events_Data_List, ref Index, 0);
                                Fault_Code_ID = Fault_ID.ToString("X");
                                // Only an event type of 0x01 counts as added; any other value is
                                // shown as removed.
                                Fault_Code_Ecu_ID = (Event_Type == 0x01) ? "Fault Code Added" : "Fault Code Removed";
                                Fault_Code_Description = Global_Functions.Get_Fault_Code_Description(Fault_ID);

                            }
                            else if (parser.Current_Message_Type == 418)
                            {
                                // This layout has no numeric ID: 5 bytes of text go to the
                                // description, then one event-type byte, so each record is 6
                                // bytes.
                                Fault_Code_ID = "";
                                Fault_Code_Description = Global_Functions.Get_Next_String_Data(Fault_Codes_Events_Data_List, Index, 5);
                                // Get_Next_String_Data takes Index by value, so the 5 bytes it
                                // read are skipped here by hand before the event byte is read.
                                Index += 5;
                                Event_Type = Global_Functions.Get_BYTE(Fault_Codes_Events_Data_List, ref Index, 0);
                                Fault_Code_Ecu_ID = (Event_Type == 0x01) ? "Fault Code Added" : "Fault Code Removed";
                            }
                            else
                            {
                                // Type 419 records are ID (4), ECU byte (1) and event type (1), so
                                // each record is 6 bytes.
                                UInt32 Fault_ID = Global_Functions.Get_UINT32(Fault_Codes_Events_Data_List, ref Index, 0);
                                byte Ecu_ID = Global_Functions.Get_BYTE(Fault_Codes_Events_Data_List, ref Index, 0);
                                Event_Type = Global_Functions.Get_BYTE(Fault_Codes_Events_Data_List, ref Index, 0);
                                Fault_Code_ID = Fault_ID.ToString("X");
                                // For this layout the description column shows the ECU byte in
                                // hex.
                                Fault_Code_Description = Ecu_ID.ToString("X");
                                Fault_Code_Ecu_ID = (Event_Type == 0x01) ? "Fault Code Added" : "Fault Code Removed";
                            }

                            // Rows are always appended, never merged, so repeated events for the
                            // same code each get their own row.
                            int New_Row_Index = Fault_Codes_Grid.Rows.Add();
                            Row = Fault_Codes_Grid.Rows[New_Row_Index];
                            Row.Cells[0].Value = Fault_Code_ID;
                            Row.Cells[1].Value = Fault_Code_Description;
                            Row.Cells[2].Value = Fault_Code_Ecu_ID;
                            Row.Cells[3].Value = Global_Functions.Get_Time_In_Long_Format();
                            Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[Row.Index].Cells[0];
                            Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();

                            // Colour follows the added-or-removed rule: 0x01 gives red, any other
                            // value gives green-yellow.
                            if (Event_Type == 0x01)
                                Row.DefaultCellStyle.ForeColor = Color.Red;
                            else
                                Row.DefaultCellStyle.ForeColor = Color.GreenYellow;
                        }

                        Fault_Codes_Grid.Refresh();
                        // The shared buffer is cleared so the next sequence does not decode stale
                        // bytes.
                        Fault_Codes_Events_Data_List.Clear();

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shows messages of types 422 and 423 as one fault-grid row holding the undecoded payload
        /// in hex. Returns true for any matching type, even when parsing fails and no row is added.
        /// </summary>
        private bool Process_Recieved_FMI_DTCs_Row_Data(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(422, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(423, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, false, IS_ZALTAZO()))
                {
                    int Index = 0;
                    // Byte 0 is the configuration ID shown in the title; the loop below starts at
                    // 1 so that byte is not repeated in the hex text.
                    byte Sp_ID = Global_Functions.Get_BYTE(parser.Binary_Result_List, ref Index, 0);
                    int New_Row_Index = Fault_Codes_Grid.Rows.Add();
                    DataGridViewRow Row = Fault_Codes_Grid.Rows[New_Row_Index];
                    string Un_Parsed_Data = "";

                    // Each byte becomes two hex digits, padded with a leading zero below 16, so
                    // 0x05 and 0xA3 give "05A3".
                    for (int I = 1; I < parser.Binary_Result_List.Count; I++)
                    {
                        if (parser.Binary_Result_List[I] < 16)
                            Un_Parsed_Data += "0" + parser.Binary_Result_List[I].ToString("X");
                        else
                            Un_Parsed_Data += parser.Binary_Result_List[I].ToString("X");
                    }

                    // Type 422 is labelled multi frame and the other matched type single frame; in
                    // both cases the event column is fixed to added.
                    if (parser.Current_Message_Type == 422)
                        Row.Cells[0].Value = "Multi Frame DTC's Row Data (Special Configuration ID(" + Sp_ID.ToString() + "))";
                    else
                        Row.Cells[0].Value = "Single Frame DTC's Row Data (Special Configuration ID(" + Sp_ID.ToString() + "))";


                    Row.Cells[1].Value = Un_Parsed_Data;
                    Row.Cells[2].Value = "Fault Code Added";
                    Row.Cells[3].Value = Global_Functions.Get_Time_In_Long_Format();
                    Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[Row.Index].Cells[0];
                    // A purple background separates these raw rows from decoded fault rows; the
                    // total count label is not updated here.
                    Row.DefaultCellStyle.BackColor = Color.MediumPurple;
                    Fault_Codes_Grid.Refresh();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Logs each message of the listed types as one row holding time and report type name; the
        /// payload is not parsed.
        /// </summary>
        private bool Process_Recieved_Simple_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            // Matching stops at the first type that fits, and Current_Message_Type then selects
            // the name and colour.
            if (parser.Check_If_Message_Is_Match(420, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(421, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(417, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(428, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(429, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(430, Data_List, IS_ZALTAZO()) ||
                parser.Check_If_Message_Is_Match(425, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                int New_Row_Index = Simple_Events_Grid.Rows.Add();
                DataGridViewRow Row = Simple_Events_Grid.Rows[New_Row_Index];
                Row.Cells[0].Value = Global_Functions.Get_Time_In_Long_Format();
                Row.Cells[1].Value = Global_Functions.Get_Parameter_Report_Type_Name(parser.Current_Message_Type);
                Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(parser.Current_Message_Type);
                Row.DefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
                // Selection colours are set equal to the normal colours, so the current row looks
                // the same when it is selected.
                Row.DefaultCellStyle.SelectionForeColor = Row.DefaultCellStyle.ForeColor;
                Row.DefaultCellStyle.SelectionBackColor = Row.DefaultCellStyle.BackColor;
                Simple_Events_Grid.CurrentCell = Simple_Events_Grid.Rows[Row.Index].Cells[0];
                Simple_Events_Grid.Refresh();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles type 426 messages by adding or updating one parameter-grid row per 6-byte record
        /// of ID (2) and value (4). Each message is decoded on its own, without a multi-frame
        /// buffer.
        /// </summary>
        private bool Process_Recieved_Special_Apperance_Params_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(426, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    UInt16 Param_ID = 0;
                    UInt32 Param_Value = 0;
                    int Index = 0;

                    // An 18-byte payload yields three records; the value is unsigned, unlike the
                    // signed values in the parameter events handler.
                    while (Index < parser.Binary_Result_List.Count)
                    {
                        Param_ID = Global_Functions.Get_UINT16(parser.Binary_Result_List, ref Index, 0);
                        Param_Value = Global_Functions.Get_UINT32(parser.Binary_Result_List, ref Index, 0);

                        DataGridViewRow Row = null;
                        string Parameter_Value_As_String = (Show_Values_In_Hex_Format.Checked) ? Param_Value.ToString("X") : Param_Value.ToString();

                        // The same Always_Add rule applies as for parameter events, so these rows
                        // can update rows created by that handler for the same ID.
                        if (!Always_Add_Parameter_Event_CheckBox.Checked)
                            Row = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);

                        if (Row == null)
                        {
                            int New_Row_Index = Parameters_Events_Grid.Rows.Add();
                            Row = Parameters_Events_Grid.Rows[New_Row_Index];
                            Row.Cells[0].Value = Param_ID.ToString("X");
                            Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);

                            // Type code 12 is passed with the device kind, which picks the FD or
                            // non-FD naming for the type column.
                            if (IS_FD_DEVICE())
                                Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(12, true);
                            else
                                Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(12, false);

                            Row.Cells[3].Value = Parameter_Value_As_String;
                            Row.Cells[4].Value = Global_Functions.Get_Time_In_Long_Format();
                            Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(426);
                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Row.Index].Cells[0];
                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                        }
                        else
                        {
                            Row.Cells[3].Value = Parameter_Value_As_String;
                            Row.Cells[4].Value = Global_Functions.Get_Time_In_Long_Format();
                            Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(426);
                        }

                        // Colour and report type are fixed to 426 here rather than read from the
                        // parser.
                        Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(426);
                    }
                    // Returns true after a successful parse even when the payload held no records.
                    Parameters_Events_Grid.Refresh();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles type 427 messages with the same 6-byte record layout and row rules as the type
        /// 426 handler, but with type code 13 and report type 427.
        /// </summary>
        private bool Process_Recieved_Special_NOT_Apperance_Params_Events(List<byte> Data_List)
        {
            Incoming_Message_Parser parser = new Incoming_Message_Parser();

            if (parser.Check_If_Message_Is_Match(427, Data_List, IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                if (parser.Try_To_Parse_Message(Data_List, true, IS_ZALTAZO()))
                {
                    UInt16 Param_ID = 0;
                    UInt32 Param_Value = 0;
                    int Index = 0;

                    // Each record is unsigned ID (2) and value (4); any existing row for that ID
                    // is updated unless Always_Add is checked.
                    while (Index < parser.Binary_Result_List.Count)
                    {
                        Param_ID = Global_Functions.Get_UINT16(parser.Binary_Result_List, ref Index, 0);
                        Param_Value = Global_Functions.Get_UINT32(parser.Binary_Result_List, ref Index, 0);

                        DataGridViewRow Row = null;
                        string Parameter_Value_As_String = (Show_Values_In_Hex_Format.Checked) ? Param_Value.ToString("X") : Param_Value.ToString();

                        if (!Always_Add_Parameter_Event_CheckBox.Checked)
                            Row = Get_Parameter_Event_Row_From_Parameter_ID(Param_ID);

                        if (Row == null)
                        {
                            int New_Row_Index = Parameters_Events_Grid.Rows.Add();
                            Row = Parameters_Events_Grid.Rows[New_Row_Index];
                            Row.Cells[0].Value = Param_ID.ToString("X");
                            Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Param_ID);

                            if (IS_FD_DEVICE())
                                Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(13, true);
                            else
                                Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(13, false);

                            Row.Cells[3].Value = Parameter_Value_As_String;
                            Row.Cells[4].Value = Global_Functions.Get_Time_In_Long_Format();
                            Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(427);
                            Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Row.Index].Cells[0];
                            Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                        }
                        else
                        {
                            Row.Cells[3].Value = Parameter_Value_As_String;
                            Row.Cells[4].Value = Global_Functions.Get_Time_In_Long_Format();
                            Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(427);
                        }

                        // The colour is fixed to message type 427 regardless of the parser's
                        // current type.
                        Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(427);
                    }
                    Parameters_Events_Grid.Refresh();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Answers a block request during version upgrade, reading the request straight from
        /// Enet3_Manager.Incoming_Data_Buffer. Any buffer that is not exactly 4 bytes is ignored
        /// without a reply.
        /// </summary>
        void Process_Recieved_Version_Upgrade_Message()
        {
            if (Enet3_Manager.Incoming_Data_Buffer.Count == 4)
            {
                // The block ID is big-endian from bytes 1 and 2: bytes 0x01 and 0x2C give 0x012C,
                // which is 300.
                UInt16 Requested_Block_Id = (UInt16)(Enet3_Manager.Incoming_Data_Buffer[1] << 8);
                Requested_Block_Id |= (UInt16)(Enet3_Manager.Incoming_Data_Buffer[2]);

                // Communication is reset after the ID is read, so the buffer contents are no
                // longer needed.
                Enet3_Manager.Reset_Communication();

                // 0xFFFD starts the upgrade: buttons are set and the data for that ID is sent
                // without a progress update.
                if (Requested_Block_Id == 0xFFFD)
                {
                    Set_Button_States(true);
                    Status_Label.Text = "Start Version Upgrade";
                    Enet3_Manager.Send_Version_Upgrade_Array(VERSION_UPGRADE.Get_Block_Data(Requested_Block_Id, Vesrion_Upgrade_Section_Name), PortConection);
                }
                else if (Requested_Block_Id == 0xFFFF)
                {
                    // 0xFFFF ends the upgrade: the session is reset, the upgrade is stopped and
                    // the form disconnects before the success message is shown.
                    Reset_Communication_Variabels();
                    Enet3_Manager.Stop_Version_Upgrade();
                    On_Disconnect_Button_Click(null, null);
                    MessageBox.Show("Succesfully finish to Upgrade version.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Any other ID is an ordinary block: its data is sent first, then the progress
                    // bar and label show the percentage computed from that ID.
                    Enet3_Manager.Send_Version_Upgrade_Array(VERSION_UPGRADE.Get_Block_Data(Requested_Block_Id, Vesrion_Upgrade_Section_Name), PortConection);
                    int Percentage_Completed = (int)VERSION_UPGRADE.Calculate_Progress_Percentage(Requested_Block_Id, Vesrion_Upgrade_Section_Name, IS_FD_DEVICE());
                    Progress_Status_Bar.Value = Percentage_Completed;
                    Status_Label.Text = Percentage_Completed.ToString() + " % ";
                }
            }
        }

        /// <summary>
        /// Merges a received histogram definition into Histograms_List, updating the entry with the
        /// same ID in place or appending the object if none exists.
        /// </summary>
        private void Update_Recieved_Histogram_From_Comm(CAN_Engine_Histogram_Object Histogram)
        {
            if (Histogram != null)
            {
                // A null histogram and IDs 0x0000 and 0xFFFF are skipped, so they never mark
                // settings as changed.
                if (Histogram.Histogram_ID != 0x0000 && Histogram.Histogram_ID != 0xFFFF)
                {
                    // Settings are marked changed before the search, so both an update and an
                    // addition count as a change.
                    Set_Have_Change_In_Settings();
                    bool Found = false;

                    for (int I = 0; I < Histograms_List.Count; I++)
                    {
                        if (Histograms_List[I].Histogram_ID == Histogram.Histogram_ID)
                        {
                            Found = true;
                            Histograms_List[I].Main_Parameter_ID = Histogram.Main_Parameter_ID;
                            Histograms_List[I].Start_Range = Histogram.Start_Range;
                            Histograms_List[I].End_Range = Histogram.End_Range;
                            Histograms_List[I].Total_Columns = Histogram.Total_Columns;
                            Histograms_List[I].Time_Interval = Histogram.Time_Interval;
                            // The existing connected-parameter list is cleared and refilled item
                            // by item rather than replaced, so the entry keeps its own list
                            // object.
                            Histograms_List[I].Connected_Parameters_List.Clear();

                            for (int J = 0; J < Histogram.Connected_Parameters_List.Count; J++)
                                Histograms_List[I].Connected_Parameters_List.Add(Histogram.Connected_Parameters_List[J]);

                            break;
                        }
                    }

                    // When no entry has this ID, the received object itself is stored, so later
                    // changes to it affect the list entry.
                    if (Found == false)
                        Histograms_List.Add(Histogram);
                }
            }
        }

        #endregion Commands Processing
    }
}
