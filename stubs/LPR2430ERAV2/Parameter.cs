// Replacement of the outside radio library LPR2430ERAV2 (not to be had): the shared state
// of the driver. Sending is the request being built, Receiving and Remote hold the last reply.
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

        public static void Init_Parameter()
        {
            // TODO: filled in by the full replacement
        }

        public static void Set_VirtualComport(Constant.BaudRate Rate, Parity Parity, StopBits StopBits)
        {
            VirtualComport.Baud_Rate = Rate;
            VirtualComport.Parity = Parity;
            VirtualComport.StopBits = StopBits;
        }

        public static int Set_COMWait_Time(Constant.BaudRate Rate, Constant.USBWait_Type USBWait)
        {
            return 0;
        }
    }
}
