// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which does not exist under Mono.
// Only the SqlCe* members the program calls are here; the work is handed on to Mono.Data.Sqlite.
// The app's SQL text is run as written: SqlCeDialect translates the SQL CE dialect it uses.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlCeParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

        public void AddRange(SqlCeParameter[] values)
        {
            if (values != null) Items.AddRange(values);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        private readonly string m_Path;

        static SqlCeConnection()
        {
            SqlCeDialect.RegisterFunctions();
        }

        public SqlCeConnection(string connectionString)
        {
            string path = null;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = part.Substring(eq + 1).Trim().Trim('\'', '"').Replace('\\', '/');
            }
            // Password is ignored: SQLite here has no encryption.
            m_Path = path;
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Pooling=False;Default Timeout=30;FailIfMissing=True");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            if (string.IsNullOrEmpty(m_Path) || !File.Exists(m_Path))
                throw new SqlCeException("The database file cannot be found. [ Data Source = " + m_Path + " ]", null);
            SqlCeDialect.Wrap(() => { Inner.Open(); return 0; });
        }

        public void Close()
        {
            Inner.Close();
        }

        public SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(SqlCeDialect.Wrap(() => Inner.BeginTransaction()));
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class SqlCeTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            SqlCeDialect.Wrap(() => { Inner.Commit(); return 0; });
        }

        public void Rollback()
        {
            SqlCeDialect.Wrap(() => { Inner.Rollback(); return 0; });
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private SqlCeConnection m_Connection;
        private SqlCeTransaction m_Transaction;
        private SqlCeDataReader m_Reader;
        private readonly SqlCeParameterCollection m_Parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            m_Connection = connection;
        }

        public string CommandText { get; set; }

        public int CommandTimeout { get; set; }

        public SqlCeConnection Connection
        {
            get { return m_Connection; }
            set { m_Connection = value; }
        }

        public SqlCeTransaction Transaction
        {
            get { return m_Transaction; }
            set { m_Transaction = value; }
        }

        public SqlCeParameterCollection Parameters
        {
            get { return m_Parameters; }
        }

        // SQL CE lets a new command run while an earlier reader of the same command is open;
        // SQLite does not, so the earlier reader is closed first.
        internal SqliteCommand Prepare()
        {
            if (m_Reader != null)
            {
                m_Reader.Dispose();
                m_Reader = null;
            }
            SqliteCommand cmd = new SqliteCommand(SqlCeDialect.Translate(CommandText), m_Connection.Inner);
            if (m_Transaction != null) cmd.Transaction = m_Transaction.Inner;
            if (CommandTimeout > 0) cmd.CommandTimeout = CommandTimeout;
            foreach (SqlCeParameter p in m_Parameters.Items)
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, SqlCeDialect.ToSqliteValue(p.Value)));
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
                return SqlCeDialect.Wrap(() => cmd.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Prepare())
                return SqlCeDialect.ToSqlCeValue(SqlCeDialect.Wrap(() => cmd.ExecuteScalar()));
        }

        public SqlCeDataReader ExecuteReader()
        {
            SqliteCommand cmd = Prepare();
            m_Reader = new SqlCeDataReader(cmd, SqlCeDialect.Wrap(() => cmd.ExecuteReader()));
            return m_Reader;
        }

        public void Dispose()
        {
            if (m_Reader != null) m_Reader.Dispose();
            m_Reader = null;
        }
    }

    /// <summary>
    /// The rows are read at once and the SQLite statement is closed, so a reader the caller
    /// leaves open holds no lock on the database (SQL CE readers do not block writers).
    /// </summary>
    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly List<object[]> m_Rows = new List<object[]>();
        private int m_Index = -1;

        internal SqlCeDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            using (command)
            using (reader)
            {
                while (SqlCeDialect.Wrap(() => reader.Read()))
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    m_Rows.Add(values);
                }
            }
        }

        public bool HasRows
        {
            get { return m_Rows.Count > 0; }
        }

        public bool Read()
        {
            return ++m_Index < m_Rows.Count;
        }

        /// <summary>
        /// Unlike the real SqlCeDataReader, which throws InvalidCastException for a column that
        /// does not hold a string, this stub turns any value into text. A DateTime is written as
        /// "yyyy-MM-dd HH:mm:ss", and every other value goes through Convert.ToString.
        /// </summary>
        public string GetString(int ordinal)
        {
            object value = m_Rows[m_Index][ordinal];
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
        }

        public int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, m_Rows[m_Index].Length);
            for (int i = 0; i < n; i++) values[i] = SqlCeDialect.ToSqlCeValue(m_Rows[m_Index][i]);
            return n;
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; private set; }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = SelectCommand.Prepare())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                return SqlCeDialect.Wrap(() => adapter.Fill(dataTable));
        }

        public int Fill(int startRecord, int maxRecords, DataTable dataTable)
        {
            using (SqliteCommand cmd = SelectCommand.Prepare())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                return SqlCeDialect.Wrap(() => adapter.Fill(startRecord, maxRecords, dataTable));
        }

        public void Dispose()
        {
            SelectCommand.Dispose();
        }
    }
}
