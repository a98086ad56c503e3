/*
 * Code-behind for a WPF page that lays out 64 channel controls (adr0 through adr63), a tree view,
 * a receive list box and a collapsible navigation bar. On construction it loads the XAML controls
 * and then fills each channel control's settings display from its channel number, instru_ischeck
 * and selected_name. b_MyEvent runs the same refresh again after device settings change.
 * value_update_list is a separate path: it rebinds the receive list to ComDisplay.connect_info()
 * and copies pv_value from display0..display63 into the matching channel control, leaving the
 * settings display alone. The splitter click shows or hides the navigation bar, and
 * table_width_update sizes list_panel at 100 units per count.
 */
using System;
using System.Windows;

namespace UpperComputer.Pages
{
    /// <summary>
    /// monitor_mode2.xaml 的交互逻辑
    /// </summary>
    public partial class monitor_mode2 : BasePage
    {
        /// <summary>
        /// Starts as null and is not assigned anywhere on this page, so any code that reads it must
        /// handle null.
        /// </summary>
        private instru_choose choose = null;

        public monitor_mode2()
        {
            // This must run before display_list, because the named controls adr0..adr63 and
            // treeView_Set are only created when the XAML loads; calling display_list first would
            // dereference null fields.
            InitializeComponent();

            display_list();
        }

        /// <summary>
        /// 当设备信息设置完之后，需要更新显示
        /// </summary>
        private void b_MyEvent()
        {
            // Runs the full settings refresh, including the tree reset, but not value_update_list,
            // so the live values stay as they are until that method is next called.
            display_list();
        }

        /// <summary>
        /// 左侧导航栏的滑动块事件，用于折叠导航栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void spliter_Click(object sender, EventArgs e)
        {
            // When the splitter reports collapsed, navi_bar is set to Collapsed rather than
            // Hidden, so it also gives up its layout space; any other state makes it visible
            // again.
            if (spliter.IsCollpased == true)
            {
                navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                navi_bar.Visibility = Visibility.Visible;
            }
        }

        #region ****************************初始化列表*************************************

