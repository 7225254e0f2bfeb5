// Stand-in for the heating terminal, a device this machine lacks (see README). It serves one end
// of a serial line (a socat pseudo-terminal) and answers the program's frames,
// [dst, src, task, register, count, XOR of those 5] then count data bytes and their XOR, from a
// register table that it keeps and that SERSET writes. Usage: mono Terminal.exe DEVICE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace HouseHeatingTerminal.Terminal
{
    internal static class Program
    {
        private static FileStream input, output;
        private static Dictionary<byte, byte[]> registers;
        private static byte[] clock;

        /// <summary>
        /// Values as they travel: two bytes (whole part, hundredths, both signed) for 4..23, one
        /// byte for 24..30.
        /// </summary>
        private static Dictionary<byte, byte[]> StartingValues()
        {
            return new Dictionary<byte, byte[]>
            {
                { (byte)SCIRegAddress.LM75_1, new byte[] { 22, 50 } },
                { (byte)SCIRegAddress.LM75_2, new byte[] { 22, 25 } },
                { (byte)SCIRegAddress.MCP9808_1, new byte[] { 21, 75 } },
                { (byte)SCIRegAddress.MCP9808_2, new byte[] { 23, 10 } },
                { (byte)SCIRegAddress.MCP9808_3, new byte[] { 20, 90 } },
                { (byte)SCIRegAddress.HTU21D_TEMP, new byte[] { 22, 46 } },
                { (byte)SCIRegAddress.HTU21D_HUM, new byte[] { 45, 0 } },
                { (byte)SCIRegAddress.ROOM_TEMP, new byte[] { 21, 80 } },
                { (byte)SCIRegAddress.WATER_OUT_TEMP, new byte[] { 62, 30 } },
                { (byte)SCIRegAddress.WATER_RETURN_TEMP, new byte[] { 48, 70 } },
                { (byte)SCIRegAddress.AVG_TEMP, new byte[] { 4, 20 } },
                { (byte)SCIRegAddress.OUTDOOR_TEMP, new byte[] { 254, 206 } },
                { (byte)SCIRegAddress.OUTDOOR_HUM, new byte[] { 78, 50 } },
                { (byte)SCIRegAddress.REGULATE_DAY_TEMP, new byte[] { 21, 50 } },
                { (byte)SCIRegAddress.REGULATE_NIGHT_TEMP, new byte[] { 18, 0 } },
                { (byte)SCIRegAddress.REGULATE_TEMP_HYST, new byte[] { 0, 50 } },
                { (byte)SCIRegAddress.REGULATE_WATER_MAX_TEMP, new byte[] { 80, 0 } },
                { (byte)SCIRegAddress.REGULATE_WATER_DIFF, new byte[] { 15, 0 } },
                { (byte)SCIRegAddress.ON_AVG_TEMP, new byte[] { 15, 0 } },
                { (byte)SCIRegAddress.OFF_AVG_TEMP, new byte[] { 20, 0 } },
                { (byte)SCIRegAddress.SYST_TYPE, new byte[] { 1 } },
                { (byte)SCIRegAddress.HEATER, new byte[] { 1 } },
                { (byte)SCIRegAddress.PUMP, new byte[] { 0 } },
                { (byte)SCIRegAddress.AUTOSW, new byte[] { 1 } },
                { (byte)SCIRegAddress.DAY_START_TIME, new byte[] { 6 } },
                { (byte)SCIRegAddress.DAY_END_TIME, new byte[] { 22 } },
                { (byte)SCIRegAddress.PUMP_DELAY_TIME, new byte[] { 5 } },
            };
        }

        private static void Main(string[] args)
        {
            // One stream each way: Mono's read-write FileStream wrote read bytes back to the line.
            input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            registers = StartingValues();
            Console.WriteLine("Terminal serving " + args[0]);
            while (true)
            {
                // A header with a bad XOR is slid on by one byte until a frame lines up.
                byte[] header = ReadBytes(6);
                while (Xor(header.Take(5)) != header[5])
                    header = header.Skip(1).Concat(ReadBytes(1)).ToArray();
                byte[] data = new byte[0];
                if (header[4] > 0)
                {
                    byte[] payload = ReadBytes(header[4] + 1);
                    data = payload.Take(header[4]).ToArray();
                    if (Xor(data) != payload[header[4]])
                        continue;
                }
                Answer(header[1], header[0], (SCITask)header[2], (SCIRegAddress)header[3], data);
            }
        }

        private static void Answer(byte pc, byte self, SCITask task, SCIRegAddress register, byte[] data)
        {
            Console.WriteLine("<- " + task + " " + register + " [" + string.Join(" ", data) + "]");
            byte[] value;
            switch (task)
            {
                case SCITask.RING:
                case SCITask.LOCK:
                    Send(pc, self, SCITask.ACK, SCIRegAddress.NA, new byte[0]);
                    break;
                case SCITask.RST:
                    registers = StartingValues();
                    Send(pc, self, SCITask.ACK, SCIRegAddress.NA, new byte[0]);
                    break;
                case SCITask.GET:
                    if (registers.TryGetValue((byte)register, out value))
                        Send(pc, self, SCITask.ANS, register, value);
                    else
                        Send(pc, self, SCITask.ERR, register, new byte[0]);
                    break;
                case SCITask.SERGET:
                    byte[] records = data.Where(registers.ContainsKey).SelectMany(id => new[] { id }.Concat(registers[id])).ToArray();
                    Send(pc, self, SCITask.SERANS, SCIRegAddress.SERIALIZED, records);
                    break;
                case SCITask.SERSET:
                    for (int i = 0; i < data.Length && registers.TryGetValue(data[i], out value); i += 1 + value.Length)
                        registers[data[i]] = data.Skip(i + 1).Take(value.Length).ToArray();
                    Send(pc, self, SCITask.ACK, SCIRegAddress.SERIALIZED, new byte[0]);
                    break;
                case SCITask.SET:
                    if (register == SCIRegAddress.CLOCK && data.Length == 7)
                    {
                        clock = data;
                        Console.WriteLine("   clock 20{0:00}-{1:00}-{2:00} day {3} {4:00}:{5:00}:{6:00}", clock[0], clock[1], clock[2], clock[3], clock[4], clock[5], clock[6]);
                        Send(pc, self, SCITask.ACK, SCIRegAddress.CLOCK, new byte[0]);
                    }
                    break;
            }
        }

        private static void Send(byte dst, byte src, SCITask task, SCIRegAddress register, byte[] data)
        {
            var frame = new List<byte> { dst, src, (byte)task, (byte)register, (byte)data.Length };
            frame.Add(Xor(frame));
            if (data.Length > 0)
            {
                frame.AddRange(data);
                frame.Add(Xor(data));
            }
            output.Write(frame.ToArray(), 0, frame.Count);
            output.Flush();
            Console.WriteLine("-> " + task + " " + register + " [" + string.Join(" ", data) + "]");
        }

        private static byte[] ReadBytes(int count)
        {
            var buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                int n = input.Read(buffer, done, count - done);
                if (n <= 0)
                    throw new EndOfStreamException("The serial line closed.");
                done += n;
            }
            return buffer;
        }

        private static byte Xor(IEnumerable<byte> bytes)
        {
            return bytes.Aggregate((byte)0, (sum, b) => (byte)(sum ^ b));
        }
    }
}
