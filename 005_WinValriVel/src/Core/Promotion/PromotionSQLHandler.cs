/*
 * Reads and writes promotion records, and the SMS messages linked to them, in a SQL Server CE
 * database. Each method builds SQL text with String.Format and runs it through
 * AppMain.Instance.DaoForSqlServerCe. String arguments pass through EscapeSql before they are
 * placed inside single-quoted literals. Every write sets SyncStat to '0'. Deletion is soft
 * (IsDeleted '1'), and both promotion queries hide those rows. Query rows are mapped into
 * PromotionTableValue objects, with codes turned into labels in SQL. Separately, the static
 * PromotionUpdated event is raised through OnPromotionUpdated, which no method in this class
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using log4net;
using System.Data.SqlServerCe;

namespace WinValriVel.Core.Promotion
{
    class PromotionSQLHandler
    {
        /// <summary>
        /// Static and shared by all subscribers; handlers get a null sender and empty EventArgs, so
        /// they learn that something changed but not which promotion.
        /// </summary>
        public static event EventHandler PromotionUpdated;

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' literal, e.g. "it's" becomes
        /// "it''s". A null passes through, and String.Format then inserts it as an empty string.
        /// </summary>
        private static string EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static List<PromotionTableValue> GetAllPromotion()
        {
            List<PromotionTableValue> resultList = new List<PromotionTableValue>();

            DataTable dt = new DataTable();

           // Style 20 formats PromotionTime as "yyyy-mm-dd hh:mi:ss" text. PromotionType codes 0–7
           // and PromotionStatus codes 0–2 are mapped to display labels, and any other code falls
           // to the ELSE label. Results are ordered newest CreatedTime first.
           string sql = "select ID, Title, Description, PageUrl, CONVERT( NVARCHAR(50),PromotionTime,20) AS PromotionTime, (CASE WHEN PromotionType = 0 THEN '高级工具制作' WHEN PromotionType = 1 THEN '公司介绍' WHEN PromotionType = 2 THEN '促销广告' WHEN PromotionType = 3 THEN '地址通知' WHEN PromotionType = 4 THEN '客户关怀' WHEN PromotionType = 5 THEN '限量抢购' WHEN PromotionType = 6 THEN '优惠券发送' WHEN PromotionType = 7 THEN '产品介绍'  ELSE '未知' END) AS PromotionType, CreatedTime, PhoneNumber, CreatorID, (CASE WHEN PromotionStatus = 0 THEN '页面未制作'  WHEN PromotionStatus = 1 THEN '页面未发送'  WHEN PromotionStatus = 2 THEN '已发起' ELSE '未知' END) AS PromotionStatus, ErrorMsg from T_Promotion2 where IsDeleted<>'1' order by CreatedTime desc";
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            // A null table and a table with zero rows both give an empty list, so callers never
            // receive null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {

                    PromotionTableValue pbd = new PromotionTableValue();

                    // Columns are read with ToString, so a DBNull value becomes an empty string
                    // instead of throwing.
                    pbd.ID = dr["ID"].ToString();
                    pbd.Title = dr["Title"].ToString();
                    pbd.PromotionTime = dr["PromotionTime"].ToString();
                    pbd.PromotionType = dr["PromotionType"].ToString();
                    pbd.PageUrl = dr["PageUrl"].ToString();
                    // Builds the display text from three columns, e.g. Title "Sale", Description
                    // "Half off" and PageUrl "u" give "【Sale】 Half off 详情：u".
                    pbd.Description = "【" + dr["Title"].ToString() + "】 " + dr["Description"].ToString() + " 详情：" + dr["PageUrl"].ToString();
                    pbd.PromotionStatus = dr["PromotionStatus"].ToString();
                    resultList.Add(pbd);
                }

                return resultList;
            }
            else
            {
                return new List<PromotionTableValue>();
            }
        }


       

        public static DataTable GetSmsHistoryByPromotionID(String promotionID)
        {

            DataTable dt = new DataTable();
            // A null or empty ID returns a DataTable with no columns, and no query is run.
            if (String.IsNullOrEmpty(promotionID))
            {
                return dt;
            }

            // Selects outbox messages whose ID appears in the T_Promotion2_Sms link table for this
            // promotion, skipping those with Is_Deleted '1'. Because the match uses IN, a message
            // linked twice is still listed once.
            string sql = "select ID, CONVERT( NVARCHAR(50),Send_Time,20) AS Send_Time, Dest_Number, (CASE WHEN Sms_Status=0 THEN '未发送' WHEN Sms_Status=1 THEN '定时中' WHEN Sms_Status=2 THEN '已发送' ELSE '未知' END) AS Sms_Status, Content from T_SmsOutbox where Is_Deleted<>'1' and ID in (select Smsoutbox_ID from T_Promotion2_Sms where Promotion_ID = '{0}') order by Send_Time desc";

            string sqlStr = String.Format(sql, EscapeSql(promotionID));
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sqlStr);
            return dt;
        }

        public static bool UpdatePromotionStatus(String promotionID, PromotionStatus promotionStatus)
        {
            // Stores the enum's integer value as text in the quoted literal.
            string sql = "UPDATE T_Promotion2 SET PromotionStatus = '{0}', SyncStat = '0' where ID = '{1}'";

            string sqlStr = String.Format(sql, (int)promotionStatus, EscapeSql(promotionID));

            // True only when at least one row was affected, so an unknown ID returns false.
            if (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlGetInt(sqlStr) > 0)
            {
                return true;
            }
            return false;

        }

        public static bool UpdatePromotionSms(String promotionID, String smsID)
        {
            // Each call adds a new link row. Nothing here checks whether the same pair already
            // exists.
            string sql = "insert into T_Promotion2_Sms (Promotion_ID,Smsoutbox_ID,IsDeleted,SyncStat) values ('{0}','{1}','0','0');";

            string sqlStr = String.Format(sql, EscapeSql(promotionID), EscapeSql(smsID));

            if (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlGetInt(sqlStr) > 0)
            {
                return true;
            }
            return false; 
        }


        /// <summary>
        /// Inserts one promotion under the caller-supplied ID, with IsDeleted and SyncStat both
        /// '0'.
        /// </summary>
        public static bool AddPromotion(String requestID, String title, DateTime time, String pageUrl, int type, String content, PromotionStatus promotionStatus, String pagedata, String errorMsg, DateTime beginTime, DateTime endTime)
        {
            string sql = "insert into T_Promotion2 (ID, Title, Description, PageUrl, PromotionTime, PromotionType, CreatedTime, PhoneNumber, CreatorID, PromotionStatus, PageData, ErrorMsg,StartDate,EndDate,IsDeleted,SyncStat) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}', '{9}', '{10}', '{11}', '{12}', '{13}','0','0');";

            String ID = requestID;

            // Dates are written as "yyyy-MM-dd HH:mm:ss" text, and CreatedTime comes from the
            // local clock. The int type and the status enum value go in unescaped, and PhoneNumber
            // and CreatorID receive fixed literals.
            string sqlStr = String.Format(sql, EscapeSql(ID), EscapeSql(title), EscapeSql(content), EscapeSql(pageUrl), time.ToString("yyyy-MM-dd HH:mm:ss"),
               type, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "testP", "testU", (int)promotionStatus, EscapeSql(pagedata), EscapeSql(errorMsg),beginTime.ToString("yyyy-MM-dd HH:mm:ss"),
               endTime.ToString("yyyy-MM-dd HH:mm:ss"));

            if (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlGetInt(sqlStr) > 0)
            {
                return true;
            }
            return false;
        }

        public static bool deletePromotion(String promotionID)
        {
            // Soft delete: the row stays in the table but both promotion queries exclude it. The
            // result is false when no row has this ID.
            string sql = "UPDATE T_Promotion2 SET IsDeleted = '1',SyncStat='0' where ID = '{0}'";

            string sqlStr = String.Format(sql, EscapeSql(promotionID));

            if (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlGetInt(sqlStr) > 0)
            {
                return true;
            }
            return false;
        }

        public static List<PromotionTableValue> GetSearchPromotion(String searchValue)
        {
            List<PromotionTableValue> resultList = new List<PromotionTableValue>();

            DataTable dt = new DataTable();
            // Same columns, labels and order as GetAllPromotion, plus a substring match on Title,
            // Description or PageUrl. Only quotes are escaped, so % and _ in the search text still
            // act as LIKE wildcards. A null search value becomes '%%', which matches every
            // non-null value.
            string sql = "select ID, Title, Description, PageUrl, CONVERT( NVARCHAR(50),PromotionTime,20) AS PromotionTime, (CASE WHEN PromotionType = 0 THEN '高级工具制作' WHEN PromotionType = 1 THEN '公司介绍' WHEN PromotionType = 2 THEN '促销广告' WHEN PromotionType = 3 THEN '地址通知' WHEN PromotionType = 4 THEN '客户关怀' WHEN PromotionType = 5 THEN '限量抢购' WHEN PromotionType = 6 THEN '优惠券发送' WHEN PromotionType = 7 THEN '产品介绍'  ELSE '未知' END) AS PromotionType, CreatedTime, PhoneNumber, CreatorID, (CASE WHEN PromotionStatus = 0 THEN '页面未制作'  WHEN PromotionStatus = 1 THEN '页面未发送'  WHEN PromotionStatus = 2 THEN '已发起' ELSE '未知' END) AS PromotionStatus, ErrorMsg from T_Promotion2 where IsDeleted<>'1' and (Title Like  '%{0}%' OR Description Like  '%{0}%' OR PageUrl Like  '%{0}%') order by CreatedTime desc";

            string sqlStr = String.Format(sql, EscapeSql(searchValue));
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sqlStr);

            if (dt != null && dt.Rows.Count > 0)
            {

                foreach (DataRow dr in dt.Rows)
                {

                    PromotionTableValue pbd = new PromotionTableValue();

                    pbd.ID = dr["ID"].ToString();
                    pbd.Title = dr["Title"].ToString();
                    pbd.PromotionTime = dr["PromotionTime"].ToString();
                    pbd.PromotionType = dr["PromotionType"].ToString();
                    pbd.PageUrl = dr["PageUrl"].ToString();
                    pbd.Description = "【" + dr["Title"].ToString() + "】 " + dr["Description"].ToString() + " 详情：" + dr["PageUrl"].ToString();
                    pbd.PromotionStatus = dr["PromotionStatus"].ToString();
                    resultList.Add(pbd);
                }

                return resultList;
            }
            else
            {
                return new List<PromotionTableValue>();
            }
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        public static void OnPromotionUpdated(String promotionID)
        {
            if (PromotionUpdated != null)
            {
                PromotionUpdated(null, new EventArgs());
            }
        }
    }

}
