// Replacement of the outside radio library LPR2430ERAV2 (not to be had): frame building and the serial line.
//
// Frame (our own design, shared only with the device stand-in):
//   request : FB LEN TYPE SEQ body CHK      LEN = number of bytes after LEN, CHK = low byte of the sum TYPE..last body byte
//             TYPE 3    get register         body: bank reg span
//             TYPE 4    set register         body: bank reg span value[span]
//             TYPE 10   get remote register  body: nwkLo nwkHi bank reg span
//             TYPE 11   set remote register  body: nwkLo nwkHi bank reg span value[span]
//             TYPE 0x1F software reset       (no body)
//   reply   : FB LEN TYPE|0x80 STATUS SEQ nwkLo nwkHi MAC[8] bank reg span value[span] CHK
//             STATUS (the 4th byte): 0x00 done, 0xE9 no acknowledgement from the remote, 0xE7 bad request
//             nwk/MAC are those of the unit that answered (the base itself for TYPE 3/4/0x1F: nwk 0)
//   announce: the reply layout with TYPE 0xA0, STATUS = announce status (0x01 started up), SEQ 0, span 0
using System;

namespace LPR2430ERAV2
{
    public static class Transmitter
    {
        internal const byte SOP = 0xFB;
        internal const byte TxOK = 0x00;
        internal const byte Announce = 0xA0;

        internal static readonly object Sync = new object();
        static readonly byte[] Send_Buffer = new byte[300];
        static int Built_Length;
        static byte Seq;
        static int Pending_Seq = -1;        // SEQ of the command whose reply the waits are for
        static byte Pending_Type;
        static bool Pending_Reset;          // the last command restarts the base: its announce also counts as a reply
        static volatile ComLine Line;

        public static int Command_GetRegister(byte Reg, byte Bank, byte Span) { return Build(3, null, Reg, Bank, Span, null); }
        public static int Command_SetRegister(byte Reg, byte Bank, byte Span, byte[] Val) { return Build(4, null, Reg, Bank, Span, Val ?? new byte[0]); }
        public static int Command_GetRemoteRegister(byte[] NwkAddr, byte Reg, byte Bank, byte Span) { return Build(10, NwkAddr ?? new byte[2], Reg, Bank, Span, null); }
        public static int Command_SetRemoteRegister(byte[] NwkAddr, byte Reg, byte Bank, byte Span, byte[] Val) { return Build(11, NwkAddr ?? new byte[2], Reg, Bank, Span, Val ?? new byte[0]); }
        public static int Command_SoftwareReset() { return Build(0x1F, null, 0, 0, 0, null); }

        // Values are sent for exactly Span bytes (the callers pass longer or shorter arrays), missing ones as 0
        static int Build(byte Type, byte[] NwkAddr, byte Reg, byte Bank, byte Span, byte[] Val)
        {
            try
            {
                lock (Sync)
                {
                    if (Span > 200) Span = 200;
                    int n = 0;
                    Send_Buffer[n++] = SOP;
                    Send_Buffer[n++] = 0;
                    Send_Buffer[n++] = Type;
                    Send_Buffer[n++] = 0;
                    if (Type != 0x1F)
                    {
                        if (NwkAddr != null)
                        {
                            Send_Buffer[n++] = NwkAddr.Length > 0 ? NwkAddr[0] : (byte)0;
                            Send_Buffer[n++] = NwkAddr.Length > 1 ? NwkAddr[1] : (byte)0;
                        }
                        Send_Buffer[n++] = Bank;
                        Send_Buffer[n++] = Reg;
                        Send_Buffer[n++] = Span;
                        if (Val != null)
                            for (int i = 0; i < Span; i++) Send_Buffer[n++] = i < Val.Length ? Val[i] : (byte)0;
                    }
                    n++;
                    Send_Buffer[1] = (byte)(n - 2);
                    Built_Length = n;
                    return n;
                }
            }
            catch
            {
                return 0;
            }
            finally
            {
                Parameter.Keep_SendingVal();
            }
        }

        internal static byte Sum(byte[] Data, int Start, int Count)
        {
            int s = 0;
            for (int i = Start; i < Start + Count; i++) s += Data[i];
            return (byte)s;
        }

        // Sends the frame of the last Command_*, after clearing the last reply
        public static bool Send_Network_Command()
        {
            try
            {
                byte[] Frame;
                lock (Sync)
                {
                    Parameter.received = false;
                    Parameter.Receiving.TxStatus = 0xFF;
                    Parameter.Receiving.AnnStatus = Constant.AnnStatus.Not_Defined;
                    Parameter.Receiving.Span = 0;
                    Parameter.Receiving.Val = new byte[Parameter.Val_Size];
                    Pending_Seq = -1;
                    if (Built_Length < 5) return false;
                    Seq = (byte)(Seq >= 255 ? 1 : Seq + 1);
                    Send_Buffer[3] = Seq;
                    Send_Buffer[Built_Length - 1] = Sum(Send_Buffer, 2, Built_Length - 3);
                    Pending_Seq = Seq;
                    Pending_Type = Send_Buffer[2];
                    Pending_Reset = Pending_Type == 0x1F || (Pending_Type == 4 && Send_Buffer[4] == 255 && Send_Buffer[5] == 0);
                    Frame = new byte[Built_Length];
                    Array.Copy(Send_Buffer, Frame, Built_Length);
                }
                ComLine Now = Line;
                return Now != null && Now.Write(Frame, Frame.Length);
            }
            catch
            {
                return false;
            }
        }

