/*
 * Polls up to 64 serial instrument addresses and sends each batch of received bytes to the right
 * handler. The constructor loads settings, configures the port through Modbus.MBConfig, subscribes
 * DataReceivedHandler and prepares one disabled timer per protocol. Monitor_Start clears every
 * address object, builds commands for the checked addresses and starts the timer that matches
 * connect_type. Each tick then runs either a refresh round or an ordered pass through SendCmd or
 * SendCmdAIBUS. Received bytes go to a settings screen when seton_instru or seton_list is set.
 * Otherwise they go to an address object chosen by the first byte (MODBUS) or by receive_mode
 * (AIBUS).
 */
using System;
using System.Threading;
using System.IO.Ports;
using UpperComputer.Data;


namespace UpperComputer.Communication
{
    /// <summary>
    /// All data live in static fields, and the ConnectType property also reads and writes a static
    /// field. A second Connect therefore re-reads settings into the same fields and adds a second
    /// set of handlers to the port's DataReceived event and to both timers. Build one instance
    /// before Monitor_Start, because only the constructor wires the timers to their tick handlers
    /// and assigns the GNode values.
    /// </summary>
    public class Connect 
    {
        /// <summary>
        /// Sixty-four address objects, suffixed 0 to 63. The constructor gives each a GNode equal
        /// to its suffix. create_command, clear_modbus_mbdtable, both tick handlers and both
        /// receive routers list them by name in ascending order. Adding or removing one means
        /// editing each of those lists so that suffix, index in address_ischeck and position in the
        /// sequence stay aligned.
        /// </summary>
        public static Modbus modbus_address0 = new Modbus();//实例化
        public static Modbus modbus_address1 = new Modbus();//实例化
        public static Modbus modbus_address2 = new Modbus();//实例化
        public static Modbus modbus_address3 = new Modbus();//实例化
        public static Modbus modbus_address4 = new Modbus();//实例化
        public static Modbus modbus_address5 = new Modbus();//实例化
        public static Modbus modbus_address6 = new Modbus();//实例化
        public static Modbus modbus_address7 = new Modbus();//实例化
        public static Modbus modbus_address8 = new Modbus();//实例化
        public static Modbus modbus_address9 = new Modbus();//实例化
        public static Modbus modbus_address10 = new Modbus();//实例化
        public static Modbus modbus_address11 = new Modbus();//实例化
        public static Modbus modbus_address12 = new Modbus();//实例化
        public static Modbus modbus_address13 = new Modbus();//实例化
        public static Modbus modbus_address14 = new Modbus();//实例化
        public static Modbus modbus_address15 = new Modbus();//实例化
        public static Modbus modbus_address16 = new Modbus();//实例化
        public static Modbus modbus_address17 = new Modbus();//实例化
        public static Modbus modbus_address18 = new Modbus();//实例化
        public static Modbus modbus_address19 = new Modbus();//实例化
        public static Modbus modbus_address20 = new Modbus();//实例化
        public static Modbus modbus_address21 = new Modbus();//实例化
        public static Modbus modbus_address22 = new Modbus();//实例化
        public static Modbus modbus_address23 = new Modbus();//实例化
        public static Modbus modbus_address24 = new Modbus();//实例化
        public static Modbus modbus_address25 = new Modbus();//实例化
        public static Modbus modbus_address26 = new Modbus();//实例化
        public static Modbus modbus_address27 = new Modbus();//实例化
        public static Modbus modbus_address28 = new Modbus();//实例化
        public static Modbus modbus_address29 = new Modbus();//实例化
        public static Modbus modbus_address30 = new Modbus();//实例化
        public static Modbus modbus_address31 = new Modbus();//实例化
        public static Modbus modbus_address32 = new Modbus();//实例化
        public static Modbus modbus_address33 = new Modbus();//实例化
        public static Modbus modbus_address34 = new Modbus();//实例化
        public static Modbus modbus_address35 = new Modbus();//实例化
        public static Modbus modbus_address36 = new Modbus();//实例化
        public static Modbus modbus_address37 = new Modbus();//实例化
        public static Modbus modbus_address38 = new Modbus();//实例化
        public static Modbus modbus_address39 = new Modbus();//实例化
        public static Modbus modbus_address40 = new Modbus();//实例化
        public static Modbus modbus_address41 = new Modbus();//实例化
        public static Modbus modbus_address42 = new Modbus();//实例化
        public static Modbus modbus_address43 = new Modbus();//实例化
        public static Modbus modbus_address44 = new Modbus();//实例化
        public static Modbus modbus_address45 = new Modbus();//实例化
        public static Modbus modbus_address46 = new Modbus();//实例化
        public static Modbus modbus_address47 = new Modbus();//实例化
        public static Modbus modbus_address48 = new Modbus();//实例化
        public static Modbus modbus_address49 = new Modbus();//实例化
        public static Modbus modbus_address50 = new Modbus();//实例化
        public static Modbus modbus_address51 = new Modbus();//实例化
        public static Modbus modbus_address52 = new Modbus();//实例化
        public static Modbus modbus_address53 = new Modbus();//实例化
        public static Modbus modbus_address54 = new Modbus();//实例化
        public static Modbus modbus_address55 = new Modbus();//实例化
        public static Modbus modbus_address56 = new Modbus();//实例化
        public static Modbus modbus_address57 = new Modbus();//实例化
        public static Modbus modbus_address58 = new Modbus();//实例化
        public static Modbus modbus_address59 = new Modbus();//实例化
        public static Modbus modbus_address60 = new Modbus();//实例化
        public static Modbus modbus_address61 = new Modbus();//实例化
        public static Modbus modbus_address62 = new Modbus();//实例化
        public static Modbus modbus_address63 = new Modbus();//实例化

        public static Modbus[] modbus_adr;//数组

        /// <summary>
        /// Length of the latest read from the port. DataReceivedHandler sets it, and InfoProcess
        /// and Save_Received_Info read this field instead of receiving the length as an argument,
        /// so it must describe the same read as the buffer being processed.
        /// Save_Received_Info_AIBUS takes it as a parameter of the same name, which hides this
        /// field.
        /// </summary>
        private static int buffer_len;

        /// <summary>
        /// One flag per address: index i stands for the object with suffix i. create_command reads
        /// it once per Monitor_Start to build commands, while both tick handlers read it on every
        /// tick. Changing it during monitoring therefore changes which addresses are polled without
        /// rebuilding their commands. All entries are false until set_address_ischeck fills them,
        /// so nothing is polled before that.
        /// </summary>
        public static bool[] address_ischeck = new bool[64];
        /// <summary>
        /// Holds the boolean returned by the last Modbus.MBConfig call, written by the constructor
        /// and by connection_setting. Monitor_Start does not read it; it relies on the result of
        /// Modbus.SerialMonitorMode instead.
        /// </summary>
        public static bool iscomconnect;//串口连接状态

        public static Thread listenThread;

        /// <summary>
        /// Routing switches read by InfoProcess. seton_instru sends received bytes to SetModeConn,
        /// seton_list sends them to list_set, and with both false they go to the address objects.
        /// The three mode methods always set both flags together so that at most one is true. If
        /// both were true, seton_instru would win because InfoProcess tests it first.
        /// </summary>
        public static bool seton_instru = false;
        public static bool seton_list = false;
        public static int PV_decimal;

        /// <summary>
        /// These defaults hold only until a Connect is constructed; the constructor overwrites them
        /// from the Max_limited and Min_limited settings.
        /// </summary>
        public static int MaxiumLimited = 2000;
        public static int MiniumLimited = -1300;

        /// <summary>
        /// Read from settings only in the constructor. connection_setting does not refresh these
        /// values, so a changed setting reaches them only through a new Connect.
        /// </summary>
        public static int controller_timeout;
        /// <summary>
        /// Poll period in milliseconds for both timers, 150 until the constructor reads
        /// Controller_breath. Monitor_Start copies it again into myTimer only, so myTimerAIBUS
        /// keeps the interval it was given in the constructor.
        /// </summary>
        public static int controller_breath = 150;
        public static int connect_timeout;

