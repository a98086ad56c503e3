/*
 * Holds one chosen instrument channel: bus address, channel number, type, name and whether it is
 * checked.
 */
namespace UpperComputer.Data
{
    /// <summary>
    /// 已选择的仪表通道（InstruInfo表的一行）
    /// </summary>
    public class Instru_info
    {
        public int Adr { get; set; }
        public int Channel { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// 通道名称，未命名时为空字符串（写入数据库时不能为null）
        /// </summary>
        public string Name { get; set; } = "";
        public bool IsChecked { get; set; }
    }
}
