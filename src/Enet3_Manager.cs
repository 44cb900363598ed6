using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace IDATA_Plus_Monitor
{
    // SKELETON (to be written for real): members the callers use.
    public static class Enet3_Manager
    {
        public static List<byte> Incoming_Data_Buffer = new List<byte>();
        public static int LED_RX_ON_TIMER;
        public static int LED_TX_ON_TIMER;
        public static void Start_Enet3_Manager() { }
        public static bool Send_Enet3_Command(SerialPort Port, string Command, bool Is_Zaltazo) { throw new NotImplementedException(); }
        public static bool Process_Enet_Manager(SerialPort Port) { throw new NotImplementedException(); }
        public static void Send_Ack_Or_Nck(SerialPort Port, bool Is_Ack) { throw new NotImplementedException(); }
        public static bool Is_Special_Ack_Recieved(bool Is_Zaltazo) { throw new NotImplementedException(); }
        public static bool Is_Special_Nck_Recieved(bool Is_Zaltazo) { throw new NotImplementedException(); }
        public static bool Is_Message_Is_ACK_Message() { throw new NotImplementedException(); }
        public static void Reset_Communication() { }
        public static void Start_Version_Upgrade() { }
        public static void Stop_Version_Upgrade() { }
        public static void Send_Version_Upgrade_Array(byte[] Frame, SerialPort Port) { throw new NotImplementedException(); }
    }
}
