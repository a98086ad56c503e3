/*
 * Main window of a WPF program that polls instruments and shows and logs their values. The
 * constructor reads the saved settings and the saved instrument selection. The menus move a single
 * navigation frame between page objects that are built once and reused. Starting monitoring
 * configures the shared Connect instance and starts a background loop that refreshes the pages
 * once a second. Recording, which the toolbar enables only while monitoring runs, starts a second
 * loop that writes each checked channel to the database at the chosen interval. The static flags
 * Monitor_bool and Record_bool end both loops, and closing the window writes the current selection
 * back to the database.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Threading;
using System.Windows.Markup;
using UpperComputer.Communication;
using UpperComputer.Pages;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Polling thread; a new one is made on each start of monitoring, and the stop path aborts
        /// the one held here.
        /// </summary>
        private System.Threading.Thread listenThread;
        private Thread recordThread;
        /// <summary>
        /// The pages are created once as fields, so navigating away and back keeps each page's
        /// state, and the background loops always update the same instances.
        /// </summary>
        public UpperComputer.Pages.monitor_mode1 mode1 = new UpperComputer.Pages.monitor_mode1();
        public UpperComputer.Pages.monitor_mode2 mode2 = new UpperComputer.Pages.monitor_mode2();
        public UpperComputer.Pages.monitor_mode3 mode3 = new UpperComputer.Pages.monitor_mode3();
        private UpperComputer.Pages.search_excel search_data = new UpperComputer.Pages.search_excel();
        private UpperComputer.Pages.search_curve search_data_curve = new UpperComputer.Pages.search_curve();
        private UpperComputer.Pages.search_log search_record = new UpperComputer.Pages.search_log();
        private UpperComputer.Pages.instru_choose choose = new UpperComputer.Pages.instru_choose();
        private UpperComputer.Pages.data_maintain maintain = new UpperComputer.Pages.data_maintain();
        private UpperComputer.Pages.data_recover search_data_recover = new UpperComputer.Pages.data_recover();
        /// <summary>
        /// Database helper used by RecordData to add each sampled channel value.
        /// </summary>
        private UpperComputer.Data.AccessDB SaveDatatoSQL = new UpperComputer.Data.AccessDB();
        /// <summary>
        /// Static so that the background loops read the same flag the UI thread clears; a false
        /// value ends the while loop in monitor_value_on.
        /// </summary>
        public static bool Monitor_bool = false;
        /// <summary>
        /// Gates the loop in record_value and decides which branch record_control takes.
        /// </summary>
        public static bool Record_bool = false;
        /// <summary>
        /// Recording interval in seconds, set by the interval menu items; 120 matches the
        /// two-minute item.
        /// </summary>
        public int record_time = 120;
        public static int PV_decimal;//工程量小数点
        public static Connect modbus_connect = new Connect();
        public static int controller_timeout;//控制器超时
        public static int connect_timeout;//主机超时
        public static string COM;//串口名
        public static int Baudrate;//波特率
        public static string Stopbits;//停止位
        /// <summary>
        /// These defaults are replaced in the constructor by the stored settings, and later by
        /// ChangeSettingHandler1.
        /// </summary>
        public static int MaxiumLimited = 2000;//工程量上限
        public static int MiniumLimited = -1300;//工程量下限
        public static int controller_breath = 100;//控制器查询节拍
        /// <summary>
        /// Upper bound on selectable controllers passed to the choose page; record_value itself
        /// always walks addresses 0 to 63.
        /// </summary>
        public static int MAX_Controller_Chosen_Number = 64;//最大可选控制器数量
        public static int Table_column_num = 16;//列表与后台内容实时显示、曲线记录列表显示的最大表格列数
        /// <summary>
        /// Current instrument selection, loaded from the database at startup, replaced on every
        /// selection change and saved back in SaveUserOption.
        /// </summary>
        public static List<Instru_info> Instru_Info;

        public MainWindow()
        {
            // Must run first, because grid_main and the toolbar controls it creates are used
            // below.
            InitializeComponent();
            choose.ChangeChoosen += new ChangeInstruChoose(this._ChooseInstruChange);
            grid_main.NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden;
            this.Closing += Window_Closing;

            // Convert.ToInt16 and Convert.ToInt32 throw if a stored setting is not a number or is
            // out of range, so a bad setting stops the window from being built.
            PV_decimal = Convert.ToInt16(Setting.GetSettingString("PV_decimal_point"));
            MaxiumLimited = Convert.ToInt32(Setting.GetSettingString("Max_limited"));
            MiniumLimited = Convert.ToInt32(Setting.GetSettingString("Min_limited"));
            MAX_Controller_Chosen_Number = Convert.ToInt16(Setting.GetSettingString("Max_controller_connect_num"));
            Table_column_num = Convert.ToInt16(Setting.GetSettingString("Table_column_num"));
            // The rounding and limits are pushed into ComDisplay here, and the page settings
            // follow, before any saved selection is restored.
            ComDisplay.set_round_number(PV_decimal);
            ComDisplay.set_limited(MaxiumLimited, MiniumLimited);
            choose.instru_total_num_choose(MAX_Controller_Chosen_Number);
            mode2.table_width_update(Table_column_num);

            Instru_Info = GetInstruInfo();
            if (Instru_Info.Count != 0)//自动加载上次选择的监测设备地址
            {
                // Runs only when rows exist, because ChooseInstruRecover reads the first entry's
                // Type.
                ChooseInstruRecover(Instru_Info);
            }
        }

        /// <summary>
        /// Reads the stored selection and marks each checked entry in the BasePage flag arrays.
        /// Channels are stored 1-based, so Adr 5 with Channel 2 sets address_ischeck[5] and
        /// instru_ischeck[5, 1]. Unchecked rows are still returned but set no flags.
        /// </summary>
        private List<Instru_info> GetInstruInfo()/*恢复选择的监测仪表*/
        {
            // This local shadows the static field of the same name; the constructor assigns the
            // returned list to the field.
            List<Instru_info> Instru_Info = UpperComputer.Data.AccessDB.GetInstruInfor();
            if (Instru_Info.Count != 0)
            {
                foreach (Instru_info info in Instru_Info)
                {
                    if (info.IsChecked == true)//选中为真
                    {
                        BasePage.address_ischeck[info.Adr] = true;
                        BasePage.instru_ischeck[info.Adr, info.Channel - 1] = true;
                    }
                }
            }
            return Instru_Info;
        }

        /// <summary>
        /// The four interval handlers only change record_time; a running record loop uses the new
        /// value when it next starts its wait.
        /// </summary>
        private void re_f_30s_Selected(object sender, RoutedEventArgs e)
        {
            record_time = 30;
        }

        private void re_f_1m_Selected(object sender, RoutedEventArgs e)
        {
            record_time = 60;
        }

        private void re_f_2m_Selected(object sender, RoutedEventArgs e)
        {
            record_time = 120;
        }

        private void re_f_5m_Selected(object sender, RoutedEventArgs e)
        {
            record_time = 300;
        }

        /// <summary>
        /// Raised by the choose page when the selection changes: the three monitor pages are
        /// rebuilt, then the selection list is rebuilt from BasePage so that SaveUserOption stores
        /// the new choice.
        /// </summary>
        private void _ChooseInstruChange()/*选择仪表地址响应*/
        {
            mode2.display_list();
            mode1.display_instru();
            mode3.monitor_mode3_refresh();

            if (Instru_Info != null)
            {
                // Empties the old list before it is replaced.
                Instru_Info.Clear();
            }
            Instru_Info = BasePage.save_instru_info();
        }

        /// <summary>
        /// Restores the choose page's root item from the first entry's type, then rebuilds the
        /// three monitor pages; mode1 is given the stored list rather than reading BasePage.
        /// </summary>
        private void ChooseInstruRecover(List<Instru_info> _Instru_Info)/*恢复仪表选择响应*/
        {
            string type_name = _Instru_Info[0].Type;
            choose.root_item_recover(type_name);
            mode2.display_list();
            mode1.recover_display_instru(_Instru_Info);
            mode3.monitor_mode3_refresh();
        }

        private void menu_moni_instru_Click(object sender, RoutedEventArgs e)
        {
            // Each menu handler shows one of the reused page objects in the frame; the navigation
            // bar is hidden in the constructor.
            grid_main.Navigate(mode1);
        }

        private void menu_moni_list_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(mode2);
        }

        private void menu_moni_curve_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(mode3);
        }

        private void menu_date_table_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(search_data);
        }

        private void menu_date_curve_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(search_data_curve);
        }

        private void menu_date_log_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(search_record);
        }

        private void menu_instru_choose_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(choose);
        }

        /// <summary>
        /// While monitoring, the connection window opens only after the user agrees to stop;
        /// answering No returns without opening it. The stop steps repeat those in
        /// btn_monitor_launch_Click.
        /// </summary>
        private void menu_communicate_set_Click(object sender, RoutedEventArgs e)
        {
            if (Monitor_bool == true)
            {
                if (MessageBox.Show("正在监控仪表，若要修改通讯设置，仪表监控即将停止", "警告",
                     MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                {
                    if (Record_bool == true)
                    {
                        // Recording is stopped first, so its thread is not writing values while
                        // monitoring ends.
                        record_control();
                    }
                    Monitor_bool = false;
                    monitor_mode.Content = "停止";
                    btn_record_launch.IsEnabled = false;
                    btn_monitor_launch_text.Text = "启动监控";
                    btn_monitor_launch.ToolTip = "启动监控";
                    modbus_connect.Monitor_Stop();
                    // Gives the polling thread time after Monitor_Stop before it is aborted.
                    Thread.Sleep(500);
                    listenThread.Abort();
                    monitor_value_off();
                }
                else
                {
                    return;
                }
            }
            // Opened modeless with Show, so the main window stays usable.
            ConnectionSet communicate_set = new ConnectionSet();
            communicate_set.Show();
        }

        private void menu_software_set_Click(object sender, RoutedEventArgs e)
        {
            // Show does not block, so the handlers are attached before the user can apply any
            // setting.
            SoftwareSet soft_set = new SoftwareSet();
            soft_set.Show();
            soft_set.UpdateSoftwareSetting1 += new SoftwareSet.ChangeSettingHandler1(this.ChangeSettingHandler1);
            soft_set.UpdateSoftwareSetting2 += new SoftwareSet.ChangeSettingHandler2(this.ChangeSettingHandler2);
        }

        /// <summary>
        /// Applies new software settings at run time in the same way the constructor applies the
        /// stored ones: statics first, then the choose page and ComDisplay.
        /// </summary>
        private void ChangeSettingHandler1(int _controller_number, int _decimalpoint, int _upperlim, int _lowerlim)
        {
            MAX_Controller_Chosen_Number = _controller_number;
            MaxiumLimited = _upperlim;
            MiniumLimited = _lowerlim;
            PV_decimal = _decimalpoint;
            choose.instru_total_num_choose(MAX_Controller_Chosen_Number);
            ComDisplay.set_round_number(PV_decimal);
            ComDisplay.set_limited(MaxiumLimited, MiniumLimited);
        }

        /// <summary>
        /// Only resizes the list page's table; the value is passed straight to mode2.
        /// </summary>
        private void ChangeSettingHandler2(int _table_column_num)
        {
            mode2.table_width_update(_table_column_num);
        }

        private void menu_data_backup_Click(object sender, RoutedEventArgs e)
        {
            DataBackupList databf = new DataBackupList();
            databf.Show();
        }

        private void menu_data_maintain_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(maintain);
        }

        private void data_recompress_Click(object sender, RoutedEventArgs e)
        {
            grid_main.Navigate(search_data_recover);
        }

        private void menu_help_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("监控：以仪表、列表或曲线方式显示所选仪表的实时数据。\n" +
                "数据查询：按仪表型号、通道和时间查询历史数据表格和曲线，并可导出报表。\n" +
                "设置：仪表选择（型号、地址和通道）、通讯设置（串口和超时）、软件设置（小数点、上下限和表格列数）。\n" +
                "数据管理：数据备份、数据维护和数据恢复。\n" +
                "工具栏：启动或暂停监控，按所选间隔记录数据。", "帮助");
        }

        private void menu_about_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(this.Title + "\n版本：V1.0", "关于");
        }

        /// <summary>
        /// Closing goes ahead when the selection is saved; if saving fails, answering Yes closes
        /// anyway and No cancels the close through e.Cancel.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool status = false;
            status = SaveUserOption();
            if(status == false)//手动保存选项出现错误
            {
                if (MessageBox.Show("用户选择保存出现错误，是否继续关闭程序？", "确认",
                     MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The stored selection is replaced, not merged: the table is emptied, then each entry is
        /// inserted. The first failed insert returns false and leaves the rows already inserted in
        /// place. A null list leaves the table empty and returns true.
        /// </summary>
        private bool SaveUserOption()
        {
            bool status = false;
            status = AccessDB.EmptyInstruInfor();//数据库表清空
            if(status == true)
            {
                if (Instru_Info != null)
                {
                    foreach (Instru_info sImport in Instru_Info)
                    {
                        status = AccessDB.SaveInstruInfor(sImport.Adr, sImport.Channel, sImport.Name, sImport.Type);
                        if (status == false)
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        private void btn_close_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void btn_monitor_launch_Click(object sender, RoutedEventArgs e)/*监控->启动监控*/
        {
            // A fresh thread is built only in the start branch, so the stop branch aborts the
            // thread that is running.
            if (Monitor_bool == false)//未监控
            {
                // Background thread, so it does not keep the process running after the windows
                // close.
                listenThread = new System.Threading.Thread(new System.Threading.ThreadStart(monitor_value_on));//监控线程
                listenThread.IsBackground = true;
                Monitor_bool = true;
                monitor_mode.Content = "监控中";
                btn_record_launch.IsEnabled = true;
                btn_monitor_launch_text.Text = "暂停监控";
                btn_monitor_launch.ToolTip = "暂停监控";
                // Type number and name come from the current BasePage selection; the number is
                // later used as the channel count per address.
                int type_num = BasePage.get_type_num();
                string _type = BasePage.get_type_name();
                //选择的仪表为XMT-808时使用AIBUS协议
                if(_type == "XMT-808")
                {
                    // The protocol is chosen from the selected type name before Monitor_Start, so
                    // the connection starts with that protocol.
                    modbus_connect.ConnectType = "AIBUS";
                }
                else
                {
                    modbus_connect.ConnectType = "MODBUS";
                }
                // The address flags and channel count are handed over before Monitor_Start
                // receives the channel flags.
                modbus_connect.set_address_ischeck(BasePage.address_ischeck);
                modbus_connect.set_type_num(type_num);
                modbus_connect.Monitor_Start(BasePage.instru_ischeck);
                
                // Started last, after the connection is running, so the first refresh reads live
                // values.
                listenThread.Start();
            }
            else//正在监控
            {
                if(Record_bool == true)
                {
                    // Recording must end before monitoring, since the record button is disabled
                    // below.
                    record_control();
                }
                // Clearing this flag ends the monitor_value_on loop; the abort below stops it
                // during its sleep, so it does not refresh the cleared values.
                Monitor_bool = false;
                monitor_mode.Content = "停止";
                btn_record_launch.IsEnabled = false;
                btn_monitor_launch_text.Text = "启动监控";
                btn_monitor_launch.ToolTip = "启动监控";
                modbus_connect.Monitor_Stop();
                // Same pause as in the communication-settings path, before the abort.
                Thread.Sleep(500);
                listenThread.Abort();
                // Runs on the UI thread after the abort, so no later refresh from the loop can
                // overwrite the cleared values.
                monitor_value_off();
            }
        }

        private void btn_record_launch_Click(object sender, RoutedEventArgs e)
        {
            record_control();
        }

        /// <summary>
        /// Polling loop on the background thread. Each pass waits one second, has BasePage update
        /// its values, then updates the pages on the UI thread.
        /// </summary>
        private void monitor_value_on()
        {
            while (Monitor_bool)/*实时监控数据*/
            {
                
                // The first refresh therefore comes about one second after monitoring starts.
                Thread.Sleep(1000);
                BasePage.value_show();

                // Dispatcher.Invoke blocks this thread until the UI update finishes, so refreshes
                // never queue up faster than the UI can draw them.
                this.Dispatcher.Invoke(() =>
                {
                    mode1.value_update_instru();//仪表界面监控数据更新
                });

                this.Dispatcher.Invoke(() =>
                {
                    mode2.value_update_list();
                    mode3.value_update_curve();
                });
            }
        }

        /// <summary>
        /// Called from click handlers on the UI thread, so the pages are updated directly without
        /// the Dispatcher; only mode1 and mode2 are refreshed here.
        /// </summary>
        private void monitor_value_off()
        {
            BasePage.value_off();

            mode1.value_update_instru();//仪表界面监控数据更新
            mode2.value_update_list();
        }

        /// <summary>
        /// Toggles recording. Start sets the flag before starting the thread, so the loop condition
        /// holds on entry; the labels follow the new state.
        /// </summary>
        private void record_control()
        {
            // A new thread object is made only in the start branch; stopping clears Record_bool
            // and aborts that thread during its wait, so it writes no batch after the stop.
            if (Record_bool == false)
            {
                recordThread = new Thread(new ThreadStart(this.record_value));//记录线程
                recordThread.IsBackground = true;
                Record_bool = true;
                // AccessDB.record_mode carries the status text, and the record loop copies it into
                // the label on each pass.
                AccessDB.record_mode = "记录中";
                recordThread.Start();
                record_mode.Content = "记录中";
                btn_record_launch_text.Text = "停止记录";
                btn_record_launch.ToolTip = "停止记录";
            }
            else
            {
                Record_bool = false;
                recordThread.Abort();        
                AccessDB.record_mode = "停止";          
                record_mode.Content = "停止";
                btn_record_launch_text.Text = "记录数据";
                btn_record_launch.ToolTip = "记录数据";
            }
        }

        /// <summary>
        /// Recording loop on the background thread: wait one interval, show the status text, then
        /// write every address in turn. With record_time 300 the wait is 300000 ms, so the first
        /// batch is written one full interval after recording starts.
        /// </summary>
        private void record_value()/*通过数据库记录数据节拍*/
        {
            while (Record_bool)
            {
                // record_time is read at the start of each wait, so an interval chosen mid-wait
                // applies from the next pass.
                Thread.Sleep(1000 * record_time);
                this.Dispatcher.Invoke(() =>
                {
                    record_mode.Content = AccessDB.record_mode;
                });              

                // Read once per batch, so every address in this pass uses the same channel count.
                int type_num = BasePage.get_type_num();
                
                // Addresses 0 to 63 are passed in order with their own display objects; RecordData
                // skips any unchecked address.
                RecordData(0, BasePage.display0, type_num);
                RecordData(1, BasePage.display1, type_num);
                RecordData(2, BasePage.display2, type_num);
                RecordData(3, BasePage.display3, type_num);
                RecordData(4, BasePage.display4, type_num);
                RecordData(5, BasePage.display5, type_num);
                RecordData(6, BasePage.display6, type_num);
                RecordData(7, BasePage.display7, type_num);
                RecordData(8, BasePage.display8, type_num);
                RecordData(9, BasePage.display9, type_num);
                RecordData(10, BasePage.display10, type_num);
                RecordData(11, BasePage.display11, type_num);
                RecordData(12, BasePage.display12, type_num);
                RecordData(13, BasePage.display13, type_num);
                RecordData(14, BasePage.display14, type_num);
                RecordData(15, BasePage.display15, type_num);

                RecordData(16, BasePage.display16, type_num);
                RecordData(17, BasePage.display17, type_num);
                RecordData(18, BasePage.display18, type_num);
                RecordData(19, BasePage.display19, type_num);
                RecordData(20, BasePage.display20, type_num);
                RecordData(21, BasePage.display21, type_num);
                RecordData(22, BasePage.display22, type_num);
                RecordData(23, BasePage.display23, type_num);
                RecordData(24, BasePage.display24, type_num);
                RecordData(25, BasePage.display25, type_num);
                RecordData(26, BasePage.display26, type_num);
                RecordData(27, BasePage.display27, type_num);
                RecordData(28, BasePage.display28, type_num);
                RecordData(29, BasePage.display29, type_num);
                RecordData(30, BasePage.display30, type_num);
                RecordData(31, BasePage.display31, type_num);

                RecordData(32, BasePage.display32, type_num);
                RecordData(33, BasePage.display33, type_num);
                RecordData(34, BasePage.display34, type_num);
                RecordData(35, BasePage.display35, type_num);
                RecordData(36, BasePage.display36, type_num);
                RecordData(37, BasePage.display37, type_num);
                RecordData(38, BasePage.display38, type_num);
                RecordData(39, BasePage.display39, type_num);
                RecordData(40, BasePage.display40, type_num);
                RecordData(41, BasePage.display41, type_num);
                RecordData(42, BasePage.display42, type_num);
                RecordData(43, BasePage.display43, type_num);
                RecordData(44, BasePage.display44, type_num);
                RecordData(45, BasePage.display45, type_num);
                RecordData(46, BasePage.display46, type_num);
                RecordData(47, BasePage.display47, type_num);

                RecordData(48, BasePage.display48, type_num);
                RecordData(49, BasePage.display49, type_num);
                RecordData(50, BasePage.display50, type_num);
                RecordData(51, BasePage.display51, type_num);
                RecordData(52, BasePage.display52, type_num);
                RecordData(53, BasePage.display53, type_num);
                RecordData(54, BasePage.display54, type_num);
                RecordData(55, BasePage.display55, type_num);
                RecordData(56, BasePage.display56, type_num);
                RecordData(57, BasePage.display57, type_num);
                RecordData(58, BasePage.display58, type_num);
                RecordData(59, BasePage.display59, type_num);
                RecordData(60, BasePage.display60, type_num);
                RecordData(61, BasePage.display61, type_num);
                RecordData(62, BasePage.display62, type_num);
                RecordData(63, BasePage.display63, type_num);
            }
        }

        /// <summary>
        /// Writes one address's checked channels from its display object. The loop runs on the UI
        /// thread through Dispatcher.Invoke, and channel i is stored as i + 1 to keep channel
        /// numbers 1-based, as in GetInstruInfo.
        /// </summary>
        private void RecordData(int adr_num, ComDisplay display, int type_num)
        {
            if (BasePage.address_ischeck[adr_num] == true)
            {
                this.Dispatcher.Invoke(() =>
                {
                    // type_num bounds the channel index for both instru_ischeck and pv_value, so
                    // it must not exceed either array's width.
                    for (int i = 0; i < type_num; i++)
                    {
                        if (BasePage.instru_ischeck[adr_num, i] == true)
                        {
                            SaveDatatoSQL.MonitorDataAdd(adr_num, i + 1, display.pv_value[i], BasePage.selected_name);
                        }
                    }
                });
            }
        }

    }

    namespace Properties
    {
        // This class allows you to handle specific events on the settings class:
        //  The SettingChanging event is raised before a setting's value is changed.
        //  The PropertyChanged event is raised after a setting's value is changed.
        //  The SettingsLoaded event is raised after the setting values are loaded.
        //  The SettingsSaving event is raised before the setting values are saved.
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.5.0.0")]
        internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
        {

            /// <summary>
            /// Single shared instance wrapped by ApplicationSettingsBase.Synchronized, so access to
            /// it from several threads is serialized.
            /// </summary>
            private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

            public static Settings Default
            {
                get
                {
                    return defaultInstance;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal class Resources
        {

            private static global::System.Resources.ResourceManager resourceMan;

            private static global::System.Globalization.CultureInfo resourceCulture;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal Resources()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager
            {
                get
                {
                    // The ResourceManager is created on first access and then reused, for the
                    // embedded resources named UpperComputer.Properties.Resources in this
                    // assembly.
                    if ((resourceMan == null))
                    {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpperComputer.Properties.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture
            {
                get
                {
                    // Holds the culture set through this property; it stays null until a value is
                    // assigned.
                    return resourceCulture;
                }
                set
                {
                    resourceCulture = value;
                }
            }
        }
    }
}
