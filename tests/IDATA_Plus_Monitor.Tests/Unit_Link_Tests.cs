using System.Collections.Generic;
using System.IO.Ports;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The program's own classes against the unit's stand-in: Message_Builder_Manager, Enet3_Manager,
    /// the stand-in, Enet3_Manager, Incoming_Message_Parser.
    /// </summary>
    public class Unit_Link_Tests : IClassFixture<Unit_Line_Fixture>
    {
        private readonly Unit_Line_Fixture Line;

        public Unit_Link_Tests(Unit_Line_Fixture Line)
        {
            this.Line = Line;
        }

        /// <summary>
        /// Polls Process_Enet_Manager until it reports a frame, then returns
        /// Enet3_Manager.Incoming_Data_Buffer, which the following asserts also read directly.
        /// </summary>
        private static List<byte> Next_Frame(SerialPort Port)
        {
            Unit_Line_Fixture.Wait_Until(() => Enet3_Manager.Process_Enet_Manager(Port));
            return Enet3_Manager.Incoming_Data_Buffer;
        }

        [Fact]
        public void Version_And_Stored_Parameter_Come_Back()
        {
            Line.Start_Stand_In();
            Enet3_Manager.Start_Enet3_Manager();
            Incoming_Message_Parser Parser = new Incoming_Message_Parser();
            using (SerialPort Port = new SerialPort(Line.Port_Name, 9600))
            {
                Port.Open();
                Enet3_Manager.Send_Enet3_Command(Port, Message_Builder_Manager.Prepare_Load_Version_Command(false, 0, false), true);
                Assert.True(Parser.Check_If_Message_Is_Match(412, Next_Frame(Port), true));
                Assert.True(Parser.Try_To_Parse_Message(Enet3_Manager.Incoming_Data_Buffer, false, true));
                // Byte 4 of the parsed version reply must carry both option flags combined.
                Assert.Equal((byte)(Device_Options_Bit_Enum.IDATA1E2 | Device_Options_Bit_Enum.Pro_HW), Parser.Binary_Result_List[4]);
                Enet3_Manager.Send_Ack_Or_Nck(Port, true);

                CAN_Engine_IData_Parameter_Object Param = new CAN_Engine_IData_Parameter_Object { Parameter_ID = 0x0101, Header_ID = 0x18FEF100, Bit_Count = 16, Multiplying = 5, Divide = 2 };
                // Each generated command is sent on its own. It must get the special
                // acknowledgement, and an ACK is sent back before the next command.
                foreach (string Command in Message_Builder_Manager.Prepare_Send_Can_Engine_Parameters_Commands(new List<CAN_Engine_Parameter_Base_Object> { Param }, false, 200, true, 0, true, false))
                {
                    Enet3_Manager.Send_Enet3_Command(Port, Command, true);
                    Next_Frame(Port);
                    Assert.True(Enet3_Manager.Is_Special_Ack_Recieved(true));
                    Enet3_Manager.Send_Ack_Or_Nck(Port, true);
                }

                Enet3_Manager.Send_Enet3_Command(Port, Message_Builder_Manager.Prepare_Load_Can_Engine_Parameters_Command(false, 200, 0, false), true);
                Assert.True(Parser.Check_If_Message_Is_Match(401, Next_Frame(Port), true));
                Assert.Equal(1, Parser.Is_Last_Message);
                Assert.True(Parser.Try_To_Parse_Message(Enet3_Manager.Incoming_Data_Buffer, true, true));
                // The parsed bytes, written as two-digit uppercase hex and joined, must equal the
                // parameter's own text form.
                Assert.Equal(Param.Get_Parameter_As_Text_String(true), string.Concat(Parser.Binary_Result_List.ConvertAll(B => B.ToString("X2"))));
            }
        }
    }
}
