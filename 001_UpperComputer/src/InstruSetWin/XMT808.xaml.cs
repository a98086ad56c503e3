/*
 * Displays and edits the parameter table of one instrument over SetModeConn. Each row index from 0
 * to 85 pairs a read box list_read_num_j with an entry box list_num_j, and the read and write
 * buttons carry that index in their Tag. Reading calls StartReadAIBUS for the row, passes the
 * returned string through TranferDisplay and shows it. Writing takes the trimmed entry, checks it
 * with IsRightValue, converts it with TranferParameter and sends it with StartWriteAIBUS. Address
 * should be set after construction so reads and writes reach the intended instrument, and closing
 * the window calls Connect.monitor_mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin
{
    /// <summary>
    /// XMT808.xaml 的交互逻辑
    /// </summary>
    public partial class XMT808 : Window
    {
        #region 构造函数
        /// <summary>
        /// The constructor builds the controls and hooks the Closed event; it does not set the
        /// address or model, so a caller sets Address and TypeName afterwards.
        /// </summary>
        public XMT808()
        {
            // Creates the named controls; the Address and TypeName setters and every read and
            // write handler write into these controls, so none of them can run before this call.
            InitializeComponent();
            // SetClosed runs once when the window has closed, after any read or write the user
            // started has returned.
            this.Closed += new EventHandler(SetClosed);
        }
        #endregion

        #region 变量定义
        /// <summary>
        /// 本窗口绑定的仪器地址
        /// </summary>
        private int address;
        /// <summary>
        /// The instrument address given to every StartReadAIBUS and StartWriteAIBUS call from this
        /// window; it stays 0 until a caller sets it.
        /// </summary>
        public int Address
        {
            set
            {
                // The stored value is what later reads and writes use; the label text is only for
                // display.
                address = value;
                // Shows the address in the list_set_adr label each time it is assigned, so the
                // label matches the field.
                this.list_set_adr.Text = "地址：" + value.ToString(); 
            }
            get
            {
                return address;
            }
        }
        /// <summary>
        /// 本窗口绑定的仪器型号
        /// </summary>
        private string type_name;
        /// <summary>
        /// The model name is kept only for the getter and the instru_list label; no read, write or
        /// conversion in this window looks at it.
        /// </summary>
        public string TypeName
        {
            set
            {
                type_name = value;
                // Rewrites the model label on every assignment, prefixed by the fixed caption.
                this.instru_list.Text = "产品型号：" + value.ToString();
            }
            get
            {
                return type_name;
            }
        }
        /// <summary>
        /// 连接类
        /// </summary>
        private SetModeConn connect = new SetModeConn();
        #endregion
        #region 读参数
        /// <summary>
        /// 读全部参数表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void list_read_all_Click(object sender, RoutedEventArgs e)
        {
            // Reads rows 0 through 85 in order. Each StartReadAIBUS call returns its string before
            // the next row starts, so the whole table fills one row after another inside this
            // single click.
            for (int j = 0; j < 86; j++)
            {
                // A row whose read fails shows the read-failure text that TranferDisplay passes
                // through, and the loop still moves on to the next row.
                read_row(j);
            }
        }
        /// <summary>
        /// 读参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void set_read_Click(object sender, RoutedEventArgs e)
        {
            // Each per-row read button stores its row index as text in Tag; this handler expects
            // the sender to be such a Button.
            Button b = sender as Button;
            // The Tag text is parsed as a 16-bit integer, so it must be a plain number. For
            // example, Tag "5" reads row 5 and shows the scaled result in list_read_num_5.
            read_row(Convert.ToInt16(b.Tag.ToString()));
        }

        /// <summary>
        /// Reads one row from the instrument at the current address, converts the raw string for
        /// display, and writes it into the read box for that row.
        /// </summary>
        private void read_row(int j)
        {
            // The row index is passed unchanged as the parameter number to read.
            string result = connect.StartReadAIBUS(j, address);
            // Formatting happens before display, so row 5 and row 16 appear divided by ten, and
            // row 0 is passed through SV_out.
            result = TranferDisplay(j, result);
            // Maps the row index to its read box. An index outside 0 to 85 is still read from the
            // instrument, but the result is not shown anywhere.
            switch (j)
            {
                // Row 0 holds the value formatted by SV_out rather than the raw reading.
                case 0:
                    list_read_num_0.Text = result;
                    break;
                case 1:
                    list_read_num_1.Text = result;
                    break;
                case 2:
                    list_read_num_2.Text = result;
                    break;
                case 3:
                    list_read_num_3.Text = result;
                    break;
                case 4:
                    list_read_num_4.Text = result;
                    break;
                // Row 5 shows the DivTen_out form of the reading.
                case 5:
                    list_read_num_5.Text = result;
                    break;
                case 6:
                    list_read_num_6.Text = result;
                    break;
                case 7:
                    list_read_num_7.Text = result;
                    break;
                case 8:
                    list_read_num_8.Text = result;
                    break;
                case 9:
                    list_read_num_9.Text = result;
                    break;
                case 10:
                    list_read_num_10.Text = result;
                    break;
                case 11:
                    list_read_num_11.Text = result;
                    break;
                case 12:
                    list_read_num_12.Text = result;
                    break;
                case 13:
                    list_read_num_13.Text = result;
                    break;
                case 14:
                    list_read_num_14.Text = result;
                    break;
                case 15:
                    list_read_num_15.Text = result;
                    break;
                // Row 16 also shows the DivTen_out form of the reading, like row 5.
                case 16:
                    list_read_num_16.Text = result;
                    break;
                case 17:
                    list_read_num_17.Text = result;
                    break;
                case 18:
                    list_read_num_18.Text = result;
                    break;
                case 19:
                    list_read_num_19.Text = result;
                    break;
                case 20:
                    list_read_num_20.Text = result;
                    break;
                case 21:
                    list_read_num_21.Text = result;
                    break;
                case 22:
                    list_read_num_22.Text = result;
                    break;
                case 23:
                    list_read_num_23.Text = result;
                    break;
                case 24:
                    list_read_num_24.Text = result;
                    break;
                case 25:
                    list_read_num_25.Text = result;
                    break;
                case 26:
                    list_read_num_26.Text = result;
                    break;
                case 27:
                    list_read_num_27.Text = result;
                    break;
                case 28:
                    list_read_num_28.Text = result;
                    break;
                case 29:
                    list_read_num_29.Text = result;
                    break;
                case 30:
                    list_read_num_30.Text = result;
                    break;
                case 31:
                    list_read_num_31.Text = result;
                    break;
                case 32:
                    list_read_num_32.Text = result;
                    break;
                case 33:
                    list_read_num_33.Text = result;
                    break;
                case 34:
                    list_read_num_34.Text = result;
                    break;
                case 35:
                    list_read_num_35.Text = result;
                    break;
                case 36:
                    list_read_num_36.Text = result;
                    break;
                case 37:
                    list_read_num_37.Text = result;
                    break;
                case 38:
                    list_read_num_38.Text = result;
                    break;
                case 39:
                    list_read_num_39.Text = result;
                    break;
                case 40:
                    list_read_num_40.Text = result;
                    break;
                case 41:
                    list_read_num_41.Text = result;
                    break;
                case 42:
                    list_read_num_42.Text = result;
                    break;
                case 43:
                    list_read_num_43.Text = result;
                    break;
                case 44:
                    list_read_num_44.Text = result;
                    break;
                case 45:
                    list_read_num_45.Text = result;
                    break;
                case 46:
                    list_read_num_46.Text = result;
                    break;
                case 47:
                    list_read_num_47.Text = result;
                    break;
                case 48:
                    list_read_num_48.Text = result;
                    break;
                case 49:
                    list_read_num_49.Text = result;
                    break;
                case 50:
                    list_read_num_50.Text = result;
                    break;
                case 51:
                    list_read_num_51.Text = result;
                    break;
                case 52:
                    list_read_num_52.Text = result;
                    break;
                case 53:
                    list_read_num_53.Text = result;
                    break;
                case 54:
                    list_read_num_54.Text = result;
                    break;
                case 55:
                    list_read_num_55.Text = result;
                    break;
                case 56:
                    list_read_num_56.Text = result;
                    break;
                case 57:
                    list_read_num_57.Text = result;
                    break;
                case 58:
                    list_read_num_58.Text = result;
                    break;
                case 59:
                    list_read_num_59.Text = result;
                    break;
                case 60:
                    list_read_num_60.Text = result;
                    break;
                case 61:
                    list_read_num_61.Text = result;
                    break;
                case 62:
                    list_read_num_62.Text = result;
                    break;
                case 63:
                    list_read_num_63.Text = result;
                    break;
                case 64:
                    list_read_num_64.Text = result;
                    break;
                case 65:
                    list_read_num_65.Text = result;
                    break;
                case 66:
                    list_read_num_66.Text = result;
                    break;
                case 67:
                    list_read_num_67.Text = result;
                    break;
                case 68:
                    list_read_num_68.Text = result;
                    break;
                case 69:
                    list_read_num_69.Text = result;
                    break;
                case 70:
                    list_read_num_70.Text = result;
                    break;
                case 71:
                    list_read_num_71.Text = result;
                    break;
                case 72:
                    list_read_num_72.Text = result;
                    break;
                case 73:
                    list_read_num_73.Text = result;
                    break;
                case 74:
                    list_read_num_74.Text = result;
                    break;
                case 75:
                    list_read_num_75.Text = result;
                    break;
                case 76:
                    list_read_num_76.Text = result;
                    break;
                case 77:
                    list_read_num_77.Text = result;
                    break;
                case 78:
                    list_read_num_78.Text = result;
                    break;
                case 79:
                    list_read_num_79.Text = result;
                    break;
                case 80:
                    list_read_num_80.Text = result;
                    break;
                case 81:
                    list_read_num_81.Text = result;
                    break;
                case 82:
                    list_read_num_82.Text = result;
                    break;
                case 83:
                    list_read_num_83.Text = result;
                    break;
                case 84:
                    list_read_num_84.Text = result;
                    break;
                case 85:
                    // 85 is the last row with a read box, matching the loop bound of 86 in
                    // list_read_all_Click.
                    list_read_num_85.Text = result;
                    break;
            }
        }
        #endregion


        #region 发送参数设置
        /// <summary>
        /// 发送‘设置’按钮命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void write_btn_Click(object sender, RoutedEventArgs e)
        {

            // Write buttons use the same Tag convention as the read buttons: the row index stored
            // as text.
            Button b = sender as Button;
            // The parsed Tag selects both the entry box to read and the parameter number to write.
            int j = Convert.ToInt16(b.Tag.ToString());
            // Returns the trimmed entry text, or null when the index has no entry box, which is
            // the case outside 0 to 85.
            string value = get_para_value(j); 
            // Both null and a blank entry (spaces trim to empty) stop here with a prompt, and
            // nothing is sent.
            if (string.IsNullOrEmpty(value))
            {
                MessageBox.Show("请填写设置数值", "提示");
            }
            else if (IsRightValue(j, value))
            {
                // This starting value is replaced by the result of StartWriteAIBUS before it is
                // tested.
                bool isSucceed = true;
                // Holds the integer form actually sent, after any scaling that TranferParameter
                // applies for the row.
                int valueInt;
                // A row sent as a whole number refuses a decimal or an oversized number here,
                // instead of the conversion ending the program.
                try { valueInt = TranferParameter(j, value); }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    // A conversion failure shows the same range message as a failed IsRightValue
                    // check, then the handler stops without sending.
                    MessageBox.Show("设置数值范围有误", "提示");
                    return;
                }
                // Sends the converted integer to the parameter number j at the window's current
                // address; the returned bool reports whether the write went through.
                isSucceed = connect.StartWriteAIBUS(j, valueInt, address);
                // A successful write shows no message and does not refresh the read box, so the
                // new value appears only after the row is read again.
                if (!isSucceed)
                {
                    MessageBox.Show("设置参数时，连接有误。请检查连接后，重新设置参数。", "提示");
                    return;
                }
            }
            else
            {
                // Reached when the text is not numeric, or when it lies outside the bounds
                // IsRightValue sets for that row.
                MessageBox.Show("设置数值范围有误", "提示");
            }
        }
        /// <summary>
        /// 判断是否设置正确
        /// </summary>
        /// <param name="parameter_adr">参数地址</param>
        /// <param name="value">设置数值</param>
        /// <returns>正确　否则　错误</returns>
        public bool IsRightValue(int parameter_adr, string value)
        {
            // Starts as true, so any numeric value is accepted for a row with no bounds: row 22
            // and every index above 25.
            bool result = true;
            // The numeric test runs first, so non-numeric text returns false before any bounds are
            // looked at.
            if (InstrusetItem.IsNumeric(value))
            {
                // Each row's bounds are passed as maximum then minimum. For example, row 6 with
                // "2" is checked against 3 and 0, and row 1 allows negatives down to -1999.
                switch (parameter_adr)
                {
                    case 0:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        break;
                    case 1:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        break;
                    case 2:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        break;
                    case 3:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        break;
                    case 4:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        break;
                    case 5:
                        // Row 5 is checked with the float form of the bounds test, between 200 and
                        // 0; TranferParameter later sends it through TenTimes_in.
                        result = InstrusetItem.IntFloatMaxMin_scope(value, 200, 0);
                        break;
                    case 6:
                        result = InstrusetItem.IntMaxMin_scope(value, 3, 0);
                        break;
                    case 7:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        break;
                    case 8:
                        // Row 8 is the only integer row whose lower bound is 1 instead of 0 or a
                        // negative number.
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 1);
                        break;
                    case 9:
                        result = InstrusetItem.IntMaxMin_scope(value, 2000, 0);
                        break;
                    case 10:
                        result = InstrusetItem.IntMaxMin_scope(value, 120, 0);
                        break;
                    case 11:
                        result = InstrusetItem.IntMaxMin_scope(value, 38, 0);
                        break;
                    case 12:
                        result = InstrusetItem.IntMaxMin_scope(value, 3, 0);
                        break;
                    case 13:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        break;
                    case 14:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        break;
                    case 15:
                        result = InstrusetItem.IntMaxMin_scope(value, 31, 0);
                        break;
                    case 16:
                        // Row 16 also uses the float test, with symmetric bounds of 199.9 and
                        // -199.9, and is also sent through TenTimes_in.
                        result = InstrusetItem.IntFloatMaxMin_scope(value, 199.9, -199.9);
                        break;
                    case 17:
                        result = InstrusetItem.IntMaxMin_scope(value, 2, 0);
                        break;
                    case 18:
                        result = InstrusetItem.IntMaxMin_scope(value, 220, 0);
                        break;
                    case 19:
                        result = InstrusetItem.IntMaxMin_scope(value, 220, 0);
                        break;
                    case 20:
                        result = InstrusetItem.IntMaxMin_scope(value, 7, 0);
                        break;
                    case 21:
                        // Row 21 has the largest single bound besides 9999, which is 9600.
                        result = InstrusetItem.IntMaxMin_scope(value, 9600, 0);
                        break;
                    case 22:
                        // Row 22 performs no bounds check, so it keeps the starting value of true.
                        break;
                    case 23:
                        result = InstrusetItem.IntMaxMin_scope(value, 20, 0);
                        break;
                    case 24:
                        result = InstrusetItem.IntMaxMin_scope(value, 2, 0);
                        break;
                    case 25:
                        result = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        break;
                }
                // Returns the bounds result only for numeric input; the else branch has already
                // handled non-numeric text.
                return result;
            }
            else
                return false;
        }
        /// <summary>
        /// 返回转换后的整数的设置参数值
        /// </summary>
        /// <param name="parameter_adr">参数地址</param>
        /// <param name="value">设置数值</param>
        /// <returns>
        /// 设置好参数的整数值
        /// </returns>
        public int TranferParameter(int parameter_adr, string value)
        {
            // The starting 0 is always overwritten, because the default label sends every index
            // that has no case of its own to General_in.
            int valueInt = 0;
            switch (parameter_adr)
            {
                // Rows 0, 5 and 16 are sent through TenTimes_in. Every other row goes through
                // General_in.
                case 0:
                case 5:
                case 16:
                    // Exceptions thrown inside these conversion helpers are not caught here;
                    // FormatException and OverflowException reach write_btn_Click, which shows the
                    // range message.
                    valueInt = InstrusetItem.TenTimes_in(value);
                    break;
                case 1:
                    // Row 1 allows negative values down to -1999 in IsRightValue and is converted
                    // the same way as the unscaled rows.
                    valueInt = InstrusetItem.General_in(value);
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    valueInt = InstrusetItem.General_in(value);
                    break;
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                default:
                    // Rows 11 to 26 share this branch with the default, so any index, even one
                    // with no entry box, converts through General_in.
                    valueInt = InstrusetItem.General_in(value);
                    break;
            }
            // The integer returned here is the exact value StartWriteAIBUS sends.
            return valueInt;
        }
        #endregion
        #region 参数转换显示
        /// <summary>
        /// 将读取的整数型数值按照参数表要求转换成显示状态
        /// </summary>
        /// <param name="addr">参数地址</param>
        /// <param name="value">读取的整数型数值.读失败为"读取失败"</param>
        /// <returns></returns>
        public string TranferDisplay(int addr, string value)
        {
            // The failure check is an exact string comparison, so only this exact text skips
            // formatting and is shown as it is.
            if (value == "读取失败")
                return value;
            // Only rows 0, 5 and 16 are reformatted. Every other index, including indexes with no
            // case, is shown exactly as the read returned it.
            switch (addr)
            {
                case 0:
                    // Row 0 is shown through SV_out, while TranferParameter writes row 0 through
                    // TenTimes_in, so its read and write conversions use different helpers.
                    value = InstrusetItem.SV_out(value);
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    // Row 5 is shown through DivTen_out and written through TenTimes_in in
                    // TranferParameter.
                    value = InstrusetItem.DivTen_out(value);
                    break;
                case 8:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    // Row 16 is shown through DivTen_out, in the same way as row 5.
                    value = InstrusetItem.DivTen_out(value);
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    break;
            }
            // Returns either the formatted text or the input unchanged; it is never null unless
            // the input was null.
            return value;
        }
        #endregion

        #region 窗口关闭事件
        /// <summary>
        /// 窗口关闭事件,主进程返回到监视进程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetClosed(object sender, EventArgs e)
        {
            // Runs on the window's Closed event and calls the static Connect.monitor_mode with no
            // use of this window's address or connection.
            Connect.monitor_mode();
        }
        #endregion

        /// <summary>
        /// Returns the trimmed text of the entry box for row num, or null when num is outside 0 to
        /// 85.
        /// </summary>
        private string get_para_value(int num)
        {
            // Stays null only in the default branch, which write_btn_Click treats like an empty
            // entry.
            string result = null;
            switch (num)
            {
                case 0:
                    // Trimming removes leading and trailing spaces, so an entry such as " 12 " is
                    // checked and sent as "12".
                    result = list_num_0.Text.Trim(); return result;
                case 1:
                    result = list_num_1.Text.Trim(); return result;
                case 2:
                    result = list_num_2.Text.Trim(); return result;
                case 3:
                    result = list_num_3.Text.Trim(); return result;
                case 4:
                    result = list_num_4.Text.Trim(); return result;
                case 5:
                    result = list_num_5.Text.Trim(); return result;
                case 6:
                    result = list_num_6.Text.Trim(); return result;
                case 7:
                    result = list_num_7.Text.Trim(); return result;
                case 8:
                    result = list_num_8.Text.Trim(); return result;
                case 9:
                    result = list_num_9.Text.Trim(); return result;
                case 10:
                    result = list_num_10.Text.Trim(); return result;
                case 11:
                    result = list_num_11.Text.Trim(); return result;
                case 12:
                    result = list_num_12.Text.Trim(); return result;
                case 13:
                    result = list_num_13.Text.Trim(); return result;
                case 14:
                    result = list_num_14.Text.Trim(); return result;
                case 15:
                    result = list_num_15.Text.Trim(); return result;
                case 16:
                    result = list_num_16.Text.Trim(); return result;
                case 17:
                    result = list_num_17.Text.Trim(); return result;
                case 18:
                    result = list_num_18.Text.Trim(); return result;
                case 19:
                    result = list_num_19.Text.Trim(); return result;
                case 20:
                    result = list_num_20.Text.Trim(); return result;
                case 21:
                    result = list_num_21.Text.Trim(); return result;
                case 22:
                    result = list_num_22.Text.Trim(); return result;
                case 23:
                    result = list_num_23.Text.Trim(); return result;
                case 24:
                    result = list_num_24.Text.Trim(); return result;
                case 25:
                    result = list_num_25.Text.Trim(); return result;
                case 26:
                    result = list_num_26.Text.Trim(); return result;
                case 27:
                    result = list_num_27.Text.Trim(); return result;
                case 28:
                    result = list_num_28.Text.Trim(); return result;
                case 29:
                    result = list_num_29.Text.Trim(); return result;
                case 30:
                    result = list_num_30.Text.Trim(); return result;
                case 31:
                    result = list_num_31.Text.Trim(); return result;
                case 32:
                    result = list_num_32.Text.Trim(); return result;
                case 33:
                    result = list_num_33.Text.Trim(); return result;
                case 34:
                    result = list_num_34.Text.Trim(); return result;
                case 35:
                    result = list_num_35.Text.Trim(); return result;
                case 36:
                    result = list_num_36.Text.Trim(); return result;
                case 37:
                    result = list_num_37.Text.Trim(); return result;
                case 38:
                    result = list_num_38.Text.Trim(); return result;
                case 39:
                    result = list_num_39.Text.Trim(); return result;
                case 40:
                    result = list_num_40.Text.Trim(); return result;
                case 41:
                    result = list_num_41.Text.Trim(); return result;
                case 42:
                    result = list_num_42.Text.Trim(); return result;
                case 43:
                    result = list_num_43.Text.Trim(); return result;
                case 44:
                    result = list_num_44.Text.Trim(); return result;
                case 45:
                    result = list_num_45.Text.Trim(); return result;
                case 46:
                    result = list_num_46.Text.Trim(); return result;
                case 47:
                    result = list_num_47.Text.Trim(); return result;
                case 48:
                    result = list_num_48.Text.Trim(); return result;
                case 49:
                    result = list_num_49.Text.Trim(); return result;
                case 50:
                    result = list_num_50.Text.Trim(); return result;
                case 51:
                    result = list_num_51.Text.Trim(); return result;
                case 52:
                    result = list_num_52.Text.Trim(); return result;
                case 53:
                    result = list_num_53.Text.Trim(); return result;
                case 54:
                    result = list_num_54.Text.Trim(); return result;
                case 55:
                    result = list_num_55.Text.Trim(); return result;
                case 56:
                    result = list_num_56.Text.Trim(); return result;
                case 57:
                    result = list_num_57.Text.Trim(); return result;
                case 58:
                    result = list_num_58.Text.Trim(); return result;
                case 59:
                    result = list_num_59.Text.Trim(); return result;
                case 60:
                    result = list_num_60.Text.Trim(); return result;
                case 61:
                    result = list_num_61.Text.Trim(); return result;
                case 62:
                    result = list_num_62.Text.Trim(); return result;
                case 63:
                    result = list_num_63.Text.Trim(); return result;
                case 64:
                    result = list_num_64.Text.Trim(); return result;
                case 65:
                    result = list_num_65.Text.Trim(); return result;
                case 66:
                    result = list_num_66.Text.Trim(); return result;
                case 67:
                    result = list_num_67.Text.Trim(); return result;
                case 68:
                    result = list_num_68.Text.Trim(); return result;
                case 69:
                    result = list_num_69.Text.Trim(); return result;
                case 70:
                    result = list_num_70.Text.Trim(); return result;
                case 71:
                    result = list_num_71.Text.Trim(); return result;
                case 72:
                    result = list_num_72.Text.Trim(); return result;
                case 73:
                    result = list_num_73.Text.Trim(); return result;
                case 74:
                    result = list_num_74.Text.Trim(); return result;
                case 75:
                    result = list_num_75.Text.Trim(); return result;
                case 76:
                    result = list_num_76.Text.Trim(); return result;
                case 77:
                    result = list_num_77.Text.Trim(); return result;
                case 78:
                    result = list_num_78.Text.Trim(); return result;
                case 79:
                    result = list_num_79.Text.Trim(); return result;
                case 80:
                    result = list_num_80.Text.Trim(); return result;
                case 81:
                    result = list_num_81.Text.Trim(); return result;
                case 82:
                    result = list_num_82.Text.Trim(); return result;
                case 83:
                    result = list_num_83.Text.Trim(); return result;
                case 84:
                    result = list_num_84.Text.Trim(); return result;
                case 85:
                    result = list_num_85.Text.Trim(); return result;

                // An index with no entry box returns null, so write_btn_Click prompts for a value
                // instead of sending anything.
                default:
                    return result;
            }
        }
    }
}
