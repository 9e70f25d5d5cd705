// Stands in for the device: the USB radio base unit (LPR2430ERA in base mode) and N remote nodes.
// It speaks the frames of the LPR2430ERAV2 replacement (stubs/LPR2430ERAV2/Transmitter.cs) on stdin/stdout,
// which socat joins to a virtual serial line (stubs/radio-base.sh).
//   base : local registers of banks 0, 1, 2, 4, 255 (any other bank reads as zeros); writes are kept;
//          a write to 255.0 or a software reset takes the channel (2.12) from the lowest bit of the mask 1.17-18
//          and announces the restart 200 ms later
//   nodes: network addresses 1..N, odd ones analog (ADC 5.6/5.8/5.10), even ones port-reading (GPIO 5.0-5.5);
//          user tag 0.28-43 = name + the two node-mode bytes; 5.5 (buzzer) and every other register writable
//   an address with no node is answered at once with 0xE9 (no acknowledgement)
// Every write received, and each reset, is logged as one line on stderr and in the file given with --log
// (or in the environment variable RADIO_BASE_LOG):
//   READY base + 2 nodes / SET base 1.17 = FF 7F / SET node 2 5.5 = 01 / RESET base
// Usage: mono RadioBaseStandIn.exe [N] [--log FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using PDAT_Common_Model2;
using static PDAT_Common_Model2.PDAT_C2Constant;

namespace RadioBaseStandIn
{
    class Unit
    {
        public string Who;
        public int Address;
        public byte[] Mac;
        readonly Dictionary<int, byte[]> Banks = new Dictionary<int, byte[]>();

        public byte[] Bank(int Number)
        {
            if (!Banks.ContainsKey(Number)) Banks[Number] = new byte[256];
            return Banks[Number];
        }
    }

    static class Program
    {
        const byte SOP = 0xFB, OK = 0x00, NO_ACK = 0xE9, BAD = 0xE7;
        static readonly object OutLock = new object();
        static Stream Output;
        static string LogFile;
        static Unit Base;
        static readonly List<Unit> Nodes = new List<Unit>();
        static readonly DateTime Start = DateTime.Now;

        static int Main(string[] args)
        {
            int N = 2;
            LogFile = Environment.GetEnvironmentVariable("RADIO_BASE_LOG");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--log" && i + 1 < args.Length) LogFile = args[++i];
                else if (!int.TryParse(args[i], out N) || N < 0 || N > 250)
                {
                    Console.Error.WriteLine("usage: RadioBaseStandIn.exe [N] [--log FILE]");
                    return 2;
                }
            }
            Make_Units(N);
            Output = Console.OpenStandardOutput();
            Stream Input = Console.OpenStandardInput();
            Log("READY base + " + N + " nodes");

            List<byte> Buffer = new List<byte>();
            byte[] Chunk = new byte[256];
            int n;
            while ((n = Input.Read(Chunk, 0, Chunk.Length)) > 0)
            {
                Buffer.AddRange(Chunk.Take(n));
                while (true)
                {
                    int s = Buffer.IndexOf(SOP);
                    if (s < 0) { Buffer.Clear(); break; }
                    if (s > 0) Buffer.RemoveRange(0, s);
                    if (Buffer.Count < 2) break;
                    int Total = Buffer[1] + 2;
                    if (Buffer[1] < 2) { Buffer.RemoveAt(0); continue; }
                    if (Buffer.Count < Total) break;
                    byte[] f = Buffer.Take(Total).ToArray();
                    if (f[Total - 1] != Sum(f, 2, Total - 3)) { Buffer.RemoveAt(0); continue; }
                    Buffer.RemoveRange(0, Total);
                    Answer(f);
                }
            }
            return 0;
        }

