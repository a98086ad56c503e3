using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UpperComputer.Communication;
using XmtStandIn;

namespace UpperComputer.Tests.Communication
{
    /// <summary>
    /// Two pseudo-terminals linked by socat: the program's port is opened by Modbus.MBConfig, the
    /// other end is served by the instrument stand-in. Replies are routed as
    /// Connect.DataReceivedHandler and InfoProcess route them; on Linux the port's DataReceived
    /// event comes late or not at all, so a thread here starts the handler when bytes arrive.
    /// </summary>
    public abstract class SerialLine : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "pty-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        protected readonly XmtInstruments instruments;
        protected readonly Modbus[] modbus_adr = new Modbus[64];
        protected bool seton_instru;
        protected string connect_type = "MODBUS";
        private readonly Thread listener;
        private volatile bool listening = true;

        protected SerialLine()
        {
            Directory.CreateDirectory(folder);
            string app = Path.Combine(folder, "app"), xmt = Path.Combine(folder, "xmt");
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={app} pty,raw,echo=0,link={xmt}") { UseShellExecute = false });
            // Waits at most 100 × 50 ms, five seconds, for socat to create both links, then goes
            // on whether or not they exist.
            for (int i = 0; i < 100 && !(File.Exists(app) && File.Exists(xmt)); i++)
                Thread.Sleep(50);
            instruments = new XmtInstruments(xmt);
            for (int i = 0; i < 64; i++)
                modbus_adr[i] = new Modbus { GNode = (byte)i };
            Modbus.MBConfig(app, 9600, "1");
            listener = new Thread(() =>
            {
                while (listening)
                {
                    if (Modbus.comm.BytesToRead > 0) DataReceivedHandler();
                    else Thread.Sleep(5);
                }
            });
            listener.Start();
        }

        private void DataReceivedHandler()
        {
            Modbus.SciSchedulingLock();
            // Lets the rest of a reply arrive before it is measured: at 9600 baud a byte takes
            // about 1 ms, so 20 ms covers roughly 19 bytes.
            Thread.Sleep(20);
            int buffer_len = Modbus.comm.BytesToRead;
            byte[] buffer = new byte[buffer_len];
            Modbus.comm.Read(buffer, 0, buffer_len);
            if (seton_instru)
                SetModeConn.SetDataReceive(buffer, buffer_len);
            else if (connect_type == "MODBUS" && buffer_len > 0 && buffer[0] < 64)
                modbus_adr[buffer[0]].MBDataReceive(buffer, buffer_len);
            else if (connect_type == "AIBUS")
                Array.Find(modbus_adr, m => m.receive_mode)?.MBDataReceiveAIBUS(buffer, buffer_len);
            Modbus.SciSchedulingUnlock();
        }

        public void Dispose()
        {
            // Joining the listener first keeps it from reading a closed port.
            listening = false;
            listener.Join();
            Modbus.comm.Close();
            instruments.Dispose();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
