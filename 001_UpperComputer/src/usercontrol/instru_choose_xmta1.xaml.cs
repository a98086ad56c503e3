/*
 * Runs a panel of 64 address selectors, address0 to address63, each a
 * ChooseController_adr_expender1 with its own Checkbox_All, plus a master Check_All_Address box. A
 * caller sets how many selectors are shown through instru_num_set, which makes the first num
 * visible and collapses the rest. That visibility is the only state the methods share, because
 * check_single reads it later to decide what each selector may take. Clicking the master box
 * pushes its state to every visible selector and unchecks every collapsed one, while checked_clear
 * unchecks all 64 whatever their visibility. After each change a Click event is raised on the
 * child checkbox, so handlers attached to Click run as if the user had clicked it.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// instru_choose_xmta1.xaml 的交互逻辑
    /// </summary>
    public partial class instru_choose_xmta1 : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the control from its XAML and assigns the named fields
        /// address0 to address63 and Check_All_Address, so no other method here can work before the
        /// constructor has finished.
        /// </summary>
        public instru_choose_xmta1()
        {
            InitializeComponent();
        }
        #region 全选
        /// <summary>
        /// Click handler of the master checkbox. It reads the master box's new state and hands it
        /// to check_single for all 64 selectors in index order 0 to 63. As a result, a select-all
        /// also unchecks any selector that is currently collapsed.
        /// </summary>
        private void Check_All_Address_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool. If the box is three-state and lands on null, neither
            // branch below matches and this default of false stands, so the indeterminate state
            // behaves like deselect-all.
            bool is_or_not = false ;
            if(Check_All_Address.IsChecked == true)
            {
                is_or_not = true;
            }
            else if (Check_All_Address.IsChecked == false)
            {
                is_or_not = false;
            }
            // Every call below is the same, and each selector's current Visibility, set earlier by
            // instru_num_set, decides the outcome. A visible selector receives is_or_not, and a
            // collapsed one is forced to false. Example: after instru_num_set(3) and a check of
            // the master box, address0 to address2 end up checked and address3 to address63
            // unchecked.
            check_single(address0, is_or_not);
            check_single(address1, is_or_not);
            check_single(address2, is_or_not);
            check_single(address3, is_or_not);
            check_single(address4, is_or_not);
            check_single(address5, is_or_not);
            check_single(address6, is_or_not);
            check_single(address7, is_or_not);
            check_single(address8, is_or_not);
            check_single(address9, is_or_not);
            check_single(address10, is_or_not);
            check_single(address11, is_or_not);
            check_single(address12, is_or_not);
            check_single(address13, is_or_not);
            check_single(address14, is_or_not);
            check_single(address15, is_or_not);
            check_single(address16, is_or_not);
            check_single(address17, is_or_not);
            check_single(address18, is_or_not);
            check_single(address19, is_or_not);
            check_single(address20, is_or_not);
            check_single(address21, is_or_not);
            check_single(address22, is_or_not);
            check_single(address23, is_or_not);
            check_single(address24, is_or_not);
            check_single(address25, is_or_not);
            check_single(address26, is_or_not);
            check_single(address27, is_or_not);
            check_single(address28, is_or_not);
            check_single(address29, is_or_not);
            check_single(address30, is_or_not);
            check_single(address31, is_or_not);
            check_single(address32, is_or_not);
            check_single(address33, is_or_not);
            check_single(address34, is_or_not);
            check_single(address35, is_or_not);
            check_single(address36, is_or_not);
            check_single(address37, is_or_not);
            check_single(address38, is_or_not);
            check_single(address39, is_or_not);
            check_single(address40, is_or_not);
            check_single(address41, is_or_not);
            check_single(address42, is_or_not);
            check_single(address43, is_or_not);
            check_single(address44, is_or_not);
            check_single(address45, is_or_not);
            check_single(address46, is_or_not);
            check_single(address47, is_or_not);
            check_single(address48, is_or_not);
            check_single(address49, is_or_not);
            check_single(address50, is_or_not);
            check_single(address51, is_or_not);
            check_single(address52, is_or_not);
            check_single(address53, is_or_not);
            check_single(address54, is_or_not);
            check_single(address55, is_or_not);
            check_single(address56, is_or_not);
            check_single(address57, is_or_not);
            check_single(address58, is_or_not);
            check_single(address59, is_or_not);
            check_single(address60, is_or_not);
            check_single(address61, is_or_not);
            check_single(address62, is_or_not);
            // address63 is the last selector handled. A selector added to the XAML needs a
            // matching line here, in instru_num_set and in checked_clear, or select-all, counting
            // and clearing will all pass it by.
            check_single(address63, is_or_not);

        }
        #endregion
        #region 仪器数目
        /// <summary>
        /// 用于外部调用，实现该窗口子控件的显示和隐藏
        /// </summary>
        public void instru_num_set(int num)
        {
            // Each call passes the selector's own index as n, so a selector is shown only when num
            // is greater than its index. With num = 3, address0, address1 and address2 are shown
            // and address3 through address63 are collapsed. A num of 0 or less collapses all 64,
            // and a num of 64 or more shows all of them. Checked state is not touched here, so a
            // selector collapsed by this call keeps its tick until the master box or checked_clear
            // changes it.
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
            instru_set_(num, address63, 63);
        }
        /// <summary>
        /// 清除全部已经被选中的地址
        /// </summary>
        public void checked_clear()
        {
            // Works in two passes. Every Checkbox_All is set to false first, and only then is
            // Click raised on each one, so by the time any child's Click handler runs, all 64
            // boxes already read false. Unlike check_single, this ignores visibility, so collapsed
            // selectors are cleared too. Check_All_Address itself is left unchanged by this
            // method.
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
            address63.Checkbox_All.IsChecked = false;
            // Setting IsChecked from code raises Checked and Unchecked in WPF but not Click. Click
            // is therefore raised by hand on each child box, with that box as the source, so that
            // anything attached to Click reacts to the cleared state. The boxes are handled one at
            // a time in index order.
            address0.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address0.Checkbox_All));
            address1.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address1.Checkbox_All));
            address2.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address2.Checkbox_All));
            address3.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address3.Checkbox_All));
            address4.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address4.Checkbox_All));
            address5.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address5.Checkbox_All));
            address6.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address6.Checkbox_All));
            address7.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address7.Checkbox_All));
            address8.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address8.Checkbox_All));
            address9.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address9.Checkbox_All));
            address10.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address10.Checkbox_All));
            address11.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address11.Checkbox_All));
            address12.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address12.Checkbox_All));
            address13.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address13.Checkbox_All));
            address14.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address14.Checkbox_All));
            address15.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address15.Checkbox_All));
            address16.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address16.Checkbox_All));
            address17.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address17.Checkbox_All));
            address18.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address18.Checkbox_All));
            address19.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address19.Checkbox_All));
            address20.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address20.Checkbox_All));
            address21.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address21.Checkbox_All));
            address22.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address22.Checkbox_All));
            address23.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address23.Checkbox_All));
            address24.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address24.Checkbox_All));
            address25.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address25.Checkbox_All));
            address26.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address26.Checkbox_All));
            address27.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address27.Checkbox_All));
            address28.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address28.Checkbox_All));
            address29.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address29.Checkbox_All));
            address30.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address30.Checkbox_All));
            address31.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address31.Checkbox_All));
            address32.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address32.Checkbox_All));
            address33.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address33.Checkbox_All));
            address34.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address34.Checkbox_All));
            address35.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address35.Checkbox_All));
            address36.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address36.Checkbox_All));
            address37.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address37.Checkbox_All));
            address38.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address38.Checkbox_All));
            address39.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address39.Checkbox_All));
            address40.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address40.Checkbox_All));
            address41.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address41.Checkbox_All));
            address42.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address42.Checkbox_All));
            address43.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address43.Checkbox_All));
            address44.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address44.Checkbox_All));
            address45.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address45.Checkbox_All));
            address46.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address46.Checkbox_All));
            address47.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address47.Checkbox_All));
            address48.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address48.Checkbox_All));
            address49.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address49.Checkbox_All));
            address50.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address50.Checkbox_All));
            address51.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address51.Checkbox_All));
            address52.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address52.Checkbox_All));
            address53.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address53.Checkbox_All));
            address54.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address54.Checkbox_All));
            address55.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address55.Checkbox_All));
            address56.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address56.Checkbox_All));
            address57.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address57.Checkbox_All));
            address58.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address58.Checkbox_All));
            address59.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address59.Checkbox_All));
            address60.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address60.Checkbox_All));
            address61.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address61.Checkbox_All));
            address62.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address62.Checkbox_All));
            address63.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, address63.Checkbox_All));
        }

        //***********************辅助方法实现部分******************************

        private void instru_set_(int num, ChooseController_adr_expender1 c, int n)
        {
            // The comparison is strictly greater than, so n acts as a zero-based index measured
            // against a count. With num = 1, only n = 0 passes, and with num = 0, nothing does.
            if (num > n)
            {
                c.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed, rather than Hidden, means a selector beyond the count takes no space
                // in the layout, so the shown selectors close up with no gaps.
                c.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Applies a requested checked state to one selector, keyed on the Visibility that
        /// instru_num_set last gave it, and then raises Click on that selector's Checkbox_All.
        /// </summary>
        private void check_single(ChooseController_adr_expender1 c, bool all_ischeck)
        {
            // Only a visible selector may take the requested value. This is what stops a
            // select-all from ticking addresses beyond the current count.
            if (c.Visibility == Visibility.Visible)
            {
                c.Checkbox_All.IsChecked = all_ischeck;
                // Click is raised after the assignment so that a Click handler on the child sees
                // the new IsChecked value. It is raised even when the value was already the same,
                // so the handler runs on every call.
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, c.Checkbox_All));
            }
            else
            {
                // A collapsed selector is always forced to false, whatever all_ischeck is. It
                // still gets a Click on the next line, so its handlers run for the unchecked state
                // as well.
                c.Checkbox_All.IsChecked = false;
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(CheckBox.ClickEvent, c.Checkbox_All));
            }
        }
        #endregion
    }
}
