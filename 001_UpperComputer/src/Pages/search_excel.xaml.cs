/*
 * Queries PV value records for a chosen time range, instrument model and set of checked items,
 * shows them in a grid, and previews an export in a document viewer. A query stores the records in
 * a DataTable so a later export works from the last query's results. Export runs through
 * Excel_export, which leaves an XPS path in a static field; the page opens that file into doc1 and
 * shows it. A new query closes and deletes that XPS file, and a new export deletes it before
 * writing again. The model combo handlers set the type filter and reconfigure the check control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Xps.Packaging;
using UpperComputer.Data;

namespace UpperComputer.Pages
{
    public partial class search_excel : BasePage
    {
        /// <summary>
        /// Open XPS preview; it is closed before its file is deleted or replaced so the file handle
        /// is released.
        /// </summary>
        private XpsDocument doc1;
        /// <summary>
        /// Starts empty, so an export before any query passes an empty table.
        /// </summary>
        private DataTable dt_data = new DataTable();
        /// <summary>
        /// An empty string means no model filter, set by the default combo item.
        /// </summary>
        private string search_instru_type = "";

        public search_excel()
        {
            InitializeComponent();
            // Both pickers start at the current time, so a query made without changing them covers
            // an almost empty range.
            start_time.set_datetime(DateTime.Now);
            end_time.set_datetime(DateTime.Now);
            this.SizeChanged += new SizeChangedEventHandler(Window_Resize);
            date_table_list.ItemsSource = Search_info_notice;
        }

        private void Window_Resize(object sender, EventArgs e)
        {
            // Viewer height is the grid height minus fixed margins, e.g. 500 gives 370; values of
            // 10 or less are skipped so a tiny layout never gets a negative height.
            double height = grid_search.ActualHeight - 30d - 100d;
            if (height > 10d)
            {
                data_view.Height = height;
            }
        }

        private void date_table_search_Click(object sender, RoutedEventArgs e)
        {
            start_time.bursh_background();
            end_time.bursh_background();
            DateTime startTime = start_time.get_datetime();
            DateTime endTime = end_time.get_datetime();
            AccessDB db = new AccessDB();
            bool isChecked = false;
            // Unlike Window_Resize, this sets the height with no lower bound.
            data_view.Height = grid_search.ActualHeight - 30d - 100d;
            // The query only runs when the check control accepts the static BasePage selection
            // flags.
            isChecked = search_checked_item.search_check(BasePage.search_ischeck, BasePage.search_adr_ischeck);
            if (isChecked)
            {
                try
                {
                    List<PV_record> records = new List<PV_record>(db.GetPVvalueRecord(startTime, endTime, BasePage.search_ischeck, search_instru_type));
                    grid_date_table_inquire.ItemsSource = records;
                    if (records.Count == 0)
                    {
                        MessageBox.Show("记录为空", "提示");
                    }
                    // Converted even when empty, so the next export matches what the grid shows.
                    dt_data = Excel_export.ToDataTable<PV_record>(records);
                    Search_info_notice.Add(DateTime.Now.ToString() + " 查询数据报表成功！");
                    date_table_list.Items.Refresh();
                    // Clears the preview after a new query so it no longer shows the earlier
                    // export; any error here is ignored.
                    if (Excel_export.xpsFilePath != null)
                    {
                        try
                        {
                            doc1.Close();
                            File.Delete(Excel_export.xpsFilePath);
                            documentViewer1.Document = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString() + "读取失败");
                }
            }
            else
            {
                MessageBox.Show("请选择仪表", "提示");
            }
        }

        private void excel_export_Click(object sender, RoutedEventArgs e)
        {
            Excel_export exporter;
            if (Excel_export.xpsFilePath != null)
            {
                try
                {
                    // Removes the previous XPS file before exporting; failures are ignored.
                    File.Delete(Excel_export.xpsFilePath);
                }
                catch (Exception)
                {
                }
            }
            exporter = new Excel_export();
            exporter.Export(grid_date_table_inquire, dt_data, "PV值记录");
            // A preview is opened only when the export reported no error and produced a path.
            if (!exporter.Error && Excel_export.xpsFilePath != null)
            {
                // The previous document is closed first so only one XPS file stays open.
                if (doc1 != null)
                {
                    doc1.Close();
                    doc1 = null;
                }
                doc1 = new XpsDocument(Excel_export.xpsFilePath, FileAccess.ReadWrite);
                documentViewer1.Document = doc1.GetFixedDocumentSequence();
            }
            // The error flag is reset after every export, so a failure only affects this click.
            exporter.Error = false;
        }

        private void spliter_Click(object sender, EventArgs e)
        {
            // The splitter's collapsed state decides whether the navigation bar is shown.
            if (spliter.IsCollpased)
            {
                navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                navi_bar.Visibility = Visibility.Visible;
            }
        }

        private void ComboBoxItem_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "";
            // The null check covers Selected firing while the XAML loads, before the check control
            // exists.
            if (search_checked_item != null) search_checked_item.set_type(16);
        }

        private void J1638_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-J1638";
            // Each model passes its own value to set_type (16, 8, 4, 2 or 1), and several models
            // share a value.
            if (search_checked_item != null) search_checked_item.set_type(16);
        }

        private void JK808_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK808";
            if (search_checked_item != null) search_checked_item.set_type(8);
        }

        private void J838_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-J838";
            if (search_checked_item != null) search_checked_item.set_type(8);
        }

        private void JK408_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK408";
            if (search_checked_item != null) search_checked_item.set_type(4);
        }

        private void JK208_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK208";
            if (search_checked_item != null) search_checked_item.set_type(2);
        }

        private void XMT808_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-808";
            if (search_checked_item != null) search_checked_item.set_type(1);
        }

        private void XMT908_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-908";
            if (search_checked_item != null) search_checked_item.set_type(1);
        }
    }
}
