// STAND-IN for the vehicle unit at the far end of the serial line (no device can be had here).
// It plays the unit on one end of a socat pseudo-terminal pair whose other end the program opens,
// with the framing written at the top of src/Enet3_Manager.cs. It keeps what it is sent and
// returns it on load, answers version, diagnostics, VIN and fault codes, the special ACK/NCK
// (type 154) and the plain link ACK for reset, and plays the bootloader of a firmware upgrade.
// Start: LD_PRELOAD=Modem_Lines_Shim.so mono Unit_Stand_In.exe <far end of the pair>
// Console (stdin, one command a line):
//   zaltazo on|off      header of the unit's frames: "DevID,0,Type,..." (on, at start) or "Type,..."
//   vin <text>          the VIN the unit reports (none at start: a VIN request gets the NCK)
//   diag <8 hex>        the four diagnostic bytes (00000000 at start)
//   baud <rate> <port>  the unit talks at <rate> only: a frame that comes while the PC's end of
//                       the line (<port>) is set to another rate is lost (baud 0: any rate)
//   event <type> [hex]  sends an event (404-409, 413, 415, 417-430); hex = the records without
//                       the type byte, which is added where the type has one. 413/418/419 records
//                       are also kept as the stored fault codes.
// Events go in the mode (binary or text) of the PC's last command; every frame the stand-in
// sends, but the link ACK, waits for the PC's ACK before the next. Frames are logged on stdout.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

static class Unit_Stand_In
{
    const byte START = 0x3C, END = 0x3E, ESCAPE = 0x10, ACK = 0x06, NCK = 0x15;

    /// <summary>
    /// Opcodes per store (parameters, rules, histograms, periodic commands): delete+update,
    /// add-or-update, load all, load one, delete one, erase all; then the load reply types.
    /// </summary>
    static readonly byte[][] Opcodes =
    {
        new byte[] { 0x01, 0x02, 0x07, 0x0D, 0x10, 0x0A },
        new byte[] { 0x03, 0x04, 0x08, 0x0E, 0x11, 0x0B },
        new byte[] { 0x05, 0x06, 0x09, 0x0F, 0x12, 0x0C },
        new byte[] { 0x22, 0x23, 0x24, 0x26, 0x27, 0x25 }
    };
    static readonly int[] Load_Types = { 401, 402, 403, 424 };
    static readonly List<byte[]>[] Stores = { new List<byte[]>(), new List<byte[]>(), new List<byte[]>(), new List<byte[]>() };

    /// <summary>
    /// The type byte that starts the data of these unit messages.
    /// </summary>
    static readonly Dictionary<int, byte> Type_Bytes = new Dictionary<int, byte>
    {
        { 404, 0x13 }, { 405, 0x14 }, { 406, 0x15 }, { 407, 0x16 }, { 408, 0x17 }, { 409, 0x18 }, { 413, 0x19 },
        { 414, 0x1C }, { 415, 0x1D }, { 418, 0x20 }, { 419, 0x21 }, { 426, 0x28 }, { 427, 0x29 }
    };

    static SerialPort Port;
    static readonly object Sync = new object();
    static bool Zaltazo = true;
    static int Bin;
    static byte Device_ID;
    static int Unit_Baud;
    static string PC_Port;
    static string VIN = "";
    static byte[] Diagnostics = new byte[4];
    static List<byte> Settings;
    static readonly Dictionary<int, List<byte>> Fault_Codes = new Dictionary<int, List<byte>>();
    static readonly Queue<byte[]> Outgoing = new Queue<byte[]>();
    static bool Awaiting_Ack;

    static bool Upgrading, Upgrade_Upwards;
    static int Requested_Block, Block_Count;

    static readonly List<byte> Body = new List<byte>();
    static bool In_Frame, Escape_Pending;

