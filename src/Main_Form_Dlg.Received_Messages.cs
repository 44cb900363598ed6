/*
 * Interprets bytes received from the device according to which command is pending, as flagged by
 * the Send_..._Command fields, and returns a Process_Message_Result with a numeric code and a
 * status text. Load commands pass the data to parsers that check the message type, acknowledge it,
 * and buffer multi-part replies in Recieved_Messages_List. Once the fragment marked as last
 * arrives, the parser decodes all buffered fragments into parameter, rule or histogram objects for
 * the grids. Most other commands only test whether the device answered with a special ACK or NCK.
 * With no command pending, a chain of event parsers is tried and the first one that accepts the
 * data triggers Enet3_Manager.Reset_Communication. IS_FD_DEVICE() and IS_ZALTAZO() pick the record
 * layouts and model names used in decoding.
 */
using Zaltazo.Erm.Auth;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO.Ports;
using System.Web.UI;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : Form
    {
        /// <summary>
        /// Only the first set flag in this else-if chain is handled, so if two Send_..._Command
        /// flags were set at once, the later one would be ignored for this message. Each branch
        /// follows a fixed pattern: 1 after a load whose parser returned true, 2 after a special
        /// ACK or successful version data, 4 when a special NCK arrives, and 5 with empty text when
        /// nothing matched.
        /// </summary>
        private Process_Message_Result Process_Recieved_Message(List<byte> Data_List)
        {
            // The general branch returns this object untouched, so with no command pending the
            // caller gets whatever defaults Process_Message_Result starts with.
            Process_Message_Result Result = new Process_Message_Result();

            // The version reply is the only one here that sets Device_Connection_Status. The
            // parser also sets it to 1 on success, so both assignments agree.
            if (Send_Load_Version_Command)
            {
                if (Process_Recieved_Version_Information(Data_List))
                {
                    // Version data reports 2, not the 1 used by the other load commands that
                    // return decoded data.
                    Result.Message_Result = 2;
                    Result.Text_Result = "The Device Is Connected";
                    Device_Connection_Status = 1;
                }
                else
                {
                    // Covers a message of another type and a version payload with fewer than five
                    // values; both end as 5 with empty text.
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Load_Global_Parameters_Command)
            {
                // This load has no special NCK test, so an NCK on this command falls through to 5
                // instead of 4.
                if (Process_Recieved_Can_Engine_Global_Settings(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Global Parameters From Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Load_Parameters_Command)
            {
                // The parser returns false both for a mismatch and for every fragment before the
                // last one. Intermediate fragments therefore also reach the NCK test and, failing
                // it, are reported as 5 here.
                if (Process_Recieved_Can_Engine_Parameters(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Parameters From Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    // A special NCK in reply to this load is reported as 4 with a text saying the
                    // device holds no parameters.
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Parameters Stored In Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Load_Rules_Command)
            {
                // Same fragment-by-fragment flow as the parameter load: true only when the final
                // rule fragment completes a non-empty stream.
                if (Process_Recieved_Can_Engine_Rules(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Rules From Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Rules Stored In Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Load_Histograms_Command)
            {
                // Histograms follow the same pattern; earlier fragments and special ACKs yield
                // false and end as 5 unless an NCK is seen.
                if (Process_Recieved_Can_Engine_Histograms(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Histograms From Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Histograms Stored In Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Load_Periodic_Commands_To_Send_On_CAN_Command)
            {
                // Periodic CAN commands use the same load pattern, with a special NCK meaning none
                // are stored.
                if (Process_Recieved_Can_Engine_Periodic_Commands(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Periodic Commands To Send On CAN From Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Periodic Commands To Send On CAN Stored In Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Update_Parameters_Command)
            {
                // Update commands return no payload to decode; only the device's special ACK or
                // NCK decides the result.
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Send Parameters.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    // For parameters, rules, histograms and periodic commands, an NCK after an
                    // update is reported as a lack of flash space.
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Parameters.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Update_Rules_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Send Rules.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Rules.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Update_Histograms_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Send Histograms.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Histograms.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Update_Periodic_Commands_To_Send_On_CAN_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Send Periodic Commands To Send On CAN.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Not Enough Room In Flash To Save All Periodic Commands To Send On CAN.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Update_Global_Parameters_Command)
            {
                // For global parameters, the same NCK is reported as a data error instead of a
                // flash-space problem.
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Send Global Parameters.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Error In Global Parameters Data.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Delete_Parameter_Command)
            {
                // The delete commands, fault-code reset and set-to-defaults branches have no NCK
                // test, so an NCK to them ends as 5.
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Delete Parameter/s.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Delete_Rule_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Delete Rule/s.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Delete_Histogram_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Delete Histogram/s.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Delete_Periodic_Commands_To_Send_On_CAN_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Delete Periodic Commands To Send On CAN.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Reset_Exist_Fault_Codes_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Reset Exist Fault Codes.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Reset_DTCs_From_Car_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Reset DTC's From Car.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Can't Reset DTC's From Car No Connection To OBD";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Set_To_Defaults_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Set Global Parameters To There Defaults.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Do_Reset_Command)
            {
                // Reset is the only command checked with Is_Message_Is_ACK_Message instead of the
                // special ACK test, and that call takes no IS_ZALTAZO() argument.
                if (Enet3_Manager.Is_Message_Is_ACK_Message())
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Finished To Preform Reset To Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Get_Diagnostic_Command)
            {
                if (Process_Recieved_Diagnostic_Message(Data_List))
                {
                    // A decoded diagnostic message reports 1 with empty text, so no status string
                    // is produced for it.
                    Result.Message_Result = 1;
                    Result.Text_Result = "";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Read_VIN_Number_Command)
            {
                // The requested VIN read passes true here, while the unsolicited path in the
                // general branch passes false to the same parser.
                if (Process_Recieved_VIN_Number_Message(Data_List, true))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No VIN Number Inside Unit.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Start_Dashboard_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Send Start Dashboard Command.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Dashboard Parameters Inside Unit.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Set_New_Device_ID_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Set New Device ID In Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Can't Set New Device ID Inside Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Start_Special_Keep_Alive_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Send Start Special Keep Alive Command.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Special Keep Alive Is Not Supported In Device.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Start_Process_CAN_While_Ignition_Off_Command)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Send Start Process CAN While Ignition Is Off Command.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Error Can't Start Process Canbus While Ignition Is Off.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Start_Send_Messages_On_Canbus)
            {
                if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 2;
                    Result.Text_Result = "Succsessfully Send Command To Start Transsmit Messages On Canbus.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have Error Can't Start Transsmit Messages On Canbus.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else if (Send_Get_Exist_Fault_Codes_Command)
            {
                // The same fault-code parser is also tried in the general branch, so these
                // messages are decoded whether or not they were requested.
                if (Process_Recieved_Fault_Codes_Events(Data_List))
                {
                    Result.Message_Result = 1;
                    Result.Text_Result = "Succsessfully Finished To Load Exist Fault Codes From Device.";
                }
                else if (Enet3_Manager.Is_Special_Nck_Recieved(IS_ZALTAZO()))
                {
                    Result.Message_Result = 4;
                    Result.Text_Result = "Have No Fault Codes In Device Buffer.";
                }
                else
                {
                    Result.Message_Result = 5;
                    Result.Text_Result = "";
                }
            }
            else //General
            {
                // Parsers are tried in this order until one claims the data. A message two of them
                // could accept is handled only by the earlier one, and
                // Process_Recieved_Simple_Events is the last fallback. Reset_Communication runs
                // only when some parser claims the message; unclaimed data leaves the
                // communication state untouched.
                if (Process_Recieved_Can_Engine_Rules_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Can_Engine_Parameters_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Special_Apperance_Params_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Special_NOT_Apperance_Params_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Can_Engine_Histograms_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Fault_Codes_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_VIN_Number_Message(Data_List, false))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_FMI_DTCs_Row_Data(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
                else if (Process_Recieved_Simple_Events(Data_List))
                {
                    Enet3_Manager.Reset_Communication();
                }
            }

            return Result;
        }

        /// <summary>
        /// Decodes the version reply into software and hardware version strings and a model name,
        /// writes them to Version_Status_Label, and marks the device as connected. It returns true
        /// only after a matching message with at least five values has been shown.
        /// </summary>
        private bool Process_Recieved_Version_Information(List<byte> Data_List)
        {
            bool Is_Match = false;
            // A fresh parser is made per call; unlike the load parsers below, this one does not
            // buffer fragments, so the version reply is decoded from this single message.
            Incoming_Message_Parser New_Parser_Message = new Incoming_Message_Parser();
            string Hardware_Version = "";
            string Software_Version = "";
            string Device_Version = "";
            string Device_Extended_Version = "";
            byte Options_Data = 0;

            Is_Match = New_Parser_Message.Check_If_Message_Is_Match((ushort)Message_Types_Enum.Get_Version_Data_Type, Data_List, IS_ZALTAZO());
            if (Is_Match)
            {
                // The ACK goes out as soon as the type matches, before the payload is parsed. The
                // device is therefore acknowledged even when parsing fails or yields fewer than
                // five values and false is returned.
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack
                if (New_Parser_Message.Try_To_Parse_Message(Data_List, false, IS_ZALTAZO()))
                {
                    // The first five values are software major and minor, hardware major and
                    // minor, and the options byte; shorter payloads are rejected.
                    if (New_Parser_Message.Binary_Result_List.Count >= 5)
                    {
                        // Minor numbers are zero-padded to two digits, so values 3 and 7 give
                        // "3.07".
                        Software_Version = New_Parser_Message.Binary_Result_List[0].ToString() + "." + New_Parser_Message.Binary_Result_List[1].ToString("00");
                        Hardware_Version = New_Parser_Message.Binary_Result_List[2].ToString() + "." + New_Parser_Message.Binary_Result_List[3].ToString("00");
                        Options_Data = (byte)New_Parser_Message.Binary_Result_List[4];

                        // On FD devices the options bits are tested in fixed order and the first
                        // set bit names the model, so a byte with several model bits reports the
                        // earliest one in this chain. No model bit gives "UNKNOWN", and the
                        // Pro/Simple suffix is never added.
                        if (IS_FD_DEVICE())
                        {
                            if ((Options_Data & (byte)FD_Device_Options_Bit_Enum.FD_GKTW3E1) > 0)
                                Device_Version = "FD GKTW3E1";
                            else if ((Options_Data & (byte)FD_Device_Options_Bit_Enum.FD_CANG2E1) > 0)
                                Device_Version = "FD CANG2E1";
                            else if ((Options_Data & (byte)FD_Device_Options_Bit_Enum.FD_IDATA2E1) > 0)
                                Device_Version = "FD IDATA2E1";
                            else if ((Options_Data & (byte)FD_Device_Options_Bit_Enum.FD_CANG3E1) > 0)
                                Device_Version = "FD CANG3E1(OPA)";
                            else if ((Options_Data & (byte)FD_Device_Options_Bit_Enum.FD_TPH) > 0)
                                Device_Version = "FD CANG3E1(TPH)";
                            else
                                Device_Version = "UNKNOWN";
                        }
                        else
                        {
                            if (IS_ZALTAZO())
                            {
                                // Unlike the FD chain, no matching bit falls through to the last
                                // model name instead of "UNKNOWN".
                                if ((Options_Data & (byte)Device_Options_Bit_Enum.IDATA1E2) > 0)
                                    Device_Version = "IData1e2";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E3) > 0)
                                    Device_Version = "CanG1E3";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E4) > 0)
                                    Device_Version = "CanG1E4";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E5) > 0)
                                    Device_Version = "CanG1E5";
                                else
                                    Device_Version = "CanG1E6";
                            }
                            else
                            {
                                // Same bit tests as the Zaltazo branch, with every model name
                                // prefixed by "E".
                                if ((Options_Data & (byte)Device_Options_Bit_Enum.IDATA1E2) > 0)
                                    Device_Version = "EData1e2";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E3) > 0)
                                    Device_Version = "ECanG1E3";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E4) > 0)
                                    Device_Version = "ECanG1E4";
                                else if ((Options_Data & (byte)Device_Options_Bit_Enum.CANG1E5) > 0)
                                    Device_Version = "ECanG1E5";
                                else
                                    Device_Version = "ECanG1E6";
                            }

                            // Masks off everything except the Pro_HW and Simple_HW bits, so model
                            // bits cannot disturb the equality tests below.
                            Options_Data = (byte)(Options_Data & (byte)(Device_Options_Bit_Enum.Pro_HW | Device_Options_Bit_Enum.Simple_HW));

                            // Both bits set gives "Pro,Simple", Pro_HW alone gives "Pro", and
                            // anything else gives "Simple", including neither bit set.
                            if (Options_Data == (byte)(Device_Options_Bit_Enum.Pro_HW | Device_Options_Bit_Enum.Simple_HW))
                                Device_Extended_Version += "Pro,Simple";
                            else if (Options_Data == (byte)(Device_Options_Bit_Enum.Pro_HW))
                                Device_Extended_Version += "Pro";
                            else
                                Device_Extended_Version += "Simple";
                        }
                        
                        // On FD devices the extended part is empty, so the label shows two spaces
                        // before "SV:", e.g. "FD CANG2E1  SV: 3.07 , HV: 1.02".
                        Version_Status_Label.Text = Device_Version + " " + Device_Extended_Version + " SV: " + Software_Version + " , HV: " + Hardware_Version;
                        // The status label and button states are updated only on this success
                        // path; failed or short replies leave the UI as it was.
                        Device_Connection_Status = 1;
                        Update_Status_Label(true);
                        Set_Button_States(false);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles one fragment of the device's parameter list per call. Once the fragment marked
        /// as last arrives, it decodes every fragment buffered in Recieved_Messages_List into
        /// parameter objects and adds them to the grid. It returns true only on that final,
        /// non-empty decode; otherwise it returns false.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Parameters(List<byte> Data_List)
        {
            bool Is_Match = false;
            Incoming_Message_Parser New_Parser_Message = new Incoming_Message_Parser();

            // A special ACK during the transfer is answered with an ACK and returns false without
            // touching the buffer. The dispatcher then tests it for a special NCK and otherwise
            // reports 5.
            if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack
            }
            else
            {
                // Only CAN_Engine_Params_Type messages are accepted; any other type returns false
                // without an ACK and without buffering.
                Is_Match = New_Parser_Message.Check_If_Message_Is_Match((ushort)Message_Types_Enum.CAN_Engine_Params_Type, Data_List, IS_ZALTAZO());
                if (Is_Match)
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack

                    // Refreshing the send timestamp and zeroing the retry count on every accepted
                    // fragment restarts the timing and retry bookkeeping each time the device
                    // delivers data.
                    Last_Time_Send_Message_To_Device = DateTime.Now;
                    Send_Command_Total_Retries = 0;

                    // Stores a copy rather than Data_List itself, so later changes the caller
                    // makes to its list cannot alter the buffered fragment.
                    List<byte> Temp_Data = new List<byte>();
                    for (int i = 0; i < Data_List.Count; i++)
                        Temp_Data.Add(Data_List[i]);

                    // Recieved_Messages_List is the same buffer the rule and histogram parsers
                    // append to and decode from.
                    Recieved_Messages_List.Add(Temp_Data);

                    // Is_Last_Message was set by the match check on this fragment; earlier
                    // fragments only accumulate in the buffer.
                    if (New_Parser_Message.Is_Last_Message > 0)
                    {
                        List<byte> All_Messages_To_Process = new List<byte>();
                        int Count = 0;

                        // Each buffered fragment is re-parsed with the same parser object, and its
                        // Binary_Result_List is appended. The payloads join in arrival order into
                        // one byte stream, so a record may straddle two fragments.
                        for (int i = 0; i < Recieved_Messages_List.Count; i++)
                        {
                            New_Parser_Message.Try_To_Parse_Message(Recieved_Messages_List[i], true, IS_ZALTAZO());
                            All_Messages_To_Process.AddRange(New_Parser_Message.Binary_Result_List);
                        }

                        // An empty combined payload returns false, so the dispatcher reports 5 or
                        // an NCK rather than success.
                        if (All_Messages_To_Process.Count > 0)
                        {
                            List<CAN_Engine_Parameter_Base_Object> New_Parsed_Params_List = new List<CAN_Engine_Parameter_Base_Object>();

                            // Records carry no length prefix; Count advances by each field's
                            // width, so the reads below must follow the device's field order and
                            // sizes exactly.
                            while (Count < All_Messages_To_Process.Count)
                            {
                                // The helper returns the FD or IData object type, and the casts
                                // below rely on IS_FD_DEVICE() giving the same answer inside this
                                // loop.
                                CAN_Engine_Parameter_Base_Object Param_Object = Global_Functions.Get_CAN_Engine_Parameter_Object(IS_FD_DEVICE());

                                // An FD record is 37 bytes: wider start bit, multiplier, divider
                                // and offset fields than the IData layout, and a valid range that
                                // is always present.
                                if (IS_FD_DEVICE())
                                {
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Parameter_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Header_ID = Global_Functions.Get_UINT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Parameter_Valid_Start_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Parameter_Valid_End_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Start_Bit = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Bit_Count = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Multiplying = Global_Functions.Get_UINT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Divide = Global_Functions.Get_UINT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Offset = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Filter_Mask = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Filter_Value = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Type = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Parameter_Flags = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_FDCan_Parameter_Object)Param_Object).Send_Parameter_Time_Interval = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                }
                                else
                                {
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Parameter_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Header_ID = Global_Functions.Get_UINT32(All_Messages_To_Process, ref Count);

                                    // The valid range pair (8 bytes) exists on the wire only for
                                    // non-Zaltazo devices. That makes an IData record 30 bytes
                                    // long, or 22 bytes for Zaltazo, and this layout must match
                                    // the device exactly or every following record is shifted.
                                    if (!IS_ZALTAZO())
                                    {
                                        ((CAN_Engine_IData_Parameter_Object)Param_Object).Parameter_Valid_Start_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                        ((CAN_Engine_IData_Parameter_Object)Param_Object).Parameter_Valid_End_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                    }

                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Start_Bit = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Bit_Count = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Multiplying = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Divide = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Offset = Global_Functions.Get_INT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Filter_Mask = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Filter_Value = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Type = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Parameter_Flags = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                    ((CAN_Engine_IData_Parameter_Object)Param_Object).Send_Parameter_Time_Interval = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                }

                                // Objects are collected first and handed to the grid in one call
                                // once the whole stream is decoded.
                                New_Parsed_Params_List.Add(Param_Object);
                            }

                            // The grid receives the parsed list and the method returns true, which
                            // the dispatcher turns into result 1.
                            Add_CAN_Engine_Parameters_To_Grid(New_Parsed_Params_List);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles one fragment of the rule list per call, using the same ACK, buffering and
        /// last-fragment logic as the parameter loader. On the last fragment, it decodes
        /// variable-length rule records into rule objects, fills the rules grid and runs its click
        /// handler.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Rules(List<byte> Data_List)
        {
            bool Is_Match = false;
            Incoming_Message_Parser New_Parser_Message = new Incoming_Message_Parser();

            if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack
            }
            else
            {
                // Only CAN_Engine_Rules_Type messages are buffered; anything else returns false
                // with no ACK.
                Is_Match = New_Parser_Message.Check_If_Message_Is_Match((ushort)Message_Types_Enum.CAN_Engine_Rules_Type, Data_List, IS_ZALTAZO());
                if (Is_Match)
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack

                    // Like the parameter load, each accepted rule fragment restarts the send
                    // timestamp and retry count.
                    Last_Time_Send_Message_To_Device = DateTime.Now;
                    Send_Command_Total_Retries = 0;

                    List<byte> Temp_Data = new List<byte>();
                    for (int i = 0; i < Data_List.Count; i++)
                        Temp_Data.Add(Data_List[i]);

                    // The copy goes into the shared buffer that the final fragment decodes all at
                    // once.
                    Recieved_Messages_List.Add(Temp_Data);

                    if (New_Parser_Message.Is_Last_Message > 0)
                    {
                        List<byte> All_Messages_To_Process = new List<byte>();
                        int Count = 0;

                        // Fragments are re-parsed in arrival order and concatenated so rule
                        // records can be read across fragment boundaries.
                        for (int i = 0; i < Recieved_Messages_List.Count; i++)
                        {
                            New_Parser_Message.Try_To_Parse_Message(Recieved_Messages_List[i], true, IS_ZALTAZO());
                            All_Messages_To_Process.AddRange(New_Parser_Message.Binary_Result_List);
                        }

                        if (All_Messages_To_Process.Count > 0)
                        {
                            List<CAN_Engine_Rule_Object> New_List = new List<CAN_Engine_Rule_Object>();

                            // Each rule starts with 9 fixed bytes, four UINT16 fields and a length
                            // byte, followed by Rule_Data_Length bytes of rule data. A length of 5
                            // makes the record 14 bytes.
                            while (Count < All_Messages_To_Process.Count)
                            {
                                CAN_Engine_Rule_Object Rule_Object = new CAN_Engine_Rule_Object();
                                List<byte> Rule_Data = new List<byte>();
                                CAN_Engine_Base_Object Parse_Object = null;

                                Rule_Object.Rule_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                Rule_Object.Event_ID_When_Rule_Become_True = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                Rule_Object.Event_ID_When_Rule_Become_False = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                Rule_Object.Debounce_Time = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);

                                Rule_Object.Rule_Data_Length = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                // The copy also stops at the end of the stream, so a length byte
                                // promising more than remains yields shorter Rule_Data instead of
                                // an out-of-range index.
                                for (int n = 0; n < Rule_Object.Rule_Data_Length && Count < All_Messages_To_Process.Count; n++)
                                    Rule_Data.Add(All_Messages_To_Process[Count++]);

                                // Rules whose data yields no object, or whose object reports an
                                // error, are skipped. Count has already moved past them, so later
                                // records still decode in place.
                                Parse_Object = Get_Object_From_Binary_Data(Rule_Data);

                                if (Parse_Object != null)
                                {
                                    if (!Parse_Object.Get_Error())
                                    {
                                        Rule_Object.Rule_Equation = Parse_Object.Get_Display_Text();
                                        // Rule_Binary_Data_As_Text first takes the raw
                                        // Get_Binary_Data() string and is then replaced by its hex
                                        // form.
                                        Rule_Object.Rule_Binary_Data_As_Text = Parse_Object.Get_Binary_Data();
                                        Rule_Object.Rule_Binary_Data_As_Text = Global_Functions.Convert_String_To_Hex(Rule_Object.Rule_Binary_Data_As_Text);
                                        New_List.Add(Rule_Object);
                                    }
                                }
                            }

                            // True is returned whenever the combined stream was non-empty, even if
                            // every rule in it was skipped and New_List is empty.
                            Add_CAN_Engine_Rules_To_Grid(New_List);
                            // The rules grid click handler is run directly with null sender and
                            // event arguments once the new rows are in the grid.
                            On_CAN_Engine_Rules_Grid_Click(null, null);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles one fragment of the histogram list per call, with the same ACK, buffering and
        /// last-fragment logic as the other loaders. On the last fragment it decodes each
        /// histogram, passes it to Update_Recieved_Histogram_From_Comm one at a time, and then
        /// refreshes the histogram display once.
        /// </summary>
        private bool Process_Recieved_Can_Engine_Histograms(List<byte> Data_List)
        {
            bool Is_Match = false;
            Incoming_Message_Parser New_Parser_Message = new Incoming_Message_Parser();

            if (Enet3_Manager.Is_Special_Ack_Recieved(IS_ZALTAZO()))
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack
            }
            else
            {
                // Only CAN_Engine_Histograms_Type messages are buffered; anything else returns
                // false without an ACK.
                Is_Match = New_Parser_Message.Check_If_Message_Is_Match((ushort)Message_Types_Enum.CAN_Engine_Histograms_Type, Data_List, IS_ZALTAZO());
                if (Is_Match)
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true); // Send Ack

                    // As with the other loads, each accepted histogram fragment restarts the send
                    // timestamp and retry count.
                    Last_Time_Send_Message_To_Device = DateTime.Now;
                    Send_Command_Total_Retries = 0;

                    List<byte> Temp_Data = new List<byte>();
                    for (int i = 0; i < Data_List.Count; i++)
                        Temp_Data.Add(Data_List[i]);

                    Recieved_Messages_List.Add(Temp_Data);

                    if (New_Parser_Message.Is_Last_Message > 0)
                    {
                        List<byte> All_Messages_To_Process = new List<byte>();
                        int Count = 0;

                        // The buffered fragments are merged in arrival order into one stream, as
                        // in the other loaders.
                        for (int i = 0; i < Recieved_Messages_List.Count; i++)
                        {
                            New_Parser_Message.Try_To_Parse_Message(Recieved_Messages_List[i], true, IS_ZALTAZO());
                            All_Messages_To_Process.AddRange(New_Parser_Message.Binary_Result_List);
                        }

                        if (All_Messages_To_Process.Count > 0)
                        {
                            // A histogram record is 15 fixed bytes, then a count byte and that
                            // many UINT16 parameter IDs. A count of 3 makes the record 15 + 1 + 6
                            // = 22 bytes.
                            while (Count < All_Messages_To_Process.Count)
                            {
                                CAN_Engine_Histogram_Object Histogram_Object = new CAN_Engine_Histogram_Object();
                                byte Total_Histogram_Parameters = 0;

                                Histogram_Object.Histogram_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                Histogram_Object.Main_Parameter_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                Histogram_Object.Start_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                Histogram_Object.End_Range = Global_Functions.Get_INT32(All_Messages_To_Process, ref Count);
                                Histogram_Object.Total_Columns = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                Histogram_Object.Time_Interval = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);

                                // This count byte is read but not stored on the object; it only
                                // controls how many parameter IDs follow.
                                Total_Histogram_Parameters = Global_Functions.Get_BYTE(All_Messages_To_Process, ref Count);
                                // The name is looked up from the histogram ID rather than read
                                // from the stream, which carries no name field.
                                Histogram_Object.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(Histogram_Object.Histogram_ID);

                                for (int n = 0; n < Total_Histogram_Parameters; n++)
                                {
                                    ushort Parameter_ID = Global_Functions.Get_UINT16(All_Messages_To_Process, ref Count);
                                    // Each ID is resolved against Params_List as it stands at this
                                    // moment, so the linked parameter objects depend on what that
                                    // list holds when the histograms arrive.
                                    Histogram_Object.Connected_Parameters_List.Add(Histogram_Object.Get_Related_Parameter_By_Parameter_ID(Parameter_ID, Params_List));
                                }

                                // Histograms are handed over one at a time instead of being
                                // collected into a list as the parameter and rule loaders do.
                                Update_Recieved_Histogram_From_Comm(Histogram_Object);
                            }

                            // The GUI refresh runs once, after every record in the stream has been
                            // applied.
                            Update_Histograms_On_GUI();
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
