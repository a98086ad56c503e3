/*
 * Queries recorded PV values for a chosen time range and shows one graph per checked address, in
 * up to 64 slots. The search click reads the date pickers and the check flags that
 * search_checked_item fills. It stores a SearchCurve per checked address in viewModel, or null for
 * an unchecked one. It then binds graph_N to slot N and hides the graphs whose slot is null. The
 * instrument-type selection handlers set the type string passed to the query and the number given
 * to set_type. Export renders every non-null slot to a bitmap, stacks them vertically into one
 * image, and saves it in the chosen format.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using UpperComputer.Data;
using UpperComputer.ViewModel;

namespace UpperComputer.Pages
{
    /// <summary>
    /// search_curve.xaml 的交互逻辑
    /// </summary>
    public partial class search_curve : BasePage
    {
        /// <summary>
        /// One slot per address index 0 to 63, written by the search and read by binding,
        /// visibility and export. A null slot means that address was not checked in the last
        /// search, so its graph is hidden and it is skipped on export.
        /// </summary>
        SearchCurve[] viewModel = new SearchCurve[64];
        /// <summary>
        /// Reassigned to each address's query result inside the search loop, so it only holds the
        /// last address queried.
        /// </summary>
        List<Data.PV_record> list_curve = new List<Data.PV_record>();

        /// <summary>
        /// Reset to 0 at the start of each search and incremented once per checked address queried.
        /// Export uses it as the length of its bitmap array.
        /// </summary>
        private int checked_adr_num = 0;
        /// <summary>
        /// Passed to GetPVvalueRecord as the instrument type. It stays empty until a typed entry is
        /// selected, and ComboBoxItem_Selected sets it back to empty.
        /// </summary>
        private string search_instru_type = "";

        public search_curve()
        {
            InitializeComponent();

            // Both pickers open at the current moment, so a first search covers an empty span
            // until the user edits them.
            start_time.set_datetime(DateTime.Now);
            end_time.set_datetime(DateTime.Now);

            // Refits data_view whenever the page size changes.
            SizeChanged += new SizeChangedEventHandler(Window_Resize);

            date_table_list.ItemsSource = Search_info_notice;
        }

        private void Window_Resize(object sender, EventArgs e)
        {
            double height;
            double width;

            // The height reserves 130 pixels of the grid for other content. For example, an
            // ActualHeight of 630 gives a data_view height of 500, and the guard skips tiny or
            // negative results during early layout.
            height = grid_search.ActualHeight - 30 - 100;
            width = grid_search.ActualWidth - 150 - 10;
            if (height > 10)
            {
                data_view.Height = height;
            }
            // The grid-based width only decides whether to resize. The width actually applied is
            // taken from colu2, less 5 pixels.
            if (width > 10)
            {
                data_view.Width = colu2.ActualWidth - 5;
            }
        }

        void viewModelbinding()
        {
            // A null slot sets a null DataContext, so an unchecked address's graph loses its
            // earlier data as well as being hidden by visible_plot.
            graph_0.DataContext = viewModel[0];
            graph_1.DataContext = viewModel[1];
            graph_2.DataContext = viewModel[2];
            graph_3.DataContext = viewModel[3];
            graph_4.DataContext = viewModel[4];
            graph_5.DataContext = viewModel[5];
            graph_6.DataContext = viewModel[6];
            graph_7.DataContext = viewModel[7];
            graph_8.DataContext = viewModel[8];
            graph_9.DataContext = viewModel[9];
            graph_10.DataContext = viewModel[10];
            graph_11.DataContext = viewModel[11];
            graph_12.DataContext = viewModel[12];
            graph_13.DataContext = viewModel[13];
            graph_14.DataContext = viewModel[14];
            graph_15.DataContext = viewModel[15];
            graph_16.DataContext = viewModel[16];
            graph_17.DataContext = viewModel[17];
            graph_18.DataContext = viewModel[18];
            graph_19.DataContext = viewModel[19];
            graph_20.DataContext = viewModel[20];
            graph_21.DataContext = viewModel[21];
            graph_22.DataContext = viewModel[22];
            graph_23.DataContext = viewModel[23];
            graph_24.DataContext = viewModel[24];
            graph_25.DataContext = viewModel[25];
            graph_26.DataContext = viewModel[26];
            graph_27.DataContext = viewModel[27];
            graph_28.DataContext = viewModel[28];
            graph_29.DataContext = viewModel[29];
            graph_30.DataContext = viewModel[30];
            graph_31.DataContext = viewModel[31];
            graph_32.DataContext = viewModel[32];
            graph_33.DataContext = viewModel[33];
            graph_34.DataContext = viewModel[34];
            graph_35.DataContext = viewModel[35];
            graph_36.DataContext = viewModel[36];
            graph_37.DataContext = viewModel[37];
            graph_38.DataContext = viewModel[38];
            graph_39.DataContext = viewModel[39];
            graph_40.DataContext = viewModel[40];
            graph_41.DataContext = viewModel[41];
            graph_42.DataContext = viewModel[42];
            graph_43.DataContext = viewModel[43];
            graph_44.DataContext = viewModel[44];
            graph_45.DataContext = viewModel[45];
            graph_46.DataContext = viewModel[46];
            graph_47.DataContext = viewModel[47];
            graph_48.DataContext = viewModel[48];
            graph_49.DataContext = viewModel[49];
            graph_50.DataContext = viewModel[50];
            graph_51.DataContext = viewModel[51];
            graph_52.DataContext = viewModel[52];
            graph_53.DataContext = viewModel[53];
            graph_54.DataContext = viewModel[54];
            graph_55.DataContext = viewModel[55];
            graph_56.DataContext = viewModel[56];
            graph_57.DataContext = viewModel[57];
            graph_58.DataContext = viewModel[58];
            graph_59.DataContext = viewModel[59];
            graph_60.DataContext = viewModel[60];
            graph_61.DataContext = viewModel[61];
            graph_62.DataContext = viewModel[62];
            graph_63.DataContext = viewModel[63];
        }

        void visibility(SearchCurve M, System.Windows.Controls.Grid G)
        {
            // Hidden, unlike Collapsed, keeps the grid's layout space, so the remaining graphs
            // stay in their places.
            if (M == null)
            {
                G.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                G.Visibility = System.Windows.Visibility.Visible;
            }
        }

        void visible_plot()
        {
            // Called right after viewModelbinding, so visibility always matches the slots just
            // bound.
            visibility(viewModel[0], graph_0);
            visibility(viewModel[1], graph_1);
            visibility(viewModel[2], graph_2);
            visibility(viewModel[3], graph_3);
            visibility(viewModel[4], graph_4);
            visibility(viewModel[5], graph_5);
            visibility(viewModel[6], graph_6);
            visibility(viewModel[7], graph_7);
            visibility(viewModel[8], graph_8);
            visibility(viewModel[9], graph_9);
            visibility(viewModel[10], graph_10);
            visibility(viewModel[11], graph_11);
            visibility(viewModel[12], graph_12);
            visibility(viewModel[13], graph_13);
            visibility(viewModel[14], graph_14);
            visibility(viewModel[15], graph_15);
            visibility(viewModel[16], graph_16);
            visibility(viewModel[17], graph_17);
            visibility(viewModel[18], graph_18);
            visibility(viewModel[19], graph_19);
            visibility(viewModel[20], graph_20);
            visibility(viewModel[21], graph_21);
            visibility(viewModel[22], graph_22);
            visibility(viewModel[23], graph_23);
            visibility(viewModel[24], graph_24);
            visibility(viewModel[25], graph_25);
            visibility(viewModel[26], graph_26);
            visibility(viewModel[27], graph_27);
            visibility(viewModel[28], graph_28);
            visibility(viewModel[29], graph_29);
            visibility(viewModel[30], graph_30);
            visibility(viewModel[31], graph_31);
            visibility(viewModel[32], graph_32);
            visibility(viewModel[33], graph_33);
            visibility(viewModel[34], graph_34);
            visibility(viewModel[35], graph_35);
            visibility(viewModel[36], graph_36);
            visibility(viewModel[37], graph_37);
            visibility(viewModel[38], graph_38);
            visibility(viewModel[39], graph_39);
            visibility(viewModel[40], graph_40);
            visibility(viewModel[41], graph_41);
            visibility(viewModel[42], graph_42);
            visibility(viewModel[43], graph_43);
            visibility(viewModel[44], graph_44);
            visibility(viewModel[45], graph_45);
            visibility(viewModel[46], graph_46);
            visibility(viewModel[47], graph_47);
            visibility(viewModel[48], graph_48);
            visibility(viewModel[49], graph_49);
            visibility(viewModel[50], graph_50);
            visibility(viewModel[51], graph_51);
            visibility(viewModel[52], graph_52);
            visibility(viewModel[53], graph_53);
            visibility(viewModel[54], graph_54);
            visibility(viewModel[55], graph_55);
            visibility(viewModel[56], graph_56);
            visibility(viewModel[57], graph_57);
            visibility(viewModel[58], graph_58);
            visibility(viewModel[59], graph_59);
            visibility(viewModel[60], graph_60);
            visibility(viewModel[61], graph_61);
            visibility(viewModel[62], graph_62);
            visibility(viewModel[63], graph_63);
        }

        private void spliter_Click(object sender, EventArgs e)
        {
            // Hides navi_bar while the splitter is collapsed and shows it again when expanded.
            if (spliter.IsCollpased)
            {
                navi_bar.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                navi_bar.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void date_table_search_Click(object sender, RoutedEventArgs e)
        {
            start_time.bursh_background();
            end_time.bursh_background();

            // The range is read after both pickers are refreshed, then used unchanged for all 64
            // address queries.
            DateTime start = start_time.get_datetime();
            DateTime end = end_time.get_datetime();
            AccessDB ado = new AccessDB();

            // Fills search_ischeck, the flags passed to every query and to each SearchCurve, and
            // search_adr_ischeck, indexed by address 0 to 63.
            search_checked_item.search_check(search_ischeck, search_adr_ischeck);
            checked_adr_num = 0;
            try
            {
                // Each checked address is queried separately with the same range, flags and type,
                // and the loop index is passed as the address.
                for (int i = 0; i < 64; i++)
                {
                    this.list_curve.Clear();
                    if (search_adr_ischeck[i])
                    {
                        // The result list is handed to a new SearchCurve for slot i, together with
                        // i and the same flags.
                        this.list_curve = ado.GetPVvalueRecord(start, end, search_ischeck, search_instru_type, i);
                        viewModel[i]=new SearchCurve(this.list_curve, i, search_ischeck);
                        checked_adr_num++;
                    }
                    else
                    {
                        viewModel[i] = null;
                    }
                }

                // The notice is added only after all 64 addresses are processed without an
                // exception, and the list is refreshed so the new entry appears.
                Search_info_notice.Add(DateTime.Now.ToString()+" 查询数据曲线成功！");
                date_table_list.Items.Refresh();
            }
            catch (Exception ex)
            {
                // If a query throws, the slots before it already hold new results, checked_adr_num
                // counts only the addresses done, and later slots keep what they held before.
                System.Windows.MessageBox.Show(ex.ToString() + "读取失败");
            }

            // These calls sit after the try/catch, so the graphs are rebound and shown or hidden
            // even when the search fails part-way.
            viewModelbinding();
            visible_plot();
        }

        private void curve_export_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            // The filter order fixes FilterIndex: 1 is BMP, 2 is PNG and 3 is JPG, which the save
            // call below relies on.
            saveFileDialog.Filter = "BMP|*.bmp|PNG|*.png|JPG|*.jpg";
            if(saveFileDialog.ShowDialog() == true){
                string filename=saveFileDialog.FileName.ToString();

                // Every curve renders at 400 by 200 pixels, so the merged image is 400 wide and
                // 200 times the curve count tall. For example, three curves give 400 by 600.
                OxyPlot.Wpf.PngExporter exporter = new OxyPlot.Wpf.PngExporter { Width = 400, Height = 200 };
                // Sized by the address count from this page's last search, whose curves are the
                // non-null slots. i fills it densely in address order, so slot i is the i-th
                // curve, not address i.
                System.Drawing.Bitmap[] mybitmap = new System.Drawing.Bitmap[checked_adr_num];
                int i=0;
                for(int j=0; j < 64; j++){
                    if (viewModel[j] != null)
                    {
                        mybitmap[i]=ToBitmap(exporter.ExportToBitmap(viewModel[j].Graph));
                        i++;
                    }
                }
                
                // Zero when the last search checked no address, or when no search has run yet, so
                // Merge is never called with an empty array.
                if(mybitmap.Length==0)
                    System.Windows.MessageBox.Show("无曲线图可导出！");
                else
                {

                    // File.Create replaces any existing file with the chosen name.
                    using (FileStream stream = System.IO.File.Create(filename))
                    {
                        using (Bitmap bmp = Merge(mybitmap))
                        {
                            // Saved in the format of the chosen filter: 1 BMP, 2 PNG, 3 JPG.
                            bmp.Save(stream, saveFileDialog.FilterIndex == 1 ? System.Drawing.Imaging.ImageFormat.Bmp
                                : saveFileDialog.FilterIndex == 3 ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                    // The single-curve bitmaps are disposed only after the merged image is saved.
                    // The merged bitmap itself is disposed by its using block.
                    foreach (Bitmap curve in mybitmap)
                    {
                        curve.Dispose();
                    }
                    System.Windows.MessageBox.Show("保存成功!");
                }

            }
        }

        //合并数组多个图片
        public static unsafe Bitmap Merge(Bitmap[] bitmaps)
        {
            // Takes the width and per-image height from the first bitmap and uses them for every
            // image, so all inputs are expected to share one size. An empty array throws here.
            int count = bitmaps.Length;//图片数目  

            int width = bitmaps[0].Width;   //每一张图片的宽度  
            int height = bitmaps[0].Height; //每一张图片的高度  

            int sumHeight = bitmaps.Select(b => b.Height).Sum();   //所有图片高度总和  
            // The canvas height is the sum of all input heights, so three 200-pixel images give a
            // 600-pixel-tall canvas.
            Bitmap bitmap = new Bitmap(width, sumHeight);  //新图片画布  

            BitmapData[] datas = new BitmapData[count];
            byte*[] par0 = new byte*[count];
            int[] offset = new int[count];
            int[] bitoffset = new int[count];
            bitoffset[0] = 0;
            for (int i = 0; i < count; i++)
            {
                // Each source is locked as 24-bit RGB, so every pixel is 3 bytes whatever its
                // stored format.
                datas[i] = bitmaps[i].LockBits(new Rectangle(0, 0, width, bitmaps[i].Height),
                    ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                par0[i] = (byte*)datas[i].Scan0;
                // The padding bytes at the end of each source row, which the copy skips after
                // every row.
                offset[i] = datas[i].Stride - 3 * bitmaps[i].Width;
                // The byte position where image i starts in the destination, advancing by a whole
                // image each time. At width 400 a row is 1200 bytes, a multiple of 4, so the
                // destination stride is also 1200. Image 1 then starts at 1200 × 200 = 240000, the
                // first byte of destination row 200.
                if (i > 0) bitoffset[i] = bitoffset[i - 1] + datas[i - 1].Width * 3 * height;
            }
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte* par = (byte*)data.Scan0;
            int dOffset = data.Stride;
            // 按纵向拼接  
            for (int y = 0; y < height; y++)
            {
                // For each row index y, row y of every image is copied in turn. Each image's own
                // pointer moves forward through its data, so image i's row y lands at destination
                // row i × height + y.
                for (int i = 0; i < count; i++)
                {
                    // Copies the row's width × 3 pixel bytes, advancing the source pointer byte by
                    // byte.
                    for (int j = 0; j < datas[i].Width * 3; j++)
                    {
                        par[dOffset * y + bitoffset[i] + j] = *par0[i]++;
                    }
                    par0[i] += offset[i];
                }
            }
            // Every source is unlocked before returning. The caller owns and must dispose the
            // returned canvas.
            for (int i = 0; i < count; i++)
            {
                bitmaps[i].UnlockBits(datas[i]);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        //将BitmapSource转换为Bitmap对象
        public static Bitmap ToBitmap(BitmapSource source)
        {
            // The WPF BitmapSource is encoded as BMP into memory, then read back through
            // System.Drawing to cross between the two image libraries.
            using (MemoryStream stream = new MemoryStream())
            {
                BitmapEncoder encoder = new BmpBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream);

                // Copied, because a Bitmap read from a stream needs that stream for its lifetime.
                using (Bitmap read = new Bitmap(stream))
                {
                    return new Bitmap(read);
                }
            }
        }

        private void ComboBoxItem_Selected(object sender, RoutedEventArgs e)
        {
            // Clears the type filter and sets the count to 16, the same count as the J1638 entry.
            // The null check lets the handler run before search_checked_item is assigned.
            search_instru_type = "";
            if (search_checked_item != null)
                search_checked_item.set_type(16);
        }

        private void J1638_Selected(object sender, RoutedEventArgs e)
        {
            // Each typed entry pairs its instrument string with a count for set_type: 16 here, 8
            // for JK808 and J838, 4 for JK408, 2 for JK208, and 1 for 808 and 908.
            search_instru_type = "XMT-J1638";
            if (search_checked_item != null)
                search_checked_item.set_type(16);
        }

        private void JK808_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK808";
            if (search_checked_item != null)
                search_checked_item.set_type(8);
        }

        private void J838_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-J838";
            if (search_checked_item != null)
                search_checked_item.set_type(8);
        }

        private void JK408_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK408";
            if (search_checked_item != null)
                search_checked_item.set_type(4);
        }

        private void JK208_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-JK208";
            if (search_checked_item != null)
                search_checked_item.set_type(2);
        }

        private void XMT808_Selected(object sender, RoutedEventArgs e)
        {
            // XMT-808 and XMT-908 both pass 1 to set_type, differing only in the type string sent
            // to the query.
            search_instru_type = "XMT-808";
            if (search_checked_item != null)
                search_checked_item.set_type(1);
        }

        private void XMT908_Selected(object sender, RoutedEventArgs e)
        {
            search_instru_type = "XMT-908";
            if (search_checked_item != null)
                search_checked_item.set_type(1);
        }
    }
}
