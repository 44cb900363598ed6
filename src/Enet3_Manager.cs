using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// The serial link to the unit: frames the command strings, assembles incoming frames across
    /// timer ticks, sends link ACKs, reads the special ACK/NCK replies and switches to the
    /// version-upgrade framing. The wire convention, which the unit follows too:
    /// - A frame is START_BYTE, body, END_BYTE. Inside the body every START_BYTE, END_BYTE and
    ///   ESCAPE_BYTE is sent as ESCAPE_BYTE followed by the byte itself. There is no check byte
    ///   and no length field. The body is the command string, one char per byte.
    /// - A link ACK is a frame whose body is the single byte 0x06 (a link NCK: 0x15).
    /// - A type-154 reply ("154,Bin,Last,MsgNo,CfgID," + data, Zaltazo "DevID,0,154,...") carries
    ///   one data byte, encoded by Bin like any data: 0x06 means ACK and 0x15 NCK.
    /// - The Zaltazo flag changes nothing on outgoing frames; on incoming ones it only says where
    ///   the type field sits (field [2] instead of [0]).
    /// - In version-upgrade mode the unit's block request is VERSION_UPGRADE_START_BYTE, block ID
    ///   high, block ID low, VERSION_UPGRADE_END_BYTE (no escaping), and all four bytes go into
    ///   Incoming_Data_Buffer. The PC's blocks are written as Version_Upgrade_Manager framed them.
    /// </summary>
    public static class Enet3_Manager
    {
        private const byte LINK_ACK = 0x06;
        private const byte LINK_NCK = 0x15;

        /// <summary>
        /// Ticks the RX/TX LEDs stay lit after a frame; the form counts down before it looks.
        /// </summary>
        private const int LED_ON_TICKS = 2;

        public static List<byte> Incoming_Data_Buffer = new List<byte>();
        public static int LED_RX_ON_TIMER;
        public static int LED_TX_ON_TIMER;

        private static bool Is_In_Frame;
        private static bool Is_Escape_Pending;
        private static bool Is_Version_Upgrade;

        public static void Start_Enet3_Manager()
        {
            Stop_Version_Upgrade();
            LED_RX_ON_TIMER = 0;
            LED_TX_ON_TIMER = 0;
        }

        /// <summary>
        /// Frames and writes a command string; false when the write fails.
        /// </summary>
        public static bool Send_Enet3_Command(SerialPort Port, string Command, bool Is_Zaltazo)
        {
            List<byte> Frame = new List<byte>();
            Frame.Add(APP_CONST.START_BYTE);
            foreach (char C in Command)
            {
                if (C == APP_CONST.START_BYTE || C == APP_CONST.END_BYTE || C == APP_CONST.ESCAPE_BYTE)
                    Frame.Add(APP_CONST.ESCAPE_BYTE);
                Frame.Add((byte)C);
            }
            Frame.Add(APP_CONST.END_BYTE);
            return Write_Bytes(Frame.ToArray(), Port);
        }

        /// <summary>
        /// Reads what the port holds, without waiting, until one whole frame sits in
        /// Incoming_Data_Buffer; bytes after it stay in the port for the next call.
        /// </summary>
        public static bool Process_Enet_Manager(SerialPort Port)
        {
            try
            {
                while (Port.IsOpen && Port.BytesToRead > 0)
                {
                    if (Receive_Byte((byte)Port.ReadByte()))
                    {
                        LED_RX_ON_TIMER = LED_ON_TICKS;
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        public static void Send_Ack_Or_Nck(SerialPort Port, bool Is_Ack)
        {
            Send_Enet3_Command(Port, Convert.ToChar(Is_Ack ? LINK_ACK : LINK_NCK).ToString(), false);
        }

        public static bool Is_Special_Ack_Recieved(bool Is_Zaltazo)
        {
            return Get_Special_Reply_Code(Is_Zaltazo) == LINK_ACK;
        }

        public static bool Is_Special_Nck_Recieved(bool Is_Zaltazo)
        {
            return Get_Special_Reply_Code(Is_Zaltazo) == LINK_NCK;
        }

        public static bool Is_Message_Is_ACK_Message()
        {
            return Incoming_Data_Buffer.Count == 1 && Incoming_Data_Buffer[0] == LINK_ACK;
        }

        public static void Reset_Communication()
        {
            Incoming_Data_Buffer.Clear();
            Is_In_Frame = false;
            Is_Escape_Pending = false;
        }

        public static void Start_Version_Upgrade()
        {
            Reset_Communication();
            Is_Version_Upgrade = true;
        }

        public static void Stop_Version_Upgrade()
        {
            Reset_Communication();
            Is_Version_Upgrade = false;
        }

        public static void Send_Version_Upgrade_Array(byte[] Frame, SerialPort Port)
        {
            Write_Bytes(Frame, Port);
        }

        private static bool Write_Bytes(byte[] Bytes, SerialPort Port)
        {
            try
            {
                Port.Write(Bytes, 0, Bytes.Length);
                LED_TX_ON_TIMER = LED_ON_TICKS;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one received byte to the frame being assembled; true when it ends a frame.
        /// </summary>
        private static bool Receive_Byte(byte Value)
        {
            if (Is_Version_Upgrade)
            {
                if (!Is_In_Frame)
                {
                    if (Value != APP_CONST.VERSION_UPGRADE_START_BYTE)
                        return false;
                    Incoming_Data_Buffer.Clear();
                    Is_In_Frame = true;
                }
                Incoming_Data_Buffer.Add(Value);
                if (Incoming_Data_Buffer.Count < 4)
                    return false;
                Is_In_Frame = false;
                return Value == APP_CONST.VERSION_UPGRADE_END_BYTE;
            }

            if (Is_Escape_Pending)
            {
                Is_Escape_Pending = false;
                Incoming_Data_Buffer.Add(Value);
            }
            else if (Value == APP_CONST.START_BYTE)
            {
                Incoming_Data_Buffer.Clear();
                Is_In_Frame = true;
            }
            else if (Is_In_Frame)
            {
                if (Value == APP_CONST.ESCAPE_BYTE)
                    Is_Escape_Pending = true;
                else if (Value == APP_CONST.END_BYTE)
                {
                    Is_In_Frame = false;
                    return true;
                }
                else
                    Incoming_Data_Buffer.Add(Value);
            }
            return false;
        }

        /// <summary>
        /// The data byte of a type-154 reply in the buffer, or -1 when the buffer holds none.
        /// </summary>
        private static int Get_Special_Reply_Code(bool Is_Zaltazo)
        {
            Incoming_Message_Parser Parser = new Incoming_Message_Parser();
            if (Parser.Check_If_Message_Is_Match(APP_CONST.SPECIAL_ACK_MESSGAE, Incoming_Data_Buffer, Is_Zaltazo)
                && Parser.Try_To_Parse_Message(Incoming_Data_Buffer, false, Is_Zaltazo)
                && Parser.Binary_Result_List.Count > 0)
                return Parser.Binary_Result_List[0];
            return -1;
        }
    }
}
