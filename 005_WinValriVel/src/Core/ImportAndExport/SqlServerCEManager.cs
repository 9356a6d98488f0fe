/*
 * Gives the contact import and export code one SQL Server Compact connection. It checks whether
 * contact, address, phone and internet rows exist, reads contact details into DataTables, builds
 * export tables from LinkMan objects, and runs single statements or a batched, transactional
 * import. Callers get the shared object from Instance or a new one from MInstance, and must call
 * Ini with a connection string first, because Ini opens the connection and creates the one
 * SqlCeCommand that most methods reuse. Each query writes its text, timeout and reader into that
 * shared Command and DataReader. Values go into SQL by replacing @#NAME#@ placeholders with
 * EscapeSqlValue output, and most queries keep only rows whose ISDELETED equals
 * EnumLogicalDeleted.NOT_DELETED.
 */
namespace WinValriVel.Core.ImportAndExport
{
    #region NameSpace: using 引用
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;
    using System.Data.SqlServerCe;
    using WinValriVel.Core.Contact;

    #endregion

    /// <summary>
    /// SqlServerCE数据访问类.
    /// </summary>
    public sealed class SqlServerCEManager : IDisposable
    {
        /// <summary>
        /// Built eagerly by the static field initializer and returned by Instance on every read. It
        /// has no connection and no Command until Ini is called on it, so every caller that uses
        /// Instance shares one connection, one command object and one current reader.
        /// </summary>
        private static SqlServerCEManager m_Instance = new SqlServerCEManager();

        /// <summary>
        ///  数据冲突处理规则(默认为主控源)
        /// </summary>
        private EnumConflictProcessPolicy m_ConflictProcessPolicy = EnumConflictProcessPolicy.PrimarySource;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private string m_ConnectionString = String.Empty;

        /// <summary>
        /// 数据库连接
        /// </summary>
        private SqlCeConnection m_Connection;

        /// <summary>
        /// Holds the reader of the most recent query. Each method that reads with ExecuteReader
        /// overwrites it, and Dispose disposes whichever reader is current at that moment.
        /// </summary>
        private SqlCeDataReader m_DataReader;

        /// <summary>
        /// The single command created by RefreshConnection and bound to the connection it opened.
        /// Most query and update methods only change its CommandText and CommandTimeout before
        /// executing, so a call made before Ini finds it null, and the call's own catch handles the
        /// error.
        /// </summary>
        private SqlCeCommand m_Command;

        /// <summary>
        /// Replaced with a new SqlCeDataAdapter by every method that fills a DataTable from SQL.
        /// Only the latest adapter stays reachable through DataAdapter.
        /// </summary>
        private SqlCeDataAdapter m_Adapter;

        /// <summary>
        /// 超时设定
        /// </summary>
        private int m_Timeout;

        #region 属性
        /// <summary>
        /// 数据冲突处理规则
        /// </summary>
        public EnumConflictProcessPolicy ConflictProcessPolicy
        {
            // The policy defaults to EnumConflictProcessPolicy.PrimarySource. Setting it on
            // Instance changes it for every caller of the shared object.
            get { return m_ConflictProcessPolicy; }
            set { m_ConflictProcessPolicy = value; }
        }

        /// <summary>
        /// 数据库连接字符串.
        /// </summary>
        public string ConnectionString
        {
            get { return m_ConnectionString; }
            set { m_ConnectionString = value; }
        }


        /// <summary>
        /// 数据库连接对象.
        /// </summary>
        public SqlCeConnection Connection
        {
            // Assigning a connection here does not close the old one and does not rebind Command
            // to it. RefreshConnection is the path that replaces both together and opens the new
            // connection.
            get { return m_Connection; }
            set { m_Connection = value; }
        }


        /// <summary>
        /// SqlCe数据集.
        /// </summary>
        public SqlCeDataAdapter DataAdapter
        {
            get { return m_Adapter; }
            set { m_Adapter = value; }
        }

        /// <summary>
        /// SqlCe数据视图.
        /// </summary>
        public SqlCeDataReader DataReader
        {
            get { return m_DataReader; }
            set { m_DataReader = value; }
        }

        /// <summary>
        /// SqlCe的sql语句.
        /// </summary>
        public SqlCeCommand Command
        {
            // Setting this swaps the command that nearly every method below executes. The new
            // command must already have an open connection for those methods to succeed.
            get { return m_Command; }
            set { m_Command = value; }
        }


