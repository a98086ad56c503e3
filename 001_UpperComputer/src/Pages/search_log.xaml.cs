/*
 * Page for searching logs; it only loads its XAML layout.
 */
namespace UpperComputer.Pages
{
    public partial class search_log : BasePage
    {
        public search_log()
        {
            InitializeComponent();
        }
    }
}
