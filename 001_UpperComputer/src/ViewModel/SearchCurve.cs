/*
 * Builds a read-only OxyPlot chart of stored history records for one device address, with one line
 * series per channel from 1 to 16. The constructor creates all sixteen series and sends every
 * record through point_add, which places it in the series whose channel matches. point_add turns
 * the stored value text into a number with regcoLimit. The constructor then attaches only the
 * series ticked for that address in ischeck. The finished model is held in graph_ and exposed
 * through Graph for the view to bind to.
 */
using System;
using UpperComputer.Data;

namespace UpperComputer.ViewModel
{
    using GalaSoft.MvvmLight;
    using OxyPlot;
    using System.Collections.Generic;
    /// <summary>
    /// 历史曲线查询窗口的视图模型
    /// </summary>
    public class SearchCurve:ViewModelBase
    {
        #region graph_
        /// <summary>
        /// Backing field of Graph, assigned in the constructor before the null-data check, so an
        /// empty query still yields a titled model rather than null.
        /// </summary>
        private PlotModel graph_;//曲线图结构
        #endregion

        /// <summary>
        /// data 为历史曲线查询得到的数据库中的历史记录
        /// 仅作显示！无交互功能！
        /// </summary>
        /// <param name="data"></param>
        public SearchCurve(List<PV_record> data, int adr, bool[,] ischeck)
        {
            // Series k holds channel k: it takes records whose Instru_channel equals k and is
            // shown when ischeck column k-1 is set.
            var s = new OxyPlot.Series.LineSeries { Title = "通道：1", MarkerType = MarkerType.Circle };
            var s2 = new OxyPlot.Series.LineSeries { Title = "通道：2", MarkerType = MarkerType.Circle };
            var s3 = new OxyPlot.Series.LineSeries { Title = "通道：3", MarkerType = MarkerType.Circle };
            var s4 = new OxyPlot.Series.LineSeries { Title = "通道：4", MarkerType = MarkerType.Circle };
            var s5 = new OxyPlot.Series.LineSeries { Title = "通道：5", MarkerType = MarkerType.Circle };
            var s6 = new OxyPlot.Series.LineSeries { Title = "通道：6", MarkerType = MarkerType.Circle };
            var s7 = new OxyPlot.Series.LineSeries { Title = "通道：7", MarkerType = MarkerType.Circle };
            var s8 = new OxyPlot.Series.LineSeries { Title = "通道：8", MarkerType = MarkerType.Circle };
            var s9 = new OxyPlot.Series.LineSeries { Title = "通道：9", MarkerType = MarkerType.Circle };
            var s10 = new OxyPlot.Series.LineSeries { Title = "通道：10", MarkerType = MarkerType.Circle };
            var s11 = new OxyPlot.Series.LineSeries { Title = "通道：11", MarkerType = MarkerType.Circle };
            var s12= new OxyPlot.Series.LineSeries { Title = "通道：12", MarkerType = MarkerType.Circle };
            var s13 = new OxyPlot.Series.LineSeries { Title = "通道：13", MarkerType = MarkerType.Circle };
            var s14 = new OxyPlot.Series.LineSeries { Title = "通道：14", MarkerType = MarkerType.Circle };
            var s15 = new OxyPlot.Series.LineSeries { Title = "通道：15", MarkerType = MarkerType.Circle };
            var s16 = new OxyPlot.Series.LineSeries { Title = "通道：16", MarkerType = MarkerType.Circle };
            // Labels show only the time of day, so points from different dates at the same time
            // get identical labels.
            var dateAxis = new OxyPlot.Axes.DateTimeAxis { StringFormat = "HH:mm:ss" };
            s.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s2.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s3.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s4.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s5.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s6.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s7.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s8.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s9.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s10.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s11.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s12.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s13.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s14.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s15.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            s16.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            graph_ = new PlotModel { Title = "曲线监控", Subtitle = "地址：" + adr.ToString() };
            // Null data leaves the model with its title only: it gets no series and no date axis,
            // and ischeck is not read. An empty non-null list still adds the checked, empty series
            // and the axis.
            if (data == null)//如果数据库中没有查询到数据，那么就直接退出了。
                return;
            // Every record is offered to all sixteen series, but point_add keeps it only in the
            // one matching its channel, so a record with a channel outside 1 to 16 is dropped.
            // Points follow the order of data.
            for (int i = 0; i < data.Count; i++)
            {
                point_add(s, data[i], 1);
                point_add(s2, data[i], 2);
                point_add(s3, data[i], 3);
                point_add(s4, data[i], 4);
                point_add(s5, data[i], 5);
                point_add(s6, data[i], 6);
                point_add(s7, data[i], 7);
                point_add(s8, data[i], 8);
                point_add(s9, data[i], 9);
                point_add(s10, data[i], 10);
                point_add(s11, data[i], 11);
                point_add(s12, data[i], 12);
                point_add(s13, data[i], 13);
                point_add(s14, data[i], 14);
                point_add(s15, data[i], 15);
                point_add(s16, data[i], 16);
            }
            // ischeck needs a row at index adr and at least sixteen columns, or indexing throws.
            // Column 0 controls channel 1 and column 15 controls channel 16.
            if (ischeck[adr, 0])
                graph_.Series.Add(s);
            if (ischeck[adr, 1])
                graph_.Series.Add(s2);
            if (ischeck[adr, 2])
                graph_.Series.Add(s3);
            if (ischeck[adr, 3])
                graph_.Series.Add(s4);
            if (ischeck[adr, 4])
                graph_.Series.Add(s5);
            if (ischeck[adr, 5])
                graph_.Series.Add(s6);
            if (ischeck[adr, 6])
                graph_.Series.Add(s7);
            if (ischeck[adr, 7])
                graph_.Series.Add(s8);
            if (ischeck[adr, 8])
                graph_.Series.Add(s9);
            if (ischeck[adr, 9])
                graph_.Series.Add(s10);
            if (ischeck[adr, 10])
                graph_.Series.Add(s11);
            if (ischeck[adr, 11])
                graph_.Series.Add(s12);
            if (ischeck[adr, 12])
                graph_.Series.Add(s13);
            if (ischeck[adr, 13])
                graph_.Series.Add(s14);
            if (ischeck[adr, 14])
                graph_.Series.Add(s15);
            if (ischeck[adr, 15])
                graph_.Series.Add(s16);
            graph_.Axes.Add(dateAxis);
        }

