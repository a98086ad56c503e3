/*
 * Code-behind for a user control whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// chosen_list.xaml 的交互逻辑
    /// </summary>
    public partial class chosen_list : UserControl
    {
        public chosen_list()
        {
            InitializeComponent();
        }
    }
}