        /// <summary>
        /// Serial parameters loaded from the COM_number, Baudrate and Stop_number settings by both
        /// the constructor and connection_setting, and passed unchanged to Modbus.MBConfig.
        /// Stopbits stays a string, so how it is interpreted is up to MBConfig.
        /// </summary>
        public static string COM;
        public static int Baudrate;
        public static string Stopbits;

        /// <summary>
        /// Windows Forms timers raise Tick on the thread running the message loop, so timerTick and
        /// timerTickAIBUS run there. The port's DataReceived event, and with it
        /// DataReceivedHandler, is raised on a separate thread. The two sides meet only through
        /// static members such as Modbus.time_execute, the SciScheduling lock calls and the
        /// receive_mode flags. Monitor_Start starts only one of the two timers, chosen by
        /// connect_type.
        /// </summary>
        private static System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();//定时器
        private static System.Windows.Forms.Timer myTimerAIBUS = new System.Windows.Forms.Timer();//定时器

        /// <summary>
        /// Position, counted from 1 among the checked addresses only, of the next address the
        /// ordered pass must query. SendCmd and SendCmdAIBUS advance it after each successful send,
        /// and a tick resets it to 1 after a full pass without error. A failure leaves it pointing
        /// at the failed address, so the next ordered pass resumes there instead of at the first
        /// checked address.
        /// </summary>
        public static int send_order;
        /// <summary>
        /// Tick counter that picks the branch: values 0 and 1 run the refresh round, and anything
        /// above 1 runs the ordered pass. Monitor_Start and every failed send reset it to 0, so
        /// each start or failure is followed by two refresh ticks. It stops at 2 because only the
        /// refresh branch increments it. Ticks where Modbus.time_execute is false do not count.
        /// </summary>
        public static int round;
        /// <summary>
        /// This instance property stores into the static connect_type, so setting it on any Connect
        /// changes the protocol for all of them. Only the exact, case-sensitive strings MODBUS and
        /// AIBUS do anything. With any other value InfoProcess stores nothing but still unlocks,
        /// and Monitor_Start starts neither timer. Set it before Monitor_Start, because that is
        /// where the timer is chosen.
        /// </summary>
        public string ConnectType//通讯协议类型（AIBUS或者MODBUS）
        {
            get { return connect_type; }
            set { connect_type = value; }
        }
        /// <summary>
        /// Number of unchecked addresses met so far in the current ordered pass. Every tick zeroes
        /// it before the pass, and SendCmd and SendCmdAIBUS add one for each unchecked address.
        /// send_order plus skip therefore gives the one-based slot of the address whose turn it is.
        /// </summary>
        private static int skip;
        /// <summary>
        /// Passed as the last argument of every MBADisplayCmd call in create_command. It starts at
        /// 16, set_type_num changes it, and it is read only when Monitor_Start builds commands.
        /// </summary>
        public static int type_num = 16;
        /// <summary>
        /// Starts as MODBUS, so unless ConnectType is changed, Monitor_Start uses myTimer and
        /// received frames are routed by their first byte.
        /// </summary>
        private static string connect_type = "MODBUS";

        /// <summary>
        /// The order of steps matters here. Settings must be loaded before the serial configuration
        /// and before controller_breath becomes the timer interval. The DataReceived subscription
        /// must come after MBConfig, because it uses Modbus.comm, and it throws
        /// NullReferenceException if comm is still null at that point.
        /// </summary>
        public Connect()
        {
            //读取系统参数（把系统参数读入）
            MaxiumLimited = Convert.ToInt32(Setting.GetSettingString("Max_limited"));
            // Convert.ToInt32 returns 0 for a null string and throws FormatException or
            // OverflowException for text that is not a 32-bit integer. A missing setting therefore
            // becomes 0, while a malformed one ends the constructor before the port is configured
            // and before any handler is attached.
            MiniumLimited = Convert.ToInt32(Setting.GetSettingString("Min_limited"));
            controller_timeout = Convert.ToInt32(Setting.GetSettingString("Controller_timeout"));
            // A Controller_breath of 0 or less is accepted here, but the Interval assignments
            // below then throw ArgumentOutOfRangeException, because a Windows Forms timer needs an
            // interval of at least 1.
            controller_breath = Convert.ToInt32(Setting.GetSettingString("Controller_breath"));
            connect_timeout = Convert.ToInt32(Setting.GetSettingString("Connect_timeout"));
            //连接串口
            COM = Setting.GetSettingString("COM_number");
            Baudrate = Convert.ToInt32(Setting.GetSettingString("Baudrate"));
            Stopbits = Setting.GetSettingString("Stop_number");
            // The constructor carries on even when MBConfig returns false. Only iscomconnect
            // records the failure, and the DataReceived subscription below is still attempted.
            iscomconnect = Modbus.MBConfig(COM, Baudrate, Stopbits);
            // The handler is an instance method bound to this Connect, and SerialPort raises
            // DataReceived on a secondary thread, so everything it calls runs alongside the timer
            // ticks. If Modbus.comm is later assigned a different port object, this subscription
            // stays on the old object and the new one gets no handler from here.
            Modbus.comm.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);

            //定时器事件
            myTimer.Tick += new EventHandler(timerTick);
            // Both timers start disabled. Only Monitor_Start enables one of them, and Monitor_Stop
            // stops both.
            myTimer.Enabled = false;
            myTimer.Interval = controller_breath;//定时间隔
            //AIBUS定时器事件
            myTimerAIBUS.Tick += new EventHandler(timerTickAIBUS);
            myTimerAIBUS.Enabled = false;
            myTimerAIBUS.Interval = controller_breath;//定时间隔

            //modbus协议地址设置
            modbus_address0.GNode = 0x00;
            // Each GNode equals the numeric suffix of its field and the index used for that field
            // in address_ischeck. This keeps the 0x00 to 0x3F cases in Save_Received_Info pointing
            // at the object with the matching address.
            modbus_address1.GNode = 0x01;
            modbus_address2.GNode = 0x02;
            modbus_address3.GNode = 0x03;
            modbus_address4.GNode = 0x04;
            modbus_address5.GNode = 0x05;
            modbus_address6.GNode = 0x06;
            modbus_address7.GNode = 0x07;
            modbus_address8.GNode = 0x08;
            modbus_address9.GNode = 0x09;
            modbus_address10.GNode = 0x0A;
            modbus_address11.GNode = 0x0B;
            modbus_address12.GNode = 0x0C;
            modbus_address13.GNode = 0x0D;
            modbus_address14.GNode = 0x0E;
            modbus_address15.GNode = 0x0F;
            modbus_address16.GNode = 0x10;
            modbus_address17.GNode = 0x11;
            modbus_address18.GNode = 0x12;
            modbus_address19.GNode = 0x13;
            modbus_address20.GNode = 0x14;
            modbus_address21.GNode = 0x15;
            modbus_address22.GNode = 0x16;
            modbus_address23.GNode = 0x17;
            modbus_address24.GNode = 0x18;
            modbus_address25.GNode = 0x19;
            modbus_address26.GNode = 0x1A;
            modbus_address27.GNode = 0x1B;
            modbus_address28.GNode = 0x1C;
            modbus_address29.GNode = 0x1D;
            modbus_address30.GNode = 0x1E;
            modbus_address31.GNode = 0x1F;
            modbus_address32.GNode = 0x20;
            modbus_address33.GNode = 0x21;
            modbus_address34.GNode = 0x22;
            modbus_address35.GNode = 0x23;
            modbus_address36.GNode = 0x24;
            modbus_address37.GNode = 0x25;
            modbus_address38.GNode = 0x26;
            modbus_address39.GNode = 0x27;
            modbus_address40.GNode = 0x28;
            modbus_address41.GNode = 0x29;
            modbus_address42.GNode = 0x2A;
            modbus_address43.GNode = 0x2B;
            modbus_address44.GNode = 0x2C;
            modbus_address45.GNode = 0x2D;
            modbus_address46.GNode = 0x2E;
            modbus_address47.GNode = 0x2F;
            modbus_address48.GNode = 0x30;
            modbus_address49.GNode = 0x31;
            modbus_address50.GNode = 0x32;
            modbus_address51.GNode = 0x33;
            modbus_address52.GNode = 0x34;
            modbus_address53.GNode = 0x35;
            modbus_address54.GNode = 0x36;
            modbus_address55.GNode = 0x37;
            modbus_address56.GNode = 0x38;
            modbus_address57.GNode = 0x39;
            modbus_address58.GNode = 0x3A;
            modbus_address59.GNode = 0x3B;
            modbus_address60.GNode = 0x3C;
            modbus_address61.GNode = 0x3D;
            modbus_address62.GNode = 0x3E;
            modbus_address63.GNode = 0x3F;
        }

