/*
 * Lets the user pick an instrument model and tick channels for each of 64 addresses, then stores
 * those ticks in shared flag arrays indexed [address 0–63, channel 0–15]. The constructor restores
 * the last confirmed type and name from settings. The confirm button clears every flag, fills the
 * flags from the panel chosen by selected_type, reloads the data source for the chosen instrument,
 * raises ChangeChoosen and then saves both values. The page-level select-all passes its state to
 * the Check_All_Address box of each visible panel and raises a Click on that box, so the panel's
 * own handler does the work.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UpperComputer.Data;
using UpperComputer.usercontrol;

namespace UpperComputer.Pages
{
    /// <summary>
    /// instru_choose.xaml 的交互逻辑
    /// </summary>
    public partial class instru_choose : BasePage
    {
        /// <summary>
        /// Sixty-four address tree nodes, adr0 to adr63. Each gets its label through
        /// TreeViewItemName in a field initialiser, so the label is set before the constructor body
        /// runs.
        /// </summary>
        private TreeViewItemIPU adr0 = new TreeViewItemIPU
        {
            TreeViewItemName="地址0"
        };
        private TreeViewItemIPU adr1 = new TreeViewItemIPU
        {
            TreeViewItemName = "地址1"
        };
        private TreeViewItemIPU adr2 = new TreeViewItemIPU
        {
            TreeViewItemName = "地址2"
        };
        private TreeViewItemIPU adr3 = new TreeViewItemIPU { TreeViewItemName = "地址3" };
        private TreeViewItemIPU adr4 = new TreeViewItemIPU { TreeViewItemName = "地址4" };
        private TreeViewItemIPU adr5 = new TreeViewItemIPU { TreeViewItemName = "地址5" };
        private TreeViewItemIPU adr6 = new TreeViewItemIPU { TreeViewItemName = "地址6" };
        private TreeViewItemIPU adr7 = new TreeViewItemIPU { TreeViewItemName = "地址7" };
        private TreeViewItemIPU adr8 = new TreeViewItemIPU { TreeViewItemName = "地址8" };
        private TreeViewItemIPU adr9 = new TreeViewItemIPU { TreeViewItemName = "地址9" };
        private TreeViewItemIPU adr10 = new TreeViewItemIPU { TreeViewItemName = "地址10" };
        private TreeViewItemIPU adr11 = new TreeViewItemIPU { TreeViewItemName = "地址11" };
        private TreeViewItemIPU adr12 = new TreeViewItemIPU { TreeViewItemName = "地址12" };
        private TreeViewItemIPU adr13 = new TreeViewItemIPU { TreeViewItemName = "地址13" };
        private TreeViewItemIPU adr14 = new TreeViewItemIPU { TreeViewItemName = "地址14" };
        private TreeViewItemIPU adr15 = new TreeViewItemIPU { TreeViewItemName = "地址15" };
        private TreeViewItemIPU adr16 = new TreeViewItemIPU { TreeViewItemName = "地址16" };
        private TreeViewItemIPU adr17 = new TreeViewItemIPU { TreeViewItemName = "地址17" };
        private TreeViewItemIPU adr18 = new TreeViewItemIPU { TreeViewItemName = "地址18" };
        private TreeViewItemIPU adr19 = new TreeViewItemIPU { TreeViewItemName = "地址19" };
        private TreeViewItemIPU adr20 = new TreeViewItemIPU { TreeViewItemName = "地址20" };
        private TreeViewItemIPU adr21 = new TreeViewItemIPU { TreeViewItemName = "地址21" };
        private TreeViewItemIPU adr22 = new TreeViewItemIPU { TreeViewItemName = "地址22" };
        private TreeViewItemIPU adr23 = new TreeViewItemIPU { TreeViewItemName = "地址23" };
        private TreeViewItemIPU adr24 = new TreeViewItemIPU { TreeViewItemName = "地址24" };
        private TreeViewItemIPU adr25 = new TreeViewItemIPU { TreeViewItemName = "地址25" };
        private TreeViewItemIPU adr26 = new TreeViewItemIPU { TreeViewItemName = "地址26" };
        private TreeViewItemIPU adr27 = new TreeViewItemIPU { TreeViewItemName = "地址27" };
        private TreeViewItemIPU adr28 = new TreeViewItemIPU { TreeViewItemName = "地址28" };
        private TreeViewItemIPU adr29 = new TreeViewItemIPU { TreeViewItemName = "地址29" };
        private TreeViewItemIPU adr30 = new TreeViewItemIPU { TreeViewItemName = "地址30" };
        private TreeViewItemIPU adr31 = new TreeViewItemIPU { TreeViewItemName = "地址31" };
        private TreeViewItemIPU adr32 = new TreeViewItemIPU { TreeViewItemName = "地址32" };
        private TreeViewItemIPU adr33 = new TreeViewItemIPU { TreeViewItemName = "地址33" };
        private TreeViewItemIPU adr34 = new TreeViewItemIPU { TreeViewItemName = "地址34" };
        private TreeViewItemIPU adr35 = new TreeViewItemIPU { TreeViewItemName = "地址35" };
        private TreeViewItemIPU adr36 = new TreeViewItemIPU { TreeViewItemName = "地址36" };
        private TreeViewItemIPU adr37 = new TreeViewItemIPU { TreeViewItemName = "地址37" };
        private TreeViewItemIPU adr38 = new TreeViewItemIPU { TreeViewItemName = "地址38" };
        private TreeViewItemIPU adr39 = new TreeViewItemIPU { TreeViewItemName = "地址39" };
        private TreeViewItemIPU adr40 = new TreeViewItemIPU { TreeViewItemName = "地址40" };
        private TreeViewItemIPU adr41 = new TreeViewItemIPU { TreeViewItemName = "地址41" };
        private TreeViewItemIPU adr42 = new TreeViewItemIPU { TreeViewItemName = "地址42" };
        private TreeViewItemIPU adr43 = new TreeViewItemIPU { TreeViewItemName = "地址43" };
        private TreeViewItemIPU adr44 = new TreeViewItemIPU { TreeViewItemName = "地址44" };
        private TreeViewItemIPU adr45 = new TreeViewItemIPU { TreeViewItemName = "地址45" };
        private TreeViewItemIPU adr46 = new TreeViewItemIPU { TreeViewItemName = "地址46" };
        private TreeViewItemIPU adr47 = new TreeViewItemIPU { TreeViewItemName = "地址47" };
        private TreeViewItemIPU adr48 = new TreeViewItemIPU { TreeViewItemName = "地址48" };
        private TreeViewItemIPU adr49 = new TreeViewItemIPU { TreeViewItemName = "地址49" };
        private TreeViewItemIPU adr50 = new TreeViewItemIPU { TreeViewItemName = "地址50" };
        private TreeViewItemIPU adr51 = new TreeViewItemIPU { TreeViewItemName = "地址51" };
        private TreeViewItemIPU adr52 = new TreeViewItemIPU { TreeViewItemName = "地址52" };
        private TreeViewItemIPU adr53 = new TreeViewItemIPU { TreeViewItemName = "地址53" };
        private TreeViewItemIPU adr54 = new TreeViewItemIPU { TreeViewItemName = "地址54" };
        private TreeViewItemIPU adr55 = new TreeViewItemIPU { TreeViewItemName = "地址55" };
        private TreeViewItemIPU adr56 = new TreeViewItemIPU { TreeViewItemName = "地址56" };
        private TreeViewItemIPU adr57 = new TreeViewItemIPU { TreeViewItemName = "地址57" };
        private TreeViewItemIPU adr58 = new TreeViewItemIPU { TreeViewItemName = "地址58" };
        private TreeViewItemIPU adr59 = new TreeViewItemIPU { TreeViewItemName = "地址59" };
        private TreeViewItemIPU adr60 = new TreeViewItemIPU { TreeViewItemName = "地址60" };
        private TreeViewItemIPU adr61 = new TreeViewItemIPU { TreeViewItemName = "地址61" };
        private TreeViewItemIPU adr62 = new TreeViewItemIPU { TreeViewItemName = "地址62" };
        private TreeViewItemIPU adr63 = new TreeViewItemIPU { TreeViewItemName = "地址63" };
        /// <summary>
        /// Sixteen channel nodes are numbered from 1, but the flag arrays filled below index
        /// channels from 0, so cha1 corresponds to column 0.
        /// </summary>
        private TreeViewItemIPU cha1 = new TreeViewItemIPU { TreeViewItemName = "通道1" };
        private TreeViewItemIPU cha2 = new TreeViewItemIPU { TreeViewItemName = "通道2" };
        private TreeViewItemIPU cha3 = new TreeViewItemIPU { TreeViewItemName = "通道3" };
        private TreeViewItemIPU cha4 = new TreeViewItemIPU { TreeViewItemName = "通道4" };
        private TreeViewItemIPU cha5 = new TreeViewItemIPU { TreeViewItemName = "通道5" };
        private TreeViewItemIPU cha6 = new TreeViewItemIPU { TreeViewItemName = "通道6" };
        private TreeViewItemIPU cha7 = new TreeViewItemIPU { TreeViewItemName = "通道7" };
        private TreeViewItemIPU cha8 = new TreeViewItemIPU { TreeViewItemName = "通道8" };
        private TreeViewItemIPU cha9 = new TreeViewItemIPU { TreeViewItemName = "通道9" };
        private TreeViewItemIPU cha10 = new TreeViewItemIPU { TreeViewItemName = "通道10" };
        private TreeViewItemIPU cha11 = new TreeViewItemIPU { TreeViewItemName = "通道11" };
        private TreeViewItemIPU cha12 = new TreeViewItemIPU { TreeViewItemName = "通道12" };
        private TreeViewItemIPU cha13 = new TreeViewItemIPU { TreeViewItemName = "通道13" };
        private TreeViewItemIPU cha14 = new TreeViewItemIPU { TreeViewItemName = "通道14" };
        private TreeViewItemIPU cha15 = new TreeViewItemIPU { TreeViewItemName = "通道15" };
        private TreeViewItemIPU cha16 = new TreeViewItemIPU { TreeViewItemName = "通道16" };
        public instru_choose()
        {
            // InitializeComponent runs first so that the controls named in the XAML exist before
            // the following steps use them.
            InitializeComponent();
            // Reads back the same two keys that confirm_choose_Click writes, so the page reopens
            // with the previously confirmed type and instrument.
            selected_type = Setting.GetSettingString("selected_type");
            selected_name = Setting.GetSettingString("selected_name");
            SetSelectedType(selected_type,selected_name);
        }

        public event MyDelegate MyEvent;
        
        
        #region 控制选择
        /// <summary>
        /// Keeps navi_bar in step with the splitter: collapsed when spliter.IsCollpased is true,
        /// visible otherwise.
        /// </summary>
        private void spliter_Click(object sender, EventArgs e)
        {
            if(spliter.IsCollpased)
            {
                navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                navi_bar.Visibility = Visibility.Visible;
            }
        }
        #endregion
        /// <summary>
        /// Raised with no arguments, so handlers must read the new selection from the shared flag
        /// arrays and selected_name, which are already updated when it fires.
        /// </summary>
        public event ChangeInstruChoose ChangeChoosen;//定义仪表通道变化事件（用于通知数据显示界面）
        #region 仪表所有通道数据配置和选择事件触发
        /// <summary>
        /// The order matters: reset the flags, fill them from the panel, take the instrument name,
        /// reload the data, notify listeners and persist the choice.
        /// </summary>
        private void confirm_choose_Click(object sender, RoutedEventArgs e)
        {
            // With no instrument chosen, the method returns before anything changes, so the flags
            // and settings keep their previous values.
            if(instru.Text=="")
            {
                MessageBox.Show("请首先选择连接仪表型号！", "提示");
                return;
            }

            #region 首先将选择的通道数据内容恢复原始值
            // The CheckedItem methods only ever set address_ischeck to true and never back to
            // false. Without this reset, an address unticked since the last confirm would stay
            // flagged.
            CheckedItemDefault();//选中内容恢复原始状态
            #endregion
            #region 选中的数据类型
            // For example, "channel8" routes to CheckedItem8. An unrecognised type falls to
            // default, so every flag stays false from the reset, yet the name is still taken, the
            // data reloaded and the event raised.
            switch (selected_type)
            {
                case "channel16": CheckedItem();break;
                case "channel8": CheckedItem8();break;
                case "channel4": CheckedItem4(); break;
                case "channel2": CheckedItem2(); break;
                case "channel1": CheckedItem1(); break;
                default: break;
            }
            #endregion
            // The name comes from the instrument text box here, replacing the value loaded from
            // settings in the constructor.
            selected_name = instru.Text;
            InitDataSource(selected_name);
            // Fired after InitDataSource, so listeners see data already reloaded for the new
            // instrument.
            ChangeChoosen();
            // MessageBox.Show is modal, so the two settings below are written only after the user
            // dismisses the success message.
            MessageBox.Show("选择仪表成功！", "提示");
            Setting.UpdateSettingString("selected_type", selected_type);
            Setting.UpdateSettingString("selected_name", selected_name);
        }

        /// <summary>
        /// A plain pass-through to InitDataSource. Unlike confirm, it leaves the flags and settings
        /// unchanged and raises no event.
        /// </summary>
        public void root_item_recover(string instru_type)//恢复每个仪表的初始数据
        {
            InitDataSource(instru_type);
        }
        #endregion
        #region 处理选中和反选事件
        /// <summary>
        /// 页面的全选：对当前显示的面板执行它自己的全选
        /// </summary>
        private void Check_All_Address_Click(object sender, RoutedEventArgs e)
        {
            // Every visible panel is handled, so if more than one were visible at once, each would
            // receive the same select-all state.
            foreach (UserControl panel in new UserControl[] { channel1, channel2, channel4, channel8, channel16 })
            {
                if (panel.Visibility == Visibility.Visible)
                {
                    // FindName searches the panel's own name scope, so this returns the panel's
                    // Check_All_Address box and not the page-level box with the same name.
                    CheckBox panel_all = (CheckBox)panel.FindName("Check_All_Address");
                    // The state is copied first because raising the routed Click event below does
                    // not toggle the box itself. It only runs the panel's handlers, which then
                    // read this IsChecked value.
                    panel_all.IsChecked = Check_All_Address.IsChecked;
                    panel_all.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, panel_all));
                }
            }
        }
        /// <summary>
        /// 16通道面板：与 CheckedItem8 相同，把 64 × 16 个通道的勾选写入 instru_ischeck[地址, 通道]，
        /// 有勾选的地址置 address_ischeck，有任一勾选时 iscon 为 true。
        /// </summary>
        private void CheckedItem()
        {
            // Reset so that iscon reflects only this pass; it ends true only if at least one of
            // the 1024 boxes is ticked.
            iscon = false;
            // The array position is the address index: slot i must hold channel16.address{i}, or
            // the ticks would be written under the wrong address in the flag arrays.
            ChooseController_adr_expender[] address = new ChooseController_adr_expender[]
            {
                channel16.address0,
                channel16.address1,
                channel16.address2,
                channel16.address3,
                channel16.address4,
                channel16.address5,
                channel16.address6,
                channel16.address7,
                channel16.address8,
                channel16.address9,
                channel16.address10,
                channel16.address11,
                channel16.address12,
                channel16.address13,
                channel16.address14,
                channel16.address15,
                channel16.address16,
                channel16.address17,
                channel16.address18,
                channel16.address19,
                channel16.address20,
                channel16.address21,
                channel16.address22,
                channel16.address23,
                channel16.address24,
                channel16.address25,
                channel16.address26,
                channel16.address27,
                channel16.address28,
                channel16.address29,
                channel16.address30,
                channel16.address31,
                channel16.address32,
                channel16.address33,
                channel16.address34,
                channel16.address35,
                channel16.address36,
                channel16.address37,
                channel16.address38,
                channel16.address39,
                channel16.address40,
                channel16.address41,
                channel16.address42,
                channel16.address43,
                channel16.address44,
                channel16.address45,
                channel16.address46,
                channel16.address47,
                channel16.address48,
                channel16.address49,
                channel16.address50,
                channel16.address51,
                channel16.address52,
                channel16.address53,
                channel16.address54,
                channel16.address55,
                channel16.address56,
                channel16.address57,
                channel16.address58,
                channel16.address59,
                channel16.address60,
                channel16.address61,
                channel16.address62,
                channel16.address63
            };
            for (int i = 0; i < 64; i++)
            {
                // cha[j] holds cha_{j+1}. For example, ticking cha_3 under address5 gives i = 5
                // and j = 2, which sets instru_ischeck[5, 2].
                CheckBox[] cha = new CheckBox[] { address[i].cha_1, address[i].cha_2, address[i].cha_3, address[i].cha_4,
                    address[i].cha_5, address[i].cha_6, address[i].cha_7, address[i].cha_8, address[i].cha_9, address[i].cha_10,
                    address[i].cha_11, address[i].cha_12, address[i].cha_13, address[i].cha_14, address[i].cha_15, address[i].cha_16 };
                for (int j = 0; j < 16; j++)
                {
                    // IsChecked is a nullable bool, so an indeterminate (null) box counts as
                    // unticked. The else branch clears only the channel flag and never
                    // address_ischeck, which depends on the earlier reset.
                    if (cha[j].IsChecked == true)
                    { instru_ischeck[i, j] = true; iscon = true; address_ischeck[i] = true; }
                    else { instru_ischeck[i, j] = false; }
                }
            }
        }
        /// <summary>
        /// Clears all 64 × 16 channel flags and the 64 address flags. It leaves iscon as it is;
        /// CheckedItem resets iscon itself.
        /// </summary>
        private void CheckedItemDefault()
        {
            // The bounds 64 and 16 match the loops in CheckedItem, so every cell that method can
            // set is cleared here first.
            for (int i = 0; i < 64; i++)
            {
                address_ischeck[i] = false;
                for (int j = 0; j < 16; j++)
                {
                    instru_ischeck[i,j] = false;
                }
            }
        }
        #endregion
    }
}
