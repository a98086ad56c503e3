/*
 * A single-channel monitor tile that, like listmonitor, opens a model-specific settings window and
 * a rename dialog. It reads the address and channel from the Adr and Cha text elements instead of
 * a combined string. It also zooms its inside element on the mouse wheel, resizing outside by the
 * matching factor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using UpperComputer.InstruSetWin;
using UpperComputer.Communication;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// mainmonitor.xaml 的交互逻辑
    /// </summary>
    public partial class mainmonitor : UserControl
    {
        public String temperature
        {
            get { return (String)GetValue(TemperatureProperty); }
            set { SetValue(TemperatureProperty, value); }
        }
        /// <summary>
        /// Plain CLR property over the type field rather than a dependency property, so it cannot
        /// be bound. It starts null, and until it is set the settings switch opens no window.
        /// </summary>
        public String Type {
            get { return type; }
            set { type = value; }
        }
        private string type = null;
        /// <summary>
        /// Reading shown on the tile; defaults to a dash until a value is assigned.
        /// </summary>
        public static readonly DependencyProperty TemperatureProperty = DependencyProperty.Register("temperature", typeof(string), typeof(mainmonitor), new PropertyMetadata("-"));
        
        public mainmonitor()
        {
            InitializeComponent();
        }
        private void btn_instru_set_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow.Monitor_bool == true)
            {
                MessageBox.Show("请先停止监控");
            }
            else
            {
                // Same model dispatch as listmonitor.MenuItem_Click. Adr.Text (and Cha.Text for
                // the Jk408 case) must hold integers that fit in a short, or Convert.ToInt16
                // throws.
                switch (type)
                {
                    case "XMT-J1638":
                        J1638 jibox = new J1638();
                        jibox.Address = Convert.ToInt16(Adr.Text);
                        jibox.TypeName = Type;
                        jibox.Show();
                        break;
                    case "XMT-808":
                    case "XMT-808P":
                        XMT808 xmt8 = new XMT808();
                        xmt8.Address = Convert.ToInt16(Adr.Text);
                        xmt8.TypeName = "XMT-808";
                        xmt8.Show();
                        break;
                    case "XMT-JK408":
                    case "XMT-JK808":
                    case "XMT-J838":
                        Jk408 jk408 = new Jk408();
                        jk408.Address = Convert.ToInt16(Adr.Text);
                        jk408.TypeName = type;
                        jk408.Channel = Convert.ToInt16(Cha.Text);
                        jk408.Show();
                        break;
                    case "XMT-JK208":
                        Jk208 jk208 = new Jk208();
                        jk208.Address = Convert.ToInt16(Adr.Text);
                        jk208.TypeName = type;
                        jk208.Show();
                        break;
                    case "XMT-908":
                        XMT908 xmt9 = new XMT908();
                        xmt9.Address = Convert.ToInt16(Adr.Text);
                        xmt9.TypeName = type;
                        xmt9.Show();
                        break;
                }
                // Called even when no case matched.
                Connect.Instru_set_mode();
            }
        }
        private void Canvas_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            zoom(e.Delta);
        }

        //根据鼠标滚轮的值进行缩放
        public void zoom(int Delta)
        {
            // Reuses an existing TransformGroup so each wheel step stacks onto earlier ones; a
            // RenderTransform of any other kind is replaced by a fresh group.
            TransformGroup transformGroup = inside.RenderTransform as TransformGroup;
            if (transformGroup == null) transformGroup = new TransformGroup();
            // Wheel up (positive Delta) scales content by 0.8 and divides outside by 1.25; wheel
            // down does the reverse. Because 0.8 × 1.25 = 1, one step each way cancels out, e.g.
            // width 1000 goes to 800 and back to 1000. Every step appends a child, so the group
            // keeps growing, and a Delta of zero changes nothing.
            if (Delta > 0)
            {
                transformGroup.Children.Add(new ScaleTransform(0.8, 0.8, 0, 0));
                outside.Width = outside.Width / 1.25;
                outside.Height = outside.Height / 1.25;
            }
            if (Delta < 0)
            {
                transformGroup.Children.Add(new ScaleTransform(1.25, 1.25, 0, 0));
                outside.Width = outside.Width * 1.25;
                outside.Height = outside.Height * 1.25;
            }
            inside.RenderTransform = transformGroup;
        }

        private void Set_Name_Click(object sender, RoutedEventArgs e)
        {
            int adr = Convert.ToInt32(Adr.Text);
            int cha = Convert.ToInt32(Cha.Text);
            Setname setname = new Setname(); // 实例化设置名称框
            setname.setAddress(adr,cha);
            setname.list_set_name.Text = linkname.Text;
            // Builds the label without zero padding, so address 5, channel 3 shows as "5:3",
            // unlike listmonitor, which passes its stored "05:03".
            setname.list_set_name_adr.Text = (adr).ToString()+":"+cha.ToString();
            setname.Show();
            setname.UpdateControllerSetting += new Setname.list_set_ChangeSettingHandler(list_set_ChangeSettingHandler);
        }
        public void list_set_ChangeSettingHandler(int _link_number, string _link_name)
        {
            linkname.Text = _link_name;
        }
        public void set_link_name(string name)
        {
            linkname.Text = name;
        }
    }
}
