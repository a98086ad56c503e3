/*
 * Edits controller and display settings held in the Setting store. The constructor loads each
 * value, fills the controls and selects the stored table column count. The combo-box handlers then
 * change only the fields. Two save buttons write their own group of fields back to Setting and
 * raise UpdateSoftwareSetting1 or UpdateSoftwareSetting2 so a subscriber can apply them. Both
 * events are raised without a null check, so each needs a handler. The restore button resets only
 * the fields and controls, leaving storage unchanged until a save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// SoftwareSet.xaml 的交互逻辑
    /// </summary>
    public partial class SoftwareSet : Window
    {
        /// <summary>
        /// Index of the selected decimal_combobox item, 0 to 3, and also the value saved as
        /// PV_decimal_point.
        /// </summary>
        public int PV_decimal; //小数点位置
        /// <summary>
        /// From 1 to 64 when taken from intru_num, where the item at index i shows i + 1.
        /// </summary>
        public int controller_total; //控制器总数
        public int upper_lim;  //上限
        public int lower_lim;  //下线
        public int controller_timeout;  //控制器超时
        public int controller_breath;  //心跳
        public int link_timeout; //通道超时
        public int table_column_num; // 表格显示列数
        public delegate void ChangeSettingHandler1(int _controller_number, int _decimalpoint, int _upperlim, int _lowerlim);   //改变
        public event ChangeSettingHandler1 UpdateSoftwareSetting1; 

        public delegate void ChangeSettingHandler2(int _table_column_num);   //改变
        public event ChangeSettingHandler2 UpdateSoftwareSetting2; 
        public SoftwareSet()
        {
            InitializeComponent();
            // XAML 列出 1..19，此处补上 20..64，含默认值 64
            for (int n = 20; n <= 64; n++) intru_num.Items.Add(new ComboBoxItem { Content = n.ToString() });
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text, so each key must hold an integer.
            controller_total = Convert.ToInt32(Setting.GetSettingString("Max_controller_connect_num"));
            PV_decimal = Convert.ToInt32(Setting.GetSettingString("PV_decimal_point"));
            upper_lim = Convert.ToInt32(Setting.GetSettingString("Max_limited"));
            lower_lim = Convert.ToInt32(Setting.GetSettingString("Min_limited"));
            controller_timeout = Convert.ToInt32(Setting.GetSettingString("Controller_timeout"));
            controller_breath = Convert.ToInt32(Setting.GetSettingString("Controller_breath"));
            link_timeout = Convert.ToInt32(Setting.GetSettingString("Connect_timeout"));
            // Runs after items 20 to 64 are added, so a stored count above 19 still has an item to
            // select.
            show_instru_setting();
            string stored_column_num = Setting.GetSettingString("Table_column_num");
            table_column_num = Convert.ToInt32(stored_column_num);
            foreach (ComboBoxItem item in table_width_combobox.Items)
            {
                // Matches by text, so a stored value of 8 selects the item showing 8. A value with
                // no matching item leaves none selected.
                item.IsSelected = (string)item.Content == stored_column_num;
            }
        }

        /// <summary>
        /// 在界面上显示仪表设置的当前值
        /// </summary>
        private void show_instru_setting()
        {
            // Works because each decimal item's index equals the PV_decimal value its handler
            // sets.
            decimal_combobox.SelectedIndex = PV_decimal;
            // A count of 64 maps to index 63, the last item.
            intru_num.SelectedIndex = controller_total - 1;
            instru_upper_lim.Text = upper_lim.ToString();
            instru_lower_lim.Text = lower_lim.ToString();
        }


        #region 控制器数量
        private void intru_num_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem comboBoxItem = intru_num.SelectedItem as ComboBoxItem;
            string result = comboBoxItem.Content.ToString();
            // Setting SelectedIndex in show_instru_setting also lands here, rewriting
            // controller_total with the same number read back from the item.
            controller_total = Convert.ToInt16(result);
        }

        #endregion

        #region 十进小数位置

        /// <summary>
        /// Each decimal handler sets only the field. Nothing is stored until
        /// instru_constant_set_btn is clicked.
        /// </summary>
        private void decimal_point_0_Selected(object sender, RoutedEventArgs e)
        {
            PV_decimal = 0;
        }

        private void decimal_point_1_Selected(object sender, RoutedEventArgs e)
        {
            PV_decimal = 1;
        }

        private void decimal_point_2_Selected(object sender, RoutedEventArgs e)
        {
            PV_decimal = 2;
        }

        private void decimal_point_3_Selected(object sender, RoutedEventArgs e)
        {
            PV_decimal = 3;
        }

        #endregion
        #region 保存修改1
        private void instru_constant_set_btn_Click(object sender, RoutedEventArgs e)
        {
            short upper, lower;
            // Blank, non-numeric or out-of-range text is refused instead of crashing the window.
            if (!short.TryParse(instru_upper_lim.Text, out upper) || !short.TryParse(instru_lower_lim.Text, out lower))
            {
                MessageBox.Show("设置数值范围有误", "提示");
                return;
            }
            upper_lim = upper;
            lower_lim = lower;
           
            // Settings are written before the event is raised, so they are already stored if the
            // handler throws.
            Setting.UpdateSettingString("Max_controller_connect_num", controller_total.ToString());
            Setting.UpdateSettingString("PV_decimal_point", PV_decimal.ToString());
            Setting.UpdateSettingString("Max_limited", upper_lim.ToString());
            Setting.UpdateSettingString("Min_limited", lower_lim.ToString());
            // send the change signal to the mainwindow
            UpdateSoftwareSetting1(controller_total, PV_decimal, upper_lim, lower_lim);

            MessageBox.Show("已成功修改配置。", "提醒");
        }

        #endregion
        #region 保存修改2
        private void ui_set_btn_Click(object sender, RoutedEventArgs e)
        {
            // table_column_num holds the value from the last table width handler, or the stored
            // value if none has fired.
            Setting.UpdateSettingString("Table_column_num", table_column_num.ToString());
            UpdateSoftwareSetting2(table_column_num);
            MessageBox.Show("已成功修改配置。", "提醒");
        }

        #endregion
        #region 默认
        private void set_restore_btn2_Click(object sender, RoutedEventArgs e)
        {
            // App.config 中的默认值，保存后生效
            PV_decimal = 1;
            // show_instru_setting displays these values; table_column_num is left as it is.
            controller_total = 64;
            upper_lim = 2000;
            lower_lim = -1300;
            show_instru_setting();
        }

        #endregion
        #region 表格宽度

        /// <summary>
        /// Item k sets 2 to the power k columns, so items 0 to 4 give 1, 2, 4, 8 and 16;
        /// table_width_3 gives 8.
        /// </summary>
        private void table_width_0_Selected(object sender, RoutedEventArgs e)
        {
            table_column_num = 1;
        }

        private void table_width_1_Selected(object sender, RoutedEventArgs e)
        {
            table_column_num = 2;
        }

        private void table_width_2_Selected(object sender, RoutedEventArgs e)
        {
            table_column_num = 4;
        }

        private void table_width_3_Selected(object sender, RoutedEventArgs e)
        {
            table_column_num = 8;
        }

        private void table_width_4_Selected(object sender, RoutedEventArgs e)
        {
            table_column_num = 16;
        }

        #endregion
    }


}
