/*
 * Fetches bulletins from the server, stores new ones in the local T_Bulletin table, and serves
 * them back through static query methods. Start runs GetBulletin once on a new thread. GetBulletin
 * sends the saved timestamp, or "0" when none is saved, then stores the timestamp the server
 * returns. WriteBulletinIntoTable inserts only IDs that are not yet in the table and then raises
 * RefreshBulletin. Pending bulletins carry ReminderType '1', and SetBulletinShowStatus moves one
 * to '2', which drops it from that pending list. DeleteBulletin only sets IsDeleted to '1'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Helper;
namespace WinValriVel.Core.Bulletin
{
    public class BulletinService
    {
        /// <summary>
       ///启动线程获取公告
        /// </summary>
        public Thread bulletinThread;
        /// <summary>
        /// Each GetBulletin run sets this: true after a result with a list was stored, false
        /// otherwise.
        /// </summary>
        public bool IsHaveBulletin = false;


        /// <summary>
        /// Because the event is static, every instance shares one subscriber list. It is raised
        /// with null sender and args after a batch is written.
        /// </summary>
        public static event EventHandler RefreshBulletin;

        /// <summary>
        /// Kept in UserConfig under the bulletinTimeStamp key rather than in a field, so every
        /// instance reads and writes the same value.
        /// </summary>
        public string BulletinTimeStamp
        {
            get
            {
                return UserConfig.Instance.GetValue("bulletinTimeStamp");
            }
            set
            {
                UserConfig.Instance.SetValue("bulletinTimeStamp", value);
            }
        }

        /// <summary>
        /// 启动线程，监视公告
        /// </summary>
        public void Start()
        {
            // The thread runs GetBulletin once and then ends. Calling Start again creates a new
            // thread and replaces the reference that Stop reads.
            bulletinThread = new Thread(GetBulletin);
            bulletinThread.Name = "GetBulletin";
            // A background thread does not keep the process alive, so a fetch still in progress
            // does not hold up exit.
            bulletinThread.IsBackground = true;
            bulletinThread.Start();         
        }

        public void Stop()
        {
            // Reads bulletinThread, so Start must have run first.
            if(bulletinThread.IsAlive)
            bulletinThread.Abort();
        }

        /// <summary>
        /// 获取公告
        /// </summary>
        public void GetBulletin()
        {
            GetBulletinsAfterLoginResult serverBulletins = new GetBulletinsAfterLoginResult(); 
            string authUrl = string.Empty;
            // When offline, nothing is requested and IsHaveBulletin keeps its previous value.
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Offline)
            {
                return;
            }
            authUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetBulletinsAfterLogin;
            // With no saved timestamp, "0" is sent; after a successful run, the saved value is
            // sent instead.
            if (String.IsNullOrEmpty(BulletinTimeStamp))            
            serverBulletins = ServerRequest.ServerRequest.GetBulletinsAfterLogin(authUrl,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.EntId,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.AdId,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.AreaCode,
                                                                                 AppMain.Instance.ProductVersion,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.EntProd.ProdId,
                                                                                 "0");
            else            
            serverBulletins = ServerRequest.ServerRequest.GetBulletinsAfterLogin(authUrl,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.EntId,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.AdId,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.AreaCode,
                                                                                 AppMain.Instance.ProductVersion,
                                                                                 AppMain.Instance.LoginInfo.ClientLoginResult.EntProd.ProdId,
                                                                                 this.BulletinTimeStamp);            
            if (serverBulletins != null && serverBulletins.BulletinsList != null && serverBulletins.BulletinsList.Count >= 0)
            {
                // The timestamp is saved before the rows are written, so the next run sends the
                // new stamp even if writing stops partway.
                this.BulletinTimeStamp = serverBulletins.TimeStamp;               
                WriteBulletinIntoTable(serverBulletins);
                IsHaveBulletin = true;               
            }
            else
            {
                IsHaveBulletin = false;
            }
        }

        public void WriteBulletinIntoTable(GetBulletinsAfterLoginResult bulletins)
        {
            string strSql = string.Empty;
            DataTable dt = new DataTable();
            if (bulletins.BulletinsList != null || bulletins.BulletinsList.Count > 0)
            {
                foreach (GetBulletinsAfterLoginResult bulletinItem in bulletins.BulletinsList)
                { 
                    // Checks each ID first: an ID already in the table is neither inserted again
                    // nor updated, so later server changes to its text are not stored.
                    strSql = "select ID from T_Bulletin where ID='"+ ToSqlText(bulletinItem.Id) + "'";
                    dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
                    if (dt == null || dt.Rows.Count ==0)
                    {
                        // Every value passes through ToSqlText, and new rows start with IsDeleted
                        // '0'. ShowDetail is a bool, so Convert.ToString stores it as "True" or
                        // "False".
                        strSql = "insert into T_Bulletin(ID,Title,Content,Url,ReminderType,ShowDetail,CreateTime,ValidateTimeStart,ValidateTimeEnd,IsDeleted) values('" + ToSqlText(bulletinItem.Id) + "','" + ToSqlText(bulletinItem.Title) + "','" + ToSqlText(bulletinItem.Content) + "','" + ToSqlText(bulletinItem.Url) + "','" + ToSqlText(bulletinItem.ReminderType) + "','" + ToSqlText(bulletinItem.ShowDetail) + "','" + ToSqlText(bulletinItem.CreateTime) + "','" + ToSqlText(bulletinItem.ValidateTimeStart) + "','" + ToSqlText(bulletinItem.ValidateTimeEnd) + "','0')";
                        AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql);
                    }

                 
                }
                if (RefreshBulletin != null)
                {
                    // When GetBulletin runs through Start, handlers are called on that background
                    // thread, not on the UI thread.
                    RefreshBulletin(null, null);
                }
            }
        }

        /// <summary>
        /// 查询最近公告
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<WinValriVel.Core.ServerRequest.Results.GetBulletinsAfterLoginResult> GetShowBulletinFromTable()
        {
            System.Collections.Generic.List<WinValriVel.Core.ServerRequest.Results.GetBulletinsAfterLoginResult> bulletins = new System.Collections.Generic.List<WinValriVel.Core.ServerRequest.Results.GetBulletinsAfterLoginResult>();
            string strSql = string.Empty;
           
                // Selects pending bulletins by ReminderType '1' only. An empty list is returned
                // when no row matches or the query yields null.
                strSql = "select * from T_Bulletin where ReminderType='1'";
                GetBulletinsAfterLoginResult serverBulletins = new GetBulletinsAfterLoginResult();
                DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        serverBulletins = new GetBulletinsAfterLoginResult();
                        serverBulletins.Id = dr["Id"].ToString();
                        serverBulletins.Title = dr["Title"].ToString();
                        serverBulletins.Content = dr["Content"].ToString();
                        serverBulletins.ReminderType = dr["ReminderType"].ToString();
                        serverBulletins.Url = dr["Url"].ToString();
                        // The comparison ignores case: the stored "True" becomes "TRUE" and sets
                        // the flag, and any other text gives false.
                        if(dr["ShowDetail"].ToString().ToUpper().Equals("TRUE"))
                        {
                            serverBulletins.ShowDetail = true;
                        }
                        else
                        {
                            serverBulletins.ShowDetail = false;
                        }
                        
                        serverBulletins.RemindTime = dr["RemindTime"].ToString();
                        bulletins.Add(serverBulletins);
                    
                    }
                }
            return bulletins;
        }

        /// <summary>
        /// 获取单个公告
        /// </summary>
        /// <returns></returns>
        public static WinValriVel.Core.ServerRequest.Results.GetBulletinsAfterLoginResult GetBulletinByID(string bulletinID)
        {
            string strSql = string.Empty;
            strSql = "select * from T_Bulletin where ID='" + ToSqlText(bulletinID) + "'and IsDeleted='0'";
            GetBulletinsAfterLoginResult serverBulletins = new GetBulletinsAfterLoginResult();
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            // If several rows match, the loop leaves the last row's values. With no match, the
            // blank object created above is returned, so the method never returns null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    serverBulletins.Id = dr["Id"].ToString();
                    serverBulletins.Title = dr["Title"].ToString();
                    serverBulletins.Content = dr["Content"].ToString();
                    serverBulletins.ReminderType = dr["ReminderType"].ToString();
                    serverBulletins.Url = dr["Url"].ToString();
                    if (dr["ShowDetail"].ToString().ToUpper().Equals("TRUE"))
                    {
                        serverBulletins.ShowDetail = true;
                    }
                    else
                    {
                        serverBulletins.ShowDetail = false;
                    }
                    
                    serverBulletins.RemindTime = dr["RemindTime"].ToString();
                }
            }
            return serverBulletins;
        }

        public static bool SetBulletinShowStatus(string bulletinID)
        {
            // Marks the bulletin as shown: ReminderType '2' keeps it out of
            // GetShowBulletinFromTable, and RemindTime takes the current local time in the default
            // string format.
            string strSql = "update T_Bulletin set ReminderType='2',RemindTime='" + System.DateTime.Now.ToString() + "' where ID='" + ToSqlText(bulletinID) + "'";
            // True only when ExecuteSql reports a positive count, so an ID with no row gives
            // false.
            bool isOk = (AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql) > 0);
            return isOk;
        }

      

        public static DataTable GetAllBulletins()
        {
            string strSql = "select * from T_Bulletin where IsDeleted=0";
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            // A null result becomes an empty table so callers can loop over rows without checking
            // for null.
            if (dt == null)
            {
                return new DataTable();
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(dr["RemindTime"].ToString()))
                {
                    // RemindTime is rewritten only in the returned table; T_Bulletin keeps its
                    // stored text.
                    dr["RemindTime"] = CommonHelper.GetShowTimeStrWithHourAndMinute(dr["RemindTime"].ToString());
                }
            }
            return dt;
        }


        /// <summary>
        /// 删除公告
        /// </summary>
        /// <param name="bulletinID">公告ID</param>
        public static bool DeleteBulletin(string bulletinID)
        {
            // Soft delete: the row stays in the table, but GetBulletinByID and GetAllBulletins
            // skip it.
            string strSql = "update T_Bulletin set IsDeleted='1' where ID='" + ToSqlText(bulletinID) + "'";
            bool isOk = (AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql) > 0);
            return isOk;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example, it's
        /// becomes it''s. Non-string values are converted with Convert.ToString first.
        /// </summary>
        private static string ToSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
