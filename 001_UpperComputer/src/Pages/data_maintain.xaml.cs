using System.IO.Ports;



using System.Windows;

using System.Windows.Controls;








namespace UpperComputer.Pages
{
    /// <summary>
    /// data_maintain.xaml 的交互逻辑
    /// </summary>
    public partial class data_maintain : BasePage
    {
        /// <summary>
        /// The Click handlers below are bound by name from data_maintain.xaml, so renaming one also
        /// needs the markup changed, or the build fails.
        /// </summary>
        public data_maintain()
        {
            InitializeComponent();

        }

        private void Btn_database_path_Click(object sender, RoutedEventArgs e)
        {

        }

        private void manual_add_database_Click(object sender, RoutedEventArgs e)
        {

        }

        private void delete_all_data_Click(object sender, RoutedEventArgs e)
        {

        }

        private void recover_database_Click(object sender, RoutedEventArgs e)
        {

        }

        private void delete_database_Click(object sender, RoutedEventArgs e)
        {

        }


        private void usage_rate_refresh_Click(object sender, RoutedEventArgs e)
        {

        }


    }
}
