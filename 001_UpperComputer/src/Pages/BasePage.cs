/*
 * Holds the state that every page deriving from this WPF page shares, almost all of it in static
 * fields, so a value written by one page is seen by all the others. The state covers the left
 * tree's root, the selected type and name strings, and check-flag grids of 64 addresses by 16
 * channels. It also holds 64 ComDisplay objects, each paired with one Connect.modbus_address
 * value. value_show and value_off walk those pairs in order and pass true or false to monitor_PV.
 * get_type_num turns selected_type into a channel count, and save_instru_info turns the check
 * grids into a list of Instru_info entries. The instance members are the parent window, the view
 * model and the search log, and only the search log raises PropertyChanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using UpperComputer.Data;

using UpperComputer.Communication;

namespace UpperComputer.Pages
{
    /// <summary>
    /// Static members live once per process, not once per page, so every derived page reads and
    /// writes the same arrays, displays and selection strings. ParentWin and CurveModel are per
    /// instance and stay null until a caller assigns them.
    /// </summary>
    public class BasePage : Page, INotifyPropertyChanged
    {
        #region field
        /// <summary>
        /// Backing field for ParentWin; null until the setter runs, and nothing here checks it
        /// before use.
        /// </summary>
        private MainWindow _parentWindow;       //父窗口变量
        /// <summary>
        /// Backing field for CurveModel; like _parentWindow it is null until assigned.
        /// </summary>
        private ViewModel.MainViewModel _curveModel;          //添加曲线使用   
        /// <summary>
        /// Created once when the type is first used and shared by every page, so changes to its
        /// children show up on every page that binds to it.
        /// </summary>
        protected static TreeViewItemIPU root = new TreeViewItemIPU { TreeViewItemName = "Root" };//左侧树形菜单 
        /// <summary>
        /// get_type_num reads this string to pick a channel count; the default "channel16" and any
        /// unrecognised value both give 16.
        /// </summary>
        public static string selected_type = "channel16";//左侧被选中的类型 默认为常用
        /// <summary>
        /// save_instru_info copies this value into the Type of every entry it builds, so it should
        /// be set before saving; until then each entry gets an empty Type.
        /// </summary>
        public static string selected_name = "";//当前的选型测量类型 默认为空
        #endregion

        #region property
        /// <summary>
        /// 父窗口句柄  
        /// </summary>
        public MainWindow ParentWin
        {
            // Plain getter over the instance field; no lazy creation, so it returns null if never
            // set.
            get { return _parentWindow; }
            set
            {
                // Assigning does not raise PropertyChanged, so bindings on ParentWin do not
                // refresh when it changes.
                _parentWindow = value;
            }
        }
        /// <summary>
        /// ViewModel引用
        /// </summary>
        public ViewModel.MainViewModel CurveModel
        {
            // Like ParentWin, both accessors go straight to the field and raise no change
            // notification.
            get { return _curveModel; }
            set { _curveModel = value; }
        }
        /// <summary>
        /// The field is static but the property over it is per instance, so all pages see the same
        /// log collection. Adding or removing strings updates bindings through the collection's own
        /// change events, not through Search_info_notice.
        /// </summary>
        private static ObservableCollection<string> search_info_notice = new ObservableCollection<string>();//搜索仪表时的日志存储
        public ObservableCollection<string> Search_info_notice
        {
            // Returns the shared collection itself, so a caller that adds to it changes the log
            // for every page.
            get { return search_info_notice; }
            set
            {
                // Replacing the collection through any page swaps it for all pages, but only the
                // page whose setter ran raises PropertyChanged; bindings on other pages keep the
                // old collection until they re-read the property.
                search_info_notice = value;
                OnPropertyChanged("Search_info_notice");
            }
        }
        #endregion

        #region 数据共享
        //address/channel是否完好的数组
        public static bool[] address_ischeck = new bool[64];
        /// <summary>
        /// Indexed as [address, channel index] with address 0–63 and channel index 0–15;
        /// save_instru_info reads it only for addresses whose address_ischeck flag is true, and
        /// stores channel index j as Channel j + 1.
        /// </summary>
        public static bool[,] instru_ischeck = new bool[64, 16];
        //搜索address/channel是否完好的数组
        public static bool[] search_adr_ischeck = new bool[64];
        /// <summary>
        /// Same 64 by 16 shape as instru_ischeck, with search_adr_ischeck as its per-address flag
        /// array; nothing in this class reads either search array.
        /// </summary>
        public static bool[,] search_ischeck = new bool[64, 16];
        #endregion

        #region 通讯模块
        /// <summary>
        /// Display k is paired by name with Connect.modbus_addressk in both value_show and
        /// value_off, so adding, removing or renumbering a display means editing both methods in
        /// step.
        /// </summary>
        public static ComDisplay display0 = new ComDisplay();
        public static ComDisplay display1 = new ComDisplay();
        public static ComDisplay display2 = new ComDisplay();
        public static ComDisplay display3 = new ComDisplay();
        public static ComDisplay display4 = new ComDisplay();
        public static ComDisplay display5 = new ComDisplay();
        public static ComDisplay display6 = new ComDisplay();
        public static ComDisplay display7 = new ComDisplay();
        public static ComDisplay display8 = new ComDisplay();
        public static ComDisplay display9 = new ComDisplay();
        public static ComDisplay display10 = new ComDisplay();
        public static ComDisplay display11 = new ComDisplay();
        public static ComDisplay display12 = new ComDisplay();
        public static ComDisplay display13 = new ComDisplay();
        public static ComDisplay display14 = new ComDisplay();
        public static ComDisplay display15 = new ComDisplay();
        public static ComDisplay display16 = new ComDisplay();
        public static ComDisplay display17 = new ComDisplay();
        public static ComDisplay display18 = new ComDisplay();
        public static ComDisplay display19 = new ComDisplay();
        public static ComDisplay display20 = new ComDisplay();
        public static ComDisplay display21 = new ComDisplay();
        public static ComDisplay display22 = new ComDisplay();
        public static ComDisplay display23 = new ComDisplay();
        public static ComDisplay display24 = new ComDisplay();
        public static ComDisplay display25 = new ComDisplay();
        public static ComDisplay display26 = new ComDisplay();
        public static ComDisplay display27 = new ComDisplay();
        public static ComDisplay display28 = new ComDisplay();
        public static ComDisplay display29 = new ComDisplay();
        public static ComDisplay display30 = new ComDisplay();
        public static ComDisplay display31 = new ComDisplay();
        public static ComDisplay display32 = new ComDisplay();
        public static ComDisplay display33 = new ComDisplay();
        public static ComDisplay display34 = new ComDisplay();
        public static ComDisplay display35 = new ComDisplay();
        public static ComDisplay display36 = new ComDisplay();
        public static ComDisplay display37 = new ComDisplay();
        public static ComDisplay display38 = new ComDisplay();
        public static ComDisplay display39 = new ComDisplay();
        public static ComDisplay display40 = new ComDisplay();
        public static ComDisplay display41 = new ComDisplay();
        public static ComDisplay display42 = new ComDisplay();
        public static ComDisplay display43 = new ComDisplay();
        public static ComDisplay display44 = new ComDisplay();
        public static ComDisplay display45 = new ComDisplay();
        public static ComDisplay display46 = new ComDisplay();
        public static ComDisplay display47 = new ComDisplay();
        public static ComDisplay display48 = new ComDisplay();
        public static ComDisplay display49 = new ComDisplay();
        public static ComDisplay display50 = new ComDisplay();
        public static ComDisplay display51 = new ComDisplay();
        public static ComDisplay display52 = new ComDisplay();
        public static ComDisplay display53 = new ComDisplay();
        public static ComDisplay display54 = new ComDisplay();
        public static ComDisplay display55 = new ComDisplay();
        public static ComDisplay display56 = new ComDisplay();
        public static ComDisplay display57 = new ComDisplay();
        public static ComDisplay display58 = new ComDisplay();
        public static ComDisplay display59 = new ComDisplay();
        public static ComDisplay display60 = new ComDisplay();
        public static ComDisplay display61 = new ComDisplay();
        public static ComDisplay display62 = new ComDisplay();
        public static ComDisplay display63 = new ComDisplay();
        //start distance 生成值显示
        public static void value_show()
        {
            // Calls monitor_PV with true on displays 0 through 63 in order, on the calling thread;
            // if one call throws, the displays after it are not reached.
            bool mark = true;
            // The address is read from Connect when this line runs, so a value changed there after
            // this call does not reach display0 until value_show runs again.
            display0.monitor_PV(mark, Connect.modbus_address0);
            display1.monitor_PV(mark, Connect.modbus_address1);
            display2.monitor_PV(mark, Connect.modbus_address2);
            display3.monitor_PV(mark, Connect.modbus_address3);
            display4.monitor_PV(mark, Connect.modbus_address4);
            display5.monitor_PV(mark, Connect.modbus_address5);
            display6.monitor_PV(mark, Connect.modbus_address6);
            display7.monitor_PV(mark, Connect.modbus_address7);
            display8.monitor_PV(mark, Connect.modbus_address8);
            display9.monitor_PV(mark, Connect.modbus_address9);
            display10.monitor_PV(mark, Connect.modbus_address10);
            display11.monitor_PV(mark, Connect.modbus_address11);
            display12.monitor_PV(mark, Connect.modbus_address12);
            display13.monitor_PV(mark, Connect.modbus_address13);
            display14.monitor_PV(mark, Connect.modbus_address14);
            display15.monitor_PV(mark, Connect.modbus_address15);
            display16.monitor_PV(mark, Connect.modbus_address16);
            display17.monitor_PV(mark, Connect.modbus_address17);
            display18.monitor_PV(mark, Connect.modbus_address18);
            display19.monitor_PV(mark, Connect.modbus_address19);
            display20.monitor_PV(mark, Connect.modbus_address20);
            display21.monitor_PV(mark, Connect.modbus_address21);
            display22.monitor_PV(mark, Connect.modbus_address22);
            display23.monitor_PV(mark, Connect.modbus_address23);
            display24.monitor_PV(mark, Connect.modbus_address24);
            display25.monitor_PV(mark, Connect.modbus_address25);
            display26.monitor_PV(mark, Connect.modbus_address26);
            display27.monitor_PV(mark, Connect.modbus_address27);
            display28.monitor_PV(mark, Connect.modbus_address28);
            display29.monitor_PV(mark, Connect.modbus_address29);
            display30.monitor_PV(mark, Connect.modbus_address30);
            display31.monitor_PV(mark, Connect.modbus_address31);
            display32.monitor_PV(mark, Connect.modbus_address32);
            display33.monitor_PV(mark, Connect.modbus_address33);
            display34.monitor_PV(mark, Connect.modbus_address34);
            display35.monitor_PV(mark, Connect.modbus_address35);
            display36.monitor_PV(mark, Connect.modbus_address36);
            display37.monitor_PV(mark, Connect.modbus_address37);
            display38.monitor_PV(mark, Connect.modbus_address38);
            display39.monitor_PV(mark, Connect.modbus_address39);
            display40.monitor_PV(mark, Connect.modbus_address40);
            display41.monitor_PV(mark, Connect.modbus_address41);
            display42.monitor_PV(mark, Connect.modbus_address42);
            display43.monitor_PV(mark, Connect.modbus_address43);
            display44.monitor_PV(mark, Connect.modbus_address44);
            display45.monitor_PV(mark, Connect.modbus_address45);
            display46.monitor_PV(mark, Connect.modbus_address46);
            display47.monitor_PV(mark, Connect.modbus_address47);
            display48.monitor_PV(mark, Connect.modbus_address48);
            display49.monitor_PV(mark, Connect.modbus_address49);
            display50.monitor_PV(mark, Connect.modbus_address50);
            display51.monitor_PV(mark, Connect.modbus_address51);
            display52.monitor_PV(mark, Connect.modbus_address52);
            display53.monitor_PV(mark, Connect.modbus_address53);
            display54.monitor_PV(mark, Connect.modbus_address54);
            display55.monitor_PV(mark, Connect.modbus_address55);
            display56.monitor_PV(mark, Connect.modbus_address56);
            display57.monitor_PV(mark, Connect.modbus_address57);
            display58.monitor_PV(mark, Connect.modbus_address58);
            display59.monitor_PV(mark, Connect.modbus_address59);
            display60.monitor_PV(mark, Connect.modbus_address60);
            display61.monitor_PV(mark, Connect.modbus_address61);
            display62.monitor_PV(mark, Connect.modbus_address62);
            display63.monitor_PV(mark, Connect.modbus_address63);
        }
        /// <summary>
        /// Mirror of value_show: the same 64 display and address pairs in the same order, but with
        /// false passed to monitor_PV.
        /// </summary>
        public static void value_off()
        {
            // As in value_show, an exception from one monitor_PV call stops the loop of calls, so
            // the later displays keep whatever state they had.
            bool mark = false;
            display0.monitor_PV(mark, Connect.modbus_address0);
            display1.monitor_PV(mark, Connect.modbus_address1);
            display2.monitor_PV(mark, Connect.modbus_address2);
            display3.monitor_PV(mark, Connect.modbus_address3);
            display4.monitor_PV(mark, Connect.modbus_address4);
            display5.monitor_PV(mark, Connect.modbus_address5);
            display6.monitor_PV(mark, Connect.modbus_address6);
            display7.monitor_PV(mark, Connect.modbus_address7);
            display8.monitor_PV(mark, Connect.modbus_address8);
            display9.monitor_PV(mark, Connect.modbus_address9);
            display10.monitor_PV(mark, Connect.modbus_address10);
            display11.monitor_PV(mark, Connect.modbus_address11);
            display12.monitor_PV(mark, Connect.modbus_address12);
            display13.monitor_PV(mark, Connect.modbus_address13);
            display14.monitor_PV(mark, Connect.modbus_address14);
            display15.monitor_PV(mark, Connect.modbus_address15);
            display16.monitor_PV(mark, Connect.modbus_address16);
            display17.monitor_PV(mark, Connect.modbus_address17);
            display18.monitor_PV(mark, Connect.modbus_address18);
            display19.monitor_PV(mark, Connect.modbus_address19);
            display20.monitor_PV(mark, Connect.modbus_address20);
            display21.monitor_PV(mark, Connect.modbus_address21);
            display22.monitor_PV(mark, Connect.modbus_address22);
            display23.monitor_PV(mark, Connect.modbus_address23);
            display24.monitor_PV(mark, Connect.modbus_address24);
            display25.monitor_PV(mark, Connect.modbus_address25);
            display26.monitor_PV(mark, Connect.modbus_address26);
            display27.monitor_PV(mark, Connect.modbus_address27);
            display28.monitor_PV(mark, Connect.modbus_address28);
            display29.monitor_PV(mark, Connect.modbus_address29);
            display30.monitor_PV(mark, Connect.modbus_address30);
            display31.monitor_PV(mark, Connect.modbus_address31);
            display32.monitor_PV(mark, Connect.modbus_address32);
            display33.monitor_PV(mark, Connect.modbus_address33);
            display34.monitor_PV(mark, Connect.modbus_address34);
            display35.monitor_PV(mark, Connect.modbus_address35);
            display36.monitor_PV(mark, Connect.modbus_address36);
            display37.monitor_PV(mark, Connect.modbus_address37);
            display38.monitor_PV(mark, Connect.modbus_address38);
            display39.monitor_PV(mark, Connect.modbus_address39);
            display40.monitor_PV(mark, Connect.modbus_address40);
            display41.monitor_PV(mark, Connect.modbus_address41);
            display42.monitor_PV(mark, Connect.modbus_address42);
            display43.monitor_PV(mark, Connect.modbus_address43);
            display44.monitor_PV(mark, Connect.modbus_address44);
            display45.monitor_PV(mark, Connect.modbus_address45);
            display46.monitor_PV(mark, Connect.modbus_address46);
            display47.monitor_PV(mark, Connect.modbus_address47);
            display48.monitor_PV(mark, Connect.modbus_address48);
            display49.monitor_PV(mark, Connect.modbus_address49);
            display50.monitor_PV(mark, Connect.modbus_address50);
            display51.monitor_PV(mark, Connect.modbus_address51);
            display52.monitor_PV(mark, Connect.modbus_address52);
            display53.monitor_PV(mark, Connect.modbus_address53);
            display54.monitor_PV(mark, Connect.modbus_address54);
            display55.monitor_PV(mark, Connect.modbus_address55);
            display56.monitor_PV(mark, Connect.modbus_address56);
            display57.monitor_PV(mark, Connect.modbus_address57);
            display58.monitor_PV(mark, Connect.modbus_address58);
            display59.monitor_PV(mark, Connect.modbus_address59);
            display60.monitor_PV(mark, Connect.modbus_address60);
            display61.monitor_PV(mark, Connect.modbus_address61);
            display62.monitor_PV(mark, Connect.modbus_address62);
            display63.monitor_PV(mark, Connect.modbus_address63);
        }
        #endregion 

        /// <summary>
        /// Maps the selected type string to how many channels each address has, for example
        /// "channel8" gives 8 and "channel1" gives 1. Matching is exact and case-sensitive, so
        /// "Channel8" or an empty string falls through to 16.
        /// </summary>
        public static int get_type_num()
        {
            // The first match wins and each branch returns at once; the final else gives the same
            // 16 as "channel16", so callers cannot tell a bad value from the default.
            if (selected_type == "channel16")
                return 16;
            else if (selected_type == "channel8")
                return 8;
            else if (selected_type == "channel4")
                return 4;
            else if (selected_type == "channel2")
                return 2;
            else if (selected_type == "channel1")
                return 1;
            else
                return 16;
        }
        /// <summary>
        /// 返回当前的选型测量类型
        /// </summary>
        /// <returns></returns>
        public static string get_type_name()
        {
            // Returns the shared static, so the result is whatever any page last stored in
            // selected_name, and an empty string if none has.
            return selected_name;
        }
        /// <summary>
        /// 修改属性回调函数
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised; the event is
            // instance-level, so only handlers attached to this page are notified.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// 将已设置的仪表进行存储
        /// </summary>
        /// <returns></returns>
        public static List<Instru_info> save_instru_info()
        {
            // A new list is built on every call and nothing is cached; if no address is checked
            // the result is empty, never null.
            List<Instru_info> save = new List<Instru_info>();
            // Both loop bounds are fixed at 64 addresses and 16 channels rather than taken from
            // get_type_num, so channel flags above the selected type's count are still saved if
            // they are set.
            for (int k = 0; k < 64; k++)
            {
                // A channel flag is ignored when its address flag is false, even if the channel
                // flag itself is true.
                if (address_ischeck[k])
                {
                    for (int j = 0; j < 16; j++)
                    {
                        if (instru_ischeck[k, j])
                        {
                            // Output is ordered by address, then channel. For example,
                            // address_ischeck[3] true with instru_ischeck[3,0] and [3,5] true
                            // yields Adr 3 Channel 1 and Adr 3 Channel 6, both with IsChecked true
                            // and Type set to selected_name.
                            save.Add(new Instru_info() { Adr = k, Channel = j + 1, IsChecked = true, Type = selected_name });
                        }
                    }
                }
            }
            // The caller receives a snapshot; later changes to the check arrays or to
            // selected_name do not alter the entries already returned.
            return save;
        }
        /// <summary>
        /// 监听属性修改事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
