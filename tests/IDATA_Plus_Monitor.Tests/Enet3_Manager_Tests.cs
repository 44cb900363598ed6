/*
 * Tests Enet3_Manager's serial framing by opening a second port on the far end of the fixture's
 * line. Each test writes raw bytes as the unit, then polls Process_Enet_Manager to see what was
 * parsed. xUnit builds a new instance for every test, so both ports are opened and
 * Start_Enet3_Manager is called before each test, and the ports are closed after it. The manager
 * is static, so its buffer and LED timers are read directly between polls.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// Enet3_Manager on a real pseudo-terminal pair; the test plays the unit's end raw.
    /// </summary>
    public class Enet3_Manager_Tests : IClassFixture<Unit_Line_Fixture>, IDisposable
    {
        private readonly SerialPort Port;
        private readonly SerialPort Unit;

        public Enet3_Manager_Tests(Unit_Line_Fixture Line)
        {
            Port = new SerialPort(Line.Port_Name, 9600);
            // The two-second ReadTimeout makes Unit_Reads throw instead of hanging when the
            // manager sends too few bytes.
            Unit = new SerialPort(Line.Far_End, 9600) { ReadTimeout = 2000 };
            Port.Open();
            Unit.Open();
            Enet3_Manager.Start_Enet3_Manager();
        }

        public void Dispose()
        {
            Port.Close();
            Unit.Close();
        }

        private void Unit_Writes(string Bytes)
        {
            // Each char is cast to one byte, so test strings carry raw bytes below 256.
            Unit.Write(Bytes.Select(C => (byte)C).ToArray(), 0, Bytes.Length);
            // The pause lets the bytes reach the manager's port before the next poll.
            Thread.Sleep(100);
        }

        private string Unit_Reads(int Count)
        {
            Thread.Sleep(100);
            StringBuilder Read = new StringBuilder();
            while (Read.Length < Count)
                Read.Append((char)Unit.ReadByte());
            return Read.ToString();
        }

        private string Buffer_Text()
        {
            // Maps each buffered byte to a char so frames can be compared as strings.
            return new string(Enet3_Manager.Incoming_Data_Buffer.Select(B => (char)B).ToArray());
        }

        [Fact]
        public void Command_Goes_Out_Framed_And_Escaped()
        {
            // Payload bytes that are framing bytes, and pairs that spell the builder's "XX"/"YY".
            CAN_Engine_IData_Parameter_Object Param = new CAN_Engine_IData_Parameter_Object { Parameter_ID = 0x3C3E, Header_ID = 0x10000010, Multiplying = 0x5858, Divide = 0x5959 };
            string Command = Message_Builder_Manager.Prepare_Send_Can_Engine_Parameters_Commands(new List<CAN_Engine_Parameter_Base_Object> { Param }, true, 1000, false, 0, true, false)[0];
            string Expected = "0,301,1,1,1,\x02" + Param.Get_Parameter_As_Binary_String(true);

            Assert.True(Enet3_Manager.Send_Enet3_Command(Port, Command, true));

            // 0x10 is doubled first. Otherwise the 0x10 put in front of each '<' and '>' would be
            // doubled again.
            string Escaped = Expected.Replace("\x10", "\x10\x10").Replace("<", "\x10<").Replace(">", "\x10>");
            // The frame is the escaped payload between '<' and '>', which is two bytes longer than
            // the escaped text.
            Assert.Equal("<" + Escaped + ">", Unit_Reads(Escaped.Length + 2));
            Assert.True(Enet3_Manager.LED_TX_ON_TIMER >= 2);
        }

        [Fact]
        public void Frame_In_Pieces_Comes_Out_Whole()
        {
            string Data = new string('\x55', 1500);
            // Bytes before '<' are dropped. The chunk ends on an escape byte, so the '<' that
            // opens the next chunk must be read as data.
            Unit_Writes("noise<0,0,401,1,1,1,0,\x07\x10");
            Assert.False(Enet3_Manager.Process_Enet_Manager(Port));
            Unit_Writes("<" + Data);
            // A poll returns false until the closing '>' has arrived, even after 1500 bytes of
            // data.
            Assert.False(Enet3_Manager.Process_Enet_Manager(Port));
            Unit_Writes("\x10>>");
            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            // The escaped '<' and '>' arrive as plain data, and the unescaped '>' ends the frame.
            Assert.Equal("0,0,401,1,1,1,0,\x07<" + Data + ">", Buffer_Text());
            Assert.True(Enet3_Manager.LED_RX_ON_TIMER >= 2);

            // Two frames in one read come out one per poll.
            Unit_Writes("<0,0,420,1,1,1,0,><0,0,421,1,1,1,0,>");
            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            Assert.Equal("0,0,420,1,1,1,0,", Buffer_Text());
            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            Assert.Equal("0,0,421,1,1,1,0,", Buffer_Text());
            // Once both frames have been handed out, the next poll finds nothing.
            Assert.False(Enet3_Manager.Process_Enet_Manager(Port));
        }

        [Fact]
        public void Special_Ack_Nck_And_Link_Ack()
        {
            // The five frames are a 154 ACK, a 154 frame without 0x06, a shorter 154 frame ending
            // in 0x15, a 412 ACK and a bare 0x06.
            Unit_Writes("<0,0,154,1,1,1,0,\x06><0,0,154,0,1,1,0,15><154,1,1,1,0,\x15><0,0,412,1,1,1,0,\x06><\x06>");

            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            Assert.True(Enet3_Manager.Is_Special_Ack_Recieved(true));
            Assert.False(Enet3_Manager.Is_Special_Nck_Recieved(true));

            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            // The second 154 frame counts as a Nck and not as an Ack.
            Assert.False(Enet3_Manager.Is_Special_Ack_Recieved(true));
            Assert.True(Enet3_Manager.Is_Special_Nck_Recieved(true));

            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            Assert.True(Enet3_Manager.Is_Special_Nck_Recieved(false));

            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            // An ACK byte on command 412 is neither a special Ack nor a link ACK.
            Assert.False(Enet3_Manager.Is_Special_Ack_Recieved(true));
            Assert.False(Enet3_Manager.Is_Message_Is_ACK_Message());

            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            // Only the bare "<\x06>" frame is a link ACK.
            Assert.True(Enet3_Manager.Is_Message_Is_ACK_Message());
            Assert.False(Enet3_Manager.Is_Special_Ack_Recieved(true));

            Enet3_Manager.Send_Ack_Or_Nck(Port, true);
            Assert.Equal("<\x06>", Unit_Reads(3));
        }

        [Fact]
        public void Version_Upgrade_Mode()
        {
            Enet3_Manager.Start_Version_Upgrade();
            // Block 0x127D: its low byte is the end byte, so the request is taken by length.
            Unit_Writes("<\x06>\x7B\x12");
            // In upgrade mode "<\x06>" is not taken as a frame, and two bytes of a four-byte
            // request are not enough.
            Assert.False(Enet3_Manager.Process_Enet_Manager(Port));
            Unit_Writes("\x7D\x7D");
            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            // The buffer holds only the raw four-byte request, and the preceding "<\x06>" is not
            // kept.
            Assert.Equal(new byte[] { 0x7B, 0x12, 0x7D, 0x7D }, Enet3_Manager.Incoming_Data_Buffer);

            // The data starts with "3C10", which holds framing and escape values.
            byte[] Block = new Version_Upgrade_Manager("").ConvertToDataArray(0x127D, "3C10" + new string('F', 508));
            Enet3_Manager.Send_Version_Upgrade_Array(Block, Port);
            // Upgrade blocks go out byte for byte, with no framing or escaping.
            Assert.Equal(Block, Unit_Reads(Block.Length).Select(C => (byte)C));

            Enet3_Manager.Stop_Version_Upgrade();
            // After Stop_Version_Upgrade the raw request bytes are no longer taken, and "<\x06>"
            // is read as a link ACK again.
            Unit_Writes("\x7B\x00\x01\x7D<\x06>");
            Assert.True(Enet3_Manager.Process_Enet_Manager(Port));
            Assert.True(Enet3_Manager.Is_Message_Is_ACK_Message());
        }
    }
}
