/*
 * Shows one channel tile and hosts its context-menu actions. The list_address text, in the form
 * AA:CC, is parsed at fixed offsets into address and channel numbers. Those numbers are used to
 * open a settings window chosen by list_type, to open the name editor, or to tag a colour change.
 * Opening settings is refused while MainWindow.Monitor_bool is true; otherwise
 * Connect.Instru_set_mode is called afterwards. Colour picks repaint mode_color and raise the
 * static RefreshColor event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using UpperComputer.InstruSetWin;
using UpperComputer.Communication;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// listmonitor.xaml 的交互逻辑
    /// </summary>
    public partial class listmonitor : UserControl
    {
        #region//依赖属性定义
        public int name_fontsize
        {
            get { return (int)GetValue(NameFontSizeProperty); }
            set { SetValue(NameFontSizeProperty, value); }
        }
        public int address_fontsize
        {
            get { return (int)GetValue(AddressFontSizeProperty); }
            set { SetValue(AddressFontSizeProperty, value); }
        }
        public int temp_font
        {
            get { return (int)GetValue(TempFontSizeProperty); }
            set { SetValue(TempFontSizeProperty, value); }
        }
        /// <summary>
        /// Reading text shown on the tile, stored exactly as given.
        /// </summary>
        public String temperature
        {
            get { return (String)GetValue(TemperatureProperty); }
            set { SetValue(TemperatureProperty, value); }
        }
        /// <summary>
        /// Expected as two digits, a colon, then two digits, e.g. "05:12"; the handlers below read
        /// characters 0-1 as the address and 3-4 as the channel.
        /// </summary>
        public String list_address
        {
            get { return (String)GetValue(AddressProperty); }
            set { SetValue(AddressProperty, value); }
        }
        /// <summary>
        /// Instrument model string; MenuItem_Click compares it exactly against the model names in
        /// its switch.
        /// </summary>
        public String list_type
        {
            get { return (String)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        /// <summary>
        /// Display name for the channel, replaced when the Setname dialog reports a change through
        /// list_set_ChangeSettingHandler.
        /// </summary>
        public String list_address_name
        {
            get { return (String)GetValue(AddressNameProperty); }
            set { SetValue(AddressNameProperty, value); }
        }
        public static readonly DependencyProperty TemperatureProperty = DependencyProperty.Register("temperature", typeof(string), typeof(listmonitor), new PropertyMetadata(""));
        public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("list_address", typeof(string), typeof(listmonitor), new PropertyMetadata(""));
        public static readonly DependencyProperty AddressNameProperty = DependencyProperty.Register("list_address_name", typeof(string), typeof(listmonitor), new PropertyMetadata(""));
        public static readonly DependencyProperty NameFontSizeProperty = DependencyProperty.Register("name_fontsize", typeof(int), typeof(listmonitor), new PropertyMetadata(12));
        public static readonly DependencyProperty AddressFontSizeProperty = DependencyProperty.Register("address_fontsize", typeof(int), typeof(listmonitor), new PropertyMetadata(12));
        public static readonly DependencyProperty TempFontSizeProperty = DependencyProperty.Register("temp_font", typeof(int), typeof(listmonitor), new PropertyMetadata(24));
        public static readonly DependencyProperty TypeProperty = DependencyProperty.Register("list_type", typeof(string), typeof(listmonitor), new PropertyMetadata(""));
        #endregion
        public listmonitor()
        {
            InitializeComponent();
        }
        public static event EventHandler RefreshEvent; // 刷新列表框事件
        /// <summary>
        /// Static, so a subscriber receives the event from every listmonitor instance; the sender
        /// argument identifies which tile changed.
        /// </summary>
        public static event EventHandler RefreshColor;  // 刷新监控上位机颜色
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Settings windows cannot open while monitoring runs, and the user only gets a message
            // box.
            if (MainWindow.Monitor_bool == true)
            {
                MessageBox.Show("请先停止监控");
            }
            else
            {
                // "05:12" gives Adr 5 and Cha 12. A one-digit address such as "5:12" yields "5:",
                // and Convert.ToInt32 throws FormatException. Text shorter than five characters
                // makes Substring throw ArgumentOutOfRangeException.
                int Adr = Convert.ToInt32(list_address.Substring(0,2));
                int Cha = Convert.ToInt32(list_address.Substring(3,2));
                // Each case creates the window for the matching model and passes the address as a
                // short; an unlisted model opens nothing.
                switch (list_type)
                {
                    case "XMT-J1638":
                         J1638 jibox = new J1638();
                        jibox.Address = Convert.ToInt16(Adr);
                        jibox.TypeName = list_type;
                        jibox.Show();
                        break;
                    case "XMT-808":
                    // The P variant is opened with TypeName set to "XMT-808", so the XMT808 window
                    // sees both models as one.
                    case "XMT-808P":
                        XMT808 xmt8 = new XMT808();
                        xmt8.Address = Convert.ToInt16(Adr);
                        xmt8.TypeName = "XMT-808";
                        xmt8.Show();
                        break;
                    case "XMT-JK408":
                    case "XMT-JK808":
                    case "XMT-J838":
                        Jk408 jk408 = new Jk408();
                        jk408.Address = Convert.ToInt16(Adr);
                        jk408.TypeName = list_type;
                        // Only this window family receives the channel number; the other cases
                        // pass the address alone.
                        jk408.Channel = Convert.ToInt16(Cha);
                        jk408.Show();
                        break;
                    case "XMT-JK208":
                        Jk208 jk208 = new Jk208();
                        jk208.Address = Convert.ToInt16(Adr);
                        jk208.TypeName = list_type;
                        jk208.Show();
                        break;
                    case "XMT-908":
                        XMT908 xmt9 = new XMT908();
                        xmt9.Address = Convert.ToInt16(Adr);
                        xmt9.TypeName = list_type;
                        xmt9.Show();
                        break;
                }
                // Runs after the switch whether or not a window was opened, including for an
                // unrecognised list_type.
                Connect.Instru_set_mode();
            }
        }
        /// <summary>
        /// Matches the Setname.list_set_ChangeSettingHandler delegate; the link number is ignored
        /// and only the name is stored.
        /// </summary>
        public void list_set_ChangeSettingHandler(int _link_number, string _link_name)
        {
            list_address_name = _link_name;
        }
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {

        }

        private void savingColor(int adr, string color)
        {
        }
        /// <summary>
        /// Each colour handler follows the same steps: paint mode_color with a fixed ARGB brush,
        /// parse the address from list_address, pass it with the colour text to savingColor, then
        /// raise RefreshColor. The address parse has the same two-digit precondition as
        /// MenuItem_Click.
        /// </summary>
        private void color1_Click(object sender, RoutedEventArgs e)
        {
            Color color = (Color)ColorConverter.ConvertFromString("#FF2F577A");
            mode_color.Background = new SolidColorBrush(color);
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            savingColor(adr, "#FF2F577A");
            // The null check skips raising the event when no handler is attached, which would
            // otherwise throw NullReferenceException.
            if (RefreshColor != null)
                RefreshColor(this, new EventArgs());
        }

        private void color2_Click(object sender, RoutedEventArgs e)
        {
            Color color = (Color)ColorConverter.ConvertFromString("#FF173E33");
            mode_color.Background = new SolidColorBrush(color);
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            savingColor(adr, "#FF173E33");
            if (RefreshColor != null)
                RefreshColor(this, new EventArgs());
        }

        private void color3_Click(object sender, RoutedEventArgs e)
        {
            Color color = (Color)ColorConverter.ConvertFromString("#FFE87323");
            mode_color.Background = new SolidColorBrush(color);
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            savingColor(adr, "#FFE87323");
            if (RefreshColor != null)
                RefreshColor(this, new EventArgs());
        }

        private void color4_Click(object sender, RoutedEventArgs e)
        {
            Color color = (Color)ColorConverter.ConvertFromString("#FFB03838");
            mode_color.Background = new SolidColorBrush(color);
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            savingColor(adr, "#FFB03838");
            if (RefreshColor != null)
                RefreshColor(this, new EventArgs());
        }
        private void Set_Name_Click(object sender, RoutedEventArgs e)
        {
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            int cha = Convert.ToInt32(list_address.Substring(3, 2));
            Setname setname = new Setname(); // 实例化设置名称框
            // The dialog receives the parsed numbers plus the raw address text and the current
            // name, so it displays the address exactly as stored, e.g. "05:12".
            setname.setAddress(adr, cha);
            setname.list_set_name.Text = list_address_name;
            setname.list_set_name_adr.Text = list_address;
            setname.Show();
            // Each click creates a new dialog with its own subscription, and a name it reports
            // replaces only this tile's list_address_name.
            setname.UpdateControllerSetting += new Setname.list_set_ChangeSettingHandler(list_set_ChangeSettingHandler);
        }

        private void color5_Click(object sender, RoutedEventArgs e)
        {
            Color color = (Color)ColorConverter.ConvertFromString("#FF212C32");
            mode_color.Background = new SolidColorBrush(color);
            int adr = Convert.ToInt32(list_address.Substring(0, 2));
            savingColor(adr, "#FF212C32");
            if (RefreshColor != null)
                RefreshColor(this, new EventArgs());
        }
    }
}