        /// <summary>
        /// 设置串口
        /// </summary>
        /// <returns></returns>
        public bool connection_setting()
        {
            //连接串口
            COM = Setting.GetSettingString("COM_number");
            // Re-reads only the three serial settings. Unlike the constructor, it calls
            // Modbus.SerialSetMode before MBConfig. Limits, timeouts, timer intervals and the
            // DataReceived subscription stay as they were.
            Baudrate = Convert.ToInt32(Setting.GetSettingString("Baudrate"));
            Stopbits = Setting.GetSettingString("Stop_number");
            Modbus.SerialSetMode();
            iscomconnect = Modbus.MBConfig(COM, Baudrate, Stopbits);
            // Returns the same value just stored in iscomconnect, so the caller's result and the
            // static flag always agree.
            if (iscomconnect) return true;
            else return false;
        }
        /// <summary>
        /// 将接收到的数据保存
        /// </summary>
        public void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            // Returning here happens before the lock is taken, so this path needs no matching
            // unlock.
            if (Modbus.comm == null) return;
            // This lock is released by the Modbus.SciSchedulingUnlock call at the end of whichever
            // InfoProcess branch runs. Any work added between here and InfoProcess should leave
            // that pairing intact.
            Modbus.SciSchedulingLock();
            Thread.Sleep(20);//延时等待功能码写入接收缓冲区（根据仪表实际功能，接收数据慢）
            //串行端口接收到的字节数
            buffer_len = Modbus.comm.BytesToRead;
            byte[] buffer = new byte[buffer_len];
            //串行端口中读取数据并写到缓冲区
            Modbus.comm.Read(buffer, 0, buffer_len);
            // BitConverter.ToString renders the bytes as hyphen-separated hex pairs, such as
            // 01-03-02, for console tracing only; processing does not use the string.
            string str = System.BitConverter.ToString(buffer, 0, buffer_len);
            Console.WriteLine(str);
            //数据处理
            InfoProcess(buffer);
        }
        

        /// <summary>
        /// 接收数据后开始处理数据
        /// </summary>
        /// <param name="buffer">接收到的数组</param>
        private static void InfoProcess(byte[] buffer)
        {
            // InfoProcess chooses a destination from the two mode flags and, when both are false,
            // from connect_type. Each of its three branches ends with Modbus.SciSchedulingUnlock,
            // releasing the lock that DataReceivedHandler took. The length comes from the static
            // buffer_len set by the same read that produced buffer.
            if (seton_instru)
            {
                if (buffer != null)
                {
                    // While the instrument-settings mode is on, SetModeConn receives the raw bytes
                    // and their length, and no address object is updated.
                    SetModeConn.SetDataReceive(buffer, buffer_len); 
                }
                string str = System.BitConverter.ToString(buffer, 0, buffer_len);
                Console.WriteLine(str);
                buffer = null;
                Modbus.SciSchedulingUnlock();
            }
            else if (seton_list)
            {
                // While the list-settings mode is on, the bytes go to list_set with their length,
                // and no address object is updated.
                list_set.SetDataReceive(buffer, buffer_len);
                string str = System.BitConverter.ToString(buffer, 0, buffer_len);
                Console.WriteLine(str);
                buffer = null;
                Modbus.SciSchedulingUnlock();
            }
            else
            {
                // This is the monitoring path, where connect_type picks the decoder. MODBUS routes
                // by the frame's first byte, AIBUS by whichever address object has receive_mode
                // set, and any other value drops the bytes.
                if (connect_type == "MODBUS")
                {
                    Save_Received_Info(buffer); //数据处理
                }
                else if (connect_type == "AIBUS")
                {
                    // The same static buffer_len is passed on explicitly here.
                    Save_Received_Info_AIBUS(buffer ,buffer_len);
                }
                Modbus.SciSchedulingUnlock();
            }
        }

        /// <summary>
        /// 判断数组为对应地址的数据
        /// </summary>
        private static void Save_Received_Info(byte[] buffer)
        {
            try
            {
                // In a Modbus RTU frame the first byte is the slave address, so the reply goes to
                // the object whose GNode has that value. Bytes 0x40 and above match no case and
                // are dropped without notice. An empty buffer throws IndexOutOfRangeException,
                // which lands in the catch below.
                switch (buffer[0])
                {
                    // Each case value equals the GNode assigned in the constructor; for example, a
                    // frame starting with 0x0A goes to modbus_address10.
                    case 0x00:
                        modbus_address0.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x01:
                        modbus_address1.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x02:
                        modbus_address2.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x03:
                        modbus_address3.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x04:
                        modbus_address4.MBDataReceive(buffer, buffer_len); ;
                        break;
                    case 0x05:
                        modbus_address5.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x06:
                        modbus_address6.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x07:
                        modbus_address7.MBDataReceive(buffer, buffer_len); ;
                        break;
                    case 0x08:
                        modbus_address8.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x09:
                        modbus_address9.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x0A:
                        modbus_address10.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x0B:
                        modbus_address11.MBDataReceive(buffer, buffer_len); ;
                        break;
                    case 0x0C:
                        modbus_address12.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x0D:
                        modbus_address13.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x0E:
                        modbus_address14.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x0F:
                        modbus_address15.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x10:
                        modbus_address16.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x11:
                        modbus_address17.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x12:
                        modbus_address18.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x13:
                        modbus_address19.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x14:
                        modbus_address20.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x15:
                        modbus_address21.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x16:
                        modbus_address22.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x17:
                        modbus_address23.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x18:
                        modbus_address24.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x19:
                        modbus_address25.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1A:
                        modbus_address26.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1B:
                        modbus_address27.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1C:
                        modbus_address28.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1D:
                        modbus_address29.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1E:
                        modbus_address30.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x1F:
                        modbus_address31.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x20:
                        modbus_address32.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x21:
                        modbus_address33.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x22:
                        modbus_address34.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x23:
                        modbus_address35.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x24:
                        modbus_address36.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x25:
                        modbus_address37.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x26:
                        modbus_address38.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x27:
                        modbus_address39.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x28:
                        modbus_address40.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x29:
                        modbus_address41.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2A:
                        modbus_address42.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2B:
                        modbus_address43.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2C:
                        modbus_address44.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2D:
                        modbus_address45.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2E:
                        modbus_address46.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x2F:
                        modbus_address47.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x30:
                        modbus_address48.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x31:
                        modbus_address49.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x32:
                        modbus_address50.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x33:
                        modbus_address51.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x34:
                        modbus_address52.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x35:
                        modbus_address53.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x36:
                        modbus_address54.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x37:
                        modbus_address55.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x38:
                        modbus_address56.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x39:
                        modbus_address57.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3A:
                        modbus_address58.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3B:
                        modbus_address59.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3C:
                        modbus_address60.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3D:
                        modbus_address61.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3E:
                        modbus_address62.MBDataReceive(buffer, buffer_len);
                        break;
                    case 0x3F:
                        modbus_address63.MBDataReceive(buffer, buffer_len);
                        break;
                }
            }
            catch (System.Exception)
            {
                // Any exception from the dispatch or from MBDataReceive stops here, after the
                // unlock, so no error reaches DataReceivedHandler.
                Modbus.SciSchedulingUnlock();
            }
        }
        /// <summary>
        /// AIBUS replies are not routed by their contents here. The buffer goes instead to the
        /// first address object, in ascending order, whose receive_mode is true.
        /// </summary>
        private static void Save_Received_Info_AIBUS(byte[] buffer, int buffer_len)
        {
            try
            {
                // Scanning stops at the first match, so when several objects are flagged, the
                // lowest-numbered one receives every reply. When none is flagged, the bytes are
                // discarded. SendCmdAIBUS sets the flag just before sending and clears it only
                // after a successful refresh.
                if (save_received_info_to_adr(modbus_address0,buffer,buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address1, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address2, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address3, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address4, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address5, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address6, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address7, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address8, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address9, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address10, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address11, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address12, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address13, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address14, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address15, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address16, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address17, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address18, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address19, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address20, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address21, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address22, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address23, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address24, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address25, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address26, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address27, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address28, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address29, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address30, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address31, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address32, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address33, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address34, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address35, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address36, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address37, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address38, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address39, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address40, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address41, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address42, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address43, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address44, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address45, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address46, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address47, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address48, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address49, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address50, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address51, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address52, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address53, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address54, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address55, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address56, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address57, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address58, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address59, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address60, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address61, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address62, buffer, buffer_len)) { return; }
                if (save_received_info_to_adr(modbus_address63, buffer, buffer_len)) { return; }
            }
            catch (System.Exception)
            {
                // As in the MODBUS path, an exception ends the scan and is swallowed after the
                // unlock.
                Modbus.SciSchedulingUnlock();
            }
        }
        /// <summary>
        /// Returns true once it has passed the buffer to a flagged object, which is what stops the
        /// scan in Save_Received_Info_AIBUS. The parameter modbus_adr hides the static field of the
        /// same name.
        /// </summary>
        private static bool save_received_info_to_adr(Modbus modbus_adr,byte[] buffer, int buffer_len)
        {
            // receive_mode is the only selector; neither the object's GNode nor the reply's bytes
            // play any part in the choice.
            if (modbus_adr.receive_mode)
            {
                modbus_adr.MBDataReceiveAIBUS(buffer, buffer_len);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Setting界面仪表通讯 LDATA 模式 
        /// </summary>
        public static void List_set_mode()
        {
            // From this call until another mode call, received bytes go to list_set instead of the
            // address objects.
            seton_list = true;
            seton_instru = false;
        }
        /// <summary>
        /// Setting界面仪表通讯 通讯、报警设置 模式 
        /// </summary>
        public static void Instru_set_mode()
        {
            // From this call until another mode call, received bytes go to SetModeConn instead of
            // the address objects.
            seton_list = false;
            seton_instru = true;
        }
        /// <summary>
        /// 主界面仪表通讯模式
        /// </summary>
        public static void monitor_mode()
        {
            // Restores routing to the address objects. None of the three mode methods starts or
            // stops a timer, so monitoring must be started separately.
            seton_list = false;
            seton_instru = false;
        }

        /// <summary>
        /// 开启数据监控定时器，开启仪表通讯
        /// </summary>
        public void Monitor_Start(bool[,] instru_check)
        {
            // Calls ClearMBDataTable on all 64 objects, checked or not, before any command is
            // built.
            clear_modbus_mbdtable();
            // Commands are built only for addresses flagged in address_ischeck at this moment and
            // with the current type_num. set_address_ischeck and set_type_num must therefore be
            // called before Monitor_Start for their values to take effect.
            create_command(instru_check, type_num);
            try
            {
                // Only myTimer receives the current controller_breath. If the assignment throws,
                // as a Windows Forms timer does for values below 1, the catch prints an empty line
                // and calls Modbus.comm.Open, and the timer keeps its previous interval.
                myTimer.Interval = controller_breath;
            }
            catch (System.Exception)
            {
                System.Console.WriteLine("");
                Modbus.comm.Open();
            }
            // Starting from send_order 1 and round 0 means the first two ticks run the refresh
            // round, and the third begins the ordered pass at the first checked address.
            send_order = 1;
            round = 0;
            // When SerialMonitorMode returns false, neither timer starts, the unlock below is
            // skipped, and a message box reports the port problem.
            bool istrue = Modbus.SerialMonitorMode();//设置串口为主界面仪表通讯模式
            if (istrue)
            {
                // The scheduling lock is released before the first tick. The timer started next
                // depends on connect_type, and neither starts for any other value.
                Modbus.SciSchedulingUnlock();
                if (connect_type == "MODBUS")
                {
                    myTimer.Start();
                }
                else if (connect_type ==  "AIBUS")
                {
                    myTimerAIBUS.Start();
                }
            }
            else
            {
                System.Windows.MessageBox.Show("端口异常");
            }
        }
        /// <summary>
        /// 关闭数据监控定时器，停止仪表通讯
        /// </summary>
        public void Monitor_Stop()
        {
            // Stops both timers without tracking which one was running; stopping an already
            // stopped timer has no effect. The mode flags, round, send_order and the port are left
            // as they are, and Monitor_Start resets the counters it needs.
            clear_modbus_mbdtable();
            myTimer.Stop();
            myTimerAIBUS.Stop();
        }

        /// <summary>
        /// The parameter type_num hides the static field of the same name, so the body uses the
        /// value Monitor_Start passed in. The first argument of each call is the address index,
        /// which equals that object's GNode.
        /// </summary>
        private static void create_command(bool[,] instru_check, int type_num)
        {
            // Unchecked addresses get no command, so their objects keep whatever state
            // ClearMBDataTable left them in.
            if (address_ischeck[0]) { modbus_address0.MBADisplayCmd(0, instru_check, type_num); }
            if (address_ischeck[1]) { modbus_address1.MBADisplayCmd(1, instru_check, type_num); }
            if (address_ischeck[2]) { modbus_address2.MBADisplayCmd(2, instru_check, type_num); }
            if (address_ischeck[3]) { modbus_address3.MBADisplayCmd(3, instru_check, type_num); }
            if (address_ischeck[4]) { modbus_address4.MBADisplayCmd(4, instru_check, type_num); }
            if (address_ischeck[5]) { modbus_address5.MBADisplayCmd(5, instru_check, type_num); }
            if (address_ischeck[6]) { modbus_address6.MBADisplayCmd(6, instru_check, type_num); }
            if (address_ischeck[7]) { modbus_address7.MBADisplayCmd(7, instru_check, type_num); }
            if (address_ischeck[8]) { modbus_address8.MBADisplayCmd(8, instru_check, type_num); }
            if (address_ischeck[9]) { modbus_address9.MBADisplayCmd(9, instru_check, type_num); }
            if (address_ischeck[10]) { modbus_address10.MBADisplayCmd(10, instru_check, type_num); }
            if (address_ischeck[11]) { modbus_address11.MBADisplayCmd(11, instru_check, type_num); }
            if (address_ischeck[12]) { modbus_address12.MBADisplayCmd(12, instru_check, type_num); }
            if (address_ischeck[13]) { modbus_address13.MBADisplayCmd(13, instru_check, type_num); }
            if (address_ischeck[14]) { modbus_address14.MBADisplayCmd(14, instru_check, type_num); }
            if (address_ischeck[15]) { modbus_address15.MBADisplayCmd(15, instru_check, type_num); }
            if (address_ischeck[16]) { modbus_address16.MBADisplayCmd(16, instru_check, type_num); }
            if (address_ischeck[17]) { modbus_address17.MBADisplayCmd(17, instru_check, type_num); }
            if (address_ischeck[18]) { modbus_address18.MBADisplayCmd(18, instru_check, type_num); }
            if (address_ischeck[19]) { modbus_address19.MBADisplayCmd(19, instru_check, type_num); }
            if (address_ischeck[20]) { modbus_address20.MBADisplayCmd(20, instru_check, type_num); }
            if (address_ischeck[21]) { modbus_address21.MBADisplayCmd(21, instru_check, type_num); }
            if (address_ischeck[22]) { modbus_address22.MBADisplayCmd(22, instru_check, type_num); }
            if (address_ischeck[23]) { modbus_address23.MBADisplayCmd(23, instru_check, type_num); }
            if (address_ischeck[24]) { modbus_address24.MBADisplayCmd(24, instru_check, type_num); }
            if (address_ischeck[25]) { modbus_address25.MBADisplayCmd(25, instru_check, type_num); }
            if (address_ischeck[26]) { modbus_address26.MBADisplayCmd(26, instru_check, type_num); }
            if (address_ischeck[27]) { modbus_address27.MBADisplayCmd(27, instru_check, type_num); }
            if (address_ischeck[28]) { modbus_address28.MBADisplayCmd(28, instru_check, type_num); }
            if (address_ischeck[29]) { modbus_address29.MBADisplayCmd(29, instru_check, type_num); }
            if (address_ischeck[30]) { modbus_address30.MBADisplayCmd(30, instru_check, type_num); }
            if (address_ischeck[31]) { modbus_address31.MBADisplayCmd(31, instru_check, type_num); }
            if (address_ischeck[32]) { modbus_address32.MBADisplayCmd(32, instru_check, type_num); }
            if (address_ischeck[33]) { modbus_address33.MBADisplayCmd(33, instru_check, type_num); }
            if (address_ischeck[34]) { modbus_address34.MBADisplayCmd(34, instru_check, type_num); }
            if (address_ischeck[35]) { modbus_address35.MBADisplayCmd(35, instru_check, type_num); }
            if (address_ischeck[36]) { modbus_address36.MBADisplayCmd(36, instru_check, type_num); }
            if (address_ischeck[37]) { modbus_address37.MBADisplayCmd(37, instru_check, type_num); }
            if (address_ischeck[38]) { modbus_address38.MBADisplayCmd(38, instru_check, type_num); }
            if (address_ischeck[39]) { modbus_address39.MBADisplayCmd(39, instru_check, type_num); }
            if (address_ischeck[40]) { modbus_address40.MBADisplayCmd(40, instru_check, type_num); }
            if (address_ischeck[41]) { modbus_address41.MBADisplayCmd(41, instru_check, type_num); }
            if (address_ischeck[42]) { modbus_address42.MBADisplayCmd(42, instru_check, type_num); }
            if (address_ischeck[43]) { modbus_address43.MBADisplayCmd(43, instru_check, type_num); }
            if (address_ischeck[44]) { modbus_address44.MBADisplayCmd(44, instru_check, type_num); }
            if (address_ischeck[45]) { modbus_address45.MBADisplayCmd(45, instru_check, type_num); }
            if (address_ischeck[46]) { modbus_address46.MBADisplayCmd(46, instru_check, type_num); }
            if (address_ischeck[47]) { modbus_address47.MBADisplayCmd(47, instru_check, type_num); }
            if (address_ischeck[48]) { modbus_address48.MBADisplayCmd(48, instru_check, type_num); }
            if (address_ischeck[49]) { modbus_address49.MBADisplayCmd(49, instru_check, type_num); }
            if (address_ischeck[50]) { modbus_address50.MBADisplayCmd(50, instru_check, type_num); }
            if (address_ischeck[51]) { modbus_address51.MBADisplayCmd(51, instru_check, type_num); }
            if (address_ischeck[52]) { modbus_address52.MBADisplayCmd(52, instru_check, type_num); }
            if (address_ischeck[53]) { modbus_address53.MBADisplayCmd(53, instru_check, type_num); }
            if (address_ischeck[54]) { modbus_address54.MBADisplayCmd(54, instru_check, type_num); }
            if (address_ischeck[55]) { modbus_address55.MBADisplayCmd(55, instru_check, type_num); }
            if (address_ischeck[56]) { modbus_address56.MBADisplayCmd(56, instru_check, type_num); }
            if (address_ischeck[57]) { modbus_address57.MBADisplayCmd(57, instru_check, type_num); }
            if (address_ischeck[58]) { modbus_address58.MBADisplayCmd(58, instru_check, type_num); }
            if (address_ischeck[59]) { modbus_address59.MBADisplayCmd(59, instru_check, type_num); }
            if (address_ischeck[60]) { modbus_address60.MBADisplayCmd(60, instru_check, type_num); }
            if (address_ischeck[61]) { modbus_address61.MBADisplayCmd(61, instru_check, type_num); }
            if (address_ischeck[62]) { modbus_address62.MBADisplayCmd(62, instru_check, type_num); }
            if (address_ischeck[63]) { modbus_address63.MBADisplayCmd(63, instru_check, type_num); }
        }
        /// <summary>
        /// 监控定时循环，接收数据，发送数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTick(object sender, EventArgs e)
        {
            // Nothing happens on a tick unless Modbus.time_execute is true. Such skipped ticks
            // leave round, send_order and skip untouched.
            Console.WriteLine("time ticker");
            if (Modbus.time_execute)
            {

                Console.WriteLine("excute fresh");
                // skip restarts at 0 on every tick because the ordered pass always scans from
                // address 0 upward.
                skip = 0;
                bool isError = false;
                if (round > 1)
                {
                    // Example with addresses 0, 1 and 2 checked and address 1 failing. Address 0
                    // matches 1+0==1, succeeds, and send_order becomes 2. Address 1 matches 2+0==2
                    // but fails, so round becomes 0 and the tick returns with send_order still 2.
                    // After two refresh ticks, address 0 no longer matches (2 is not 1), address 1
                    // is queried again, and the pass continues from there.
                    isError = SendCmd(address_ischeck[0], modbus_address0, 1);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[1], modbus_address1, 2);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[2], modbus_address2, 3);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[3], modbus_address3, 4);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[4], modbus_address4, 5);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[5], modbus_address5, 6);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[6], modbus_address6, 7);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[7], modbus_address7, 8);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[8], modbus_address8, 9);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[9], modbus_address9, 10);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[10], modbus_address10, 11);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[11], modbus_address11, 12);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[12], modbus_address12, 13);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[13], modbus_address13, 14);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[14], modbus_address14, 15);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[15], modbus_address15, 16);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[16], modbus_address16, 17);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[17], modbus_address17, 18);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[18], modbus_address18, 19);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[19], modbus_address19, 20);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[20], modbus_address20, 21);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[21], modbus_address21, 22);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[22], modbus_address22, 23);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[23], modbus_address23, 24);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[24], modbus_address24, 25);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[25], modbus_address25, 26);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[26], modbus_address26, 27);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[27], modbus_address27, 28);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[28], modbus_address28, 29);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[29], modbus_address29, 30);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[30], modbus_address30, 31);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[31], modbus_address31, 32);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[32], modbus_address32, 33);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[33], modbus_address33, 34);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[34], modbus_address34, 35);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[35], modbus_address35, 36);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[36], modbus_address36, 37);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[37], modbus_address37, 38);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[38], modbus_address38, 39);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[39], modbus_address39, 40);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[40], modbus_address40, 41);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[41], modbus_address41, 42);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[42], modbus_address42, 43);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[43], modbus_address43, 44);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[44], modbus_address44, 45);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[45], modbus_address45, 46);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[46], modbus_address46, 47);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[47], modbus_address47, 48);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[48], modbus_address48, 49);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[49], modbus_address49, 50);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[50], modbus_address50, 51);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[51], modbus_address51, 52);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[52], modbus_address52, 53);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[53], modbus_address53, 54);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[54], modbus_address54, 55);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[55], modbus_address55, 56);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[56], modbus_address56, 57);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[57], modbus_address57, 58);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[58], modbus_address58, 59);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[59], modbus_address59, 60);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[60], modbus_address60, 61);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[61], modbus_address61, 62);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[62], modbus_address62, 63);if (isError) { round = 0; return; }
                    isError = SendCmd(address_ischeck[63], modbus_address63, 64);if (isError) { round = 0; return; }
                    // Reached only when no send failed. By then every checked address from
                    // send_order onward has been queried within this one tick, and resetting to 1
                    // makes the next tick start again at the first checked address.
                    send_order = 1;
                }
                else
                {//一轮刷新
                    // In the refresh round, every checked address gets MBRefresh(0x00, n) with n
                    // one more than its index. The results are ignored, so a failure here never
                    // resets round.
                    if (address_ischeck[0]) { modbus_address0.MBRefresh(0x00, 01); }
                    if (address_ischeck[1]) { modbus_address1.MBRefresh(0x00, 02); }
                    if (address_ischeck[2]) { modbus_address2.MBRefresh(0x00, 03); }
                    if (address_ischeck[3]) { modbus_address3.MBRefresh(0x00, 04); }
                    if (address_ischeck[4]) { modbus_address4.MBRefresh(0x00, 05); }
                    if (address_ischeck[5]) { modbus_address5.MBRefresh(0x00, 06); }
                    if (address_ischeck[6]) { modbus_address6.MBRefresh(0x00, 07); }
                    if (address_ischeck[7]) { modbus_address7.MBRefresh(0x00, 08); }
                    if (address_ischeck[8]) { modbus_address8.MBRefresh(0x00, 09); }
                    if (address_ischeck[9]) { modbus_address9.MBRefresh(0x00, 10); }
                    if (address_ischeck[10]) { modbus_address10.MBRefresh(0x00, 11); }
                    if (address_ischeck[11]) { modbus_address11.MBRefresh(0x00, 12); }
                    if (address_ischeck[12]) { modbus_address12.MBRefresh(0x00, 13); }
                    if (address_ischeck[13]) { modbus_address13.MBRefresh(0x00, 14); }
                    if (address_ischeck[14]) { modbus_address14.MBRefresh(0x00, 15); }
                    if (address_ischeck[15]) { modbus_address15.MBRefresh(0x00, 16); }
                    if (address_ischeck[16]) { modbus_address16.MBRefresh(0x00, 17); }
                    if (address_ischeck[17]) { modbus_address17.MBRefresh(0x00, 18); }
                    if (address_ischeck[18]) { modbus_address18.MBRefresh(0x00, 19); }
                    if (address_ischeck[19]) { modbus_address19.MBRefresh(0x00, 20); }
                    if (address_ischeck[20]) { modbus_address20.MBRefresh(0x00, 21); }
                    if (address_ischeck[21]) { modbus_address21.MBRefresh(0x00, 22); }
                    if (address_ischeck[22]) { modbus_address22.MBRefresh(0x00, 23); }
                    if (address_ischeck[23]) { modbus_address23.MBRefresh(0x00, 24); }
                    if (address_ischeck[24]) { modbus_address24.MBRefresh(0x00, 25); }
                    if (address_ischeck[25]) { modbus_address25.MBRefresh(0x00, 26); }
                    if (address_ischeck[26]) { modbus_address26.MBRefresh(0x00, 27); }
                    if (address_ischeck[27]) { modbus_address27.MBRefresh(0x00, 28); }
                    if (address_ischeck[28]) { modbus_address28.MBRefresh(0x00, 29); }
                    if (address_ischeck[29]) { modbus_address29.MBRefresh(0x00, 30); }
                    if (address_ischeck[30]) { modbus_address30.MBRefresh(0x00, 31); }
                    if (address_ischeck[31]) { modbus_address31.MBRefresh(0x00, 32); }
                    if (address_ischeck[32]) { modbus_address32.MBRefresh(0x00, 33); }
                    if (address_ischeck[33]) { modbus_address33.MBRefresh(0x00, 34); }
                    if (address_ischeck[34]) { modbus_address34.MBRefresh(0x00, 35); }
                    if (address_ischeck[35]) { modbus_address35.MBRefresh(0x00, 36); }
                    if (address_ischeck[36]) { modbus_address36.MBRefresh(0x00, 37); }
                    if (address_ischeck[37]) { modbus_address37.MBRefresh(0x00, 38); }
                    if (address_ischeck[38]) { modbus_address38.MBRefresh(0x00, 39); }
                    if (address_ischeck[39]) { modbus_address39.MBRefresh(0x00, 40); }
                    if (address_ischeck[40]) { modbus_address40.MBRefresh(0x00, 41); }
                    if (address_ischeck[41]) { modbus_address41.MBRefresh(0x00, 42); }
                    if (address_ischeck[42]) { modbus_address42.MBRefresh(0x00, 43); }
                    if (address_ischeck[43]) { modbus_address43.MBRefresh(0x00, 44); }
                    if (address_ischeck[44]) { modbus_address44.MBRefresh(0x00, 45); }
                    if (address_ischeck[45]) { modbus_address45.MBRefresh(0x00, 46); }
                    if (address_ischeck[46]) { modbus_address46.MBRefresh(0x00, 47); }
                    if (address_ischeck[47]) { modbus_address47.MBRefresh(0x00, 48); }
                    if (address_ischeck[48]) { modbus_address48.MBRefresh(0x00, 49); }
                    if (address_ischeck[49]) { modbus_address49.MBRefresh(0x00, 50); }
                    if (address_ischeck[50]) { modbus_address50.MBRefresh(0x00, 51); }
                    if (address_ischeck[51]) { modbus_address51.MBRefresh(0x00, 52); }
                    if (address_ischeck[52]) { modbus_address52.MBRefresh(0x00, 53); }
                    if (address_ischeck[53]) { modbus_address53.MBRefresh(0x00, 54); }
                    if (address_ischeck[54]) { modbus_address54.MBRefresh(0x00, 55); }
                    if (address_ischeck[55]) { modbus_address55.MBRefresh(0x00, 56); }
                    if (address_ischeck[56]) { modbus_address56.MBRefresh(0x00, 57); }
                    if (address_ischeck[57]) { modbus_address57.MBRefresh(0x00, 58); }
                    if (address_ischeck[58]) { modbus_address58.MBRefresh(0x00, 59); }
                    if (address_ischeck[59]) { modbus_address59.MBRefresh(0x00, 60); }
                    if (address_ischeck[60]) { modbus_address60.MBRefresh(0x00, 61); }
                    if (address_ischeck[61]) { modbus_address61.MBRefresh(0x00, 62); }
                    if (address_ischeck[62]) { modbus_address62.MBRefresh(0x00, 63); }
                    if (address_ischeck[63]) { modbus_address63.MBRefresh(0x00, 64); }
                    // Only this branch increments round, so after two refresh ticks round reaches
                    // 2 and the ordered pass takes over until a send fails.
                    round++;
                }
            }
        }

        /// <summary>
        /// AIBUS监控定时循环，接收数据，发送数据
        /// </summary>
        private void timerTickAIBUS(object sender, EventArgs e)
        {
            Console.WriteLine("time ticker");
            // Same control flow as timerTick and the same shared round, send_order and skip
            // fields, but it sends through SendCmdAIBUS and MBRefresh_AIBUS.
            if (Modbus.time_execute)
            {

                Console.WriteLine("excute fresh");
                skip = 0;
                bool isError = false;
                if (round > 1)
                {
                    // A failed AIBUS send also leaves that object's receive_mode set to true.
                    // Later replies are then still routed to it by Save_Received_Info_AIBUS unless
                    // a lower-numbered object is flagged.
                    isError = SendCmdAIBUS(address_ischeck[0], modbus_address0, 1); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[1], modbus_address1, 2); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[2], modbus_address2, 3); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[3], modbus_address3, 4); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[4], modbus_address4, 5); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[5], modbus_address5, 6); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[6], modbus_address6, 7); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[7], modbus_address7, 8); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[8], modbus_address8, 9); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[9], modbus_address9, 10); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[10], modbus_address10, 11); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[11], modbus_address11, 12); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[12], modbus_address12, 13); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[13], modbus_address13, 14); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[14], modbus_address14, 15); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[15], modbus_address15, 16); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[16], modbus_address16, 17); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[17], modbus_address17, 18); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[18], modbus_address18, 19); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[19], modbus_address19, 20); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[20], modbus_address20, 21); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[21], modbus_address21, 22); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[22], modbus_address22, 23); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[23], modbus_address23, 24); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[24], modbus_address24, 25); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[25], modbus_address25, 26); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[26], modbus_address26, 27); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[27], modbus_address27, 28); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[28], modbus_address28, 29); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[29], modbus_address29, 30); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[30], modbus_address30, 31); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[31], modbus_address31, 32); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[32], modbus_address32, 33); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[33], modbus_address33, 34); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[34], modbus_address34, 35); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[35], modbus_address35, 36); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[36], modbus_address36, 37); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[37], modbus_address37, 38); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[38], modbus_address38, 39); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[39], modbus_address39, 40); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[40], modbus_address40, 41); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[41], modbus_address41, 42); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[42], modbus_address42, 43); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[43], modbus_address43, 44); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[44], modbus_address44, 45); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[45], modbus_address45, 46); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[46], modbus_address46, 47); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[47], modbus_address47, 48); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[48], modbus_address48, 49); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[49], modbus_address49, 50); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[50], modbus_address50, 51); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[51], modbus_address51, 52); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[52], modbus_address52, 53); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[53], modbus_address53, 54); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[54], modbus_address54, 55); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[55], modbus_address55, 56); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[56], modbus_address56, 57); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[57], modbus_address57, 58); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[58], modbus_address58, 59); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[59], modbus_address59, 60); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[60], modbus_address60, 61); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[61], modbus_address61, 62); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[62], modbus_address62, 63); if (isError) { round = 0; return; }
                    isError = SendCmdAIBUS(address_ischeck[63], modbus_address63, 64); if (isError) { round = 0; return; }
                    // As in timerTick, the reset to 1 happens only after a full pass without
                    // error.
                    send_order = 1;
                }
                else
                {//一轮刷新
                    // The refresh round does not set receive_mode. Any AIBUS reply it causes is
                    // routed to whichever object, if any, is still flagged from an earlier failed
                    // send.
                    if (address_ischeck[0]) { modbus_address0.MBRefresh_AIBUS(0x00, 01); }
                    if (address_ischeck[1]) { modbus_address1.MBRefresh_AIBUS(0x00, 02); }
                    if (address_ischeck[2]) { modbus_address2.MBRefresh_AIBUS(0x00, 03); }
                    if (address_ischeck[3]) { modbus_address3.MBRefresh_AIBUS(0x00, 04); }
                    if (address_ischeck[4]) { modbus_address4.MBRefresh_AIBUS(0x00, 05); }
                    if (address_ischeck[5]) { modbus_address5.MBRefresh_AIBUS(0x00, 06); }
                    if (address_ischeck[6]) { modbus_address6.MBRefresh_AIBUS(0x00, 07); }
                    if (address_ischeck[7]) { modbus_address7.MBRefresh_AIBUS(0x00, 08); }
                    if (address_ischeck[8]) { modbus_address8.MBRefresh_AIBUS(0x00, 09); }
                    if (address_ischeck[9]) { modbus_address9.MBRefresh_AIBUS(0x00, 10); }
                    if (address_ischeck[10]) { modbus_address10.MBRefresh_AIBUS(0x00, 11); }
                    if (address_ischeck[11]) { modbus_address11.MBRefresh_AIBUS(0x00, 12); }
                    if (address_ischeck[12]) { modbus_address12.MBRefresh_AIBUS(0x00, 13); }
                    if (address_ischeck[13]) { modbus_address13.MBRefresh_AIBUS(0x00, 14); }
                    if (address_ischeck[14]) { modbus_address14.MBRefresh_AIBUS(0x00, 15); }
                    if (address_ischeck[15]) { modbus_address15.MBRefresh_AIBUS(0x00, 16); }
                    if (address_ischeck[16]) { modbus_address16.MBRefresh_AIBUS(0x00, 17); }
                    if (address_ischeck[17]) { modbus_address17.MBRefresh_AIBUS(0x00, 18); }
                    if (address_ischeck[18]) { modbus_address18.MBRefresh_AIBUS(0x00, 19); }
                    if (address_ischeck[19]) { modbus_address19.MBRefresh_AIBUS(0x00, 20); }
                    if (address_ischeck[20]) { modbus_address20.MBRefresh_AIBUS(0x00, 21); }
                    if (address_ischeck[21]) { modbus_address21.MBRefresh_AIBUS(0x00, 22); }
                    if (address_ischeck[22]) { modbus_address22.MBRefresh_AIBUS(0x00, 23); }
                    if (address_ischeck[23]) { modbus_address23.MBRefresh_AIBUS(0x00, 24); }
                    if (address_ischeck[24]) { modbus_address24.MBRefresh_AIBUS(0x00, 25); }
                    if (address_ischeck[25]) { modbus_address25.MBRefresh_AIBUS(0x00, 26); }
                    if (address_ischeck[26]) { modbus_address26.MBRefresh_AIBUS(0x00, 27); }
                    if (address_ischeck[27]) { modbus_address27.MBRefresh_AIBUS(0x00, 28); }
                    if (address_ischeck[28]) { modbus_address28.MBRefresh_AIBUS(0x00, 29); }
                    if (address_ischeck[29]) { modbus_address29.MBRefresh_AIBUS(0x00, 30); }
                    if (address_ischeck[30]) { modbus_address30.MBRefresh_AIBUS(0x00, 31); }
                    if (address_ischeck[31]) { modbus_address31.MBRefresh_AIBUS(0x00, 32); }
                    if (address_ischeck[32]) { modbus_address32.MBRefresh_AIBUS(0x00, 33); }
                    if (address_ischeck[33]) { modbus_address33.MBRefresh_AIBUS(0x00, 34); }
                    if (address_ischeck[34]) { modbus_address34.MBRefresh_AIBUS(0x00, 35); }
                    if (address_ischeck[35]) { modbus_address35.MBRefresh_AIBUS(0x00, 36); }
                    if (address_ischeck[36]) { modbus_address36.MBRefresh_AIBUS(0x00, 37); }
                    if (address_ischeck[37]) { modbus_address37.MBRefresh_AIBUS(0x00, 38); }
                    if (address_ischeck[38]) { modbus_address38.MBRefresh_AIBUS(0x00, 39); }
                    if (address_ischeck[39]) { modbus_address39.MBRefresh_AIBUS(0x00, 40); }
                    if (address_ischeck[40]) { modbus_address40.MBRefresh_AIBUS(0x00, 41); }
                    if (address_ischeck[41]) { modbus_address41.MBRefresh_AIBUS(0x00, 42); }
                    if (address_ischeck[42]) { modbus_address42.MBRefresh_AIBUS(0x00, 43); }
                    if (address_ischeck[43]) { modbus_address43.MBRefresh_AIBUS(0x00, 44); }
                    if (address_ischeck[44]) { modbus_address44.MBRefresh_AIBUS(0x00, 45); }
                    if (address_ischeck[45]) { modbus_address45.MBRefresh_AIBUS(0x00, 46); }
                    if (address_ischeck[46]) { modbus_address46.MBRefresh_AIBUS(0x00, 47); }
                    if (address_ischeck[47]) { modbus_address47.MBRefresh_AIBUS(0x00, 48); }
                    if (address_ischeck[48]) { modbus_address48.MBRefresh_AIBUS(0x00, 49); }
                    if (address_ischeck[49]) { modbus_address49.MBRefresh_AIBUS(0x00, 50); }
                    if (address_ischeck[50]) { modbus_address50.MBRefresh_AIBUS(0x00, 51); }
                    if (address_ischeck[51]) { modbus_address51.MBRefresh_AIBUS(0x00, 52); }
                    if (address_ischeck[52]) { modbus_address52.MBRefresh_AIBUS(0x00, 53); }
                    if (address_ischeck[53]) { modbus_address53.MBRefresh_AIBUS(0x00, 54); }
                    if (address_ischeck[54]) { modbus_address54.MBRefresh_AIBUS(0x00, 55); }
                    if (address_ischeck[55]) { modbus_address55.MBRefresh_AIBUS(0x00, 56); }
                    if (address_ischeck[56]) { modbus_address56.MBRefresh_AIBUS(0x00, 57); }
                    if (address_ischeck[57]) { modbus_address57.MBRefresh_AIBUS(0x00, 58); }
                    if (address_ischeck[58]) { modbus_address58.MBRefresh_AIBUS(0x00, 59); }
                    if (address_ischeck[59]) { modbus_address59.MBRefresh_AIBUS(0x00, 60); }
                    if (address_ischeck[60]) { modbus_address60.MBRefresh_AIBUS(0x00, 61); }
                    if (address_ischeck[61]) { modbus_address61.MBRefresh_AIBUS(0x00, 62); }
                    if (address_ischeck[62]) { modbus_address62.MBRefresh_AIBUS(0x00, 63); }
                    if (address_ischeck[63]) { modbus_address63.MBRefresh_AIBUS(0x00, 64); }
                    round++;
                }
            }
        }

        /// <summary>
        /// Returns true only when this address is checked, its turn has come and MBRefresh(1, 01)
        /// returns false; in every other case it returns false and the caller moves on. The
        /// parameter address_ischeck hides the static array and modbus_adr hides the static field,
        /// so the body sees only the single flag and object passed in.
        /// </summary>
        private bool SendCmd(bool address_ischeck, Modbus modbus_adr, int order)
        {
            bool isError = false;
            bool is_AD_OK = false;
            if (address_ischeck)
            {
                // order minus skip counts the checked addresses up to and including this one, so
                // the test selects the address whose position among checked addresses equals
                // send_order. Example with addresses 0 and 2 checked: address 1 raises skip to 1,
                // and address 2 (order 3) matches once send_order is 2.
                if (send_order + skip == order)
                {
                    // A false return from MBRefresh is the only failure signal taken from this
                    // call.
                    is_AD_OK = modbus_adr.MBRefresh(1, 01);
                    // Advancing send_order lets the next checked address match within the same
                    // tick, which is how one tick queries all of them in turn.
                    if (is_AD_OK) { send_order += 1; return isError; }
                    else { isError = true; return isError; }
                }
            }
            else { skip += 1; return isError; }
            // Reached when the address is checked but its turn has not come, as for addresses
            // before the failed one when a pass resumes; nothing is sent for it.
            return isError;
        }
        /// <summary>
        /// Same turn logic as SendCmd, plus marking the object as the target for AIBUS replies
        /// while its refresh is outstanding.
        /// </summary>
        private bool SendCmdAIBUS(bool address_ischeck, Modbus modbus_adr, int order)
        {
            bool isError = false;
            bool is_AD_OK = false;
            if (address_ischeck)
            {
                if (send_order + skip == order)
                {
                    // The flag is set before MBRefresh_AIBUS, so any reply handled on the serial
                    // event thread while it is set is routed to this object by
                    // save_received_info_to_adr.
                    modbus_adr.receive_mode = true;
                    is_AD_OK = modbus_adr.MBRefresh_AIBUS(1, 01);
                    // The flag is cleared only on success. On failure it stays true, and that
                    // object keeps catching replies in Save_Received_Info_AIBUS.
                    if (is_AD_OK) { send_order += 1; modbus_adr.receive_mode = false; return isError; }
                    else { isError = true; return isError; }
                }
            }
            else { skip += 1; return isError; }
            return isError;
        }

        /// <summary>
        /// Calls ClearMBDataTable on all 64 objects regardless of address_ischeck. It is called by
        /// both Monitor_Start and Monitor_Stop.
        /// </summary>
        private static void clear_modbus_mbdtable()
        {
            modbus_address0.ClearMBDataTable();
            modbus_address1.ClearMBDataTable();
            modbus_address2.ClearMBDataTable();
            modbus_address3.ClearMBDataTable();
            modbus_address4.ClearMBDataTable();
            modbus_address5.ClearMBDataTable();
            modbus_address6.ClearMBDataTable();
            modbus_address7.ClearMBDataTable();
            modbus_address8.ClearMBDataTable();
            modbus_address9.ClearMBDataTable();
            modbus_address10.ClearMBDataTable();
            modbus_address11.ClearMBDataTable();
            modbus_address12.ClearMBDataTable();
            modbus_address13.ClearMBDataTable();
            modbus_address14.ClearMBDataTable();
            modbus_address15.ClearMBDataTable();
            modbus_address16.ClearMBDataTable();
            modbus_address17.ClearMBDataTable();
            modbus_address18.ClearMBDataTable();
            modbus_address19.ClearMBDataTable();
            modbus_address20.ClearMBDataTable();
            modbus_address21.ClearMBDataTable();
            modbus_address22.ClearMBDataTable();
            modbus_address23.ClearMBDataTable();
            modbus_address24.ClearMBDataTable();
            modbus_address25.ClearMBDataTable();
            modbus_address26.ClearMBDataTable();
            modbus_address27.ClearMBDataTable();
            modbus_address28.ClearMBDataTable();
            modbus_address29.ClearMBDataTable();
            modbus_address30.ClearMBDataTable();
            modbus_address31.ClearMBDataTable();
            modbus_address32.ClearMBDataTable();
            modbus_address33.ClearMBDataTable();
            modbus_address34.ClearMBDataTable();
            modbus_address35.ClearMBDataTable();
            modbus_address36.ClearMBDataTable();
            modbus_address37.ClearMBDataTable();
            modbus_address38.ClearMBDataTable();
            modbus_address39.ClearMBDataTable();
            modbus_address40.ClearMBDataTable();
            modbus_address41.ClearMBDataTable();
            modbus_address42.ClearMBDataTable();
            modbus_address43.ClearMBDataTable();
            modbus_address44.ClearMBDataTable();
            modbus_address45.ClearMBDataTable();
            modbus_address46.ClearMBDataTable();
            modbus_address47.ClearMBDataTable();
            modbus_address48.ClearMBDataTable();
            modbus_address49.ClearMBDataTable();
            modbus_address50.ClearMBDataTable();
            modbus_address51.ClearMBDataTable();
            modbus_address52.ClearMBDataTable();
            modbus_address53.ClearMBDataTable();
            modbus_address54.ClearMBDataTable();
            modbus_address55.ClearMBDataTable();
            modbus_address56.ClearMBDataTable();
            modbus_address57.ClearMBDataTable();
            modbus_address58.ClearMBDataTable();
            modbus_address59.ClearMBDataTable();
            modbus_address60.ClearMBDataTable();
            modbus_address61.ClearMBDataTable();
            modbus_address62.ClearMBDataTable();
            modbus_address63.ClearMBDataTable();
        }
        /// <summary>
        /// Copies the values instead of keeping the caller's array, so later edits to that array
        /// have no effect until this is called again. The tick handlers see the new flags at once,
        /// but commands are rebuilt only by the next Monitor_Start.
        /// </summary>
        public void set_address_ischeck(bool[] _address_ischeck)
        {
            // Copies all 64 entries, so the argument must hold at least 64 elements, or
            // IndexOutOfRangeException is thrown.
            for(int i = 0; i < 64; i++)
            {
                address_ischeck[i] = _address_ischeck[i];
            }
        }
        /// <summary>
        /// Stores into the static type_num. The value is used only when the next Monitor_Start
        /// calls create_command.
        /// </summary>
        public void set_type_num(int num)
        {
            type_num = num;
        }
    }
}