        // Called by the reader thread of the line with a whole frame whose CHK is right
        internal static void Take_Reply(ComLine From, byte[] f)
        {
            if (From != Line || f.Length < 19) return;
            int Span = f[17];
            if (f.Length < 19 + Span) return;
            lock (Sync)
            {
                if (f[2] == Announce)
                {
                    if (!Pending_Reset) return;
                    Parameter.Receiving.AnnStatus = (Constant.AnnStatus)f[3];
                    Parameter.received = true;
                    return;
                }
                if (f[4] != Pending_Seq || f[2] != (Pending_Type | 0x80)) return;
                Pending_Seq = -1;
                byte Bank = f[15], Reg = f[16];
                byte[] Val = new byte[Math.Max(Parameter.Val_Size, Span)];
                Array.Copy(f, 18, Val, 0, Span);
                byte[] Mac = new byte[8];
                Array.Copy(f, 7, Mac, 0, 8);
                Parameter.Receiving.TxStatus = f[3];
                Parameter.Receiving.AnnStatus = Constant.AnnStatus.Not_Defined;
                Parameter.Receiving.Span = (byte)Span;
                Parameter.Receiving.MacAddr = Mac;
                Parameter.Receiving.NwkAddr = new byte[] { f[5], f[6] };
                Parameter.Receiving.Val = Val;
                if ((f[2] == 0x83 || f[2] == 0x8A) && f[3] == TxOK)
                {
                    if (Bank == 0)
                    {
                        Parameter.Remote.Bank00.InitialPanID = Image(Parameter.Remote.Bank00.InitialPanID, 2, 1, Reg, Span, Val);
                        Parameter.Receiving.UserTag = Image(Parameter.Receiving.UserTag, 16, 28, Reg, Span, Val);
                    }
                    else if (Bank == 2)
                    {
                        Parameter.Remote.Bank02.MacAddress = Image(Parameter.Remote.Bank02.MacAddress, 8, 0, Reg, Span, Val);
                        Parameter.Remote.Bank02.CurrNwkAddress = Image(Parameter.Remote.Bank02.CurrNwkAddress, 2, 8, Reg, Span, Val);
                        Parameter.Remote.Bank02.CurrPanID = Image(Parameter.Remote.Bank02.CurrPanID, 2, 10, Reg, Span, Val);
                        byte[] b = Image(new byte[] { Parameter.Remote.Bank02.CurrChannel, Parameter.Remote.Bank02.LinkStatus,
                            Parameter.Remote.Bank02.HardwareVersion, Parameter.Remote.Bank02.FirmwareVersion }, 4, 12, Reg, Span, Val);
                        Parameter.Remote.Bank02.CurrChannel = b[0];
                        Parameter.Remote.Bank02.LinkStatus = b[1];
                        Parameter.Remote.Bank02.HardwareVersion = b[2];
                        Parameter.Remote.Bank02.FirmwareVersion = b[3];
                    }
                    else if (Bank == 5 && Reg < 6)
                    {
                        Parameter.Receiving.GPIO = Image(Parameter.Receiving.GPIO, 8, 0, Reg, Math.Min(Span, 6 - Reg), Val);
                    }
                }
                Parameter.received = true;
            }
        }

        // A new copy of the register image Old (Size registers from First) with the registers of the reply laid over it,
        // or Old itself when the reply does not cover it (the callers keep references to these arrays)
        static byte[] Image(byte[] Old, int Size, int First, int Reg, int Span, byte[] Val)
        {
            if (Reg >= First + Size || Reg + Span <= First) return Old ?? new byte[Size];
            byte[] New = new byte[Math.Max(Size, Old == null ? 0 : Old.Length)];
            if (Old != null) Array.Copy(Old, New, Old.Length);
            for (int i = 0; i < Span; i++)
                if (Reg + i >= First && Reg + i < First + Size) New[Reg + i - First] = Val[i];
            return New;
        }

        internal static bool Line_Alive()
        {
            ComLine Now = Line;
            return Now != null && Now.Alive;
        }

        public static bool ComPortIsOpen()
        {
            try
            {
                return Line_Alive();
            }
            catch
            {
                return false;
            }
        }

        // Opens Parameter.comPortName; true only when a radio base answers there
        public static bool ComPort_Open()
        {
            try
            {
                ComPort_Close();
                return Open_Base(Parameter.comPortName);
            }
            catch
            {
                return false;
            }
        }

        public static bool ComPort_Close()
        {
            try
            {
                ComLine Old = Line;
                Line = null;
                if (Old != null) Old.Close();
            }
            catch
            {
            }
            return false;
        }

        // Opens the port and asks the base for its MAC address (bank 2 reg 0, 8 bytes), twice at most; keeps the port open when it answers
        internal static bool Open_Base(string Name)
        {
            ComLine New = ComLine.Open(Name);
            if (New == null) return false;
            Line = New;
            for (int Try = 0; Try < 2; Try++)
            {
                Command_GetRegister(0, 2, 8);
                if (Send_Network_Command() && Utillities.Wait_Reply(1, 300))
                {
                    Parameter.received = false;
                    return true;
                }
            }
            Line = null;
            New.Close();
            return false;
        }
    }
}
