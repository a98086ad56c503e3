/*
 * Reads and writes the 27 numbered settings (rows 0–26) of one instrument, whose bus address is
 * held in the Address property. Each button's Tag carries its row number. A read goes through
 * connect.StartRead, then TranferDisplay, and lands in the matching list_read_num_N box. A write
 * takes the row's input from get_para_value, checks it with IsRightValue, converts it with
 * TranferParameter and sends it with connect.StartWrite. Every exchange uses the stored address,
 * so Address should be set before the user clicks. Closing the window calls
 * Connect.monitor_mode().
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin
{
    /// <summary>
    /// J1638.xaml 的交互逻辑
    /// </summary>
    public partial class J1638 : Window
    {
        public int paremeter_num=0;
        /// <summary>
        /// Created with the window, this one SetModeConn instance serves every read and write
        /// handler in the window.
        /// </summary>
        SetModeConn connect = new SetModeConn();
        bool read_success = true;
        /// <summary>
        /// Stays 0 until the Address property is set, and every StartRead and StartWrite call
        /// passes it on.
        /// </summary>
        private int address;
        private String type_name;
       
        public J1638()
        {
            InitializeComponent();
           
            // Hooking Closed runs SetClosed however the window is closed, not only through a
            // button.
            this.Closed += new EventHandler(SetClosed);
        }

        /// <summary>
        /// The setter stores the target address and also refreshes the address label, so the screen
        /// always shows the address that reads and writes will use.
        /// </summary>
        public int Address
        {
            get { return address; }
            set
            {
                address = value;
                list_set_adr.Text = "地址：" + value.ToString();
            }
        }
        /// <summary>
        /// Used only for display: the read and write paths never use the stored type name.
        /// </summary>
        public String TypeName
        {
            get { return type_name; }
            set
            {
                type_name = value;
                instru_list.Text = "产品型号：" + value.ToString();   // 显示传回的仪表型号
            }
        }
        /// <summary>
        /// 判断读取的参数类型，调用读取指定位置参数
        /// </summary>
        private void set_read_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Each button's Tag must hold its row number as digits that fit a 16-bit integer. For
            // example, Tag "7" gives num 7, so parameter 7 is read and its converted text goes
            // into list_read_num_7.
            int num = Convert.ToInt16(btn.Tag.ToString());
            String status=connect.StartRead(num,address); // 读取指定参数
            status = TranferDisplay(num, status);
            // For a row number outside 0–26 the device is still read, but no box shows the result.
            switch (num)
            {
                case 0: list_read_num_0.Text = status; break;
                case 1: list_read_num_1.Text = status; break;
                case 2: list_read_num_2.Text = status; break;
                case 3: list_read_num_3.Text = status; break;
                case 4: list_read_num_4.Text = status; break;
                case 5: list_read_num_5.Text = status; break;
                case 6: list_read_num_6.Text = status; break;
                case 7: list_read_num_7.Text = status; break;
                case 8: list_read_num_8.Text = status; break;
                case 9: list_read_num_9.Text = status; break;
                case 10: list_read_num_10.Text = status; break;
                case 11: list_read_num_11.Text = status; break;
                case 12: list_read_num_12.Text = status; break;
                case 13: list_read_num_13.Text = status; break;
                case 14: list_read_num_14.Text = status; break;
                case 15: list_read_num_15.Text = status; break;
                case 16: list_read_num_16.Text = status; break;
                case 17: list_read_num_17.Text = status; break;
                case 18: list_read_num_18.Text = status; break;
                case 19: list_read_num_19.Text = status; break;
                case 20: list_read_num_20.Text = status; break;
                case 21: list_read_num_21.Text = status; break;
                case 22: list_read_num_22.Text = status; break;
                case 23: list_read_num_23.Text = status; break;
                case 24: list_read_num_24.Text = status; break;
                case 25: list_read_num_25.Text = status; break;
                case 26: list_read_num_26.Text = status; break;
      
            }
        }
        /// <summary>
        /// //判断获得的设置参数时，是哪个位置的
        /// </summary>
        private string get_para_value(int num)
        {
            // Combo box rows (1, 4, 5, 8, 10) send their SelectedIndex as text, so the item order
            // in those lists is the value written. Nothing selected gives null, so no -1 is sent.
            // Text box rows send trimmed text.
            string status = null;
            // A row number outside 0–26 falls through to default and returns null, which the write
            // handler treats as an empty entry.
            switch (num)
            {
                // An empty text box returns "" rather than null, so it passes the null check in
                // write_btn_Click and is refused later by IsRightValue.
                case 0: status = list_num_0.Text.Trim();
                    return status;
                case 1: if (list_num_1.SelectedIndex >= 0) status = list_num_1.SelectedIndex.ToString();
                    return status;
                case 2: status = list_num_2.Text.Trim();
                    return status;
                case 3: status = list_num_3.Text.Trim();
                    return status;
                case 4: if (list_num_4.SelectedIndex >= 0) status = list_num_4.SelectedIndex.ToString();
                    return status;
                case 5: if (list_num_5.SelectedIndex >= 0) status = list_num_5.SelectedIndex.ToString();
                    return status;
                case 6: status = list_num_6.Text.Trim();
                    return status;
                case 7: status = list_num_7.Text.Trim();
                    return status;
                case 8: if (list_num_8.SelectedIndex >= 0) status = list_num_8.SelectedIndex.ToString();
                    return status;
                case 9: status = list_num_9.Text.Trim();
                    return status;
                case 10: if (list_num_10.SelectedIndex >= 0) status = list_num_10.SelectedIndex.ToString();
                    return status;
                case 11: status = list_num_11.Text.Trim();
                    return status;
                case 12: status = list_num_12.Text.Trim();
                    return status;
                case 13: status = list_num_13.Text.Trim();
                    return status;
                case 14: status = list_num_14.Text.Trim();
                    return status;
                case 15: status = list_num_15.Text.Trim();
                    return status;
                case 16: status = list_num_16.Text.Trim();
                    return status;
                case 17: status = list_num_17.Text.Trim();
                    return status;
                case 18: status = list_num_18.Text.Trim();
                    return status;
                case 19: status = list_num_19.Text.Trim();
                    return status;
                case 20: status = list_num_20.Text.Trim();
                    return status;
                case 21: status = list_num_21.Text.Trim();
                    return status;
                case 22: status = list_num_22.Text.Trim();
                    return status;
                case 23: status = list_num_23.Text.Trim();
                    return status;
                case 24: status = list_num_24.Text.Trim();
                    return status;
                case 25: status = list_num_25.Text.Trim();
                    return status;
                case 26: status = list_num_26.Text.Trim();
                    return status;
                default: return status;
            }
        }
        private void write_btn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;     // 获得该事件响应源的实例
            int num = Convert.ToInt16(btn.Tag.ToString());//判断读取的参数类型，调用读取指定位置参数
            String value = get_para_value(num);       // 获得设置的参数
            // Null comes from a combo row with nothing selected or from a row number with no case
            // here.
            if (value == null)
            {
                MessageBox.Show("请填写设置数值", "提示");
            }
            else
            {
                // Checking the range before converting, and converting before StartWrite, means a
                // refused value never reaches the device.
                if (IsRightValue(num,value))
                {
                    int modebus_value;
                    // A row sent as a whole number refuses a decimal or an oversized number here,
                    // instead of the conversion ending the program.
                    try { modebus_value = TranferParameter(num,value); }    // 转换参数值为发送数值
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        MessageBox.Show("设置数值范围有误", "提示");
                        return;
                    }
                    bool result= connect.StartWrite(num, modebus_value,address);   // 发送数据,返回是否成功，预留为检验是否设置成功
                    // A false result shows the connection message. A true result shows nothing, so
                    // the user gets no confirmation of a successful write.
                    if (result == false)
                    {
                        MessageBox.Show("设置参数时，连接有误。请检查连接后，重新设置参数。","提示");
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show("设置数值范围有误","提示");
                }
            }
        }


        /// <summary>
        /// 读取所有选项的参数值
        /// </summary>
        private void list_read_all_Click(object sender, RoutedEventArgs e)
        {
            // The loop runs rows 0–26, the same range as the switch, and each row is a separate
            // StartRead call made in order. A failed row only puts its own text in its box, and
            // the loop goes on. Because the loop runs inside the click handler, the new values
            // become visible only after all 27 reads return.
            for (int i = 0; i < 27; i++)
            {
                String status = connect.StartRead(i, address);
                status = TranferDisplay(i,status);
                switch (i)
                {
                    case 0: list_read_num_0.Text = status; break;
                    case 1: list_read_num_1.Text = status; break;
                    case 2: list_read_num_2.Text = status; break;
                    case 3: list_read_num_3.Text = status; break;
                    case 4: list_read_num_4.Text = status; break;
                    case 5: list_read_num_5.Text = status; break;
                    case 6: list_read_num_6.Text = status; break;
                    case 7: list_read_num_7.Text = status; break;
                    case 8: list_read_num_8.Text = status; break;
                    case 9: list_read_num_9.Text = status; break;
                    case 10: list_read_num_10.Text = status; break;
                    case 11: list_read_num_11.Text = status; break;
                    case 12: list_read_num_12.Text = status; break;
                    case 13: list_read_num_13.Text = status; break;
                    case 14: list_read_num_14.Text = status; break;
                    case 15: list_read_num_15.Text = status; break;
                    case 16: list_read_num_16.Text = status; break;
                    case 17: list_read_num_17.Text = status; break;
                    case 18: list_read_num_18.Text = status; break;
                    case 19: list_read_num_19.Text = status; break;
                    case 20: list_read_num_20.Text = status; break;
                    case 21: list_read_num_21.Text = status; break;
                    case 22: list_read_num_22.Text = status; break;
                    case 23: list_read_num_23.Text = status; break;
                    case 24: list_read_num_24.Text = status; break;
                    case 25: list_read_num_25.Text = status; break;
                    case 26: list_read_num_26.Text = status; break;
                }
            }
        }

        /// <summary>
        /// 将读取的modebus数据值转换为显示值
        /// </summary>
        public string TranferDisplay(int addr,String value) 
        {
            // The failure text is returned as it is, so it is shown to the user and never passed
            // to a converter.
            if (value == "读取失败") return value;
            // Rows 0, 5, 6, 7 and 9 have no case and show the raw value from the device. Rows 2
            // and 3 share ALM_out, and rows 11–26 all go through Correction_out.
            switch (addr)
            {
                case 1 : value = InstrusetItem.OutputType_out(value);
                    break;
                case 2 : value = InstrusetItem.ALM_out(value);
                    break;
                case 3: value = InstrusetItem.ALM_out(value);
                    break;
                case 4: value = InstrusetItem.DigitalExisit_out(value);
                    break;
                case 8: value = InstrusetItem.BaudRateChoose_out(value);
                    break;
                case 10:value = InstrusetItem.Output_out(value);
                    break;
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:value = InstrusetItem.Correction_out(value);
                    break;
                
            }
            return value ;
        }

        /// <summary>
        /// 判断是否在有效范围内
        /// </summary>
        /// <param name="parameter_adr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsRightValue(int parameter_adr, string value)
        {
            bool result = true;
            // An empty entry is refused before any row-specific checker runs. Combo rows never
            // reach this point with "", because they send their index digits.
            if (value == "") return false; 
            // result starts as true, so any row number without a case is accepted. Rows 1, 4, 5
            // and 7–10 are also accepted without a check. Rows 0, 2, 3 and 6 and 11–26 are
            // range-checked, and cases 27–32 route to the year, month, date, hour and minute
            // checkers.
            switch (parameter_adr)
            {
                case 0 : result = InstrusetItem.Lock_scope(value);return result;
                case 1 : return true;
                case 2 : result = InstrusetItem.ALM_scope(value); return result;
                case 3 : result = InstrusetItem.ALM_scope(value); return result;
                case 4 : return true;
                case 5 : return true;
                case 6 : result = InstrusetItem.CycleTime_scope(value);return result;
                case 7 : return true;
                case 8 : return true;
                case 9 : return true;
                case 10 : return true;
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26: result = InstrusetItem.Correction_scope(value); return result;
                case 27: return true;
                case 28: result = InstrusetItem.Year_scope(value); return result;
                case 29: result = InstrusetItem.Month_scope(value); return result;
                case 30: result = InstrusetItem.Date_scope(value); return result;
                case 31: result = InstrusetItem.Hour_scope(value); return result;
                case 32: result = InstrusetItem.Mins_scope(value); return result;

              
            }
            // Reached only for row numbers with no case, and returns the initial true.
            return result; 
        }


        /// <summary>
        /// 获得想要设置的值，返回modebus数据值（4095）
        /// </summary>
        /// <param name="parameter_adr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int TranferParameter(int parameter_adr, string value)
        {
            int result_int =0;
            // Rows 0, 1 and 4–10 go through General_in, so combo rows send their selection index
            // converted the same way as plain numbers. Rows 2 and 3 use ALM_in, and rows 11–26 use
            // Correction_in. A row number with no case returns the initial 0.
            switch (parameter_adr)
            {
                case 0: result_int = InstrusetItem.General_in(value);
                    break;
                case 1: result_int = InstrusetItem.General_in(value);
                    break;
                case 2: result_int = InstrusetItem.ALM_in(value);
                    break;
                case 3: result_int = InstrusetItem.ALM_in(value);
                    break;
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10: result_int = InstrusetItem.General_in(value);
                    break;
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26: result_int = InstrusetItem.Correction_in(value);
                    break;
            }
            return result_int;
        }


        /// <summary>
        /// 意外点击关闭，回复连接
        /// </summary>
        private void SetClosed(object sender, EventArgs e)
        {
            // Runs on every close of this window and calls Connect.monitor_mode() so the link is
            // put back in monitor mode after setting.
            Connect.monitor_mode();
        }
    }
}
