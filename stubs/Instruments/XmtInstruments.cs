// Stand-in for the XMT instruments on the RS-485 bus, which cannot be had here. It answers on the
// other end of a serial line as the program expects the instruments to: Modbus RTU function 3
// (read holding registers) and 6 (write one register) per node address, and the AIBUS read (0x52)
// and write (0x43) per address, from register values that a test sets. An AIBUS parameter N is
// register N; the AIBUS reply carries PV (register 4097) and the alarm state (register 4096).
// A request with a wrong CRC or checksum, or for an address with no instrument, gets no answer.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace XmtStandIn
{
    public sealed class XmtInstruments : IDisposable
    {
        private readonly SerialPort port;
        private readonly Dictionary<int, Dictionary<int, short>> nodes = new Dictionary<int, Dictionary<int, short>>();
        private readonly Thread thread;
        private volatile bool running = true;

        public XmtInstruments(string portName)
        {
            port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One) { ReadTimeout = 50 };
            port.Open();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public short this[int node, int register]
        {
            get { lock (nodes) return nodes[node].TryGetValue(register, out short value) ? value : (short)0; }
            set { lock (nodes) { if (!nodes.ContainsKey(node)) nodes[node] = new Dictionary<int, short>(); nodes[node][register] = value; } }
        }

        private void Serve()
        {
            var frame = new List<byte>();
            var buffer = new byte[64];
            while (running)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    frame.Clear();  // a gap ends a frame
                    continue;
                }
                catch (Exception) when (!running)
                {
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    frame.Add(buffer[i]);
                    if (frame.Count == 8)
                    {
                        byte[] reply = Answer(frame.ToArray());
                        if (reply != null) port.Write(reply, 0, reply.Length);
                        frame.Clear();
                    }
                }
            }
        }

        private byte[] Answer(byte[] f)
        {
            bool aibus = f[0] >= 0x80 && f[1] == f[0] && (f[2] == 0x52 || f[2] == 0x43);
            int node = aibus ? f[0] - 0x80 : f[0];
            lock (nodes)
            {
                if (!nodes.ContainsKey(node)) return null;
            }
            if (aibus) return AnswerAibus(node, f);
            if (Crc(f, 8) != 0) return null;
            int register = f[2] << 8 | f[3];
            int value = f[4] << 8 | f[5];
            if (f[1] == 6)
            {
                this[node, register] = (short)value;
                return f;
            }
            if (f[1] != 3) return null;
            var reply = new List<byte> { f[0], 3, (byte)(2 * value) };
            for (int i = 0; i < value; i++)
            {
                short v = this[node, register + i];
                reply.Add((byte)(v >> 8));
                reply.Add((byte)v);
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        private byte[] AnswerAibus(int node, byte[] f)
        {
            int param = f[3];
            int value = f[4] | f[5] << 8;
            int sum = param * 256 + f[2] + node + (f[2] == 0x43 ? value : 0);
            if ((f[6] | f[7] << 8) != (sum & 0xFFFF)) return null;
            if (f[2] == 0x43) this[node, param] = (short)value;
            short pv = this[node, 4097], result = this[node, param];
            return new byte[] { (byte)pv, (byte)(pv >> 8), 0, 0, 0, (byte)this[node, 4096], (byte)result, (byte)(result >> 8) };
        }

        private static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) == 1 ? crc >> 1 ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        public void Dispose()
        {
            running = false;
            thread.Join();
            port.Close();
        }
    }
}
