/*
 * Keeps a local cache of system SMS templates in a static DataTable, loaded from an XML file under
 * the user's data folder. A background thread refreshes this cache from the server every 30
 * minutes. Init must run first, because it sets the file path and loads the cache that Start,
 * UpdateSmsTemplate and the static readers use. Each cycle fetches templates changed since
 * SmsTemplateLastDate, merges them into the cache by ID, writes the changes to the file, and
 * raises reminder events for new templates and upcoming birthdays. User-defined templates and
 * categories live instead in a SQL Server CE database, queried with SQL text built by
 * concatenation, with quotes doubled by EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using log4net;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using System.IO;

namespace WinValriVel.Core.Service
{
    public class SmsTemplateService
    {

        #region 内部类
        /// <summary>
        /// An ID and name pair for one user-defined category, as read from t_SmsTemplateCategory.
        /// </summary>
        public class UserSmsCategory
        {
            string id;

            public string Id
            {
                get { return id; }
                set { id = value; }
            }
            string name;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }
        }
        #endregion

        #region private variable
        /// <summary>
        /// Set while UpdateSmsTemplate is fetching. A second call that arrives then returns null at
        /// once instead of queuing on the lock.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Set by Stop and cleared by Start. While it is set, the loop skips its work but keeps
        /// sleeping.
        /// </summary>
        private bool isStop = false;
        private string smsTemplateFileName = string.Empty;
        /// <summary>
        /// Appended directly to the user data path. For example, C:\Data becomes
        /// C:\Data\smsTemplate.data, and a trailing separator in the path would give a doubled one.
        /// </summary>
        public const string smsTemplateDataPath = "\\smsTemplate.data";
        #endregion

        #region Remind 火爆短信数目改变事件
        public delegate void RemindEventHandler(string count);
        /// <summary>
        /// These events are static, so they are shared by all instances. RemindHotSms and
        /// RemindBirthday are raised on the task thread, so their handlers run there.
        /// </summary>
        public static event RemindEventHandler RemindHotSms;
        public static event RemindEventHandler RemindBirthday;
        public delegate void ShowHotSmsEventHandler();
        public static event ShowHotSmsEventHandler ShowHotSms;
        #endregion

        #region private variable
        Thread smsTemplateTask;
        private static ILog logger = LogManager.GetLogger("SmsTemplateService");
        /// <summary>
        /// Null until Init runs, and the static readers return empty lists in that case.
        /// UpdateSmsTemplate may replace it from another thread, and the readers take no lock.
        /// </summary>
        public static DataTable localSystemSmsTemplate = null;
        /// <summary>
        /// Static, so it serializes updates across all instances. Monitor locks are re-entrant, so
        /// SaveSmsTemplates can lock again inside UpdateSmsTemplate without deadlocking.
        /// </summary>
        private static object syncObj = new object();
        /// <summary>
        /// Filled only by GetUserSmsTemplateCategory, which keeps the first ID seen for each name
        /// and adds entries without removing any.
        /// </summary>
        public static Dictionary<string, string> DicUserSmsTemplateNameAndId = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// 1,800,000 ms is 30 minutes, which the task sleeps as 1,800 one-second steps.
        /// </summary>
        public const int SleepTime = 1000 * 60 * 30;
        /// <summary>
        /// Persisted in UserConfig and sent to the server as the lower bound for changes. It is
        /// compared with string.Compare, so the returned text must sort in the same order as time.
        /// </summary>
        public string SmsTemplateLastDate
        {
            get
            {
                return UserConfig.Instance.GetValue("smsTemplateLastDate");
            }
            set
            {
                UserConfig.Instance.SetValue("smsTemplateLastDate", value);
            }
        }

        /// <summary>
        /// The order matters: if the file is missing, CreatEmptyDataFile also resets
        /// SmsTemplateLastDate to "0" so the next fetch requests everything. Only then is the file
        /// read into the cache.
        /// </summary>
        public void Init(string userDataPath)
        {
            this.smsTemplateFileName = userDataPath + smsTemplateDataPath;
            if (!File.Exists(this.smsTemplateFileName))
            {
                CreatEmptyDataFile();
            }
            //获取本地系统的短信模板到缓存
            localSystemSmsTemplate = GetLocalSystemSmsTemplates();
        }

        /// <summary>
        /// Calls Stop first so this instance never runs two task threads. The thread is a
        /// background thread, so it does not keep the process alive.
        /// </summary>
        public void Start()
        {
            Stop();
            isStop = false;
            ThreadStart start = new ThreadStart(GetSmsTemplateTask);
            smsTemplateTask = new Thread(start);
            smsTemplateTask.IsBackground = true;
            smsTemplateTask.Start();
        }

        /// <summary>
        /// Any exception while aborting is logged and not rethrown, so callers always return
        /// normally.
        /// </summary>
        public void Stop()
        {
            try
            {
                isStop = true;
                logger.Info("关闭后台信息任务");
                if (smsTemplateTask != null && smsTemplateTask.IsAlive)
                {
                    smsTemplateTask.Abort();
                    smsTemplateTask = null;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 获取本地系统短信数据表
        /// </summary>
        /// <returns></returns>
        private DataTable GetSmsTemplateDataTable()
        {
            // Every column, the times included, is typed as string. The file, the cache and the
            // merge all share this schema, so ReadXml maps stored rows onto these exact column
            // names.
            DataTable templateTable = new DataTable("SmsTemplate");
            DataColumn idColumn = new DataColumn("ID", typeof(string));
            DataColumn categoryNameColumn = new DataColumn("CategoryName", typeof(string));
            DataColumn contentsColumn = new DataColumn("Contents", typeof(string));
            DataColumn createTimeColumn = new DataColumn("CreateTime", typeof(string));
            DataColumn modifyTimeColumn = new DataColumn("ModifyTime", typeof(string));
            DataColumn sysTagsColumn = new DataColumn("SysTags", typeof(string));
            DataColumn customTagsColumn = new DataColumn("CustomTags", typeof(string));

            templateTable.Columns.Add(idColumn);
            templateTable.Columns.Add(categoryNameColumn);
            templateTable.Columns.Add(contentsColumn);
            templateTable.Columns.Add(createTimeColumn);
            templateTable.Columns.Add(modifyTimeColumn);
            templateTable.Columns.Add(sysTagsColumn);
            templateTable.Columns.Add(customTagsColumn);

            return templateTable;
        }

        /// <summary>
        /// 创建一个空表
        /// </summary>
        /// <returns></returns>
        private void CreatEmptyDataFile()
        {
            // Resetting the date to "0" makes the next server request ask for all templates,
            // because the new file has no rows.
            SmsTemplateLastDate = "0";
            DataTable templateTable = GetSmsTemplateDataTable();
            templateTable.WriteXml(this.smsTemplateFileName);
        }

        /// <summary>
        /// 获取本地系统短信
        /// </summary>
        /// <returns></returns>
        private DataTable GetLocalSystemSmsTemplates()
        {
            // Reads into the predefined schema, so the columns keep the string types defined
            // above.
            DataTable templateTable = GetSmsTemplateDataTable();
            templateTable.ReadXml(this.smsTemplateFileName);
            return templateTable;
        }

        /// <summary>
        /// 获取系统短信类别列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetSystemSmsTemplateCategory()
        {
            // Returns the distinct category names in the order their first row appears. It returns
            // an empty list when the cache is null or empty.
            string category = string.Empty;
            List<string> categoryList = new List<string>();
            categoryList.Clear();
            if (localSystemSmsTemplate != null && localSystemSmsTemplate.Rows.Count > 0)
            {
                foreach (DataRow row in localSystemSmsTemplate.Rows)
                {
                    category = row["CategoryName"].ToString();
                    if (!categoryList.Contains(category))
                    {
                        categoryList.Add(category);
                    }
                }
            }

            return categoryList;
        }

        /// <summary>
        /// 获取系统短信列表
        /// </summary>
        /// <returns></returns>
        public List<GetSysSmsTmplsResult> GetSystemAllSmsTemplate()
        {
            // Copies every cached row, in table order, into a new result object.
            string category = string.Empty;
            List<GetSysSmsTmplsResult> templateList = new List<GetSysSmsTmplsResult>();
            templateList.Clear();
            if (localSystemSmsTemplate != null && localSystemSmsTemplate.Rows.Count > 0)
            {
                foreach (DataRow row in localSystemSmsTemplate.Rows)
                {
                    GetSysSmsTmplsResult result = new GetSysSmsTmplsResult();
                    result.Id = row["ID"].ToString();
                    result.CategoryName = row["CategoryName"].ToString();
                    result.Contents = row["Contents"].ToString();
                    result.SysTags = row["SysTags"].ToString();
                    result.CustomTags = row["CustomTags"].ToString();
                    result.CreateTime = row["CreateTime"].ToString();
                    result.ModifyTime = row["ModifyTime"].ToString();
                    templateList.Add(result);
                }
            }

            return templateList;
        }

        /// <summary>
        /// A null or empty categoryName matches every row; otherwise the category must match
        /// exactly and case-sensitively. strSearch is an ordinal substring test, so "" keeps every
        /// matching row and null makes Contains throw. For example, category "A" with search ""
        /// returns all of A's templates.
        /// </summary>
        public static List<GetSysSmsTmplsResult> GetSmsTemplatesByCategoryName(string categoryName, string strSearch) //右页数据
        {
            List<GetSysSmsTmplsResult> templateList = new List<GetSysSmsTmplsResult>();
            templateList.Clear();
            if (localSystemSmsTemplate != null)
            {
                foreach (DataRow row in localSystemSmsTemplate.Rows)
                {
                    if (string.IsNullOrEmpty(categoryName))
                    {
                        GetSysSmsTmplsResult result = new GetSysSmsTmplsResult();
                        result.Id = row["ID"].ToString();
                        result.CategoryName = row["CategoryName"].ToString();
                        result.Contents = row["Contents"].ToString();
                        result.SysTags = row["SysTags"].ToString();
                        result.CustomTags = row["CustomTags"].ToString();
                        result.CreateTime = row["CreateTime"].ToString();
                        result.ModifyTime = row["ModifyTime"].ToString();
                        if (result.Contents.Contains(strSearch))//如果包含指定关键字
                        {
                            templateList.Add(result);
                        }

                    }
                    else if (categoryName.Equals(row["CategoryName"].ToString()))
                    {
                        GetSysSmsTmplsResult result = new GetSysSmsTmplsResult();
                        result.Id = row["ID"].ToString();
                        result.CategoryName = row["CategoryName"].ToString();
                        result.Contents = row["Contents"].ToString();
                        result.SysTags = row["SysTags"].ToString();
                        result.CustomTags = row["CustomTags"].ToString();
                        result.CreateTime = row["CreateTime"].ToString();
                        result.ModifyTime = row["ModifyTime"].ToString();
                        if (result.Contents.Contains(strSearch))//如果包含指定关键字
                        {
                            templateList.Add(result);
                        }
                    }
                }
            }

            return templateList;
        }

        /// <summary>
        /// Checks for null so that no call is made when nothing is subscribed.
        /// </summary>
        static void onHotSmsReceive(string hotSmsCount)
        {
            if (RemindHotSms != null)
            {
                RemindHotSms(hotSmsCount);
            }
        }

        static void onBirthdayReceive(string birthdayCount)
        {
            if (RemindBirthday != null)
            {
                RemindBirthday(birthdayCount);
            }
        }
        #region Task

        /// <summary>
        /// Never exits on its own: it ends only when the thread is aborted or the process exits.
        /// Because the sleep runs even while isStop is set, a stopped-but-alive loop just idles.
        /// </summary>
        private void GetSmsTemplateTask()
        {
            while (true)
            {
                if (!isStop)
                {
                    DataTable dataTable = UpdateSmsTemplate();
                    // The count is the number of new or changed templates from this fetch, not the
                    // size of the cache. A null result from a concurrent update raises nothing.
                    if ((dataTable != null) && (dataTable.Rows.Count > 0))
                    {
                        onHotSmsReceive(dataTable.Rows.Count.ToString());
                    }
                    int count = 0;
                    // A count that is not numeric parses to 0, so no birthday reminder fires.
                    int.TryParse(LinkManAccessManager.GetRecentBirthdayLinkManTotalCount(), out count);
                    if (count > 0)
                    {
                        // Together with the else branch, this raises the birthday reminder at most
                        // once per calendar day. The last day it fired is stored as yyyy-MM-dd
                        // text and compared with today's.
                        if (string.IsNullOrEmpty(UserConfig.Instance.GetValue("RemindBirthdayDate")))
                        {
                            UserConfig.Instance.SetValue("RemindBirthdayDate", System.DateTime.Today.ToString("yyyy-MM-dd"));
                            onBirthdayReceive(count.ToString());
                        }
                        else
                        {
                            if (!UserConfig.Instance.GetValue("RemindBirthdayDate").Equals(System.DateTime.Today.ToString("yyyy-MM-dd")))
                            {
                                UserConfig.Instance.SetValue("RemindBirthdayDate", System.DateTime.Today.ToString("yyyy-MM-dd"));
                                onBirthdayReceive(count.ToString());
                            }
                        }
                    }
                   
                }
                //执行间隔30分钟
                for (int i = 0; i < SleepTime / 1000; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        #endregion

        #region 系统短信模板关键部分

        /// <summary>
        /// 获取最新的系统短信模板
        /// </summary>
        /// <returns></returns>
        public DataTable UpdateSmsTemplate()
        {
            // The flag is checked outside the lock, so a call made during a fetch returns null
            // instead of waiting.
            if (isRunning)
            {
                return null;
            }
            DataTable newSmsTemplates = null;

            lock (syncObj)
            {
                try
                {
                    isRunning = true;
                    //获取服务器端的系统短信模板
                    newSmsTemplates = GetNewSystemSmsTemplate(AppMain.Instance.LoginInfo.ClientLoginResult.AdId, SmsTemplateLastDate);
                    if (newSmsTemplates != null && newSmsTemplates.Rows.Count > 0)
                    {
                        //合并至本地系统短信模板缓存
                        DataTable allNewTemplate = MergeSmsTemplate(newSmsTemplates, localSystemSmsTemplate);
                        localSystemSmsTemplate = allNewTemplate;
                        //将新系统短信保存至本地
                        SaveSmsTemplates(localSystemSmsTemplate);
                    }

                    // Raised after every successful fetch, even one that returned no rows.
                    if (ShowHotSms != null)
                    {
                        ShowHotSms();
                    }
                    return newSmsTemplates;
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message, ex);
                    return null;
                }
                finally
                {
                    // Runs even after an exception, so a failed fetch does not block later
                    // updates.
                    isRunning = false;
                }
            }
        }

        /// <summary>
        /// 获取全局短信最新的短信模板
        /// </summary>
        /// <param name="adId"></param>
        /// <param name="lastGetDate"></param>
        /// <returns></returns>
        public DataTable GetNewSystemSmsTemplate(string adId, string lastGetDate)
        {
            // SmsTemplateLastDate advances only when the fetch returned a table and the server's
            // date sorts after the stored one. For example, a stored "0" is passed by any returned
            // value that starts with a digit from 1 to 9.
            DataTable newSmsTemplates = null;
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetSysSmsTemplates;
            string tempCurrentDate = string.Empty;
            newSmsTemplates = ServerRequest.ServerRequest.GetSysSmsTmpls(url, adId, lastGetDate, out tempCurrentDate);
            if (newSmsTemplates != null && string.Compare(tempCurrentDate, SmsTemplateLastDate) > 0)
            {
                SmsTemplateLastDate = tempCurrentDate;
            }
            return newSmsTemplates;
        }


        /// <summary>
        /// 将新短信模板合并至系统短信模板集合
        /// </summary>
        /// <param name="newSmsTemplates">新短信模板</param>
        /// <param name="localSystemSmsTempalte">本地系统短信集合</param>
        /// <returns></returns>
        private DataTable MergeSmsTemplate(DataTable newSmsTemplates, DataTable localSystemSmsTempalte)
        {
            // Upserts by ID: a local row with the same ID has every column overwritten, and an
            // unknown ID is appended. Local rows missing from the new set are kept. For example,
            // new IDs X (already cached) and Y (unknown) update X and add one row for Y.
            if (newSmsTemplates == null)
            {
                return localSystemSmsTempalte;
            }
            if (localSystemSmsTempalte == null)
            {
                return newSmsTemplates;
            }
            foreach (DataRow row in newSmsTemplates.Rows)
            {
                DataRow[] localRow = localSystemSmsTempalte.Select("ID='" + row["ID"].ToString() + "'");
                if (localRow != null && localRow.Length > 0)
                {
                    DataRow newRow = localRow[0];
                    newRow["ID"] = row["ID"];
                    newRow["CategoryName"] = row["CategoryName"];
                    newRow["Contents"] = row["Contents"];
                    newRow["CreateTime"] = row["CreateTime"];
                    newRow["ModifyTime"] = row["ModifyTime"];
                    newRow["SysTags"] = row["SysTags"];
                    newRow["CustomTags"] = row["CustomTags"];
                }
                else
                {
                    DataRow newRow = localSystemSmsTempalte.NewRow();
                    newRow["ID"] = row["ID"];
                    newRow["CategoryName"] = row["CategoryName"];
                    newRow["Contents"] = row["Contents"];
                    newRow["CreateTime"] = row["CreateTime"];
                    newRow["ModifyTime"] = row["ModifyTime"];
                    newRow["SysTags"] = row["SysTags"];
                    newRow["CustomTags"] = row["CustomTags"];
                    localSystemSmsTempalte.Rows.Add(newRow);
                }
            }
            return localSystemSmsTempalte;
        }

        /// <summary>
        /// 保存系统短信至文件
        /// </summary>
        /// <param name="allTemplates">系统短信集合</param>
        private void SaveSmsTemplates(DataTable allTemplates)
        {
            lock (syncObj)
            {
                // GetChanges returns only rows that were added or modified since changes were last
                // accepted, or null when there are none, in which case nothing is written.
                DataTable changedDataTable = allTemplates.GetChanges();
                if (changedDataTable != null)
                {
                    // Writes the changed rows in DiffGram form to the template file.
                    changedDataTable.WriteXml(this.smsTemplateFileName, XmlWriteMode.DiffGram, true);
                }
            }
        }

        #endregion



        /// <summary>
        /// 获取用户短信模板列表
        /// </summary>
        /// <returns></returns>
        public static List<UserSmsCategory> GetUserSmsTemplateCategory()
        {
            // Lists only categories whose IsDeleted is '0'. row["Id"] finds the selected ID column
            // because DataRow name lookup falls back to a case-insensitive match.
            List<UserSmsCategory> userSmsTemplateCategoryList = new List<UserSmsCategory>();
            userSmsTemplateCategoryList.Clear();
            DataTable userSmsTemplateTable = new DataTable();
            string sql = "select ID,Name from t_SmsTemplateCategory where IsDeleted = '0'";
            userSmsTemplateTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            if (userSmsTemplateTable != null)
            {
                foreach (DataRow row in userSmsTemplateTable.Rows)
                {
                    UserSmsCategory usc = new UserSmsCategory();
                    /** 将获取的记录信息写入短信实体*/
                    usc.Id = row["Id"].ToString();
                    usc.Name = row["Name"].ToString();
                    userSmsTemplateCategoryList.Add(usc);
                    if (!DicUserSmsTemplateNameAndId.ContainsKey(usc.Name))
                    {
                        DicUserSmsTemplateNameAndId.Add(usc.Name, usc.Id);
                    }
                }
            }
            return userSmsTemplateCategoryList;
        }

        /// <summary>
        /// 根据所选目录加载所有模板信息
        /// </summary>
        /// <param name="categoryID"></param>
        /// <returns></returns>
        public static List<GetSysSmsTmplsResult> GetUserSmsTemplateByCategoryID(string categoryID, string strSearch)
        {
            // Fills only Id, Contents and ModifyTime, leaving the other result fields unset. The
            // search works as in GetSmsTemplatesByCategoryName: "" keeps all rows, and null
            // throws.
            List<GetSysSmsTmplsResult> templateList = new List<GetSysSmsTmplsResult>();
            templateList.Clear();
            DataTable userSmsTemplateTable = new DataTable();
            string sql = "select ID,Contents,ModifyTime from T_SmsTemplate where IsDeleted=0 and CategoryID='" + EscapeSql(categoryID) + "'";
            userSmsTemplateTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            if (userSmsTemplateTable != null)
            {
                foreach (DataRow row in userSmsTemplateTable.Rows)
                {
                    GetSysSmsTmplsResult result = new GetSysSmsTmplsResult();
                    result.Id = row["ID"].ToString();
                    result.Contents = row["Contents"].ToString();
                    result.ModifyTime = row["ModifyTime"].ToString();
                    if (result.Contents.Contains(strSearch))//如果包含指定关键字
                    {
                        templateList.Add(result);
                    }
                }
            }
            return templateList;
        }

        /// <summary>
        /// 添加新短信模板
        /// </summary>
        /// <returns></returns>
        public static bool AddUserSmsTemplate(string id, string content, string categoryID, string createTime, string modifyTime)
        {
            // A new template is stored with IsDeleted '0' and SyncStat '0'. It returns true only
            // when at least one row was inserted.
            string sql = "insert into T_SmsTemplate(ID,Contents,CategoryID,CreateTime,ModifyTime,IsDeleted,SyncStat) values('" + EscapeSql(id) + "','" + EscapeSql(content)
                + "','" + EscapeSql(categoryID) + "','" + EscapeSql(createTime) + "','" + EscapeSql(modifyTime) + "','0','0')";
            return AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
        }

        public static bool UpdateUserSmsTemplate(string id, string content, string modifyTime)
        {
            // Also resets IsDeleted to '0', so updating a deleted template brings it back. It
            // returns false when no row has that ID.
            string sql = "update T_SmsTemplate set Contents='" + EscapeSql(content) + "',ModifyTime='" + EscapeSql(modifyTime) + "',IsDeleted='0',SyncStat='0'  where ID='" + EscapeSql(id) + "'";
            return AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
        }

        /// <summary>
        ///添加新短信目录
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool AddUserSmsTemplateCategory(string name)
        {
            // Generates the ID locally and does not check for an existing category with the same
            // name. DicUserSmsTemplateNameAndId is not updated here.
            string id = ValriVelHelper.GetUniqueKey();
            string sql = "insert into T_SmsTemplateCategory(ID,Name,IsDeleted,SyncStat) values('" + EscapeSql(id) + "','" + EscapeSql(name) + "','0','0')";
            return AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
        }

        /// <summary>
        /// 删除指定id的用户短信模板
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteUserSmsTemplateByID(string id)
        {
            // A soft delete: the row stays in the table but drops out of queries that filter on
            // IsDeleted=0.
            string sql = "update T_SmsTemplate set IsDeleted='1',SyncStat='0' where ID='" + EscapeSql(id) + "'";
            return AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example, it's becomes it''s. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
}
