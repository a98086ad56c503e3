/*
 * Edits a date and time through five text boxes for year, month, day, hour and minute. Typed input
 * is checked against a numeric range, and two buttons step one field up or down. Selecting a field
 * runs its selection handler, which paints that box gray and the other four white. The step
 * buttons find the active field by testing for the gray brush. set_datetime fills the boxes and
 * get_datetime reads them back as a DateTime with zero seconds.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace UpperComputer.usercontrol
{
    /// <summary>
    /// 日期时间选择器（年、月、日、时、分）
    /// </summary>
    public partial class date_time_edit : UserControl
    {

        /// <summary>
        /// 构造方法
        /// </summary>
        public date_time_edit()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 时间设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects typed text with any character other than a digit, dot or minus; a dot or
            // minus that passes here still fails Int32.Parse below and is blocked by the catch.
            Regex regex = new Regex("[^0-9.-]+");

            e.Handled = regex.IsMatch(e.Text);
            if (e.Handled)
                return;

            try
            {
                // The Tag holds the allowed range, such as "1-12". Unit text and brackets are
                // stripped first, so a Tag of "0-59s" becomes "0-59". A null Tag throws here, ends
                // in the catch and blocks the keystroke.
                TextBox tb = sender as TextBox;
                //此控件使用Tag属性选择数据范围
                string tag = tb.Tag.ToString().Replace("Seconds", "").Replace("ms", "").Replace("s", "").Replace("d", "").Replace("%", "").Replace("(", "").Replace(")", "").Replace("（", "").Replace("）", "");
                string text;

                // The value checked is what the box would hold after the keystroke: if everything
                // is selected the typed text replaces it, otherwise it is appended at the end
                // wherever the caret is.
                if (tb.SelectedText.Length == tb.Text.Length)
                    text = e.Text;
                else
                    text = tb.Text + e.Text;
 
                 // If the range text is empty, both bounds stay 0, so only the value 0 is
                 // accepted.
                 int max = 0;
                 int min = 0;
 
                 if (!string.IsNullOrWhiteSpace(tag))
                 {
 
                     // Because the text is split on '-', the bounds are read as non-negative
                     // numbers; min and max are taken over all parts, so "12-1" gives the same
                     // range as "1-12".
                     string[] tags = tag.Split(new char[] { '-' });
 
                     max = min = Int32.Parse(tags[0]);
 
                     foreach (string t in tags)
                     {
                         int num = Int32.Parse(t);
 
                         if (num < min)
                             min = num;
 
                         if (num > max)
                             max = num;
                     }
                 }
 
                 // Example with range 1-12: the box holds "1" and the user types "3", so text is
                 // "13", which is above 12 and the keystroke is cancelled; typing "2" gives "12",
                 // which is allowed.
                 int i = Int32.Parse(text);
 
                 if (i >= min && i <= max)
                     e.Handled = false;
                 else//不允许超出范围值，禁止键盘输入
                     e.Handled = true;
             }
             catch (Exception ex)
             {
                 Console.WriteLine(ex);
                 // A parse failure, overflow or missing Tag cancels the keystroke instead of
                 // letting the exception leave the event handler.
                 e.Handled = true;
             }
         }

        /// <summary>
        /// 减设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_button_down_Click(object sender, RoutedEventArgs e)
        {
            // Only the first gray field is stepped, checked in the order month, day, hour, minute,
            // year; if no field is gray, the click changes nothing.
            if (date_month.Background == Brushes.Gray)
            {
                // The field must hold a whole number, since int.Parse throws otherwise and nothing
                // here catches it.
                int value = int.Parse(date_month.Text);
                value--;
                // Stepping down wraps around: month 1 becomes 12, day 1 becomes 31, hour 0 becomes
                // 23, minute 0 becomes 59 and year 2000 becomes 2050; the day limit is 31 whatever
                // the month.
                if (value < 1)
                {
                    value = 12;
                }
                date_month.Text = value.ToString();
            }
            else if (date_day.Background == Brushes.Gray)
            {
                int value = int.Parse(date_day.Text);
                value--;
                if (value < 1)
                {
                    value = 31;
                }
                date_day.Text = value.ToString();
            }
            else if (date_hour.Background == Brushes.Gray)
            {
                int value = int.Parse(date_hour.Text);
                value--;
                if (value < 0)
                {
                    value = 23;
                }
                date_hour.Text = value.ToString();
            }
            else if (date_minite.Background == Brushes.Gray)
            {
                int value = int.Parse(date_minite.Text);
                value--;
                if (value < 0)
                {
                    value = 59;
                }
                date_minite.Text = value.ToString();
            }
            else if (date_year.Background == Brushes.Gray)
            {
                int value = int.Parse(date_year.Text);
                value--;
                if (value < 2000)
                {
                    value = 2050;
                }
                date_year.Text = value.ToString();
            }
        }

        /// <summary>
        /// 加设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_button_up_Click(object sender, RoutedEventArgs e)
        {
            // Same field order as the down button, wrapping upward instead: month 12 to 1, day 31
            // to 1, hour 23 to 0, minute 59 to 0, year 2050 to 2000.
            if (date_month.Background == Brushes.Gray)
            {
                int value = int.Parse(date_month.Text);
                value++;
                if (value > 12)
                {
                    value = 1;
                }
                date_month.Text = value.ToString();
            }
            else if (date_day.Background == Brushes.Gray)
            {
                int value = int.Parse(date_day.Text);
                value++;
                if (value > 31)
                {
                    value = 1;
                }
                date_day.Text = value.ToString();
            }
            else if (date_hour.Background == Brushes.Gray)
            {
                int value = int.Parse(date_hour.Text);
                value++;
                if (value > 23)
                {
                    value = 0;
                }
                date_hour.Text = value.ToString();
            }
            else if (date_minite.Background == Brushes.Gray)
            {
                int value = int.Parse(date_minite.Text);
                value++;
                if (value > 59)
                {
                    value = 0;
                }
                date_minite.Text = value.ToString();
            }
            else if (date_year.Background == Brushes.Gray)
            {
                int value = int.Parse(date_year.Text);
                value++;
                if (value > 2050)
                {
                    value = 2000;
                }
                date_year.Text = value.ToString();
            }
        }

        /// <summary>
        /// 年数值选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_year_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // Makes year the only gray box, so the step buttons act on it; the four handlers below
            // do the same for their own box.
            date_year.Background = Brushes.Gray;
            date_month.Background = Brushes.White;
            date_day.Background = Brushes.White;
            date_hour.Background = Brushes.White;
            date_minite.Background = Brushes.White;
        }

        /// <summary>
        /// 月数值选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_month_SelectionChanged(object sender, RoutedEventArgs e)
        {
            date_year.Background = Brushes.White;
            date_month.Background = Brushes.Gray;
            date_day.Background = Brushes.White;
            date_hour.Background = Brushes.White;
            date_minite.Background = Brushes.White;
        }

        /// <summary>
        /// 日数值选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_day_SelectionChanged(object sender, RoutedEventArgs e)
        {
            date_year.Background = Brushes.White;
            date_month.Background = Brushes.White;
            date_day.Background = Brushes.Gray;
            date_hour.Background = Brushes.White;
            date_minite.Background = Brushes.White;
        }

        /// <summary>
        /// 时数值选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_hour_SelectionChanged(object sender, RoutedEventArgs e)
        {
            date_year.Background = Brushes.White;
            date_month.Background = Brushes.White;
            date_day.Background = Brushes.White;
            date_hour.Background = Brushes.Gray;
            date_minite.Background = Brushes.White;
        }

        /// <summary>
        /// 分数值选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void date_minite_SelectionChanged(object sender, RoutedEventArgs e)
        {
            date_year.Background = Brushes.White;
            date_month.Background = Brushes.White;
            date_day.Background = Brushes.White;
            date_hour.Background = Brushes.White;
            date_minite.Background = Brushes.Gray;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 设置日期和时间(选中值的时候需要设置)
        /// </summary>
        /// <param name="_datetime"></param>
        public void set_datetime(DateTime _datetime)
        {
            // Values are written without zero padding, so minute 5 shows as "5"; these strings are
            // what PreviewTextInput appends to and what get_datetime parses back.
            date_year.Text = _datetime.Year.ToString();
            date_month.Text = _datetime.Month.ToString();
            date_day.Text = _datetime.Day.ToString();
            date_hour.Text = _datetime.Hour.ToString();
            date_minite.Text = _datetime.Minute.ToString();
        }
        /// <summary>
        /// 获取当前设置的时间，此时间的秒钟为00
        /// </summary>
        /// <returns></returns>
        public DateTime get_datetime()
        {
            // Each box must hold a whole number after trimming, otherwise Convert.ToInt32 throws
            // FormatException to the caller.
            int year = Convert.ToInt32(date_year.Text.Trim());
            int month = Convert.ToInt32(date_month.Text.Trim());
            int day = Convert.ToInt32(date_day.Text.Trim());
            int hour = Convert.ToInt32(date_hour.Text.Trim());
            int minute = Convert.ToInt32(date_minite.Text.Trim());
            int second = 0;
            // The constructor throws ArgumentOutOfRangeException if the fields do not form a real
            // date, for example month 2 with day 31. Seconds are fixed at 0, so any seconds given
            // to set_datetime are lost on the round trip.
            DateTime temp = new DateTime(year, month, day, hour, minute, second);
            return temp;
        }

        /// <summary>
        /// 擦掉选中框
        /// </summary>
        public void bursh_background()
        {
            // Leaves no field gray, so both step buttons do nothing until a selection handler
            // marks a field again.
            date_year.Background = Brushes.White;
            date_month.Background = Brushes.White;
            date_day.Background = Brushes.White;
            date_hour.Background = Brushes.White;
            date_minite.Background = Brushes.White;
        }
        #endregion
    }
}
