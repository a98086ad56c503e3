/*
 * Code-behind for a control that shows one device address in adr_title, sixteen channel tick boxes
 * and a button that checks whether the device at that address answers. The all box sets or clears
 * the sixteen channel boxes together. The button handler turns the title into a node number with
 * address_num and calls test_comm with the sixteen consecutive values 4097 to 4112 until one gets
 * a reply, then writes the result into adr_test_return. test_comm depends on the shared static
 * Modbus.test_buff being set non-null elsewhere during its 200 ms wait.
 */
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Communication;
using System.Threading;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// ChooseController_adr_expender.xaml 的交互逻辑
    /// </summary>
    public partial class ChooseController_adr_expender : UserControl
    {
        //声明依赖属性
        public static readonly DependencyProperty adr_title_Property =
            DependencyProperty.Register("adr_title", typeof(string),
                typeof(ChooseController_adr_expender), new PropertyMetadata(""));

        /// <summary>
        /// Dependency property registered as test_return on this control, with an empty string
        /// default, available for binding.
        /// </summary>
        public static readonly DependencyProperty test_return_Property =
            DependencyProperty.Register("test_return", typeof(string),
                typeof(ChooseController_adr_expender), new PropertyMetadata(""));

        /// <summary>
        /// Wrapper over the adr_title dependency property. The test button parses its value with
        /// address_num, so it must be exactly of the form 地址：N, with the full-width colon and N
        /// from 0 to 63, to probe a real address.
        /// </summary>
        public string adr_title//声明依赖属性的封装属性
        {
            get { return (string)this.GetValue(adr_title_Property); }
            set { this.SetValue(adr_title_Property, value); }
        }

        public string test_return
        {
            get { return (string)this.GetValue(test_return_Property); }
            set { this.SetValue(test_return_Property, value); }
        }

        public ChooseController_adr_expender()
        {
            // InitializeComponent creates the named elements the handlers use, such as
            // Checkbox_All, cha_1 to cha_16 and adr_test_return, so it must run before any
            // handler.
            InitializeComponent();
        }
        /// <summary>
        /// Maps the exact titles 地址：0 to 地址：63 to 0 to 63 by literal match, so 地址：12 gives 12. Any
        /// other text gives 999, which the caller still passes on as the node number. This includes
        /// the empty default, extra spaces, a half-width colon or 地址：64.
        /// </summary>
        private int address_num(string adr)
        {
            switch (adr)
            {
                case "地址：0":
                    return 0;
                case "地址：1":
                    return 1;
                case "地址：2":
                    return 2;
                case "地址：3":
                    return 3;
                case "地址：4":
                    return 4;
                case "地址：5":
                    return 5;
                case "地址：6":
                    return 6;
                case "地址：7":
                    return 7;
                case "地址：8":
                    return 8;
                case "地址：9":
                    return 9;
                case "地址：10":
                    return 10;
                case "地址：11":
                    return 11;
                case "地址：12":
                    return 12;
                case "地址：13":
                    return 13;
                case "地址：14":
                    return 14;
                case "地址：15":
                    return 15;
                case "地址：16":
                    return 16;
                case "地址：17":
                    return 17;
                case "地址：18":
                    return 18;
                case "地址：19":
                    return 19;
                case "地址：20":
                    return 20;
                case "地址：21":
                    return 21;
                case "地址：22":
                    return 22;
                case "地址：23":
                    return 23;
                case "地址：24":
                    return 24;
                case "地址：25":
                    return 25;
                case "地址：26":
                    return 26;
                case "地址：27":
                    return 27;
                case "地址：28":
                    return 28;
                case "地址：29":
                    return 29;
                case "地址：30":
                    return 30;
                case "地址：31":
                    return 31;
                case "地址：32":
                    return 32;
                case "地址：33":
                    return 33;
                case "地址：34":
                    return 34;
                case "地址：35":
                    return 35;
                case "地址：36":
                    return 36;
                case "地址：37":
                    return 37;
                case "地址：38":
                    return 38;
                case "地址：39":
                    return 39;
                case "地址：40":
                    return 40;
                case "地址：41":
                    return 41;
                case "地址：42":
                    return 42;
                case "地址：43":
                    return 43;
                case "地址：44":
                    return 44;
                case "地址：45":
                    return 45;
                case "地址：46":
                    return 46;
                case "地址：47":
                    return 47;
                case "地址：48":
                    return 48;
                case "地址：49":
                    return 49;
                case "地址：50":
                    return 50;
                case "地址：51":
                    return 51;
                case "地址：52":
                    return 52;
                case "地址：53":
                    return 53;
                case "地址：54":
                    return 54;
                case "地址：55":
                    return 55;
                case "地址：56":
                    return 56;
                case "地址：57":
                    return 57;
                case "地址：58":
                    return 58;
                case "地址：59":
                    return 59;
                case "地址：60":
                    return 60;
                case "地址：61":
                    return 61;
                case "地址：62":
                    return 62;
                case "地址：63":
                    return 63;
                default:
                    return 999;
            }
        }

        /// <summary>
        /// Copies the all box state to cha_1 through cha_16. IsChecked is a nullable bool, so an
        /// indeterminate all box counts as unchecked and clears every channel box.
        /// </summary>
        private void Checkbox_All_Click(object sender, RoutedEventArgs e)
        {
            if (Checkbox_All.IsChecked == true)
            {
                cha_1.IsChecked = true;
                cha_2.IsChecked = true;
                cha_3.IsChecked = true;
                cha_4.IsChecked = true;
                cha_5.IsChecked = true;
                cha_6.IsChecked = true;
                cha_7.IsChecked = true;
                cha_8.IsChecked = true;
                cha_9.IsChecked = true;
                cha_10.IsChecked = true;
                cha_11.IsChecked = true;
                cha_12.IsChecked = true;
                cha_13.IsChecked = true;
                cha_14.IsChecked = true;
                cha_15.IsChecked = true;
                cha_16.IsChecked = true;
            }
            else
            {
                cha_1.IsChecked = false;
                cha_2.IsChecked = false;
                cha_3.IsChecked = false;
                cha_4.IsChecked = false;
                cha_5.IsChecked = false;
                cha_6.IsChecked = false;
                cha_7.IsChecked = false;
                cha_8.IsChecked = false;
                cha_9.IsChecked = false;
                cha_10.IsChecked = false;
                cha_11.IsChecked = false;
                cha_12.IsChecked = false;
                cha_13.IsChecked = false;
                cha_14.IsChecked = false;
                cha_15.IsChecked = false;
                cha_16.IsChecked = false;
            }
	    }

        /// <summary>
        /// Sends one request, passing node then addr, followed by 1 and 03. After 200 ms it reports
        /// whether Modbus.test_buff has been set. The wait blocks the calling thread, which for the
        /// button handler is the UI thread.
        /// </summary>
        private bool test_comm(int addr, int node)
        {
            // Clearing first means only a reply that arrives during this probe counts. Otherwise a
            // buffer left from an earlier probe would report success.
            Modbus.test_buff = null;
            Modbus.SerialMonitorMode();
            Modbus.WriteCmdOnce(node, addr, 1, 03);
            // Fixed wait: a reply arriving after 200 ms is not seen by this probe, which then
            // returns false.
            Thread.Sleep(200);
            if (Modbus.test_buff != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Probes 4097 through 4112 in order and stops at the first that answers, so one reply is
        /// enough for 通讯成功. If nothing answers, the UI stays blocked for all sixteen waits, 16 ×
        /// 200 ms = 3.2 s, before 通讯失败 is shown.
        /// </summary>
        private void adr_test_btn_Click(object sender, RoutedEventArgs e)
        {
            // An unrecognised title becomes 999 and is still probed with every value.
            int addr = address_num(adr_title);
            if (test_comm(4097, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4098, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4099, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4100, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4101, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4102, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4103, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4104, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4105, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4106, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4107, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4108, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4109, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4110, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4111, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else if (test_comm(4112, addr))
            {
                adr_test_return.Text = "通讯成功";
            }
            else
            {
                // Reached only after all sixteen probes returned false.
                adr_test_return.Text = "通讯失败";
            }
        }
    }
}
