/*
 * Backs up the database by copying its .mdb file, overwriting any existing file at the
 * destination.
 */
using System.IO;

namespace UpperComputer.Data
{
    class AccessDB_Edit
    {
        /// <summary>
        /// 将数据库文件（database_name + ".mdb"）备份到指定位置
        /// </summary>
        /// <param name="database_name">数据库名称，不含扩展名</param>
        /// <param name="destination">备份文件的完整路径</param>
        public static void Compact(string database_name, string destination)
        {
            // A name without a folder is taken relative to the current directory.
            File.Copy(database_name + ".mdb", destination, true);
        }
    }
}
