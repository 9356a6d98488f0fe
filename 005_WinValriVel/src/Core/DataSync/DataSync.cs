/*
 * Keeps a local SQL Server CE database in two-way sync with a server, one table at a time. A
 * background thread loops, and whenever the app is online it first pulls server changes into each
 * listed table (UpdateAll, UpdateTable, UpdateDatabase) and raises RefreshData. It then pushes
 * local changes back (CommitAll, CommitTable, GetNeedCommitData, JSON encoding,
 * ResolveCommitData). Each row's SyncStat column tracks its state: 0 or null means changed
 * locally, 1 means picked up for commit, and 2 means in step with the server. Start must run
 * first, because it opens the connection and builds the schema templates used to parse server
 * JSON.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Collections.Generic;

using ElraTra.Common.JSON;

using DataAccess;
using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core.DataSync
{
    /// <summary>
    /// One instance owns the sync thread and the database connection. The busy flags, the locks and
    /// the template dictionary are static, so they are shared by every instance.
    /// </summary>
    public class DataSync
    {
        static log4net.ILog logger = log4net.LogManager.GetLogger("DataSync");
        /// <summary>
        /// Tables synchronised on each cycle, in this order for both pull and push. The constructor
        /// adds every name to both status dictionaries with Dictionary.Add, so a duplicate name
        /// here would throw when the class is constructed.
        /// </summary>
        static string[] NeedSyncTables = {                                           
                                             SQL.TableName.Phone, 
                                             SQL.TableName.Linkman, 
                                             SQL.TableName.Label, 
                                             SQL.TableName.LabelRelation,
                                             SQL.TableName.BoundLog, 
											 SQL.TableName.BoundInfo,
                                             SQL.TableName.Task,
                                             SQL.TableName.SmsOutbox,
                                             SQL.TableName.ConsumeRecord,
                                             SQL.TableName.ConsumeItem,
                                             SQL.TableName.Product,
											 SQL.TableName.Promotion2,
											 SQL.TableName.Promotion2_Sms,
											 SQL.TableName.Promotion2_HangUp,
											 SQL.TableName.YellowPage};
        /// <summary>
        /// Guards only the check-and-set of updateStatusDic. The table update itself runs outside
        /// the lock.
        /// </summary>
        static object updateLock = new object();
        /// <summary>
        /// Guards only the check-and-set of commitStatusDic. It is separate from updateLock, so an
        /// update and a commit of the same table are not excluded from each other.
        /// </summary>
        static object commitLock = new object();
       
        /// <summary>
        /// Rows requested per server page in UpdateTable. A page that comes back with fewer rows
        /// than this ends that table's paging loop.
        /// </summary>
        private const int Page_Size = 200;
        /// <summary>
        /// Raised with a null sender and null args after every UpdateAll pass, whether or not any
        /// table actually changed.
        /// </summary>
        public static event EventHandler RefreshData;      
        private Thread dataSyncThread;
        private ThreadStart dataSyncThreadStart;
        private DAOForSqlServerCe daoForSqlServerCe;
        private string dataSyncUrl;
        /// <summary>
        /// Read from settings; used as the wait unit in DoDataSync, where one unit is roughly one
        /// second.
        /// </summary>
        private int minInterval;
        private int maxInterval;
        private int dataSyncInterval;
        /// <summary>
        /// Maps each table name to an empty DataTable carrying that table's schema. It is rebuilt
        /// by every Start call and read by both the update path and the commit path.
        /// </summary>
        private static Dictionary<string, DataTable> dataTableTemplateDic;
        

        /// <summary>
        /// Reads the interval bounds and starts at the minimum. It creates a background thread
        /// without starting it, and marks every synced table as idle for both update and commit.
        /// </summary>
        public DataSync()
        {
            daoForSqlServerCe = new DAOForSqlServerCe();
            minInterval = SettingsValriVel.Default.DataSyncIntervalMin;
            maxInterval =SettingsValriVel.Default.DataSyncInvervalMax;
            dataSyncInterval = minInterval;
            dataSyncThreadStart = new ThreadStart(DoDataSync);
            dataSyncThread = new Thread(dataSyncThreadStart);
            dataSyncThread.IsBackground = true;
            commitStatusDic = new Dictionary<string, bool>();
            updateStatusDic = new Dictionary<string, bool>();
            foreach (var item in NeedSyncTables)
            {
                commitStatusDic.Add(item, false);
                updateStatusDic.Add(item, false);
            }
        }


        /// <summary>
        /// The connection is opened before the templates are built, because GetDataTableTemplate
        /// queries the database for each table's schema. Calling Start again aborts a running sync
        /// thread before launching a fresh one.
        /// </summary>
        public void Start(string dataSyncUrl, string connectionString)
        {
            this.dataSyncUrl = dataSyncUrl;
            daoForSqlServerCe.Init(connectionString);
            daoForSqlServerCe.OpenConnection();
            dataTableTemplateDic = GetDataTableTemplateDic(NeedSyncTables);

            if(dataSyncThread!=null&&dataSyncThread.IsAlive)    
            {
                logger.Info("停止正在运行的数据同步");
                dataSyncThread.Abort();
            }
            // A Thread object can only be started once, so a new one is created from the same
            // ThreadStart on every Start.
            dataSyncThread = new Thread(dataSyncThreadStart);
            dataSyncThread.IsBackground = true;
            dataSyncThread.Start();
            logger.Info("启动数据同步");
        }

        /// <summary>
        /// Aborts the sync thread wherever it is, which may be in the middle of a table, and then
        /// closes the connection. Start reopens the connection.
        /// </summary>
        public void Stop()
        {
            if (dataSyncThread != null&&dataSyncThread.IsAlive)
            {
                dataSyncThread.Abort();
            }
            daoForSqlServerCe.CloseConnection();
            logger.Info("停止数据同步");
        }

        
        /// <summary>
        /// Runs until the thread is aborted. The online check is made again on every cycle, so
        /// going offline pauses syncing without stopping the thread.
        /// </summary>
        private void DoDataSync()
        {
            while (true)
            {
                if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
                {
                    dataSyncInterval = minInterval;
                    UpdateAll();
                    CommitAll();
                }
                else
                {
                    // The offline wait is always computed from minInterval, so it does not grow
                    // over successive offline cycles. For example, min 30 and max 60 gives 40; min
                    // 55 and max 60 gives 65, which is capped to 60.
                    dataSyncInterval = minInterval + 10;
                    if (dataSyncInterval > maxInterval)
                    {
                        dataSyncInterval = maxInterval;
                    }
                    logger.Info("离线状态，不进行数据同步。在" + dataSyncInterval + "ms后进行下次同步。");
                }
                // The wait is dataSyncInterval * 100 ticks of 10 ms, roughly dataSyncInterval
                // seconds. For example, an interval of 30 gives
                // 3000 ticks, about 30 s.
                for (int i = 0; i < dataSyncInterval * 100; i++)
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Pulls server changes for every table in NeedSyncTables order, pausing 100 ms between
        /// tables. UpdateTable swallows its own errors, so a failing table does not stop the rest.
        /// A table already being updated by another caller is skipped.
        /// </summary>
        public void UpdateAll()
        {
            logger.Info("更新数据");
            foreach (string tableName in NeedSyncTables)
            {
                UpdateTable(tableName);
                Thread.Sleep(100);
            }

            // RefreshData is fired even if some or all tables failed. Subscribers should reload,
            // not assume that new data arrived.
            if (RefreshData != null)
            {
                RefreshData(null, null);
            }
            logger.Info("完成更新数据");
        }


        /// <summary>
        /// Pushes local changes for every table in order, pausing 100 ms between tables. As with
        /// UpdateAll, a table already being committed elsewhere is skipped, and errors stay inside
        /// CommitTable.
        /// </summary>
        public void CommitAll()
        {
            logger.Info("提交数据");
            foreach (string tableName in NeedSyncTables)
            {
                CommitTable(tableName);
                Thread.Sleep(100);
            }
            logger.Info("完成提交数据");
        }


        /// <summary>
        /// True while a commit of that table is in progress. It is static, so the flag is shared
        /// across instances and threads.
        /// </summary>
        private static Dictionary<string, bool> commitStatusDic;

        /// <summary>
        /// Returns true at once when the table is already being committed. Otherwise it loops: it
        /// takes up to 200 rows marked SyncStat 1, sends them as JSON, and on return code "0"
        /// resolves them, moving them to SyncStat 2 with the server's version or deleting them.
        /// Resolved rows leave the SyncStat 1 set, so each pass picks up the next batch. The loop
        /// stops on an empty batch, a failed request, a non-zero code, or server-returned rows. It
        /// returns false whenever it actually ran.
        /// </summary>
        private bool CommitTable(string tableName)
        {
            lock (commitLock)
            {
                // The check and the set happen under one lock, so two threads cannot both see
                // false and both start committing the same table.
                if (commitStatusDic[tableName])
                {
                    return true;
                }
                else
                {
                    commitStatusDic[tableName] = true;
                }
            }
            
            // Every exception is swallowed here. The finally block still clears the busy flag, so
            // the table is tried again on the next cycle.
            try
            {
                while (true)
                {
                    DataTable commitDataTable = GetNeedCommitData(tableName);
                    if (commitDataTable == null || commitDataTable.Rows.Count == 0)
                    {
                        break;
                    }

                    string commitJson = GetJsonStrFromDataTableWithTableName(commitDataTable);
                    DataSyncResult result = ServerRequest.ServerRequest.DataSyncCommit(dataSyncUrl, commitJson, tableName);

                    if (result != null && result.ReturnCode != null)
                    {
                        // On a non-zero return code the rows stay at SyncStat 1. GetNeedCommitData
                        // selects SyncStat 1, so they are sent again on a later cycle.
                        if (!result.ReturnCode.Equals("0"))
                        {
                            break;
                        }

                        DataTable returnDataTable = dataTableTemplateDic[tableName];
                        DataTable needUpdateDataTable = TransformJsonToDataTable(result.NeedUpdateDataJSON, returnDataTable);
                        int needUpdateRowsCount = 0;
                        if (needUpdateDataTable != null)
                        {
                            needUpdateRowsCount = needUpdateDataTable.Rows.Count;
                        }
                        // When the server answers with rows the client must take first, this batch
                        // is left at SyncStat 1 and not resolved. The next cycle's update pass
                        // pulls those rows before the batch is committed again.
                        if (needUpdateRowsCount > 0)
                        {
                            break;
                        }
                        int commitRowsCount = commitDataTable.Rows.Count;
                        // The server's version is passed as a string and written verbatim into the
                        // Version column of each committed row.
                        ResolveCommitData(commitDataTable, needUpdateDataTable, result.Version.ToString());
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Always clears the flag, including after an exception, so one failure cannot lock
                // the table out of commits.
                commitStatusDic[tableName] = false;
            }
           
            return false;
        }


        /// <summary>
        /// 从服务器更新表的数据
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private bool UpdateTable(string tableName)
        {
            // Same check-and-set pattern as CommitTable, but with updateLock and updateStatusDic.
            lock(updateLock)
            {
                if (updateStatusDic[tableName])
                {
                    return true;
                }
                else
                {
                    updateStatusDic[tableName] = true;
                }
            }
            try
            {
                // This is the highest Version stored locally. If the local version is ahead of the
                // saved server version, pulling from the lower value fetches the gap again. For
                // example, local max 120 and saved 100 makes the request start at 100. Re-fetched
                // rows with versions up to 120 are then skipped by UpdateDatabase unless they are
                // strictly newer.
                int dbVersion = GetDBVersion(tableName);
                //可能本地由于网络问题，对应的Version并没有全部都同步过来，这样本地最大的Version和相应的Version
                //不会完全一致，需要进行版本调整
                if (dbVersion > 0)
                {
                    int savedVersion = UserConfig.Instance.GetInt32(tableName);
                    if (dbVersion > savedVersion)
                    {
                        dbVersion = savedVersion;
                    }
                }

                // A realCount of -1 forces the first request. Paging then continues while a page
                // comes back full. For example, 450 pending rows arrive as pages of 200, 200 and
                // 50 at offsets 0, 200 and 400, and the 50-row page ends the loop.
                int offset = 0;
                int realCount = -1;
                int returnVersion = -1;
                while (realCount < 0 || realCount >= Page_Size)
                {
                    DataSyncResult dataUpdateReuslt = ServerRequest.ServerRequest.DataSyncUpdate(dataSyncUrl, tableName, dbVersion, Page_Size, offset);
                    if (dataUpdateReuslt != null && dataUpdateReuslt.ReturnCode != null)
                    {
                        if (dataUpdateReuslt.ReturnCode.Equals("0"))
                        {
                            int count = dataUpdateReuslt.DataSize;
                            returnVersion = dataUpdateReuslt.Version;
                            DataTable dataTableTemplate = dataTableTemplateDic[tableName];
                            DataTable remoteTableDateUpdate = TransformJsonToDataTable(dataUpdateReuslt.NeedUpdateDataJSON, dataTableTemplate);
                            if (remoteTableDateUpdate != null)
                            {
                                realCount = remoteTableDateUpdate.Rows.Count;
                                // The offset moves by the number of rows actually parsed, not by
                                // the DataSize the server reports.
                                offset += realCount;
                                UpdateDatabase(remoteTableDateUpdate);
                            }
                            else
                            {
                                // A response whose JSON does not parse to rows counts as an empty
                                // page and ends the loop.
                                realCount = 0;
                            }
                        }
                        else  //-1：登陆状态已失效；其他返回码同样结束本表
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // The server version is stored only after a successful response with a positive
                // version. The next run uses it as the upper bound for dbVersion.
                if (returnVersion > 0)
                {
                    UserConfig.Instance.SetValue(tableName, returnVersion.ToString());
                }
            }
            catch
            {
                // Errors end this table's update silently. The caller moves on to the next table.
                return false;
            }
            finally
            {
                // Clears the busy flag on every exit path, including the early return in the catch
                // block.
                updateStatusDic[tableName] = false;
            }
            return false;
        }

        /// <summary>
        /// Returns the highest Version in the table. The table name is concatenated into the SQL
        /// and comes from NeedSyncTables.
        /// </summary>
        private int GetDBVersion(string tableName)
        {
            string sql = "select top(1) version from " + tableName + " order by version desc";

            return daoForSqlServerCe.ExecuteSqlGetInt(sql);
        }
       
        /// <summary>
        /// True while an update of that table is in progress. It is static, like commitStatusDic.
        /// </summary>
        private static Dictionary<string, bool> updateStatusDic;

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, both in SQL and in
        /// DataTable.Select filter expressions. For example, O'Neil becomes O''Neil.
        /// Convert.ToString turns DBNull into an empty string.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
       
        /// <summary>
        /// Merges one page of server rows into the local table. The whole local table is read once,
        /// and each remote row is looked up in memory by ID. A matching row with a strictly higher
        /// remote Version is deleted or overwritten. A row with no match is inserted. Every written
        /// row gets SyncStat 2, so GetNeedCommitData, which only picks 0 or null, never sends it
        /// back. Each row has its own try block, so one bad row is logged and the rest continue.
        /// </summary>
        public void UpdateDatabase(DataTable remoteDt)
        {
            string tableName = remoteDt.TableName;

            if (remoteDt == null
                || remoteDt.Rows.Count == 0)
            {
                logger.Debug(tableName + "没有需要更新的数据");
                return;
            }

            long executeSqlTimespan = 0;
            Stopwatch executeSqlStopwatch = new Stopwatch();

            Stopwatch tmpStopwatch = new Stopwatch();
            tmpStopwatch.Start();
            string sql = "select * from " + tableName;
            // This snapshot is taken before any writes. Lookups below therefore see the table as
            // it was at the start of this call.
            DataTable localDt = daoForSqlServerCe.ExecuteSqlQuery(sql);
            
            string remoteColumnName = "";
            object remoteColumnValue = "";
            StringBuilder tmpStrBuilder;
            foreach (DataRow remoteRow in remoteDt.Rows)
            {

                try
                {
                    bool isExistsInLocalDB = false;
                    tmpStrBuilder = new StringBuilder();
                    tmpStrBuilder.Append("ID='");
                    tmpStrBuilder.Append(EscapeLiteral(remoteRow["ID"]));
                    tmpStrBuilder.Append("'");
                    string selectClause = tmpStrBuilder.ToString();
                    DataRow[] localRowArray = localDt.Select(selectClause);
                    if(localRowArray!=null&&localRowArray.Length>0)
                    {
                        isExistsInLocalDB = true;
                       
                        foreach(DataRow localRow in localRowArray)
                        {
                            int remoteVersion = ((int)(remoteRow["Version"]));
                            int localVersion = ((int)(localRow["Version"]));
                        	// Only a strictly newer remote version is applied. Equal versions are
                        	// skipped, which makes re-pulling an overlapping version range
                        	// harmless.
                        	if ((int)(remoteRow["Version"]) > (int)(localRow["Version"]))
                        	{
		                        tmpStrBuilder = new StringBuilder();
		                        string isDeleted = string.Empty;
		                        // The three Promotion2 tables name their delete flag IsDeleted;
		                        // every other table uses Is_Deleted.
		                        if (tableName.Equals(SQL.TableName.Promotion2) || tableName.Equals(SQL.TableName.Promotion2_Sms) || tableName.Equals(SQL.TableName.Promotion2_HangUp))
	                            {
	                            	isDeleted = remoteRow["IsDeleted"].ToString();
	                            }
	                            else 
	                            {
	                            	isDeleted = remoteRow["Is_Deleted"].ToString();
	                            }

	                            // The string "1" in the delete flag removes the local row by ID
	                            // instead of updating it.
	                            if(isDeleted.Equals("1"))
	                            {
	                            	tmpStrBuilder.Append("delete ");
	                            	tmpStrBuilder.Append(tableName);
	                            }
	                            else
	                            {
		                            tmpStrBuilder.Append("update ");
		                            tmpStrBuilder.Append(tableName);
		                            tmpStrBuilder.Append(" set ");
		                            
		                            // Every remote column except ID is written. An empty or DBNull
		                            // value becomes SQL null, so an empty string from the server
		                            // is stored as null.
		                            foreach (DataColumn column in remoteDt.Columns)
		                            {
		                                remoteColumnName = column.ColumnName;
		                                if (remoteColumnName.Equals("ID"))
		                                {
		                                    continue;
		                                }
		                                remoteColumnValue = remoteRow[remoteColumnName];
		                                if (string.IsNullOrEmpty(remoteColumnValue.ToString()))
		                                {
		                                    tmpStrBuilder.Append(remoteColumnName);
		                                    tmpStrBuilder.Append("=null,");
		                                }
		                                else
		                                {
		                                    tmpStrBuilder.Append(remoteColumnName);
		                                    tmpStrBuilder.Append("='");
		                                    tmpStrBuilder.Append(remoteColumnValue.ToString().Replace("'", "''"));
		                                    tmpStrBuilder.Append("',");
		                                }
		                            }
		                            // SyncStat goes last, which also absorbs the trailing comma
		                            // left by the column loop. For example: update T_Label set
		                            // Name='A',Version='5',SyncStat = 2 where ID='x'.
		                            tmpStrBuilder.Append("SyncStat = 2");
	                            }
	                            tmpStrBuilder.Append(" where ID='");
	                            tmpStrBuilder.Append(EscapeLiteral(localRow["ID"]));
	                            tmpStrBuilder.Append("'");
	                            string updateSql = tmpStrBuilder.ToString();
								daoForSqlServerCe.ExecuteSql(updateSql);
                            }
                             
                        }
                    }
                    // The insert lists every remote column plus SyncStat. For example, columns ID
                    // and Name give insert into T_Label (ID,Name,SyncStat) values('x','A',2). An
                    // empty value is written as null.
                    if (!isExistsInLocalDB)
                    {
                        tmpStrBuilder = new StringBuilder();
                        tmpStrBuilder.Append("insert into ");
                        tmpStrBuilder.Append(tableName);
                        tmpStrBuilder.Append(" (");
                        var columnNameListAsString = new StringBuilder();
                        var columnValueListAsString = new StringBuilder();
                        foreach (DataColumn column in remoteDt.Columns)
                        {
                            remoteColumnName = column.ColumnName;
                            columnNameListAsString.Append(remoteColumnName);
                            columnNameListAsString.Append(",");
                            remoteColumnValue = remoteRow[remoteColumnName];
                            if (string.IsNullOrEmpty(remoteColumnValue.ToString()))
                            {
                                columnValueListAsString.Append("null,");
                            }
                            else
                            {
                                columnValueListAsString.Append("'");
                                columnValueListAsString.Append(remoteColumnValue.ToString().Replace("'", "''"));
                                columnValueListAsString.Append("'");
                                columnValueListAsString.Append(",");
                            }
                        }
                        columnNameListAsString.Append("SyncStat");
                        columnValueListAsString.Append("2");
                        tmpStrBuilder.Append(columnNameListAsString.ToString());
                        tmpStrBuilder.Append(") values(");
                        tmpStrBuilder.Append(columnValueListAsString);
                        tmpStrBuilder.Append(")");
                        string insertSql = tmpStrBuilder.ToString();
                        // Only insert time is timed here. The running total appears in the log
                        // line after the loop, next to the elapsed time of the whole call.
                        executeSqlStopwatch.Reset();
                        executeSqlStopwatch.Start();
                        daoForSqlServerCe.ExecuteSql(insertSql);
                        executeSqlStopwatch.Stop();
                        executeSqlTimespan += executeSqlStopwatch.ElapsedMilliseconds;
                    }
                }
                catch (Exception e)
                {
                    logger.Error("更新数据时出错:" + e);
                }
            }
            tmpStopwatch.Stop();
           logger.Debug("-----同步" + tableName + "表，" + remoteDt.Rows.Count + "条数据," + "时间" + tmpStopwatch.ElapsedMilliseconds + "秒" + 
                        "总时间：" + executeSqlTimespan);
        }

        /// <summary>
        /// 解析已提交的数据：如果服务器推回的数据包含相应的ID，将本地该记录的同步状态由已提交(1)改为(0)；
        /// 否则，对已标记删除的记录删除本地已提交(1)的记录，对其余记录更新版本号并将同步状态由已提交(1)
        /// 修改为已更新(2)。
        /// </summary>
        /// <param name="commitDataTable"></param>
        /// <param name="returnDataTable"></param>
        public void ResolveCommitData(DataTable commitDataTable, DataTable returnDataTable, string version)
        {
            string tableName = commitDataTable.TableName;
            // Holds the name of the delete-flag column, chosen by the same Promotion2 rule as in
            // UpdateDatabase.
            string tableIsdeletedValue = string.Empty;
            if (tableName.Equals(SQL.TableName.Promotion2) || tableName.Equals(SQL.TableName.Promotion2_Sms) || tableName.Equals(SQL.TableName.Promotion2_HangUp))
            {
            	tableIsdeletedValue = "IsDeleted";
            }
            else 
            {
            	tableIsdeletedValue = "Is_Deleted";
            }  

            string exceText = string.Empty;
            StringBuilder tmpStrBuilder = new StringBuilder();
            foreach (DataRow commitRow in commitDataTable.Rows)
            {
                bool isReturnID = false;
                // When the server returned no rows, every committed row goes to the
                // delete-or-version branch below.
                if (returnDataTable == null || returnDataTable.Rows.Count == 0)
                {
                    isReturnID = false;
                }
                else
                {
                    tmpStrBuilder = new StringBuilder();
                    tmpStrBuilder.Append("ID='");
                    tmpStrBuilder.Append(EscapeLiteral(commitRow["ID"]));
                    tmpStrBuilder.Append("'");
                    string selectClause = tmpStrBuilder.ToString();
                    DataRow[] rowArray = returnDataTable.Select(selectClause);
                    if (rowArray != null && rowArray.Length > 0)
                    {
                        isReturnID = true;
                    }
                }

                // A row the server sent back is reset to SyncStat 0, so it counts as pending again
                // and is picked up by the next GetNeedCommitData.
                if (isReturnID)
                {
                    tmpStrBuilder = new StringBuilder();
                    tmpStrBuilder.Append("update ");
                    tmpStrBuilder.Append(tableName);
                    tmpStrBuilder.Append(" set SyncStat = '0' where SyncStat = '1' and ");
                    if (tableName.Equals(SQL.TableName.LabelRelation)) //Label_Relation表比较特殊，有些表是通过ID做同步判断，而这个表是通过两个Id做判断;
                    {
                        tmpStrBuilder.Append("Label_ID='");
                        tmpStrBuilder.Append(EscapeLiteral(commitRow["Label_ID"]));
                        tmpStrBuilder.Append("' and Linkman_ID='");
                        tmpStrBuilder.Append(EscapeLiteral(commitRow["Linkman_ID"]));
                        tmpStrBuilder.Append("'");
                    }
                    else
                    {
                        tmpStrBuilder.Append("ID='");
                        tmpStrBuilder.Append(EscapeLiteral(commitRow["ID"]));
                        tmpStrBuilder.Append("'");
                    }
                    exceText = tmpStrBuilder.ToString();

                    daoForSqlServerCe.ExecuteSql(exceText);
                }
                else
                {
                    tmpStrBuilder = new StringBuilder();

                    // Every statement here also requires SyncStat 1, so a row whose SyncStat has
                    // changed since it was picked up is left untouched.
                    if (commitRow[tableIsdeletedValue].ToString().Equals("1"))
                    {
                        tmpStrBuilder.Append("delete ");
                        tmpStrBuilder.Append(tableName);
                        tmpStrBuilder.Append(" where SyncStat='1' and ");
                        tmpStrBuilder.Append(tableIsdeletedValue);
                        tmpStrBuilder.Append(" ='1' and ");

                        if (tableName.Equals(SQL.TableName.LabelRelation))
                        {
                            tmpStrBuilder.Append("Label_ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["Label_ID"]));
                            tmpStrBuilder.Append("' and Linkman_ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["Linkman_ID"]));
                            tmpStrBuilder.Append("'");
                        }
                        else
                        {
                            tmpStrBuilder.Append("ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["ID"]));
                            tmpStrBuilder.Append("'");
                        }
                        exceText = tmpStrBuilder.ToString();

                        daoForSqlServerCe.ExecuteSql(exceText);
                    }
                    else
                    {
                        // A successfully committed row takes the server's version and SyncStat 2,
                        // which marks it as in step with the server.
                        tmpStrBuilder.Append("update ");
                        tmpStrBuilder.Append(tableName);
                        tmpStrBuilder.Append(" set Version='");
                        tmpStrBuilder.Append(version);
                        tmpStrBuilder.Append("',SyncStat='2' where SyncStat='1' and ");
                        if (tableName.Equals(SQL.TableName.LabelRelation))
                        {
                            tmpStrBuilder.Append("Label_ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["Label_ID"]));
                            tmpStrBuilder.Append("' and Linkman_ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["Linkman_ID"]));
                            tmpStrBuilder.Append("'");
                        }
                        else
                        {
                            tmpStrBuilder.Append("ID='");
                            tmpStrBuilder.Append(EscapeLiteral(commitRow["ID"]));
                            tmpStrBuilder.Append("'");
                        }
                        exceText = tmpStrBuilder.ToString();
                        daoForSqlServerCe.ExecuteSql(exceText);
                    }
                }
            }
        }



        /// <summary>
        /// 获取待提交的数据，将本地数据库中待提交的数据读取出来，提交给服务端。
        /// </summary>
        /// <returns></returns>
        public DataTable GetNeedCommitData(string tableName)
        {
            string sql = "";

            StringBuilder tmpStrBuilder = new StringBuilder();
            tmpStrBuilder.Append("update ");
            tmpStrBuilder.Append(tableName);
            tmpStrBuilder.Append(" set SyncStat = '1' where SyncStat = '0' or SyncStat is null");
            sql = tmpStrBuilder.ToString();
            daoForSqlServerCe.ExecuteSql(sql);

            tmpStrBuilder = new StringBuilder();
            // At most 200 rows are fetched per call.
            tmpStrBuilder.Append("select top(200) ");

            // Chooses the column list sent to the server for each table. A name matching no branch
            // falls through to the select-all query at the end.
            if (tableName.Equals(SQL.TableName.SmsOutbox))
            {
                sql = "ID,Sender,Content,Count,Visible,Priority,Network,Version,Is_Index,Is_Multi_Send,Dest_Number_Count,Order_ID,Linkman_ID,Linkman_Name,Dest_Number,Display_Number,Submit_Time,Is_Scheduled_Sms,Scheduled_Time,Send_Time,App_Type,Sms_Status,Report_Time,Report_Code,Msg_Id,Server_ID,Area_Code,Content_MD5,Creator_ID,Creator_Agent_Tel,Modify_Time,Is_Deleted,Create_Time,Report_Status " +
                    " from T_SmsOutbox where SyncStat='1'";
            }
            else if (tableName.Equals("t_smstemplate"))
            {
                sql = "ID, Title, Contents, CreateTime, Type, IsDeleted, Version, CategoryID FROM T_SMSTemplate where SyncStat = '1'";
            }
            else if (tableName.Equals("t_vocabulary"))
            {
                sql = "ID, Contents, Type, Level, DisplayID, CreatorID, IsDeleted, Version FROM T_Vocabulary where SyncStat = '1'";
            }
            else if (tableName.Equals(SQL.TableName.Phone))
            {
                sql = "ID,Phone_Number,Linkman_ID,Area_Code,Network,Phone_Type,Version,Is_Deleted " +
                    " from T_Phone where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.Linkman))
            {
                sql = "ID,Version,Name,Alias,Gender,Birthday,ID_Number,Member_ID,Points,PYM,Note,Company,Job_Title,Home_Address,Company_Address,Email,QQ,MSN,Fax,Reserve1,Reserve2,Reserve3,Reserve4,Reserve5,Department,Is_Deleted,Full_PYM " +
                    " from T_Linkman where SyncStat='1'";
            }
            else if (tableName.Equals("t_Lable_Relation"))
            {
                sql = "ID,Label_ID,Linkman_ID,Version,Is_Deleted " +
                    " from t_Lable_Relation where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.Label))
            {
                sql = "ID, Name,Version,Is_Deleted FROM T_Label where SyncStat = '1'";
            }
            else if (tableName.Equals("t_smstemplatecategory"))
            {
                sql = "ID, Name, IsDeleted, Version FROM T_SmsTemplateCategory where SyncStat = '1'";
            }
            else if (tableName.Equals("t_bannedword"))
            {
                sql = "ID, IsDeleted, Version FROM T_BannedWord where SyncStat = '1'";
            }
            else if (tableName.Equals(SQL.TableName.BoundInfo))
            {
                sql = "ID,Version,Call_ID,Linkman_ID,Linkman_Name,Is_Read,Is_Deleted from T_BoundInfo where SyncStat = '1'";
            }
            else if (tableName.Equals(SQL.TableName.BoundLog))
            {
                sql = "ID,Duration,Version,Call_ID,Call_Type,Oppsite_Number,My_Number,CDR_Status,Start_Time,Agent_Tel,Is_Answered,Is_Deleted" +
                    " from T_BoundLog where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.YellowPage))
            {
                sql = "ID,Tel,Version,Cust_ID,Cust_Name,Cust_Region,Cust_Detail,Cust_Addr,Has_Scan,Is_Deleted" +
                      " from t_yellowpage where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.ConsumeRecord))
            {
                sql = "ID,Payable,Points,Note,Version,Consume_Time,Total_Amount,Pay_Amount,Product_Count,Is_Canceled,Products,Canceled_Time,Linkman_ID,Linkman_Name,Call_ID,Phone_Number,Is_Deleted " +
                    " from T_Consume_Record where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.ConsumeItem))
            {
                sql = "ID,Payable,DisCount,Points,Version,Consume_ID,Consume_Time,Product_ID,Product_Count,Total_Amount,Pay_Amount,Is_Deleted" +
                    " from T_Consume_Item where SyncStat='1'";
            }
            else if (tableName.Equals(SQL.TableName.Product))
            {
                sql = "ID, Name, Price,Promotion,Quantifier,Discount,Points,Note,Version,Image_Url,Is_Deleted" +
                    " from t_product where SyncStat='1'";
            }
            else if (tableName.Equals("t_promotion"))
            {
                sql = "ID,Content, Title, Description, PageUrl, PromotionTime, CreateTime, IsDeleted, Version, PhoneNumber, CreatorID, LastUseTime, PromotionType,PromotionDesc, PromotionStatus, PageData, ErrorMsg" +
                    " from t_promotion where SyncStat = '1' ";
            }
            else if (tableName.Equals("t_promotionsms"))
            {
                sql = "ID, PromotionID, SmsID, IsDeleted, Version" +
                    " from t_promotionsms where SyncStat = '1' ";
            }
            else if (tableName.Equals(SQL.TableName.Promotion2))
            {
                sql = "ID, Title, Description, PageUrl, PromotionTime,CreatedTime, IsDeleted, Version,  PhoneNumber,CreatorID,LastUseTime,PromotionType,PromotionDesc,PromotionStatus,PageData,ErrorMsg,Content" +
                    " from t_promotion2 where SyncStat = '1' ";
            }
            else if (tableName.Equals(SQL.TableName.Promotion2_Sms))
            {
                sql = "ID,CreatorID,CreatorAgentTel,CreateTime,ModifyTime,Version,Promotion_ID,Smsoutbox_ID,Count,IsDeleted" +
                    " from t_promotion2_sms where SyncStat = '1'";
            }
            else if (tableName.Equals(SQL.TableName.Promotion2_HangUp))
            {
                sql = "ID,CreatorID,CreatorAgentTel,CreateTime,ModifyTime,Version,IsDeleted,Promotion_ID,HangUp_ID" +
                    " from t_promotion2_hangup where SyncStat = '1'";
            }
            else   // t_Task
            {
                // Sends every column, including SyncStat, for any table not matched above.
                sql = "* from " + tableName + " where SyncStat = '1'";
            }

            tmpStrBuilder.Append(sql);

            tmpStrBuilder.Append(" order by Version desc");

            sql = tmpStrBuilder.ToString();
            DataTable dataTable = daoForSqlServerCe.ExecuteSqlQuery(sql);
            // The query result carries no useful table name, so the name is set here for the JSON
            // wrapper and for ResolveCommitData.
            dataTable.TableName = tableName;

            return dataTable;
        }

        /// <summary>
        /// 获取表名对应的用于json解析的DataTable字典
        /// </summary>
        /// <param name="nameList"></param>
        /// <returns></returns>
        private Dictionary<string, DataTable> GetDataTableTemplateDic(string[] nameList)
        {
            Dictionary<string, DataTable> dataTableDic = new Dictionary<string, DataTable>();
            foreach (var tableName in nameList)
            {
                DataTable dataTableTemplate = GetDataTableTemplate(tableName);

                if(dataTableTemplate!=null)
                {
                    dataTableTemplate.TableName = tableName;
                }

                if (!dataTableDic.ContainsKey(tableName))
                {
                    dataTableDic.Add(tableName, dataTableTemplate);
                }
            }
            return dataTableDic;
        }

        /// <summary>
        /// 根据表名称，获取相应的用于json解析的DataTable
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataTable GetDataTableTemplate(string tableName)
        {
            DataTable dt = new DataTable(tableName);
            string sql = "";
            switch (tableName)
            {
                case SQL.TableName.Product:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Name, Price, Promotion, Quantifier, Discount, Image_Url, Points, Note FROM T_Product WHERE 1=0";
                    break;
                case SQL.TableName.Label:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Name FROM T_Label WHERE 1=0";
                    break;
                case SQL.TableName.LabelRelation:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Label_ID, Linkman_ID FROM T_Label_Relation WHERE 1=0";
                    break;
                case SQL.TableName.Phone:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Phone_Number, Linkman_ID, Area_Code, NetWork, Phone_Type FROM T_Phone WHERE 1=0";
                    break;
                case SQL.TableName.Linkman:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Name, Alias, Gender, Birthday, ID_Number, Member_ID, Points, PYM, Full_PYM, Note, Company, Job_Title, Home_Address, Company_Address, Email, QQ, MSN, Fax, Reserve1, Reserve2, Reserve3, Reserve4, Reserve5, Department FROM T_Linkman WHERE 1=0";
                    break;
                case SQL.TableName.BoundLog:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Call_ID, Call_Type, Is_Answered, Oppsite_Number, My_Number, CDR_Status, Start_Time, Duration, Agent_Tel FROM T_BoundLog WHERE 1=0";
                    break;
                case SQL.TableName.BoundInfo:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Call_ID, Linkman_ID, Linkman_Name, Is_Read  from T_BoundInfo WHERE 1=0";
                    break;
                case SQL.TableName.SmsOutbox:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Sender,Content,Count,Visible,Priority,Network,Is_Index,Is_Multi_Send,Dest_Number_Count,Order_ID,Linkman_ID,Linkman_Name,Dest_Number,Display_Number,Submit_Time,Is_Scheduled_Sms,Scheduled_Time,Send_Time,App_Type,Sms_Status,Report_Time,Report_Code,Msg_ID,Server_ID,Area_Code,Content_MD5,Report_Status from T_SmsOutbox WHERE 1=0";
                    break;
                case SQL.TableName.Task:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted, Title,Content,Start_Time,End_Time,Need_Remind,Remind_Time,Is_Accomplished,Accomplished_Time,Task_Type,Task_From,Linkman_ID,Call_ID,Consume_ID,Phone_Number from T_Task WHERE 1=0";
                    break;
                case SQL.TableName.ConsumeRecord:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted,Consume_Time,Total_Amount,Payable,Pay_Amount,Points,Product_Count,Is_Canceled,Canceled_Time,Note,Linkman_ID,Linkman_Name,Call_ID,Phone_Number  from T_Consume_Record WHERE 1=0";
                    break;
                case SQL.TableName.ConsumeItem:
                    sql = "SELECT ID, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Version, Is_Deleted,Consume_ID,Consume_Time,Product_ID,Product_Count,Total_Amount,Payable,Pay_Amount,Points,Discount  from T_Consume_Item WHERE 1=0";
                    break;
                case SQL.TableName.Promotion2:
                    sql = "SElECT ID, Title, Description, PageUrl, PromotionTime,CreatedTime, IsDeleted, Version,  PhoneNumber,CreatorID,LastUseTime,PromotionType,PromotionDesc,PromotionStatus,PageData,ErrorMsg,Content from T_Promotion2 WHERE 1=0";
                    break;
                case SQL.TableName.Promotion2_Sms:
                    sql = "SELECT ID,CreatorID,CreatorAgentTel,CreateTime,ModifyTime,Version,Promotion_ID,Smsoutbox_ID,Count,IsDeleted FROM T_Promotion2_Sms WHERE 1=0";
                    break;
                case SQL.TableName.Promotion2_HangUp:
                    sql = "SELECT ID,CreatorID,CreatorAgentTel,CreateTime,ModifyTime,Version,IsDeleted,Promotion_ID,HangUp_ID FROM T_Promotion2_HangUp WHERE 1=0";
                    break;
                case SQL.TableName.YellowPage:
                    sql = "SELECT ID,Tel,Version,Cust_ID,Cust_Name,Cust_Region,Cust_Detail,Cust_Addr,Has_Scan,Is_Deleted FROM T_YellowPage WHERE 1=0";
                    break;
            }
            dt = daoForSqlServerCe.ExecuteSqlQuery(sql);

            return dt;
        }

        /// <summary>
        /// 将数据库中待提交的数据转换为待提交的json字符串
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public string GetJsonStrFromDataTableWithTableName(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return string.Empty;
            }

            StringBuilder tmpBuilder = new StringBuilder();
            tmpBuilder.Append("{\"");
            tmpBuilder.Append(dataTable.TableName.ToLower());
            tmpBuilder.Append("\":");
            string dataArray = GetJsonFromDataTable(dataTable);
            tmpBuilder.Append(dataArray);
            tmpBuilder.Append("}");

            return tmpBuilder.ToString();
        }

        /// <summary>
        /// 从指定数据表中读取出数据生成对应的json字符串
        /// </summary>
        /// <param name="dataTable">要读取数据的table</param>
        /// <returns></returns>
        public string GetJsonFromDataTable(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return string.Empty;
            }

            StringBuilder tmpStrBuilder = new StringBuilder();
            tmpStrBuilder.Append("[");
            foreach (DataRow row in dataTable.Rows)
            {
                tmpStrBuilder.Append("{");
                foreach (DataColumn column in dataTable.Columns)
                {
                    string key = column.ColumnName.ToLower();
                    string value = StringFromSimpleObject(row[column.ColumnName]);
                    tmpStrBuilder.Append("\"" + key + "\":");
                    tmpStrBuilder.Append(value);
                    tmpStrBuilder.Append(",");
                }
                // Removes the comma after the last value of the row. A table with no columns
                // leaves {} untouched.
                if (tmpStrBuilder.ToString().EndsWith(","))
                {
                    tmpStrBuilder.Remove(tmpStrBuilder.Length - 1, 1);    //删除末尾的,逗号
                }
                tmpStrBuilder.Append("}");
                tmpStrBuilder.Append(",");
            }
            if (tmpStrBuilder.ToString().EndsWith(","))
            {
                tmpStrBuilder.Remove(tmpStrBuilder.Length - 1, 1);    //删除末尾的,逗号
            }
            tmpStrBuilder.Append("]");
            return tmpStrBuilder.ToString();
        }


        /// <summary>
        /// Builds the same rows as JSONArray objects instead of text. Unlike GetJsonFromDataTable,
        /// column names keep their case and values are added as they are.
        /// </summary>
        public JSONArray GetJsonArrayFromDataTable(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return null;
            }
            JSONArray jsonArray = new JSONArray();
            foreach (DataRow row in dataTable.Rows)
            {
                JSONObject jsonObject = new JSONObject();
                foreach (DataColumn column in dataTable.Columns)
                {
                    jsonObject.Add(column.ColumnName, row[column.ColumnName]);
                }
                jsonArray.Add(jsonObject);
            }
            return jsonArray;
        }

        /// <summary>
        /// Always returns a double-quoted string. Strings are passed through Global.EscapeEncode,
        /// DateTime values are written as yyyyMMddHHmmss, and other types are lower-cased, so a
        /// bool True becomes "true". A null argument makes GetType throw, the catch swallows it,
        /// and the result is "".
        /// </summary>
        public string StringFromSimpleObject(object objContent)
        {
            string text = "\"";
            try
            {
                Type type = objContent.GetType();
                if (type == typeof(System.String))
                {
                    text = text + Global.EscapeEncode(Convert.ToString(objContent));
                }
                else if (type == typeof(DateTime))
                {
                    text += DateTime.Parse(Convert.ToString(objContent)).ToString("yyyyMMddHHmmss");
                }
                else
                {
                    text = text + Global.EscapeEncode(Convert.ToString(objContent).ToLower());
                }
            }
            catch
            {
            }
            text += "\"";
            return text;
        }

        /// <summary>
        /// 将json转换为DataTable
        /// </summary>
        /// <param name="json"></param>
        /// <param name="dataTableTemplate">json对应的DataTable模板，用于确定类型</param>
        /// <returns></returns>
        public static DataTable TransformJsonToDataTable(JSONObject json, DataTable dataTableTemplate)
        {
            if (json == null
                || dataTableTemplate == null
                || !json.ContainsKey(dataTableTemplate.TableName))
            {
                return null;
            }
            JSONArray jsonValueArray = json[dataTableTemplate.TableName] as JSONArray;
            if (jsonValueArray == null
                || jsonValueArray.Count == 0)
            {
                return null;
            }

            // Clone copies the schema only, so the shared template in dataTableTemplateDic never
            // receives rows.
            DataTable dt = dataTableTemplate.Clone();
            foreach (Object jsonValue in jsonValueArray)
            {
                JSONObject jsonObject = jsonValue as JSONObject;
                if (jsonObject != null)
                {
                    DataRow dataRow = dt.NewRow();
                    foreach (string jsonKey in jsonObject.Keys)
                    {
                        string jsonColumnValue = null;
                        if (jsonObject[jsonKey] != null)
                        {
                            jsonColumnValue = jsonObject[jsonKey].ToString();
                        }
                        // Empty or null values are skipped and the column keeps its default,
                        // DBNull. The column lookup is DataTable's, which also accepts a key that
                        // differs only in case.
                        if (!string.IsNullOrEmpty(jsonColumnValue)
                            && dt.Columns.Contains(jsonKey))
                        {
                            if (dt.Columns[jsonKey].DataType == typeof(DateTime))
                            {
                                // Turns a 14-digit yyyyMMddHHmmss value into yyyy-MM-dd HH:mm:ss
                                // before parsing. A value of any other length, or one that fails
                                // to parse, leaves the column unset.
                                if (jsonColumnValue.Length == 14)
                                {
                                    jsonColumnValue = jsonColumnValue.Insert(4, "-");
                                    jsonColumnValue = jsonColumnValue.Insert(7, "-");
                                    jsonColumnValue = jsonColumnValue.Insert(10, " ");
                                    jsonColumnValue = jsonColumnValue.Insert(13, ":");
                                    jsonColumnValue = jsonColumnValue.Insert(16, ":");
                                    DateTime datetime = DateTime.Now;
                                    if (DateTime.TryParse(jsonColumnValue, out datetime))
                                    {
                                        dataRow[jsonKey] = datetime;
                                    }
                                }
                            }
                            else
                            {
                                // Assigning the raw JSON value lets the DataRow convert it to the
                                // column type. A value that cannot be converted throws, and the
                                // exception reaches the catch block in UpdateTable or CommitTable.
                                dataRow[jsonKey] = jsonObject[jsonKey];
                                string tmp1 = dataRow[jsonKey].ToString();
                                string tmp2 = jsonObject[jsonKey].ToString();
                            }
                        }
                    }
                    // Array entries that are not JSON objects are skipped, so the result can have
                    // fewer rows than the array.
                    dt.Rows.Add(dataRow);
                }
            }
            return dt;
        }
    }
}
