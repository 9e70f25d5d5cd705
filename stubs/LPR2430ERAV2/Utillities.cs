// Replacement of the outside radio library LPR2430ERAV2 (not to be had): waits and byte helpers.
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace LPR2430ERAV2
{
    public static class Utillities
    {
        // Waits up to Count x Interval ms for the reply to the last sent remote command (Flag is not used)
        public static bool Received_or_Timeout(int Count, int Interval, bool Flag)
        {
            return Wait_Reply(Count, Interval);
        }

        // Waits up to Count x Interval ms for the reply to the last sent base command; the reply is taken,
        // so that a second wait after a reset waits for the base announcing itself
        public static bool Wait_BaseReply(int Count, int Interval)
        {
            bool Ret = Wait_Reply(Count, Interval);
            if (Ret) Parameter.received = false;
            return Ret;
        }

        // Called on the UI thread: sleeps without pumping messages; gives up at once when the line is gone
        internal static bool Wait_Reply(int Count, int Interval)
        {
            try
            {
                long Limit = (long)Math.Max(0, Count) * Math.Max(0, Interval);
                Stopwatch Watch = Stopwatch.StartNew();
                while (!Parameter.received)
                {
                    if (Watch.ElapsedMilliseconds >= Limit || !Transmitter.Line_Alive()) return Parameter.received;
                    Thread.Sleep(1);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // True when the 4th byte tells that the command was carried out, and no error was announced
        public static bool Test_4thByte(byte TxStatus, Constant.AnnStatus AnnStatus = Constant.AnnStatus.Not_Defined)
        {
            return TxStatus == Transmitter.TxOK && ((int)AnnStatus & 0x80) == 0;
        }

        // Index of the first NUL, or the length when there is none
        public static int FindNull(byte[] Data)
        {
            if (Data == null) return 0;
            int i = Array.IndexOf(Data, (byte)0);
            return i < 0 ? Data.Length : i;
        }

        // True for no bytes at all: null, empty or all zero (a MAC can hold 0x00 bytes)
        public static bool Find_byesNull(byte[] Data)
        {
            return Data == null || Data.All(b => b == 0);
        }

        public static bool Comp_MAC(byte[] A, byte[] B)
        {
            if (A == null || B == null || A.Length < 8 || B.Length < 8) return false;
            for (int i = 0; i < 8; i++)
                if (A[i] != B[i]) return false;
            return true;
        }

        // Replaces Names with the ports of this computer, opens the first one where a radio base answers and keeps it open
        public static string FindBaseStationComPort(ref string[] Names)
        {
            try
            {
                Transmitter.ComPort_Close();
                Parameter.connected = false;
                string[] Ports;
                try
                {
                    Ports = System.IO.Ports.SerialPort.GetPortNames();
                }
                catch
                {
                    Ports = new string[0];
                }
                Names = Ports.Where(p => !string.IsNullOrEmpty(p)).Distinct().ToArray();
                foreach (string Port in Names.OrderBy(p => p.Contains("ttyS") ? 1 : 0))
                {
                    if (Transmitter.Open_Base(Port))
                    {
                        Parameter.comPortName = Port;
                        Parameter.connected = true;
                        return Port;
                    }
                }
            }
            catch
            {
                if (Names == null || Names.Contains(null)) Names = new string[0];
            }
            return "";
        }
    }
}
