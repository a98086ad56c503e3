/*
 * Stores and reads the XMTA sample table and the InstruInfo and BackupInfo tables in the Access
 * databases that AccessDBUtil connects to. MonitorDataAdd inserts one sample stamped with the
 * current time. The GetPVvalueRecord overloads turn a device-by-channel selection grid into WHERE
 * clauses through GetValueSql and pass each statement to a GetRecord overload, which appends rows
 * to one shared list. Backup files are listed in BackupInfo by path and file name, and
 * Databaseuncompress copies XMTA from a backup file into a named database after emptying it. A
 * failed sample insert is reported through the static record_mode text rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace UpperComputer.Data
{
    class AccessDB
    {
        /// <summary>
        /// Shown by the main window while recording: MonitorDataAdd sets "记录错误" when an insert
        /// fails, and the main window sets "记录中" at each start and "停止" at each stop.
        /// </summary>
        public static  string record_mode = "记录中";//用于指示当前是记录中还是记录错误
        /// <summary>
        /// 增加监控数据
        /// </summary>
        public bool MonitorDataAdd(int Adr, int Channel, string PVvalue, string type)
        {
            // Any exception thrown while building the parameters or from the insert lands in the
            // catch below. The method therefore returns false rather than throwing, and both
            // failure paths set record_mode.
            try
            {
              
                string sql = "insert into XMTA(Adr,Channel,PVvalue,RecordTime,Type)values(?,?,?,?,?);";
                OleDbParameter[] parameters = new OleDbParameter[5];
                parameters[0] = new OleDbParameter("@Adr", OleDbType.Integer);
                parameters[0].Value = Adr;
                parameters[1] = new OleDbParameter("@Channel", OleDbType.Integer);
                parameters[1].Value = Channel;
                parameters[2] = new OleDbParameter("@PVvalue", OleDbType.WChar);
                parameters[2].Value = PVvalue;
                parameters[3] = new OleDbParameter("@RecordTime", OleDbType.Date);
                // The time is taken at the moment of the call and passed as text in yyyy-MM-dd
                // HH:mm:ss form, so it keeps whole seconds only; 2.7 seconds past the minute is
                // stored as :02.
                parameters[3].Value = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                parameters[4] = new OleDbParameter("@Type", OleDbType.WChar);
                parameters[4].Value = type;
                // AccessDBUtil.ExecuteNonQuery catches its own failures and returns false.
                if (AccessDBUtil.ExecuteNonQuery(sql, parameters)) return true;
                // AccessDBUtil keeps its own failure flag in a separate field, so the field the
                // main window shows has to be set here as well.
                record_mode = "记录错误";
                return false;
            }
            catch (Exception)
            {

                record_mode="记录错误";
                return false;
            }

        }

        /// <summary>
        /// 查询数据，将其转换为List<PV_record>形式的数据
        /// </summary>
        /// <param name="beginTime">查询开始时间</param>
        /// <param name="endTime">查询截至时间</param>
        /// <param name="adr_checked">待查询显示对象</param>
        /// <param name="type">查询的测试类型，为空时表示不区分</param>
        /// <returns></returns>
        public List<PV_record> GetPVvalueRecord(DateTime beginTime, DateTime endTime, bool[,] adr_checked,string type)
        {
            List<PV_record> ls = new List<PV_record>();
            string sql;
            string sql_head = "select Adr,Channel,PVvalue,RecordTime,Type from XMTA";
            string sql_tail = " Order by RecordTime ASC";
            // The range is written inline as Access #...# date literals, and BETWEEN includes both
            // ends, so a row stamped exactly at endTime is returned. The parenthesis opened after
            // 'and' is closed by the ' Adr=100)' appended below.
            string sql_middle = " where RecordTime between #{0}# and #{1}# and (";
            sql_middle = string.Format(sql_middle, beginTime.ToString("yyyy-MM-dd HH:mm:ss"),endTime.ToString("yyyy-MM-dd HH:mm:ss"));
            string sql_value;
            // One statement per device keeps each SQL string to at most 16 channel terms. The list
            // comes out grouped by device address 0 to 63, with each group in RecordTime order; it
            // is not sorted by time across devices.
            for (int i = 0; i < 64; i++)//一次查询64个设备
            {
                sql_value = GetValueSql(adr_checked, type, i);///获得查询条件语句
                // An empty condition means device i has no checked channel, so no query runs for
                // it.
                if (sql_value!="")
                {
                    // GetValueSql ends every term with ' or', and this last term takes up that
                    // dangling or. For example, with adr_checked[3,0] and [3,2] set and an empty
                    // type, the clause is ( Adr=3 and Channel=1 or Adr=3 and Channel=3 or
                    // Adr=100).
                    sql_value = sql_value + " Adr=100)";///保证语句可执行，并不影响执行结果
                    sql = sql_head + sql_middle + sql_value + sql_tail;
                    // GetRecord appends to ls and returns the same list, so rows build up across
                    // devices. Record_num starts again at 1 for each device's query.
                    ls = GetRecord(ls, sql);
                }
            }

            return ls;
        }
        /// <summary>
        /// 查询指定设备的数据，将其转换为List<PV_record>形式的数据
        /// </summary>
        /// <param name="beginTime">查询开始时间</param>
        /// <param name="endTime">查询截至时间</param>
        /// <param name="adr_checked">待查询显示对象</param>
        /// <param name="type">查询的测试类型，为空时表示不区分</param>
        /// <param name="adr">待查询的设备地址</param>
        /// <returns></returns>
        public List<PV_record> GetPVvalueRecord(DateTime beginTime, DateTime endTime, bool[,] adr_checked, string type,int adr)
        {
            List<PV_record> ls = new List<PV_record>();
            string sql;
            string sql_head = "select Adr,Channel,PVvalue,RecordTime,Type from XMTA";
            string sql_tail = " Order by RecordTime ASC";
            string sql_middle = " where RecordTime between #{0}# and #{1}# and (";
            sql_middle = string.Format(sql_middle, beginTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"));
            // Unlike the looping overload, the condition is used even when it is empty. If device
            // adr has no checked channel, the clause reduces to ( Adr=100), so only rows with that
            // address come back. Passing 10000 makes GetValueSql cover all 64 devices in one
            // time-sorted statement; any other adr indexes adr_checked's first dimension directly.
            string sql_value="";
            //表示请求导出的目标是某个设备
            sql_value = sql_value + GetValueSql(adr_checked, type, adr) + " Adr=100)";///保证语句可执行，并不影响执行结果
            sql = sql_head + sql_middle + sql_value + sql_tail;
            ls = GetRecord(ls, sql);
            return ls;
        }

        /// <summary>
        /// 从已有的数据库中获得数据按要求
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="adr_checked"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<PV_record> GetPVvalueRecord(DateTime beginTime, DateTime endTime, bool[,] adr_checked, string type,string database_name)
        {
            // Works like the first overload, but every query runs against database_name. The
            // reader opens that as database_name plus .mdb, so pass the name without its
            // extension.
            List<PV_record> ls = new List<PV_record>();
            string sql;
            string sql_head = "select Adr,Channel,PVvalue,RecordTime,Type from XMTA";
            string sql_tail = " Order by RecordTime ASC";
            string sql_middle = " where RecordTime between #{0}# and #{1}# and (";
            sql_middle = string.Format(sql_middle, beginTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"));
            string sql_value;
            for (int i = 0; i < 64; i++)//一次查询64个设备
            {
                sql_value = GetValueSql(adr_checked, type, i);///获得查询条件语句
                if (sql_value != "")
                {
                    sql_value = sql_value + " Adr=100)";///保证语句可执行，并不影响执行结果
                    sql = sql_head + sql_middle + sql_value + sql_tail;
                    ls = GetRecord(ls, sql,database_name);
                }
            }

            return ls;
        }

        /// <summary>
        /// 在指定数据库执行查询
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public List<PV_record> GetRecord(List<PV_record> ls,string sql,string database_name)
        {
            //使用OLEDBReader读取数据
            OleDbDataReader dr=AccessDBUtil.ExecuteReader(sql,database_name);
            // AccessDBUtil.ExecuteReader throws rather than returning null when the file or query
            // fails, so those errors reach the caller. i numbers rows from 1 within this call
            // only, and rows already in ls keep their own numbers.
            int i = 0;
            if (dr == null)
            {
                return ls;
            }
            // Adr and Channel are narrowed to Int16. RecordTime is rewritten with the current
            // culture's default DateTime text, so Record_time may be laid out differently from the
            // stored value.
            while (dr.Read())
            {
                i++;
                ls.Add(new PV_record
                {
                    Record_num = i,
                    Instru_adr = Convert.ToInt16(dr["Adr"]),
                    Instru_channel = Convert.ToInt16(dr["Channel"]),
                    Instru_PVvalue = dr["PVvalue"].ToString(),
                    Record_time = Convert.ToDateTime(dr["RecordTime"]).ToString(),
                    Type = dr["Type"].ToString(),
                });
            }
            // Closing the reader also closes its connection, because ExecuteReader opened it with
            // CommandBehavior.CloseConnection.
            dr.Close();
            return ls;
        }

        /// <summary>
        /// 在当前数据库执行查询
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public List<PV_record> GetRecord(List<PV_record> ls, string sql)
        {
            //使用OLEDBReader读取数据
            OleDbDataReader dr = AccessDBUtil.ExecuteReader(sql);
            // Uses the same row mapping and numbering as the database_name overload, but reads the
            // main database named in AccessDBUtil's connectionString.
            int i = 0;
            if (dr == null)
            {
                return ls;
            }
            while (dr.Read())
            {
                i++;
                ls.Add(new PV_record
                {
                    Record_num = i,
                    Instru_adr = Convert.ToInt16(dr["Adr"]),
                    Instru_channel = Convert.ToInt16(dr["Channel"]),
                    Instru_PVvalue = dr["PVvalue"].ToString(),
                    Record_time = Convert.ToDateTime(dr["RecordTime"]).ToString(),
                    Type = dr["Type"].ToString(),
                });
            }
            dr.Close();
            return ls;
        }
        /// <summary>
        /// 用于生成查询用的SQL语句后半部分，用于获得满足用户选择的设备号和测试类型的数据
        /// </summary>
        /// <param name="adr_checked"></param>
        /// <param name="type"></param>
        /// <param name="adr"></param>
        /// <returns></returns>
        private string GetValueSql(bool[,] adr_checked,string type,int adr)
        {
            // Builds a run of ' Adr=N and Channel=M or' terms, one for each true cell, where
            // column c of adr_checked maps to Channel c+1, so the array needs at least 16 columns.
            // AND binds tighter than OR, so each term pairs its own address with its own channel.
            string sql_value = "";
            // Only an exact "" skips the type filter. A null type takes the else branch and
            // filters on Type=''.
            if (type == "")
            {
                sql_value = sql_value ?? "";
            }
            else
            {
                // Single quotes are doubled so the type text stays inside the Access string
                // literal. The channel terms follow in a parenthesis of their own, closed below,
                // because AND binds tighter than OR and the type must hold for every term.
                sql_value = sql_value + "Type='" + (type ?? "").Replace("'", "''") + "' and (";
            }
            // adr 10000 scans rows 0 to 63, so adr_checked needs 64 rows on this path.
            if (adr == 10000)
            {
                for (int i = 0; i < 64; i++)
                {
                    if (adr_checked[i, 0]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=1 or"; }
                    if (adr_checked[i, 1]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=2 or"; }
                    if (adr_checked[i, 2]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=3 or"; }
                    if (adr_checked[i, 3]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=4 or"; }
                    if (adr_checked[i, 4]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=5 or"; }
                    if (adr_checked[i, 5]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=6 or"; }
                    if (adr_checked[i, 6]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=7 or"; }
                    if (adr_checked[i, 7]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=8 or"; }
                    if (adr_checked[i, 8]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=9 or"; }
                    if (adr_checked[i, 9]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=10 or"; }
                    if (adr_checked[i, 10]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=11 or"; }
                    if (adr_checked[i, 11]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=12 or"; }
                    if (adr_checked[i, 12]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=13 or"; }
                    if (adr_checked[i, 13]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=14 or"; }
                    if (adr_checked[i, 14]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=15 or"; }
                    if (adr_checked[i, 15]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=16 or"; }
                }
            }
            else
            {
                // addr_exit records whether any channel of this one device was checked.
                bool addr_exit=false;
                int i = adr;
                    if (adr_checked[i, 0]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=1 or"; addr_exit = true; }
                    if (adr_checked[i, 1]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=2 or"; addr_exit = true; }
                    if (adr_checked[i, 2]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=3 or"; addr_exit = true; }
                    if (adr_checked[i, 3]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=4 or"; addr_exit = true; }
                    if (adr_checked[i, 4]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=5 or"; addr_exit = true; }
                    if (adr_checked[i, 5]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=6 or"; addr_exit = true; }
                    if (adr_checked[i, 6]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=7 or"; addr_exit = true; }
                    if (adr_checked[i, 7]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=8 or"; addr_exit = true; }
                    if (adr_checked[i, 8]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=9 or"; addr_exit = true; }
                    if (adr_checked[i, 9]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=10 or"; addr_exit = true; }
                    if (adr_checked[i, 10]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=11 or"; addr_exit = true; }
                    if (adr_checked[i, 11]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=12 or"; addr_exit = true; }
                    if (adr_checked[i, 12]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=13 or"; addr_exit = true; }
                    if (adr_checked[i, 13]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=14 or"; addr_exit = true; }
                    if (adr_checked[i, 14]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=15 or"; addr_exit = true; }
                    if (adr_checked[i, 15]) { sql_value = sql_value + " Adr=" + i.ToString() + " and Channel=16 or"; addr_exit = true; }
                    //如果地址勾选了，但是通道没有选，认为没有勾选
                    if (!addr_exit)
                    {
                        // Clearing here also drops the type prefix, so an unchecked device yields
                        // "" even when a type is given, and the looping callers use that to skip
                        // it. The 10000 branch has no such reset, so with a type and nothing
                        // checked it still returns the prefix.
                        sql_value = "";///如果当前导出设备不存在
                    }
                    
            }
            // " Adr=100)" closes the type's parenthesis; the caller adds the outer one.
            if (type != "" && sql_value != "")
                sql_value = sql_value + " Adr=100) or";
            // Example with type T and adr_checked[5,1] set: Type='T' and ( Adr=5 and Channel=2 or
            // Adr=100) or. The caller's ' Adr=100)' then completes the clause.
            return sql_value;
        }
        /// <summary>
        /// 获得全局查询的SQL语句
        /// </summary>
        /// <param name="adr_checked"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private string GetValueSql(bool[,] adr_checked, string type)
        {
            // Passes adr 10000 so one condition covers all 64 devices.
            return GetValueSql(adr_checked, type,10000);
        }

        /// <summary>
        /// 清空数据库表格
        /// </summary>
        public bool EmptyData()
        {
            // Returns false instead of throwing on failure. It returns true even for an already
            // empty table, because ExecuteNonQuery ignores the row count.
            string sql = "DELETE FROM XMTA";
            return AccessDBUtil.ExecuteNonQuery(sql);
        }
        /// <summary>
        /// 清空指定的数据库
        /// </summary>
        /// <param name="database_name"></param>
        public bool EmptyData(string database_name)
        {
            string sql = "DELETE FROM XMTA";
            // This path uses the ExecuteNonQuery overload that rethrows, so it returns true or
            // throws. database_name gets .mdb appended.
            return AccessDBUtil.ExecuteNonQuery(sql,null,database_name);
        }

        /// <summary>
        /// 获得已选择的仪表数据
        /// </summary>
        /// <returns></returns>
        public static List<Instru_info> GetInstruInfor()
        {
              string sql = "select * from InstruInfo";
              OleDbDataReader dr = AccessDBUtil.ExecuteReader(sql);
              var list = new List<Instru_info>();
              if (dr == null)
                  return list;
              // Any conversion failure returns null rather than a list, for example IsChecked text
              // that bool.Parse rejects. Callers must tell null (a read error) apart from an empty
              // list (no rows or no reader).
              try
              {
                  while (dr.Read())
                  {
                      list.Add(new Instru_info
                      {
                          Adr = Convert.ToInt16(dr["Adr"]),
                          Channel = Convert.ToInt16(dr["Channel"]),
                          Type = dr["Type"].ToString().Trim(),
                          Name = dr["Name"].ToString().Trim(),
                          IsChecked =bool.Parse(dr["IsChecked"].ToString().Trim())
                      });
                  }

              }
              catch (Exception)
              {
                  return null;
              }

              dr.Close();
              return list;
        }

        /// <summary>
        /// 保存已选择的设备，为了兼容原程序数据库的写入
        /// </summary>
        /// <param name="adr">仪表地址</param>
        /// <param name="channel">仪表通道</param>
        /// <param name="name">仪表名称</param>
        /// <param name="type">仪表类型</param>
        /// <returns></returns>
        public static bool SaveInstruInfor(int adr, int channel,string name, string type)
        {
            string sql = "insert into InstruInfo(Adr,Channel,IsChecked,Name,Type)values(?,?,?,?,?)";

            OleDbParameter[] parameters = new OleDbParameter[5];
            parameters[0] = new OleDbParameter("@Adr", OleDbType.Integer);
            parameters[0].Value = adr;
            parameters[1] = new OleDbParameter("@Channel", OleDbType.Integer);
            parameters[1].Value = channel;
            parameters[2] = new OleDbParameter("@IsChecked", OleDbType.WChar);
            // IsChecked is stored as the text True, which GetInstruInfor reads back with
            // bool.Parse, so every saved row comes back checked.
            parameters[2].Value = "True";
            parameters[3] = new OleDbParameter("@Name", OleDbType.WChar);
            parameters[3].Value =name;
            parameters[4] = new OleDbParameter("@Type", OleDbType.WChar);
            parameters[4].Value = type;
            // Returns false on failure, with AccessDBUtil.record_mode set.
            return AccessDBUtil.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 删除所有以选择的仪表信息
        /// </summary>
        public static bool EmptyInstruInfor()
        {
            string sql = "DELETE FROM InstruInfo";
            return AccessDBUtil.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 获得备份数据库列表
        /// </summary>
        /// <returns></returns>
        public List<database_list> GetBackupList()
        {
            string sql = "select * from BackupInfo";
            OleDbDataReader dr = AccessDBUtil.ExecuteReader(sql);
            var ret = new List<database_list>();
            if (dr == null)
                return ret;
            while (dr.Read())
            {
                // Name joins FilePath and FileName with one backslash, the form that DeleteBackup
                // splits apart again.
                ret.Add(new database_list
                {
                    Name = dr["FilePath"].ToString() + "\\" + dr["FileName"].ToString()
                });
                
            }

            dr.Close();
            return ret;
        }


        /// <summary>
        /// 删除备份列表，必须给出完整的路径名
        /// </summary>
        /// <param name="filename"></param>
        public void DeleteBackupList(string filename, string filepath)
        {
            // The row is removed only when both path and file name match exactly. The bool from
            // ExecuteNonQuery is dropped, so the caller is not told about a failed or zero-row
            // delete.
            string sql = "delete from BackupInfo where FilePath=? and FileName=?";

            OleDbParameter[] parameters = new OleDbParameter[2];
            parameters[0] = new OleDbParameter("@FilePath", OleDbType.WChar);
            parameters[0].Value = filepath;
            parameters[1] = new OleDbParameter("@FileName", OleDbType.WChar);
            parameters[1].Value = filename;
            AccessDBUtil.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 删除备份数据库：从备份列表中删除并删除文件，name 为 GetBackupList 给出的完整路径
        /// </summary>
        public void DeleteBackup(string name)
        {
            // Splits at the last backslash. For C:\bak\a.mdb, split is 6, which gives the file
            // name a.mdb and the path C:\bak. A name with no backslash makes split -1, and
            // Substring(0, -1) throws before anything is deleted.
            int split = name.LastIndexOf('\\');
            DeleteBackupList(name.Substring(split + 1), name.Substring(0, split));
            // The list row is removed before the file, so if File.Delete throws, the row is
            // already gone.
            System.IO.File.Delete(name);
        }

        /// <summary>
        /// 指定数据库文件（含扩展名）中XMTA表的记录数
        /// </summary>
        public int GetRecordCount(string database)
        {
            // This ExecuteQuery overload uses database as the Data Source unchanged, so it must
            // include .mdb, unlike the database_name overloads that append it.
            DataSet ds = AccessDBUtil.ExecuteQuery("select count(*) from XMTA", null, database);
            // ExecuteQuery fills a table named ds, and the first cell of its single row holds the
            // count.
            return Convert.ToInt32(ds.Tables["ds"].Rows[0][0]);
        }

        /// <summary>
        /// 添加备份数据库列表
        /// </summary>
        /// <param name="filename"></param>
        public bool AddBackupList(string filepath, string filename)
        {
            // Path and name go in separate columns, which GetBackupList later joins with a
            // backslash.
            string sql = "insert into BackupInfo(FilePath,FileName)values(?,?)";

            OleDbParameter[] parameters = new OleDbParameter[2];
            parameters[0] = new OleDbParameter("@FilePath", OleDbType.WChar);
            parameters[0].Value = filepath;
            parameters[1] = new OleDbParameter("@FileName", OleDbType.WChar);
            parameters[1].Value = filename;
            return AccessDBUtil.ExecuteNonQuery(sql, parameters);
        }
        /// <summary>
        /// 压缩数据库到指定位置，并添加到备份列表
        /// </summary>
        public void CompressData(string adr,string filepath,string filename)
        {
            // AddBackupList runs only if Compact returns without throwing, and its bool result is
            // dropped. Only adr goes to Compact, while filepath and filename only go to the list,
            // so they must name the same file for DeleteBackup to remove it.
            AccessDB_Edit.Compact("UpperDBManager", adr);
            AddBackupList(filepath,filename);
        }


        /// <summary>
        /// 向数据库表格中添加一行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="database_name"></param>
        /// <returns></returns>
        public static  bool insert_XMTA_row(System.Data.DataRow row,string database_name)
        {
            //插入数据语句插入数据
            string sql = "insert into XMTA(Adr,Channel,PVvalue,RecordTime,Type)values(?,?,?,?,?);";

            // The row must have Adr, Channel, PVvalue, RecordTime and Type columns, or the indexer
            // throws. Values pass through unconverted, so RecordTime keeps the copied value
            // instead of the current time used by MonitorDataAdd.
            OleDbParameter[] parameters = new OleDbParameter[5];
            parameters[0] = new OleDbParameter("@Adr", OleDbType.Integer);
            parameters[0].Value = row["Adr"];
            parameters[1] = new OleDbParameter("@Channel", OleDbType.Integer);
            parameters[1].Value = row["Channel"];
            parameters[2] = new OleDbParameter("@PVvalue", OleDbType.WChar);
            parameters[2].Value = row["PVvalue"];
            parameters[3] = new OleDbParameter("@RecordTime", OleDbType.Date);
            parameters[3].Value =row["RecordTime"];
            parameters[4] = new OleDbParameter("@Type", OleDbType.WChar);
            parameters[4].Value = row["Type"];

            // Returns true or throws. The target file is database_name plus .mdb.
            return AccessDBUtil.ExecuteInsert(sql, parameters, database_name);
        }
        /// <summary>
        /// 将备份数据库打开并写入到当前数据库
        /// </summary>
        /// <param name="bak_adr">备份数据库</param>
        /// <param name="database_name">目标数据库</param>
        /// <returns></returns>
        public bool Databaseuncompress(string bak_adr,string database_name)
        {
            //清空被恢复的数据库
            this.EmptyData(database_name);
            // The target was emptied just above, outside the try, so a failure there throws to the
            // caller. A backup that then fails to open returns false with the target already
            // empty.
            string sql = "select * from XMTA";
            DataSet ds;
            try
            {
                // bak_adr is used as the Data Source as given, so it includes its extension, while
                // database_name is passed without one.
                ds = AccessDBUtil.ExecuteQuery(sql, null, bak_adr);
            }
            catch (Exception)
            {              
                return false;
            }

            
            // Rows are copied one at a time with no transaction. The first failing insert returns
            // false and leaves the rows copied before it in place.
            foreach (DataRow row in ds.Tables["ds"].Rows)
            {
                try
                {
                    insert_XMTA_row(row, database_name);
                }
                catch (Exception)
                {                 
                    return false;
                }
            }
            return true;
        }

    }
}
