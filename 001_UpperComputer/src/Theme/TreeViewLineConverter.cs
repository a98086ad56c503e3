/*
 * Converter that returns true when the given TreeViewItem is the last container among its parent's
 * items, so a tree template can draw connecting lines differently for it.
 */
using System;

using System.Windows.Controls;

using System.Windows.Data;

namespace UpperComputer.Theme
{
    class TreeViewLineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TreeViewItem item = (TreeViewItem)value;

            ItemsControl ic = ItemsControl.ItemsControlFromItemContainer(item);

            // With three items, the container at index 2 gives true and the others give false.
            return ic.ItemContainerGenerator.IndexFromContainer(item) == ic.Items.Count - 1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)

        {
            return false;
        }
    }
}
