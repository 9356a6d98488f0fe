/*
 * Wraps one SQL Server Compact connection shared by all callers and serialises every command on a
 * single lock. Init stores the connection string, OpenConnection creates or reopens the
 * connection, and CloseConnection disposes it. Every query and command method catches its own
 * exceptions and logs them, reporting failure through null, -1 or false instead of throwing.
 * Parameterless overloads all forward to the parameterized versions, so locking and error handling
 * live in one place per result kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace DataAccess
{
    /// <summary>
    /// 本地SQL Server Compact数据库的存取：一个连接，多个线程共用，每次执行都加锁
    /// </summary>
    public class DAOForSqlServerCe
    {
        static log4net.ILog logger = log4net.LogManager.GetLogger("DAOForSqlServerCe");

        /// <summary>
        /// Guards both m_Connection and every command on it; a SqlCeConnection is used by one
        /// thread at a time here.
        /// </summary>
        private readonly object m_Lock = new object();
        private string m_ConnectionString;
        /// <summary>
        /// Stays null until OpenConnection runs and goes back to null after CloseConnection.
        /// </summary>
        private SqlCeConnection m_Connection;

        /// <summary>
        /// Must be called before OpenConnection, because the connection is built from this string.
        /// </summary>
        public void Init(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        public void OpenConnection()
        {
            lock (m_Lock)
            {
                if (m_Connection == null)
                    m_Connection = new SqlCeConnection(m_ConnectionString);
                // An existing connection that was closed is opened again rather than replaced.
                if (m_Connection.State == ConnectionState.Closed)
                    m_Connection.Open();
            }
        }

        public void CloseConnection()
        {
            lock (m_Lock)
            {
                if (m_Connection != null)
                {
                    m_Connection.Close();
                    m_Connection.Dispose();
                    // Clearing the field makes the next OpenConnection build a fresh connection
                    // from the stored string.
                    m_Connection = null;
                }
            }
        }

        /// <summary>
        /// 查询，出错时返回null
        /// </summary>
        public DataTable ExecuteSqlQuery(string sql)
        {
            return ExecuteSqlQuery(sql, null);
        }

        /// <summary>
        /// 带参数执行，返回结果集，出错时返回null
        /// </summary>
        public DataTable ExecuteSqlQuery(string sql, SqlCeParameter[] parameters)
        {
            lock (m_Lock)
            {
                try
                {
                    // The adapter opens no connection of its own here; it runs on the shared
                    // connection, which OpenConnection must already have opened.
                    using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(sql, m_Connection))
                    {
                        adapter.SelectCommand.Parameters.AddRange(parameters);
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        return dt;
                    }
                }
                catch (Exception e)
                {
                    logger.Error("ExecuteSqlQuery: " + sql, e);
                    // Null marks failure; a query that matches no rows still returns an empty
                    // table.
                    return null;
                }
            }
        }

        public int ExecuteSqlNonQuery(string sql)
        {
            return ExecuteSqlNonQuery(sql, (SqlCeParameter[])null);
        }

        /// <summary>
        /// 带参数执行，返回影响的行数，出错时返回-1
        /// </summary>
        public int ExecuteSqlNonQuery(string sql, SqlCeParameter[] parameters)
        {
            lock (m_Lock)
            {
                try
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(sql, m_Connection))
                    {
                        cmd.Parameters.AddRange(parameters);
                        return cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("ExecuteSqlNonQuery: " + sql, e);
                    // -1 marks failure, because a successful command never reports a negative row
                    // count here.
                    return -1;
                }
            }
        }

        public int ExecuteSqlNonQuery(List<string> sqls)
        {
            return ExecuteSqlNonQuery(sqls, null);
        }

        /// <summary>
        /// 在一个事务中依次执行，每条语句使用同一组参数；返回影响的总行数，出错时回滚并返回-1
        /// </summary>
        public int ExecuteSqlNonQuery(List<string> sqls, SqlCeParameter[] parameters)
        {
            lock (m_Lock)
            {
                SqlCeTransaction transaction = null;
                try
                {
                    // The lock is held for the whole batch, so no other thread's command can run
                    // on the connection inside this transaction.
                    transaction = m_Connection.BeginTransaction();
                    int count = 0;
                    foreach (string sql in sqls)
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand(sql, m_Connection))
                        {
                            cmd.Transaction = transaction;
                            // The same parameter array is added to every statement in the batch.
                            cmd.Parameters.AddRange(parameters);
                            // Row counts add up across statements: statements touching 2 and 3
                            // rows return 5.
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                    return count;
                }
                catch (Exception e)
                {
                    logger.Error("ExecuteSqlNonQuery: " + string.Join(";", sqls.ToArray()), e);
                    if (transaction != null)
                    {
                        // A failing rollback is ignored, so the caller still gets -1 and the
                        // original error is what gets logged.
                        try { transaction.Rollback(); } catch (Exception) { }
                    }
                    return -1;
                }
            }
        }

        /// <summary>
        /// 执行，返回影响的行数，出错时返回-1
        /// </summary>
        public int ExecuteSql(string sql)
        {
            return ExecuteSqlNonQuery(sql, (SqlCeParameter[])null);
        }

        /// <summary>
        /// 执行标量查询，结果以字符串写入value
        /// </summary>
        public bool ExecuteSql(string sql, ref string value)
        {
            lock (m_Lock)
            {
                try
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(sql, m_Connection))
                    {
                        object result = cmd.ExecuteScalar();
                        // Both "no row" and a NULL column become an empty string, so callers
                        // cannot tell them apart from this value.
                        value = result == null || result is DBNull ? string.Empty : Convert.ToString(result);
                        return true;
                    }
                }
                catch (Exception e)
                {
                    logger.Error("ExecuteSql: " + sql, e);
                    // On failure value is left as the caller passed it.
                    return false;
                }
            }
        }

        /// <summary>
        /// 标量查询，没有结果时返回空串，出错时返回null
        /// </summary>
        public string ExecuteScalar(string sql)
        {
            string value = null;
            // Null is kept for failure, which separates it from the empty string of a successful
            // query with no value.
            return ExecuteSql(sql, ref value) ? value : null;
        }

        /// <summary>
        /// SELECT返回第一行第一列的整数（没有行时为0），其他语句返回影响的行数；出错时返回-1
        /// </summary>
        public int ExecuteSqlGetInt(string sql)
        {
            // Case-insensitive and ignores leading whitespace, so " Select count(*) ..." takes the
            // scalar path; anything else runs as a command and returns its row count or -1.
            if (!sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                return ExecuteSql(sql);
            string value = ExecuteScalar(sql);
            if (value == null)
                return -1;
            int result;
            // Text that is not a whole integer, such as an empty result or "2.5", yields 0 rather
            // than an error.
            return int.TryParse(value, out result) ? result : 0;
        }
    }
}