        /// <summary>
        /// 设置超时 
        /// </summary>
        public int Timeout
        {
            // m_Timeout starts at 0 and is copied into CommandTimeout before most executions.
            // CheckDataExist(string) and ExecuteScalar leave whatever timeout the shared command
            // already carries.
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        #endregion

        #region 构造|析构函数.
        /// <summary>
        /// 禁止类的外部实例化.
        /// </summary>
        private SqlServerCEManager() { }
        #endregion

        #region 公共方法

        #region 获取SQLCE数据库访问类.

        /// <summary>
        /// 获取只读的访问SQLCE数据库的TxDBAccess实例.
        /// </summary>
        public static SqlServerCEManager Instance
        {
            // Always returns the same object. Settings such as Timeout, ConnectionString and
            // ConflictProcessPolicy made through one reference are therefore seen by every other
            // user of Instance.
            get { return m_Instance; }
        }


        /// <summary>
        /// 获取可读可写的访问SQLCE数据库TxDBAccess实例.
        /// </summary>
        public static SqlServerCEManager MInstance
        {
            // Each read builds a new instance with no connection. Two reads of MInstance never
            // return the same object, so the result must be kept in a variable and initialised
            // with its own Ini call.
            get { return new SqlServerCEManager(); }
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="connectionString"></param>
        public void Ini(string connectionString)
        {
            // Stores the string first, so ConnectionString keeps the new value even when opening
            // fails. RefreshConnection then closes any previous connection, creates a new
            // connection and command, and opens it.
            try
            {
                ConnectionString = connectionString;
                RefreshConnection();
            }
            catch (Exception)
            {
                // The box says the database file cannot be found and asks the user to check its
                // path. It is the only signal of failure: the exception is swallowed, nothing is
                // returned, and Connection may be left unopened.
                MessageBox.Show(@"Ini Exception: 找不到数据库文件,请检查数据库路径.");
            }
        }

        /// <summary>
        /// 销毁数据链接类
        /// </summary>
        public void Dispose()
        {
            // Disposes the reader, then the command, then the connection inside one try. An
            // exception from any of them, such as a null field, skips the rest, and that exception
            // is swallowed.
            try
            {
                DataReader.Dispose();
                Command.Dispose();
                Connection.Dispose();
            }
            catch
            {
            }
            finally
            {
                // Runs even after an exception in the try block. A connection that is still open
                // is closed and disposed here, so the database file is released whatever happened
                // above.
                if (Connection != null && Connection.State != ConnectionState.Closed)
                {
                    Connection.Close();
                    Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        public void OpenConnection()
        {
            // Only constructs the connection. It is not opened and Command is not rebound to it,
            // so query methods keep using the command created by the last RefreshConnection until
            // RefreshConnection runs again.
            Connection = new SqlCeConnection(ConnectionString);
        }

        /// <summary>
        /// 刷新数据库连接.
        /// </summary>
        public void RefreshConnection()
        {
            // An open previous connection is closed before being replaced, so the database file is
            // not held by two connections of this instance at once.
            if (Connection != null)
            {
                if (Connection.State != ConnectionState.Closed)
                {
                    Connection.Close();
                }
            }

            // A new connection object is built from ConnectionString on every refresh; the old one
            // is closed but not disposed here.
            Connection = new SqlCeConnection(ConnectionString);
            // The command is created with empty text because every method sets CommandText itself
            // before executing it. It must be bound to the new connection, or later executions
            // would run against the closed one.
            Command = new SqlCeCommand("", Connection);
            // Opening comes last. If Open throws, Connection and Command already refer to the new,
            // unopened objects, and Ini's catch reports the failure.
            Connection.Open();
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection()
        {
            // Closes but keeps the connection and command objects. No method here reopens an
            // existing connection, so further work needs RefreshConnection or Ini to open a new
            // one.
            if (Connection != null)
            {
                if (Connection.State != ConnectionState.Closed)
                {
                    Connection.Close();
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside the '...' literal that every
            // template here wraps around it. For example, it's becomes it''s, which SQL reads back
            // as it's. Null comes back as null, and string.Replace with a null replacement removes
            // the placeholder, so a null value becomes the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 查询该记录是否存在
        /// </summary>
        /// <param name="contactID">联系人ID</param>
        /// <param name="contactExist">联系人是否存在</param>
        /// <param name="addressExist">地址是否存在</param>
        /// <param name="phoneExist">电话是否存在</param>
        /// <param name="internetExist">网络联系方式是否存在</param>
        /// <returns>成功：true，失败：false</returns>
        public bool CheckDataExist(string contactID, out bool contactExist, out bool addressExist, out bool phoneExist, out bool internetExist)
        {
            // Serialises use of the shared Command and DataReader with the other locked methods.
            // Monitor locks are re-entrant, so the nested CheckDataExistInternal calls on the same
            // thread do not block.
            lock (this)
            {
                bool result = false;
                // All flags are cleared before any query runs, so an early failure leaves every
                // out value false rather than unassigned.
                contactExist = false;
                addressExist = false;
                phoneExist = false;
                internetExist = false;

                try
                {
                    // Each per-table query catches its own exceptions and reports them as a false
                    // flag. A failed query therefore shows up in the flags, while the method still
                    // returns true.
                    CheckDataExistInternal(contactID, ref contactExist, ref addressExist, ref phoneExist, ref internetExist);

                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 查询该记录是否存在
        /// </summary>
        /// <param name="contactName">联系人名称</param>
        /// <param name="phone">联系人电话号码(不区分大小写)</param>
        /// <param name="contactExist">联系人是否存在</param>
        /// <param name="addressExist">地址是否存在</param>
        /// <param name="phoneExist">电话是否存在</param>
        /// <param name="internetExist">网络联系方式是否存在</param>
        /// <returns>成功：true，失败：false</returns>
        public bool CheckDataExist(string contactName, string phone, out bool contactExist, out bool addressExist, out bool phoneExist, out bool internetExist)
        {
            // Locks for the same reason as the ID overload. It finds the contact ID first, then
            // runs the same four per-table checks on it.
            lock (this)
            {
                bool result = false;
                contactExist = false;
                addressExist = false;
                phoneExist = false;
                internetExist = false;

                try
                {
                    string commandText = string.Empty;
                    // Joins T_LINKMAN and T_PHONE on ID and requires both the last name and PHONE0
                    // to match. Both rows must also be not deleted, so a contact whose phone row
                    // is deleted is not found.
                    commandText = "SELECT TL.ID FROM T_LINKMAN AS TL, T_PHONE AS TP WHERE TL.ID = TP.ID AND TL.LASTNAME = '@#LASTNAME#@' AND PHONE0 = '@#PHONE0#@' AND TL.ISDELETED='@#ISDELETED#@' AND TP.ISDELETED='@#ISDELETED#@'";
                    commandText = commandText.Replace("@#LASTNAME#@", EscapeSqlValue(contactName));
                    commandText = commandText.Replace("@#PHONE0#@", EscapeSqlValue(phone));
                    // The same NOT_DELETED value fills both ISDELETED placeholders, because
                    // Replace substitutes every occurrence.
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;
                    DataReader = Command.ExecuteReader();

                    object[] values = new object[1];

                    // No matching row means no contact with that name and phone, so all four flags
                    // are false and the method still returns true.
                    if (!DataReader.Read())
                    {
                        contactExist = addressExist = phoneExist = internetExist = false;
                    }
                    else
                    {
                        // Only the first returned row is used. If several live contacts share the
                        // same last name and PHONE0, the flags describe whichever one the engine
                        // returns first, since the query has no ORDER BY.
                        DataReader.GetValues(values);
                        string contactID = (string)(values[0]);

                        // A null or empty ID is treated like no match, because the per-table
                        // checks key on the ID.
                        if (String.IsNullOrEmpty(contactID))
                        {
                            contactExist = addressExist = phoneExist = internetExist = false;
                        }
                        else
                        {
                            // The flags are reset again inside CheckDataExistInternal before its
                            // four queries run.
                            CheckDataExistInternal(contactID, ref contactExist, ref addressExist, ref phoneExist, ref internetExist);
                        }
                    }

                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// Runs four queries with the same placeholder pattern against T_LINKMAN, T_ADDRESS,
        /// T_PHONE and T_INTERNET, and sets each flag only when a live row with that ID exists in
        /// that table. For example, a contact with a phone row but no address or internet row gives
        /// contactExist true, phoneExist true, and false for the other two. The flags are
        /// independent: a failure in one query does not affect the others.
        /// </summary>
        internal void CheckDataExistInternal(string contactID, ref bool contactExist, ref bool addressExist, ref bool phoneExist, ref bool internetExist)
        {
            contactExist = false;
            addressExist = false;
            phoneExist = false;
            internetExist = false;

            string commandText = string.Empty;

            // 查询是否插入成功
            commandText = "SELECT ID FROM T_LINKMAN WHERE ID = '@#CONTACTID#@' AND ISDELETED='@#ISDELETED#@'";
            commandText = commandText.Replace("@#CONTACTID#@", EscapeSqlValue(contactID));
            commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
            contactExist = CheckDataExistInternal(commandText, Timeout);

            commandText = "SELECT ID FROM T_ADDRESS WHERE ID = '@#CONTACTID#@' AND ISDELETED='@#ISDELETED#@'";
            commandText = commandText.Replace("@#CONTACTID#@", EscapeSqlValue(contactID));
            commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
            addressExist = CheckDataExistInternal(commandText, Timeout);

            commandText = "SELECT ID FROM T_PHONE WHERE ID = '@#CONTACTID#@' AND ISDELETED='@#ISDELETED#@'";
            commandText = commandText.Replace("@#CONTACTID#@", EscapeSqlValue(contactID));
            commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
            phoneExist = CheckDataExistInternal(commandText, Timeout);

            commandText = "SELECT ID FROM T_INTERNET WHERE ID = '@#CONTACTID#@' AND ISDELETED='@#ISDELETED#@'";
            commandText = commandText.Replace("@#CONTACTID#@", EscapeSqlValue(contactID));
            commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
            internetExist = CheckDataExistInternal(commandText, Timeout);
        }

        /// <summary>
        /// 查询该记录是否已经存在
        /// </summary>
        /// <param name="strTableName">表名称</param>
        /// <param name="strContactID">联系人ID</param>
        /// <returns>成功：true，失败：false</returns>
        public bool CheckDataExist(string strTableName, string strContactID)
        {
            // Unlike the overloads above, this one takes no lock. It also has no ISDELETED filter,
            // so logically deleted rows count as existing.
            bool result = false;
            string commandText = String.Empty;

            // The comparison is exact and case-sensitive. Only "T_Linkman" and "T_Phone" get a
            // query; "T_LINKMAN", for example, matches neither branch.
            if (strTableName == "T_Linkman")
            {
                commandText = "SELECT ID FROM " + strTableName + " WHERE ID = '@#CONTACTID#@'";
            }
            else if (strTableName == "T_Phone")
            {
                // T_Phone is looked up by its Linkman_ID column here, not by the ID column that
                // the other T_PHONE queries in this class use.
                commandText = "SELECT Linkman_ID FROM " + strTableName + " WHERE Linkman_ID = '@#CONTACTID#@'";
            }

            commandText = commandText.Replace("@#CONTACTID#@", EscapeSqlValue(strContactID));
            result = CheckDataExistInternal(commandText, Timeout);

            return result;
        }

        // 执行commandText语句，判断是否存在该记录
        internal bool CheckDataExistInternal(string commandText, int commandTimeout)
        {
            // Returns true when the query yields at least one row. Any exception, including a null
            // Command or bad SQL, is swallowed and reported as false.
            bool result = false;

            try
            {
                Command.CommandText = commandText;
                Command.CommandTimeout = commandTimeout;
                // The reader replaces the shared DataReader, so callers that read DataReader
                // afterwards see this query's result.
                DataReader = Command.ExecuteReader();

                if (DataReader.Read())
                {
                    result = true;
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// 查询该记录是否已经存在
        /// </summary>
        /// <param name="commandText">查询语句</param>
        /// <returns></returns>
        public bool CheckDataExist(string commandText)
        {
            // Runs caller-supplied SQL unchanged: no placeholder replacement, no escaping, no
            // lock, and no timeout assignment. Only whether a first row exists is reported, and
            // any exception becomes false.
            bool result = false;

            try
            {
                Command.CommandText = commandText;
                DataReader = Command.ExecuteReader();

                if (DataReader.Read())
                {
                    result = true;
                }

                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行SQL语句，并返回查询执行后的第一行第一列的值
        /// </summary>
        /// <returns></returns>
        public string ExecuteScalar(string sql)
        {
            // Returns the first column of the first row as text. If the query returns no rows,
            // ExecuteScalar yields null, ToString throws, and the catch returns null. A database
            // NULL comes back as DBNull, whose ToString gives an empty string, so null and "" mean
            // different outcomes.
            string result = String.Empty;
            try
            {
                Command.CommandText = sql;
                result = Command.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// 该名称联系人是否已存在
        /// </summary>
        /// <param name="contactName"></param>
        /// <returns></returns>
        public bool IsHadByContactName(string contactName)
        {
            // Counts live contacts whose LASTNAME equals the name exactly as the database compares
            // strings. Any count above zero gives true. Exceptions, including a failed cast of the
            // scalar to int, are printed to the console and give false.
            lock (this)
            {
                bool result = false;

                try
                {
                    string commandText = "SELECT COUNT(*) FROM T_LINKMAN WHERE LASTNAME = '@#CONTACTNAME#@' AND ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#CONTACTNAME#@", EscapeSqlValue(contactName));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    int count = (int)Command.ExecuteScalar();
                    result = count > 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("EX ={0}", ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 获取联系人的ID
        /// </summary>
        /// <param name="contactName"></param>
        /// <returns></returns>
        public string GetContactIDByName(string contactName)
        {
            // Returns the ID of one live contact with this last name. With several matches, which
            // one comes back is unspecified because there is no ORDER BY.
            lock (this)
            {
                string result = string.Empty;

                try
                {
                    string commandText = "SELECT ID FROM T_LINKMAN WHERE LASTNAME = '@#CONTACTNAME#@' AND ISDELETED='@#ISDELETED#@'";
                    commandText = commandText.Replace("@#CONTACTNAME#@", EscapeSqlValue(contactName));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    DataReader = Command.ExecuteReader();

                    // When rows exist, this moves the reader onto the first one. When none exist,
                    // reading column 0 afterwards throws because there is no current row; the
                    // catch swallows it and the initial string.Empty is returned.
                    if (DataReader.HasRows)
                    {
                        DataReader.Read();
                    }

                    result = DataReader.GetString(0);
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 获取联系人的ID, 处理名字，号码重复的问题
        /// </summary>
        /// <param name="contactName"></param>
        /// <returns></returns>
        public string GetContactIDByNameAndPhone(string contactName, string phone)
        {
            lock (this)
            {
                string result = string.Empty;

                try
                {
                    // This query uses the columns Name, Is_Deleted, Linkman_ID and Phone_Number,
                    // not LASTNAME, ISDELETED and ID as most other queries here do. The WHERE test
                    // on T_Phone.Phone_Number drops contacts without a matching phone row, so the
                    // LEFT JOIN behaves like an inner join.
                    string commandText = @"SELECT   T_Linkman.ID
                                        FROM      T_Linkman LEFT JOIN
                                                        T_Phone ON T_Linkman.ID = T_Phone.Linkman_ID
                                        WHERE   (T_Linkman.Name = '@#CONTACTNAME#@') AND (T_Linkman.Is_Deleted = 0) AND (T_Phone.Phone_Number='@#PHONE#@')";

                    commandText = commandText.Replace("@#CONTACTNAME#@", EscapeSqlValue(contactName));
                    commandText = commandText.Replace("@#PHONE#@", EscapeSqlValue(phone));

                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    DataReader = Command.ExecuteReader();

                    // Takes only the first row. With no match, or on any exception, the result
                    // stays string.Empty.
                    if (DataReader.Read())
                    {
                        result = DataReader.GetString(0);
                    }
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 根据联系人名称，获取联系人的ID过滤
        /// </summary>
        /// <returns></returns>
        public bool GetContactIDListByName(string contactName, out List<string> contactIDList)
        {
            // Collects every live contact ID with this last name, so callers can handle duplicate
            // names that GetContactIDByName would collapse to one.
            lock (this)
            {
                bool result = false;
                contactIDList = new List<string>();

                try
                {
                    string commandText = "SELECT ID FROM T_LINKMAN WHERE LASTNAME = '@#CONTACTNAME#@' AND ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#CONTACTNAME#@", EscapeSqlValue(contactName));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    // Kept in a local variable for the loop and also stored in the shared
                    // DataReader field, so the field refers to the reader being consumed.
                    SqlCeDataReader reader = Command.ExecuteReader();
                    DataReader = reader;

                    string contactID = string.Empty;
                    while (reader.Read())
                    {
                        contactID = reader.GetString(0);
                        // Null or empty IDs are skipped. The list therefore holds only usable IDs,
                        // in the order the reader returns them, and may be empty while the method
                        // still returns true.
                        if (!string.IsNullOrEmpty(contactID))
                        {
                            contactIDList.Add(contactID);
                        }

                        // After each row this yields the thread's time slice and then processes
                        // pending Windows messages. A long read on the UI thread still lets the
                        // window repaint and respond between rows.
                        Thread.Sleep(0);
                        Application.DoEvents();
                    }

                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }


        /// <summary>
        /// 获取该联系人ID列表对应的联系人明细详细信息 
        /// </summary>
        /// <returns></returns>
        public bool GetContactDetailByIDsList(List<string> contactIDList, out DataTable dataTableDetail)
        {
            // Loads the full joined detail rows for a list of contact IDs with a single IN query.
            // It returns false with an empty table for a null or empty list or on any failure.
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();

                try
                {
                    // This return runs inside the lock and try, so the out table is already an
                    // empty DataTable when the caller sees false.
                    if (contactIDList == null || contactIDList.Count == 0)
                    {
                        return result;
                    }

                    // Builds the IN list by appending each escaped ID in quotes followed by ", ".
                    // For IDs a and b this gives ('a', 'b', ), and the Replace on the next lines
                    // turns it into ('a', 'b').
                    System.Text.StringBuilder idListString = new System.Text.StringBuilder();
                    idListString.Append("(");
                    foreach (string contactID in contactIDList)
                    {
                        idListString.Append("\'");
                        idListString.Append(EscapeSqlValue(contactID));
                        idListString.Append("\', ");
                    }

                    idListString.Append(")");
                    string contactIDs = idListString.ToString();
                    contactIDs = contactIDs.Replace(", )", ")");
                    // SELECT * over four joined tables returns several columns with the same name,
                    // such as ID and ISDELETED. DataAdapter.Fill renames later duplicates with a
                    // numeric suffix (ID1, ID2, and so on). A contact with several rows in a child
                    // table appears once per combination of those rows.
                    string commandText = "SELECT * FROM T_LINKMAN AS TL LEFT JOIN T_ADDRESS  AS TA ON TL.ID = TA.ID LEFT JOIN T_PHONE AS TP ON TL.ID = TP.ID LEFT JOIN T_INTERNET AS TI ON TL.ID = TI.ID ";
                    commandText = commandText + " WHERE TL.ID IN " + contactIDs + " AND TL.ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());

                    DataAdapter = new SqlCeDataAdapter(commandText, Connection);
                    DataAdapter.SelectCommand.CommandTimeout = Timeout;
                    DataAdapter.Fill(dataTableDetail);
                    // The table name is assigned after Fill, so it overrides whatever name Fill
                    // may have given the table.
                    dataTableDetail.TableName = "T_LINKMAN";
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 获取备份联系人明细
        /// </summary>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetail(out DataTable dataTableDetail)
        {
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();

                try
                {
                    // Selects explicit columns and aliases the four ISDELETED columns as
                    // TLISDELETED, TAISDELETED, TPISDELETED and TIISDELETED so they stay distinct
                    // in the result. The NOT_DELETED test on the child tables sits inside each ON
                    // clause. A contact whose address, phone or internet row is missing or deleted
                    // is still returned, with nulls in those columns.
                    string commandText =
                                        "SELECT TL.ID, TL.FIRSTNAME, TL.LASTNAME, TL.UNIT, TL.DEPARTMENT, TL.PRINCIPALSHIP, TL.GENDER, TL.ALIAS, TL.BIRTHDAY, TL.LASTMODIFYTIME, TL.ISDELETED AS TLISDELETED, " +
                                         "ADDRESS0, ADDRESS1, ADDRESS2, ADDRESS3, TA.ISDELETED AS TAISDELETED, " +
                                         "PHONE0, PHONE1, PHONE2, PHONE3, PHONE4, PHONE5, PHONE6, PHONE7, PHONE8, PHONE9, PHONE10, PHONE11, TP.ISDELETED AS TPISDELETED, " +
                                         "EMAIL1, EMAIL2, EMAIL3, EMAIL1ALIAS, EMAIL2ALIAS, EMAIL3ALIAS, WWW, IM, TI.ISDELETED AS TIISDELETED " +
                                        " FROM T_LINKMAN AS TL LEFT JOIN T_ADDRESS  AS TA ON TL.ID = TA.ID AND TA.ISDELETED = @#ISDELETED#@" +
                                        " LEFT JOIN T_PHONE AS TP ON TL.ID = TP.ID AND TP.ISDELETED = @#ISDELETED#@" +
                                        " LEFT JOIN T_INTERNET AS TI ON TL.ID = TI.ID AND TI.ISDELETED = @#ISDELETED#@ ";
                    // Only this WHERE clause filters the contacts themselves; the child-table
                    // filters above only decide which rows join.
                    commandText += " WHERE TL.ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());

                    DataAdapter = new SqlCeDataAdapter(commandText, Connection);
                    DataAdapter.SelectCommand.CommandTimeout = Timeout;
                    // The table name is set before Fill, so Fill loads into the table already
                    // named T_LINKMAN.
                    dataTableDetail.TableName = "T_LINKMAN";
                    DataAdapter.Fill(dataTableDetail);
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ex = {0}", ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 获取备份联系人明细
        /// </summary>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetail(int startRecord, int maxRecord, out DataTable dataTableDetail)
        {
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();

                try
                {
                    // Returns a fixed set of export columns named by the DEFAULTFORIMPORTANDEXPORT
                    // field constants. The CASE turns GENDER 1 into 女 (female), 2 into 男 (male),
                    // and any other value, including NULL, into an empty string.
                    string commandText = "SELECT TL.LASTNAME AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME + ",\r\n" +
                                               "                                               (CASE TL.GENDER\r\n" +
                                                "                                                WHEN 1 THEN '女'\r\n" +
                                                "                                                WHEN 2 THEN '男'\r\n" +
                                                "                                                ELSE ''\r\n" +
                                                "                                                END ) AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER + ", " +
                                                 "TL.BIRTHDAY AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY + ", " +
                                                 "TL.UNIT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME + ", " +
                                                 "TL.DEPARTMENT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT + ", " +
                                                 "TL.PRINCIPALSHIP AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP + ", " +
                                                 "ADDRESS0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0 + ", " +
                                                 "ADDRESS1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1 + ", " +
                                                 "PHONE0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0 + ", " +
                                                 "PHONE1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1 + ", " +
                                                 "IM     AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_IM +
                                        " FROM T_LINKMAN AS TL LEFT JOIN T_ADDRESS  AS TA ON TL.ID = TA.ID AND TA.ISDELETED = @#ISDELETED#@" +
                                        " LEFT JOIN T_PHONE AS TP ON TL.ID = TP.ID AND TP.ISDELETED = @#ISDELETED#@" +
                                        " LEFT JOIN T_INTERNET AS TI ON TL.ID = TI.ID AND TI.ISDELETED = @#ISDELETED#@ ";
                    commandText += " WHERE TL.ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());

                    DataAdapter = new SqlCeDataAdapter(commandText, Connection);
                    DataAdapter.SelectCommand.CommandTimeout = Timeout;
                    dataTableDetail.TableName = "T_LINKMAN";
                    // This Fill overload skips the first startRecord rows and loads at most
                    // maxRecord rows. For example, startRecord 100 and maxRecord 50 load rows 100
                    // to 149, counting from zero; a start past the end yields an empty table and
                    // still returns true.
                    DataAdapter.Fill(startRecord, maxRecord, dataTableDetail);
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ex = {0}", ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 获取备份联系人明细
        /// </summary>
        /// <param name="columnNameList">要导出的金名称列表</param>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetail(List<string> columnNameList, int startRecord, int maxRecord, out DataTable dataTableDetail)
        {
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();
                // The count is checked outside the try, so a null list throws
                // NullReferenceException to the caller, while an empty list returns false with an
                // empty table.
                if (columnNameList.Count == 0)
                {
                    return result;
                }

                try
                {
                    // Each wanted column is found with List.IndexOf, an exact, case-sensitive
                    // match. Names that match no branch are ignored. The SELECT order follows this
                    // chain, not the order of the list: for example, the list {FIELD_PHONE0,
                    // FIELD_CONTACTNAME} produces TL.LASTNAME first and PHONE0 second.
                    string commandText = "SELECT ";
                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME) >= 0)
                    {
                        commandText = commandText + " TL.LASTNAME AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER) >= 0)
                    {
                        commandText = commandText + " (CASE TL.GENDER WHEN 1 THEN '女' WHEN 2 THEN '男' ELSE '' END ) AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY) >= 0)
                    {
                        commandText = commandText + " TL.BIRTHDAY AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE) >= 0)
                    {
                        commandText = commandText + " TL.RESERVE AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID) >= 0)
                    {
                        commandText = commandText + " TL.MEMBERID AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME) >= 0)
                    {
                        commandText = commandText + " TL.UNIT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT) >= 0)
                    {
                        commandText = commandText + " TL.DEPARTMENT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP) >= 0)
                    {
                        commandText = commandText + " TL.PRINCIPALSHIP AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0) >= 0)
                    {
                        commandText = commandText + " ADDRESS0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0 + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1) >= 0)
                    {
                        commandText = commandText + " ADDRESS1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1 + ", ";
                    }

                    // ADDRESS2, ADDRESS3, EMAIL3 and WWW are matched by these literal names and
                    // selected without an alias, so the result column keeps the database column
                    // name.
                    if (columnNameList.IndexOf("ADDRESS2") >= 0)
                    {
                        commandText += " ADDRESS2, ";
                    }

                    if (columnNameList.IndexOf("ADDRESS3") >= 0)
                    {
                        commandText += " ADDRESS3, ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0) >= 0)
                    {
                        commandText = commandText + " PHONE0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0 + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1) >= 0)
                    {
                        commandText = commandText + " PHONE1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1 + ", ";
                    }

                    // These Chinese labels are matched literally and select PHONE5 to PHONE10 in
                    // turn: 商务传真 (business fax), 车载电话 (car phone), 家庭电话2 (home phone 2), 家庭传真
                    // (home fax), 其他电话 (other phone) and 其他传真 (other fax).
                    if (columnNameList.IndexOf("商务传真") >= 0)
                    {
                        commandText += " PHONE5 AS 商务传真, ";
                    }

                    if (columnNameList.IndexOf("车载电话") >= 0)
                    {
                        commandText += " PHONE6 AS 车载电话, ";
                    }

                    if (columnNameList.IndexOf("家庭电话2") >= 0)
                    {
                        commandText += " PHONE7 AS 家庭电话2, ";
                    }

                    if (columnNameList.IndexOf("家庭传真") >= 0)
                    {
                        commandText += " PHONE8 AS 家庭传真, ";
                    }

                    if (columnNameList.IndexOf("其他电话") >= 0)
                    {
                        commandText += " PHONE9 AS 其他电话, ";
                    }

                    if (columnNameList.IndexOf("其他传真") >= 0)
                    {
                        commandText += " PHONE10 AS 其他传真, ";
                    }

                    // The FIELD_EMAIL0 entry selects the EMAIL1 column, so the export's first
                    // e-mail field is the table's EMAIL1.
                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0) >= 0)
                    {
                        commandText = commandText + " EMAIL1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0 + ", ";
                    }

                    if (columnNameList.IndexOf("EMAIL3") >= 0)
                    {
                        commandText += " EMAIL3, ";
                    }

                    if (columnNameList.IndexOf("WWW") >= 0)
                    {
                        commandText += " WWW, ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_IM) >= 0)
                    {
                        commandText = commandText + " IM AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_IM + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION) >= 0)
                    {
                        // CONTENT comes from T_NOTES, which is joined below on RELATEDID. A
                        // contact with several live notes therefore appears once per note.
                        commandText = commandText + " CONTENT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION + ", ";
                    }

                    // Every branch appends ", ", so the final one is cut off here. For example,
                    // "SELECT  TL.LASTNAME AS X, " becomes "SELECT  TL.LASTNAME AS X" before FROM
                    // is added.
                    if (commandText.EndsWith(", "))
                    {
                        commandText = commandText.Substring(0, commandText.Length - 2);
                    }

                    // This join includes every live note of the contact, whatever its NOTETYPE.
                    // The non-paged overload below joins only notes with NOTETYPE '1'.
                    commandText += " FROM T_LINKMAN AS TL LEFT JOIN T_ADDRESS  AS TA ON TL.ID = TA.ID AND TA.ISDELETED = @#ISDELETED#@ LEFT JOIN T_PHONE AS TP ON TL.ID = TP.ID AND TP.ISDELETED = @#ISDELETED#@ LEFT JOIN T_INTERNET AS TI ON TL.ID = TI.ID AND TI.ISDELETED = @#ISDELETED#@ LEFT JOIN T_NOTES    AS TN ON TL.ID = TN.RELATEDID AND TN.ISDELETED = @#ISDELETED#@ ";
                    commandText += " WHERE TL.ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());

                    DataAdapter = new SqlCeDataAdapter(commandText, Connection);
                    DataAdapter.SelectCommand.CommandTimeout = Timeout;
                    dataTableDetail.TableName = "T_LINKMAN";
                    // The paging works as in the fixed-column overload: startRecord rows are
                    // skipped and at most maxRecord rows are loaded.
                    DataAdapter.Fill(startRecord, maxRecord, dataTableDetail);
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ex = {0}", ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 获取备份联系人明细
        /// </summary>
        /// <param name="columnNameList">要导出的金名称列表</param>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetail(List<string> columnNameList, out DataTable dataTableDetail)
        {
            // Builds the same column list as the paged overload, but loads every row. Its T_NOTES
            // join also requires NOTETYPE = '1'.
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();
                // As in the paged overload, a null list throws before the try block, and an empty
                // list returns false.
                if (columnNameList.Count == 0)
                {
                    return result;
                }

                try
                {
                    string commandText = "SELECT ";
                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME) >= 0)
                    {
                        commandText = commandText + " TL.LASTNAME AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER) >= 0)
                    {
                        commandText = commandText + " (CASE TL.GENDER WHEN 1 THEN '女' WHEN 2 THEN '男' ELSE '' END ) AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY) >= 0)
                    {
                        commandText = commandText + " TL.BIRTHDAY AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE) >= 0)
                    {
                        commandText = commandText + " TL.RESERVE AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID) >= 0)
                    {
                        commandText = commandText + " TL.MEMBERID AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME) >= 0)
                    {
                        commandText = commandText + " TL.UNIT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT) >= 0)
                    {
                        commandText = commandText + " TL.DEPARTMENT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP) >= 0)
                    {
                        commandText = commandText + " TL.PRINCIPALSHIP AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0) >= 0)
                    {
                        commandText = commandText + " ADDRESS0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0 + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1) >= 0)
                    {
                        commandText = commandText + " ADDRESS1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1 + ", ";
                    }

                    if (columnNameList.IndexOf("ADDRESS2") >= 0)
                    {
                        commandText += " ADDRESS2, ";
                    }

                    if (columnNameList.IndexOf("ADDRESS3") >= 0)
                    {
                        commandText += " ADDRESS3, ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0) >= 0)
                    {
                        commandText = commandText + " PHONE0 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0 + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1) >= 0)
                    {
                        commandText = commandText + " PHONE1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1 + ", ";
                    }

                    if (columnNameList.IndexOf("商务传真") >= 0)
                    {
                        commandText += " PHONE5 AS 商务传真, ";
                    }

                    if (columnNameList.IndexOf("车载电话") >= 0)
                    {
                        commandText += " PHONE6 AS 车载电话, ";
                    }

                    if (columnNameList.IndexOf("家庭电话2") >= 0)
                    {
                        commandText += " PHONE7 AS 家庭电话2, ";
                    }

                    if (columnNameList.IndexOf("家庭传真") >= 0)
                    {
                        commandText += " PHONE8 AS 家庭传真, ";
                    }

                    if (columnNameList.IndexOf("其他电话") >= 0)
                    {
                        commandText += " PHONE9 AS 其他电话, ";
                    }

                    if (columnNameList.IndexOf("其他传真") >= 0)
                    {
                        commandText += " PHONE10 AS 其他传真, ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0) >= 0)
                    {
                        commandText = commandText + " EMAIL1 AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0 + ", ";
                    }

                    if (columnNameList.IndexOf("EMAIL3") >= 0)
                    {
                        commandText += " EMAIL3, ";
                    }

                    if (columnNameList.IndexOf("WWW") >= 0)
                    {
                        commandText += " WWW, ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_IM) >= 0)
                    {
                        commandText = commandText + " IM AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_IM + ", ";
                    }

                    if (columnNameList.IndexOf(DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION) >= 0)
                    {
                        commandText = commandText + " CONTENT AS " + DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION + ", ";
                    }

                    if (commandText.EndsWith(", "))
                    {
                        commandText = commandText.Substring(0, commandText.Length - 2);
                    }

                    // Differs from the paged query only in the NOTETYPE = '1' condition on the
                    // notes join, so CONTENT here comes only from notes of that type.
                    commandText += " FROM T_LINKMAN AS TL LEFT JOIN T_ADDRESS  AS TA ON TL.ID = TA.ID AND TA.ISDELETED = @#ISDELETED#@ LEFT JOIN T_PHONE AS TP ON TL.ID = TP.ID AND TP.ISDELETED = @#ISDELETED#@ LEFT JOIN T_INTERNET AS TI ON TL.ID = TI.ID AND TI.ISDELETED = @#ISDELETED#@ LEFT JOIN T_NOTES    AS TN ON TL.ID = TN.RELATEDID AND NOTETYPE = '1' AND TN.ISDELETED = @#ISDELETED#@ ";
                    commandText += " WHERE TL.ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());

                    DataAdapter = new SqlCeDataAdapter(commandText, Connection);
                    DataAdapter.SelectCommand.CommandTimeout = Timeout;
                    dataTableDetail.TableName = "T_LINKMAN";
                    DataAdapter.Fill(dataTableDetail);
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ex = {0}", ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="columnNameList"></param>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetailForExport(List<string> columnNameList, out DataTable dataTableDetail)
        {
            // Builds the export table from LinkMan objects returned by LinkManAccessManager rather
            // than from SQL on this connection. The lock still serialises it with the other
            // methods.
            lock (this)
            {
                bool result = false;
                dataTableDetail = new DataTable();
                try
                {
                    List<LinkMan> listLinkman = LinkManAccessManager.GetAllLinkman();
                    // With no contacts, or no column names below, the method returns false and the
                    // out table is empty and has no columns.
                    if (listLinkman == null || listLinkman.Count == 0)
                    {
                        return false;
                    }

                    if (columnNameList == null || columnNameList.Count == 0)
                    {
                        return false;
                    }

                    // Each requested name, trimmed, becomes a string column. Duplicate names make
                    // Columns.Add throw, and the catch turns that into false.
                    foreach (string columnName in columnNameList)
                    {
                        DataColumn column = new DataColumn(columnName.Trim(), typeof(string));
                        dataTableDetail.Columns.Add(column);
                    }

                    foreach (LinkMan linkMan in listLinkman)
                    {
                        DataRow dataRow = dataTableDetail.NewRow();
                        // Rows are filled by fixed Chinese column names, so every one of the
                        // twenty names set below must be in columnNameList. A missing name makes
                        // the row indexer throw, and the whole method returns false. Requested
                        // columns that are not set below stay DBNull.
                        dataRow["姓名"] = linkMan.Name;
                        string gender = string.Empty;
                        // Female maps to 女, Male to 男, and any other Gender value to 未知 (unknown).
                        if (linkMan.Gender == Gender.Female)
                        {
                            gender = "女";
                        }
                        else if (linkMan.Gender == Gender.Male)
                        {
                            gender = "男";
                        }
                        else
                        {
                            gender = "未知";
                        }
                        dataRow["性别"] = gender;

                        string birthday = linkMan.Birthday.ToString("yyyy-MM-dd");
                        // DateTime.MinValue formats as 0001-01-01. That value and 1801-01-01 are
                        // both written as an empty birthday; any other date is written as
                        // yyyy-MM-dd.
                        if (birthday == "0001-01-01" || birthday == "1801-01-01")
                        {
                            dataRow["生日"] = string.Empty;
                        }
                        else
                        {
                            dataRow["生日"] = birthday;
                        }

                        dataRow["身份证号码"] = linkMan.IdNumber;
                        dataRow["会员编号"] = linkMan.MemberId;
                        dataRow["单位名称"] = linkMan.Company;
                        dataRow["部门"] = linkMan.Department;
                        dataRow["职位"] = linkMan.JobTitle;
                        dataRow["家庭地址"] = linkMan.HomeAddress;
                        dataRow["公司地址"] = linkMan.CompanyAddress;
                        dataRow["电子邮件"] = linkMan.Email;
                        dataRow["手机号码"] = linkMan.Phone0;
                        dataRow["固定电话"] = linkMan.Phone1;
                        dataRow["公司电话"] = linkMan.Phone2;
                        dataRow["商务电话"] = linkMan.Phone3;
                        dataRow["商务电话2"] = linkMan.Phone4;
                        dataRow["网络传真"] = linkMan.Phone5;
                        dataRow["MSN账号"] = linkMan.Msn;
                        dataRow["QQ号码"] = linkMan.Qq;
                        // This version does not fill the 分组 (group) column. If the caller
                        // requested it, the column stays DBNull, unlike the tables built by
                        // getDataTableByLinkman.
                        dataRow["备注"] = linkMan.Note;
                        dataTableDetail.Rows.Add(dataRow);
                    }

                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
                return result;
            }
        }

        /// <summary>
        /// 导出Excel关联组
        /// </summary>
        /// <param name="columnNameList"></param>
        /// <param name="dataTableDetail"></param>
        /// <returns></returns>
        public bool GetContactDetailForExport(List<string> columnNameList, Dictionary<string, string> dicGroup, out DataSet dataSet, bool isExcel)
        {
            // In Excel mode it builds one table per dictionary entry. Otherwise it builds a single
            // table of all contacts. Tables that come back null or with no rows are left out of
            // the DataSet.
            lock (this)
            {
                bool result = false;
                dataSet = new DataSet();
                try
                {
                    // When isExcel is true but dicGroup is null or empty, nothing is added and the
                    // method still returns true with an empty DataSet.
                    if (isExcel)
                    {
                        //导出excel
                        if (dicGroup != null && dicGroup.Count > 0)
                        {
                            foreach (var varDicGroup in dicGroup)
                            {
                                // Four keys are built-in lists: 最近生日 (recent birthdays), 最近联系
                                // (recently contacted), 久未联系 (not contacted for a long time) and
                                // 未分组 (ungrouped). Each produces a table with that name, and that
                                // name is also written into every row's 分组 column.
                                switch (varDicGroup.Key)
                                {
                                    case "最近生日":
                                        List<LinkMan> listLinkman = LinkManAccessManager.GetRecentBirthdayLinkMan();
                                        DataTable dtLinkMan = getDataTableByLinkman("最近生日", listLinkman, columnNameList);
                                        if (dtLinkMan != null && dtLinkMan.Rows.Count > 0)
                                        {
                                            dataSet.Tables.Add(dtLinkMan);
                                        }
                                        break;
                                    case "最近联系":
                                        List<LinkMan> listLinkmaa = LinkManAccessManager.GetRecentContactLinkMan();
                                        DataTable dtLinkMaa = getDataTableByLinkman("最近联系", listLinkmaa, columnNameList);
                                        if (dtLinkMaa != null && dtLinkMaa.Rows.Count > 0)
                                        {
                                            dataSet.Tables.Add(dtLinkMaa);
                                        }
                                        break;
                                    case "久未联系":
                                        List<LinkMan> listLinkmam = LinkManAccessManager.GetLongNotCallsAndSmsLinkMan();
                                        DataTable dtLinkMam = getDataTableByLinkman("久未联系", listLinkmam, columnNameList);
                                        if (dtLinkMam != null && dtLinkMam.Rows.Count > 0)
                                        {
                                            dataSet.Tables.Add(dtLinkMam);
                                        }
                                        break;
                                    case "未分组":
                                        //未分组的人
                                        List<LinkMan> listLinkmant = LinkManAccessManager.GetNoGroupLinkMan();
                                        DataTable dtLinkMant = getDataTableByLinkman("未分组", listLinkmant, columnNameList);
                                        if (dtLinkMant != null && dtLinkMant.Rows.Count > 0)
                                        {
                                            dataSet.Tables.Add(dtLinkMant);
                                        }
                                        break;
                                    default:
                                        // Any other key is treated as a group name whose
                                        // dictionary value, trimmed, is the label ID. For example,
                                        // the entry {"Friends", " 7 "} looks up label "7" and
                                        // produces a table named Friends.
                                        List<LinkMan> listLinkmand = LinkManAccessManager.GetLinkmanByLabelID(dicGroup[varDicGroup.Key].Trim());
                                        DataTable dtLinkMand = getDataTableByLinkman(varDicGroup.Key, listLinkmand, columnNameList);
                                        if (dtLinkMand != null && dtLinkMand.Rows.Count > 0)
                                        {
                                            dataSet.Tables.Add(dtLinkMand);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    else 
                    {
                        //导出连路会议终端上不存在，如Outlook等文件
                        List<LinkMan> listLinkman = LinkManAccessManager.GetAllLinkman();
                        // The single table is named 所有联系人 (all contacts), and that name is also
                        // written into each row's 分组 column.
                        DataTable dtLinkMan = getDataTableByLinkman("所有联系人", listLinkman, columnNameList);
                        if (dtLinkMan != null && dtLinkMan.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dtLinkMan);
                        }
                    }
                    // True means only that no exception escaped. Tables whose contact lists were
                    // empty, or whose columns did not match, are missing from the DataSet without
                    // any error being reported.
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
                return result;
            }
        }

        /// <summary>
        /// 将联系人集合转成表
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="listLinkman"></param>
        /// <param name="columnNameList"></param>
        /// <returns></returns>
        public DataTable getDataTableByLinkman(string tableName, List<LinkMan> listLinkman, List<string> columnNameList)
        {
            // Does no database work and takes no lock. It returns null both when there is nothing
            // to convert and when building the table fails, so callers cannot tell these apart.
            try
            {
                if (listLinkman == null || listLinkman.Count == 0)
                {
                    return null;
                }

                if (columnNameList == null || columnNameList.Count == 0)
                {
                    return null;
                }

                // The table is named after the group, and the same name is written into every
                // row's 分组 column, so each row records which group it came from.
                DataTable dataTableDetail = new DataTable(tableName);

                //表头
                foreach (string columnName in columnNameList)
                {
                    // Each name is trimmed and typed as string. A duplicate name makes Columns.Add
                    // throw, and the method returns null.
                    DataColumn column = new DataColumn(columnName.Trim(), typeof(string));
                    dataTableDetail.Columns.Add(column);
                }

                foreach (LinkMan linkMan in listLinkman)
                {
                    DataRow dataRow = dataTableDetail.NewRow();
                    // Every one of the 21 names written below, 分组 included, must be among the
                    // columns. A missing one makes the indexer throw, and the whole table is
                    // discarded as null.
                    dataRow["姓名"] = linkMan.Name;
                    string gender = string.Empty;
                    if (linkMan.Gender == Gender.Female)
                    {
                        gender = "女";
                    }
                    else if (linkMan.Gender == Gender.Male)
                    {
                        gender = "男";
                    }
                    else
                    {
                        gender = "未知";
                    }
                    dataRow["性别"] = gender;

                    // Uses the same rule as the single-table export: dates 0001-01-01 and
                    // 1801-01-01 become an empty string, and any other date is written as
                    // yyyy-MM-dd.
                    string birthday = linkMan.Birthday.ToString("yyyy-MM-dd");
                    if (birthday == "0001-01-01" || birthday == "1801-01-01")
                    {
                        dataRow["生日"] = string.Empty;
                    }
                    else
                    {
                        dataRow["生日"] = birthday;
                    }

                    dataRow["身份证号码"] = linkMan.IdNumber;
                    dataRow["会员编号"] = linkMan.MemberId;
                    dataRow["单位名称"] = linkMan.Company;
                    dataRow["部门"] = linkMan.Department;
                    dataRow["职位"] = linkMan.JobTitle;
                    dataRow["家庭地址"] = linkMan.HomeAddress;
                    dataRow["公司地址"] = linkMan.CompanyAddress;
                    dataRow["电子邮件"] = linkMan.Email;
                    dataRow["手机号码"] = linkMan.Phone0;
                    dataRow["固定电话"] = linkMan.Phone1;
                    dataRow["公司电话"] = linkMan.Phone2;
                    dataRow["商务电话"] = linkMan.Phone3;
                    dataRow["商务电话2"] = linkMan.Phone4;
                    dataRow["网络传真"] = linkMan.Phone5;
                    dataRow["MSN账号"] = linkMan.Msn;
                    dataRow["QQ号码"] = linkMan.Qq;
                    dataRow["备注"] = linkMan.Note;
                    dataRow["分组"] = tableName;
                    dataTableDetail.Rows.Add(dataRow);
                }
                return dataTableDetail;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 执行SQL语句,返回受影响的行数
        /// </summary>
        /// <param name="strQuery">SQL语句</param>
        /// <param name="iResult">受影响的行数</param>
        /// <returns>成功：true，失败：false </returns>
        public bool ExecSQL(string strQuery, out int iResult)
        {
            // Runs one statement on the shared command. It returns true with the affected row
            // count, or false with a count of 0 after printing the exception message.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    Command.CommandText = strQuery;
                    Command.CommandTimeout = m_Timeout;

                    // An UPDATE that matches no rows still succeeds with iResult 0, so callers
                    // must check the count, not just the return value, to learn whether anything
                    // changed.
                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                return result;
            }
        }

        /// <summary>
        /// 执行SQL语句,记录导入日志
        /// </summary>
        /// <param name="strQuery"></param>
        /// <param name="iResult"></param>
        /// <param name="exceptionInfo"></param>
        /// <returns></returns>
        public bool ExecSQL(string strQuery, out int iResult, ref string exceptionInfo)
        {
            // Same as the overload above, except the exception message goes back through
            // exceptionInfo instead of the console. On success exceptionInfo keeps whatever value
            // the caller passed in.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    Command.CommandText = strQuery;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch (Exception ex)
                {
                    exceptionInfo = ex.Message;
                }

                return result;
            }
        }

        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="strQuery">SQL语句</param>
        /// <param name="strTableName">要查询的表名称</param>
        /// <param name="exceptionInfo">异常信息</param>
        /// <returns>成功：true，失败：false</returns>
        public bool QueryBySQL(string strQuery, string strTableName, out DataTable dataTable, ref string exceptionInfo)
        {
            // Fills a new DataTable named strTableName through a fresh adapter on the current
            // connection, without taking the lock. A null or empty query returns false at once
            // with the empty table.
            bool result = false;
            dataTable = new DataTable(strTableName);
            if (string.IsNullOrEmpty(strQuery))
            {
                return result;
            }

            try
            {
                DataAdapter = new SqlCeDataAdapter(strQuery, Connection);
                DataAdapter.SelectCommand.CommandTimeout = Timeout;
                DataAdapter.Fill(dataTable);
                result = true;
            }
            catch (Exception ex)
            {
                // The message is both printed and handed back in exceptionInfo. The out table may
                // be partly filled if the failure happened during Fill.
                Console.WriteLine("QueryReportData exception : {0}", ex.Message);
                exceptionInfo = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// 执行SQL语句.
        /// </summary>
        /// <param name="dicExecQuery">按表名分组的SQL语句</param>
        /// <param name="exceptionInfo">异常信息</param>
        /// <returns>执行结果</returns>
        public EnumResultImport ExecSQL(Dictionary<string, List<string>> dicExecQuery, ref string exceptionInfo)
        {
            // Runs one contact import as a single transaction, in a fixed order: the T_Linkman
            // statement, then each T_Phone statement, then each T_Label_Relation statement. Any
            // failure that returns early rolls back everything done so far.
            lock (this)
            {
                EnumResultImport enumResult = EnumResultImport.FAIL;

                // An empty dictionary returns FAIL before any transaction starts. A dictionary
                // holding none of the three keys commits an empty transaction and returns SUCCESS.
                if (dicExecQuery.Count == 0)
                {
                    return enumResult;
                }

                // The transaction is begun on this object's Connection, the same connection the
                // commands below are bound to. ADO.NET requires a command's transaction to belong
                // to its own connection.
                SqlCeTransaction transaction = Connection.BeginTransaction();
                // One command per table is created up front so the finally block can dispose all
                // three on every path, including the early returns.
                int iResult = 0;
                List<string> listSQL = new List<string>();
                bool success = false;
                SqlCeCommand commandContact = new SqlCeCommand();
                SqlCeCommand commandPhone = new SqlCeCommand();
                SqlCeCommand commandLabelRelation = new SqlCeCommand();

                try
                {
                    // Only the first statement in the T_Linkman list runs; any further entries
                    // under that key are ignored.
                    success = dicExecQuery.TryGetValue("T_Linkman", out listSQL);
                    if (success && listSQL != null && listSQL.Count > 0)
                    {
                        //insert语句
                        commandContact.Connection = Connection;
                        commandContact.CommandText = listSQL[0].ToString().Trim();
                        commandContact.CommandTimeout = m_Timeout;
                        commandContact.Transaction = transaction;
                        try
                        {
                            iResult = commandContact.ExecuteNonQuery();
                            // The contact statement must affect exactly one row. Zero rows, or
                            // more than one, is treated like an exception: the transaction is
                            // rolled back and OPCONTACTFAIL is returned.
                            if (iResult != 1)
                            {
                                transaction.Rollback();
                                return EnumResultImport.OPCONTACTFAIL;
                            }
                        }
                        catch (Exception ex)
                        {
                            exceptionInfo = ex.Message;
                            transaction.Rollback();
                            return EnumResultImport.OPCONTACTFAIL;
                        }
                    }

                    //电话语句
                    success = dicExecQuery.TryGetValue("T_Phone", out listSQL);
                    if (success && listSQL != null && listSQL.Count > 0)
                    {
                        commandPhone.Connection = Connection;
                        // Each phone statement runs in turn on the same command and transaction,
                        // and each must also affect exactly one row.
                        for (int intIndex = 0; intIndex < listSQL.Count; intIndex++)
                        {
                            commandPhone.CommandText = listSQL[intIndex].ToString().Trim();
                            commandPhone.CommandTimeout = m_Timeout;
                            commandPhone.Transaction = transaction;
                            try
                            {
                                iResult = commandPhone.ExecuteNonQuery();
                                // For example, with {T_Linkman: [insert], T_Phone: [p1, p2]}, if
                                // p2 updates no row the rollback also undoes the contact insert
                                // and p1, and OPPHONEFAIL is returned.
                                if (iResult != 1)
                                {
                                    transaction.Rollback();
                                    return EnumResultImport.OPPHONEFAIL;
                                }
                            }
                            catch (Exception ex)
                            {
                                exceptionInfo = ex.Message;
                                transaction.Rollback();
                                return EnumResultImport.OPPHONEFAIL;
                            }
                        }
                    }

                    // Relation statements do not have to affect any particular number of rows;
                    // their counts are read but never checked.
                    success = dicExecQuery.TryGetValue("T_Label_Relation", out listSQL);
                    if (success && listSQL != null && listSQL.Count > 0)
                    {
                        commandLabelRelation.Connection = Connection;
                        for (int intIndex = 0; intIndex < listSQL.Count; intIndex++)
                        {
                            commandLabelRelation.CommandText = listSQL[intIndex].ToString().Trim();
                            commandLabelRelation.CommandTimeout = m_Timeout;
                            commandLabelRelation.Transaction = transaction;
                            try
                            {
                                iResult = commandLabelRelation.ExecuteNonQuery();
                            }
                            catch (SqlCeException sqlex)
                            {
                                // A SqlCeException from one relation statement is only printed.
                                // The loop continues and the transaction can still commit, so a
                                // failed relation does not undo the contact or phone rows.
                                Console.WriteLine("执行语句" + listSQL[intIndex] + "出现异常:" + sqlex.Message);
                            }
                            catch (Exception ex)
                            {
                                // Any other exception type from a relation statement rolls the
                                // whole transaction back and returns OPRELATIONFAIL.
                                exceptionInfo = ex.Message;
                                transaction.Rollback();
                                return EnumResultImport.OPRELATIONFAIL;
                            }
                        }
                    }

                    // The commit is reached only when the contact and phone steps passed their
                    // row-count checks and no relation statement raised a non-SqlCe exception.
                    transaction.Commit();
                    enumResult = EnumResultImport.SUCCESS;
                }
                catch (Exception ex)
                {
                    // This catches failures outside the per-statement try blocks, such as a
                    // failing commit. They are reported as FAIL after a rollback.
                    exceptionInfo = ex.Message;
                    enumResult = EnumResultImport.FAIL;
                    transaction.Rollback();
                }
                finally
                {
                    // Runs on every path, early returns included, because C# executes a finally
                    // block whenever control leaves its try.
                    commandContact.Dispose();
                    commandPhone.Dispose();
                    commandLabelRelation.Dispose();
                }

                return enumResult;
            }
        }
        #endregion

        #region 特殊的SQL语句

        /// <summary>
        /// 修改电话记录
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="phone0"></param>
        /// <param name="phone1"></param>
        /// <param name="phone2"></param>
        /// <param name="phone3"></param>
        /// <param name="phone4"></param>
        /// <param name="phone5"></param>
        /// <param name="phone6"></param>
        /// <param name="phone7"></param>
        /// <param name="phone8"></param>
        /// <param name="phone9"></param>
        /// <param name="phone10"></param>
        /// <param name="phone11"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool ModifyPhone(string contactID, string phone0, string phone1, string phone2, string phone3, string phone4, string phone5, string phone6, string phone7, string phone8, string phone9, string phone10, string phone11, out int iResult)
        {
            // Overwrites all twelve phone columns of the contact's live T_PHONE row and resets
            // SYNCSTAT to 0. It returns true whenever the statement runs; iResult tells whether a
            // row actually matched.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    // Every phone value is written, so passing null or an empty string for any of
                    // them clears that column. EscapeSqlValue turns null into the empty literal
                    // ''.
                    string commandText =
                        "UPDATE T_PHONE " +
                        "     SET PHONE0  ='@#PHONE0#@'," +
                        "PHONE1  ='@#PHONE1#@'," +
                        "PHONE2  ='@#PHONE2#@'," +
                        "PHONE3  ='@#PHONE3#@'," +
                        "PHONE4  ='@#PHONE4#@'," +
                        "PHONE5  ='@#PHONE5#@'," +
                        "PHONE6  ='@#PHONE6#@'," +
                        "PHONE7  ='@#PHONE7#@'," +
                        "PHONE8  ='@#PHONE8#@'," +
                        "PHONE9  ='@#PHONE9#@'," +
                        "PHONE10 ='@#PHONE10#@'," +
                        "PHONE11 ='@#PHONE11#@', " +
                        "SYNCSTAT =@#SYNCSTAT#@ ";
                    commandText += "WHERE ID = '@#ID#@' AND ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#PHONE0#@", EscapeSqlValue(phone0));
                    commandText = commandText.Replace("@#PHONE1#@", EscapeSqlValue(phone1));
                    commandText = commandText.Replace("@#PHONE2#@", EscapeSqlValue(phone2));
                    commandText = commandText.Replace("@#PHONE3#@", EscapeSqlValue(phone3));
                    commandText = commandText.Replace("@#PHONE4#@", EscapeSqlValue(phone4));
                    commandText = commandText.Replace("@#PHONE5#@", EscapeSqlValue(phone5));
                    commandText = commandText.Replace("@#PHONE6#@", EscapeSqlValue(phone6));
                    commandText = commandText.Replace("@#PHONE7#@", EscapeSqlValue(phone7));
                    commandText = commandText.Replace("@#PHONE8#@", EscapeSqlValue(phone8));
                    commandText = commandText.Replace("@#PHONE9#@", EscapeSqlValue(phone9));
                    commandText = commandText.Replace("@#PHONE10#@", EscapeSqlValue(phone10));
                    commandText = commandText.Replace("@#PHONE11#@", EscapeSqlValue(phone11));
                    // SYNCSTAT is filled unquoted as the number 0, while every other value goes
                    // inside quotes.
                    commandText = commandText.Replace("@#SYNCSTAT#@", "0");
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    // If no live row exists for the ID, nothing is updated, iResult is 0, and the
                    // result is still true.
                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 添加电话
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="phone0"></param>
        /// <param name="phone1"></param>
        /// <param name="phone2"></param>
        /// <param name="phone3"></param>
        /// <param name="phone4"></param>
        /// <param name="phone5"></param>
        /// <param name="phone6"></param>
        /// <param name="phone7"></param>
        /// <param name="phone8"></param>
        /// <param name="phone9"></param>
        /// <param name="phone10"></param>
        /// <param name="phone11"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool AddPhone(string contactID, string phone0, string phone1, string phone2, string phone3, string phone4, string phone5, string phone6, string phone7, string phone8, string phone9, string phone10, string phone11, out int iResult)
        {
            // Inserts a phone row with the ID and all twelve numbers. Columns not in the list,
            // such as ISDELETED and SYNCSTAT, get their column default or NULL. Any failure, such
            // as an existing row that clashes with a key, is swallowed and returns false with
            // iResult 0.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    string commandText =
                        "INSERT INTO T_PHONE (ID, PHONE0, PHONE1, PHONE2, PHONE3, PHONE4, PHONE5, PHONE6, PHONE7, PHONE8, PHONE9, PHONE10, PHONE11) " +
                        "VALUES('@#ID#@', '@#PHONE0#@', '@#PHONE1#@', '@#PHONE2#@', '@#PHONE3#@', '@#PHONE4#@', '@#PHONE5#@', '@#PHONE6#@', '@#PHONE7#@', '@#PHONE8#@', '@#PHONE9#@', '@#PHONE10#@', '@#PHONE11#@')";
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#PHONE0#@", EscapeSqlValue(phone0));
                    commandText = commandText.Replace("@#PHONE1#@", EscapeSqlValue(phone1));
                    commandText = commandText.Replace("@#PHONE2#@", EscapeSqlValue(phone2));
                    commandText = commandText.Replace("@#PHONE3#@", EscapeSqlValue(phone3));
                    commandText = commandText.Replace("@#PHONE4#@", EscapeSqlValue(phone4));
                    commandText = commandText.Replace("@#PHONE5#@", EscapeSqlValue(phone5));
                    commandText = commandText.Replace("@#PHONE6#@", EscapeSqlValue(phone6));
                    commandText = commandText.Replace("@#PHONE7#@", EscapeSqlValue(phone7));
                    commandText = commandText.Replace("@#PHONE8#@", EscapeSqlValue(phone8));
                    commandText = commandText.Replace("@#PHONE9#@", EscapeSqlValue(phone9));
                    commandText = commandText.Replace("@#PHONE10#@", EscapeSqlValue(phone10));
                    commandText = commandText.Replace("@#PHONE11#@", EscapeSqlValue(phone11));

                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 修改地址
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="address0"></param>
        /// <param name="address1"></param>
        /// <param name="address2"></param>
        /// <param name="address3"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool ModifyAddress(string contactID, string address0, string address1, string address2, string address3, out int iResult)
        {
            // Overwrites all four address columns of the live T_ADDRESS row and resets SYNCSTAT to
            // 0. It follows the same result rules as ModifyPhone: true when the statement runs,
            // and iResult 0 when no row matched.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    string commandText = "UPDATE T_ADDRESS " +
                                         "     SET ADDRESS0  ='@#ADDRESS0#@'," +
                                         "ADDRESS1  ='@#ADDRESS1#@'," +
                                         "ADDRESS2  ='@#ADDRESS2#@'," +
                                         "ADDRESS3  ='@#ADDRESS3#@'," +
                                         "SYNCSTAT  =@#SYNCSTAT#@ ";
                    commandText += "WHERE ID = '@#ID#@' AND ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#ADDRESS0#@", EscapeSqlValue(address0));
                    commandText = commandText.Replace("@#ADDRESS1#@", EscapeSqlValue(address1));
                    commandText = commandText.Replace("@#ADDRESS2#@", EscapeSqlValue(address2));
                    commandText = commandText.Replace("@#ADDRESS3#@", EscapeSqlValue(address3));
                    commandText = commandText.Replace("@#SYNCSTAT#@", "0");
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 添加地址
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="address0"></param>
        /// <param name="address1"></param>
        /// <param name="address2"></param>
        /// <param name="address3"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool AddAddress(string contactID, string address0, string address1, string address2, string address3, out int iResult)
        {
            // Inserts an address row with only the ID and four address columns; all other columns
            // are left to the table's defaults. Exceptions are swallowed and give false with
            // iResult 0.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    string commandText = "INSERT INTO T_ADDRESS" +
                                         "(ID, ADDRESS0, ADDRESS1, ADDRESS2, ADDRESS3) " +
                                         "VALUES('@#ID#@', '@#ADDRESS0#@', '@#ADDRESS1#@', '@#ADDRESS2#@', '@#ADDRESS3#@')";
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#ADDRESS0#@", EscapeSqlValue(address0));
                    commandText = commandText.Replace("@#ADDRESS1#@", EscapeSqlValue(address1));
                    commandText = commandText.Replace("@#ADDRESS2#@", EscapeSqlValue(address2));
                    commandText = commandText.Replace("@#ADDRESS3#@", EscapeSqlValue(address3));

                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 修改网络联系方式
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="eMail0"></param>
        /// <param name="eMail1"></param>
        /// <param name="eMail2"></param>
        /// <param name="eMailAlias0"></param>
        /// <param name="eMailAlias1"></param>
        /// <param name="eMailAlias2"></param>
        /// <param name="www"></param>
        /// <param name="im"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool ModifyInternet(string contactID, string eMail0, string eMail1, string eMail2, string eMailAlias0, string eMailAlias1, string eMailAlias2, string www, string im, out int iResult)
        {
            // The zero-based parameters map to one-based columns: eMail0 goes to EMAIL1, eMail1 to
            // EMAIL2, eMail2 to EMAIL3, and the aliases follow the same pattern. SYNCSTAT is reset
            // to 0, and only the live row with the ID is updated.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    string commandText = "UPDATE T_INTERNET" +
                                         "      SET EMAIL1  ='@#EMAIL0#@'," +
                                         "EMAIL2  ='@#EMAIL1#@'," +
                                         "EMAIL3  ='@#EMAIL2#@'," +
                                         "EMAIL1ALIAS  ='@#EMAILALIAS0#@'," +
                                         "EMAIL2ALIAS  ='@#EMAILALIAS1#@'," +
                                         "EMAIL3ALIAS  ='@#EMAILALIAS2#@'," +
                                         "WWW  ='@#WWW#@'," +
                                         "IM  ='@#IM#@'," +
                                         "SYNCSTAT =@#SYNCSTAT#@ ";
                    commandText += "WHERE ID = '@#ID#@' AND ISDELETED = @#ISDELETED#@";
                    commandText = commandText.Replace("@#EMAIL0#@", EscapeSqlValue(eMail0));
                    commandText = commandText.Replace("@#EMAIL1#@", EscapeSqlValue(eMail1));
                    commandText = commandText.Replace("@#EMAIL2#@", EscapeSqlValue(eMail2));
                    commandText = commandText.Replace("@#EMAILALIAS0#@", EscapeSqlValue(eMailAlias0));
                    commandText = commandText.Replace("@#EMAILALIAS1#@", EscapeSqlValue(eMailAlias1));
                    commandText = commandText.Replace("@#EMAILALIAS2#@", EscapeSqlValue(eMailAlias2));
                    commandText = commandText.Replace("@#WWW#@", EscapeSqlValue(www));
                    commandText = commandText.Replace("@#IM#@", EscapeSqlValue(im));
                    commandText = commandText.Replace("@#SYNCSTAT#@", "0");
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#ISDELETED#@", ((int)EnumLogicalDeleted.NOT_DELETED).ToString());
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 添加网络联系方式
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="eMail0"></param>
        /// <param name="eMail1"></param>
        /// <param name="eMail2"></param>
        /// <param name="eMailAlias0"></param>
        /// <param name="eMailAlias1"></param>
        /// <param name="eMailAlias2"></param>
        /// <param name="www"></param>
        /// <param name="im"></param>
        /// <param name="iResult"></param>
        /// <returns></returns>
        public bool AddInternet(string contactID, string eMail0, string eMail1, string eMail2, string eMailAlias0, string eMailAlias1, string eMailAlias2, string www, string im, out int iResult)
        {
            // Inserts an internet row using the same parameter-to-column mapping as
            // ModifyInternet, with eMail0 in EMAIL1. Columns not listed are left to the table's
            // defaults.
            lock (this)
            {
                bool result = false;
                iResult = 0;

                try
                {
                    string commandText = "INSERT INTO T_INTERNET" +
                                         "(ID, EMAIL1, EMAIL2, EMAIL3, EMAIL1ALIAS, EMAIL2ALIAS, EMAIL3ALIAS, WWW, IM) " +
                                         "VALUES('@#ID#@', '@#EMAIL0#@', '@#EMAIL1#@', '@#EMAIL2#@', '@#EMAILALIAS0#@', '@#EMAILALIAS1#@', '@#EMAILALIAS2#@', '@#WWW#@', '@#IM#@')";
                    commandText = commandText.Replace("@#ID#@", EscapeSqlValue(contactID));
                    commandText = commandText.Replace("@#EMAIL0#@", EscapeSqlValue(eMail0));
                    commandText = commandText.Replace("@#EMAIL1#@", EscapeSqlValue(eMail1));
                    commandText = commandText.Replace("@#EMAIL2#@", EscapeSqlValue(eMail2));
                    commandText = commandText.Replace("@#EMAILALIAS0#@", EscapeSqlValue(eMailAlias0));
                    commandText = commandText.Replace("@#EMAILALIAS1#@", EscapeSqlValue(eMailAlias1));
                    commandText = commandText.Replace("@#EMAILALIAS2#@", EscapeSqlValue(eMailAlias2));
                    commandText = commandText.Replace("@#WWW#@", EscapeSqlValue(www));
                    commandText = commandText.Replace("@#IM#@", EscapeSqlValue(im));
                    Command.CommandText = commandText;
                    Command.CommandTimeout = m_Timeout;

                    iResult = Command.ExecuteNonQuery();
                    result = true;
                }
                catch
                {
                }

                return result;
            }
        }

        /// <summary>
        /// 执行SQL事务
        /// </summary>
        /// <returns></returns>
        public bool ExeSQLTranscation()
        {
            // Runs three fixed statements in one transaction, without the lock: a contact insert,
            // a phone insert and a contact update, all for the same hard-coded ID. Each gets its
            // own command bound to the connection and the transaction.
            string sqlContactAddSqlText = string.Empty;
            string sqlPhoneAddSqlText = string.Empty;
            string sqlContactUpdateSqlText = string.Empty;

            sqlContactAddSqlText = "INSERT INTO T_LINKMAN(ID, LASTNAME) VALUES('123456', 'LASTNAME123456')";
            sqlPhoneAddSqlText = "INSERT INTO T_PHONE(ID, PHONE0) VALUES('123456', '13112345678')";
            sqlContactUpdateSqlText = "UPDATE T_LINKMAN SET LASTNAME='MODIFYLASTNAME' WHERE ID = '123456'";

            bool result = false;
            SqlCeTransaction transaction = Connection.BeginTransaction();
            try
            {
                SqlCeCommand commandContactAdd = new SqlCeCommand("", Connection);
                commandContactAdd.Transaction = transaction;
                commandContactAdd.CommandText = sqlContactAddSqlText;
                commandContactAdd.CommandTimeout = m_Timeout;
                commandContactAdd.ExecuteNonQuery();

                SqlCeCommand commandPhoneAdd = new SqlCeCommand("", Connection);
                commandPhoneAdd.Transaction = transaction;
                commandPhoneAdd.CommandText = sqlPhoneAddSqlText;
                commandPhoneAdd.CommandTimeout = m_Timeout;
                commandPhoneAdd.ExecuteNonQuery();

                SqlCeCommand commandContactUpdate = new SqlCeCommand("", Connection);
                commandContactUpdate.Transaction = transaction;
                commandContactUpdate.CommandText = sqlContactUpdateSqlText;
                commandContactUpdate.CommandTimeout = m_Timeout;
                commandContactUpdate.ExecuteNonQuery();

                // The commit happens only after all three statements succeed. An exception from
                // any of them skips the remaining statements.
                transaction.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rolled back, so none of the three statements
                // stays applied, and the message is printed. The method returns false.
                transaction.Rollback();
                Console.WriteLine("ExeSQLTranscation = {0}", ex.Message);
            }

            return result;
        }
        #endregion
    }
}
