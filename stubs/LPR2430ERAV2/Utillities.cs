// Replacement of the outside radio library LPR2430ERAV2 (not to be had): waits and byte helpers.
namespace LPR2430ERAV2
{
    public static class Utillities
    {
        public static bool Received_or_Timeout(int Count, int Interval, bool Flag) { return false; }
        public static bool Wait_BaseReply(int Count, int Interval) { return false; }
        public static bool Test_4thByte(byte TxStatus, Constant.AnnStatus AnnStatus = Constant.AnnStatus.Not_Defined) { return false; }
        public static int FindNull(byte[] Data) { return 0; }
        public static bool Find_byesNull(byte[] Data) { return true; }
        public static bool Comp_MAC(byte[] A, byte[] B) { return false; }
        public static string FindBaseStationComPort(ref string[] Names) { Names = new string[0]; return ""; }
    }
}
