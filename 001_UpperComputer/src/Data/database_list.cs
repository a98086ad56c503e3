/*
 * One item of the backup list, shown and deleted by its full path.
 */
namespace UpperComputer.Data
{
    /// <summary>
    /// 备份数据库列表的一项，Name为完整路径
    /// </summary>
    public class database_list
    {
        public string Name { get; set; }
    }
}
