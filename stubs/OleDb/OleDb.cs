// Stand-in for the Jet OLE DB engine (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which
// cannot be had here; used by the net10 tests only. It has just the members that AccessDBUtil
// and AccessDB call and hands the work to Microsoft.Data.Sqlite: Data Source is taken from the
// Jet connection string and opened as an existing database file, ? placeholders are bound in
// order, and Access's #yyyy-MM-dd HH:mm:ss# date literals and "select @@identity" are read.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer,
        WChar,
        Date
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType type)
        {
            ParameterName = name;
            OleDbType = type;
        }

        public string ParameterName { get; }
        public OleDbType OleDbType { get; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value;
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = file,
                Mode = SqliteOpenMode.ReadWrite,
                Pooling = false
            }.ToString());
        }

        public void Open() => sqlite.Open();
        public void Close() => sqlite.Close();
        public void Dispose() => sqlite.Dispose();
        public OleDbTransaction BeginTransaction() => new OleDbTransaction(sqlite.BeginTransaction());
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            sqlite = transaction;
        }

        public void Commit() => sqlite.Commit();
        public void Rollback() => sqlite.Rollback();
    }

    public sealed class OleDbCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            CommandText = sql;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
        }

        internal SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(CommandText, "#([^#]*)#", "'$1'")
                .Replace("@@identity", "last_insert_rowid()");
            int placeholders = 0;
            sql = Regex.Replace(sql, @"\?", m => "@p" + placeholders++);
            if (placeholders > Parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");

            SqliteCommand cmd = Connection.sqlite.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = Transaction?.sqlite;
            for (int i = 0; i < placeholders; i++)
            {
                OleDbParameter parameter = Parameters[i];
                if (parameter.Value == null)
                    throw new InvalidOperationException("Parameter " + parameter.ParameterName + " has no default value.");
                object value = parameter.Value;
                // Jet keeps dates as dates; here they are stored as sortable text.
                if (parameter.OleDbType == OleDbType.Date && value != DBNull.Value)
                    value = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
                cmd.Parameters.AddWithValue("@p" + i, value);
            }
            return cmd;
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] => reader[name];
        public bool Read() => reader.Read();
        public void Close() => reader.Close();
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(sql, connection);
        }

        public OleDbCommand SelectCommand { get; }

        /// <summary>
        /// Unlike the .NET DbDataAdapter.Fill, which opens a closed connection and closes it again
        /// afterwards, this Fill leaves the connection as it is, so the SQLite command fails unless
        /// the caller has opened it. A second Fill with the same srcTable throws, because
        /// DataTableCollection.Add refuses a duplicate name, whereas the .NET adapter appends rows
        /// to the existing table.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = new DataTable(srcTable);
            using (SqliteCommand cmd = SelectCommand.ToSqlite())
            using (SqliteDataReader reader = cmd.ExecuteReader())
                table.Load(reader);
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
