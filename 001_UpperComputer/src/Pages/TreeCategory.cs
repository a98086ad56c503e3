/*
 * A node of the curve page tree with title, numeric id and parent link; its children are
 * observable, so bound tree views follow changes.
 */
using System.Collections.ObjectModel;

namespace UpperComputer.Pages
{
    /// <summary>
    /// 曲线监控页树形结构的节点：Id 为 地址 × 100 + 通道（地址节点的通道为0），ParentID 为上级节点
    /// </summary>
    public class TreeCategory
    {
        public string Title { get; set; }
        /// <summary>
        /// E.g. address 3, channel 2 gives 302.
        /// </summary>
        public int Id { get; set; }
        public TreeCategory ParentID { get; set; }
        public ObservableCollection<TreeCategory> Children { get; } = new ObservableCollection<TreeCategory>();
    }
}
