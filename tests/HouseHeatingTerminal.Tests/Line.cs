/*
 * Starts socat with two raw, echo-free pseudo-terminals linked at ProgramSide and terminalSide,
 * then plays the terminal on the second. A background thread queues every byte the program writes,
 * and ReadFrame pulls whole frames from that queue with a five-second wait per byte. Frame builds
 * the wire format for both directions, and Expect and Reply swap the two addresses, so a test
 * checks the program's frame and answers as the terminal.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace HouseHeatingTerminal.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair: the program opens one end, linked under /dev like a serial
    /// port, and the test plays the terminal on the other, reading the frames the program writes.
    /// </summary>
    public sealed class Line : IDisposable
    {
        public const byte Pc = 0x02, Terminal = 0x01;

        /// <summary>
        /// The process id keeps separate test processes from sharing link names.
        /// </summary>
        public readonly string ProgramSide = "/dev/ttyUSBtest" + Process.GetCurrentProcess().Id;
        private readonly string terminalSide = Path.Combine(Path.GetTempPath(), "terminal" + Process.GetCurrentProcess().Id);
        private readonly Process socat;
        private readonly FileStream input, output;
        private readonly BlockingCollection<byte> received = new BlockingCollection<byte>();

        public Line()
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramSide + " pty,raw,echo=0,link=" + terminalSide) { UseShellExecute = false });
            App.WaitFor(() => File.Exists(ProgramSide) && File.Exists(terminalSide), "socat's pseudo-terminals");
            // A buffer size of 1 turns off FileStream's own buffering, so reads hand over bytes as
            // they arrive.
            input = new FileStream(terminalSide, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(terminalSide, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(ReadLoop) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Example: a frame with no data is six bytes, the last being the XOR of the first five;
        /// two data bytes add those bytes and their XOR, nine bytes in all.
        /// </summary>
        public static byte[] Frame(byte dst, byte src, SCITask task, SCIRegAddress register, params byte[] data)
        {
            var frame = new List<byte> { dst, src, (byte)task, (byte)register, (byte)data.Length };
            frame.Add(Xor(frame));
            if (data.Length > 0)
            {
                frame.AddRange(data);
                frame.Add(Xor(data));
            }
            return frame.ToArray();
        }

        /// <summary>
        /// The next whole frame the program wrote: the header, then the data and its XOR.
        /// </summary>
        public byte[] ReadFrame()
        {
            // Byte 4 is the data length; when it is nonzero, that many data bytes and one XOR byte
            // follow.
            var frame = Take(6);
            if (frame[4] > 0)
                frame.AddRange(Take(frame[4] + 1));
            return frame.ToArray();
        }

        public void Expect(SCITask task, SCIRegAddress register, params byte[] data)
        {
            Assert.Equal(Frame(Terminal, Pc, task, register, data), ReadFrame());
        }

        public void Reply(SCITask task, SCIRegAddress register, params byte[] data)
        {
            Send(Frame(Pc, Terminal, task, register, data));
        }

        public void Send(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        public void Drain()
        {
            byte ignored;
            // Empties the queue without waiting, so a later ReadFrame sees only bytes that arrive
            // after this call.
            while (received.TryTake(out ignored)) { }
        }

        public void Dispose()
        {
            socat.Kill();
            File.Delete(ProgramSide);
            File.Delete(terminalSide);
        }

        private List<byte> Take(int count)
        {
            var bytes = new List<byte>();
            byte b;
            while (bytes.Count < count)
            {
                // A frame that stalls fails after five seconds, and the message lists the bytes
                // already taken.
                if (!received.TryTake(out b, 5000))
                    throw new TimeoutException("No frame from the program; got [" + string.Join(" ", bytes) + "].");
                bytes.Add(b);
            }
            return bytes;
        }

        private void ReadLoop()
        {
            var buffer = new byte[256];
            try
            {
                int count;
                // Read blocks until bytes come; a return of 0 ends the loop.
                while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < count; i++)
                        received.Add(buffer[i]);
            }
            catch (IOException)
            {
                // The pair is gone at the end of the run.
            }
        }

        private static byte Xor(IEnumerable<byte> bytes)
        {
            byte sum = 0;
            foreach (byte b in bytes)
                sum ^= b;
            return sum;
        }
    }
}
