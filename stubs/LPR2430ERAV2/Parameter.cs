// Replacement of the outside radio library LPR2430ERAV2 (not to be had): the shared state
// of the driver. Sending is the request being built, Receiving and Remote hold the last reply.
using System;
using System.IO.Ports;

namespace LPR2430ERAV2
{
    public static class Parameter
    {
        public struct Sending_Type
        {
            public byte Packet_Type;
            public byte Bank;
            public byte Reg;
            public byte Span;
            public byte[] NwkAddr;
            public byte[] Val;
        }

        public struct Receiving_Type
        {
            public byte TxStatus;
            public Constant.AnnStatus AnnStatus;
            public byte Span;
            public byte[] Val;
            public byte[] GPIO;
            public byte[] MacAddr;
            public byte[] NwkAddr;
            public byte[] UserTag;
        }

        public struct Bank00_Type
        {
            public byte[] InitialPanID;
        }

        public struct Bank02_Type
        {
            public byte[] MacAddress;
            public byte[] CurrNwkAddress;
            public byte[] CurrPanID;
            public byte CurrChannel;
            public byte LinkStatus;
            public byte HardwareVersion;
            public byte FirmwareVersion;
        }

        public struct Remote_Type
        {
            public Bank00_Type Bank00;
            public Bank02_Type Bank02;
        }

        public struct VirtualComport_Type
        {
            public Constant.BaudRate Baud_Rate;
            public Parity Parity;
            public StopBits StopBits;
        }

        public static Sending_Type Sending;
        public static Receiving_Type Receiving;
        public static Remote_Type Remote;
        public static VirtualComport_Type VirtualComport;

        public static int Send_Buffer_Length;
        public static int Registered_Remote;
        public static int Buffer_Wait_Time;
        public static volatile bool received;
        public static bool connected;
        public static string comPortName = "";

        static Parameter()
        {
            Init_Parameter();
        }

        internal const int Val_Size = 64;     // Sending.Val and Receiving.Val: the callers index up to [15] without allocating

        public static void Init_Parameter()
        {
            Sending.NwkAddr = new byte[2];
            Sending.Val = new byte[Val_Size];
            Receiving.TxStatus = 0xFF;
            Receiving.AnnStatus = Constant.AnnStatus.Not_Defined;
            Receiving.Span = 0;
            Receiving.Val = new byte[Val_Size];
            Receiving.GPIO = new byte[8];
            Receiving.MacAddr = new byte[8];
            Receiving.NwkAddr = new byte[2];
            Receiving.UserTag = new byte[16];
            Remote.Bank00.InitialPanID = new byte[2];
            Remote.Bank02.MacAddress = new byte[8];
            Remote.Bank02.CurrNwkAddress = new byte[2];
            Remote.Bank02.CurrPanID = new byte[2];
        }

        // The callers write Sending.Val[0..1] without allocating, after having replaced it with a 1-element array
        internal static void Keep_SendingVal()
        {
            if (Sending.Val == null || Sending.Val.Length < Val_Size) Sending.Val = new byte[Val_Size];
            if (Sending.NwkAddr == null || Sending.NwkAddr.Length < 2) Sending.NwkAddr = new byte[2];
        }

        public static void Set_VirtualComport(Constant.BaudRate Rate, Parity Parity, StopBits StopBits)
        {
            VirtualComport.Baud_Rate = Rate;
            VirtualComport.Parity = Parity;
            VirtualComport.StopBits = StopBits;
        }

        // Milliseconds to carry the longest frame (260 bytes of 10 bits) plus the USB latency (16 ms) and the extra wait asked for
        public static int Set_COMWait_Time(Constant.BaudRate Rate, Constant.USBWait_Type USBWait)
        {
            int Baud = (int)Rate > 0 ? (int)Rate : 9600;
            return 2600 * 1000 / Baud + 16 + Math.Max(0, (int)USBWait);
        }
    }
}
