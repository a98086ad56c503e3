/*
 * Backs a database maintenance page that lists the current database name and the registered
 * backups in AListBox, and shows the name, a table label and the record count for whichever file
 * is picked from the list or from a file dialog. Buttons register the shown file as a backup,
 * empty the current database, restore from the selected backup or delete it. Every handler works
 * through the one shared AccessDB instance. Item 0 of the list is always the current database, so
 * backup actions accept only entries from index 1 on.
 */
using System.Windows;

using System.Windows.Controls;
using System.IO;
using UpperComputer.Data;








namespace UpperComputer.Pages
{
    /// <summary>
    /// data_maintain.xaml 的交互逻辑
    /// </summary>
    public partial class data_maintain : BasePage
    {
        /// <summary>
        /// This bare name is always put first in the list and is shown again after the data is
        /// emptied.
        /// </summary>
        private const string current_database = "UpperDBManager.mdb";
        /// <summary>
        /// One instance is created with the page and shared by every handler below.
        /// </summary>
        private AccessDB db = new AccessDB();

        public data_maintain()
        {
            InitializeComponent();

        }

        private void Btn_database_path_Click(object sender, RoutedEventArgs e)
        {
            // The filter shows only .mdb files, and cancelling the dialog leaves the displayed
            // fields unchanged.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog { Filter = "数据库文件|*.mdb" };   // 选择数据库文件
            if (openFileDialog.ShowDialog() == true)
            {
                show_database(openFileDialog.FileName);
            }
        }

        private void manual_add_database_Click(object sender, RoutedEventArgs e)
        {
            // The name box is filled by show_database, so it holds either a full path from the
            // dialog or an entry name from the list; a bare name is checked by File.Exists against
            // the working directory.
            string file = databse_name.Text;
            if (!File.Exists(file))
            {
                MessageBox.Show("请选择数据库文件", "提示");
                return;
            }
            // The path is split into its folder and file name, for example "D:\bak\a.mdb" becomes
            // "D:\bak" and "a.mdb", and the list is then rebuilt so the new entry appears.
            db.AddBackupList(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileName(file));
            usage_rate_refresh_Click(sender, e);
        }

        private void delete_all_data_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("确定删除当前数据库中的全部数据？", "确认", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                db.EmptyData();
                // The current database is shown again so the record count reflects the emptied
                // data.
                show_database(current_database);
            }
        }

        private void recover_database_Click(object sender, RoutedEventArgs e)
        {
            // A null result means the selection was invalid and the user has already been told.
            string backup = chosen_backup();
            if (backup == null) return;
            // The selected backup is passed with the fixed name "UpperDBManager", and the returned
            // flag chooses which message is shown.
            if (db.Databaseuncompress(backup, "UpperDBManager"))
                MessageBox.Show("数据库恢复成功", "提示");
            else
                MessageBox.Show("数据库恢复失败，请检查数据库文件", "提示");
        }

        private void delete_database_Click(object sender, RoutedEventArgs e)
        {
            string backup = chosen_backup();
            if (backup == null) return;
            db.DeleteBackup(backup);
            // The list is rebuilt after the deletion so the removed entry no longer shows.
            usage_rate_refresh_Click(sender, e);
        }

        /// <summary>
        /// 列出当前数据库和备份数据库
        /// </summary>
        private void usage_rate_refresh_Click(object sender, RoutedEventArgs e)
        {
            // The list is rebuilt from scratch each time, which keeps the current database at
            // index 0.
            AListBox.Items.Clear();
            AListBox.Items.Add(current_database);
            foreach (database_list backup in db.GetBackupList())
            {
                AListBox.Items.Add(backup.Name);
            }
        }

        private void AListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the list fires this event with no selected item, so the null check skips
            // that case.
            if (AListBox.SelectedItem != null)
            {
                // The cast holds because only strings are ever added to the list.
                show_database((string)AListBox.SelectedItem);
            }
        }

        /// <summary>
        /// 显示数据库的名称、数据表和记录数
        /// </summary>
        private void show_database(string file)
        {
            databse_name.Text = file;
            // The table label is fixed text and is not read from the file.
            databse_table.Text = "XMTA";
            try
            {
                // Any failure while counting shows "无法读取" instead of being thrown to the caller.
                record_num.Text = db.GetRecordCount(file).ToString();
            }
            catch (System.Exception)
            {
                record_num.Text = "无法读取";
            }
        }

        /// <summary>
        /// 列表中选中的备份数据库（当前数据库除外）
        /// </summary>
        private string chosen_backup()
        {
            // An index of -1 means nothing is selected and 0 is the current database; both are
            // rejected.
            if (AListBox.SelectedIndex < 1)
            {
                MessageBox.Show("请在列表中选择备份数据库", "提示");
                return null;
            }
            return (string)AListBox.SelectedItem;
        }


    }
}
