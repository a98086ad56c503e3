/*
 * Reads and writes numbered device parameters over Modbus from a WPF window. Each button handler
 * picks a parameter number, sends one request through Modbus.WriteCmdOnce, sleeps, and then checks
 * the reply. SetDataReceive copies that reply into the static Buffer (function 3) or WBuffer
 * (function 6) while the handler waits. ReadBuff and WriteBuff check these copies. StartRead
 * retries up to three times and turns the register value into display text through SetDisplay,
 * while StartWrite checks and converts the entered text before sending and then compares the echo.
 * The address sent with every request is whatever setAddress last stored (0 until then), and the
 * buffers and last value read are static, so every instance of the window shares them.
 */
using System;
using System.Windows;
using UpperComputer.Communication;
using System.Threading;

namespace UpperComputer
{
    /// <summary>
    /// list_set.xaml 的交互逻辑
    /// </summary>
    public partial class list_set : Window
    {
        /// <summary>
        /// Number of attempts StartRead makes before giving up. At 200 ms each, a read that gets no
        /// valid reply takes about 3 x 200 = 600 ms.
        /// </summary>
        private static int MAX_READTIME = 3;
        /// <summary>
        /// Parameter number of the current button action. StartWrite reads this field rather than
        /// its own argument, so every write handler sets it before calling.
        /// </summary>
        public int paremeter_num;

        /// <summary>
        /// Last CRC-checked function 3 reply. SetDataReceive fills it and ReadBuff consumes it,
        /// setting it back to null once parsed.
        /// </summary>
        private static byte[] Buffer;
        /// <summary>
        /// Last CRC-checked function 6 echo. SetDataReceive fills it and WriteBuff compares it with
        /// what StartWrite sent.
        /// </summary>
        private static byte[] WBuffer;
        /// <summary>
        /// Signed register value decoded by the last successful ReadBuff, which StartRead then
        /// formats for display.
        /// </summary>
        private static int reading;
        /// <summary>
        /// Address passed as the first argument of every WriteCmdOnce call from this window; it
        /// stays 0 until setAddress stores one.
        /// </summary>
        public int address;
        private bool read_success = true;
        /// <summary>
        /// Converts between raw register values and the text shown or entered for each parameter
        /// number, and checks entered values before they are sent.
        /// </summary>
        private SetDisplay set_display = new SetDisplay();

        public delegate void list_set_ChangeSettingHandler(int _link_number, string _link_name);
        public event list_set_ChangeSettingHandler UpdateControllerSetting;

        public list_set()
        {

            InitializeComponent();
            //给窗口创建一个事件监听
            this.Closed += new System.EventHandler(this.SetClosed);
        }

        /// <summary>
        /// Receives one frame and files it by the function code in byte 1. Both buffers are cleared
        /// first, so any incoming frame, whatever its code, discards a reply not yet consumed. A
        /// frame whose code is neither 3 nor 6, or whose check fails, leaves both null. The array
        /// must hold at least two bytes, because buff[1] is read before any length check. The frame
        /// is copied, so the caller may reuse its own array afterwards.
        /// </summary>
        public static void SetDataReceive(byte[] buff, int buffLen)
        {

            Buffer = null;
            WBuffer = null;
            if (buff[1] == 3)
            {
                // A result of 0 from Modbus.Crc16 over the whole frame, its trailing check bytes
                // included, is taken as an intact frame. Any other result drops the frame and
                // leaves Buffer null.
                if (Modbus.Crc16(buff, buffLen) == 0)
                {
                    Buffer = new byte[buffLen];
                    Array.Copy(buff, Buffer, buffLen);
                    string temp = BitConverter.ToString(Buffer, 0, buffLen);
                    Console.WriteLine("读:" + temp);
                }

            }
            if (buff[1] == 6)
            {
                // Same check as for function 3. A failed echo leaves WBuffer null, which WriteBuff
                // then reports as a failed write.
                if (Modbus.Crc16(buff, buffLen) == 0)
                {
                    WBuffer = new byte[buffLen];
                    Array.Copy(buff, WBuffer, buffLen);
                    string temp = BitConverter.ToString(WBuffer, 0, buffLen);
                    Console.WriteLine("写:" + temp);
                }
            }
        }