        static void Make_Units(int N)
        {
            Base = new Unit { Who = "base", Address = 0, Mac = new byte[] { 0x01, 0x00, 0x5A, 0x30, 0x24, 0x2C, 0x1C, 0x00 } };
            byte[] b0 = Base.Bank(0);
            b0[0] = 0;                                      // device mode: base
            b0[1] = 0x34; b0[2] = 0x12;                     // initial PAN ID
            Encoding.ASCII.GetBytes("BASE").CopyTo(b0, 28);  // name
            byte[] b1 = Base.Bank(1);
            b1[17] = 0xFF; b1[18] = 0x7F;                   // channel mask: all channels 11..25
            byte[] b2 = Base.Bank(2);
            Base.Mac.CopyTo(b2, 0);
            b2[10] = 0x34; b2[11] = 0x12;                   // current PAN ID
            b2[13] = 1;                                     // link
            b2[14] = 0x02; b2[15] = 0x13;                   // hardware / firmware version
            Base.Bank(4)[0] = 0;                            // protocol mode
            Channel_FromMask();

            for (int a = 1; a <= N; a++)
            {
                Unit u = new Unit { Who = "node " + a, Address = a, Mac = new byte[] { (byte)a, 0x01, 0x5A, 0x30, 0x24, 0x2C, 0x1C, 0x00 } };
                bool Analog = a % 2 == 1;
                PDAT_C2Parameter.NodeMode_Type Mode = new PDAT_C2Parameter.NodeMode_Type
                {
                    HardWare = NodeHardWare_Type.Type0,
                    Config = Analog ? MeasureConfig_Type.ADCOnly : MeasureConfig_Type.PortOnly,
                    Channel0 = Analog ? ChannelKind_Type.ThermoCouple : ChannelKind_Type.None,
                    Channel1 = Analog ? ChannelKind_Type.Pressure : ChannelKind_Type.None,
                    Channel2 = Analog ? ChannelKind_Type.Humidity : ChannelKind_Type.None,
                };
                byte[] Tag = new byte[16];
                Encoding.ASCII.GetBytes("NODE" + a.ToString("00") + (Analog ? " ADC" : " PORT")).CopyTo(Tag, 0);
                byte[] m = PDAT_C2Parameter.SetByte_NodeMode(Mode);
                Tag[14] = m[0];
                Tag[15] = m[1];
                Tag.CopyTo(u.Bank(0), 28);
                byte[] n2 = u.Bank(2);
                u.Mac.CopyTo(n2, 0);
                n2[8] = (byte)a; n2[9] = (byte)(a >> 8);
                n2[10] = 0x34; n2[11] = 0x12;
                n2[12] = Base.Bank(2)[12];
                n2[13] = 1;
                n2[14] = 0x02; n2[15] = 0x13;
                Nodes.Add(u);
            }
        }

        // Lowest set bit k of the mask 1.17-18 gives channel 11 + k in 2.12
        static void Channel_FromMask()
        {
            int Mask = Base.Bank(1)[17] | (Base.Bank(1)[18] << 8);
            for (int k = 0; k < 16; k++)
            {
                if ((Mask & (1 << k)) != 0)
                {
                    Base.Bank(2)[12] = (byte)(11 + k);
                    return;
                }
            }
        }

        // GPIO 5.0-5.4 toggle every 1..5 s, ADC 5.6/5.8/5.10 follow slow waves between 1048 and 3048; 5.5 keeps what was written
        static void Refresh(Unit u)
        {
            double t = (DateTime.Now - Start).TotalSeconds;
            byte[] b5 = u.Bank(5);
            for (int k = 0; k < 5; k++) b5[k] = (byte)(((int)(t / (k + 1)) + u.Address) % 2);
            for (int c = 0; c < 3; c++)
            {
                int v = 2048 + (int)(1000 * Math.Sin(t / (5 + c) + u.Address + c));
                b5[6 + 2 * c] = (byte)(v & 0xFF);
                b5[7 + 2 * c] = (byte)(v >> 8);
            }
        }

