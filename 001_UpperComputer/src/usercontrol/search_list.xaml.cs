/*
 * This code is the code-behind for a WPF user control that holds 64 child controls, named
 * search_address0 to search_address63, plus a master check box named Check_All_Address_search. The
 * master box's click handler copies its checked state onto every child's Checkbox_All and then
 * raises a Click on each of those boxes, so the children's own click handling runs as if the user
 * had clicked them. set_type pushes a single integer into every child's channel_num. search_check
 * asks each child in turn, passing the child's position, and returns whether at least one child
 * answered true. All three methods work only on the named child elements, and those elements exist
 * only after InitializeComponent has run in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// search_list.xaml 的交互逻辑
    /// </summary>
    public partial class search_list : UserControl
    {
        /// <summary>
        /// The constructor does nothing beyond loading the markup. Every other method on this
        /// control relies on the named children that this load creates.
        /// </summary>
        public search_list()
        {
            // InitializeComponent builds the element tree from the XAML and fills in the generated
            // fields: the 64 search_address children and the master check box. Until it returns,
            // those fields are null, and any handler or method below that touched them would throw
            // a NullReferenceException.
            InitializeComponent();
        }

        //全选
        private void Check_All_Address_search_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a bool?, so it is tested against true and false explicitly. A null
            // value is the indeterminate state of a three-state box; it matches neither branch, so
            // the handler then changes nothing. A toggle button flips its own state before raising
            // Click, so by the time this runs, IsChecked already holds the value the user just
            // chose.
            if(Check_All_Address_search.IsChecked == true)
            {
                //全选
                search_address0.Checkbox_All.IsChecked = true;
                // Each assignment in this run sets one child's Checkbox_All to true. Setting
                // IsChecked in code raises that box's Checked event when the value actually
                // changes. It does not raise Click, and a box that was already true raises nothing
                // at all.
                search_address1.Checkbox_All.IsChecked = true;
                search_address2.Checkbox_All.IsChecked = true;
                search_address3.Checkbox_All.IsChecked = true;
                search_address4.Checkbox_All.IsChecked = true;
                search_address5.Checkbox_All.IsChecked = true;
                search_address6.Checkbox_All.IsChecked = true;
                search_address7.Checkbox_All.IsChecked = true;
                search_address8.Checkbox_All.IsChecked = true;
                search_address9.Checkbox_All.IsChecked = true;
                search_address10.Checkbox_All.IsChecked = true;
                search_address11.Checkbox_All.IsChecked = true;
                search_address12.Checkbox_All.IsChecked = true;
                search_address13.Checkbox_All.IsChecked = true;
                search_address14.Checkbox_All.IsChecked = true;
                search_address15.Checkbox_All.IsChecked = true;
                search_address16.Checkbox_All.IsChecked = true;
                search_address17.Checkbox_All.IsChecked = true;
                search_address18.Checkbox_All.IsChecked = true;
                search_address19.Checkbox_All.IsChecked = true;
                search_address20.Checkbox_All.IsChecked = true;
                search_address21.Checkbox_All.IsChecked = true;
                search_address22.Checkbox_All.IsChecked = true;
                search_address23.Checkbox_All.IsChecked = true;
                search_address24.Checkbox_All.IsChecked = true;
                search_address25.Checkbox_All.IsChecked = true;
                search_address26.Checkbox_All.IsChecked = true;
                search_address27.Checkbox_All.IsChecked = true;
                search_address28.Checkbox_All.IsChecked = true;
                search_address29.Checkbox_All.IsChecked = true;
                search_address30.Checkbox_All.IsChecked = true;
                search_address31.Checkbox_All.IsChecked = true;
                search_address32.Checkbox_All.IsChecked = true;
                search_address33.Checkbox_All.IsChecked = true;
                search_address34.Checkbox_All.IsChecked = true;
                search_address35.Checkbox_All.IsChecked = true;
                search_address36.Checkbox_All.IsChecked = true;
                search_address37.Checkbox_All.IsChecked = true;
                search_address38.Checkbox_All.IsChecked = true;
                search_address39.Checkbox_All.IsChecked = true;
                search_address40.Checkbox_All.IsChecked = true;
                search_address41.Checkbox_All.IsChecked = true;
                search_address42.Checkbox_All.IsChecked = true;
                search_address43.Checkbox_All.IsChecked = true;
                search_address44.Checkbox_All.IsChecked = true;
                search_address45.Checkbox_All.IsChecked = true;
                search_address46.Checkbox_All.IsChecked = true;
                search_address47.Checkbox_All.IsChecked = true;
                search_address48.Checkbox_All.IsChecked = true;
                search_address49.Checkbox_All.IsChecked = true;
                search_address50.Checkbox_All.IsChecked = true;
                search_address51.Checkbox_All.IsChecked = true;
                search_address52.Checkbox_All.IsChecked = true;
                search_address53.Checkbox_All.IsChecked = true;
                search_address54.Checkbox_All.IsChecked = true;
                search_address55.Checkbox_All.IsChecked = true;
                search_address56.Checkbox_All.IsChecked = true;
                search_address57.Checkbox_All.IsChecked = true;
                search_address58.Checkbox_All.IsChecked = true;
                search_address59.Checkbox_All.IsChecked = true;
                search_address60.Checkbox_All.IsChecked = true;
                search_address61.Checkbox_All.IsChecked = true;
                search_address62.Checkbox_All.IsChecked = true;
                // The last of the 64 assignments. Every child's state is set before any Click is
                // raised below, so a click handler that looks at sibling boxes already sees the
                // final all-true picture and never a half-updated one.
                search_address63.Checkbox_All.IsChecked = true;

                // RaiseEvent with Button.ClickEvent works because CheckBox inherits its Click from
                // the same ButtonBase event. Raising Click by hand only invokes the handlers; it
                // does not toggle the box. That is why the state is assigned above first. The box
                // is passed as the source, so handlers see it as e.Source while the event bubbles
                // up from it through its ancestors.
                search_address0.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address0.Checkbox_All));
                //选中
                search_address1.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address1.Checkbox_All));
                //选中
                search_address2.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address2.Checkbox_All));
                //选中
                search_address3.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address3.Checkbox_All));
                //选中
                search_address4.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address4.Checkbox_All));
                //选中
                search_address5.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address5.Checkbox_All));
                //选中
                search_address6.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address6.Checkbox_All));
                //选中
                search_address7.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address7.Checkbox_All));
                //选中
                search_address8.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address8.Checkbox_All));
                //选中
                search_address9.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address9.Checkbox_All));
                //选中
                search_address10.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address10.Checkbox_All));
                //选中
                search_address11.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address11.Checkbox_All));
                //选中
                search_address12.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address12.Checkbox_All));
                //选中
                search_address13.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address13.Checkbox_All));
                //选中
                search_address14.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address14.Checkbox_All));
                //选中
                search_address15.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address15.Checkbox_All));
                //选中
                search_address16.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address16.Checkbox_All));
                //选中
                search_address17.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address17.Checkbox_All));
                //选中
                search_address18.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address18.Checkbox_All));
                //选中
                search_address19.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address19.Checkbox_All));
                //选中
                search_address20.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address20.Checkbox_All));
                //选中
                search_address21.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address21.Checkbox_All));
                //选中
                search_address22.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address22.Checkbox_All));
                //选中
                search_address23.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address23.Checkbox_All));
                //选中
                search_address24.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address24.Checkbox_All));
                //选中
                search_address25.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address25.Checkbox_All));
                //选中
                search_address26.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address26.Checkbox_All));
                //选中
                search_address27.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address27.Checkbox_All));
                //选中
                search_address28.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address28.Checkbox_All));
                //选中
                search_address29.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address29.Checkbox_All));
                //选中
                search_address30.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address30.Checkbox_All));
                //选中
                search_address31.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address31.Checkbox_All));
                //选中
                search_address32.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address32.Checkbox_All));
                //选中
                search_address33.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address33.Checkbox_All));
                //选中
                search_address34.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address34.Checkbox_All));
                //选中
                search_address35.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address35.Checkbox_All));
                //选中
                search_address36.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address36.Checkbox_All));
                //选中
                search_address37.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address37.Checkbox_All));
                //选中
                search_address38.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address38.Checkbox_All));
                //选中
                search_address39.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address39.Checkbox_All));
                //选中
                search_address40.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address40.Checkbox_All));
                //选中
                search_address41.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address41.Checkbox_All));
                //选中
                search_address42.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address42.Checkbox_All));
                //选中
                search_address43.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address43.Checkbox_All));
                //选中
                search_address44.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address44.Checkbox_All));
                //选中
                search_address45.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address45.Checkbox_All));
                //选中
                search_address46.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address46.Checkbox_All));
                //选中
                search_address47.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address47.Checkbox_All));
                //选中
                search_address48.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address48.Checkbox_All));
                //选中
                search_address49.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address49.Checkbox_All));
                //选中
                search_address50.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address50.Checkbox_All));
                //选中
                search_address51.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address51.Checkbox_All));
                //选中
                search_address52.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address52.Checkbox_All));
                //选中
                search_address53.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address53.Checkbox_All));
                //选中
                search_address54.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address54.Checkbox_All));
                //选中
                search_address55.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address55.Checkbox_All));
                //选中
                search_address56.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address56.Checkbox_All));
                //选中
                search_address57.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address57.Checkbox_All));
                //选中
                search_address58.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address58.Checkbox_All));
                //选中
                search_address59.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address59.Checkbox_All));
                //选中
                search_address60.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address60.Checkbox_All));
                //选中
                search_address61.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address61.Checkbox_All));
                //选中
                search_address62.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address62.Checkbox_All));
                //选中
                search_address63.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address63.Checkbox_All));
                //选中
            }
            else if(Check_All_Address_search.IsChecked == false)
            {
                //取消全选
                search_address0.Checkbox_All.IsChecked = false;
                // This is the mirror of the true branch: with the master box unchecked, every
                // child box is forced to false. For example, if 10 children were checked and 54
                // were not, all 64 end up false, and only those 10 raise Unchecked from the
                // assignments.
                search_address1.Checkbox_All.IsChecked = false;
                search_address2.Checkbox_All.IsChecked = false;
                search_address3.Checkbox_All.IsChecked = false;
                search_address4.Checkbox_All.IsChecked = false;
                search_address5.Checkbox_All.IsChecked = false;
                search_address6.Checkbox_All.IsChecked = false;
                search_address7.Checkbox_All.IsChecked = false;
                search_address8.Checkbox_All.IsChecked = false;
                search_address9.Checkbox_All.IsChecked = false;
                search_address10.Checkbox_All.IsChecked = false;
                search_address11.Checkbox_All.IsChecked = false;
                search_address12.Checkbox_All.IsChecked = false;
                search_address13.Checkbox_All.IsChecked = false;
                search_address14.Checkbox_All.IsChecked = false;
                search_address15.Checkbox_All.IsChecked = false;
                search_address16.Checkbox_All.IsChecked = false;
                search_address17.Checkbox_All.IsChecked = false;
                search_address18.Checkbox_All.IsChecked = false;
                search_address19.Checkbox_All.IsChecked = false;
                search_address20.Checkbox_All.IsChecked = false;
                search_address21.Checkbox_All.IsChecked = false;
                search_address22.Checkbox_All.IsChecked = false;
                search_address23.Checkbox_All.IsChecked = false;
                search_address24.Checkbox_All.IsChecked = false;
                search_address25.Checkbox_All.IsChecked = false;
                search_address26.Checkbox_All.IsChecked = false;
                search_address27.Checkbox_All.IsChecked = false;
                search_address28.Checkbox_All.IsChecked = false;
                search_address29.Checkbox_All.IsChecked = false;
                search_address30.Checkbox_All.IsChecked = false;
                search_address31.Checkbox_All.IsChecked = false;
                search_address32.Checkbox_All.IsChecked = false;
                search_address33.Checkbox_All.IsChecked = false;
                search_address34.Checkbox_All.IsChecked = false;
                search_address35.Checkbox_All.IsChecked = false;
                search_address36.Checkbox_All.IsChecked = false;
                search_address37.Checkbox_All.IsChecked = false;
                search_address38.Checkbox_All.IsChecked = false;
                search_address39.Checkbox_All.IsChecked = false;
                search_address40.Checkbox_All.IsChecked = false;
                search_address41.Checkbox_All.IsChecked = false;
                search_address42.Checkbox_All.IsChecked = false;
                search_address43.Checkbox_All.IsChecked = false;
                search_address44.Checkbox_All.IsChecked = false;
                search_address45.Checkbox_All.IsChecked = false;
                search_address46.Checkbox_All.IsChecked = false;
                search_address47.Checkbox_All.IsChecked = false;
                search_address48.Checkbox_All.IsChecked = false;
                search_address49.Checkbox_All.IsChecked = false;
                search_address50.Checkbox_All.IsChecked = false;
                search_address51.Checkbox_All.IsChecked = false;
                search_address52.Checkbox_All.IsChecked = false;
                search_address53.Checkbox_All.IsChecked = false;
                search_address54.Checkbox_All.IsChecked = false;
                search_address55.Checkbox_All.IsChecked = false;
                search_address56.Checkbox_All.IsChecked = false;
                search_address57.Checkbox_All.IsChecked = false;
                search_address58.Checkbox_All.IsChecked = false;
                search_address59.Checkbox_All.IsChecked = false;
                search_address60.Checkbox_All.IsChecked = false;
                search_address61.Checkbox_All.IsChecked = false;
                search_address62.Checkbox_All.IsChecked = false;
                // The final false assignment completes the clearing of all 64 states before any
                // Click is sent. This keeps the same rule as the true branch: handlers never
                // observe a mix of old and new states.
                search_address63.Checkbox_All.IsChecked = false;

                // Click is raised on every child even when that child's state did not change. A
                // child that was already unchecked still has its click handlers run once here, so
                // those handlers need to tolerate being invoked with an unchanged state.
                search_address0.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address0.Checkbox_All));
                search_address1.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address1.Checkbox_All));
                search_address2.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address2.Checkbox_All));
                search_address3.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address3.Checkbox_All));
                search_address4.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address4.Checkbox_All));
                search_address5.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address5.Checkbox_All));
                search_address6.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address6.Checkbox_All));
                search_address7.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address7.Checkbox_All));
                search_address8.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address8.Checkbox_All));
                search_address9.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address9.Checkbox_All));
                search_address10.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address10.Checkbox_All));
                search_address11.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address11.Checkbox_All));
                search_address12.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address12.Checkbox_All));
                search_address13.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address13.Checkbox_All));
                search_address14.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address14.Checkbox_All));
                search_address15.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address15.Checkbox_All));
                search_address16.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address16.Checkbox_All));
                search_address17.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address17.Checkbox_All));
                search_address18.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address18.Checkbox_All));
                search_address19.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address19.Checkbox_All));
                search_address20.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address20.Checkbox_All));
                search_address21.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address21.Checkbox_All));
                search_address22.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address22.Checkbox_All));
                search_address23.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address23.Checkbox_All));
                search_address24.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address24.Checkbox_All));
                search_address25.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address25.Checkbox_All));
                search_address26.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address26.Checkbox_All));
                search_address27.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address27.Checkbox_All));
                search_address28.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address28.Checkbox_All));
                search_address29.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address29.Checkbox_All));
                search_address30.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address30.Checkbox_All));
                search_address31.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address31.Checkbox_All));
                search_address32.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address32.Checkbox_All));
                search_address33.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address33.Checkbox_All));
                search_address34.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address34.Checkbox_All));
                search_address35.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address35.Checkbox_All));
                search_address36.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address36.Checkbox_All));
                search_address37.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address37.Checkbox_All));
                search_address38.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address38.Checkbox_All));
                search_address39.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address39.Checkbox_All));
                search_address40.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address40.Checkbox_All));
                search_address41.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address41.Checkbox_All));
                search_address42.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address42.Checkbox_All));
                search_address43.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address43.Checkbox_All));
                search_address44.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address44.Checkbox_All));
                search_address45.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address45.Checkbox_All));
                search_address46.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address46.Checkbox_All));
                search_address47.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address47.Checkbox_All));
                search_address48.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address48.Checkbox_All));
                search_address49.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address49.Checkbox_All));
                search_address50.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address50.Checkbox_All));
                search_address51.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address51.Checkbox_All));
                search_address52.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address52.Checkbox_All));
                search_address53.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address53.Checkbox_All));
                search_address54.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address54.Checkbox_All));
                search_address55.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address55.Checkbox_All));
                search_address56.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address56.Checkbox_All));
                search_address57.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address57.Checkbox_All));
                search_address58.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address58.Checkbox_All));
                search_address59.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address59.Checkbox_All));
                search_address60.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address60.Checkbox_All));
                search_address61.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address61.Checkbox_All));
                search_address62.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address62.Checkbox_All));
                // RaiseEvent calls handlers synchronously on the calling thread. All 64 Click
                // handlers therefore run, in index order 0 to 63, before this click handler
                // returns.
                search_address63.Checkbox_All.RaiseEvent(new RoutedEventArgs(Button.ClickEvent, search_address63.Checkbox_All));
            }
             
        }
    
        /// <summary>
        /// set_type writes the same integer into channel_num on every child. There is no range
        /// check here: zero, negative and large values pass straight through, and what a value
        /// means is decided entirely by the child's own use of channel_num.
        /// </summary>
        public void set_type(int num)
        {
            // num is an int, so each child receives its own copy. Changing the caller's variable
            // later does not reach the children; set_type has to be called again to update them.
            search_address0.channel_num = num;
            search_address1.channel_num = num;
            search_address2.channel_num = num;
            search_address3.channel_num = num;
            search_address4.channel_num = num;
            search_address5.channel_num = num;
            search_address6.channel_num = num;
            search_address7.channel_num = num;
            search_address8.channel_num = num;
            search_address9.channel_num = num;
            search_address10.channel_num = num;
            search_address11.channel_num = num;
            search_address12.channel_num = num;
            search_address13.channel_num = num;
            search_address14.channel_num = num;
            search_address15.channel_num = num;
            search_address16.channel_num = num;
            search_address17.channel_num = num;
            search_address18.channel_num = num;
            search_address19.channel_num = num;
            search_address20.channel_num = num;
            search_address21.channel_num = num;
            search_address22.channel_num = num;
            search_address23.channel_num = num;
            search_address24.channel_num = num;
            search_address25.channel_num = num;
            search_address26.channel_num = num;
            search_address27.channel_num = num;
            search_address28.channel_num = num;
            search_address29.channel_num = num;
            search_address30.channel_num = num;
            search_address31.channel_num = num;
            search_address32.channel_num = num;
            search_address33.channel_num = num;
            search_address34.channel_num = num;
            search_address35.channel_num = num;
            search_address36.channel_num = num;
            search_address37.channel_num = num;
            search_address38.channel_num = num;
            search_address39.channel_num = num;
            search_address40.channel_num = num;
            search_address41.channel_num = num;
            search_address42.channel_num = num;
            search_address43.channel_num = num;
            search_address44.channel_num = num;
            search_address45.channel_num = num;
            search_address46.channel_num = num;
            search_address47.channel_num = num;
            search_address48.channel_num = num;
            search_address49.channel_num = num;
            search_address50.channel_num = num;
            search_address51.channel_num = num;
            search_address52.channel_num = num;
            search_address53.channel_num = num;
            search_address54.channel_num = num;
            search_address55.channel_num = num;
            search_address56.channel_num = num;
            search_address57.channel_num = num;
            search_address58.channel_num = num;
            search_address59.channel_num = num;
            search_address60.channel_num = num;
            search_address61.channel_num = num;
            search_address62.channel_num = num;
            // None of the 64 children is skipped. After this returns, they all hold the same
            // channel_num until something else writes to an individual child.
            search_address63.channel_num = num;
        }

        /// <summary>
        /// search_check asks each child, through check_channel, about its own position, and
        /// combines the answers with a logical OR. It returns true if at least one child returns
        /// true. The two arrays are reference types, so every child receives the same instances,
        /// and anything a child writes into them is visible to the children after it and to the
        /// caller.
        /// </summary>
        public bool search_check(bool[,] ischeck, bool[] adr_ischeck)
        {  //检测地址被选中
            // state starts at false, so the method returns false only when all 64 calls return
            // false. With no children answering true, the result is false.
            bool state = false;
            // The call sits on the left of || on purpose. C# skips the right operand of || when
            // the left one is true, so with this order check_channel always runs. Written as state
            // || call, every child after the first true answer would never be queried, and
            // whatever those calls do to the shared arrays would not happen. Trace: if child 0
            // returns false, state stays false.
            state = search_address0.check_channel(ischeck, adr_ischeck, 0) || state;
            // The index literal must match the child's own number, because this third argument is
            // the only thing that tells a child its position. Passing 1 here as well as to
            // search_address1 would make two children work on the same slot and leave slot 2
            // untouched.
            state = search_address1.check_channel(ischeck, adr_ischeck, 1) || state;
            state = search_address2.check_channel(ischeck, adr_ischeck, 2) || state;
            state = search_address3.check_channel(ischeck, adr_ischeck, 3) || state;
            state = search_address4.check_channel(ischeck, adr_ischeck, 4) || state;
            state = search_address5.check_channel(ischeck, adr_ischeck, 5) || state;
            state = search_address6.check_channel(ischeck, adr_ischeck, 6) || state;
            state = search_address7.check_channel(ischeck, adr_ischeck, 7) || state;
            state = search_address8.check_channel(ischeck, adr_ischeck, 8) || state;
            state = search_address9.check_channel(ischeck, adr_ischeck, 9) || state;
            state = search_address10.check_channel(ischeck, adr_ischeck, 10) || state;
            state = search_address11.check_channel(ischeck, adr_ischeck, 11) || state;
            state = search_address12.check_channel(ischeck, adr_ischeck, 12) || state;
            state = search_address13.check_channel(ischeck, adr_ischeck, 13) || state;
            state = search_address14.check_channel(ischeck, adr_ischeck, 14) || state;
            state = search_address15.check_channel(ischeck, adr_ischeck, 15) || state;
            state = search_address16.check_channel(ischeck, adr_ischeck, 16) || state;
            state = search_address17.check_channel(ischeck, adr_ischeck, 17) || state;
            state = search_address18.check_channel(ischeck, adr_ischeck, 18) || state;
            state = search_address19.check_channel(ischeck, adr_ischeck, 19) || state;
            state = search_address20.check_channel(ischeck, adr_ischeck, 20) || state;
            state = search_address21.check_channel(ischeck, adr_ischeck, 21) || state;
            state = search_address22.check_channel(ischeck, adr_ischeck, 22) || state;
            state = search_address23.check_channel(ischeck, adr_ischeck, 23) || state;
            state = search_address24.check_channel(ischeck, adr_ischeck, 24) || state;
            state = search_address25.check_channel(ischeck, adr_ischeck, 25) || state;
            state = search_address26.check_channel(ischeck, adr_ischeck, 26) || state;
            state = search_address27.check_channel(ischeck, adr_ischeck, 27) || state;
            state = search_address28.check_channel(ischeck, adr_ischeck, 28) || state;
            state = search_address29.check_channel(ischeck, adr_ischeck, 29) || state;
            state = search_address30.check_channel(ischeck, adr_ischeck, 30) || state;
            // Worked case: suppose only child 31 returns true. state stays false for calls 0 to
            // 30, becomes true at this line, and stays true through 63, because any value || true
            // is true. The later calls still execute.
            state = search_address31.check_channel(ischeck, adr_ischeck, 31) || state;
            state = search_address32.check_channel(ischeck, adr_ischeck, 32) || state;
            state = search_address33.check_channel(ischeck, adr_ischeck, 33) || state;
            state = search_address34.check_channel(ischeck, adr_ischeck, 34) || state;
            state = search_address35.check_channel(ischeck, adr_ischeck, 35) || state;
            state = search_address36.check_channel(ischeck, adr_ischeck, 36) || state;
            state = search_address37.check_channel(ischeck, adr_ischeck, 37) || state;
            state = search_address38.check_channel(ischeck, adr_ischeck, 38) || state;
            state = search_address39.check_channel(ischeck, adr_ischeck, 39) || state;
            state = search_address40.check_channel(ischeck, adr_ischeck, 40) || state;
            state = search_address41.check_channel(ischeck, adr_ischeck, 41) || state;
            state = search_address42.check_channel(ischeck, adr_ischeck, 42) || state;
            state = search_address43.check_channel(ischeck, adr_ischeck, 43) || state;
            state = search_address44.check_channel(ischeck, adr_ischeck, 44) || state;
            state = search_address45.check_channel(ischeck, adr_ischeck, 45) || state;
            state = search_address46.check_channel(ischeck, adr_ischeck, 46) || state;
            state = search_address47.check_channel(ischeck, adr_ischeck, 47) || state;
            state = search_address48.check_channel(ischeck, adr_ischeck, 48) || state;
            state = search_address49.check_channel(ischeck, adr_ischeck, 49) || state;
            state = search_address50.check_channel(ischeck, adr_ischeck, 50) || state;
            state = search_address51.check_channel(ischeck, adr_ischeck, 51) || state;
            state = search_address52.check_channel(ischeck, adr_ischeck, 52) || state;
            state = search_address53.check_channel(ischeck, adr_ischeck, 53) || state;
            state = search_address54.check_channel(ischeck, adr_ischeck, 54) || state;
            state = search_address55.check_channel(ischeck, adr_ischeck, 55) || state;
            state = search_address56.check_channel(ischeck, adr_ischeck, 56) || state;
            state = search_address57.check_channel(ischeck, adr_ischeck, 57) || state;
            state = search_address58.check_channel(ischeck, adr_ischeck, 58) || state;
            state = search_address59.check_channel(ischeck, adr_ischeck, 59) || state;
            state = search_address60.check_channel(ischeck, adr_ischeck, 60) || state;
            state = search_address61.check_channel(ischeck, adr_ischeck, 61) || state;
            state = search_address62.check_channel(ischeck, adr_ischeck, 62) || state;
            // This is the last index, so the indexes passed run from 0 to 63 and cover all 64
            // children exactly once, each in ascending order.
            state = search_address63.check_channel(ischeck, adr_ischeck, 63) || state;

            // The result is the accumulated OR of all 64 answers. Nothing here catches exceptions:
            // if any check_channel call throws, the exception propagates to the caller, and the
            // children after it are not queried.
            return state;

        }

    }
}
