/*
 * Keeps 64 OxyPlot charts, one per address from 0 to 63, and a shared list of running curves, each
 * tied to one address and one channel. A background task started in the constructor waits, then on
 * each tick appends the current reading to every running curve, trims each curve to its 10 newest
 * points and redraws all charts. The static edit_series, default_curve, edit_time_interval and
 * edit_decimal add or remove curves, clear them all, change the tick length and switch value
 * labels, and the loop picks up their changes. The charts, the curve list and the settings are
 * static, so every instance and every static method shares them. set_plots must fill the charts
 * before the loop or a static method touches them. Readings come from the BasePage displays
 * through temperature, and graph maps an address to its chart.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using System.Collections.ObjectModel;
using UpperComputer.Pages;

using System.Threading;


namespace UpperComputer.ViewModel
{   
    /// <summary>
    /// Derives from the MVVM Light ViewModelBase, whose Set assigns a backing field and raises
    /// PropertyChanged for the calling property only when the value differs.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// These backing fields are static, so every MainViewModel instance shares the same 64
        /// charts. Set raises PropertyChanged only on the instance whose setter runs, so a view
        /// bound to another instance is not told when set_plots replaces a model.
        /// </summary>
        private static PlotModel graph_adr0, graph_adr1, graph_adr2, graph_adr3, graph_adr4, graph_adr5, graph_adr6, graph_adr7, graph_adr8, graph_adr9,
                            graph_adr10, graph_adr11, graph_adr12, graph_adr13, graph_adr14, graph_adr15, graph_adr16, graph_adr17, graph_adr18, graph_adr19,
                            graph_adr20, graph_adr21, graph_adr22, graph_adr23, graph_adr24, graph_adr25, graph_adr26, graph_adr27, graph_adr28, graph_adr29,
                            graph_adr30, graph_adr31, graph_adr32, graph_adr33, graph_adr34, graph_adr35, graph_adr36, graph_adr37, graph_adr38, graph_adr39,
                            graph_adr40, graph_adr41, graph_adr42, graph_adr43, graph_adr44, graph_adr45, graph_adr46, graph_adr47, graph_adr48, graph_adr49,
                            graph_adr50, graph_adr51, graph_adr52, graph_adr53, graph_adr54, graph_adr55, graph_adr56, graph_adr57, graph_adr58, graph_adr59,
                            graph_adr60, graph_adr61, graph_adr62, graph_adr63;
        /// <summary>
        /// Each Graph_adrN property reads and writes the graph_adrN field with the same N, and all
        /// 64 follow this pattern. In this class the setters are used only by set_plots. Other code
        /// here reads the charts through graph(N) or the fields.
        /// </summary>
        public PlotModel Graph_adr0
        {
            get { return graph_adr0; }
            // Assigning the PlotModel that is already stored raises no event, because Set compares
            // the old and new values first.
            set { Set(ref graph_adr0, value); }
        }
        public PlotModel Graph_adr1
        {
            get { return graph_adr1; }
            set { Set(ref graph_adr1, value); }
        }
        public PlotModel Graph_adr2
        {
            get { return graph_adr2; }
            set { Set(ref graph_adr2, value); }
        }
        public PlotModel Graph_adr3
        {
            get { return graph_adr3; }
            set { Set(ref graph_adr3, value); }
        }
        public PlotModel Graph_adr4
        {
            get { return graph_adr4; }
            set { Set(ref graph_adr4, value); }
        }
        public PlotModel Graph_adr5
        {
            get { return graph_adr5; }
            set { Set(ref graph_adr5, value); }

        }
        public PlotModel Graph_adr6
        {
            get { return graph_adr6; }
            set { Set(ref graph_adr6, value); }
        }
        public PlotModel Graph_adr7
        {
            get { return graph_adr7; }
            set { Set(ref graph_adr7, value); }
        }
        public PlotModel Graph_adr8
        {
            get { return graph_adr8; }
            set { Set(ref graph_adr8, value); }
        }
        public PlotModel Graph_adr9
        {
            get { return graph_adr9; }
            set { Set(ref graph_adr9, value); }
        }
        public PlotModel Graph_adr10
        {
            get { return graph_adr10; }
            set { Set(ref graph_adr10, value); }
        }
        public PlotModel Graph_adr11
        {
            get { return graph_adr11; }
            set { Set(ref graph_adr11, value); }
        }
        public PlotModel Graph_adr12
        {
            get { return graph_adr12; }
            set { Set(ref graph_adr12, value); }
        }
        public PlotModel Graph_adr13
        {
            get { return graph_adr13; }
            set { Set(ref graph_adr13, value); }
        }
        public PlotModel Graph_adr14
        {
            get { return graph_adr14; }
            set { Set(ref graph_adr14, value); }
        }
        public PlotModel Graph_adr15
        {
            get { return graph_adr15; }
            set { Set(ref graph_adr15, value); }
        }
        public PlotModel Graph_adr16
        {
            get { return graph_adr16; }
            set { Set(ref graph_adr16, value); }
        }
        public PlotModel Graph_adr17
        {
            get { return graph_adr17; }
            set { Set(ref graph_adr17, value); }
        }
        public PlotModel Graph_adr18
        {
            get { return graph_adr18; }
            set { Set(ref graph_adr18, value); }
        }
        public PlotModel Graph_adr19
        {
            get { return graph_adr19; }
            set { Set(ref graph_adr19, value); }
        }
        public PlotModel Graph_adr20
        {
            get { return graph_adr20; }
            set { Set(ref graph_adr20, value); }
        }
        public PlotModel Graph_adr21
        {
            get { return graph_adr21; }
            set { Set(ref graph_adr21, value); }
        }
        public PlotModel Graph_adr22
        {
            get { return graph_adr22; }
            set { Set(ref graph_adr22, value); }
        }
        public PlotModel Graph_adr23
        {
            get { return graph_adr23; }
            set { Set(ref graph_adr23, value); }
        }
        public PlotModel Graph_adr24
        {
            get { return graph_adr24; }
            set { Set(ref graph_adr24, value); }
        }
        public PlotModel Graph_adr25
        {
            get { return graph_adr25; }
            set { Set(ref graph_adr25, value); }
        }
        public PlotModel Graph_adr26
        {
            get { return graph_adr26; }
            set { Set(ref graph_adr26, value); }
        }
        public PlotModel Graph_adr27
        {
            get { return graph_adr27; }
            set { Set(ref graph_adr27, value); }
        }
        public PlotModel Graph_adr28
        {
            get { return graph_adr28; }
            set { Set(ref graph_adr28, value); }
        }
        public PlotModel Graph_adr29
        {
            get { return graph_adr29; }
            set { Set(ref graph_adr29, value); }
        }
        public PlotModel Graph_adr30
        {
            get { return graph_adr30; }
            set { Set(ref graph_adr30, value); }
        }
        public PlotModel Graph_adr31
        {
            get { return graph_adr31; }
            set { Set(ref graph_adr31, value); }
        }
        public PlotModel Graph_adr32
        {
            get { return graph_adr32; }
            set { Set(ref graph_adr32, value); }
        }
        public PlotModel Graph_adr33
        {
            get { return graph_adr33; }
            set { Set(ref graph_adr33, value); }
        }
        public PlotModel Graph_adr34
        {
            get { return graph_adr34; }
            set { Set(ref graph_adr34, value); }
        }
        public PlotModel Graph_adr35
        {
            get { return graph_adr35; }
            set { Set(ref graph_adr35, value); }
        }
        public PlotModel Graph_adr36
        {
            get { return graph_adr36; }
            set { Set(ref graph_adr36, value); }
        }
        public PlotModel Graph_adr37
        {
            get { return graph_adr37; }
            set { Set(ref graph_adr37, value); }
        }
        public PlotModel Graph_adr38
        {
            get { return graph_adr38; }
            set { Set(ref graph_adr38, value); }
        }
        public PlotModel Graph_adr39
        {
            get { return graph_adr39; }
            set { Set(ref graph_adr39, value); }
        }
        public PlotModel Graph_adr40
        {
            get { return graph_adr40; }
            set { Set(ref graph_adr40, value); }
        }
        public PlotModel Graph_adr41
        {
            get { return graph_adr41; }
            set { Set(ref graph_adr41, value); }
        }
        public PlotModel Graph_adr42
        {
            get { return graph_adr42; }
            set { Set(ref graph_adr42, value); }
        }
        public PlotModel Graph_adr43
        {
            get { return graph_adr43; }
            set { Set(ref graph_adr43, value); }
        }
        public PlotModel Graph_adr44
        {
            get { return graph_adr44; }
            set { Set(ref graph_adr44, value); }
        }
        public PlotModel Graph_adr45
        {
            get { return graph_adr45; }
            set { Set(ref graph_adr45, value); }
        }
        public PlotModel Graph_adr46
        {
            get { return graph_adr46; }
            set { Set(ref graph_adr46, value); }
        }
        public PlotModel Graph_adr47
        {
            get { return graph_adr47; }
            set { Set(ref graph_adr47, value); }
        }
        public PlotModel Graph_adr48
        {
            get { return graph_adr48; }
            set { Set(ref graph_adr48, value); }
        }
        public PlotModel Graph_adr49
        {
            get { return graph_adr49; }
            set { Set(ref graph_adr49, value); }
        }
        public PlotModel Graph_adr50
        {
            get { return graph_adr50; }
            set { Set(ref graph_adr50, value); }
        }
        public PlotModel Graph_adr51
        {
            get { return graph_adr51; }
            set { Set(ref graph_adr51, value); }
        }
        public PlotModel Graph_adr52
        {
            get { return graph_adr52; }
            set { Set(ref graph_adr52, value); }
        }
        public PlotModel Graph_adr53
        {
            get { return graph_adr53; }
            set { Set(ref graph_adr53, value); }
        }
        public PlotModel Graph_adr54
        {
            get { return graph_adr54; }
            set { Set(ref graph_adr54, value); }
        }
        public PlotModel Graph_adr55
        {
            get { return graph_adr55; }
            set { Set(ref graph_adr55, value); }
        }
        public PlotModel Graph_adr56
        {
            get { return graph_adr56; }
            set { Set(ref graph_adr56, value); }
        }
        public PlotModel Graph_adr57
        {
            get { return graph_adr57; }
            set { Set(ref graph_adr57, value); }
        }
        public PlotModel Graph_adr58
        {
            get { return graph_adr58; }
            set { Set(ref graph_adr58, value); }
        }
        public PlotModel Graph_adr59
        {
            get { return graph_adr59; }
            set { Set(ref graph_adr59, value); }
        }
        public PlotModel Graph_adr60
        {
            get { return graph_adr60; }
            set { Set(ref graph_adr60, value); }
        }
        public PlotModel Graph_adr61
        {
            get { return graph_adr61; }
            set { Set(ref graph_adr61, value); }
        }
        public PlotModel Graph_adr62
        {
            get { return graph_adr62; }
            set { Set(ref graph_adr62, value); }
        }
        public PlotModel Graph_adr63
        {
            get { return graph_adr63; }
            // Graph_adr63 is the last chart. Addresses run from 0 to 63, which matches the 64
            // cases in graph and temperature.
            set { Set(ref graph_adr63, value); }
        }



        /// <summary>
        /// A public static grid of 64 by 16 flags, all false at start. Its first dimension matches
        /// the 64 chart addresses.
        /// </summary>
        public static bool[,] curve_ischeck = new bool[64, 16];                             //定义一个二维数组用以测点绘图
        /// <summary>
        /// One live curve: the LineSeries drawn on the chart for adr, plus the address and channel
        /// whose reading feeds it. Because this is a struct, a copy still holds the same LineSeries
        /// reference. Points added through a copy, such as the loop's foreach variable, therefore
        /// reach the chart that draws it.
        /// </summary>
        public struct RunningSeries
        {
            /// <summary>
            /// The same reference goes into graph(adr).Series in edit_series. When a curve is
            /// removed, this reference is what identifies its line on the chart.
            /// </summary>
            public LineSeries _series;
            public int adr;
            /// <summary>
            /// This value is 1-based: temperature subtracts one before indexing, so channel 1 reads
            /// element 0.
            /// </summary>
            public int channel;
        }
        /// <summary>
        /// Every running curve across all charts. Changes happen under a lock on this collection,
        /// then on the chart's SyncRoot. The loop takes the two locks in the same order, so no
        /// thread holds one lock while waiting for the other in reverse. Adding the same address
        /// and channel twice gives two entries and two lines.
        /// </summary>
        private static ObservableCollection<RunningSeries> SeriesList = new ObservableCollection<RunningSeries>();
        /// <summary>
        /// The charts must exist before the loop starts. set_plots runs first because the loop and
        /// refrash_plot call methods on graph_adr fields directly and would throw on null.
        /// </summary>
        public MainViewModel()
        {
            set_plots();

            LineSeries lineSeries = new LineSeries() {  MarkerType = MarkerType.Circle   };   
            lineSeries.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
            lineSeries.Title = "test";

            // Each constructed instance starts another task here. The loop has no exit, so the
            // task keeps running for as long as the process does.
            Task.Run(() =>                                                                                 //标记进入异步任务
            {
                // Waits 1.5 seconds once, before the first check of the monitor flag.
                Thread.Sleep(1500);
                while (true)
                {
                    // MainWindow.Monitor_bool gates sampling: while it is false, this loop adds no
                    // point and redraws no chart.
                    if (MainWindow.Monitor_bool)
                    {
                        // interval_time is read again on every tick, so a value set by
                        // edit_time_interval applies from the next sleep. With the default of 1
                        // the loop samples about once a second. With 5 it samples about every 5
                        // seconds, plus the time the redraw takes.
                        Thread.Sleep(1000 * interval_time);                                                           //时间增量
                        // SeriesList is locked against edit_series and default_curve on the UI
                        // thread, and each chart's SyncRoot against its drawing.
                        lock (SeriesList)
                        foreach (RunningSeries series in SeriesList)
                        lock (graph(series.adr).SyncRoot)
                        {
                            // CreateDataPoint converts the current time into the double that a
                            // DateTimeAxis uses for X. The Y value is the reading that temperature
                            // returns for this curve's address and channel.
                            series._series.Points.Add(DateTimeAxis.CreateDataPoint(DateTime.Now, temperature(series.adr, series.channel)));   //创建一个新的时间点
                            // Keeps a sliding window of the 10 newest points. The 11th add makes
                            // Count 11, and RemoveAt(0) drops the oldest point to bring it back to
                            // 10. At the default 1-second interval, a curve spans about 9 seconds
                            // from oldest to newest point.
                            if (series._series.Points.Count > 10)                                                                           //如果数据点大于10，则删除第一个数据
                            {
                                series._series.Points.RemoveAt(0);                                                                   //一直刷新到最后一个数据
                            }
                            // show_num is applied to every curve on every tick, so a change from
                            // edit_decimal appears on the next sample. "{1}" labels each point
                            // with its Y value, and null removes the labels.
                            if (show_num)
                                series._series.LabelFormatString = "{1}";
                            else
                                series._series.LabelFormatString = null;
                        }
                        // Redraws every chart once the list lock is released, including charts
                        // that have no curves. InvalidatePlot(true) makes OxyPlot take up the
                        // changed points. ResetAllAxes drops any zoom or pan so the axes refit to
                        // the new window.
                        graph_adr0.InvalidatePlot(true);
                        graph_adr0.ResetAllAxes();
                        graph_adr1.InvalidatePlot(true);
                        graph_adr1.ResetAllAxes();
                        graph_adr2.InvalidatePlot(true);
                        graph_adr2.ResetAllAxes();
                        graph_adr3.InvalidatePlot(true);
                        graph_adr3.ResetAllAxes();
                        graph_adr4.InvalidatePlot(true);
                        graph_adr4.ResetAllAxes();
                        graph_adr5.InvalidatePlot(true);
                        graph_adr5.ResetAllAxes();
                        graph_adr6.InvalidatePlot(true);
                        graph_adr6.ResetAllAxes();
                        graph_adr7.InvalidatePlot(true);
                        graph_adr7.ResetAllAxes();
                        graph_adr8.InvalidatePlot(true);
                        graph_adr8.ResetAllAxes();
                        graph_adr9.InvalidatePlot(true);
                        graph_adr9.ResetAllAxes();
                        // Addresses 10 to 63 are redrawn through graph(i), which returns the same
                        // fields. Together with the ten calls above, this covers all 64 charts.
                        for (int i = 10; i < 64; i++)
                        {
                            graph(i).InvalidatePlot(true);
                            graph(i).ResetAllAxes();
                        }
                    }
                }
            });

        }
        /// <summary>
        /// Seconds between samples; the loop multiplies this by 1000 for Thread.Sleep. Only
        /// edit_time_interval changes it. A negative value makes Thread.Sleep throw, which ends the
        /// loop's task.
        /// </summary>
        static private int interval_time = 1;
        private DateTimeAxis x_axis()
        {
            // The time axis, at the bottom by default. It spans whatever the kept points cover.
            DateTimeAxis axisBottom = new DateTimeAxis();
            // The "mm分ss秒" format shows minutes and seconds only, for example 05分30秒. Two times
            // exactly an hour apart therefore get the same label.
            axisBottom.StringFormat = "mm分ss秒";
            return axisBottom;
        }
        private LinearAxis y_axis()
        {
            // The temperature axis on the left, fitted to the values. The 0.2 paddings add 20% of
            // the span on each side.
            var axisLeft = new LinearAxis()
            {
                Position = AxisPosition.Left,//温度 纵轴显示
                MaximumPadding = 0.2,
                MinimumPadding = 0.2
            };
            // The axis has no fixed minimum or maximum, so its range follows whatever points the
            // chart holds after each reset.
            return axisLeft;
        }
        /// <summary>
        /// When true, every running curve labels its points with their values from the next tick
        /// on. Defaults to false and is set by edit_decimal.
        /// </summary>
        static private bool show_num = false;
        /// <summary>
        /// Builds the same bottom time axis with the same label format as x_axis. set_plot calls it
        /// once per chart, so each chart gets its own axis object.
        /// </summary>
        private static DateTimeAxis x_axis_()
        {
            DateTimeAxis axisBottom = new DateTimeAxis();
            axisBottom.StringFormat = "mm分ss秒";
            return axisBottom;
        }
        private static LinearAxis y_axis_()
        {
            // Same left temperature axis and 20% padding as y_axis, for use by set_plot.
            var axisLeft = new LinearAxis()
            {
                Position = AxisPosition.Left,//温度 纵轴显示
                MaximumPadding = 0.2,
                MinimumPadding = 0.2
            };
            return axisLeft;
        }

        //通过测点地址及通道得到对应的实时值
        private double temperature(int adr, int channel)
        {
            // Converts the 1-based channel to an index: channel 1 reads element 0 of
            // pv_value_point, and channel 16 reads element 15.
            channel--;
            // Each address from 0 to 63 reads the BasePage display with the same number. The value
            // returned is whatever that display holds at the moment the loop samples.
            switch (adr)
            {
                case 0:
                    return BasePage.display0.pv_value_point[channel];
                case 1:
                    return BasePage.display1.pv_value_point[channel];
                case 2:
                    return BasePage.display2.pv_value_point[channel];
                case 3:
                    return BasePage.display3.pv_value_point[channel];
                case 4:
                    return BasePage.display4.pv_value_point[channel];
                case 5:
                    return BasePage.display5.pv_value_point[channel];
                case 6:
                    return BasePage.display6.pv_value_point[channel];
                case 7:
                    return BasePage.display7.pv_value_point[channel];
                case 8:
                    return BasePage.display8.pv_value_point[channel];
                case 9:
                    return BasePage.display9.pv_value_point[channel];
                case 10:
                    return BasePage.display10.pv_value_point[channel];
                case 11:
                    return BasePage.display11.pv_value_point[channel];
                case 12:
                    return BasePage.display12.pv_value_point[channel];
                case 13:
                    return BasePage.display13.pv_value_point[channel];
                case 14:
                    return BasePage.display14.pv_value_point[channel];
                case 15:
                    return BasePage.display15.pv_value_point[channel];
                case 16:
                    return BasePage.display16.pv_value_point[channel];
                case 17:
                    return BasePage.display17.pv_value_point[channel];
                case 18:
                    return BasePage.display18.pv_value_point[channel];
                case 19:
                    return BasePage.display19.pv_value_point[channel];
                case 20:
                    return BasePage.display20.pv_value_point[channel];
                case 21:
                    return BasePage.display21.pv_value_point[channel];
                case 22:
                    return BasePage.display22.pv_value_point[channel];
                case 23:
                    return BasePage.display23.pv_value_point[channel];
                case 24:
                    return BasePage.display24.pv_value_point[channel];
                case 25:
                    return BasePage.display25.pv_value_point[channel];
                case 26:
                    return BasePage.display26.pv_value_point[channel];
                case 27:
                    return BasePage.display27.pv_value_point[channel];
                case 28:
                    return BasePage.display28.pv_value_point[channel];
                case 29:
                    return BasePage.display29.pv_value_point[channel];
                case 30:
                    return BasePage.display30.pv_value_point[channel];
                case 31:
                    return BasePage.display31.pv_value_point[channel];
                case 32:
                    return BasePage.display32.pv_value_point[channel];
                case 33:
                    return BasePage.display33.pv_value_point[channel];
                case 34:
                    return BasePage.display34.pv_value_point[channel];
                case 35:
                    return BasePage.display35.pv_value_point[channel];
                case 36:
                    return BasePage.display36.pv_value_point[channel];
                case 37:
                    return BasePage.display37.pv_value_point[channel];
                case 38:
                    return BasePage.display38.pv_value_point[channel];
                case 39:
                    return BasePage.display39.pv_value_point[channel];
                case 40:
                    return BasePage.display40.pv_value_point[channel];
                case 41:
                    return BasePage.display41.pv_value_point[channel];
                case 42:
                    return BasePage.display42.pv_value_point[channel];
                case 43:
                    return BasePage.display43.pv_value_point[channel];
                case 44:
                    return BasePage.display44.pv_value_point[channel];
                case 45:
                    return BasePage.display45.pv_value_point[channel];
                case 46:
                    return BasePage.display46.pv_value_point[channel];
                case 47:
                    return BasePage.display47.pv_value_point[channel];
                case 48:
                    return BasePage.display48.pv_value_point[channel];
                case 49:
                    return BasePage.display49.pv_value_point[channel];
                case 50:
                    return BasePage.display50.pv_value_point[channel];
                case 51:
                    return BasePage.display51.pv_value_point[channel];
                case 52:
                    return BasePage.display52.pv_value_point[channel];
                case 53:
                    return BasePage.display53.pv_value_point[channel];
                case 54:
                    return BasePage.display54.pv_value_point[channel];
                case 55:
                    return BasePage.display55.pv_value_point[channel];
                case 56:
                    return BasePage.display56.pv_value_point[channel];
                case 57:
                    return BasePage.display57.pv_value_point[channel];
                case 58:
                    return BasePage.display58.pv_value_point[channel];
                case 59:
                    return BasePage.display59.pv_value_point[channel];
                case 60:
                    return BasePage.display60.pv_value_point[channel];
                case 61:
                    return BasePage.display61.pv_value_point[channel];
                case 62:
                    return BasePage.display62.pv_value_point[channel];
                case 63:
                    return BasePage.display63.pv_value_point[channel];
                // Any other address yields 0, so a curve registered under such an address plots a
                // flat line at 0.
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Adds a curve for the given address and channel when _status is true. When it is false,
        /// it removes every curve with that pair. In both cases it then redraws all charts. It may
        /// run while the loop is sampling, because the locks keep the list and the chart's series
        /// from changing during the loop's pass.
        /// </summary>
        public static void edit_series(int _adr, int _channel, bool _status)
        {
            if (_status)
            {
                RunningSeries s;
                // The title holds only the channel number, for example "channel3" for _channel 3,
                // so curves for one channel on different charts share a title.
                s._series = new LineSeries { Title = "channel" + _channel.ToString() };
                s.adr = _adr;
                s.channel = _channel;
                // CanonicalSpline draws a smoothed curve through the points instead of straight
                // segments between them.
                s._series.InterpolationAlgorithm = OxyPlot.InterpolationAlgorithms.CanonicalSpline;
                lock (SeriesList)
                lock (graph(_adr).SyncRoot)
                {
                    // The curve is added to the chart and to the list under both locks, so the
                    // loop never sees one without the other. A new curve starts with no points and
                    // gets its first point on the next tick.
                    graph(_adr).Series.Add(s._series);
                    SeriesList.Add(s);
                }
            }

            else if (!_status)
            {
                // Iterates over a ToArray snapshot, because removing from the ObservableCollection
                // while enumerating it directly would throw. Every match is removed, so a pair
                // that was added twice goes away in one call. A pair that was never added changes
                // nothing.
                lock (SeriesList)
                foreach (RunningSeries s in SeriesList.ToArray())
                {
                    if (s.adr == _adr && s.channel == _channel)
                    {
                        lock (graph(_adr).SyncRoot)
                        graph(_adr).Series.Remove(s._series);
                        // Remove compares all fields of the struct, including the LineSeries
                        // reference. Only this exact entry goes, even when duplicates share the
                        // same address and channel.
                        SeriesList.Remove(s);
                    }
                }

            }
            // Redraws every chart at once, so an added or removed curve shows even while
            // Monitor_bool is false and the loop is idle.
            refrash_plot();
        }
        /// <summary>
        /// Performs the same redraw the loop does on each tick: charts 0 to 9 through their fields,
        /// then 10 to 63 through graph(i). It ignores Monitor_bool.
        /// </summary>
        private static void refrash_plot()
        {
            graph_adr0.InvalidatePlot(true);
            graph_adr0.ResetAllAxes();
            graph_adr1.InvalidatePlot(true);
            graph_adr1.ResetAllAxes();
            graph_adr2.InvalidatePlot(true);
            graph_adr2.ResetAllAxes();
            graph_adr3.InvalidatePlot(true);
            graph_adr3.ResetAllAxes();
            graph_adr4.InvalidatePlot(true);
            graph_adr4.ResetAllAxes();
            graph_adr5.InvalidatePlot(true);
            graph_adr5.ResetAllAxes();
            graph_adr6.InvalidatePlot(true);
            graph_adr6.ResetAllAxes();
            graph_adr7.InvalidatePlot(true);
            graph_adr7.ResetAllAxes();
            graph_adr8.InvalidatePlot(true);
            graph_adr8.ResetAllAxes();
            graph_adr9.InvalidatePlot(true);
            graph_adr9.ResetAllAxes();
            for (int i = 10; i < 64; i++)
            {
                graph(i).InvalidatePlot(true);
                graph(i).ResetAllAxes();
            }
        }

        /// <summary>
        /// Builds an empty chart for one address. It has the title 曲线监控, a subtitle naming the
        /// address (for example 地址：5 for adr_num 5), a bottom time axis and a left value axis.
        /// edit_series adds curves to it later.
        /// </summary>
        private PlotModel set_plot(int adr_num)
        {
            var model = new PlotModel();
            {
                model = new PlotModel() { Title = "曲线监控", Subtitle = "地址：" + adr_num.ToString() };
                model.Axes.Add(x_axis_());
                model.Axes.Add(y_axis_());
                return model;
            }
        }
        /// <summary>
        /// Replaces all 64 charts through the property setters, so this instance raises
        /// PropertyChanged once for each Graph_adrN. Afterwards, graph(N) returns the new model for
        /// every N from 0 to 63.
        /// </summary>
        private void set_plots()
        {
            Graph_adr0 = set_plot(0);
            Graph_adr1 = set_plot(1);
            Graph_adr2 = set_plot(2);
            Graph_adr3 = set_plot(3);
            Graph_adr4 = set_plot(4);
            Graph_adr5 = set_plot(5);
            Graph_adr6 = set_plot(6);
            Graph_adr7 = set_plot(7);
            Graph_adr8 = set_plot(8);
            Graph_adr9 = set_plot(9);
            Graph_adr10 = set_plot(10);
            Graph_adr11 = set_plot(11);
            Graph_adr12 = set_plot(12);
            Graph_adr13 = set_plot(13);
            Graph_adr14 = set_plot(14);
            Graph_adr15 = set_plot(15);
            Graph_adr16 = set_plot(16);
            Graph_adr17 = set_plot(17);
            Graph_adr18 = set_plot(18);
            Graph_adr19 = set_plot(19);
            Graph_adr20 = set_plot(20);
            Graph_adr21 = set_plot(21);
            Graph_adr22 = set_plot(22);
            Graph_adr23 = set_plot(23);
            Graph_adr24 = set_plot(24);
            Graph_adr25 = set_plot(25);
            Graph_adr26 = set_plot(26);
            Graph_adr27 = set_plot(27);
            Graph_adr28 = set_plot(28);
            Graph_adr29 = set_plot(29);
            Graph_adr30 = set_plot(30);
            Graph_adr31 = set_plot(31);
            Graph_adr32 = set_plot(32);
            Graph_adr33 = set_plot(33);
            Graph_adr34 = set_plot(34);
            Graph_adr35 = set_plot(35);
            Graph_adr36 = set_plot(36);
            Graph_adr37 = set_plot(37);
            Graph_adr38 = set_plot(38);
            Graph_adr39 = set_plot(39);
            Graph_adr40 = set_plot(40);
            Graph_adr41 = set_plot(41);
            Graph_adr42 = set_plot(42);
            Graph_adr43 = set_plot(43);
            Graph_adr44 = set_plot(44);
            Graph_adr45 = set_plot(45);
            Graph_adr46 = set_plot(46);
            Graph_adr47 = set_plot(47);
            Graph_adr48 = set_plot(48);
            Graph_adr49 = set_plot(49);
            Graph_adr50 = set_plot(50);
            Graph_adr51 = set_plot(51);
            Graph_adr52 = set_plot(52);
            Graph_adr53 = set_plot(53);
            Graph_adr54 = set_plot(54);
            Graph_adr55 = set_plot(55);
            Graph_adr56 = set_plot(56);
            Graph_adr57 = set_plot(57);
            Graph_adr58 = set_plot(58);
            Graph_adr59 = set_plot(59);
            Graph_adr60 = set_plot(60);
            Graph_adr61 = set_plot(61);
            Graph_adr62 = set_plot(62);
            Graph_adr63 = set_plot(63);


        }

        ////恢复默认设置  把所有的曲线都删除
        public static void default_curve()
        {
            // Removes every running curve from its chart and from the list, iterating over a
            // snapshot for the same reason as in edit_series. The list is empty afterwards, and an
            // already empty list leaves everything as it was.
            lock (SeriesList)
            foreach (RunningSeries s in SeriesList.ToArray())
            {
                // The chart is found again from the entry's address, so each line is removed from
                // the same chart it was added to.
                int i = s.adr;
                lock (graph(i).SyncRoot)
                graph(i).Series.Remove(s._series);
                SeriesList.Remove(s);
            }
            // Redrawn at once, so the removed curves go also while monitoring is off.
            refrash_plot();
        }

        /// <summary>
        /// The value is in seconds. It takes effect from the loop's next sleep, and no redraw
        /// happens here.
        /// </summary>
        public static void edit_time_interval(int time)
        {
            interval_time = time;
        }

        /// <summary>
        /// true shows each point's value as a label and false hides the labels. The loop applies
        /// the setting on its next tick, not at once, and only while monitoring runs.
        /// </summary>
        public static void edit_decimal(bool show)
        {
            show_num = show;
        }
        ///根据地址返回对应的图形对象
        private static PlotModel graph(int _adr)
        {
            // Maps an address to its chart field. Any address outside 0 to 63 falls to chart 0.
            switch (_adr)
            {
                case 0:
                    return graph_adr0;
                case 1:
                    return graph_adr1;
                case 2:
                    return graph_adr2;
                case 3:
                    return graph_adr3;
                case 4:
                    return graph_adr4;
                case 5:
                    return graph_adr5;
                case 6:
                    return graph_adr6;
                case 7:
                    return graph_adr7;
                case 8:
                    return graph_adr8;
                case 9:
                    return graph_adr9;
                case 10:
                    return graph_adr10;
                case 11:
                    return graph_adr11;
                case 12:
                    return graph_adr12;
                case 13:
                    return graph_adr13;
                case 14:
                    return graph_adr14;
                case 15:
                    return graph_adr15;
                case 16:
                    return graph_adr16;
                case 17:
                    return graph_adr17;
                case 18:
                    return graph_adr18;
                case 19:
                    return graph_adr19;
                case 20:
                    return graph_adr20;
                case 21:
                    return graph_adr21;
                case 22:
                    return graph_adr22;
                case 23:
                    return graph_adr23;
                case 24:
                    return graph_adr24;
                case 25:
                    return graph_adr25;
                case 26:
                    return graph_adr26;
                case 27:
                    return graph_adr27;
                case 28:
                    return graph_adr28;
                case 29:
                    return graph_adr29;
                case 30:
                    return graph_adr30;
                case 31:
                    return graph_adr31;
                case 32:
                    return graph_adr32;
                case 33:
                    return graph_adr33;
                case 34:
                    return graph_adr34;
                case 35:
                    return graph_adr35;
                case 36:
                    return graph_adr36;
                case 37:
                    return graph_adr37;
                case 38:
                    return graph_adr38;
                case 39:
                    return graph_adr39;
                case 40:
                    return graph_adr40;
                case 41:
                    return graph_adr41;
                case 42:
                    return graph_adr42;
                case 43:
                    return graph_adr43;
                case 44:
                    return graph_adr44;
                case 45:
                    return graph_adr45;
                case 46:
                    return graph_adr46;
                case 47:
                    return graph_adr47;
                case 48:
                    return graph_adr48;
                case 49:
                    return graph_adr49;
                case 50:
                    return graph_adr50;
                case 51:
                    return graph_adr51;
                case 52:
                    return graph_adr52;
                case 53:
                    return graph_adr53;
                case 54:
                    return graph_adr54;
                case 55:
                    return graph_adr55;
                case 56:
                    return graph_adr56;
                case 57:
                    return graph_adr57;
                case 58:
                    return graph_adr58;
                case 59:
                    return graph_adr59;
                case 60:
                    return graph_adr60;
                case 61:
                    return graph_adr61;
                case 62:
                    return graph_adr62;
                case 63:
                    return graph_adr63;
                // Example: edit_series(64, 1, true) puts a curve on chart 0, and temperature(64,
                // 1) returns 0 for it, so that curve stays at 0.
                default :
                    return graph_adr0;
            }
        }

        private void adr_graph(bool[,] check)
        {
        }





    }

}