    static void Main(string[] Args)
    {
        Port = new SerialPort(Args[0], 9600);
        Port.Open();
        new Thread(Read_Console) { IsBackground = true }.Start();
        Console.WriteLine("unit stand-in on " + Args[0]);
        while (true)
        {
            byte B = (byte)Port.ReadByte();
            lock (Sync)
            {
                try
                {
                    Receive_Byte(B);
                }
                catch (Exception Error)
                {
                    Console.WriteLine("bad frame: " + Error.Message);
                    Body.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Adds one byte from the PC to the frame (or, while upgrading, the block) being assembled.
    /// </summary>
    static void Receive_Byte(byte B)
    {
        if (Upgrading)
        {
            if (Body.Count > 0 || B == 0x7B)
                Body.Add(B);
            if (Body.Count >= 4 && Body.Count == 6 + (Body[3] == 0 ? 256 : Body[3]))
            {
                Upgrade_Block(Body);
                Body.Clear();
            }
        }
        else if (Escape_Pending)
        {
            Body.Add(B);
            Escape_Pending = false;
        }
        else if (B == START)
        {
            Body.Clear();
            In_Frame = true;
        }
        else if (In_Frame && B == ESCAPE)
            Escape_Pending = true;
        else if (In_Frame && B == END)
        {
            In_Frame = false;
            Handle_Frame(Body);
            Body.Clear();
        }
        else if (In_Frame)
            Body.Add(B);
    }

    static void Read_Console()
    {
        string Line;
        while ((Line = Console.ReadLine()) != null)
        {
            string[] Words = Line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (Words.Length == 0)
                continue;
            lock (Sync)
            {
                try
                {
                    if (Words[0] == "zaltazo")
                        Zaltazo = Words[1] == "on";
                    else if (Words[0] == "vin")
                        VIN = Words[1];
                    else if (Words[0] == "diag")
                        Diagnostics = Hex_To_Bytes(Words[1]).ToArray();
                    else if (Words[0] == "baud")
                    {
                        Unit_Baud = int.Parse(Words[1]);
                        PC_Port = Words.Length > 2 ? Words[2] : null;
                    }
                    else if (Words[0] == "event")
                        Send_Event(int.Parse(Words[1]), Hex_To_Bytes(Words.Length > 2 ? Words[2].Replace(" ", "") : ""));
                    else
                        Console.WriteLine("unknown command: " + Line);
                }
                catch (Exception Error)
                {
                    Console.WriteLine("bad command: " + Line + " (" + Error.Message + ")");
                }
            }
        }
    }

    static void Send_Event(int Type, List<byte> Records)
    {
        if ((Type == 404 && Records.Count % 10 != 0) || ((Type == 426 || Type == 427) && Records.Count % 6 != 0))
            throw new ArgumentException("not whole records");
        if (Type == 413 || Type == 418 || Type == 419)
        {
            if (!Fault_Codes.ContainsKey(Type))
                Fault_Codes[Type] = new List<byte>();
            Fault_Codes[Type].AddRange(Records);
        }
        Reply(Type, Records, 1, 1);
        Send_Next();
    }

    /// <summary>
    /// Handles one frame from the PC: "DevID,Type,Bin,Last,Seq," + payload, or a link ACK.
    /// </summary>
    static void Handle_Frame(List<byte> Frame)
    {
        if (Unit_Baud != 0 && PC_Line_Rate() != Unit_Baud)
        {
            Console.WriteLine("<- frame at another rate: lost");
            return;
        }
        if (Frame.Count == 1 && Frame[0] == ACK)
        {
            Console.WriteLine("<- ACK");
            if (Awaiting_Ack)
            {
                Outgoing.Dequeue();
                Awaiting_Ack = false;
                Send_Next();
            }
            return;
        }
        int Data_At = 0;
        for (int Commas = 0; Commas < 5; Data_At++)
            if (Data_At >= Frame.Count)
                return;
            else if (Frame[Data_At] == ',')
                Commas++;
        string[] Header = Encoding.ASCII.GetString(Frame.ToArray(), 0, Data_At).Split(',');
        int Type = int.Parse(Header[1]);
        Bin = int.Parse(Header[2]);
        List<byte> Data = Frame.GetRange(Data_At, Frame.Count - Data_At);
        if (Bin == 0)
            Data = Hex_To_Bytes(Encoding.ASCII.GetString(Data.ToArray()));
        Console.WriteLine("<- " + Type + " " + BitConverter.ToString(Data.ToArray()));
        Outgoing.Clear();
        Awaiting_Ack = false;
        Handle_Command(Type, Data);
        Send_Next();
    }

    /// <summary>
    /// The rate the PC has set on its end of the line (a pseudo-terminal keeps it), read by stty.
    /// </summary>
    static int PC_Line_Rate()
    {
        Process Stty = Process.Start(new ProcessStartInfo("stty", "-F " + PC_Port + " speed") { UseShellExecute = false, RedirectStandardOutput = true });
        string Rate = Stty.StandardOutput.ReadToEnd();
        Stty.WaitForExit();
        return int.Parse(Rate.Trim());
    }

    static void Handle_Command(int Type, List<byte> Data)
    {
        switch (Type)
        {
            case 301:
            case 501:
                Can_Engine(Type == 501, Data);
                break;
            case 302:
            case 502:
                bool Is_Valid = Data.Count == (Type == 502 ? 44 : 52);
                if (Is_Valid)
                    Settings = Data;
                Special(Is_Valid);
                break;
            case 303:
            case 503:
                Reply(410, Stored_Settings(Type == 503), 1, 1);
                break;
            case 304:
            case 504:
                Settings = null;
                Special(true);
                break;
            case 305:
            case 505:
                Write_Frame(new byte[] { ACK });
                break;
            case 306:
            case 506:
                Reply(411, Diagnostics.ToList(), 1, 1);
                break;
            case 308:
                // SW 1.00, HW 1.00, an IDATA1E2 Pro unit (Device_Options_Bit_Enum)
                Reply(412, new List<byte> { 1, 0, 1, 0, 0x01 | 0x40 }, 1, 1);
                break;
            case 508:
                // SW 1.00, HW 1.00, an FD IDATA2E1 unit (FD_Device_Options_Bit_Enum)
                Reply(412, new List<byte> { 1, 0, 1, 0, 0x04 }, 1, 1);
                break;
            case 309:
            case 509:
                Upgrading = true;
                Upgrade_Upwards = Type == 509;
                Request_Block(0xFFFD);
                break;
            case 310:
            case 510:
                byte Xor = 0;
                for (int i = 0; i < 18; i++)
                    Xor ^= Data[i];
                Special(Data.Count == 19 && Data[18] == Xor);
                break;
            case 312:
            case 513:
                // The new ID goes into the settings block too (Device_ID at 16 IData, 26 FD).
                Device_ID = Data[0];
                Stored_Settings(Type == 513)[Type == 513 ? 26 : 16] = Data[0];
                Special(true);
                break;
            case 512:
                // FD keep-alive interval and expiry: the last two bytes of the settings block.
                Stored_Settings(true)[42] = Data[0];
                Stored_Settings(true)[43] = Data[1];
                Special(true);
                break;
            default:
                // 307/507 dashboard, 311 keep-alive, 511 ignition-off processing
                Special(true);
                break;
        }
    }

    /// <summary>
    /// The global settings block (44 bytes FD, 52 IData): zeros until the PC sends one.
    /// </summary>
    static List<byte> Stored_Settings(bool Is_FD)
    {
        if (Settings == null || Settings.Count != (Is_FD ? 44 : 52))
            Settings = new List<byte>(new byte[Is_FD ? 44 : 52]);
        return Settings;
    }

    static void Can_Engine(bool Is_FD, List<byte> Data)
    {
        byte Opcode = Data[0];
        if (Opcode == 0x2A || Opcode == 0x2B)
            Opcode -= 0x29;
        if (Opcode == 0x19)
        {
            if (Fault_Codes.Count == 0)
                Special(false);
            foreach (KeyValuePair<int, List<byte>> Codes in Fault_Codes)
                Reply(Codes.Key, new List<byte>(Codes.Value), 1, 1);
            return;
        }
        if (Opcode == 0x1A)
            Fault_Codes.Clear();
        if (Opcode == 0x1A || Opcode == 0x1B)
        {
            Special(true);
            return;
        }
        if (Opcode == 0x1C)
        {
            if (VIN == "")
                Special(false);
            else
                Reply(414, Encoding.ASCII.GetBytes(VIN).ToList(), 1, 1);
            return;
        }
        for (int Kind = 0; Kind < 4; Kind++)
        {
            List<byte[]> Store = Stores[Kind];
            switch (Array.IndexOf(Opcodes[Kind], Opcode))
            {
                case 0:
                case 1:
                    if (Opcode == Opcodes[Kind][0])
                        Store.Clear();
                    for (int At = 1; At < Data.Count;)
                    {
                        byte[] Record = Data.GetRange(At, Record_Size(Kind, Data, At, Is_FD)).ToArray();
                        At += Record.Length;
                        Store.RemoveAll(R => Record_ID(Kind, R) == Record_ID(Kind, Record));
                        Store.Add(Record);
                    }
                    Special(true);
                    return;
                case 2:
                    Send_Records(Load_Types[Kind], Opcode, Store, Data[1] << 8 | Data[2]);
                    return;
                case 3:
                    Send_Records(Load_Types[Kind], Opcode, Store.FindAll(R => Record_ID(Kind, R) == Record_ID(Kind, Data.Skip(1).ToArray())), int.MaxValue);
                    return;
                case 4:
                    Store.RemoveAll(R => Record_ID(Kind, R) == Record_ID(Kind, Data.Skip(1).ToArray()));
                    Special(true);
                    return;
                case 5:
                    Store.Clear();
                    Special(true);
                    return;
            }
        }
        Console.WriteLine("unknown opcode " + Opcode);
    }

    static int Record_Size(int Kind, List<byte> Data, int At, bool Is_FD)
    {
        switch (Kind)
        {
            case 0: return Is_FD ? 37 : (Zaltazo ? 22 : 30);
            case 1: return 9 + Data[At + 8];
            case 2: return 16 + 2 * Data[At + 15];
            default: return 20;
        }
    }

    static int Record_ID(int Kind, byte[] Record)
    {
        return Kind == 3 ? Record[0] : Record[0] << 8 | Record[1];
    }

    /// <summary>
    /// Sends records as load-reply frames no longer than Max chars (header included), each the
    /// opcode then whole records; a record longer than Max goes alone. Nothing stored: the NCK.
    /// </summary>
    static void Send_Records(int Type, byte Opcode, List<byte[]> Records, int Max)
    {
        if (Records.Count == 0)
        {
            Special(false);
            return;
        }
        List<List<byte>> Frames = new List<List<byte>> { new List<byte> { Opcode } };
        foreach (byte[] Record in Records)
        {
            List<byte> Last = Frames[Frames.Count - 1];
            int Length = Header(Type, 0, Frames.Count).Length + (Last.Count + Record.Length) * (Bin == 1 ? 1 : 2);
            if (Last.Count > 1 && Length > Max)
                Frames.Add(Last = new List<byte> { Opcode });
            Last.AddRange(Record);
        }
        for (int i = 0; i < Frames.Count; i++)
            Reply(Type, Frames[i], i == Frames.Count - 1 ? 1 : 0, i + 1);
    }

    static void Special(bool Is_Ack)
    {
        Reply(154, new List<byte> { Is_Ack ? ACK : NCK }, 1, 1);
    }

    static string Header(int Type, int Last, int Number)
    {
        return (Zaltazo ? Device_ID + ",0," : "") + Type + "," + Bin + "," + Last + "," + Number + ",0,";
    }

    /// <summary>
    /// Queues one frame of a unit message; the type byte is put in front where the type has one.
    /// </summary>
    static void Reply(int Type, List<byte> Data, int Last, int Number)
    {
        if (Type_Bytes.ContainsKey(Type))
            Data.Insert(0, Type_Bytes[Type]);
        List<byte> Body = Encoding.ASCII.GetBytes(Header(Type, Last, Number)).ToList();
        Body.AddRange(Bin == 1 ? Data : Encoding.ASCII.GetBytes(BitConverter.ToString(Data.ToArray()).Replace("-", "")).ToList());
        Outgoing.Enqueue(Body.ToArray());
    }

    static void Send_Next()
    {
        if (!Awaiting_Ack && Outgoing.Count > 0)
        {
            Write_Frame(Outgoing.Peek());
            Awaiting_Ack = true;
        }
    }

    static void Write_Frame(byte[] Body)
    {
        List<byte> Frame = new List<byte> { START };
        foreach (byte B in Body)
        {
            if (B == START || B == END || B == ESCAPE)
                Frame.Add(ESCAPE);
            Frame.Add(B);
        }
        Frame.Add(END);
        Port.Write(Frame.ToArray(), 0, Frame.Count);
        Console.WriteLine("-> " + new string(Body.Take(40).Select(B => B > 32 && B < 127 ? (char)B : '.').ToArray()));
    }

    static List<byte> Hex_To_Bytes(string Hex)
    {
        List<byte> Bytes = new List<byte>();
        for (int i = 0; i + 1 < Hex.Length; i += 2)
            Bytes.Add(Convert.ToByte(Hex.Substring(i, 2), 16));
        return Bytes;
    }

    /// <summary>
    /// Bootloader: asks for a block as 7B idH idL 7D.
    /// </summary>
    static void Request_Block(int Block_ID)
    {
        Requested_Block = Block_ID;
        Port.Write(new byte[] { 0x7B, (byte)(Block_ID >> 8), (byte)Block_ID, 0x7D }, 0, 4);
        Console.WriteLine("-> block request " + Block_ID.ToString("X4"));
        if (Block_ID == 0xFFFF)
            Upgrading = false;
    }

    /// <summary>
    /// Bootloader: takes the PC's block 7B idH idL len data sum 7D (len 0 = 256 bytes). The info
    /// block 0xFFFD starts with the number of blocks (u16); blocks 0..n-1 are then asked for from
    /// the top down (non-FD) or from 0 up (FD), and 0xFFFF ends the upgrade. A block with a wrong
    /// ID, sum or end byte is asked for again.
    /// </summary>
    static void Upgrade_Block(List<byte> Block)
    {
        int Sum = 0;
        for (int i = 1; i < Block.Count - 2; i++)
            Sum += Block[i];
        int Block_ID = Block[1] << 8 | Block[2];
        bool Is_Valid = Block_ID == Requested_Block && (byte)Sum == Block[Block.Count - 2] && Block[Block.Count - 1] == 0x7D;
        Console.WriteLine("<- block " + Block_ID.ToString("X4") + (Is_Valid ? " ok, " + (Block.Count - 6) + " bytes" : " bad"));
        if (!Is_Valid)
            Request_Block(Requested_Block);
        else if (Block_ID == 0xFFFD)
        {
            Block_Count = Block[4] << 8 | Block[5];
            Request_Block(Block_Count == 0 ? 0xFFFF : (Upgrade_Upwards ? 0 : Block_Count - 1));
        }
        else
        {
            int Next = Upgrade_Upwards ? Block_ID + 1 : Block_ID - 1;
            Request_Block(Next < 0 || Next >= Block_Count ? 0xFFFF : Next);
        }
    }
}
