/*
 * Handles one instrument on a shared RS-485 bus per object, while the static members hold what all
 * instruments share: the single serial port, the scheduling flag, the notice list and the last
 * valid reply. A poll starts with MBADisplayCmd, which works out how many registers to read from
 * the checked channels. MBRefresh or MBRefresh_AIBUS then sends through Refresh, which can wait on
 * an event. MBDataReceive or MBDataReceiveAIBUS sets that event when it is handed a valid reply,
 * and stores the values behind T1..T16 and ALM. MBConfig opens the port with new settings, and
 * SerialSetMode stops scheduling and closes it.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading;

namespace UpperComputer.Communication
{
    /// <summary>
    /// 仪表通讯：一个对象对应总线上的一台仪表（GNode为节点地址），串口和调度锁为所有仪表共用。
    /// MODBUS RTU：通道k的测量值在保持寄存器 4096 + k，寄存器4096为报警状态（bit0 ALM1，bit1 ALM2），
    /// 数值为有符号的0.1度，0x7FFF、0x7F00、0x6FFF 分别表示 HH、LL 和无数值。
    /// AIBUS（XMT-808）：帧格式见 AIBus，应答8字节：PV低/高、SV低/高、MV、报警状态、参数值低/高。
    /// </summary>
    public class Modbus
    {
        /// <summary>
        /// MBConfig reconfigures this one object in place instead of replacing it.
        /// </summary>
        public static SerialPort comm = new SerialPort();
        /// <summary>
        /// 为false时定时器不发送：接收数据处理期间加锁，处理完解锁
        /// </summary>
        public static volatile bool time_execute = true;
        /// <summary>
        /// Each entry is DateTime.Now in the current culture's format, a space, then the message.
        /// </summary>
        public static ObservableCollection<string> connect_info_notice = new ObservableCollection<string>();
        /// <summary>
        /// 最近一帧校验正确的应答，通讯测试等待它
        /// </summary>
        public static byte[] test_buff;

        /// <summary>
        /// With attempts tries, a poll waits at most attempts × 500 ms, e.g. 3 attempts give up
        /// after 1.5 s.
        /// </summary>
        private const int reply_timeout = 500;  //等待仪表应答的最长时间（毫秒）
        /// <summary>
        /// Register 4096 is the alarm status and channel k is 4096 + k, so reading read_count
        /// registers from here gets the alarm plus channels 1..read_count−1.
        /// </summary>
        private const int display_register = 4096;

        /// <summary>
        /// readings[k-1] holds channel k in tenths of a degree; ClearMBDataTable fills it with the
        /// no-value marker.
        /// </summary>
        private readonly int[] readings = new int[16];
        /// <summary>
        /// Set by the receive methods and reset by Refresh before each send.
        /// </summary>
        private readonly AutoResetEvent replied = new AutoResetEvent(false);
        private int read_count;   //巡检读取的寄存器个数（报警状态 + 通道1..最后勾选的通道），0为不读

        /// <summary>
        /// Bus address put in every request frame and in the no-reply notice.
        /// </summary>
        public byte GNode { get; set; }
        public bool receive_mode { get; set; }
        public int ALM { get; private set; }
        public int T1 => readings[0];
        public int T2 => readings[1];
        public int T3 => readings[2];
        public int T4 => readings[3];
        public int T5 => readings[4];
        public int T6 => readings[5];
        public int T7 => readings[6];
        public int T8 => readings[7];
        public int T9 => readings[8];
        public int T10 => readings[9];
        public int T11 => readings[10];
        public int T12 => readings[11];
        public int T13 => readings[12];
        public int T14 => readings[13];
        public int T15 => readings[14];
        public int T16 => readings[15];

        public Modbus()
        {
            // Starts every channel at the no-value marker, so nothing looks like a reading before
            // the first poll.
            ClearMBDataTable();
        }

        #region 串口
        /// <summary>
        /// 按设置打开串口（8位数据位，无校验），返回是否打开
        /// </summary>
        public static bool MBConfig(string com, int baudrate, string stopbits)
        {
            try
            {
                // The one port object is kept, so the receive handler attached to it stays.
                if (comm.IsOpen) comm.Close();
                comm.PortName = com;
                comm.BaudRate = baudrate;
                comm.DataBits = 8;
                comm.Parity = Parity.None;
                // Any text other than "2" or "1.5", null included, gives one stop bit.
                comm.StopBits = stopbits == "2" ? StopBits.Two : stopbits == "1.5" ? StopBits.OnePointFive : StopBits.One;
                // Setting the name or opening can throw, e.g. for a missing or busy port; the
                // catch turns that into false plus a notice.
                comm.Open();
                notice("串口" + com + "打开成功");
                return true;
            }
            catch (Exception)
            {
                notice("串口" + com + "打开失败");
                return false;
            }
        }

        /// <summary>
        /// 设置模式：停止调度并关闭串口，以便按新设置重新打开
        /// </summary>
        public static void SerialSetMode()
        {
            // Scheduling is stopped first, so the timer stops sending before the port closes.
            SciSchedulingLock();
            if (comm.IsOpen) comm.Close();
        }

        /// <summary>
        /// 主界面仪表通讯模式：串口未打开时打开，返回串口是否可用
        /// </summary>
        public static bool SerialMonitorMode()
        {
            try
            {
                // Reopens with the settings MBConfig last put on the port object.
                if (!comm.IsOpen) comm.Open();
            }
            catch (Exception)
            {
                return false;
            }
            return comm.IsOpen;
        }

        public static void SciSchedulingLock()
        {
            // The field is volatile, so a timer thread sees the change at once.
            time_execute = false;
        }

        public static void SciSchedulingUnlock()
        {
            time_execute = true;
        }

        private static bool Send(byte[] frame)
        {
            try
            {
                // A failed write, such as on a closed port, becomes false instead of an exception.
                comm.Write(frame, 0, frame.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void notice(string text)
        {
            connect_info_notice.Add(DateTime.Now.ToString() + " " + text);
        }
        #endregion

        #region MODBUS RTU
        /// <summary>
        /// CRC-16/MODBUS，对带CRC的完整帧计算结果为0
        /// </summary>
        public static int Crc16(byte[] buff, int len)
        {
            // CRC of the first len bytes; run over a whole frame including its two CRC bytes (low
            // byte first) it gives 0, which MBDataReceive uses as its check.
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buff[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        /// <summary>
        /// 发送一条指令：功能码3读取value个寄存器，功能码6把value写入寄存器
        /// </summary>
        public static bool WriteCmdOnce(int node, int register, int value, int function)
        {
            // Layout is address, function, register high/low, value high/low, CRC; e.g. node 1
            // reading 3 registers from 4096 gives 01 03 10 00 00 03 and then the CRC.
            byte[] frame = new byte[] { (byte)node, (byte)function, (byte)(register >> 8), (byte)register, (byte)(value >> 8), (byte)value, 0, 0 };
            int crc = Crc16(frame, 6);
            // The CRC goes low byte first, as Modbus RTU requires.
            frame[6] = (byte)crc;
            frame[7] = (byte)(crc >> 8);
            return Send(frame);
        }

        /// <summary>
        /// 按勾选的通道生成巡检读取指令：从报警状态寄存器读到最后一个勾选的通道
        /// </summary>
        public void MBADisplayCmd(int adr, bool[,] instru_check, int type_num)
        {
            // E.g. channels 1 and 3 checked (k = 0 and 2) give read_count 4: the alarm plus
            // channels 1..3, so unchecked channel 2 is read as well; with nothing checked it stays
            // 0.
            read_count = 0;
            for (int k = 0; k < type_num; k++)
            {
                // adr picks the row of instru_check; type_num must not exceed its second
                // dimension, or the index throws.
                if (instru_check[adr, k]) read_count = k + 2;
            }
        }

        /// <summary>
        /// 发送巡检读取指令。wait_reply为0时只发送；否则等待应答，最多发送attempts次，无应答返回false
        /// </summary>
        public bool MBRefresh(int wait_reply, int attempts)
        {
            // With no channel checked, nothing is sent and this counts as success.
            if (read_count == 0) return true;
            return Refresh(wait_reply, attempts, () => WriteCmdOnce(GNode, display_register, read_count, 3));
        }

        private bool Refresh(int wait_reply, int attempts, Func<bool> send)
        {
            // With wait_reply 0 the result only says whether the write succeeded.
            if (wait_reply == 0) return send();
            for (int i = 0; i < attempts; i++)
            {
                // Clears a signal left by an earlier reply, so only a reply that follows this send
                // ends the wait.
                replied.Reset();
                if (!send()) return false;
                if (replied.WaitOne(reply_timeout)) return true;
            }
            // Reached only after every attempt timed out; a failed send returns false above
            // without a notice.
            notice("地址" + GNode + "无应答");
            return false;
        }

        /// <summary>
        /// 处理本仪表的MODBUS应答：CRC错误的帧丢弃，巡检应答存入T1..T16和ALM
        /// </summary>
        public void MBDataReceive(byte[] buffer, int len)
        {
            // A frame needs at least address, function, one data byte and the CRC, and a correct
            // CRC over the whole frame gives 0.
            if (len < 5 || Crc16(buffer, len) != 0) return;
            // Copied for any valid frame, including replies to write commands, before the type
            // check.
            test_buff = new byte[len];
            Array.Copy(buffer, test_buff, len);
            // Values are stored only from a read reply that fits the current read_count; e.g.
            // read_count 4 needs byte count 8 and length 13.
            if (buffer[1] == 3 && buffer[2] == 2 * read_count && len == read_count * 2 + 5)
            {
                // Register 0 of the reply is the alarm status; only bits 0 and 1 are kept.
                ALM = Register(buffer, 0) & 0x03;
                for (int k = 1; k < read_count; k++)
                {
                    readings[k - 1] = Register(buffer, k);
                }
            }
            // Set for every valid frame, so a reply to a write also ends a wait.
            replied.Set();
        }

        private static int Register(byte[] buffer, int index)
        {
            // Data start after address, function and byte count, high byte first; the short cast
            // keeps the sign, e.g. 0xFF38 gives −200, that is −20.0 degrees.
            return (short)(buffer[3 + 2 * index] << 8 | buffer[4 + 2 * index]);
        }

        /// <summary>
        /// 清除测量数据，未收到数据的通道显示"-"
        /// </summary>
        public void ClearMBDataTable()
        {
            for (int i = 0; i < readings.Length; i++)
            {
                // The no-value marker, shown as "-".
                readings[i] = 0x6FFF;
            }
            ALM = 0;
        }
        #endregion

        #region AIBUS
        public static bool ReadCmdOnce_AIBUS(byte paramNo, byte address)
        {
            return Send(AIBus.ReadFrame(paramNo, address));
        }

        public static bool WriteCmdOnce_AIBUS(byte paramNo, int value, byte address)
        {
            return Send(AIBus.WriteFrame(paramNo, value, address));
        }

        /// <summary>
        /// AIBUS巡检：读参数0，应答中带PV和报警状态。参数含义同MBRefresh
        /// </summary>
        public bool MBRefresh_AIBUS(int wait_reply, int attempts)
        {
            // Reads parameter 0; the reply carries PV and the alarm state whatever parameter is
            // read.
            return Refresh(wait_reply, attempts, () => ReadCmdOnce_AIBUS(0, GNode));
        }

        public void MBDataReceiveAIBUS(byte[] buffer, int len)
        {
            // Only an 8-byte reply is accepted.
            if (len != 8) return;
            test_buff = new byte[len];
            Array.Copy(buffer, test_buff, len);
            // PV comes low byte first, e.g. F4 01 gives 500, that is 50.0; only channel 1 (T1) is
            // updated.
            readings[0] = (short)(buffer[1] << 8 | buffer[0]);
            // Byte 5 of the reply is the alarm state, bits 0 and 1 kept.
            ALM = buffer[5] & 0x03;
            replied.Set();
        }
        #endregion
    }
}
