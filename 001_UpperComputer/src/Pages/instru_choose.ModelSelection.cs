/*
 * Switches the page between five mutually exclusive channel panels (1, 2, 4, 8 and 16) and records
 * which panel and instrument are chosen. SetSelectedType goes from a stored type string and
 * instrument name to the UI: it shows the matching panel and sets the instru index from the name.
 * The selection handlers go the other way, from the UI back to the page's selected_type and
 * selected_name fields. instru_total_num_choose sends one count to every panel, whichever panel is
 * visible.
 */
using System.Windows;

namespace UpperComputer.Pages
{
    /// <summary>
    /// 仪表选择确认后通知各显示页面
    /// </summary>
    public delegate void ChangeInstruChoose();

    public partial class instru_choose : BasePage
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this page.
        /// </summary>
        public static bool iscon = false;
        public delegate void MyDelegate();

        /// <summary>
        /// An unrecognised selected_type matches no branch, so panel visibility and the instru
        /// index stay as they were. For example, ("channel8", "XMT-J838") shows only channel8 and
        /// sets the index to 2.
        /// </summary>
        public void SetSelectedType(string selected_type, string selected_name)
        {
            // Each branch shows one panel and hides the other four, so only one panel is visible
            // at a time. It then applies the same name-to-index lookup.
            if (selected_type == "channel16")
            {
                channel1.Visibility = Visibility.Hidden;
                channel4.Visibility = Visibility.Hidden;
                channel8.Visibility = Visibility.Hidden;
                channel16.Visibility = Visibility.Visible;
                channel2.Visibility = Visibility.Hidden;
                instru.SelectedIndex = SelectedIndexNum(selected_name);
            }
            else if (selected_type == "channel8")
            {
                channel1.Visibility = Visibility.Hidden;
                channel2.Visibility = Visibility.Hidden;
                channel4.Visibility = Visibility.Hidden;
                channel8.Visibility = Visibility.Visible;
                channel16.Visibility = Visibility.Hidden;
                instru.SelectedIndex = SelectedIndexNum(selected_name);
            }
            else if (selected_type == "channel4")
            {
                channel1.Visibility = Visibility.Hidden;
                channel2.Visibility = Visibility.Hidden;
                channel4.Visibility = Visibility.Visible;
                channel8.Visibility = Visibility.Hidden;
                channel16.Visibility = Visibility.Hidden;
                instru.SelectedIndex = SelectedIndexNum(selected_name);
            }
            else if (selected_type == "channel2")
            {
                channel1.Visibility = Visibility.Hidden;
                channel2.Visibility = Visibility.Visible;
                channel4.Visibility = Visibility.Hidden;
                channel8.Visibility = Visibility.Hidden;
                channel16.Visibility = Visibility.Hidden;
                instru.SelectedIndex = SelectedIndexNum(selected_name);
            }
            else if (selected_type == "channel1")
            {
                channel1.Visibility = Visibility.Visible;
                channel2.Visibility = Visibility.Hidden;
                channel4.Visibility = Visibility.Hidden;
                channel8.Visibility = Visibility.Hidden;
                channel16.Visibility = Visibility.Hidden;
                instru.SelectedIndex = SelectedIndexNum(selected_name);
            }
        }

        /// <summary>
        /// Maps a model name to a fixed position in instru. The match is exact and case-sensitive,
        /// so "xmt-908" does not match "XMT-908".
        /// </summary>
        private int SelectedIndexNum(string name)
        {
            switch (name)
            {
                case "XMT-J1638": return 0;
                case "XMT-JK808": return 1;
                case "XMT-J838": return 2;
                case "XMT-JK408": return 3;
                case "XMT-JK208": return 4;
                case "XMT-808": return 5;
                case "XMT-908": return 6;
            }

            // Names not in the table, including null, return -1, and that value is assigned
            // unchanged to SelectedIndex.
            return -1;
        }

        /// <summary>
        /// Each handler matches the visibility pattern of the same type in SetSelectedType. Because
        /// of this, a type stored here and passed back later shows the same panel.
        /// </summary>
        private void Channnel16_Selected(object sender, RoutedEventArgs e)
        {
            channel1.Visibility = Visibility.Hidden;
            channel4.Visibility = Visibility.Hidden;
            channel8.Visibility = Visibility.Hidden;
            channel16.Visibility = Visibility.Visible;
            channel2.Visibility = Visibility.Hidden;
            selected_type = "channel16";
            // Takes whatever instru shows at this moment. Choosing a panel does not change the
            // instrument, so the stored name may come from an earlier choice.
            selected_name = instru.Text;
        }

        private void Channel8_Selected(object sender, RoutedEventArgs e)
        {
            channel1.Visibility = Visibility.Hidden;
            channel2.Visibility = Visibility.Hidden;
            channel4.Visibility = Visibility.Hidden;
            channel8.Visibility = Visibility.Visible;
            channel16.Visibility = Visibility.Hidden;
            selected_type = "channel8";
            selected_name = instru.Text;
        }

        private void Channel4_Selected(object sender, RoutedEventArgs e)
        {
            channel1.Visibility = Visibility.Hidden;
            channel2.Visibility = Visibility.Hidden;
            channel4.Visibility = Visibility.Visible;
            channel8.Visibility = Visibility.Hidden;
            channel16.Visibility = Visibility.Hidden;
            selected_type = "channel4";
            selected_name = instru.Text;
        }

        private void Channel1_Selected(object sender, RoutedEventArgs e)
        {
            channel1.Visibility = Visibility.Visible;
            channel2.Visibility = Visibility.Hidden;
            channel4.Visibility = Visibility.Hidden;
            channel8.Visibility = Visibility.Hidden;
            channel16.Visibility = Visibility.Hidden;
            selected_type = "channel1";
            selected_name = instru.Text;
        }

        private void Channel2_Selected(object sender, RoutedEventArgs e)
        {
            channel1.Visibility = Visibility.Hidden;
            channel2.Visibility = Visibility.Visible;
            channel4.Visibility = Visibility.Hidden;
            channel8.Visibility = Visibility.Hidden;
            channel16.Visibility = Visibility.Hidden;
            selected_type = "channel2";
            selected_name = instru.Text;
        }

        /// <summary>
        /// 判断仪器的总数量，显示相应UI
        /// </summary>
        /// <param name="num"></param>
        public void instru_total_num_choose(int num)
        {
            // Every panel gets the same num, hidden ones included, so a panel is already updated
            // when it is shown later.
            channel16.instru_num_set(num);
            channel8.instru_num_set(num);
            channel4.instru_num_set(num);
            channel2.instru_num_set(num);
            channel1.instru_num_set(num);
        }
    }
}
