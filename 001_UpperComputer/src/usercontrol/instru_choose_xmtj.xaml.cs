/*
 * Lets the user pick from a fixed grid of 64 address rows, address0 to address63. Each row is a
 * ChooseController_adr_expender with its own Checkbox_All. instru_num_set sets how many rows are
 * shown by collapsing every row whose index is not below the given count. The master
 * Check_All_Address box then pushes its state to the shown rows and forces the collapsed ones off,
 * while checked_clear unchecks all 64 rows whatever their visibility. Every path that changes a
 * row's Checkbox_All also raises a ButtonBase.Click on it, so that box's Click handlers run as if
 * the user had clicked it.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// instru_choose_xmtj.xaml 的交互逻辑
    /// </summary>
    public partial class instru_choose_xmtj : UserControl
    {
        /// <summary>
        /// Builds the control; no row count is set here, so rows keep the Visibility they already
        /// have until instru_num_set is first called.
        /// </summary>
        public instru_choose_xmtj()
        {
            // Must run before any other member is used, since every method below reads
            // Check_All_Address or the address0 to address63 rows, and WPF connects named elements
            // to their fields when InitializeComponent loads the markup.
            InitializeComponent();
        }

        /// <summary>
        /// Handles a click on the master box. It reads the master state once into all_ischeck, then
        /// hands it to check_single for each of the 64 rows in index order, so visible rows copy
        /// the master state and collapsed rows are cleared. The outcome depends on the last
        /// instru_num_set call: a row shown afterwards keeps whatever check state it had at that
        /// moment, because instru_num_set does not touch Checkbox_All.
        /// </summary>
        private void Check_All_Address_Click(object sender, RoutedEventArgs e)
        {
            // Starting at false means the null (indeterminate) state falls through both tests
            // below and is treated like unchecked, which clears every row.
            bool all_ischeck = false;
            // IsChecked is a bool?, so it is compared with true and false explicitly rather than
            // used directly as a condition.
            if (Check_All_Address.IsChecked == true)
            {
                all_ischeck = true;
            }
            else if (Check_All_Address.IsChecked == false)
            {
                all_ischeck = false;
            }
            // Example: after instru_num_set(3) with the master box checked, address0 to address2
            // become checked and address3 to address63 are set to false; each of the 64 calls also
            // raises one Click on its row.
            check_single( address0,  all_ischeck);
            check_single( address1,  all_ischeck);
            check_single( address2,  all_ischeck);
            check_single( address3,  all_ischeck);
            check_single( address4,  all_ischeck);
            check_single( address5,  all_ischeck);
            check_single( address6,  all_ischeck);
            check_single( address7,  all_ischeck);
            check_single( address8,  all_ischeck);
            check_single( address9,  all_ischeck);
            check_single( address10,  all_ischeck);
            check_single( address11,  all_ischeck);
            check_single( address12,  all_ischeck);
            check_single( address13,  all_ischeck);
            check_single( address14,  all_ischeck);
            check_single( address15,  all_ischeck);
            check_single( address16,  all_ischeck);
            check_single( address17,  all_ischeck);
            check_single( address18,  all_ischeck);
            check_single( address19,  all_ischeck);
            check_single( address20,  all_ischeck);
            check_single( address21,  all_ischeck);
            check_single( address22,  all_ischeck);
            check_single( address23,  all_ischeck);
            check_single( address24,  all_ischeck);
            check_single( address25,  all_ischeck);
            check_single( address26,  all_ischeck);
            check_single( address27,  all_ischeck);
            check_single( address28,  all_ischeck);
            check_single( address29,  all_ischeck);
            check_single( address30,  all_ischeck);
            check_single( address31,  all_ischeck);
            check_single( address32,  all_ischeck);
            check_single( address33,  all_ischeck);
            check_single( address34,  all_ischeck);
            check_single( address35,  all_ischeck);
            check_single( address36,  all_ischeck);
            check_single( address37,  all_ischeck);
            check_single( address38,  all_ischeck);
            check_single( address39,  all_ischeck);
            check_single( address40,  all_ischeck);
            check_single( address41,  all_ischeck);
            check_single( address42,  all_ischeck);
            check_single( address43,  all_ischeck);
            check_single( address44,  all_ischeck);
            check_single( address45,  all_ischeck);
            check_single( address46,  all_ischeck);
            check_single( address47,  all_ischeck);
            check_single( address48,  all_ischeck);
            check_single( address49,  all_ischeck);
            check_single( address50,  all_ischeck);
            check_single( address51,  all_ischeck);
            check_single( address52,  all_ischeck);
            check_single( address53,  all_ischeck);
            check_single( address54,  all_ischeck);
            check_single( address55,  all_ischeck);
            check_single( address56,  all_ischeck);
            check_single( address57,  all_ischeck);
            check_single( address58,  all_ischeck);
            check_single( address59,  all_ischeck);
            check_single( address60,  all_ischeck);
            check_single( address61,  all_ischeck);
            check_single( address62,  all_ischeck);
            // This list must cover the same 64 rows as instru_num_set and checked_clear, or some
            // row would not follow the master box.
            check_single( address63,  all_ischeck);
        }

        /// <summary>
        /// Shows the first num rows and collapses the rest by calling instru_set_ with each row and
        /// its index. It changes only Visibility, never Checkbox_All, so a row that was checked and
        /// is now collapsed stays checked until Check_All_Address is clicked or checked_clear runs.
        /// A num of 0 or less collapses all rows; a num of 64 or more shows all of them.
        /// </summary>
        public void instru_num_set(int num)
        {
            // The third argument must equal the number in the row's name, because instru_set_
            // compares it with num; a mismatched index would show or hide the wrong row.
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
            // Row 63 is shown only when num is at least 64.
            instru_set_(num, address63, 63);
        }
        /// <summary>
        /// Unchecks all 64 rows regardless of visibility, unlike the master-box path, and leaves
        /// Check_All_Address itself as it was. The work is split into two passes: first every
        /// IsChecked is set to false, then Click is raised on each row.
        /// </summary>
        public void checked_clear()
        {
            // First pass: only the IsChecked values are assigned here, and no Click is raised
            // until all 64 are false.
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

            // Second pass: setting IsChecked in code does not raise ButtonBase.Click, so it is
            // raised by hand with the box as source. Because the first pass is complete, a Click
            // handler on any row already finds all 64 boxes cleared, which would not hold if each
            // row were cleared and clicked in turn.
            address0.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address0.Checkbox_All));
            address1.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address1.Checkbox_All));
            address2.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address2.Checkbox_All));
            address3.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address3.Checkbox_All));
            address4.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address4.Checkbox_All));
            address5.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address5.Checkbox_All));
            address6.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address6.Checkbox_All));
            address7.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address7.Checkbox_All));
            address8.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address8.Checkbox_All));
            address9.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address9.Checkbox_All));
            address10.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address10.Checkbox_All));
            address11.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address11.Checkbox_All));
            address12.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address12.Checkbox_All));
            address13.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address13.Checkbox_All));
            address14.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address14.Checkbox_All));
            address15.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address15.Checkbox_All));
            address16.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address16.Checkbox_All));
            address17.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address17.Checkbox_All));
            address18.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address18.Checkbox_All));
            address19.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address19.Checkbox_All));
            address20.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address20.Checkbox_All));
            address21.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address21.Checkbox_All));
            address22.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address22.Checkbox_All));
            address23.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address23.Checkbox_All));
            address24.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address24.Checkbox_All));
            address25.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address25.Checkbox_All));
            address26.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address26.Checkbox_All));
            address27.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address27.Checkbox_All));
            address28.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address28.Checkbox_All));
            address29.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address29.Checkbox_All));
            address30.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address30.Checkbox_All));
            address31.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address31.Checkbox_All));
            address32.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address32.Checkbox_All));
            address33.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address33.Checkbox_All));
            address34.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address34.Checkbox_All));
            address35.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address35.Checkbox_All));
            address36.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address36.Checkbox_All));
            address37.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address37.Checkbox_All));
            address38.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address38.Checkbox_All));
            address39.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address39.Checkbox_All));
            address40.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address40.Checkbox_All));
            address41.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address41.Checkbox_All));
            address42.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address42.Checkbox_All));
            address43.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address43.Checkbox_All));
            address44.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address44.Checkbox_All));
            address45.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address45.Checkbox_All));
            address46.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address46.Checkbox_All));
            address47.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address47.Checkbox_All));
            address48.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address48.Checkbox_All));
            address49.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address49.Checkbox_All));
            address50.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address50.Checkbox_All));
            address51.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address51.Checkbox_All));
            address52.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address52.Checkbox_All));
            address53.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address53.Checkbox_All));
            address54.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address54.Checkbox_All));
            address55.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address55.Checkbox_All));
            address56.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address56.Checkbox_All));
            address57.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address57.Checkbox_All));
            address58.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address58.Checkbox_All));
            address59.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address59.Checkbox_All));
            address60.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address60.Checkbox_All));
            address61.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address61.Checkbox_All));
            address62.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address62.Checkbox_All));
            // Each row receives exactly one Click in this pass, even a row that was already
            // unchecked.
            address63.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, address63.Checkbox_All));
        }
        /// <summary>
        /// Decides one row's visibility: row n is shown only when num &gt; n, so n acts as a
        /// zero-based index and num as a count. Example: num = 10 gives Visible for n = 0 to 9 and
        /// Collapsed for n = 10 to 63. Collapsed rather than Hidden takes the row out of layout as
        /// well as out of view.
        /// </summary>
        private void instru_set_(int num, ChooseController_adr_expender c, int n)
        {
            // The comparison is strict: num = n hides row n, so num = 1 shows only address0 and
            // num = 0 shows none.
            if (num > n)
            {
                // A row becomes visible again with no change to its check state, so it can
                // reappear already checked.
                c.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsing does not clear the row's box; that only happens when check_single or
                // checked_clear runs.
                c.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Applies the master state to one row. The test is against Visible exactly, so a row in
        /// the Hidden state would also count as not shown; within this class instru_set_ only ever
        /// assigns Visible or Collapsed.
        /// </summary>
        private void check_single(ChooseController_adr_expender c, bool all_ischeck)
        {
            if (c.Visibility == Visibility.Visible)
            {
                // all_ischeck is a plain bool, so a visible row ends up fully checked or fully
                // unchecked, never indeterminate.
                c.Checkbox_All.IsChecked = all_ischeck;
                // Raised after the assignment so Click handlers on Checkbox_All see the new
                // IsChecked value; the event is raised even when the value did not change.
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, c.Checkbox_All));
            }
            else
            {
                // A collapsed row is always cleared, whatever the master state, so rows beyond the
                // current count never stay selected after the master box is clicked.
                c.Checkbox_All.IsChecked = false;
                // Same manual Click as the visible branch, so handlers run on every row, shown or
                // not.
                c.Checkbox_All.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, c.Checkbox_All));
            }
        }
    }
}