        /// <summary>
        /// Checks a write echo. Bytes 2-3 and 4-5 are read high byte first as register number and
        /// value, and both must equal what was sent. For example, an echo starting 01 06 00 0B 01
        /// F4 gives _addr 11 and _info 500, which matches a write of 500 to parameter 11. Each
        /// decoded value lies between 0 and 65535. A null echo means nothing valid arrived in time
        /// and fails at once.
        /// </summary>
        private static bool WriteBuff(byte[] data, int address, int information)//如果返回指令和写入指令相同则成功
        {
            if (data == null)
                return false;
            bool _flag = true;
            int _addr = (data[2] << 8) | (data[3]);
            int _info = (data[4] << 8) | (data[5]);
            Console.WriteLine("addr:{0}，info:{1}，address:{2}，information{3}", _addr, _info, address, information);
            if (_addr != address || _info != information)
                _flag = false;

            return _flag;
        }

        /// <summary>
        /// Checks a function 3 reply. Byte 2 is the byte count, and the frame must be exactly that
        /// count plus five bytes: address, function code, count byte and two check bytes. For
        /// example, a 7-byte reply with count 2 passes, while a 9-byte reply with count 2 fails.
        /// Only the first register is decoded, into the static reading. Buffer is then set to null
        /// so the same reply cannot be parsed twice.
        /// </summary>
        private static bool ReadBuff(byte[] data)
        {
            if (data == null)
                return false;

            bool _flag = true;
            int _n = data[2];
            if (_n != data.Length - 5)
                return false;
            // The first register, high byte first, read as a signed 16-bit value.
            reading = (short)((data[3] << 8) | data[4]);
            // For example, data bytes 0xFF 0x38 give -200 and 0x00 0x64 give 100.
            Console.WriteLine("读出来的数" + reading.ToString());
            Console.WriteLine("读出来的数{0}", reading);
            Buffer = null;
            return _flag;
        }

        //子窗口之间传递地址
        public void setAddress(int num)
        {
            // Stores the address used by every later read and write request from this window.
            this.address = num;
        }

        //三次发送与判断返回，如果失败则显示“读取失败”
        private string StartRead(int parameter_num)
        {
            // Each attempt sends a request, waits 200 ms and checks the reply with ReadBuff. The
            // first valid reply ends the loop, and its value goes with parameter_num to
            // SetDisplay.TranferDisplay, whose text is returned. If all three attempts fail, the
            // failure text is returned instead. The waits block the calling thread, which for the
            // click handlers is the window's UI thread.
            bool _result = false;
            int _n = 0;
            while (!_result && _n < MAX_READTIME)
            {
                // The request asks for a function 3 reply, which SetDataReceive files into Buffer.
                // Buffer is emptied first, because a reply carries no register number and one that
                // came late for an earlier request would be taken as this one's.
                Buffer = null;
                Modbus.WriteCmdOnce(address, parameter_num, 1, 3);
                Console.WriteLine("读取时");
                // A reply must arrive within 200 ms of the request to count for this attempt.
                Thread.Sleep(200);
                _result = ReadBuff(Buffer);
                ++_n;
                Console.WriteLine("读取次数{0}", _n);
                if (_result)
                {
                    Console.WriteLine("显示 需要读的地址:{0}", parameter_num);
                    Console.WriteLine("读出来的数{0}", reading);

                    // Turning the raw register value into display text is left to SetDisplay,
                    // keyed by the parameter number.
                    return set_display.TranferDisplay(parameter_num, Convert.ToString(reading));
                }
            }

            // Returned after the third failed attempt, roughly 600 ms after the first request.
            return "读取失败";
        }

        #region 读取参数