        static void Answer(byte[] f)
        {
            byte Type = f[2], Seq = f[3];
            int Body = f.Length - 5;
            switch (Type)
            {
                case 3:
                case 4:
                    if (Body < 3) { Reply(Type, BAD, Seq, Base, 0, 0, new byte[0]); return; }
                    Access(Type == 4, Type, Seq, Base, f, 4);
                    if (Type == 4 && f[4] == 255 && f[5] == 0) Reset();
                    return;
                case 10:
                case 11:
                    if (Body < 5) { Reply(Type, BAD, Seq, Base, 0, 0, new byte[0]); return; }
                    int Address = f[4] | (f[5] << 8);
                    Unit u = Nodes.FirstOrDefault(x => x.Address == Address);
                    if (u == null)
                    {
                        Reply(Type, NO_ACK, Seq, new Unit { Address = Address, Mac = new byte[8] }, f[6], f[7], new byte[0]);
                        return;
                    }
                    Access(Type == 11, Type, Seq, u, f, 6);
                    return;
                case 0x1F:
                    Reply(Type, OK, Seq, Base, 0, 0, new byte[0]);
                    Reset();
                    return;
                default:
                    Reply(Type, BAD, Seq, Base, 0, 0, new byte[0]);
                    return;
            }
        }

        // f[At] = bank, reg, span, then the values of a write
        static void Access(bool Write, byte Type, byte Seq, Unit u, byte[] f, int At)
        {
            byte Bank = f[At], Reg = f[At + 1];
            int Span = Math.Min(f[At + 2], 256 - Reg);
            byte[] Regs = u.Bank(Bank);
            if (Write)
            {
                byte[] Values = new byte[Span];
                Array.Copy(f, At + 3, Values, 0, Math.Min(Span, f.Length - 1 - (At + 3)));
                Values.CopyTo(Regs, Reg);
                Log("SET " + u.Who + " " + Bank + "." + Reg + " = " + BitConverter.ToString(Values).Replace('-', ' '));
            }
            else if (u != Base && Bank == 5)
            {
                Refresh(u);
            }
            Reply(Type, OK, Seq, u, Bank, Reg, Regs.Skip(Reg).Take(Span).ToArray());
        }

        static void Reset()
        {
            Channel_FromMask();
            Log("RESET base");
            new Thread(() =>
            {
                Thread.Sleep(200);
                Reply(0x20, 0x01, 0, Base, 0, 0, new byte[0]);   // TYPE 0x20|0x80 = 0xA0: announce "started up"
            }) { IsBackground = true }.Start();
        }

        // FB LEN TYPE|0x80 STATUS SEQ nwkLo nwkHi MAC[8] bank reg span value[span] CHK
        static void Reply(byte Type, byte Status, byte Seq, Unit u, byte Bank, byte Reg, byte[] Values)
        {
            List<byte> r = new List<byte> { SOP, 0, (byte)(Type | 0x80), Status, Seq, (byte)u.Address, (byte)(u.Address >> 8) };
            r.AddRange(u.Mac);
            r.Add(Bank);
            r.Add(Reg);
            r.Add((byte)Values.Length);
            r.AddRange(Values);
            r.Add(0);
            byte[] Frame = r.ToArray();
            Frame[1] = (byte)(Frame.Length - 2);
            Frame[Frame.Length - 1] = Sum(Frame, 2, Frame.Length - 3);
            lock (OutLock)
            {
                try
                {
                    Output.Write(Frame, 0, Frame.Length);
                    Output.Flush();
                }
                catch (IOException)
                {
                    Environment.Exit(0);
                }
            }
        }

        static byte Sum(byte[] Data, int Start, int Count)
        {
            int s = 0;
            for (int i = Start; i < Start + Count; i++) s += Data[i];
            return (byte)s;
        }

        static void Log(string Line)
        {
            lock (OutLock)
            {
                Console.Error.WriteLine(Line);
                if (!string.IsNullOrEmpty(LogFile))
                {
                    try { File.AppendAllText(LogFile, Line + "\n"); } catch { }
                }
            }
        }
    }
}
