/*
 * Static helpers that open a new Jet 4.0 OLE DB connection on each call and run one statement
 * against an Access .mdb file. Most overloads use the main database in connectionString. Overloads
 * taking database_name build a connection string for another file, appending .mdb in all but
 * ExecuteQuery. Error handling differs: the two-argument ExecuteNonQuery returns false, the
 * three-argument one rethrows, and the others let exceptions reach the caller, while both
 * ExecuteNonQuery overloads set record_mode. ExecuteReader leaves its connection open for the
 * returned reader, which closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;// 引用 OleDb（Object Linking and Embedding Database） 
namespace UpperComputer.Data
{
    /// <summary>
    /// Access数据库 操作类
    /// </summary>
    class AccessDBUtil
    {
        /// <summary>
        /// Data Source has no directory part, so the file is found relative to the working
        /// directory.
        /// </summary>
        private static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=UpperDBManager.mdb;Jet OLEDB:Database Password=<DB_PASSWORD>";
        /// <summary>
        /// This is a separate field from AccessDB.record_mode. Only the ExecuteNonQuery overloads
        /// here set it, and nothing in this class resets it.
        /// </summary>
        public static string record_mode = "记录中";//用于指示当前是记录中还是记录错误
        /// <summary>
        /// 构造函数
        /// </summary>
        private AccessDBUtil()
        {

        }

        /// <summary>
        /// 执行一条插入语句，返回新记录的ID。
        /// </summary>
        /// <param name="sql">插入语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>新记录的ID</returns>
        public static int ExecuteInsert(string sql, OleDbParameter[] parameters)
        {
            // The insert and select @@identity run on the same open connection, which is what lets
            // Jet return the autonumber created by this insert. int.Parse turns the scalar's text
            // into the ID, and any failure goes to the caller.
            try
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
                    connection.Open();
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "select @@identity";
                    int newID = int.Parse(cmd.ExecuteScalar().ToString());
                    return newID;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 将数据行插入到制定的数据库
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <param name="database_name"></param>
        /// <returns></returns>
        public static bool ExecuteInsert(string sql, OleDbParameter[] parameters, string database_name)
        {
            // This file is database_name plus .mdb. The method returns true or throws, so it never
            // returns false.
            string bak_connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + database_name + ".mdb;" +
            "Jet OLEDB:Database Password=<DB_PASSWORD>";
            using (OleDbConnection connection = new OleDbConnection(bak_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
                connection.Open();
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                return true;
            }
        }
        /// <summary>
        /// 执行一条没有参数的插入语句，返回新记录的ID。
        /// </summary>
        /// <param name="sql">插入语句</param>
        /// <returns>新记录的ID</returns>
        public static int ExecuteInsert(string sql)
        {
            return ExecuteInsert(sql, null);
        }

        /// <summary>
        /// 执行一条SQL语句，返回是否执行成功。
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数</param>
        public static bool ExecuteNonQuery(string sql, OleDbParameter[] parameters)
        {
            // Exceptions from Open or from execution are caught and turned into false, with
            // record_mode set.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
                try
                {
                    connection.Open();
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    // The affected-row count n is not checked, so true means the statement ran,
                    // not that any row changed.
                    int n = cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception)
                {
                    record_mode = "记录错误";
                    return false;
                }
            }

        }
        /// <summary>
        /// 在指定数据库执行一条SQL语句，返回是否执行成功。
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数</param>
        public static bool ExecuteNonQuery(string sql, OleDbParameter[] parameters, string database_name)
        {
            // database_name gets .mdb appended, as in the database_name overloads of ExecuteInsert
            // and ExecuteReader.
            string bak_connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + database_name + ".mdb;" +
            "Jet OLEDB:Database Password=<DB_PASSWORD>";
            using (OleDbConnection connection = new OleDbConnection(bak_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
                try
                {
                    connection.Open();
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    int n = cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {

                    // Sets record_mode and then rethrows, so this overload returns true or throws.
                    record_mode = "记录错误";
                    throw ex;
                }
            }

        }
        /// <summary>
        /// 执行一条没有参数的SQL语句，返回是否执行成功。
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>是否执行成功</returns>
        public static bool ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// 执行一条SQL语句，返回第一行第一列结果。
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>执行结果</returns>
        public static int ExecuteScalar(string sql, OleDbParameter[] parameters)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
                    connection.Open();
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    // The first cell is read through its text. An empty result gives null and a
                    // NullReferenceException, and a DBNull gives "" and a FormatException; both go
                    // to the caller.
                    int num = int.Parse(cmd.ExecuteScalar().ToString());
                    return num;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 执行一条没有参数SQL语句，返回第一行第一列结果。
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>执行结果</returns>
        public static int ExecuteScalar(string sql)
        {
            return ExecuteScalar(sql, null);
        }
        /// <summary>
        /// Access数据库，事物操作
        /// </summary>
        /// <param name="sqlList"></param>
        /// <param name="paraList"></param>
        public static void ExecuteTrans(List<string> sqlList, List<OleDbParameter[]> paraList)
        {
            // All statements share one command and one transaction, so they all commit, or none do
            // after the first failure. When paraList is not null, it needs an entry for each index
            // of sqlList.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                OleDbTransaction trans = null;
                cmd.Connection = conn;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    for (int i = 0; i < sqlList.Count; i++)
                    {
                        cmd.CommandText = sqlList[i];
                        if ((paraList != null) && (paraList[i] != null))
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddRange(paraList[i]);
                        }
                        cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // If Open or BeginTransaction failed, trans is still null and Rollback throws.
                    // The empty catch swallows that, so the original exception is the one
                    // rethrown.
                    try
                    {
                        trans.Rollback();
                    }
                    catch
                    { }
                    throw ex;
                }

            }
        }
        public static void ExecuteTrans(List<string> sqlList)
        {
            ExecuteTrans(sqlList, null);
        }
        /// <summary>
        /// 执行一条返回结果集的SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>结果集</returns>
        public static DataSet ExecuteQuery(string sql, OleDbParameter[] parameters)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {

                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter dda = new OleDbDataAdapter(sql, connection);////创建OleDbDataAdapter对象，用于填充数据集和更新数据库
                    if (parameters != null)
                        dda.SelectCommand.Parameters.AddRange(parameters);
                    // Results go into a DataTable named ds, which callers read as Tables["ds"]. A
                    // DataSet keeps its rows after the using block disposes the connection.
                    dda.Fill(ds, "ds");////填充数据集
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return ds;
            }
        }
        /// <summary>
        /// 在指定数据库执行一条返回结果集的SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>结果集</returns>
        public static DataSet ExecuteQuery(string sql, OleDbParameter[] parameters,string database_name)
        {
            // Unlike the other database_name overloads, database_name is used as the full Data
            // Source with no .mdb appended, so callers pass the file name with its extension.
            string bak_connectionString="Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source="+database_name+";" +
                "Jet OLEDB:Database Password=<DB_PASSWORD>";
            using (OleDbConnection connection = new OleDbConnection(bak_connectionString))
            {

                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter dda = new OleDbDataAdapter(sql, connection);////创建OleDbDataAdapter对象，用于填充数据集和更新数据库
                    if (parameters != null)
                        dda.SelectCommand.Parameters.AddRange(parameters);
                    dda.Fill(ds, "ds");////填充数据集
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return ds;
            }
        }
        /// <summary>
        /// 执行一条没有参数的返回结果集的SQL语句
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>结果集</returns>
        public static DataSet ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        /// <summary>
        /// 执行一条返回结果集的相关查询语句（用于数据绑定页面显示等）
        /// </summary>
        /// <param name="sql">相关查询语句</param>
        /// <returns>返回查询的结果集数据（OleDbDataReader）</returns>
        public static OleDbDataReader ExecuteReader(string sql)
        {
            // The connection is not in a using block, because the returned reader still needs it.
            // CommandBehavior.CloseConnection closes it when the caller closes the reader, so
            // every caller has to close the reader.
            OleDbConnection connection = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
            try
            {
                connection.Open();///打开数据库连接                 
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);///创建OleDbDataReader对象，用于读取数据库记录集
            }
            catch (Exception ex)
            {
                // No reader exists on this path to close the connection, so it is closed here
                // before the exception is rethrown.
                connection.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 在指定数据库执行一条返回结果集的相关查询语句（用于数据绑定页面显示等）
        /// </summary>
        /// <param name="sql">相关查询语句</param>
        /// <returns>返回查询的结果集数据（OleDbDataReader）</returns>
        public static OleDbDataReader ExecuteReader(string sql,string database_name)
        {
            // .mdb is appended here, as in the database_name overloads of ExecuteInsert and
            // ExecuteNonQuery.
            string bak_connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + database_name + ".mdb;" +
            "Jet OLEDB:Database Password=<DB_PASSWORD>";
            OleDbConnection connection = new OleDbConnection(bak_connectionString);
            OleDbCommand cmd = new OleDbCommand(sql, connection);///创建OleDbCommand对象
            try
            {
                connection.Open();///打开数据库连接                 
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);///创建OleDbDataReader对象，用于读取数据库记录集
            }
            catch (Exception ex)
            {
                connection.Close();
                throw ex;
            }
        }
    }
}
