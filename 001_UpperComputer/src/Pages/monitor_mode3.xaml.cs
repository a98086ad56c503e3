/*
 * Builds a WPF monitoring page whose tree view lists ten address nodes and, under each enabled
 * address, whichever of its sixteen channels are enabled, driven by the address_ischeck and
 * instru_ischeck flags. The constructor and monitor_mode3_refresh rebuild that tree from the
 * flags, and the refresh also calls MainViewModel.default_curve. Every tree node's Id packs
 * address and channel as address*100+channel. The check box handler decodes a clicked box's Tag
 * with the same scheme, so it can tell MainViewModel.edit_series which curves to show or hide.
 * Other handlers pass the decimal toggle and the slider interval to MainViewModel, collapse the
 * side bar, and fill the receive list from ComDisplay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using UpperComputer.ViewModel;
using UpperComputer.Communication;
using System.Collections.ObjectModel;



namespace UpperComputer.Pages
{
    /// <summary>
    /// monitor_mode3.xaml 的交互逻辑
    /// </summary>
    public partial class monitor_mode3 : BasePage, INotifyPropertyChanged
    {
        #region 全局变量
        //========================  全局变量定义  =========================//
        //设置树形结构显示数据            
        ObservableCollection<TreeCategory> obList = new ObservableCollection<TreeCategory>();
        //显示刷新速度，检测采集速度变化、                                                                                                                                    
        public int slider_value = 1;
        //地址树形结构
        TreeCategory adr0 = new TreeCategory()
        {
            Title = "地址0",
            Id = 0,
        };
        /// <summary>
        /// Address nodes carry Id = index*100, so adr1 has Id 100 and the channel children built
        /// for it later get 101 to 116; the low two digits stay 0, which checkBox_Click reads as
        /// "all channels".
        /// </summary>
        TreeCategory adr1 = new TreeCategory()
        {
            Title = "地址1",
            Id = 100,
        };
        TreeCategory adr2 = new TreeCategory()
        {
            Title = "地址2",
            Id = 200,
        };
        TreeCategory adr3 = new TreeCategory()
        {
            Title = "地址3",
            Id = 300,
        };
        TreeCategory adr4 = new TreeCategory()
        {
            Title = "地址4",
            Id = 400,
        };
        TreeCategory adr5 = new TreeCategory()
        {
            Title = "地址5",
            Id = 500,
        };
        TreeCategory adr6 = new TreeCategory()
        {
            Title = "地址6",
            Id = 600,
        };
        TreeCategory adr7 = new TreeCategory()
        {
            Title = "地址7",
            Id = 700,
        };
        TreeCategory adr8 = new TreeCategory()
        {
            Title = "地址8",
            Id = 800,
        };
        TreeCategory adr9 = new TreeCategory()
        {
            Title = "地址9",
            Id = 900,
        };
        //通道树形结构
        TreeCategory cha1 = new TreeCategory()
        {
            Title = "通道1",
            Id = 1,
        };
        TreeCategory cha2 = new TreeCategory()
        {
            Title = "通道2",
            Id = 2,
        };
        TreeCategory cha3 = new TreeCategory()
        {
            Title = "通道3",
            Id = 3,
        };
        TreeCategory cha4 = new TreeCategory()
        {
            Title = "通道4",
            Id = 4,
        };
        TreeCategory cha5 = new TreeCategory()
        {
            Title = "通道5",
            Id = 5,
        };
        TreeCategory cha6 = new TreeCategory()
        {
            Title = "通道6",
            Id = 6,
        };
        TreeCategory cha7 = new TreeCategory()
        {
            Title = "通道7",
            Id = 7,
        };
        TreeCategory cha8 = new TreeCategory()
        {
            Title = "通道8",
            Id = 8,
        };
        TreeCategory cha9 = new TreeCategory()
        {
            Title = "通道9",
            Id = 9,
        };
        TreeCategory cha10 = new TreeCategory()
        {
            Title = "通道10",
            Id = 10,
        };
        TreeCategory cha11 = new TreeCategory()
        {
            Title = "通道11",
            Id = 11,
        };
        TreeCategory cha12 = new TreeCategory()
        {
            Title = "通道12",
            Id = 12,
        };
        TreeCategory cha13 = new TreeCategory()
        {
            Title = "通道13",
            Id = 13,
        };
        TreeCategory cha14 = new TreeCategory()
        {
            Title = "通道14",
            Id = 14,
        };
        TreeCategory cha15 = new TreeCategory()
        {
            Title = "通道15",
            Id = 15,
        };
        TreeCategory cha16 = new TreeCategory()
        {
            Title = "通道16",
            Id = 16,
        };

        //=================================================================//
        #endregion

        #region 构造函数
        public monitor_mode3()
        {
            // InitializeComponent must run first so that treeView exists before its ItemsSource is
            // assigned.
            InitializeComponent();

            //实例化树形结构
            treeView.ItemsSource = InitData();
        }
        #endregion

        #region 设置属性

        /// <summary>
        /// These setters only swap the backing field and raise no PropertyChanged. A node assigned
        /// here appears in the tree only after the next rebuild, because FindChild reads the fields
        /// adr0 to adr9 at that time.
        /// </summary>
        public TreeCategory Adr0
        {
            get { return adr0; }
            set
            {
                adr0 = value;
            }
        }

        public TreeCategory Adr1
        {
            get { return adr1; }
            set
            {
                adr1 = value;
            }
        }

        public TreeCategory Adr2
        {
            get { return adr2; }
            set
            {
                adr2 = value;
            }
        }

        public TreeCategory Adr3
        {
            get { return adr3; }
            set
            {
                adr3 = value;
            }
        }

        public TreeCategory Adr4
        {
            get { return adr4; }
            set
            {
                adr4 = value;
            }
        }

        public TreeCategory Adr5
        {
            get { return adr5; }
            set
            {
                adr5 = value;
            }
        }

        public TreeCategory Adr6
        {
            get { return adr6; }
            set
            {
                adr6 = value;
            }
        }

        public TreeCategory Adr7
        {
            get { return adr7; }
            set
            {
                adr7 = value;
            }
        }

        public TreeCategory Adr8
        {
            get { return adr8; }
            set
            {
                adr8 = value;
            }
        }

        public TreeCategory Adr9
        {
            get { return adr9; }
            set
            {
                adr9 = value;
            }
        }
        #endregion

        #region 页面刷新
        /// <summary>
        /// The event signature carries an address index, a channel number and a check state, the
        /// same triple that checkBox_Click decodes from a tag.
        /// </summary>
        public delegate void MyDelegate(int adr, int channel, bool check_status);
        public event MyDelegate Refresh;//定义事件

        /// <summary>
        /// Rebuilds the tree from the current flag arrays, so address and channel changes made
        /// elsewhere become visible, and then calls MainViewModel.default_curve.
        /// </summary>
        public void monitor_mode3_refresh()
        {
            treeView.ItemsSource = InitData();           
            MainViewModel.default_curve();
        }
        #endregion

        #region 实例化树状结构
        //构建树形结构
        private ObservableCollection<TreeCategory> InitData()
        {
            // Keeps the newest root collection in obList as well as returning it to the caller.
            obList = FindChild();
            return obList;
        }

        private ObservableCollection<TreeCategory> FindChild()
        {
            // A fresh root collection is built on every call. Disabled addresses are simply left
            // out rather than removed from an earlier list.
            ObservableCollection<TreeCategory> root = new ObservableCollection<TreeCategory>();

            // Addresses are added in index order 0 to 9, so the tree order never depends on which
            // flags changed last.
            Get_adr_node(address_ischeck[0], instru_ischeck, 0, adr0, root);
            Get_adr_node(address_ischeck[1], instru_ischeck, 1, adr1, root);
            Get_adr_node(address_ischeck[2], instru_ischeck, 2, adr2, root);
            Get_adr_node(address_ischeck[3], instru_ischeck, 3, adr3, root);
            Get_adr_node(address_ischeck[4], instru_ischeck, 4, adr4, root);
            Get_adr_node(address_ischeck[5], instru_ischeck, 5, adr5, root);
            Get_adr_node(address_ischeck[6], instru_ischeck, 6, adr6, root);
            Get_adr_node(address_ischeck[7], instru_ischeck, 7, adr7, root);
            Get_adr_node(address_ischeck[8], instru_ischeck, 8, adr8, root);
            Get_adr_node(address_ischeck[9], instru_ischeck, 9, adr9, root);

            return root;
        }

        //构建地址子节点
        private void Get_adr_node(bool address_ischeck, bool[,] instru_ischeck, int adr_num, TreeCategory adr, ObservableCollection<TreeCategory> root)
        {
            // Children are cleared even when the address is disabled. Because the same adr objects
            // are reused across rebuilds, skipping this step would keep piling duplicate channel
            // nodes under them on each refresh.
            adr.Children.Clear();
            // A disabled address is not added to root and gets no children, so its channel flags
            // in instru_ischeck are ignored.
            if (address_ischeck == true)
            {
                root.Add(adr);
                // Column k of instru_ischeck stands for channel k+1. For example, adr_num 3 with
                // column 11 set yields a child titled 通道12 whose Id is 3*100+12 = 312.
                if (instru_ischeck[adr_num, 0] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道1", Id = adr_num * 100 + 1, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 1] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道2", Id = adr_num * 100 + 2, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 2] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道3", Id = adr_num * 100 + 3, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 3] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道4", Id = adr_num * 100 + 4, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 4] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道5", Id = adr_num * 100 + 5, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 5] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道6", Id = adr_num * 100 + 6, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 6] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道7", Id = adr_num * 100 + 7, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 7] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道8", Id = adr_num * 100 + 8, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 8] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道9", Id = adr_num * 100 + 9, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 9] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道10", Id = adr_num * 100 + 10, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 10] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道11", Id = adr_num * 100 + 11, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 11] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道12", Id = adr_num * 100 + 12, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 12] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道13", Id = adr_num * 100 + 13, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 13] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道14", Id = adr_num * 100 + 14, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 14] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道15", Id = adr_num * 100 + 15, ParentID = adr });
                }
                if (instru_ischeck[adr_num, 15] == true)
                {
                    adr.Children.Add(new TreeCategory() { Title = "通道16", Id = adr_num * 100 + 16, ParentID = adr });
                }

            }
        }
        #endregion

        #region 可拉伸左侧导航栏
        private void spliter_Click(object sender, EventArgs e)
        {
            // The spliter's collapsed state decides the bar's visibility: collapsed hides
            // navi_bar, and anything else shows it.
            if (spliter.IsCollpased)
            {
                //左边隐藏
                navi_bar.Visibility = Visibility.Collapsed;
            }
            else
            {
                navi_bar.Visibility = Visibility.Visible;
            }
        }
        #endregion

        #region 树形结构改变事件
        private void treeView_Set_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }
        #endregion

        #region 选择框点击事件
        //显示列表选择框选择事件
        private void checkBox_Click(object sender, RoutedEventArgs e)
        {
            int adr, channel;
            // The cast assumes this handler is only wired to CheckBox controls; any other sender
            // throws InvalidCastException.
            CheckBox checkbox = (CheckBox)sender;
            // IsChecked is a nullable bool, and Convert.ToBoolean turns a null (indeterminate) box
            // into false, so that case hides the curve.
            bool ischeck = Convert.ToBoolean(checkbox.IsChecked);
            // Convert.ToInt32 returns 0 for a null Tag, which decodes to address 0 with all of its
            // channels.
            int tag = Convert.ToInt32(checkbox.Tag);

            // This splits the tag into hundreds and remainder. Tag 312 gives adr (312-12)/100 = 3
            // and channel 12, while an address node's tag such as 300 gives adr 3 and channel 0.
            adr = (tag - tag % 100) / 100;
            channel = tag % 100;

            //如果channel = 0，则通道选择全部
            if (channel == 0)
            {
                // For channel 0 the loop applies the same check state to channels 1 through
                // get_type_num() of that address. Returning right after the loop prevents a
                // further edit_series call with channel 0.
                for (int i = 1; i < get_type_num() + 1; i++)
                {
                    MainViewModel.edit_series(adr, i, ischeck);
                }
                return;
            }
            //若channel为其余值，则显示单一通道
            else
            {
                MainViewModel.edit_series(adr, channel, ischeck);
            }
        }
        private void create_graph(int adr, int channel, bool ischecked)
        {
        }
        #endregion

        #region 发送端数据显示
        /// <summary>
        /// Each call replaces the list's ItemsSource with a new result from ComDisplay.connect_info
        /// instead of appending to it.
        /// </summary>
        public void value_update_curve()
        {
            //显示发送列表,设置为短数据格式显示
            listBox_receive.ItemsSource = ComDisplay.connect_info();
        }
        #endregion

        #region 根据ID号查询点击的节点
        //根据ID号查询树节点
        private TreeCategory FindNode(List<TreeCategory> Nodes, int id)
        {
            // The search is a depth-first walk over the nodes and their Children. It returns the
            // first node whose Id matches the given id.
            TreeCategory tempN = new TreeCategory();
            foreach (var node in Nodes)
            {
                if (node.Id == id)
                {
                    tempN = node;
                }
                else
                {
                    // Recurses into the children of a node that does not match. The recursive
                    // result is kept only if its Id equals the id being searched for.
                    tempN = FindNode(node.Children.ToList(), id);
                }

                // This check is shared by both branches, so a match at the current level and a
                // match deeper in the tree both stop the loop at once.
                if (tempN.Id == id)
                {
                    return tempN;
                }
            }
            // When nothing matches, the result is whatever the last iteration produced, or a newly
            // created node if Nodes is empty. Callers must compare the returned node's Id with the
            // id they searched for to tell a hit from a miss.
            return tempN;
        }
        #endregion


        #region//=============== slider refresh time 滑动数据==============//
        //实现属性改变触发界面刷新
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The null check skips raising the event when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void CheckBox_Click_1(object sender, RoutedEventArgs e)
        {
            // A null IsChecked matches neither branch, so an indeterminate box leaves the decimal
            // setting unchanged.
            if (show_num.IsChecked == false)
                MainViewModel.edit_decimal(false);
            else if (show_num.IsChecked == true)
                MainViewModel.edit_decimal(true);
        }
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Convert.ToInt16 rounds to the nearest integer, with halves going to the even value,
            // so 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException if the value lies
            // outside the Int16 range.
            slider_value = Convert.ToInt16(slider.Value);

            // The rounded value is stored in slider_value before it is passed on, so the field
            // always holds the interval that was last sent. It starts at 1 until the slider first
            // changes.
            MainViewModel.edit_time_interval(slider_value);
        }
        #endregion 
    }
}