        /// <summary>
        /// The setter goes through MvvmLight Set, which raises PropertyChanged only when the new
        /// model differs from the current one.
        /// </summary>
        public PlotModel Graph
        {
            get
            {
                return graph_;
            }
            set
            {
                Set(ref graph_, value);
            }
        }

        //因为HH和LL，这两个东西不能直接被强制转换为数值类型。所以这里需要转换
        private string regcoLimit(string num)
        {
            // Matching is on trimmed text, so " HH " still counts. "HH" becomes "9999" and so
            // 9999.0 on the chart, and "LL" becomes "-9999".
            if (num.Trim() == "HH")//多了或者少了全部空格
            {
                System.Console.WriteLine("9999");
                return "9999";
            }
            else if (num.Trim() == "LL")
            {
                System.Console.WriteLine(num.Trim());
                return "-9999";
            }
            else if (num.Trim() == "-")
            {
                System.Console.WriteLine(num.Trim());
                return "0";
            }
            System.Console.WriteLine(num.Trim());
            return num.Trim();
        }

        /// <summary>
        /// x is the record time converted with DateTimeAxis.CreateDataPoint, and y is the PV text
        /// after regcoLimit.
        /// </summary>
        private void point_add(OxyPlot.Series.LineSeries line, PV_record data, int channel)
        {
            if (data.Instru_channel == channel)
            {
                // A value of "-" adds no point, so the line joins the neighbouring samples across
                // it.
                if (data.Instru_PVvalue.Trim() != "-")
                    line.Points.Add(OxyPlot.Axes.DateTimeAxis.CreateDataPoint
                        (Convert.ToDateTime(data.Record_time), Convert.ToDouble(regcoLimit(data.Instru_PVvalue))));
            }
        }
    }
}
