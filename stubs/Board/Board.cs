// Board stand-in: plays the MKW01 radio board at the far end of the virtual cable, for trying
// and testing the program without the device. It is not the board's firmware: it speaks the
// serial frames written down in src/NavajoSerialPort.cs and prints what it gets.
// - Each command frame's CRC16 is checked; it prints "code N: b3 b2 b1 b0", or "bad crc" for a
//   frame it then ignores. The probe (code 0) is answered with "MKW01".
// - Code 208 sets the operating mode (4 standby, 12 transmitter, 16 receiver), which it prints.
// - In transmitter mode each packet given to send (code 1) is printed: node, text, crc check.
// - In receiver mode each line of its standard input, "node text" or the text alone for node 1,
//   is sent to the program as a received packet.
// Usage: mono Board.exe <pseudo-terminal of the board's end>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

class Board
{
    static FileStream serialOut;
    static volatile int mode = 4;

    static void Main(string[] args)
    {
        FileStream serialIn = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        serialOut = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        new Thread(sendTypedPackets) { IsBackground = true }.Start();
        Console.WriteLine("board ready");
        List<byte> received = new List<byte>();
        byte[] chunk = new byte[4096];
        int count;
        while ((count = serialIn.Read(chunk, 0, chunk.Length)) > 0)
        {
            received.AddRange(chunk.Take(count));
            while (received.Count >= 7 && handleCommand(received)) { }
        }
    }

    // Handles the command at the start of the received bytes and removes it; false while
    // a packet that goes with it has not arrived whole.
    static bool handleCommand(List<byte> received)
    {
        byte[] frame = received.Take(7).ToArray();
        int crc = Crc(frame.Take(5), 0x8408, 0xFFFF);
        if (frame[5] != (byte)crc || frame[6] != (byte)(crc >> 8))
        {
            Console.WriteLine("bad crc");
            received.RemoveRange(0, 7);
            return true;
        }
        int packetLength = frame[0] == 1 ? frame[4] + 2 : 0;
        if (received.Count < 7 + packetLength)
            return false;
        Console.WriteLine("code {0}: {1:X2} {2:X2} {3:X2} {4:X2}", frame[0], frame[1], frame[2], frame[3], frame[4]);
        if (frame[0] == 0)
            send(Encoding.ASCII.GetBytes("MKW01"));
        if (frame[0] == 208)
        {
            mode = frame[4];
            Console.WriteLine("mode " + (mode == 12 ? "transmitter" : mode == 16 ? "receiver" : mode == 4 ? "standby" : mode.ToString()));
        }
        if (frame[0] == 1 && mode == 12)
        {
            // [payload length - 1][node][payload], then the crc16 of that, as the program sends it.
            byte[] pdu = received.Skip(7).Take(packetLength - 2).ToArray();
            byte[] sentCrc = received.Skip(5 + packetLength).Take(2).ToArray();
            int modbus = Crc(pdu, 0xA001, 0);
            bool matched = sentCrc[0] == (byte)modbus && sentCrc[1] == (byte)(modbus >> 8);
            Console.WriteLine("packet node {0}: {1} (crc {2})", pdu[1],
                Encoding.ASCII.GetString(pdu, 2, pdu.Length - 2), matched ? "ok" : "mismatch");
        }
        received.RemoveRange(0, 7 + packetLength);
        return true;
    }

    // Reflected CRC-16 with start value 0xFFFF: polynomial 0x8408 with a final
    // complement for the commands, 0xA001 without one for the packets.
    static int Crc(IEnumerable<byte> bytes, int polynomial, int xorOut)
    {
        int crc = 0xFFFF;
        foreach (byte b in bytes)
        {
            crc ^= b;
            for (int bit = 0; bit < 8; bit++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ polynomial : crc >> 1;
        }
        return crc ^ xorOut;
    }

    // Each line of standard input becomes a received packet in receiver mode.
    static void sendTypedPackets()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Length == 0)
                continue;
            if (mode != 16)
            {
                Console.WriteLine("not in receiver mode, line dropped: " + line);
                continue;
            }
            byte node = 1;
            string[] parts = line.Split(new[] { ' ' }, 2);
            if (parts.Length == 2 && byte.TryParse(parts[0], out node))
                line = parts[1];
            else
                node = 1;
            byte[] payload = Encoding.ASCII.GetBytes(line);
            send(new[] { (byte)(payload.Length - 1), node }.Concat(payload).ToArray());
            Console.WriteLine("sent node {0}: {1}", node, line);
        }
    }

    static void send(byte[] bytes)
    {
        lock (serialOut)
        {
            serialOut.Write(bytes, 0, bytes.Length);
            serialOut.Flush();
        }
    }
}
