/*
 * Shows a list of up to 16 channel checkboxes, each with a text label, plus an all-channels
 * checkbox. Setting channel_num runs a change callback that shows and enables the first
 * channel_num boxes, hides the rest, and resizes height_visible. Checkbox_All_Click sets all 16
 * boxes at once, hidden ones included. check_channel then copies every box's state into one row of
 * caller-owned arrays, whatever the box's visibility.
 */
namespace UpperComputer.usercontrol
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class Search_Choose_list : UserControl
    {
        public static readonly DependencyProperty adr_title_Property =
                            DependencyProperty.Register("adr_title_s", typeof(string), typeof(Search_Choose_list), new PropertyMetadata(""));
        public string adr_title_s
        {
            get { return (string)this.GetValue(adr_title_Property); }
            set { this.SetValue(adr_title_Property, value); }
        }

        /// <summary>
        /// WPF does not run the change callback for the default value of 16, nor when the new value
        /// equals the current one. Until channel_num changes, the visible boxes and height come
        /// from the XAML alone.
        /// </summary>
        public static readonly DependencyProperty channel_num_Property =
                           DependencyProperty.Register("channel_num", typeof(int), typeof(Search_Choose_list), new PropertyMetadata(16,
                               (d, e) => ((Search_Choose_list)d).edit_channel_num((int)e.NewValue)));
        public int channel_num
        {
            get { return (int)this.GetValue(channel_num_Property); }
            set
            {
                // The change callback refreshes the layout, also for a binding or SetValue.
                this.SetValue(channel_num_Property, value);
            }
        }
        /// <summary>
        /// Channels are numbered from 1, so channel k stays visible when k &lt;= num. The height
        /// gives each visible channel a 20-unit row plus one extra row: num = 4 gives 100, and num
        /// = 0 hides every box and gives 20.
        /// </summary>
        private void edit_channel_num(int num)
        {
            set_single_cha(num, 1, cha_1, txt_1);
            set_single_cha(num, 2, cha_2, txt_2);
            set_single_cha(num, 3, cha_3, txt_3);
            set_single_cha(num, 4, cha_4, txt_4);
            set_single_cha(num, 5, cha_5, txt_5);
            set_single_cha(num, 6, cha_6, txt_6);
            set_single_cha(num, 7, cha_7, txt_7);
            set_single_cha(num, 8, cha_8, txt_8);
            set_single_cha(num, 9, cha_9, txt_9);
            set_single_cha(num, 10, cha_10, txt_10);
            set_single_cha(num, 11, cha_11, txt_11);
            set_single_cha(num, 12, cha_12, txt_12);
            set_single_cha(num, 13, cha_13, txt_13);
            set_single_cha(num, 14, cha_14, txt_14);
            set_single_cha(num, 15, cha_15, txt_15);
            set_single_cha(num, 16, cha_16, txt_16);
            // No clamp is applied: num = 20 still shows only the 16 boxes, but the height becomes
            // 420.
            height_visible.Height = (num + 1) * 20;
        }
        /// <summary>
        /// The checkbox is disabled as well as collapsed when hidden, so the user cannot tick it.
        /// Its IsChecked value is left as it was, though, and check_channel still reads it.
        /// </summary>
        private void set_single_cha(int num, int cha, CheckBox item1, TextBlock item2)
        {
            if (num < cha)
            {
                item1.IsEnabled = false;
                item1.Visibility = Visibility.Collapsed;
                item2.Visibility = Visibility.Collapsed;
            }
            else
            {
                item1.IsEnabled = true;
                item1.Visibility = Visibility.Visible;
                item2.Visibility = Visibility.Visible;
            }
        }

        public Search_Choose_list()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only an IsChecked of true counts, so a null (indeterminate) state clears every box.
        /// Ticking the channel boxes one by one never updates Checkbox_All in turn.
        /// </summary>
        private void Checkbox_All_Click(object sender, RoutedEventArgs e)
        {
            if (Checkbox_All.IsChecked == true)
            {
                cha_1.IsChecked = true; cha_2.IsChecked = true; cha_3.IsChecked = true; cha_4.IsChecked = true; cha_5.IsChecked = true; cha_6.IsChecked = true; cha_7.IsChecked = true; cha_8.IsChecked = true;
                cha_9.IsChecked = true; cha_10.IsChecked = true; cha_11.IsChecked = true; cha_12.IsChecked = true; cha_13.IsChecked = true; cha_14.IsChecked = true; cha_15.IsChecked = true; cha_16.IsChecked = true;
            }
            else
            {
                cha_1.IsChecked = false; cha_2.IsChecked = false; cha_3.IsChecked = false; cha_4.IsChecked = false; cha_5.IsChecked = false; cha_6.IsChecked = false; cha_7.IsChecked = false; cha_8.IsChecked = false;
                cha_9.IsChecked = false; cha_10.IsChecked = false; cha_11.IsChecked = false; cha_12.IsChecked = false; cha_13.IsChecked = false; cha_14.IsChecked = false; cha_15.IsChecked = false; cha_16.IsChecked = false;
            }
        }
        /// <summary>
        /// Overwrites all 16 columns of row num in ischeck, where column j holds channel j + 1.
        /// ischeck needs at least num + 1 rows and 16 columns, and adr_ischeck needs more than num
        /// entries; otherwise the array access throws IndexOutOfRangeException.
        /// </summary>
        public bool check_channel(bool[,] ischeck, bool[] adr_ischeck, int num)
        {
            // Becomes true as soon as any of the 16 boxes is checked. A null IsChecked counts as
            // unchecked, because each test compares against true.
            bool ischeckall = false;
            if (cha_1.IsChecked == true)
            {
                ischeck[num, 0] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 0] = false;
            }
            if (cha_2.IsChecked == true)
            {
                ischeck[num, 1] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 1] = false;
            }
            if (cha_3.IsChecked == true)
            {
                ischeck[num, 2] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 2] = false;
            }
            if (cha_4.IsChecked == true)
            {
                ischeck[num, 3] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 3] = false;
            }
            if (cha_5.IsChecked == true)
            {
                ischeck[num, 4] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 4] = false;
            }
            if (cha_6.IsChecked == true)
            {
                ischeck[num, 5] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 5] = false;
            }
            if (cha_7.IsChecked == true)
            {
                ischeck[num, 6] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 6] = false;
            }
            if (cha_8.IsChecked == true)
            {
                ischeck[num, 7] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 7] = false;
            }
            if (cha_9.IsChecked == true)
            {
                ischeck[num, 8] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 8] = false;
            }
            if (cha_10.IsChecked == true)
            {
                ischeck[num, 9] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 9] = false;
            }
            if (cha_11.IsChecked == true)
            {
                ischeck[num, 10] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 10] = false;
            }
            if (cha_12.IsChecked == true)
            {
                ischeck[num, 11] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 11] = false;
            }
            if (cha_13.IsChecked == true)
            {
                ischeck[num, 12] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 12] = false;
            }
            if (cha_14.IsChecked == true)
            {
                ischeck[num, 13] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 13] = false;
            }
            if (cha_15.IsChecked == true)
            {
                ischeck[num, 14] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 14] = false;
            }
            if (cha_16.IsChecked == true)
            {
                ischeck[num, 15] = true;
                ischeckall = true;
            }
            else
            {
                ischeck[num, 15] = false;
            }
            // adr_ischeck[num] always ends up equal to the return value, so a row with no checked
            // channel is marked false even if it was true before.
            if (ischeckall)
                adr_ischeck[num] = true;
            else
                adr_ischeck[num] = false;
            return ischeckall;
        }
    }
}
