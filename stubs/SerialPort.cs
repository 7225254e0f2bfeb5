// Stand-in for System.IO.Ports.SerialPort, compiled into the program only when not building on
// Windows (see README). Mono's SerialPort never raises DataReceived and cannot open a
// pseudo-terminal; this one reads and writes the port's device file through libc and raises
// DataReceived on another thread when bytes arrive, as on Windows. That thread is its own, not a
// pool thread: a busy pool delayed the reply to RING past OpenConn's 500 ms wait. Only the members
// the program calls are here; the line settings are kept but not applied to the device.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc")]
        private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);
        [DllImport("libc")]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        private const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1;

        private readonly Queue<byte> received = new Queue<byte>();
        private volatile int fd = -1;
        private Thread reader;
        private bool raising, arrivedWhileRaising;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public int DataBits { get; set; }
        public Handshake Handshake { get; set; }
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        /// <summary>
        /// Raised with null event data: the real event data cannot be built outside System.dll.
        /// </summary>
        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            return new[] { "ttyS*", "ttyUSB*", "ttyACM*" }.SelectMany(pattern => Directory.GetFiles("/dev", pattern)).ToArray();
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            int handle = open(PortName, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException("The port '" + PortName + "' does not exist (errno " + Marshal.GetLastWin32Error() + ").");
            fd = handle;
            reader = new Thread(() => ReadLoop(handle)) { IsBackground = true };
            reader.Start();
        }

        /// <summary>
        /// Waits for the reader to stop before the handle is closed, so no reader is left on it to
        /// take the bytes of the next Open.
        /// </summary>
        public void Close()
        {
            int handle = fd;
            if (handle < 0)
                return;
            fd = -1;
            reader.Join();
            close(handle);
            lock (received)
            {
                received.Clear();
                Monitor.PulseAll(received);
            }
        }

        /// <summary>
        /// Blocks until at least one byte is there, then returns up to count bytes; 0 once closed.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                while (received.Count == 0 && IsOpen)
                    Monitor.Wait(received);
                int n = 0;
                for (; n < count && received.Count > 0; n++)
                    buffer[offset + n] = received.Dequeue();
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            write(fd, data, (IntPtr)count);
        }

        private void ReadLoop(int handle)
        {
            var fds = new[] { new PollFd { fd = handle, events = POLLIN } };
            var buffer = new byte[256];
            while (fd == handle)
            {
                if (poll(fds, 1, 50) <= 0)
                    continue;
                int count = (int)read(handle, buffer, (IntPtr)buffer.Length);
                if (count <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                bool raise = false;
                lock (received)
                {
                    for (int i = 0; i < count; i++)
                        received.Enqueue(buffer[i]);
                    Monitor.PulseAll(received);
                    if (raising)
                        arrivedWhileRaising = true;
                    else
                        raise = raising = true;
                }
                if (raise)
                    new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// One handler at a time, so two never read the same frame; bytes that arrive while it
        /// runs raise the event once more after it.
        /// </summary>
        private void RaiseDataReceived()
        {
            while (true)
            {
                var handler = DataReceived;
                if (handler != null)
                    handler(this, null);
                lock (received)
                {
                    if (!arrivedWhileRaising)
                    {
                        raising = false;
                        return;
                    }
                    arrivedWhileRaising = false;
                }
            }
        }
    }
}
