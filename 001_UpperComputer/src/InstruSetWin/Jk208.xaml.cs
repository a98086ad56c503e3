/*
 * Reads and writes 28 indexed settings of one device, addressed by Address, through the single
 * SetModeConn held in connect. Reading runs read_row for one index or for every index, which
 * fetches the raw reply with StartRead, converts it with TranferDisplay and shows it in that
 * index's text box. Writing takes the index from the clicked button's Tag, gets the typed or
 * chosen value with get_para_value, checks it with IsRightValue, converts it with TranferParameter
 * and sends it with StartWrite. The control for each index is numbered one higher from index 11
 * and two higher from index 19, the same in read_row and get_para_value. Closing the window calls
 * Connect.monitor_mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin
{
    /// <summary>
    /// Jk208.xaml 的交互逻辑
    /// </summary>
    public partial class Jk208 : Window
    {
        /// <summary>
        /// Hooks the Closed event so SetClosed runs whenever this window closes, however the close
        /// is triggered.
        /// </summary>
        public Jk208()
        {
            InitializeComponent();

            this.Closed += new EventHandler(SetClosed);
        }
        public int paremeter_num;
        /// <summary>
        /// Device address passed to every StartRead and StartWrite call; it stays 0 until Address
        /// is assigned, so Address should be set before any read or write button is used.
        /// </summary>
        private int address;
        /// <summary>
        /// 设备地址
        /// </summary>
        public int Address
        {
            get { return this.address; }

            set
            {
                this.address = value;

                // Assigning the address also refreshes the on-screen label, so the field and the
                // label only stay in step when the property is used instead of the field.
                this.list_set_adr.Text = "地址：" + value.ToString();
            }
        }

        private string type_name;
        /// <summary>
        /// 设备型号
        /// </summary>
        public string TypeName
        {
            get { return this.type_name; }

            set
            {
                this.type_name = value;

                this.instru_list.Text = "产品型号：" + value.ToString();
            }
        }

        /// <summary>
        /// One connection object, created with the window, is shared by all reads and writes made
        /// from it.
        /// </summary>
        SetModeConn connect = new SetModeConn();

        //参数读取
        private void list_read_all_Click(object sender, RoutedEventArgs e)
        {
            // Indices 0 to 27 match the cases in read_row, one read per index, in order; a row
            // whose read returns the failure text shows that text and the loop goes on to the next
            // index.
            for (int i = 0; i < 28; i++)
            {
                read_row(i);
            }
        }

        private void set_read_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            // The button's Tag must hold the parameter index as text, for example "5" reads index
            // 5 into list_read_num_5.
            read_row(Convert.ToInt16(b.Tag.ToString()));
        }

        /// <summary>
        /// Issues the read and shows the result even when the reply is the failure text, so a
        /// failed row visibly reports the failure instead of keeping its old value.
        /// </summary>
        private void read_row(int num)
        {
            string receive_0;
            receive_0 = connect.StartRead(num, this.address);
            // Conversion happens before the switch so every row receives display-ready text; the
            // failure text comes back unchanged.
            receive_0 = TranferDisplay(num, receive_0);

            switch (num)
            {
                case 0:
                    this.list_read_num_0.Text = receive_0; 
                break;

                case 1:
                    this.list_read_num_1.Text = receive_0; 
                break;
                    
                case 2:
                   this.list_read_num_2.Text = receive_0;

                break;

                case 3:
                    this.list_read_num_3.Text = receive_0; 
                break;

                case 4:
                   this.list_read_num_4.Text = receive_0; 
                break;

                case 5:
                    this.list_read_num_5.Text = receive_0; 
                    break;

                case 6:
                   this.list_read_num_6.Text = receive_0; 
                   break;

                case 7:
                    this.list_read_num_7.Text = receive_0; 
                    break;

                case 8:
                    this.list_read_num_8.Text = receive_0; 
                    break;

                case 9:
                    this.list_read_num_9.Text = receive_0; 
                    break;

                case 10:
                    this.list_read_num_10.Text = receive_0; 
                    break;

                // From here the control number is the index plus one, so index 11 lands in
                // list_read_num_12 and index 18 in list_read_num_19.
                case 11:
                    this.list_read_num_12.Text = receive_0; 
                    break;

                case 12:
                    this.list_read_num_13.Text = receive_0; 
                    break;

                case 13:
                    this.list_read_num_14.Text = receive_0; 
                    break;

                case 14:
                    this.list_read_num_15.Text = receive_0; 
                    break;

                case 15:
                    this.list_read_num_16.Text = receive_0; 
                    break;

                case 16:
                    this.list_read_num_17.Text = receive_0; 
                    break;

                case 17:
                    this.list_read_num_18.Text = receive_0; 
                    break;

                case 18:
                    this.list_read_num_19.Text = receive_0; 
                    break;

                // From here the control number is the index plus two, so index 19 lands in
                // list_read_num_21 and index 27 in list_read_num_29.
                case 19:
                    this.list_read_num_21.Text = receive_0; 
                    break;

                case 20:
                    this.list_read_num_22.Text = receive_0; 
                    break;

                case 21:
                    this.list_read_num_23.Text = receive_0; 
                    break;

                case 22:
                    this.list_read_num_24.Text = receive_0; 
                    break;

                case 23:
                    this.list_read_num_25.Text = receive_0; 
                    break;

                case 24:
                    this.list_read_num_26.Text = receive_0; 
                    break;

                case 25:
                    this.list_read_num_27.Text = receive_0; 
                    break;

                case 26:
                    this.list_read_num_28.Text = receive_0; 
                    break;

                case 27:
                    this.list_read_num_29.Text = receive_0; 
                    break;
                // An index outside 0 to 27 still triggers a read, but its result is shown nowhere.
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置单个参数
        /// </summary>
        private void write_btn_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            // The Tag gives the same index used for reading, so a row's read and write buttons
            // share one Tag value.
            int num = Convert.ToInt16(b.Tag.ToString());
            string value = get_para_value(num);
            // Null comes only from a list row with nothing selected or an index with no case; a
            // text box gives an empty string instead, which is passed on to IsRightValue to judge.
            if (value == null)
            {
                MessageBox.Show("请填写设置数值", "提示");
                return;
            }
            // Range check first, conversion second, sending last; a value that fails the check is
            // never converted or sent.
            if (IsRightValue(num, value))
            {
                int numberTranfer;
                // A row sent as a whole number refuses a decimal or an oversized number here,
                // instead of the conversion ending the program.
                try { numberTranfer = TranferParameter(num, value); }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("设置数值范围有误", "提示");
                    return;
                }
                Boolean isSucceed;
                // A successful write shows no message and does not read the value back, so the
                // read column keeps its earlier value until the row is read again.
                isSucceed = connect.StartWrite(num, numberTranfer, this.address);
                if (!isSucceed)
                {
                    MessageBox.Show("设置参数时，连接有误。请检查连接后，重新设置参数。", "提示");
                    return;
                }

            }
            else
            {
                MessageBox.Show("设置数值范围有误", "提示");
            }
        }

        /// <summary>
        /// 获得参数控件值
        /// </summary>
        private string get_para_value(int num)
        {
            // Starts as null so an index with no case, or a list with no selection, reports "no
            // value" to the caller.
            string receive_temp = null;
            switch (num)
            {
                case 0:
                    // Text boxes are trimmed so surrounding spaces do not fail the numeric check.
                    receive_temp = this.list_num_0.Text.Trim();
                    break;
                case 1:


                    // The list position is sent, not the item text, so the item order must follow
                    // the device's coding. While nothing is chosen it stays null, so no -1 is sent.
                    if (this.list_num_1.SelectedIndex >= 0) receive_temp = this.list_num_1.SelectedIndex.ToString();
                    break;
                case 2:
                    receive_temp = this.list_num_2.Text.Trim();
                    break;
                case 3:
                    receive_temp = this.list_num_3.Text.Trim();
                    break;
                case 4:
                    receive_temp = this.list_num_4.Text.Trim();
                    break;
                case 5:
                    // Like index 1, index 5 sends the selected list position.
                    if (this.list_num_5.SelectedIndex >= 0) receive_temp = this.list_num_5.SelectedIndex.ToString();
                    break;
                case 6:
                    receive_temp = this.list_num_6.Text.Trim();
                    break;
                case 7:
                    receive_temp = this.list_num_7.Text.Trim();
                    break;
                case 8:
                    receive_temp = this.list_num_8.Text.Trim();
                    break;
                case 9:
                    receive_temp = this.list_num_9.Text.Trim();
                    break;
                case 10:

                    // Index 10 also sends the list position and stays null while nothing is
                    // chosen.
                    if (this.list_num_10.SelectedIndex >= 0) receive_temp = this.list_num_10.SelectedIndex.ToString();
                    break;
                case 11:
                    // Same index-to-control offset as read_row: index 11 reads list_num_12, and
                    // from index 19 the offset becomes two.
                    receive_temp = this.list_num_12.Text.Trim();
                    break;
                case 12:
                    receive_temp = this.list_num_13.Text.Trim();
                    break;
                case 13:
                    receive_temp = this.list_num_14.Text.Trim();
                    break;
                case 14:
                    receive_temp = this.list_num_15.Text.Trim();
                    break;
                case 15:
                    receive_temp = this.list_num_16.Text.Trim();
                    break;
                case 16:
                    receive_temp = this.list_num_17.Text.Trim();
                    break;
                case 17:
                    receive_temp = this.list_num_18.Text.Trim();
                    break;
                case 18:
                    receive_temp = this.list_num_19.Text.Trim();
                    break;
                case 19:
                    receive_temp = this.list_num_21.Text.Trim();
                    break;
                case 20:
                    receive_temp = this.list_num_22.Text.Trim();
                    break;
                case 21:
                    receive_temp = this.list_num_23.Text.Trim();
                    break;
                case 22:
                    receive_temp = this.list_num_24.Text.Trim();
                    break;
                case 23:
                    receive_temp = this.list_num_25.Text.Trim();
                    break;
                case 24:
                    receive_temp = this.list_num_26.Text.Trim();
                    break;
                case 25:
                    receive_temp = this.list_num_27.Text.Trim();
                    break;
                case 26:
                    receive_temp = this.list_num_28.Text.Trim();
                    break;
                case 27:
                    receive_temp = this.list_num_29.Text.Trim();
                    break;
                // An unknown index returns null, which the caller reports as a missing value.
                default:
                    break;
            }
            return receive_temp;
        }

        /// <summary>
        /// 显示转化
        /// </summary>
        public string TranferDisplay(int addr, string value)
        {
            // The exact failure text returned by a failed read is passed through untouched so it
            // is not fed to a converter.
            if (value == "读取失败")
                return value;
            else
            {
                // The key here is the parameter index, not the device address. Indices 14, 18, 22
                // and 26 are the ones TranferParameter scales with TenTimes_in, and 2 and 3 pair
                // with ALM_in. Changing one side of a pair without the other makes readback
                // disagree with what was written.
                switch (addr)
                {
                    // Index 1 is mapped through OutputType_out, the read-side partner of the list
                    // position written for that row.
                    case 1:
                        value = InstrusetItem.OutputType_out(value);
                        break;
                    case 2:
                        value = InstrusetItem.ALM_out(value);
                        break;

                    case 3:
                        value = InstrusetItem.ALM_out(value);
                        break;

                    // Index 5 is mapped with DigitalExisit_out; index 10, though also written as a
                    // list position, has no case and is shown as received.
                    case 5:
                        value = InstrusetItem.DigitalExisit_out(value);
                        break;

                    // Index 11 is shown through BaudRateChoose_out and appears in
                    // list_read_num_12.
                    case 11:
                        value = InstrusetItem.BaudRateChoose_out(value);
                        break;

                    case 18:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 26:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 14:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 22:
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    // Every other index is shown exactly as StartRead returned it.
                    default:
                        break;

                }
                return value;

            }
        }

        /// <summary>
        /// 所写参数是否在范围内
        /// </summary>
        public bool IsRightValue(int parameter_adr, string value)
        {
            // Starts true, so a numeric value for an index with no case here (1, 5, 6, 7, 10, 11,
            // 12, 13, 20, 21) is accepted without a range check.
            bool isRight = true;

            #region
            // A non-numeric value is rejected before any range is looked at; list positions are
            // digit strings and reach the switch.
            if (InstrusetItem.IsNumeric(value))
            {
                switch (parameter_adr)
                {
                    case 0:
                        // Arguments are value, maximum, minimum; for index 0, "30" is checked
                        // against 50 and 0.
                        isRight = InstrusetItem.IntMaxMin_scope(value, 50, 0);
                        break;
                    case 2:
                        // The IntFloat checks are used only on 2, 3, 14, 18, 22 and 26, the same
                        // indices that TranferParameter converts with ALM_in or TenTimes_in
                        // instead of General_in.
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 180, -180);
                        break;
                    case 3:
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 180, -180);
                        break;
                    case 4:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 120, 0);
                        break;
                    case 8:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 1, 0);
                        break;
                    case 9:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 1, 0);
                        break;
                    case 14:
                        // Indices 14 and 22 share the range 20 down to -20 and are both scaled by
                        // TenTimes_in when written.
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 20, -20);
                        break;
                    case 15:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 100, 0);
                        break;
                    case 16:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 3000, 0);
                        break;
                    case 17:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 200, 0);
                        break;
                    case 18:
                        // Indices 18 and 26 use 0.1 as the lower bound, so 0 fails this check
                        // while 0.1 is checked against the range.
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 50, 0.1);
                        break;
                    case 19:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 1, 0);
                        break;
                    case 22:
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 20, -20);
                        break;
                    case 23:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 100, 0);
                        break;
                    case 24:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 3000, 0);
                        break;
                    case 25:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 200, 0);
                        break;
                    case 26:
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 50, 0.1);
                        break;
                    case 27:
                        isRight = InstrusetItem.IntMaxMin_scope(value, 1, 0);
                        break;
                    default:
                        break;
                }

                // The result of the range check is returned directly; there is no further check
                // after the switch.
                return isRight;
            }
            else
            {
                return false;
            }

            #endregion
        }

        /// <summary>
        /// 所写参数转化
        /// </summary>
        public int TranferParameter(int parameter_adr, string value)
        {
            // Stays 0 for an index outside 0 to 27, so the caller would send 0 for it.
            int temp = 0;
            switch (parameter_adr)
            {
                case 2:
                    // Indices 2 and 3 go through ALM_in, whose read-side partner in TranferDisplay
                    // is ALM_out.
                    temp = InstrusetItem.ALM_in(value);
                    break;
                case 3:
                    temp = InstrusetItem.ALM_in(value);
                    break;
                case 18:
                    // Indices 18, 26, 14 and 22 go through TenTimes_in, paired with DivTen_out on
                    // reading.
                    temp = InstrusetItem.TenTimes_in(value);
                    break;
                case 26:
                    temp = InstrusetItem.TenTimes_in(value);
                    break;
                case 14:
                    temp = InstrusetItem.TenTimes_in(value);
                    break;
                case 22:
                    temp = InstrusetItem.TenTimes_in(value);
                    break;
                case 0:
                case 1:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 15:
                case 16:
                case 17:
                case 19:
                case 20:
                case 21:
                case 23:
                case 24:
                case 25:
                case 27:
                    // All remaining indices from 0 to 27 go through General_in, including the list
                    // rows whose value is a selection position.
                    temp = InstrusetItem.General_in(value);
                    break;
                default:
                    break;
            }
            // The returned integer is what StartWrite sends for this index.
            return temp;
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void SetClosed(object sender, EventArgs e)
        {
            //当前端关闭时，自动跳转到监视界面
            Connect.monitor_mode();
        }

       
    }

    
}