        /// <summary>
        /// 根据实际方向列表进行界面上的控件显示
        /// </summary>
        public void display_list()
        {
            // Each control gets the channel number that matches its own suffix, plus the same two
            // shared values, so adr5 receives 5 and adr63 receives 63. If a number and a control
            // fall out of step, one channel's settings appear on another channel's control, and
            // nothing checks for this.
            adr0.set_channel_display(0,instru_ischeck,selected_name);
            adr1.set_channel_display(1,instru_ischeck,selected_name);
            adr2.set_channel_display(2, instru_ischeck, selected_name);
            adr3.set_channel_display(3, instru_ischeck, selected_name);
            adr4.set_channel_display(4, instru_ischeck, selected_name);
            adr5.set_channel_display(5, instru_ischeck, selected_name);
            adr6.set_channel_display(6, instru_ischeck, selected_name);
            adr7.set_channel_display(7, instru_ischeck, selected_name);
            adr8.set_channel_display(8, instru_ischeck, selected_name);
            adr9.set_channel_display(9, instru_ischeck, selected_name);
            adr10.set_channel_display(10, instru_ischeck, selected_name);
            adr11.set_channel_display(11, instru_ischeck, selected_name);
            adr12.set_channel_display(12, instru_ischeck, selected_name);
            adr13.set_channel_display(13, instru_ischeck, selected_name);
            adr14.set_channel_display(14, instru_ischeck, selected_name);
            adr15.set_channel_display(15, instru_ischeck, selected_name);
            adr16.set_channel_display(16, instru_ischeck, selected_name);
            adr17.set_channel_display(17, instru_ischeck, selected_name);
            adr18.set_channel_display(18, instru_ischeck, selected_name);
            adr19.set_channel_display(19, instru_ischeck, selected_name);
            adr20.set_channel_display(20, instru_ischeck, selected_name);
            adr21.set_channel_display(21, instru_ischeck, selected_name);
            adr22.set_channel_display(22, instru_ischeck, selected_name);
            adr23.set_channel_display(23, instru_ischeck, selected_name);
            adr24.set_channel_display(24, instru_ischeck, selected_name);
            adr25.set_channel_display(25, instru_ischeck, selected_name);
            adr26.set_channel_display(26, instru_ischeck, selected_name);
            adr27.set_channel_display(27, instru_ischeck, selected_name);
            adr28.set_channel_display(28, instru_ischeck, selected_name);
            adr29.set_channel_display(29, instru_ischeck, selected_name);
            adr30.set_channel_display(30, instru_ischeck, selected_name);
            adr31.set_channel_display(31, instru_ischeck, selected_name);
            adr32.set_channel_display(32, instru_ischeck, selected_name);
            adr33.set_channel_display(33, instru_ischeck, selected_name);
            adr34.set_channel_display(34, instru_ischeck, selected_name);
            adr35.set_channel_display(35, instru_ischeck, selected_name);
            adr36.set_channel_display(36, instru_ischeck, selected_name);
            adr37.set_channel_display(37, instru_ischeck, selected_name);
            adr38.set_channel_display(38, instru_ischeck, selected_name);
            adr39.set_channel_display(39, instru_ischeck, selected_name);
            adr40.set_channel_display(40, instru_ischeck, selected_name);
            adr41.set_channel_display(41, instru_ischeck, selected_name);
            adr42.set_channel_display(42, instru_ischeck, selected_name);
            adr43.set_channel_display(43, instru_ischeck, selected_name);
            adr44.set_channel_display(44, instru_ischeck, selected_name);
            adr45.set_channel_display(45, instru_ischeck, selected_name);
            adr46.set_channel_display(46, instru_ischeck, selected_name);
            adr47.set_channel_display(47, instru_ischeck, selected_name);
            adr48.set_channel_display(48, instru_ischeck, selected_name);
            adr49.set_channel_display(49, instru_ischeck, selected_name);
            adr50.set_channel_display(50, instru_ischeck, selected_name);
            adr51.set_channel_display(51, instru_ischeck, selected_name);
            adr52.set_channel_display(52, instru_ischeck, selected_name);
            adr53.set_channel_display(53, instru_ischeck, selected_name);
            adr54.set_channel_display(54, instru_ischeck, selected_name);
            adr55.set_channel_display(55, instru_ischeck, selected_name);
            adr56.set_channel_display(56, instru_ischeck, selected_name);
            adr57.set_channel_display(57, instru_ischeck, selected_name);
            adr58.set_channel_display(58, instru_ischeck, selected_name);
            adr59.set_channel_display(59, instru_ischeck, selected_name);
            adr60.set_channel_display(60, instru_ischeck, selected_name);
            adr61.set_channel_display(61, instru_ischeck, selected_name);
            adr62.set_channel_display(62, instru_ischeck, selected_name);
            adr63.set_channel_display(63, instru_ischeck, selected_name);

            //对树形图显示进行更新
            treeView_Set.Items.Clear();
            // Clearing first means that repeated refreshes, such as one from b_MyEvent after the
            // constructor's, leave root as the only top-level item instead of adding it again each
            // time.
            treeView_Set.Items.Add(root);
        }

        private void set_channel_value(UpperComputer.Communication.ComDisplay display,
                                       UpperComputer.usercontrol.list_adr adr)
        {
            
        }

