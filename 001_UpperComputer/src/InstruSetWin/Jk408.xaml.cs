/*
 * A WPF window for one instrument that reads and writes eighteen numbered parameters, tags 0 to
 * 17, over the connection held in connect. A write takes a row's input through get_para_value,
 * checks it with IsRightValue, encodes it with TranferParameter and sends it with StartWrite. A
 * read sends StartRead and decodes the reply with TranferDisplay before filling that row's text
 * box. Rows above 9 are per channel, so both paths add (Channel - 1) * 8 to the tag to form the
 * command number. Address, Channel and TypeName are set by whoever opens the window, and each
 * setter also fills a label on the form.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin {
    /// <summary>
    /// Jk408.xaml 的交互逻辑
    /// </summary>
    public partial class Jk408 : Window {
        /// <summary>
        /// Backing fields for the properties below. address and channel stay 0 until set, and every
        /// read and write sends address and uses channel in the command offset.
        /// </summary>
        int address;
        string type_name;
        int channel;
        public int Address {
            set { address = value; list_set_adr.Text = "地址：" + value.ToString(); }
            get { return address; }
        }
        public int Channel {
            // list_read_num_10 holds the channel number, and the parameter rows from tag 10 on use
            // controls numbered one higher than the tag, e.g. tag 10 uses list_num_11 and
            // list_read_num_11.
            set { channel = value; list_read_num_10.Text = value.ToString(); }
            get { return channel; }
        }
        public string TypeName {
            set { type_name = value; instru_list.Text = "产品型号：" + value.ToString(); }
            get { return type_name; }
        }
        /// <summary>
        /// One connection object per window, shared by single reads, the read-all loop and writes.
        /// </summary>
        SetModeConn connect = new SetModeConn();

        public Jk408() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false for anything IsNumeric rejects, otherwise the range verdict for that tag,
        /// so a write is sent only when this is true.
        /// </summary>
        public bool IsRightValue(int parameter_adr, string value) {
            bool judge = true;
            if (InstrusetItem.IsNumeric(value)) {
                switch (parameter_adr) {
                    case 0:
                        judge = InstrusetItem.IntMaxMin_scope(value, 50, 0);
                        break;
                    case 3:
                        judge = InstrusetItem.IntMaxMin_scope(value, 120, 0);
                        break;
                    // These tags, and the tags with no case here (1, 2, 4, 7, 8, 9), accept any
                    // numeric value because judge starts as true.
                    case 5:
                    case 6:
                    case 10:
                    case 11:
                        break;
                    case 12:
                        // Tags 12 and 16 use the float variant of the range check, with bounds
                        // -20.0 and 20.0 here and 0.1 and 50.0 for tag 16. The other checked tags
                        // use the integer variant.
                        judge = InstrusetItem.IntFloatMaxMin_scope(value, 20.0, -20.0);
                        break;
                    case 13:
                        judge = InstrusetItem.IntMaxMin_scope(value, 100, 0);
                        break;
                    case 14:
                        judge = InstrusetItem.IntMaxMin_scope(value, 3000, 0);
                        break;
                    case 15:
                        judge = InstrusetItem.IntMaxMin_scope(value, 200, 0);
                        break;
                    case 16:
                        judge = InstrusetItem.IntFloatMaxMin_scope(value, 50.0, 0.1);
                        break;
                    case 17:
                        break;
                }
                return judge;
            } else
                return false;
        }

        //传输参数时，需要以处理的值，情况有限小数也有整数形式
        public int TranferParameter(int parameter_adr, string value) {
            // Tags outside 0 to 17 match no case and return 0.
            int end_value = 0;
            switch (parameter_adr) {
                // These six tags are encoded with TenTimes_in. TranferDisplay passes the same six
                // to DivTen_out when they are read back. Every other known tag goes through
                // General_in.
                case 5:
                case 6:
                case 10:
                case 11:
                case 12:
                case 16:
                    end_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 7:
                case 8:
                case 9:
                case 13:
                case 14:
                case 15:
                case 17:
                    end_value = InstrusetItem.General_in(value);
                    break;
            }
            return end_value;
        }

        public string TranferDisplay(int addr, string value) {
            // A failed read comes back as this fixed text and is shown unchanged, so no decoder
            // ever receives it.
            if (value == "读取失败") {
                return value;
            } else {
                switch (addr) {
                    // Tags 1, 2, 4, 9 and 17 are the combo-box rows, whose written value is the
                    // SelectedIndex. They and tag 7 each have their own decoder. Tags 0, 3, 8, 13,
                    // 14, 15 and unknown tags keep the raw reply.
                    case 1:
                        value = InstrusetItem.Sn_out_1(value);
                        break;
                    case 2:
                        value = InstrusetItem.ALP_out(value);
                        break;
                    case 4:
                        value = InstrusetItem.DigitalExisit_out(value);
                        break;
                    case 7:
                        value = InstrusetItem.Output_out(value);
                        break;
                    case 9:
                        value = InstrusetItem.BaudRateChoose_out(value);
                        break;
                    case 17:
                        value = InstrusetItem.AT_out(value);
                        break;
                    case 5:
                    case 6:
                    case 10:
                    case 11:
                    case 12:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    // Tag 16 is decoded exactly like the group above.
                    case 16:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                }
                return value;
            }
        }

        /// <summary>
        /// Handler with the window-closed signature. It calls monitor_mode on Connect, not on the
        /// connect field.
        /// </summary>
        private void SetClosed(object sender, EventArgs e) {
            Connect.monitor_mode();
        }

        private string get_para_value(int num) {
            string content = null;
            // Text boxes give their trimmed text, empty when blank, and combo boxes give
            // SelectedIndex as text. Null comes back for a combo box with nothing chosen and for
            // a number outside 0 to 17.
            switch (num) {
                case 0:
                    content = list_num_0.Text.Trim();
                    return content; //传感器功能码
                case 1:
                    if (list_num_1.SelectedIndex >= 0) content = list_num_1.SelectedIndex.ToString();
                    return content; //变送器信号输入
                case 2:
                    if (list_num_2.SelectedIndex >= 0) content = list_num_2.SelectedIndex.ToString();
                    return content; //线性修正选择
                case 3:
                    content = list_num_3.Text.Trim();
                    return content; //数字滤波时间常数
                case 4:
                    if (list_num_4.SelectedIndex >= 0) content = list_num_4.SelectedIndex.ToString();
                    return content; //外部数字信号使能状态
                case 5:
                    content = list_num_5.Text.Trim();
                    return content; //修正斜率
                case 6:
                    content = list_num_6.Text.Trim();
                    return content; //修正截距
                case 7:
                    content = list_num_7.Text.Trim();
                    return content; //模拟电流输出方式
                case 8:
                    content = list_num_8.Text.Trim();
                    return content; //数字输出地址码
                case 9:
                    if (list_num_9.SelectedIndex >= 0) content = list_num_9.SelectedIndex.ToString();
                    return content; //串口波特率选择
                case 10:
                    // list_num_10 is never read here. Tags 10 to 17 map to list_num_11 through
                    // list_num_18.
                    content = list_num_11.Text.Trim();
                    return content; //AC交流电压设定值
                case 11:
                    content = list_num_12.Text.Trim();
                    return content; //ASG交流比例带
                case 12:
                    content = list_num_13.Text.Trim();
                    return content; //BSG最小交流电压
                case 13:
                    content = list_num_14.Text.Trim();
                    return content; //C振荡频率
                case 14:
                    content = list_num_15.Text.Trim();
                    return content; //BFH最小直流频率
                case 15:
                    content = list_num_16.Text.Trim();
                    return content; //PW振荡脉冲宽度
                case 16:
                    content = list_num_17.Text.Trim();
                    return content; //BG最小交流
                case 17:
                    if (list_num_18.SelectedIndex >= 0) content = list_num_18.SelectedIndex.ToString();
                    return content; //AT自动阈值使能
                default: return content;
            }
        }

        private void set_read_Click(object sender, RoutedEventArgs e) {
            Button btn = sender as Button;
            // Tag must parse as a 16-bit number. A tag outside 0 to 17 still sends a read but
            // updates no text box.
            int tag = System.Convert.ToInt16(btn.Tag.ToString());
            int tmp_read_cmd = tag;
            if (tag > 9) {
                // Worked example: with Channel 1 nothing is added, and with Channel 3 tag 12
                // becomes command 12 + 2 * 8 = 28. Tags 0 to 9 are sent as they are.
                tmp_read_cmd = tag + (Channel - 1) * 8;
            }
            string read_value = connect.StartRead(tmp_read_cmd, address);
            // The plain tag, not the offset command, picks the decoder and the text box.
            read_value = TranferDisplay(tag, read_value);
            switch (tag) {
                case 0:
                    list_read_num_0.Text = read_value;
                    break;
                case 1:
                    list_read_num_1.Text = read_value;
                    break;
                case 2:
                    list_read_num_2.Text = read_value;
                    break;
                case 3:
                    list_read_num_3.Text = read_value;
                    break;
                case 4:
                    list_read_num_4.Text = read_value;
                    break;
                case 5:
                    list_read_num_5.Text = read_value;
                    break;
                case 6:
                    list_read_num_6.Text = read_value;
                    break;
                case 7:
                    list_read_num_7.Text = read_value;
                    break;
                case 8:
                    list_read_num_8.Text = read_value;
                    break;
                case 9:
                    list_read_num_9.Text = read_value;
                    break;
                case 10:
                    list_read_num_11.Text = read_value;
                    break;
                case 11:
                    list_read_num_12.Text = read_value;
                    break;
                case 12:
                    list_read_num_13.Text = read_value;
                    break;
                case 13:
                    list_read_num_14.Text = read_value;
                    break;
                case 14:
                    list_read_num_15.Text = read_value;
                    break;
                case 15:
                    list_read_num_16.Text = read_value;
                    break;
                case 16:
                    list_read_num_17.Text = read_value;
                    break;
                case 17:
                    list_read_num_18.Text = read_value;
                    break;
            }
        }

        private void write_btn_Click(object sender, RoutedEventArgs e) {
            Button btn = sender as Button;
            // The tag picks the input control, the range rule and the encoding, with the same
            // numbering as a read.
            int tag = System.Convert.ToInt16(btn.Tag.ToString());
            string value = get_para_value(tag);
            // An unknown tag or an empty combo box gives null; blank text goes on to the range
            // check and is refused there.
            if (value == null) {
                MessageBox.Show("请填写设置数值", "提示");
            } else if (IsRightValue(tag, value)) {
                int transfer_value;
                // A row sent as a whole number refuses a decimal or an oversized number here,
                // instead of the conversion ending the program.
                try { transfer_value = TranferParameter(tag, value); }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("设置数值范围有误", "提示");
                    return;
                }
                // Tags above 9 get the same per-channel offset as a read, and StartWrite
                // returning false means the link failed.
                int tmp_write_cmd = tag;
                if (tag > 9) {
                    tmp_write_cmd = tag + (Channel - 1) * 8;
                }
                // address is sent with every write, and it is 0 unless Address was set.
                bool connected = connect.StartWrite(tmp_write_cmd, transfer_value, address);
                // A successful write shows no message and does not refresh the row's read box.
                if (connected == false) {
                    MessageBox.Show("设置参数时，连接有误。请检查连接后，重新设置参数。", "提示");
                }
            }
            else {
                MessageBox.Show("设置数值范围有误", "提示");
            }
        }
        private void list_read_all_Click(object sender, RoutedEventArgs e) {
            // Reads all 18 rows in tag order with one StartRead each, using the same offset and
            // decoding as set_read_Click. A row whose reply is the failure text shows it, and the
            // loop moves on to the next tag.
            for (int i = 0; i < 18; i++) {
                int tmp_read_cmd = i;
                if (i > 9) {
                    tmp_read_cmd = i + (Channel - 1) * 8;
                }
                string read_value = connect.StartRead(tmp_read_cmd, address);
                read_value = TranferDisplay(i, read_value);
                // Same tag-to-text-box mapping as set_read_Click, with tags 10 to 17 going to
                // list_read_num_11 through list_read_num_18.
                switch (i) {
                    case 0:
                        list_read_num_0.Text = read_value;
                        break;
                    case 1:
                        list_read_num_1.Text = read_value;
                        break;
                    case 2:
                        list_read_num_2.Text = read_value;
                        break;
                    case 3:
                        list_read_num_3.Text = read_value;
                        break;
                    case 4:
                        list_read_num_4.Text = read_value;
                        break;
                    case 5:
                        list_read_num_5.Text = read_value;
                        break;
                    case 6:
                        list_read_num_6.Text = read_value;
                        break;
                    case 7:
                        list_read_num_7.Text = read_value;
                        break;
                    case 8:
                        list_read_num_8.Text = read_value;
                        break;
                    case 9:
                        list_read_num_9.Text = read_value;
                        break;
                    case 10:
                        list_read_num_11.Text = read_value;
                        break;
                    case 11:
                        list_read_num_12.Text = read_value;
                        break;
                    case 12:
                        list_read_num_13.Text = read_value;
                        break;
                    case 13:
                        list_read_num_14.Text = read_value;
                        break;
                    case 14:
                        list_read_num_15.Text = read_value;
                        break;
                    case 15:
                        list_read_num_16.Text = read_value;
                        break;
                    case 16:
                        list_read_num_17.Text = read_value;
                        break;
                    case 17:
                        list_read_num_18.Text = read_value;
                        break;
                }
            }
        }
    }
}
