/*
 * Shows and edits the settings of one instrument at the device address held in Address, one row
 * per parameter slot from 0 to 30. A read button's Tag gives the slot. read_row maps that slot to
 * a device parameter number, fetches the value through the SetModeConn field and converts it with
 * TranferDisplay into the matching list_read_num_ box. A write button's Tag also picks the slot.
 * write_btn_Click takes the entry from get_para_value, checks it with IsRightValue, scales it with
 * TranferParameter and sends it with StartWrite. Slots 28 and above are shifted by the segment
 * held in program_num, so the segment must be chosen before those rows are read or written.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin
{
    /// <summary>
    /// XMT908.xaml 的交互逻辑
    /// </summary>
    public partial class XMT908 : Window
    {
        /// <summary>
        /// Device address passed to every StartRead and StartWrite call. It stays 0 until a caller
        /// sets it, and the setter also writes it into the list_set_adr label.
        /// </summary>
        public int Address//将该值显示到界面上
        {
            get { return address; }
            set { address = value; list_set_adr.Text = "地址：" + value.ToString(); }
        }

        /// <summary>
        /// Only shown in the instru_list label; nothing else in this window reads type_name.
        /// </summary>
        public string TypeName//将该值显示到界面上
        {
            get { return type_name; }
            set { type_name = value; instru_list.Text = "产品型号：" + value.ToString(); }
        }

        /// <summary>
        /// Backing fields for the two properties; read_row and write_btn_Click use address directly
        /// rather than through the property.
        /// </summary>
        int address;
        string type_name;

        /// <summary>
        /// Segment number, counted from 1 and changed only by partnum_write_Click. read_row and
        /// write_btn_Click add (program_num - 1) * 7 to slots 28 and up, so segment 1 leaves them
        /// unshifted.
        /// </summary>
        int program_num = 1;

        /// <summary>
        /// One connection object for the window's lifetime, shared by all single reads, read-all
        /// and writes.
        /// </summary>
        SetModeConn connect = new SetModeConn();

        public XMT908()
        {
            InitializeComponent();
            // Shows the starting segment, 1, in part_num.
            part_num.Text = program_num.ToString(); 
        }

        /// <summary>
        /// 是否在数值的正确范围内
        /// </summary>
        public bool IsRightValue(int parameter_adr, string value)
        {
            // Starts true, so a numeric value in a slot without its own case, such as 0, 1, 2 or
            // 10, passes. Non-numeric text, in any slot, falls through to the final false. Each
            // helper gets the maximum before the minimum, so slot 4 accepts 1 to 5000 and slot 20
            // accepts -1999 to 9999.
            bool isRight=true;
            if (InstrusetItem.IsNumeric(value))
            {
               
                switch (parameter_adr)
                {
                    // Bounds are in the units the user types, checked before TranferParameter
                    // scales. An FS1 of 12.5 lies inside -20 to 20 and then goes out as 125.
                    case 3://3//FS1 满度值（Degree）
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 20, -20);
                        return isRight;
                    case 4://4//FS2 满度值（Vlaue）
                        isRight = InstrusetItem.IntMaxMin_scope(value, 5000, 1);
                        return isRight;
                    case 5://5 //HIS1 回差
                        isRight = InstrusetItem.IntMaxMin_scope(value, 3000, 0);
                        return isRight;
                    case 6://6//HIS2 回差
                        isRight = InstrusetItem.IntMaxMin_scope(value, 2000, 0);
                        return isRight;
                    case 7://7//EXCI 激磁
                        isRight = InstrusetItem.IntMaxMin_scope(value, 120, 2);
                        return isRight;
                    case 8://8//ALPH 阻尼系数
                        isRight = InstrusetItem.IntMaxMin_scope(value, 99, 0);
                        return isRight;
                    case 9://9//BW 滤波带宽
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 50, 0.1);
                        return isRight;
                    case 11://11//OPCHn 输出内容
                        isRight = InstrusetItem.IntMaxMin_scope(value, 200, 0);
                        return isRight;
                    case 12://12//OFSn 输出范围
                        isRight = InstrusetItem.IntMaxMin_scope(value, 200, 0);
                        return isRight;
                    case 14://14//DELY 延时
                        isRight = InstrusetItem.IntMaxMin_scope(value, 50, 0);
                        return isRight;
                    case 20://20//TECH 技术单位
                        isRight = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        return isRight;
                    case 21://21//EGLO 工程起点
                        isRight = InstrusetItem.IntMaxMin_scope(value, 9999, -1999);
                        return isRight;
                    case 24://24//THI1 继电器回差
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 100, 0);
                        return isRight;
                    case 28://28//THR0 零点跟踪阀值
                        isRight = InstrusetItem.IntFloatMaxMin_scope(value, 200, 0);
                        return isRight;
                    case 29://29//P1I1 过程输入 1
                        isRight = InstrusetItem.IntMaxMin_scope(value, 9999, 0);
                        return isRight;
                    default:
                        return isRight;
                }
            }
            return false;
        }

      

        /// <summary>
        ///  将输入参数数值转换成可以发送值
        /// </summary>
        public int TranferParameter(int parameter_adr, string value)
        {
            // The slots scaled here are the ones TranferDisplay divides by ten: 0, 1, 2, 3, 9, 24
            // and 28. Keep the two lists in step, or a value read and written back unchanged will
            // drift by a factor of ten. For example, BW entered as 5.5 goes out as 55.
            int v_value = 0;
            switch (parameter_adr)
            {
                case 0: //仪表类型
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 1://设定值
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 2://变送调整
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 3://FS1 满度值
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 9:
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 24:
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                case 28:
                    v_value = InstrusetItem.TenTimes_in(value);
                    break;
                default:
                    // Every other slot goes through General_in unscaled, including the combo box
                    // slots whose value is a selected position.
                    v_value = InstrusetItem.General_in(value);
                    break;
            }

            return v_value;
        }

        /// <summary>
        /// Inverse of TranferParameter for the scaled slots; it also turns code-valued slots back
        /// into readable text for the read boxes.
        /// </summary>
        public string TranferDisplay(int addr, string value)
        {
            // The read-failure text comes back untouched, so it reaches the read box as it is
            // instead of going through a numeric conversion.
            if (value == "读取失败") return value;
            else
            {

                // addr is the on-screen slot, not the shifted device number, so slots 28 to 30
                // convert the same way in every segment. Slots with an empty case or no case at
                // all, such as 20 to 23, 25 to 27, 29 and 30, return the device text unchanged.
                switch (addr)
                {
                    case 0://0//INP  仪表类型
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 1://1//SV 内部设定值
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 2://2//ADJ 变送调整
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 9://9//BW 滤波带宽
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 24://24//THI1 继电器回差
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 28://28//THR0 零点跟踪阀值
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    // Code-valued slots are turned into shown text by their own helper. Writes for
                    // these rows send the combo box position from get_para_value instead of any
                    // text.
                    case 10://10//DIGL  数字显示状态
                        value = InstrusetItem.DigitalExisit_out(value);
                        break;
                    case 13://13//A/T  手动与自动控制转换
                        value = InstrusetItem.AT_out(value);
                        break;
                    case 15://15//SNO  通讯地址
                        value = InstrusetItem.Sn_out(value);
                        break;
                    case 16://16//OPA  操作方式 1
                        value = InstrusetItem.OP_AB_out(value);
                        break;
                    case 17://17//OPB  操作方式 2
                        value = InstrusetItem.OP_AB_out(value);
                        break;
                    case 18://18//ALP  键盘操作允许与禁止开关
                        value = InstrusetItem.ALP_out(value);
                        break;
                    case 19://19// COOL 手/自动切换无扰动
                        value = InstrusetItem.Cool_out(value);
                        break;
                    case 3://3//FS1 满度值（Degree）
                        value = InstrusetItem.DivTen_out(value);
                        break;
                    case 4://4//FS2 满度值（Vlaue）
                        // These slots show the device text as received; the break leaves value
                        // unchanged.
                        break;

                    case 5://5 //HIS1 回差
                        break;
                    case 6://6//HIS2 回差
                        break;
                    case 7://7//EXCI 激磁
                        break;
                    case 8://8//ALPH 阻尼系数
                        break;


                    case 11://11//OPCHn 输出内容
                        break;
                    case 12://12//OFSn 输出范围
                        break;
                    case 14://14//DELY 延时

                        break;
                }
                return value;
            }
        }

        /// <summary>
        /// Calls the static Connect.monitor_mode, which is a different member from the connect
        /// field used for reads and writes.
        /// </summary>
        private void SetClosed(object sender, EventArgs e)
        {
            Connect.monitor_mode();
        }


        /// <summary>
        /// Returns the trimmed text of the slot's text box, or, for combo box slots, the selected
        /// position as a string. An empty text box gives an empty string rather than null, and
        /// IsRightValue then judges it.
        /// </summary>
        private string get_para_value(int num)
        {
            string value=null;
            switch (num)
            {
                case 0:
                    value = list_num_0.Text.Trim();
                    return value;
                case 1:
                    value = list_num_1.Text.Trim();
                    return value;
                case 2:
                    value = list_num_2.Text.Trim();
                    return value;
                case 3:
                    value = list_num_3.Text.Trim();
                    return value;
                case 4:
                    value = list_num_4.Text.Trim();
                    return value;
                case 5:
                    value = list_num_5.Text.Trim();
                    return value;
                case 6:
                    value = list_num_6.Text.Trim();
                    return value;
                case 7:
                    value = list_num_7.Text.Trim();
                    return value;

               

                case 8:
                    value = list_num_8.Text.Trim();
                    return value;
                case 9:
                    value = list_num_9.Text.Trim();
                    return value;
                case 10:
                    // ComboBox slots send the selected position, not the shown text, so the order
                    // of items must match the device's coding. With nothing selected this is null.
                    if (list_num_10.SelectedIndex >= 0) value = list_num_10.SelectedIndex.ToString();
                    return value;
                case 11:
                    value = list_num_11.Text.Trim();
                    return value;






                case 12:
                    value = list_num_12.Text.Trim();
                    return value;
                case 13:
                    if (list_num_13.SelectedIndex >= 0) value = list_num_13.SelectedIndex.ToString();
                    return value;
                case 14:
                    value = list_num_14.Text.Trim();
                    return value;
                case 15:
                    if (list_num_15.SelectedIndex >= 0) value = list_num_15.SelectedIndex.ToString();
                    return value;



                case 16:
                    if (list_num_16.SelectedIndex >= 0) value = list_num_16.SelectedIndex.ToString();
                    return value;
                case 17:
                    if (list_num_17.SelectedIndex >= 0) value = list_num_17.SelectedIndex.ToString();
                    return value;
                case 18:
                    if (list_num_18.SelectedIndex >= 0) value = list_num_18.SelectedIndex.ToString();
                    return value;
                case 19:
                    if (list_num_19.SelectedIndex >= 0) value = list_num_19.SelectedIndex.ToString();
                    return value;



                case 20:
                    value = list_num_20.Text.Trim();
                    return value;
                case 21:
                    value = list_num_21.Text.Trim();
                    return value;
                case 22:
                    value = list_num_22.Text.Trim();
                    return value;
                case 23:
                    if (list_num_23.SelectedIndex >= 0) value = list_num_23.SelectedIndex.ToString();
                    return value;




                case 24:
                    value = list_num_24.Text.Trim();
                    return value;
                case 25:
                    if (list_num_25.SelectedIndex >= 0) value = list_num_25.SelectedIndex.ToString();
                    return value;
                case 26:
                    value =  list_num_26.Text.Trim();
                    return value;
                case 27:
                    value =  list_num_27.Text.Trim();
                    return value;
                case 28:
                    value =  list_num_28.Text.Trim();
                    return value;
                case 29:
                    value =  list_num_29.Text.Trim();
                    return value;
                case 30:
                    value =  list_num_30.Text.Trim();
                    return value;
            }

            return value;
        }

        #region instru related function,read only,read all,write

       
        private void set_read_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // The button's Tag must hold the slot number. A Tag above 30 still reads from the
            // device but matches no read box.
            read_row(Convert.ToInt16(btn.Tag.ToString()));
        }

        private void read_row(int temp)
        {
            int parameter_num=temp;
            

            //按段号计算实际参数地址
            if (temp >= 28)
            {
                // Segment rows: for example, slot 29 in segment 3 reads device parameter 29 + 2 *
                // 7 = 43.
                parameter_num = temp + (program_num - 1) * 7;

            }
            string string_temp = connect.StartRead(parameter_num, address);
            // Converted by the slot number temp, not parameter_num, so a shifted segment number
            // never selects a conversion.
            string_temp = TranferDisplay(temp, string_temp);//数值显示
            #region 给数值框赋值
            // Each slot has its own read box; the read result goes only to the box for temp.
            switch (temp)
            {
                case 0:
                    list_read_num_0.Text = string_temp;
                    break;
                case 1:
                    list_read_num_1.Text = string_temp;
                    break;
                case 2:
                    list_read_num_2.Text = string_temp;
                    break;
                case 3:
                    list_read_num_3.Text = string_temp;
                    break;
                case 4:
                    list_read_num_4.Text = string_temp;
                    break;
                case 5:
                    list_read_num_5.Text = string_temp;
                    break;
                case 6:
                    list_read_num_6.Text = string_temp;
                    break;
                case 7:
                    list_read_num_7.Text = string_temp;
                    break;
                case 8:
                    list_read_num_8.Text = string_temp;
                    break;
                case 9:
                    list_read_num_9.Text = string_temp;
                    break;
                case 10:
                    list_read_num_10.Text = string_temp;
                    break;
                case 11:
                    list_read_num_11.Text = string_temp;
                    break;
                case 12:
                    list_read_num_12.Text = string_temp;
                    break;
                case 13:
                    list_read_num_13.Text = string_temp;
                    break;
                case 14:
                    list_read_num_14.Text = string_temp;
                    break;
                case 15:
                    list_read_num_15.Text = string_temp;
                    break;

                case 16:
                    list_read_num_16.Text = string_temp;
                    break;
                case 17:
                    list_read_num_17.Text = string_temp;
                    break;
                case 18:
                    list_read_num_18.Text = string_temp;
                    break;
                case 19:
                    list_read_num_19.Text = string_temp;
                    break;

                case 20:
                    list_read_num_20.Text = string_temp;
                    break;
                case 21:
                    list_read_num_21.Text = string_temp;
                    break;
                case 22:
                    list_read_num_22.Text = string_temp;
                    break;
                case 23:
                    list_read_num_23.Text = string_temp;
                    break;

                case 24:
                    list_read_num_24.Text = string_temp;
                    break;
                case 25:
                    list_read_num_25.Text = string_temp;
                    break;
                case 26:
                    list_read_num_26.Text = string_temp;
                    break;
                case 27:
                    list_read_num_27.Text = string_temp;
                    break;
                case 28:
                    list_read_num_28.Text = string_temp;
                    break;
                case 29:
                    list_read_num_29.Text = string_temp;
                    break;
                case 30:
                    list_read_num_30.Text = string_temp;
                    break;
            }
            #endregion

        }

        private void list_read_all_Click(object sender, RoutedEventArgs e)
        {
            // Reads slots 0 to 30 one after another, each as a separate device call. Slots 28 to
            // 30 come from the current segment only.
            for (int i = 0; i < 31; i++)
            {
                read_row(i);
            }
        }

        private void write_btn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // The Tag of a write button is the slot number. It selects the entry box, the range
            // check and the scaling.
            int temp = Convert.ToInt16(btn.Tag.ToString());

            string num_set = get_para_value(temp);

            // get_para_value returns null for a slot outside 0..30 and for a combo box with nothing
            // chosen; a filled-in or empty text box comes back as a string.
            if(num_set==null)
            {
                // Shown for an unselected combo box or a slot with no entry box, before any range
                // check.
                MessageBox.Show("请填写设置数值","提示");
            }
            else if (IsRightValue(temp, num_set))
            {
                int num_set_temp;
                // A row sent as a whole number refuses a decimal or an oversized number here,
                // instead of the conversion ending the program.
                try { num_set_temp = TranferParameter(temp, num_set); }//将界面上显示的数据化成实际发送的数据
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("设置数值范围有误", "提示");
                    return;
                }

                // Same segment shift as read_row. A value written to slot 28 in segment 2 goes to
                // device parameter 35, the same parameter read_row shows for that segment.
                int parameter_num=temp;


                if (temp >= 28)
                {
                    parameter_num = temp + (program_num-1) * 7;

                }

                // Only a false from StartWrite is reported; success shows nothing. The read box
                // keeps its old text until the row is read again.
                bool isSucceed = connect.StartWrite(parameter_num, num_set_temp, address);
                if (isSucceed == false)
                {
                    MessageBox.Show("设置参数时，连接有误。请检查连接后，重新设置参数。", "提示");
                }
            }
            else
            {
                MessageBox.Show("设置数值范围有误","提示");
            }
        }

        private void partnum_read_Click(object sender, RoutedEventArgs e)
        {
             // Shows the segment number held in this window; it does not query the device.
             part_num.Text = program_num.ToString(); 
        }

        private void partnum_write_Click(object sender, RoutedEventArgs e)
        {
            // The combo position counts from 0 while segments start at 1, so the first item
            // selects segment 1 and an offset of 0. part_num is not updated here;
            // partnum_read_Click refreshes it.
            program_num = part_choose.SelectedIndex + 1;

        }

        #endregion

    }
}
