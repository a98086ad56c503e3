
/*
 * Backs a data recovery page. The user picks a backup file, unpacks it under a fixed name, and can
 * then query PV records for a date range and an instrument from that unpacked data. The query
 * results are bound to a grid and also copied into a DataTable, which the export button passes to
 * Excel_export; the XPS file that export produces is then shown in a document viewer. The steps
 * must run in that order: searching is refused until an unpack succeeds, and export before any
 * search gets an empty table. Each status message is added to Search_info_notice, and the list is
 * bound again so it redraws.
 */
using System;

using System.Collections.Generic;



using System.Windows;




using UpperComputer.Data;



namespace UpperComputer.Pages
{
    /// <summary>
    /// data_recover.xaml 的交互逻辑
    /// </summary>
    public partial class data_recover : BasePage
    {
        /// <summary>
        /// Starts empty and is replaced only after a search succeeds; the export reads it.
        /// </summary>
        private System.Data.DataTable dt_data = new System.Data.DataTable();


        /// <summary>
        /// Taken from the instrument selector both when it changes and at search time.
        /// </summary>
        private string search_instru_type = "";

        /// <summary>
        /// Empty until an unpack sets it; the search queries data under this name.
        /// </summary>
        private string BackupName = "";

        /// <summary>
        /// Gates the search, and a later failed unpack sets it back to false.
        /// </summary>
        private bool HaveUploadBackupFile = false;

        /// <summary>
        /// Kept so the previous preview can be closed before the next one is opened.
        /// </summary>
        private System.Windows.Xps.Packaging.XpsDocument doc1;

        public data_recover()
        {
            InitializeComponent();
            this.start_time.set_datetime(DateTime.Now);
            this.end_time.set_datetime(DateTime.Now);

        }

        private void Btn_choose_backup_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();   // 选择数据备份文件
            if (openFileDialog.ShowDialog() == true)
            {
                TextBox_choose_backup.Text = openFileDialog.FileName;
            }
        }

        private void Btn_choose_save_Click(object sender, RoutedEventArgs e)
        {


        }

        private void Btn_uncompress_Click(object sender, RoutedEventArgs e)
        {

            // Only empty text is rejected here; any other text goes straight to the unpack call.
            if (TextBox_choose_backup.Text == "")
            {
                MessageBox.Show("请选择解压文件", "提示");

            }
            else
            {

                // The same name is used on every unpack, so each new unpack targets it again.
                this.BackupName = "UpperDBManagerBackup";

                AccessDB adb = new AccessDB();
                HaveUploadBackupFile = adb.Databaseuncompress(TextBox_choose_backup.Text, BackupName);

                if (HaveUploadBackupFile)
                {

                    Search_info_notice.Add(DateTime.Now.ToString() + " " + TextBox_choose_backup.Text + "路径文件解压成功！");
                    // The same list instance is bound again, so Refresh is needed for the new line
                    // to appear.
                    this.date_table_list.ItemsSource = Search_info_notice;
                    this.date_table_list.Items.Refresh();
                }
                else
                {
                    Search_info_notice.Add(DateTime.Now.ToString() + " " + TextBox_choose_backup.Text + "路径文件解压失败，请检查备份文件是否正确。");
                    this.date_table_list.ItemsSource = Search_info_notice;
                    this.date_table_list.Items.Refresh();
                }

            }

        }

        private void excel_export_Click(object sender, RoutedEventArgs e)
        {

            Excel_export excel_export = new Excel_export();
            // The grid, the stored table and the title "PV值记录" are handed to the exporter
            // together.
            excel_export.Export(grid_date_table_inquire, this.dt_data, "PV值记录");

            // The preview is replaced only when the export reports no error and has produced an
            // XPS path.
            if (!excel_export.Error && Excel_export.xpsFilePath != null)
            {
                //XPS document
                // The previous preview is closed so its file is released; the new one is only read.
                if (doc1 != null)
                {
                    doc1.Close();
                }
                doc1 = new System.Windows.Xps.Packaging.XpsDocument(Excel_export.xpsFilePath, System.IO.FileAccess.Read);
                this.documentViewer1.Document = doc1.GetFixedDocumentSequence();
            }
            excel_export.Error = false;

        }

        private void date_table_search_Click(object sender, RoutedEventArgs e)
        {

            this.start_time.bursh_background();
            this.end_time.bursh_background();

            DateTime date_start = start_time.get_datetime();
            DateTime date_end =  end_time.get_datetime();

            AccessDB adb = new AccessDB();
            bool check = false;
            // The result grid fills the search area minus 130 pixels, for example 600 becomes 470.
            this.data_view.Height = (this.grid_search_recover.ActualHeight - 30 - 100);

            // A false result from the checked-item control means no instrument is selected.
            check = this.search_checked_item.search_check(BasePage.search_ischeck, BasePage.search_adr_ischeck);

            this.search_instru_type = this.instru_choose.Text;

            // The unpack state is checked first, so without it the instrument check is never
            // reached.
            if (!HaveUploadBackupFile)
            {
                MessageBox.Show("没有解压数据文件", "提示");
            }
            else if (check)
            {

                try
                {


                    List<PV_record> info_list = new List<PV_record>(adb.GetPVvalueRecord(date_start, date_end, BasePage.search_ischeck, this.search_instru_type, this.BackupName));

                    this.grid_date_table_inquire.ItemsSource = info_list;
                    // An empty result is still bound and converted, which clears the grid and
                    // leaves an empty table for export.
                    if (info_list.Count == 0)
                    {
                        MessageBox.Show("记录为空", "提示");
                    }

                    // The table is kept for the export button, which reads dt_data rather than the
                    // grid's source.
                    dt_data = info_list.ToDataTable<PV_record>();

                    
                    Search_info_notice.Add(DateTime.Now.ToString() + " 查询已恢复数据成功！");
                    this.date_table_list.ItemsSource = Search_info_notice;
                    this.date_table_list.Items.Refresh();
                }
                catch (Exception ex)
                {
                    // Any exception is shown in full, and an error thrown by the query leaves the
                    // earlier grid contents and table in place.
                    MessageBox.Show(ex.ToString()+"读取失败");
                }


            }
            else
            {
                MessageBox.Show("请选择仪表","提示");
            }

        }







        private void ComboBoxItem_Selected(object sender, RoutedEventArgs e)
        {
            this.search_instru_type = this.instru_choose.Text;

            
        }

        private void spliter_Click(object sender, EventArgs e)
        {


            // The navigation bar follows the splitter's collapsed state.
            if (this.spliter.IsCollpased)
            {
                this.navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.navi_bar.Visibility = Visibility.Visible;
            }

        }

        
    }
}