        /// <summary>
        /// Reads every listed parameter in turn on the UI thread. Controls 0 to 8 show parameters 0
        /// to 8, but from control 9 onward each shows the parameter one higher, so list_read_num_31
        /// shows parameter 32 and parameter 9 is never read. There are 32 reads, so a device that
        /// never answers keeps the window busy for about 32 x 0.6 = 19.2 seconds.
        /// </summary>
        private void list_read_all_Click(object sender, RoutedEventArgs e)
        {
            list_read_num_0.Text = StartRead(0);
            list_read_num_1.Text = StartRead(1);
            list_read_num_2.Text = StartRead(2);
            list_read_num_3.Text = StartRead(3);
            list_read_num_4.Text = StartRead(4);
            list_read_num_5.Text = StartRead(5);
            list_read_num_6.Text = StartRead(6);
            list_read_num_7.Text = StartRead(7);
            list_read_num_8.Text = StartRead(8);
            list_read_num_9.Text = StartRead(10);
            list_read_num_10.Text = StartRead(11);
            list_read_num_11.Text = StartRead(12);
            list_read_num_12.Text = StartRead(13);
            list_read_num_13.Text = StartRead(14);
            list_read_num_14.Text = StartRead(15);
            list_read_num_15.Text = StartRead(16);
            list_read_num_16.Text = StartRead(17);
            list_read_num_17.Text = StartRead(18);
            list_read_num_18.Text = StartRead(19);
            list_read_num_19.Text = StartRead(20);
            list_read_num_20.Text = StartRead(21);
            list_read_num_21.Text = StartRead(22);
            list_read_num_22.Text = StartRead(23);
            list_read_num_23.Text = StartRead(24);
            list_read_num_24.Text = StartRead(25);
            list_read_num_25.Text = StartRead(26);
            list_read_num_26.Text = StartRead(27);
            list_read_num_27.Text = StartRead(28);
            list_read_num_28.Text = StartRead(29);
            list_read_num_29.Text = StartRead(30);
            list_read_num_30.Text = StartRead(31);
            list_read_num_31.Text = StartRead(32);
        }
        //读取0-7号参数是否成功
        #region 读取0-7号参数是否成功
        private void list_read_0_Click(object sender, RoutedEventArgs e)
        {
            // Every single-read handler follows this pattern: set paremeter_num, show a busy text,
            // then replace it with the result from StartRead.
            paremeter_num = 0;
            // StartRead runs on this same thread, so its result overwrites the busy text before
            // the handler returns.
            list_read_num_0.Text = " 正在读取...";
            list_read_num_0.Text = StartRead(paremeter_num);//发送数据
            reading = 0;//清理数据，防止漏读导致重新显示上一个读取的内容
        }

