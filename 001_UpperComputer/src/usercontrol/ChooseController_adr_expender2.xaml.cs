/*
 * Presents two channel check boxes and a communication test for one device reached through
 * Communication.Modbus. address_num parses the device number from the bound adr_title caption, and
 * the test button probes two consecutive addresses through test_comm. Each probe clears the shared
 * static Communication.Modbus.test_buff, sends one command, sleeps 200 ms and counts any non-null
 * buffer as a reply. The first address that answers ends the search, and the result text goes to
 * adr_test_return.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// ChooseController_adr_expender2.xaml 的交互逻辑
    /// </summary>
    public partial class ChooseController_adr_expender2 : UserControl
    {
        public ChooseController_adr_expender2()
        {
            // Creates the XAML-named elements Checkbox_All, cha_1, cha_2 and adr_test_return,
            // which the handlers below use directly.
            InitializeComponent();
        }

        /// <summary>
        /// Caption that address_num turns into the device number; only the exact form "地址：N" with N
        /// from 0 to 63 is recognised.
        /// </summary>
        public string adr_title
        {
            get { return (string)GetValue(adr_title_Property); }
            set { SetValue(adr_title_Property, value); }
        }
        // Using a DependencyProperty as the backing store for Adr_title.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty adr_title_Property =
            DependencyProperty.Register("adr_title", typeof(string), typeof(ChooseController_adr_expender2), new PropertyMetadata(""));

        public string test_return
        {
            get { return (string)GetValue(test_return_Property); }
            set { SetValue(test_return_Property, value); }
        }
        // Using a DependencyProperty as the backing store for test_return.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty test_return_Property =
            DependencyProperty.Register("test_return", typeof(string), typeof(ChooseController_adr_expender2), new PropertyMetadata(""));

        //通过地址命名找到是几号设备
        private int address_num(string adr)
        {
            // Exact string match on the full-width colon form: "地址：5" yields 5, while an ASCII
            // colon, extra spaces or null all reach default.
            switch (adr)
            {
                case "地址：0": return 0;
                case "地址：1": return 1;
                case "地址：2": return 2;
                case "地址：3": return 3;
                case "地址：4": return 4;
                case "地址：5": return 5;
                case "地址：6": return 6;
                case "地址：7": return 7;
                case "地址：8": return 8;
                case "地址：9": return 9;
                case "地址：10": return 10;
                case "地址：11": return 11;
                case "地址：12": return 12;
                case "地址：13": return 13;
                case "地址：14": return 14;
                case "地址：15": return 15;
                case "地址：16": return 16;
                case "地址：17": return 17;
                case "地址：18": return 18;
                case "地址：19": return 19;
                case "地址：20": return 20;
                case "地址：21": return 21;
                case "地址：22": return 22;
                case "地址：23": return 23;
                case "地址：24": return 24;
                case "地址：25": return 25;
                case "地址：26": return 26;
                case "地址：27": return 27;
                case "地址：28": return 28;
                case "地址：29": return 29;
                case "地址：30": return 30;
                case "地址：31": return 31;
                case "地址：32": return 32;
                case "地址：33": return 33;
                case "地址：34": return 34;
                case "地址：35": return 35;
                case "地址：36": return 36;
                case "地址：37": return 37;
                case "地址：38": return 38;
                case "地址：39": return 39;
                case "地址：40": return 40;
                case "地址：41": return 41;
                case "地址：42": return 42;
                case "地址：43": return 43;
                case "地址：44": return 44;
                case "地址：45": return 45;
                case "地址：46": return 46;
                case "地址：47": return 47;
                case "地址：48": return 48;
                case "地址：49": return 49;
                case "地址：50": return 50;
                case "地址：51": return 51;
                case "地址：52": return 52;
                case "地址：53": return 53;
                case "地址：54": return 54;
                case "地址：55": return 55;
                case "地址：56": return 56;
                case "地址：57": return 57;
                case "地址：58": return 58;
                case "地址：59": return 59;
                case "地址：60": return 60;
                case "地址：61": return 61;
                case "地址：62": return 62;
                case "地址：63": return 63;
                // 999 marks an unrecognised caption and is passed on unchanged as the node number.
                default: return 999;
            }
        }



        /*****************************全选功能***********************/
        private void _Checkbox_All()
        {
            // IsChecked is a nullable bool, so only an explicit true selects both channels; false
            // or the indeterminate null clears them.
            if (Checkbox_All.IsChecked == true)
            {
                cha_1.IsChecked = true;
                cha_2.IsChecked = true;

            }
            else
            {
                cha_1.IsChecked = false;
                cha_2.IsChecked = false;

            }
        }

        /// <summary>
        /// WPF raises Click after the check box has toggled, so _Checkbox_All reads the new state.
        /// </summary>
        private void Checkbox_All_Click(object sender, RoutedEventArgs e)
        {
            _Checkbox_All();
        }

        /***************************通讯测试********************/
        private bool test_comm(int addr, int node)
        {
            const int timeout = 200;
            // Cleared before sending so that a reply to an earlier request cannot count as a reply
            // to this one.
            Communication.Modbus.test_buff = null;
            Communication.Modbus.WriteCmdOnce(node, addr, 1, 3);
            // Blocks the calling thread, which is the UI thread when reached from the button, for
            // the full 200 ms; a reply arriving later counts as no reply.
            System.Threading.Thread.Sleep(timeout);
            // Success depends only on test_buff becoming non-null during the sleep; its contents
            // are not examined.
            if (Communication.Modbus.test_buff != null)
            {
                return true;
            }
            return false;
        }

        private void adr_test_btn_Click(object sender, RoutedEventArgs e)
        {
            // This local addr is the device number and becomes test_comm's node argument;
            // test_comm's own addr parameter receives 4097 or 4098.
            int addr = address_num(adr_title);
            // Tried in ascending order and stopped at the first reply; if neither answers, the
            // user waits 2 × 200 = 400 ms before 通讯失败 appears.
            if (test_comm(4097, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4098, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else
            {
                adr_test_return.Text = "通讯失败";
            }
        }

    }
}
