/*
 * Renames one controller channel, identified by address and link, which setAddress must fill
 * before either button is used. Both buttons raise UpdateControllerSetting with the address and
 * the new name. Editing also renames the matching entries in MainWindow.Instru_Info. Resetting
 * writes the default name to settings instead.
 */
using System.Windows;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// Setname.xaml 的交互逻辑
    /// </summary>
    public partial class Setname : Window
    {
        public int address;
        public int link;

        public delegate void list_set_ChangeSettingHandler(int _link_number, string _link_name);   //改变
        public event list_set_ChangeSettingHandler UpdateControllerSetting; 
        public Setname()
        {
            InitializeComponent();
        }
        public void setAddress(int address_,int link_)
        {
            address = address_;
            link = link_;
        }

        private void edit_name_Click(object sender, RoutedEventArgs e)
        {
            string name = list_set_name_edit.Text;
            // Raising the event with no subscriber throws NullReferenceException, so the opener
            // must attach a handler first.
            UpdateControllerSetting(address, name);
            list_set_name_edit.Text = "";
            list_set_name.Text = name;
            // Every entry whose Adr and Channel both match is renamed, so duplicates all change.
            // The name is not written to settings here.
            foreach (Instru_info instruinfo in MainWindow.Instru_Info)
            {
                if (instruinfo.Adr == address && instruinfo.Channel == link)
                {
                    instruinfo.Name = name;
                }
            }
        }

        private void reset_name_Click(object sender, RoutedEventArgs e)
        {
            string name = "未命名";
            // The key joins both numbers; for example, address 3 and link 2 give link3_2.
            string ln = "link" + address.ToString() + "_" + link.ToString();
            Setting.UpdateSettingString(ln, name);
            UpdateControllerSetting(address, name);
            list_set_name_edit.Text = "";
            list_set_name.Text = name;
        }

    }
}
