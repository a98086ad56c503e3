/*
 * Lays out sixteen channel panels for one instrument address and passes values out to them. The
 * adr and type_name dependency properties use change callbacks to push a composed address and a
 * shared model name into every panel. set_channel_display and set_channel_pv are called from
 * outside to show or collapse panels and to load their readings. The panels are cha_1_list through
 * cha_16_list, and channel N maps to index N-1 of the arrays those methods receive.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// list_adr.xaml 的交互逻辑
    /// </summary>
    public partial class list_adr : UserControl
    {
        #region//依赖属性
        /// <summary>
        /// Instrument address prefix; each assignment that changes it rewrites all sixteen panel
        /// addresses through AdrPropertyChangedCallback.
        /// </summary>
        public String adr
        {
            get { return (String)GetValue(AdrProperty); }
            set { SetValue(AdrProperty, value); }
        }
        /// <summary>
        /// Model name shared by all panels; a changed value is copied into every panel's list_type
        /// through TypePropertyChangedCallback.
        /// </summary>
        public String type_name
        {
            get { return (String)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        /// <summary>
        /// WPF invokes the callback only on an actual change, so the registered default is never
        /// pushed to the panels, and assigning the same text twice triggers only one update.
        /// </summary>
        public static readonly DependencyProperty AdrProperty = DependencyProperty.Register("adr", typeof(string), typeof(list_adr), new PropertyMetadata("", new PropertyChangedCallback(AdrPropertyChangedCallback)));
        /// <summary>
        /// Same pattern as AdrProperty, routing changes to set_type_names.
        /// </summary>
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register("type_name", typeof(string), typeof(list_adr), new PropertyMetadata("", new PropertyChangedCallback(TypePropertyChangedCallback)));
        #endregion
        public list_adr()
        {
            InitializeComponent();
        }
        //改变地址时触发
        private void set_adr_num(string _adr)
        {
            // Appends a colon and a two-digit channel number to the prefix, e.g. adr "07" gives
            // "07:01" through "07:16". listmonitor parses list_address at fixed offsets (two
            // characters, colon, two characters), so the prefix is expected to be exactly two
            // characters.
            cha_1_list.list_address = _adr+":01";
            cha_2_list.list_address = _adr + ":02";
            cha_3_list.list_address = _adr + ":03";
            cha_4_list.list_address = _adr + ":04";
            cha_5_list.list_address = _adr + ":05";
            cha_6_list.list_address = _adr + ":06";
            cha_7_list.list_address = _adr + ":07";
            cha_8_list.list_address = _adr + ":08";
            cha_9_list.list_address = _adr + ":09";
            cha_10_list.list_address = _adr + ":10";
            cha_11_list.list_address = _adr + ":11";
            cha_12_list.list_address = _adr + ":12";
            cha_13_list.list_address = _adr + ":13";
            cha_14_list.list_address = _adr + ":14";
            cha_15_list.list_address = _adr + ":15";
            cha_16_list.list_address = _adr + ":16";
        }
        private void set_type_names(string name)
        {
            // Writes the same model name into all sixteen panels, so after this runs no panel
            // holds a different type from its siblings.
            cha_1_list.list_type = name;
            cha_2_list.list_type = name;
            cha_3_list.list_type = name;
            cha_4_list.list_type = name;
            cha_5_list.list_type = name;
            cha_6_list.list_type = name;
            cha_7_list.list_type = name;
            cha_8_list.list_type = name;
            cha_9_list.list_type = name;
            cha_10_list.list_type = name;
            cha_11_list.list_type = name;
            cha_12_list.list_type = name;
            cha_13_list.list_type = name;
            cha_14_list.list_type = name;
            cha_15_list.list_type = name;
            cha_16_list.list_type = name;
        }
        //设置显示通道
        /// <summary>
        /// adr_num是选中的地址
        /// check_list是通道选中状态
        /// </summary>
        public void set_channel_display(int adr_num, bool[,] check_list,string type_name)
        {
            // any_visible records whether any channel is visible. Type names are pushed only
            // then, so an address with no channel checked keeps the panels' previous model.
            bool any_visible = false;
            // Row adr_num of check_list holds the sixteen channel flags for that address, and
            // column N-1 controls panel N. check_list needs at least sixteen columns and adr_num
            // must be a valid row, otherwise indexing throws IndexOutOfRangeException. Unchecked
            // panels are Collapsed rather than Hidden, so they give up their layout space.
            if (check_list[adr_num, 0])
            {
                cha_1_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_1_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 1])
            {
                cha_2_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_2_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 2])
            {
                cha_3_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_3_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 3])
            {
                cha_4_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_4_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 4])
            {
                cha_5_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_5_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 5])
            {
                cha_6_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_6_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 6])
            {
                cha_7_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_7_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 7])
            {
                cha_8_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_8_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 8])
            {
                cha_9_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_9_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 9])
            {
                cha_10_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_10_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 10])
            {
                cha_11_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_11_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 11])
            {
                cha_12_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_12_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 12])
            {
                cha_13_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_13_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 13])
            {
                cha_14_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_14_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 14])
            {
                cha_15_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_15_list.Visibility = Visibility.Collapsed;
            if (check_list[adr_num, 15])
            {
                cha_16_list.Visibility = Visibility.Visible;
                any_visible = true;
            }
            else
                cha_16_list.Visibility = Visibility.Collapsed;

            if(any_visible)
                set_type_names(type_name);
        }

        //设置显示温度
        /// <summary>
        /// pv_value 是温度数组
        /// 然后装载显示
        /// </summary>
        public void set_channel_pv(string[] pv_value)
        {
            // Copies pv_value[i] into panel i+1, e.g. pv_value[0] goes to cha_1_list. The array
            // needs at least sixteen entries, and values are shown as given, with no parsing or
            // formatting. Collapsed panels are still updated.
            cha_1_list.temperature = pv_value[0];
            cha_2_list.temperature = pv_value[1];
            cha_3_list.temperature = pv_value[2];
            cha_4_list.temperature = pv_value[3];
            cha_5_list.temperature = pv_value[4];
            cha_6_list.temperature = pv_value[5];
            cha_7_list.temperature = pv_value[6];
            cha_8_list.temperature = pv_value[7];
            cha_9_list.temperature = pv_value[8];
            cha_10_list.temperature = pv_value[9];
            cha_11_list.temperature = pv_value[10];
            cha_12_list.temperature = pv_value[11];
            cha_13_list.temperature = pv_value[12];
            cha_14_list.temperature = pv_value[13];
            cha_15_list.temperature = pv_value[14];
            cha_16_list.temperature = pv_value[15];
        }

        #region
        /// <summary>
        /// Static because WPF metadata callbacks are static; the sender is the list_adr instance
        /// whose adr changed, and NewValue carries the new text.
        /// </summary>
        private static void AdrPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs arg)
        {
            if (sender != null && sender is list_adr)
            {
                list_adr mainmonitor = (list_adr)sender;
                mainmonitor.set_adr_num((string)arg.NewValue);
            }
        }
        /// <summary>
        /// Forwards a changed type_name to every panel. This is the property route, while
        /// set_channel_display pushes a type name directly whenever at least one panel is visible.
        /// </summary>
        private static void TypePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs arg)
        {
            if (sender != null && sender is list_adr)
            {
                list_adr mainmonitor = (list_adr)sender;
                mainmonitor.set_type_names((string)arg.NewValue);
            }
        }
        #endregion
    }
}
