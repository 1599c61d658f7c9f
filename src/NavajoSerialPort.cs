using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace WindowsApplication1
{
    // NavajoSerialPort class: the serial link to the MKW01 board.
    //
    // The serial frames, at 115200 baud, 8 data bits, no parity, 1 stop bit:
    // - Command, program to board, 7 bytes: code, b3, b2, b1, b0, then the
    //   CRC16 (MKW01.cs) of those five bytes, low byte first.
    // - Probe: locatePort sends the command with code 0 and zero data; a
    //   board answers with the ASCII bytes "MKW01" within about 300 ms.
    // - Transmit: the command with code 1 and b0 = the PDU's byte count, then
    //   the PDU as pduCRC lays it out, [payload length - 1][node][payload],
    //   and the two bytes of crc16's result, high byte first.
    // - Received packet, board to program: the PDU laid out the same way,
    //   with no CRC.
    public class NavajoSerialPort
    {
        // The serial port of the board, opened by locatePort.
        public SerialPort comPort = new SerialPort();
        // foundPort is true once a board has answered the probe.
        public bool foundPort = false;
        // The probe command, built by RadioUtility with its CRC16.
        public byte[] probeFrame;
        // Text of the payload of the last received packet.
        public string msgRx = "";
        // Payload length of the last received packet plus 3.
        public int payLength = 0;
        // configRx is true while a received packet is being shown.
        public bool configRx = false;
        // Bytes received from the board that do not yet make a whole packet.
        List<byte> rxBuffer = new List<byte>();

        // The names of the serial ports of this computer.
        public string[] comNames
        {
            get { return SerialPort.GetPortNames(); }
        }

        public NavajoSerialPort()
        {
            comPort.BaudRate = 115200;
            comPort.DataBits = 8;
            comPort.Parity = Parity.None;
            comPort.StopBits = StopBits.One;
            // A port where nothing reads must not hold the probe for ever.
            comPort.WriteTimeout = 300;
        }

        // Opens the port portName and sends the probe; foundPort tells
        // whether a board answered. Else the port is closed again.
        public void locatePort(string portName)
        {
            try
            {
                comPort.PortName = portName;
                comPort.Open();
                comPort.Write(probeFrame, 0, probeFrame.Length);
                Thread.Sleep(300);
                foundPort = read().Contains("MKW01");
            }
            catch (Exception)
            {
                foundPort = false;
            }
            if (!foundPort && comPort.IsOpen)
            {
                comPort.Close();
            }
            rxBuffer.Clear();
        }

        // Returns what the board has sent since the last read.
        string read()
        {
            byte[] data = new byte[comPort.BytesToRead];
            // Under Mono a read of nothing waits for data.
            if (data.Length > 0)
            {
                comPort.Read(data, 0, data.Length);
            }
            rxBuffer.AddRange(data);
            return Encoding.ASCII.GetString(data);
        }

        // Reads what the board has sent; once a whole packet is there it
        // fills msgRx, payLength and configRx and returns true.
        public bool readPacket()
        {
            try
            {
                read();
            }
            catch (Exception)
            {
                // The port is closed.
            }
            if (rxBuffer.Count < 2 || rxBuffer.Count < rxBuffer[0] + 3)
            {
                return false;
            }
            int length = rxBuffer[0] + 1;
            msgRx = Encoding.ASCII.GetString(rxBuffer.ToArray(), 2, length);
            payLength = length + 3;
            rxBuffer.RemoveRange(0, length + 2);
            configRx = true;
            return true;
        }
    }
}
