/*
 * Shows a chosen number of 64 address sub-controls, address0 through address63, and sets each
 * one's checked state from one place. Each child is a ChooseController_adr_expender2 with its own
 * Checkbox_All. instru_num_set decides which children are shown. The select-all box's Click
 * handler passes one checked state to every child through check_single, and checked_clear unchecks
 * every child whether shown or not. After each assignment to a child's Checkbox_All, a ClickEvent
 * is raised on that checkbox, because setting IsChecked in code does not raise Click; this lets
 * the child's Click handlers run as if the user had clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// instru_choose_xmt2.xaml 的交互逻辑
    /// </summary>
    public partial class instru_choose_xmt2 : UserControl
    {
        /// <summary>
        /// The address fields and Check_All_Address are created by InitializeComponent from the
        /// XAML. Until it returns they are null, and every other member here would throw, so the
        /// constructor must stay the first thing that touches this control.
        /// </summary>
        public instru_choose_xmt2()
        {
            InitializeComponent();
        }
        //全选按钮
        private void Check_All_Address_Click(object sender, RoutedEventArgs e)
        {
            // Runs on Click of the select-all box. It reduces the box's three-state IsChecked to a
            // plain bool, then applies that value to all 64 children in index order through
            // check_single. Visible children take the value and hidden ones are forced off. After
            // instru_num_set(5), a checked select-all leaves address0 to address4 checked and the
            // other 59 unchecked.
            bool all_ischeck;
            // IsChecked is a bool?, so it can be null when the box is indeterminate. The null case
            // falls through to the last else and is treated as unchecked, so an indeterminate
            // click clears the visible children rather than leaving them as they were.
            if (Check_All_Address.IsChecked == true)//上一位IsChecked没有选中时null
                all_ischeck = true;
            else if (Check_All_Address.IsChecked == false)
            {
                // The explicit false branch and the trailing else give the same result. Only a
                // value of exactly true makes the visible children checked.
                all_ischeck = false;
            }
            else all_ischeck = false;
            // All 64 children are visited, not only the visible ones. A child that was checked and
            // then hidden by a smaller count is cleared again here on every select-all click.
            check_single(address0, all_ischeck);
            check_single(address1, all_ischeck);
            check_single(address2, all_ischeck);
            check_single(address3, all_ischeck);
            check_single(address4, all_ischeck);
            check_single(address5, all_ischeck);
            check_single(address6, all_ischeck);
            check_single(address7, all_ischeck);
            check_single(address8, all_ischeck);
            check_single(address9, all_ischeck);
            check_single(address10, all_ischeck);
            check_single(address11, all_ischeck);
            check_single(address12, all_ischeck);
            check_single(address13, all_ischeck);
            check_single(address14, all_ischeck);
            check_single(address15, all_ischeck);
            check_single(address16, all_ischeck);
            check_single(address17, all_ischeck);
            check_single(address18, all_ischeck);
            check_single(address19, all_ischeck);
            check_single(address20, all_ischeck);
            check_single(address21, all_ischeck);
            check_single(address22, all_ischeck);
            check_single(address23, all_ischeck);
            check_single(address24, all_ischeck);
            check_single(address25, all_ischeck);
            check_single(address26, all_ischeck);
            check_single(address27, all_ischeck);
            check_single(address28, all_ischeck);
            check_single(address29, all_ischeck);
            check_single(address30, all_ischeck);
            check_single(address31, all_ischeck);
            check_single(address32, all_ischeck);
            check_single(address33, all_ischeck);
            check_single(address34, all_ischeck);
            check_single(address35, all_ischeck);
            check_single(address36, all_ischeck);
            check_single(address37, all_ischeck);
            check_single(address38, all_ischeck);
            check_single(address39, all_ischeck);
            check_single(address40, all_ischeck);
            check_single(address41, all_ischeck);
            check_single(address42, all_ischeck);
            check_single(address43, all_ischeck);
            check_single(address44, all_ischeck);
            check_single(address45, all_ischeck);
            check_single(address46, all_ischeck);
            check_single(address47, all_ischeck);
            check_single(address48, all_ischeck);
            check_single(address49, all_ischeck);
            check_single(address50, all_ischeck);
            check_single(address51, all_ischeck);
            check_single(address52, all_ischeck);
            check_single(address53, all_ischeck);
            check_single(address54, all_ischeck);
            check_single(address55, all_ischeck);
            check_single(address56, all_ischeck);
            check_single(address57, all_ischeck);
            check_single(address58, all_ischeck);
            check_single(address59, all_ischeck);
            check_single(address60, all_ischeck);
            check_single(address61, all_ischeck);
            check_single(address62, all_ischeck);
            // address63 is the last child. If children are added to or removed from the XAML, this
            // list, the list in instru_num_set and the list in checked_clear must all change
            // together.
            check_single(address63, all_ischeck);
        }
        //动态设置显示圆框数
        public void instru_num_set(int num)
        {
            // Shows the first num children and collapses the rest: child n is visible exactly when
            // num > n. For num = 3, address0 to address2 are shown and address3 onward is
            // collapsed. A num of zero or less hides all 64, and any num of 64 or more shows all
            // of them. Checked state is not changed, so a child hidden here keeps its check until
            // the next select-all click or checked_clear.
            instru_set_(num, address0, 0);
            instru_set_(num, address1, 1);
            instru_set_(num, address2, 2);
            instru_set_(num, address3, 3);
            instru_set_(num, address4, 4);
            instru_set_(num, address5, 5);
            instru_set_(num, address6, 6);
            instru_set_(num, address7, 7);
            instru_set_(num, address8, 8);
            instru_set_(num, address9, 9);
            instru_set_(num, address10, 10);
            instru_set_(num, address11, 11);
            instru_set_(num, address12, 12);
            instru_set_(num, address13, 13);
            instru_set_(num, address14, 14);
            instru_set_(num, address15, 15);
            instru_set_(num, address16, 16);
            instru_set_(num, address17, 17);
            instru_set_(num, address18, 18);
            instru_set_(num, address19, 19);
            instru_set_(num, address20, 20);
            instru_set_(num, address21, 21);
            instru_set_(num, address22, 22);
            instru_set_(num, address23, 23);
            instru_set_(num, address24, 24);
            instru_set_(num, address25, 25);
            instru_set_(num, address26, 26);
            instru_set_(num, address27, 27);
            instru_set_(num, address28, 28);
            instru_set_(num, address29, 29);
            instru_set_(num, address30, 30);
            instru_set_(num, address31, 31);
            instru_set_(num, address32, 32);
            instru_set_(num, address33, 33);
            instru_set_(num, address34, 34);
            instru_set_(num, address35, 35);
            instru_set_(num, address36, 36);
            instru_set_(num, address37, 37);
            instru_set_(num, address38, 38);
            instru_set_(num, address39, 39);
            instru_set_(num, address40, 40);
            instru_set_(num, address41, 41);
            instru_set_(num, address42, 42);
            instru_set_(num, address43, 43);
            instru_set_(num, address44, 44);
            instru_set_(num, address45, 45);
            instru_set_(num, address46, 46);
            instru_set_(num, address47, 47);
            instru_set_(num, address48, 48);
            instru_set_(num, address49, 49);
            instru_set_(num, address50, 50);
            instru_set_(num, address51, 51);
            instru_set_(num, address52, 52);
            instru_set_(num, address53, 53);
            instru_set_(num, address54, 54);
            instru_set_(num, address55, 55);
            instru_set_(num, address56, 56);
            instru_set_(num, address57, 57);
            instru_set_(num, address58, 58);
            instru_set_(num, address59, 59);
            instru_set_(num, address60, 60);
            instru_set_(num, address61, 61);
            instru_set_(num, address62, 62);
            // The index passed with each child must match the number at the end of its field name,
            // because instru_set_ compares that index against num. A mismatch would show or hide
            // the wrong child for a given count.
            instru_set_(num, address63, 63);
        }
        //全部清除
        public void checked_clear()
        {
            // Unchecks every child whatever its visibility. Check_All_Address is not read or
            // changed here, so the select-all box can still appear checked after a clear.
            address0.Checkbox_All.IsChecked = false;
            address1.Checkbox_All.IsChecked = false;
            address2.Checkbox_All.IsChecked = false;
            address3.Checkbox_All.IsChecked = false;
            address4.Checkbox_All.IsChecked = false;
            address5.Checkbox_All.IsChecked = false;
            address6.Checkbox_All.IsChecked = false;
            address7.Checkbox_All.IsChecked = false;
            address8.Checkbox_All.IsChecked = false;
            address9.Checkbox_All.IsChecked = false;
            address10.Checkbox_All.IsChecked = false;
            address11.Checkbox_All.IsChecked = false;
            address12.Checkbox_All.IsChecked = false;
            address13.Checkbox_All.IsChecked = false;
            address14.Checkbox_All.IsChecked = false;
            address15.Checkbox_All.IsChecked = false;
            address16.Checkbox_All.IsChecked = false;
            address17.Checkbox_All.IsChecked = false;
            address18.Checkbox_All.IsChecked = false;
            address19.Checkbox_All.IsChecked = false;
            address20.Checkbox_All.IsChecked = false;
            address21.Checkbox_All.IsChecked = false;
            address22.Checkbox_All.IsChecked = false;
            address23.Checkbox_All.IsChecked = false;
            address24.Checkbox_All.IsChecked = false;
            address25.Checkbox_All.IsChecked = false;
            address26.Checkbox_All.IsChecked = false;
            address27.Checkbox_All.IsChecked = false;
            address28.Checkbox_All.IsChecked = false;
            address29.Checkbox_All.IsChecked = false;
            address30.Checkbox_All.IsChecked = false;
            address31.Checkbox_All.IsChecked = false;
            address32.Checkbox_All.IsChecked = false;
            address33.Checkbox_All.IsChecked = false;
            address34.Checkbox_All.IsChecked = false;
            address35.Checkbox_All.IsChecked = false;
            address36.Checkbox_All.IsChecked = false;
            address37.Checkbox_All.IsChecked = false;
            address38.Checkbox_All.IsChecked = false;
            address39.Checkbox_All.IsChecked = false;
            address40.Checkbox_All.IsChecked = false;
            address41.Checkbox_All.IsChecked = false;
            address42.Checkbox_All.IsChecked = false;
            address43.Checkbox_All.IsChecked = false;
            address44.Checkbox_All.IsChecked = false;
            address45.Checkbox_All.IsChecked = false;
            address46.Checkbox_All.IsChecked = false;
            address47.Checkbox_All.IsChecked = false;
            address48.Checkbox_All.IsChecked = false;
            address49.Checkbox_All.IsChecked = false;
            address50.Checkbox_All.IsChecked = false;
            address51.Checkbox_All.IsChecked = false;
            address52.Checkbox_All.IsChecked = false;
            address53.Checkbox_All.IsChecked = false;
            address54.Checkbox_All.IsChecked = false;
            address55.Checkbox_All.IsChecked = false;
            address56.Checkbox_All.IsChecked = false;
            address57.Checkbox_All.IsChecked = false;
            address58.Checkbox_All.IsChecked = false;
            address59.Checkbox_All.IsChecked = false;
            address60.Checkbox_All.IsChecked = false;
            address61.Checkbox_All.IsChecked = false;
            address62.Checkbox_All.IsChecked = false;
            // All 64 assignments finish before any Click is raised. When each child's Click
            // handlers run, every child already shows unchecked.
            address63.Checkbox_All.IsChecked = false;
            // Raising ButtonBase.ClickEvent directly runs the checkbox's Click handlers without
            // going through ToggleButton's own click handling. The checkbox is therefore not
            // toggled and keeps the false just assigned.
            address0.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address0.Checkbox_All));//通过事件触发处理所有状态
            address1.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address1.Checkbox_All));//通过事件触发处理所有状态
            address2.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address2.Checkbox_All));//通过事件触发处理所有状态
            address3.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address3.Checkbox_All));//通过事件触发处理所有状态
            address4.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address4.Checkbox_All));//通过事件触发处理所有状态
            address5.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address5.Checkbox_All));//通过事件触发处理所有状态
            address6.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address6.Checkbox_All));//通过事件触发处理所有状态
            address7.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address7.Checkbox_All));//通过事件触发处理所有状态
            address8.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address8.Checkbox_All));//通过事件触发处理所有状态
            address9.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address9.Checkbox_All));//通过事件触发处理所有状态
            address10.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address10.Checkbox_All));//通过事件触发处理所有状态
            address11.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address11.Checkbox_All));//通过事件触发处理所有状态
            address12.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address12.Checkbox_All));//通过事件触发处理所有状态
            address13.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address13.Checkbox_All));//通过事件触发处理所有状态
            address14.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address14.Checkbox_All));//通过事件触发处理所有状态
            address15.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address15.Checkbox_All));//通过事件触发处理所有状态
            address16.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address16.Checkbox_All));//通过事件触发处理所有状态
            address17.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address17.Checkbox_All));//通过事件触发处理所有状态
            address18.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address18.Checkbox_All));//通过事件触发处理所有状态
            address19.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address19.Checkbox_All));//通过事件触发处理所有状态
            address20.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address20.Checkbox_All));//通过事件触发处理所有状态
            address21.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address21.Checkbox_All));//通过事件触发处理所有状态
            address22.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address22.Checkbox_All));//通过事件触发处理所有状态
            address23.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address23.Checkbox_All));//通过事件触发处理所有状态
            address24.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address24.Checkbox_All));//通过事件触发处理所有状态
            address25.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address25.Checkbox_All));//通过事件触发处理所有状态
            address26.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address26.Checkbox_All));//通过事件触发处理所有状态
            address27.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address27.Checkbox_All));//通过事件触发处理所有状态
            address28.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address28.Checkbox_All));//通过事件触发处理所有状态
            address29.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address29.Checkbox_All));//通过事件触发处理所有状态
            address30.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address30.Checkbox_All));//通过事件触发处理所有状态
            address31.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address31.Checkbox_All));//通过事件触发处理所有状态
            address32.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address32.Checkbox_All));//通过事件触发处理所有状态
            address33.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address33.Checkbox_All));//通过事件触发处理所有状态
            address34.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address34.Checkbox_All));//通过事件触发处理所有状态
            address35.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address35.Checkbox_All));//通过事件触发处理所有状态
            address36.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address36.Checkbox_All));//通过事件触发处理所有状态
            address37.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address37.Checkbox_All));//通过事件触发处理所有状态
            address38.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address38.Checkbox_All));//通过事件触发处理所有状态
            address39.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address39.Checkbox_All));//通过事件触发处理所有状态
            address40.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address40.Checkbox_All));//通过事件触发处理所有状态
            address41.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address41.Checkbox_All));//通过事件触发处理所有状态
            address42.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address42.Checkbox_All));//通过事件触发处理所有状态
            address43.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address43.Checkbox_All));//通过事件触发处理所有状态
            address44.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address44.Checkbox_All));//通过事件触发处理所有状态
            address45.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address45.Checkbox_All));//通过事件触发处理所有状态
            address46.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address46.Checkbox_All));//通过事件触发处理所有状态
            address47.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address47.Checkbox_All));//通过事件触发处理所有状态
            address48.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address48.Checkbox_All));//通过事件触发处理所有状态
            address49.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address49.Checkbox_All));//通过事件触发处理所有状态
            address50.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address50.Checkbox_All));//通过事件触发处理所有状态
            address51.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address51.Checkbox_All));//通过事件触发处理所有状态
            address52.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address52.Checkbox_All));//通过事件触发处理所有状态
            address53.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address53.Checkbox_All));//通过事件触发处理所有状态
            address54.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address54.Checkbox_All));//通过事件触发处理所有状态
            address55.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address55.Checkbox_All));//通过事件触发处理所有状态
            address56.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address56.Checkbox_All));//通过事件触发处理所有状态
            address57.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address57.Checkbox_All));//通过事件触发处理所有状态
            address58.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address58.Checkbox_All));//通过事件触发处理所有状态
            address59.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address59.Checkbox_All));//通过事件触发处理所有状态
            address60.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address60.Checkbox_All));//通过事件触发处理所有状态
            address61.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address61.Checkbox_All));//通过事件触发处理所有状态
            address62.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address62.Checkbox_All));//通过事件触发处理所有状态
            // Each event is raised with that child's checkbox as both target and source, so a
            // handler that checks the source sees the matching checkbox.
            address63.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address63.Checkbox_All));//通过事件触发处理所有状态
        }
        //显示布局
        private void instru_set_(int num, ChooseController_adr_expender2 c, int n)
        {
            // The strict comparison makes num a count, not a highest index. With num = 1 only n =
            // 0 passes, and the child whose index equals num is already hidden.
            if (num > n)
            {
                // Only Visibility changes here; the child's checked state is left as it was.
                c.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed is used rather than Hidden, so a removed child gives up its layout
                // space and the children still shown close up.
                c.Visibility = Visibility.Collapsed;
            }
        }
        //改变为指定值
        void check_single(ChooseController_adr_expender2 c, bool all_ischeck)
        {
            // Reads the Visibility that instru_num_set last set, so the count must be applied
            // before a select-all click for it to take effect. Only Visible counts as shown, so a
            // child set to Hidden elsewhere would also be treated as off.
            if (c.Visibility == Visibility.Visible)
            {
                // A visible child takes the select-all value directly, true or false.
                c.Checkbox_All.IsChecked = all_ischeck;
                // Click is raised after the assignment so the child's handlers see the new state.
                // Both branches raise it, so every child, shown or not, gets exactly one Click per
                // select-all.
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, c.Checkbox_All));//通过事件触发处理所有状态
            }
            else
            {
                // A hidden child is always set to false whatever all_ischeck is, so select-all
                // never checks an address outside the current count.
                c.Checkbox_All.IsChecked = false;
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, c.Checkbox_All));//通过事件触发处理所有状态
            }
        }
    }
}
