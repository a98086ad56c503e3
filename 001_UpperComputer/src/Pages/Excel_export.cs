/*
 * Turns a DataTable into a printable report. Export builds a FlowDocument with a centred title and
 * one table, whose bold first row holds the column names and each further row holds one DataRow as
 * text. The document is written to a new XPS file in the temp folder, and its path is kept in
 * xpsFilePath for the preview. Any exception sets Error and is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using UpperComputer.Data;

namespace UpperComputer.Pages
{
    /// <summary>
    /// 报表导出：把查询结果写成XPS文档（标题、列名、各行），页面在打印预览中显示它
    /// </summary>
    public class Excel_export
    {
        /// <summary>
        /// 最近一次导出的XPS文件，未导出时为null
        /// </summary>
        public static string xpsFilePath;

        /// <summary>
        /// Only ever set to true by this class, never cleared.
        /// </summary>
        public bool Error { get; set; }

        public static DataTable ToDataTable<T>(List<T> list)
        {
            return list.ToDataTable<T>();
        }

        public void Export(DataGrid grid, DataTable dt, string title)
        {
            try
            {
                // An infinite ColumnWidth keeps each page to a single column of text.
                FlowDocument doc = new FlowDocument { PagePadding = new Thickness(40), ColumnWidth = double.PositiveInfinity, FontSize = 11 };
                doc.Blocks.Add(new Paragraph(new Run(title)) { FontSize = 18, TextAlignment = TextAlignment.Center });
                TableRowGroup rows = new TableRowGroup();
                rows.Rows.Add(table_row(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName), FontWeights.Bold));
                foreach (DataRow row in dt.Rows)
                {
                    // Every value is shown by ToString, so DBNull gives an empty cell.
                    rows.Rows.Add(table_row(row.ItemArray.Select(v => v.ToString()), FontWeights.Normal));
                }
                Table table = new Table();
                table.RowGroups.Add(rows);
                doc.Blocks.Add(table);

                // A new file for each export, so a preview still open on the previous one does not block it.
                string path = Path.Combine(Path.GetTempPath(), "PV_report_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xps");
                // The using block closes the package, so the file is complete before its path is
                // published.
                using (XpsDocument xps = new XpsDocument(path, FileAccess.ReadWrite))
                {
                    XpsDocument.CreateXpsDocumentWriter(xps).Write(((IDocumentPaginatorSource)doc).DocumentPaginator);
                }
                // Set only after a successful write, so a failed export leaves the previous path.
                xpsFilePath = path;
            }
            catch (Exception ex)
            {
                Error = true;
                MessageBox.Show(ex.Message, "导出失败");
            }
        }

        private static TableRow table_row(IEnumerable<string> texts, FontWeight weight)
        {
            TableRow row = new TableRow();
            foreach (string text in texts)
            {
                // Every cell gets a thin gray border and a small padding.
                row.Cells.Add(new TableCell(new Paragraph(new Run(text))) { FontWeight = weight, BorderBrush = System.Windows.Media.Brushes.Gray, BorderThickness = new Thickness(0.5), Padding = new Thickness(2) });
            }
            return row;
        }
    }
}
