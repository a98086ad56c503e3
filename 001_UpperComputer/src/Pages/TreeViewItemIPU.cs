using System.Collections.ObjectModel;

namespace UpperComputer.Pages
{
    /// <summary>
    /// 左侧树形菜单的节点（地址、通道）。同一节点会放进多个页面的 TreeView，所以是数据对象而不是控件，
    /// 由 App.xaml 中的模板显示 TreeViewItemName。
    /// </summary>
    public class TreeViewItemIPU
    {
        public string TreeViewItemName { get; set; }
        public ObservableCollection<TreeViewItemIPU> Children { get; } = new ObservableCollection<TreeViewItemIPU>();
    }
}