        private void list_read_1_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 1;
            list_read_num_1.Text = " 正在读取...";
            list_read_num_1.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_2_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 2;
            list_read_num_2.Text = " 正在读取...";
            list_read_num_2.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_3_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 3;
            list_read_num_3.Text = " 正在读取...";
            list_read_num_3.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_4_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 4;
            list_read_num_4.Text = " 正在读取...";
            list_read_num_4.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_5_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 5;
            list_read_num_5.Text = " 正在读取...";
            list_read_num_5.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_6_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 6;
            list_read_num_6.Text = " 正在读取...";
            list_read_num_6.Text = StartRead(paremeter_num);
            reading = 0;
        }
        private void list_read_7_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 7;
            list_read_num_7.Text = " 正在读取...";
            list_read_num_7.Text = StartRead(paremeter_num);
            reading = 0;
        }
        #endregion

        //读取8-31号参数是否成功
        #region  读取8-31号参数是否成功
        private void list_read_8_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 8;
            list_read_num_8.Text = " 正在读取...";
            list_read_num_8.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_9_Click(object sender, RoutedEventArgs e)
        {
            // From here on the control number and the parameter number differ by one. Control 9
            // reads parameter 10, and so on up to control 30 reading parameter 31.
            paremeter_num = 10;
            list_read_num_9.Text = " 正在读取...";
            list_read_num_9.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_10_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 11;
            list_read_num_10.Text = " 正在读取...";
            list_read_num_10.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_11_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 12;
            list_read_num_11.Text = " 正在读取...";
            list_read_num_11.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_12_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 13;
            list_read_num_12.Text = " 正在读取...";
            list_read_num_12.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_13_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 14;
            list_read_num_13.Text = " 正在读取...";
            list_read_num_13.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_14_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 15;
            list_read_num_14.Text = " 正在读取...";
            list_read_num_14.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_15_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 16;
            list_read_num_15.Text = " 正在读取...";
            list_read_num_15.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_16_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 17;
            list_read_num_16.Text = " 正在读取...";
            list_read_num_16.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_17_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 18;
            list_read_num_17.Text = " 正在读取...";
            list_read_num_17.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_18_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 19;
            list_read_num_18.Text = " 正在读取...";
            list_read_num_18.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_19_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 20;
            list_read_num_19.Text = " 正在读取...";
            list_read_num_19.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_20_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 21;
            list_read_num_20.Text = " 正在读取...";
            list_read_num_20.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_21_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 22;
            list_read_num_21.Text = " 正在读取...";
            list_read_num_21.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_22_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 23;
            list_read_num_22.Text = " 正在读取...";
            list_read_num_22.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_23_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 24;
            list_read_num_23.Text = " 正在读取...";
            list_read_num_23.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_24_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 25;
            list_read_num_24.Text = " 正在读取...";
            list_read_num_24.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_25_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 26;
            list_read_num_25.Text = " 正在读取...";
            list_read_num_25.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_26_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 27;
            list_read_num_26.Text = " 正在读取...";
            list_read_num_26.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_27_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 28;
            list_read_num_27.Text = " 正在读取...";
            list_read_num_27.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_28_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 29;
            list_read_num_28.Text = " 正在读取...";
            list_read_num_28.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_29_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 30;
            list_read_num_29.Text = " 正在读取...";
            list_read_num_29.Text = StartRead(paremeter_num);
            reading = 0;
        }

        private void list_read_30_Click(object sender, RoutedEventArgs e)
        {
            // Last single-read handler. Parameter 32 is read only by list_read_all_Click into
            // list_read_num_31; no single-read handler in this class reads it.
            paremeter_num = 31;
            list_read_num_30.Text = " 正在读取...";
            list_read_num_30.Text = StartRead(paremeter_num);
            reading = 0;
        }
        #endregion

        #endregion

        #region 写入参数
        private void StartWrite(int parameter_num, string parameter_value)
        {
            // The value is logged before the null check; string concatenation with null gives just
            // the prefix, so this line is safe to keep first.
            Console.WriteLine("设置的数值" + parameter_value);
            // Null comes only from the list-control handlers when nothing is selected. Trimmed
            // text-box text is never null, so an empty text box goes on to IsRightValue instead.
            if (parameter_value == null)
            {
                MessageBox.Show("请填写设置数值", "提示");
            }
            else
            {
                // The range check, the conversion and the request all use the field paremeter_num,
                // not the parameter_num argument; the handlers keep the two equal by setting the
                // field first. Values that IsRightValue rejects are never sent.
                if (set_display.IsRightValue(paremeter_num, parameter_value) == true)
                {
                    // register_value is converted from the text for this parameter. The echo is
                    // compared against it, not against the text the user typed.
                    int register_value = set_display.TranferParameter(paremeter_num, parameter_value);
                    // An echo left from an earlier write of the same value must not count.
                    WBuffer = null;
                    // Sends the converted value with function code 6. The echo comes back through
                    // SetDataReceive into WBuffer.
                    Modbus.WriteCmdOnce(address, paremeter_num, register_value, 6);
                    // Blocks the UI thread for 500 ms while the echo arrives. An echo later than
                    // that leaves WBuffer null, so the write is reported as failed.
                    Thread.Sleep(500);
                    // Success requires the echo's register number and value to both match. A
                    // missing or CRC-failed echo makes WriteBuff return false, and the user is
                    // asked to retry.
                    if (WriteBuff(WBuffer, paremeter_num, register_value)) { MessageBox.Show("修改成功", "提示"); }
                    else { MessageBox.Show("写入时发生错误，请重试" , "提示"); }
                }
                else
                {
                    MessageBox.Show("设置数值范围有误", "提示");
                }
            }
        }

        //写入0-7号参数是否成功
        #region  写入0-7号参数是否成功
        private void list_btn_0_Click(object sender, RoutedEventArgs e)
        {
            // Text-box write handlers trim the entry, so spaces around it never reach
            // IsRightValue. The box is blanked to a single space afterwards, whatever the outcome.
            paremeter_num = 0;
            // The value must be read before the busy text overwrites the box; in the other order,
            // that text would be sent as the value.
            string parameter_value = list_num_0.Text.Trim();
            list_num_0.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_0.Text = " ";
        }

        private void list_btn_1_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 1;
            // Handlers 1, 4, 8 and 9 use the selected item of a list control instead of typed
            // text. With nothing selected the value is null, and StartWrite asks the user for a
            // value.
            string parameter_value = list_num_1.SelectedValue == null ? null : list_num_1.SelectedValue.ToString();
            Console.WriteLine("写入的内容" + parameter_value);
            list_num_1.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_1.Text = " ";
        }

        private void list_btn_2_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 2;
            string parameter_value = list_num_2.Text.Trim();
            list_num_2.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_2.Text = " ";
        }

        private void list_btn_3_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 3;
            string parameter_value = list_num_3.Text.Trim();
            list_num_3.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_3.Text = " ";
        }

        private void list_btn_4_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 4;
            string parameter_value = list_num_4.SelectedValue == null ? null : list_num_4.SelectedValue.ToString();
            list_num_4.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_4.Text = " ";
        }

        private void list_btn_5_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 5;
            string parameter_value = list_num_5.Text.Trim();
            list_num_5.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_5.Text = " ";
        }

        private void list_btn_6_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 6;
            string parameter_value = list_num_6.Text.Trim();
            list_num_6.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_6.Text = " ";
        }

        private void list_btn_7_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 7;
            string parameter_value = list_num_7.Text.Trim();
            list_num_7.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_7.Text = " ";
        }
        #endregion

        //写入8-17号参数是否成功
        #region 写入8-17号参数是否成功
        private void list_btn_8_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 8;
            string parameter_value = list_num_8.SelectedValue == null ? null : list_num_8.SelectedValue.ToString();
            list_num_8.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_8.Text = " ";
        }

        private void list_btn_9_Click(object sender, RoutedEventArgs e)
        {
            // Control 9 writes parameter 10, and from here each write control's parameter is one
            // above its number. This matches the offset used by the read controls, so a value read
            // into a row is written back to the same parameter.
            paremeter_num = 10;

            string parameter_value = list_num_9.SelectedValue == null ? null : list_num_9.SelectedValue.ToString();
            list_num_9.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_9.Text = " ";
        }

        private void list_btn_10_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 11;
            string parameter_value = list_num_10.Text.Trim();
            list_num_10.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_10.Text = " ";
        }

        private void list_btn_11_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 12;
            string parameter_value = list_num_11.Text.Trim();
            list_num_11.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_11.Text = " ";
        }
        private void list_btn_12_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 13;
            string parameter_value = list_num_12.Text.Trim();
            list_num_12.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_12.Text = " ";
        }

        private void list_btn_13_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 14;
            string parameter_value = list_num_13.Text.Trim();
            list_num_13.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_13.Text = " ";
        }

        private void list_btn_14_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 15;
            string parameter_value = list_num_14.Text.Trim();
            list_num_14.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_14.Text = " ";
        }

        private void list_btn_15_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 16;
            string parameter_value = list_num_15.Text.Trim();
            list_num_15.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_15.Text = " ";
        }

        private void list_btn_16_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 17;
            string parameter_value = list_num_16.Text.Trim();
            list_num_16.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_16.Text = " ";
        }
        #endregion

        //写入18-31号参数是否成功
        #region 写入18-31号参数是否成功
        private void list_btn_17_Click(object sender, RoutedEventArgs e)
        {
            // Same text-box pattern as the earlier handlers, with the parameter still one above
            // the control number.
            paremeter_num = 18;
            string parameter_value = list_num_17.Text.Trim();
            list_num_17.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_17.Text = " ";
        }

        private void list_btn_18_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 19;
            string parameter_value = list_num_18.Text.Trim();
            list_num_18.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_18.Text = " ";
        }

        private void list_btn_19_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 20;
            string parameter_value = list_num_19.Text.Trim();
            list_num_19.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_19.Text = " ";
        }

        private void list_btn_20_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 21;
            string parameter_value = list_num_20.Text.Trim();
            list_num_20.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_20.Text = " ";
        }

        private void list_btn_21_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 22;
            string parameter_value = list_num_21.Text.Trim();
            list_num_21.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_21.Text = " ";
        }

        private void list_btn_22_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 23;
            string parameter_value = list_num_22.Text.Trim();
            list_num_22.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_22.Text = " ";
        }

        private void list_btn_23_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 24;
            string parameter_value = list_num_23.Text.Trim();
            list_num_23.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_23.Text = " ";
        }

        private void list_btn_24_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 25;
            string parameter_value = list_num_24.Text.Trim();
            list_num_24.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_24.Text = " ";
        }

        private void list_btn_25_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 26;
            string parameter_value = list_num_25.Text.Trim();
            list_num_25.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_25.Text = " ";
        }

        private void list_btn_26_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 27;
            string parameter_value = list_num_26.Text.Trim();
            list_num_26.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_26.Text = " ";
        }

        private void list_btn_27_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 28;
            string parameter_value = list_num_27.Text.Trim();
            list_num_27.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_27.Text = " ";
        }

        private void list_btn_28_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 29;
            string parameter_value = list_num_28.Text.Trim();
            list_num_28.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_28.Text = " ";
        }

        private void list_btn_29_Click(object sender, RoutedEventArgs e)
        {
            paremeter_num = 30;
            string parameter_value = list_num_29.Text.Trim();
            list_num_29.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_29.Text = " ";
        }

        private void list_btn_30_Click(object sender, RoutedEventArgs e)
        {
            // Last write handler; 31 is the highest parameter any write handler in this class
            // sends.
            paremeter_num = 31;
            string parameter_value = list_num_30.Text.Trim();
            list_num_30.Text = "写入中";
            StartWrite(paremeter_num, parameter_value);
            list_num_30.Text = " ";
        }
        #endregion

        #endregion

        //关闭窗口
        private void SetClosed(object sender, EventArgs e)
        {        
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        private void reset_name_Click(object sender, RoutedEventArgs e)
        {

        }

        private void edit_name_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
