/*
 * Lists backup databases from AccessDB. Backup copies the current database to a file the user
 * picks, and Delete removes the selected backup by its path. The list is reloaded from
 * GetBackupList after each change.
 */
using System.IO;
using System.Windows;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// DataBackupList.xaml 的交互逻辑：备份列表，备份当前数据库和删除备份
    /// </summary>
    public partial class DataBackupList : Window
    {
        /// <summary>
        /// One AccessDB serves the window for its whole life.
        /// </summary>
        private AccessDB db = new AccessDB();

        public DataBackupList()
        {
            InitializeComponent();
            backup_list.ItemsSource = db.GetBackupList();
        }

        private void backup_btn_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog { Filter = "数据库文件|*.mdb", FileName = "UpperDBManager_backup.mdb" };
            // ShowDialog returns bool?, and only true means a file was chosen; cancelling does
            // nothing.
            if (saveFileDialog.ShowDialog() == true)
            {
                string file = saveFileDialog.FileName;
                // The full path, its folder and its file name are passed separately.
                db.CompressData(file, Path.GetDirectoryName(file), Path.GetFileName(file));
                backup_list.ItemsSource = db.GetBackupList();
                MessageBox.Show("备份成功", "提示");
            }
        }

        private void delete_btn_Click(object sender, RoutedEventArgs e)
        {
            database_list chosen = backup_list.SelectedItem as database_list;
            // With no selection, the user is told and nothing is deleted.
            if (chosen == null)
            {
                MessageBox.Show("请选择备份", "提示");
                return;
            }
            db.DeleteBackup(chosen.Name);
            backup_list.ItemsSource = db.GetBackupList();
        }

        private void close_btn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
