// Replacement of the outside radio library LPR2430ERAV2 (not to be had): frame building and the serial line.
namespace LPR2430ERAV2
{
    public static class Transmitter
    {
        public static int Command_GetRegister(byte Reg, byte Bank, byte Span) { return 0; }
        public static int Command_SetRegister(byte Reg, byte Bank, byte Span, byte[] Val) { return 0; }
        public static int Command_GetRemoteRegister(byte[] NwkAddr, byte Reg, byte Bank, byte Span) { return 0; }
        public static int Command_SetRemoteRegister(byte[] NwkAddr, byte Reg, byte Bank, byte Span, byte[] Val) { return 0; }
        public static int Command_SoftwareReset() { return 0; }
        public static bool Send_Network_Command() { return false; }
        public static bool ComPortIsOpen() { return false; }
        public static bool ComPort_Open() { return false; }
        public static bool ComPort_Close() { return false; }
    }
}
