/*
 * A user control whose only logic is the string dependency property adr_num, which defaults to
 * empty and has no change callback, so setting it just stores a bindable value.
 */
namespace UpperComputer.usercontrol
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class NaviExpender : UserControl
    {
        public static readonly DependencyProperty adr_num_Property =
                             DependencyProperty.Register("adr_num", typeof(string), typeof(NaviExpender), new PropertyMetadata(""));
        public string adr_num
        {
            get { return (string)this.GetValue(adr_num_Property); }
            set { this.SetValue(adr_num_Property, value); }
        }

        public NaviExpender()
        {
            InitializeComponent();
        }
    }
}