        /// <summary>
        /// 连接信息和通道参数实时值更新
        /// </summary>
        public void value_update_list()
        {
            //接收数据更新
            listBox_receive.ItemsSource = Communication.ComDisplay.connect_info();
            //0-63通道实时值更新
            adr0.set_channel_pv(display0.pv_value);
            // Live values are copied pairwise, so displayN.pv_value always goes to adrN; for
            // example, display12's value appears on adr12. This order must match the numbering
            // used in display_list, or values land on controls that show a different channel's
            // settings.
            adr1.set_channel_pv(display1.pv_value);
            adr2.set_channel_pv(display2.pv_value);
            adr3.set_channel_pv(display3.pv_value);
            adr4.set_channel_pv(display4.pv_value);
            adr5.set_channel_pv(display5.pv_value);
            adr6.set_channel_pv(display6.pv_value);
            adr7.set_channel_pv(display7.pv_value);
            adr8.set_channel_pv(display8.pv_value);
            adr9.set_channel_pv(display9.pv_value);
            adr10.set_channel_pv(display10.pv_value);
            adr11.set_channel_pv(display11.pv_value);
            adr12.set_channel_pv(display12.pv_value);
            adr13.set_channel_pv(display13.pv_value);
            adr14.set_channel_pv(display14.pv_value);
            adr15.set_channel_pv(display15.pv_value);
            adr16.set_channel_pv(display16.pv_value);
            adr17.set_channel_pv(display17.pv_value);
            adr18.set_channel_pv(display18.pv_value);
            adr19.set_channel_pv(display19.pv_value);
            adr20.set_channel_pv(display20.pv_value);
            adr21.set_channel_pv(display21.pv_value);
            adr22.set_channel_pv(display22.pv_value);
            adr23.set_channel_pv(display23.pv_value);
            adr24.set_channel_pv(display24.pv_value);
            adr25.set_channel_pv(display25.pv_value);
            adr26.set_channel_pv(display26.pv_value);
            adr27.set_channel_pv(display27.pv_value);
            adr28.set_channel_pv(display28.pv_value);
            adr29.set_channel_pv(display29.pv_value);
            adr30.set_channel_pv(display30.pv_value);
            adr31.set_channel_pv(display31.pv_value);
            adr32.set_channel_pv(display32.pv_value);
            adr33.set_channel_pv(display33.pv_value);
            adr34.set_channel_pv(display34.pv_value);
            adr35.set_channel_pv(display35.pv_value);
            adr36.set_channel_pv(display36.pv_value);
            adr37.set_channel_pv(display37.pv_value);
            adr38.set_channel_pv(display38.pv_value);
            adr39.set_channel_pv(display39.pv_value);
            adr40.set_channel_pv(display40.pv_value);
            adr41.set_channel_pv(display41.pv_value);
            adr42.set_channel_pv(display42.pv_value);
            adr43.set_channel_pv(display43.pv_value);
            adr44.set_channel_pv(display44.pv_value);
            adr45.set_channel_pv(display45.pv_value);
            adr46.set_channel_pv(display46.pv_value);
            adr47.set_channel_pv(display47.pv_value);
            adr48.set_channel_pv(display48.pv_value);
            adr49.set_channel_pv(display49.pv_value);
            adr50.set_channel_pv(display50.pv_value);
            adr51.set_channel_pv(display51.pv_value);
            adr52.set_channel_pv(display52.pv_value);
            adr53.set_channel_pv(display53.pv_value);
            adr54.set_channel_pv(display54.pv_value);
            adr55.set_channel_pv(display55.pv_value);
            adr56.set_channel_pv(display56.pv_value);
            adr57.set_channel_pv(display57.pv_value);
            adr58.set_channel_pv(display58.pv_value);
            adr59.set_channel_pv(display59.pv_value);
            adr60.set_channel_pv(display60.pv_value);
            adr61.set_channel_pv(display61.pv_value);
            adr62.set_channel_pv(display62.pv_value);
            adr63.set_channel_pv(display63.pv_value);
        }
        #endregion


        /// <summary>
        /// 6.更改WrapPanel的宽度
        /// </summary>
        public void table_width_update(int num)
        {
            // The width grows linearly with num: 4 gives 400 device-independent units and 0 gives
            // 0. A negative num produces a negative Width, which WPF rejects with an exception.
            this.list_panel.Width = num * 100;
        }
    }
}
