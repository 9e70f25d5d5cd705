// Replacement of the outside radio library LPR2430ERAV2 (not to be had): the serial line to the radio base.
// A COM port is opened with SerialPort. A tty that SerialPort cannot open (Mono fails on a pseudo-terminal,
// such as a virtual serial line) is read and written as a plain file through the C library, non-blocking,
// so that the reader thread can be stopped and the port closed at once.
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace LPR2430ERAV2
{
    /// <summary>
    /// Open tries SerialPort first and falls back to the tty path, then starts a background reader
    /// thread that waits in steps of about 100 ms, passes each byte to Take_Byte and hands every
    /// frame whose checksum matches to Transmitter.Take_Reply. A failed write or read sets Gone,
    /// after which Alive is false. Close sets Closing, waits up to a second for the reader to stop,
    /// and then releases the descriptor and the port under a lock.
    /// </summary>
    internal sealed class ComLine
    {
        readonly string Name;
        SerialPort Port;
        int Fd = -1;
        bool Tty;
        volatile bool Gone;
        volatile bool Closing;
        Thread Reader;
        readonly byte[] Frame = new byte[300];
        int Have;

        ComLine(string name)
        {
            Name = name;
        }

        internal bool Alive
        {
            get { return !Gone && !Closing && (Tty || (Port != null && Port.IsOpen)); }
        }

        // null when the port cannot be opened
        internal static ComLine Open(string Name)
        {
            if (string.IsNullOrEmpty(Name)) return null;
            ComLine Line = new ComLine(Name);
            if (!Line.Open_SerialPort() && !Line.Open_Tty()) return null;
            Line.Reader = new Thread(Line.Read_Loop) { IsBackground = true, Name = "LPR2430ERAV2 reader" };
            Line.Reader.Start();
            return Line;
        }

        bool Open_SerialPort()
        {
            try
            {
                int Baud = (int)Parameter.VirtualComport.Baud_Rate > 0 ? (int)Parameter.VirtualComport.Baud_Rate : 9600;
                StopBits Stop = Parameter.VirtualComport.StopBits == StopBits.None ? StopBits.One : Parameter.VirtualComport.StopBits;
                SerialPort p = new SerialPort(Name, Baud, Parameter.VirtualComport.Parity, 8, Stop);
                p.Handshake = Handshake.None;
                p.ReadTimeout = 100;
                p.WriteTimeout = 500;
                p.Open();
                Port = p;
                return true;
            }
            catch
            {
                return false;
            }
        }

        bool Open_Tty()
        {
            if (Path.DirectorySeparatorChar != '/') return false;
            try
            {
                int fd = open(Name, O_RDWR | O_NOCTTY | O_NONBLOCK);
                if (fd < 0) return false;
                if (isatty(fd) == 1)
                {
                    byte[] Termios = new byte[256];
                    if (tcgetattr(fd, Termios) == 0)
                    {
                        cfmakeraw(Termios);
                        tcsetattr(fd, 0, Termios);
                    }
                }
                Fd = fd;
                Tty = true;
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal bool Write(byte[] Data, int Count)
        {
            if (!Alive) return false;
            try
            {
                if (!Tty)
                {
                    Port.Write(Data, 0, Count);
                    return true;
                }
                int Done = 0, Tries = 0;
                while (Done < Count)
                {
                    byte[] Part = new byte[Count - Done];
                    Array.Copy(Data, Done, Part, 0, Part.Length);
                    long k = (long)write(Fd, Part, (IntPtr)Part.Length);
                    if (k > 0)
                    {
                        Done += (int)k;
                        continue;
                    }
                    int Err = Marshal.GetLastWin32Error();
                    if (k < 0 && Err != EAGAIN && Err != EINTR) break;
                    if (++Tries > 50) return false;
                    Thread.Sleep(10);
                }
                if (Done == Count) return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
            catch
            {
            }
            Gone = true;
            return false;
        }

        internal void Close()
        {
            Closing = true;
            try
            {
                if (Reader != null && Reader != Thread.CurrentThread) Reader.Join(1000);
            }
            catch
            {
            }
            Release();
        }

        void Release()
        {
            lock (this)
            {
                if (Fd >= 0)
                {
                    try { close(Fd); } catch { }
                    Fd = -1;
                }
                if (Port != null)
                {
                    try { Port.DiscardOutBuffer(); } catch { }
                    try { Port.Close(); } catch { }
                }
            }
        }

        void Read_Loop()
        {
            byte[] Buffer = new byte[256];
            try
            {
                while (!Closing && !Gone)
                {
                    int n = Tty ? Read_Tty(Buffer) : Read_Port(Buffer);
                    if (n < 0)
                    {
                        if (!Closing) Gone = true;
                        break;
                    }
                    for (int i = 0; i < n; i++) Take_Byte(Buffer[i]);
                }
            }
            catch
            {
                Gone = true;
            }
            if (Gone && !Closing) Release();
        }

        // Bytes read, 0 when none came within 100 ms, -1 when the line is gone
        int Read_Tty(byte[] Buffer)
        {
            PollFd[] p = new PollFd[] { new PollFd { fd = Fd, events = POLLIN } };
            int r = poll(p, 1, 100);
            if (r < 0) return Marshal.GetLastWin32Error() == EINTR ? 0 : -1;
            if (r == 0) return 0;
            if ((p[0].revents & POLLIN) != 0)
            {
                long k = (long)read(Fd, Buffer, (IntPtr)Buffer.Length);
                if (k > 0) return (int)k;
                if (k == 0) return -1;
                int Err = Marshal.GetLastWin32Error();
                return Err == EAGAIN || Err == EINTR ? 0 : -1;
            }
            return (p[0].revents & (POLLHUP | POLLERR | POLLNVAL)) != 0 ? -1 : 0;
        }

        int Read_Port(byte[] Buffer)
        {
            try
            {
                return Port.BaseStream.Read(Buffer, 0, Buffer.Length);
            }
            catch (TimeoutException)
            {
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        // Collects one frame (SOP LEN ... CHK); on a wrong CHK looks for the next SOP inside it
        void Take_Byte(byte b)
        {
            if (Have == 0 && b != Transmitter.SOP) return;
            Frame[Have++] = b;
            if (Have < 2) return;
            if (Frame[1] < 2)
            {
                Have = 0;
                return;
            }
            int Total = Frame[1] + 2;
            if (Have < Total) return;
            Have = 0;
            if (Frame[Total - 1] == Transmitter.Sum(Frame, 2, Total - 3))
            {
                byte[] f = new byte[Total];
                Array.Copy(Frame, f, Total);
                Transmitter.Take_Reply(this, f);
            }
            else
            {
                byte[] Rest = new byte[Total - 1];
                Array.Copy(Frame, 1, Rest, 0, Rest.Length);
                foreach (byte r in Rest) Take_Byte(r);
            }
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        const int EINTR = 4, EAGAIN = 11;
        const short POLLIN = 1, POLLERR = 8, POLLHUP = 0x10, POLLNVAL = 0x20;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc")] static extern int isatty(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    }
}
