/*
 * Reads, counts, inserts, re-links and soft-deletes call log records in the local SQL Server
 * Compact database, with every statement sent through the shared
 * AppMain.Instance.DaoForSqlServerCe object. The list and single-record queries join T_BoundLog to
 * T_BoundInfo by Call_ID, and some also join T_Linkman. They skip rows whose Is_Deleted is
 * 0-excluded, and each returned DataRow becomes a BoundLog filled by SetBoundLogData. The count
 * methods return the scalar result as text and fall back to "0". New calls take two inserts,
 * AddBoundLog and AddBoundInfo, both for the same Call_ID, before UpdateBoundInfoByCallID can
 * attach a linkman to that call. Call_Type 0 marks inbound calls and 1 marks outbound calls.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.BoundLog
{
    /// <summary>
    /// Holds only static methods and no fields, so there is no state between calls apart from the
    /// database reached through the shared DAO.
    /// </summary>
    public class BoundLogAccessManager
    {
        /// <summary>
        /// 按搜索类型获取绑定日志列表
        /// </summary>
        /// <param name="searchType">搜索类型</param>
        /// <param name="strColumnNamePro">排序列名</param>
        /// <param name="order">排序顺序 Desc或Asc</param>
        /// <returns></returns>
        public static List<WinValriVel.Core.BoundLog.BoundLog> GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType searchType, string strColumnNamePro, string order)
        {

            // Default query for any search type that the switch below does not list: all calls
            // that are not soft-deleted. There is no ORDER BY here because one is appended after
            // the switch. Oppsite_Number is cast to bigint, so every stored number must convert to
            // an integer, and leading zeros do not appear in the returned value.
            string sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0";
            // Each case replaces the whole statement, and only the WHERE clause differs, so the
            // column list must be kept the same in all five strings for SetBoundLogData to read
            // the same fields.
            switch (searchType)
            {
                // Inbound calls only (Call_Type 0), answered or not.
                case BoundLogEnum.BoundLogSearchType.InBound:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0";
                    break;
                // Inbound calls that were answered: Call_Type 0 and Is_Answered 1.
                case BoundLogEnum.BoundLogSearchType.InBoundAnswered:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID 
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1";
                    break;
                // Inbound calls that were missed: Call_Type 0 and Is_Answered 0.
                case BoundLogEnum.BoundLogSearchType.InBoundNotAnswered:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID 
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";
                    break;
                // Outbound calls (Call_Type 1). The answered flag is not filtered here.
                case BoundLogEnum.BoundLogSearchType.OutBound:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1";
                    break;
            }
            // The column name is joined into the SQL text, so it is kept only when it looks like a
            // plain or dotted identifier. For example, "T_BoundLog.Duration" passes, while
            // "Start_Time DESC" (it has a space) or a null or empty value falls back to the start
            // time.
            if (string.IsNullOrEmpty(strColumnNamePro) || !Regex.IsMatch(strColumnNamePro, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
            {
                // This is the fallback sort column, the same one the overload without sort
                // arguments uses.
                strColumnNamePro = "T_BoundLog.Start_Time";
            }
            // The direction is matched case-insensitively and rewritten to a fixed keyword, so
            // "desc" becomes "DESC". Any other text, including null, becomes empty, and the
            // database then sorts in its default ascending order.
            order = string.Equals(order, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : (string.Equals(order, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : string.Empty);
            // When order is empty this leaves a trailing space, which the SQL parser ignores.
            sql += " ORDER BY " + strColumnNamePro + " " + order;
            List<WinValriVel.Core.BoundLog.BoundLog> boundLogList = new List<WinValriVel.Core.BoundLog.BoundLog>();
            // The DAO may hand back null instead of a table. The check below turns that into an
            // empty list.
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            if (boundLogDT != null)
            {
                // Rows are converted in the order the query returned them, so the list keeps the
                // requested sort.
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    boundLogList.Add(boundLog);
                }
            }
            // The result is never null: no matches and a null table both give an empty list.
            return boundLogList;
        }

        /// <summary>
        /// 按搜索类型获取绑定日志列表
        /// </summary>
        /// <param name="searchType">搜索类型</param>
        /// <returns></returns>
        public static List<WinValriVel.Core.BoundLog.BoundLog> GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType searchType)
        {

            // This overload always sorts newest first, with the ORDER BY written into every
            // string. Oppsite_Number is returned as stored, without the bigint cast the sortable
            // overload uses.
            string sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0
                                       ORDER BY T_BoundLog.Start_Time DESC";
            // Same mapping from search type to filter as the sortable overload. Search types that
            // are not listed keep the unfiltered default above.
            switch (searchType)
            {
                case BoundLogEnum.BoundLogSearchType.InBound:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0
                                       ORDER BY T_BoundLog.Start_Time DESC";
                    break;
                case BoundLogEnum.BoundLogSearchType.InBoundAnswered:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID 
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1
                                       ORDER BY T_BoundLog.Start_Time DESC";
                    break;
                case BoundLogEnum.BoundLogSearchType.InBoundNotAnswered:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID 
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0
                                       ORDER BY T_BoundLog.Start_Time DESC";
                    break;
                case BoundLogEnum.BoundLogSearchType.OutBound:
                    sql = @"SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1
                                       ORDER BY T_BoundLog.Start_Time DESC";
                    break;
            }
            List<WinValriVel.Core.BoundLog.BoundLog> boundLogList = new List<WinValriVel.Core.BoundLog.BoundLog>();
            // From here on the steps are the same as the sortable overload: run the query, map
            // each row, and return an empty list on null.
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            if (boundLogDT != null)
            {
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    boundLogList.Add(boundLog);
                }
            }
            return boundLogList;
        }

        /// <summary>
        /// 获取所有未接呼入的电话数量
        /// </summary>
        /// <returns></returns>
        public static string GetAllInBoundnNotAnsweredCount()
        {
            // The four count methods share one pattern. The login flag IsCallLogClassification
            // decides whether the answered state is part of the filter, and an empty scalar result
            // becomes "0".
            string sql = string.Empty;
            // With classification on, only missed inbound calls are counted. With it off, the
            // Is_Answered filter is dropped and every inbound call counts, so the number can only
            // be equal or larger.
            if (AppMain.Instance.LoginInfo.IsCallLogClassification)
            {
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";
            }
            else
            {
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0";
            }
            // ExecuteScalar already returns text, so the count is passed through as a string
            // without parsing.
            string count = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(count))
            {
                return count;
            }
            // Callers get "0" instead of an empty string when the scalar is null or empty.
            return "0";
        }

        /// <summary>
        /// 获取今天内的未接呼入的电话数量
        /// </summary>
        /// <returns></returns>
        public static string GetTodayInBoundNotAnsweredCount()
        {
            // The day window is built from the local clock through DateTime.Today, not the
            // database clock.
            string sql = string.Empty;
            if (AppMain.Instance.LoginInfo.IsCallLogClassification)
            {
                // The range is half-open, from today's midnight inclusive to tomorrow's midnight
                // exclusive. A call at 23:59 today counts, and one at midnight tomorrow does not.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0 and T_BoundLog.Start_Time>= '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "' and T_BoundLog.Start_Time< '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
            }
            else
            {
                // Same day window as above, but without the Is_Answered filter.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0  and T_BoundLog.Start_Time>= '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "' and T_BoundLog.Start_Time< '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
            }
            // The same empty-to-"0" fallback as the other count methods follows.
            string count = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(count))
            {
                return count;
            }
            return "0";
        }

        /// <summary>
        /// 获取带回本周内所有已接呼入的电话
        /// </summary>
        /// <returns></returns>
        public static string GetThisWeekInBoundAnsweredCount()
        {
            // This method and the monthly one use the database's getdate() instead of
            // DateTime.Today, so the period boundaries follow the database engine's clock.
            string sql = string.Empty;
            if (AppMain.Instance.LoginInfo.IsCallLogClassification)
            {
                // Start_Time-1 moves each start time back one day before week boundaries are
                // counted, so a call is placed in the week of the previous day. datediff(...)=0
                // keeps only calls in the same week as now.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1 and datediff(week,Start_Time-1,getdate())=0";
            }
            else
            {
                // With classification off, the answered filter is dropped, so inbound calls this
                // week are counted whether answered or not.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 and datediff(week,Start_Time-1,getdate())=0";
            }
            string count = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(count))
            {
                return count;
            }
            return "0";
        }

        /// <summary>
        /// 获取本月内呼入电话数量
        /// </summary>
        /// <returns></returns>
        public static string GetThisMonthInBoundAnsweredCount()
        {
            string sql = string.Empty;
            if (AppMain.Instance.LoginInfo.IsCallLogClassification)
            {
                // datediff(month, ...)=0 keeps calls in the same calendar month and year as now. A
                // call on the last day of the previous month gives 1 and is left out.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1 and datediff(month,Start_Time,getdate())=0";
            }
            else
            {
                // Same month window, but without the Is_Answered filter, for when classification
                // is off.
                sql = @"SELECT Count(*) FROM T_BoundLog WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 and datediff(month,Start_Time,getdate())=0";
            }
            string count = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            if (!string.IsNullOrEmpty(count))
            {
                return count;
            }
            return "0";
        }



        /// <summary>
        /// 根据联系人英文编号获得该联系人所有绑定日志
        /// </summary>
        /// <param name="linkmanID">联系人英文编号</param>
        /// <returns></returns>
        public static List<WinValriVel.Core.BoundLog.BoundLog> GetAllBoundLogByLinkmanID(string linkmanID)
        {
            // Unlike the search-type queries, the linkman ID and name come from T_Linkman, joined
            // only for linkmen that are not deleted. The WHERE on T_Linkman.ID then drops calls
            // with no bound info, no linkman, or a deleted linkman.
            List<WinValriVel.Core.BoundLog.BoundLog> boundLogList = new List<WinValriVel.Core.BoundLog.BoundLog>();
            // The ID goes in as a parameter, not as SQL text.
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@Linkman_ID", linkmanID) };
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_Linkman.ID = @Linkman_ID
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);

            if (boundLogDT != null)
            {
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    boundLogList.Add(boundLog);
                }
            }
            return boundLogList;
        }

        /// <summary>
        /// 根据号码获得该联系人所有绑定日志
        /// </summary>
        /// <param name="phoneNumber">号码</param>
        /// <returns></returns>
        public static List<WinValriVel.Core.BoundLog.BoundLog> GetAllBoundLogByPhoneNumber(string phoneNumber)
        {
            // Matches Oppsite_Number exactly as stored, so the same number in a different format
            // is not found. Calls with no bound linkman are still returned, with null linkman
            // columns.
            List<WinValriVel.Core.BoundLog.BoundLog> boundLogList = new List<WinValriVel.Core.BoundLog.BoundLog>();
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@PhoneNumber", phoneNumber) };
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Oppsite_Number = @PhoneNumber
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);

            if (boundLogDT != null)
            {
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    boundLogList.Add(boundLog);
                }
            }
            return boundLogList;
        }

        /// <summary>
        ///根据号码或者联系人编号 获得该联系人所有绑定日志
        /// </summary>
        /// <param name="phoneNumber">号码</param>
        /// <param name="linkmanId">联系人ID</param>
        /// <returns></returns>
        public static List<WinValriVel.Core.BoundLog.BoundLog> GetAllBoundLogByPhoneNumberOrLinkmanID(string phoneNumber, string linkmanId)
        {
            // The table stays null if neither branch gets a result, and the shared null check
            // below then returns an empty list.
            List<WinValriVel.Core.BoundLog.BoundLog> boundLogList = new List<WinValriVel.Core.BoundLog.BoundLog>();
            System.Data.DataTable boundLogDT = null;
            // A null or empty linkman ID selects the number-only query. Otherwise a call is
            // returned when either the number or the linked linkman matches.
            if (!string.IsNullOrEmpty(linkmanId))
            {
                SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@PhoneNumber", phoneNumber), new SqlCeParameter("Linkman_ID", linkmanId) };
                boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 AND (T_BoundLog.Oppsite_Number = @PhoneNumber or T_Linkman.ID = @Linkman_ID)
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);
            }
            else
            {
                SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@PhoneNumber", phoneNumber) };
                boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Oppsite_Number = @PhoneNumber
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);

            }
            if (boundLogDT != null)
            {
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    boundLogList.Add(boundLog);
                }
            }
            return boundLogList;
        }

        /// <summary>
        /// 新增绑定日志 返回新增绑定日志的ID
        /// </summary>    
        public static string AddBoundLog(string callID,
            DateTime startTime,
            int duration,
            string oppsiteNumber,
            string myNumber,
            string agentTel,
            string Creator_ID,
            string Creator_Agent_Tel,
            BoundLogEnum.CallType callType,
            BoundLogEnum.CallAnswered answered)
        {
            // The new row's primary key comes from ValriVelHelper.GetUniqueKey and is the value
            // returned on success.
            string boundLogID = ValriVelHelper.GetUniqueKey();
            // The zero in i is the starting value for CDR_Status, Version, Is_Deleted and
            // SyncStat, so a new row is visible (not deleted) and at version 0.
            int i = 0;
            SqlCeParameter[] parameters = new SqlCeParameter[] {new SqlCeParameter("@ID",boundLogID),
                    new SqlCeParameter("@Call_ID",callID),
                    new SqlCeParameter("@Call_Type",(int)callType),
                    new SqlCeParameter("@Is_Answered",(int)answered),
                    new SqlCeParameter("@Oppsite_Number",oppsiteNumber),
                    new SqlCeParameter("@My_Number",myNumber),
                    new SqlCeParameter("@CDR_Status",i),
                    new SqlCeParameter("@Start_Time",startTime),
                    new SqlCeParameter("@Duration",duration),
                    new SqlCeParameter("@Agent_Tel",agentTel),
                    new SqlCeParameter("@Version",i),
                    new SqlCeParameter("@Is_Deleted",i),
                    new SqlCeParameter("@SyncStat",i)};
            // Only the listed columns are written. Other columns of T_BoundLog are left to their
            // database defaults.
            int r = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(@"INSERT INTO T_BoundLog(ID,Call_ID,Call_Type,Is_Answered,Oppsite_Number,My_Number,CDR_Status,Start_Time,Duration,Agent_Tel,Version,Is_Deleted,SyncStat) 
                                             VALUES ( @ID, @Call_ID, @Call_Type, @Is_Answered, @Oppsite_Number, @My_Number, @CDR_Status, @Start_Time, @Duration, @Agent_Tel, @Version, @Is_Deleted, @SyncStat)", parameters);
            // Any non-negative affected-row count counts as success and returns the new ID. A
            // negative result returns an empty string, so callers should check for empty before
            // using the ID.
            if (r >= 0)
            {
                return boundLogID;
            }
            return string.Empty;
        }

        /// <summary>
        /// 新增一条绑定信息 返回绑定信息ID
        /// </summary>
        public static string AddBoundInfo(string callID)
        {
            // Creates the T_BOUNDINFO row for a call with only its Call_ID. The linkman columns
            // are left for UpdateBoundInfoByCallID to fill, and that update only works once this
            // row exists.
            string boundInfoID = ValriVelHelper.GetUniqueKey();
            int i = 0;
            SqlCeParameter[] parametersInfo = new SqlCeParameter[] { new SqlCeParameter("@ID", boundInfoID), new SqlCeParameter("@Call_ID", callID), new SqlCeParameter("@Is_Deleted", i), new SqlCeParameter("@SyncStat", i) };
            // The result check matches AddBoundLog: a non-negative count returns the new ID, and a
            // negative count returns an empty string.
            int r = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery("INSERT INTO T_BOUNDINFO(ID,Call_ID,Is_Deleted,SYNCSTAT) VALUES(@ID,@Call_ID,@Is_Deleted,@SyncStat)", parametersInfo);
            if (r >= 0)
            {
                return boundInfoID;
            }
            return string.Empty;
        }

        /// <summary>
        /// 根据ID获取绑定日志
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns></returns>
        public static WinValriVel.Core.BoundLog.BoundLog GetBoundLogByCallID(string ID)
        {
            // If nothing matches, the method returns this default-constructed BoundLog, never
            // null, so callers must check its contents to tell "not found" from a real record.
            WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@Call_ID", ID) };
            // Linkman columns come from T_Linkman here, so a call linked to a deleted linkman
            // returns null for them.
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.Call_ID = @Call_ID
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);
            if (boundLogDT != null)
            {
                // Only the first row is used. Because of the ORDER BY, the newest call wins when
                // several logs share a Call_ID.
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    return boundLog;
                }
            }
            return boundLog;
        }

        /// <summary>
        /// 根据ID获取绑定日志
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns></returns>
        public static WinValriVel.Core.BoundLog.BoundLog GetBoundLogByID(string ID)
        {
            // Looks up by the log's own ID instead of Call_ID, and returns a default-constructed
            // BoundLog when nothing matches.
            WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@ID", ID) };
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted
                                       FROM T_BoundLog
                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0
                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.ID = @ID
                                       ORDER BY T_BoundLog.Start_Time DESC", paramters);
            if (boundLogDT != null)
            {
                // ID is the row key created in AddBoundLog, so at most one row is expected, and
                // the loop returns on the first one.
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    boundLog = new WinValriVel.Core.BoundLog.BoundLog();
                    boundLog.SetBoundLogData(dr);
                    return boundLog;
                }
            }
            return boundLog;
        }

        /// <summary>
        /// 根据CallID 修改绑定日志的联系人
        /// </summary>
        /// <param name="callID"></param>
        /// <param name="linkmanName"></param>
        /// <param name="linkmanId"></param>
        /// <returns></returns>
        public static bool UpdateBoundInfoByCallID(string callID, string linkmanName, string linkmanId)
        {
            WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@Call_ID", callID), new SqlCeParameter("@Linkman_Name", linkmanName), new SqlCeParameter("@Linkman_ID", linkmanId) };
            // Updates every T_BOUNDINFO row with this Call_ID, with no Is_Deleted filter. If no
            // row exists (for example, AddBoundInfo was never called for the call), nothing is
            // inserted and the method returns false.
            int updatedRows = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(@"UPDATE T_BOUNDINFO SET Linkman_ID=@Linkman_ID,Linkman_Name =@Linkman_Name WHERE CALL_ID=@Call_ID", paramters);
            if (updatedRows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据号码查找其拥有的所有绑定记录的呼叫ID
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public static List<string> GetCallIDByPhoneNumber(string phoneNumber)
        {
            WinValriVel.Core.BoundLog.BoundLog boundLog = new WinValriVel.Core.BoundLog.BoundLog();
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@Oppsite_Number", phoneNumber) };
            // This query has no Is_Deleted filter, so the IDs of soft-deleted logs are included.
            // The IDs come newest first, and a Call_ID appears once for each log row that has it.
            System.Data.DataTable boundLogDT = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(@"SELECT Call_ID FROM T_BOUNDLOG WHERE Oppsite_Number=@Oppsite_Number ORDER BY T_BoundLog.Start_Time DESC", paramters);
            List<string> ids = new List<string>();
            if (boundLogDT != null)
            {
                foreach (System.Data.DataRow dr in boundLogDT.Rows)
                {
                    // The query selects a single column, so the first cell is the Call_ID.
                    ids.Add(dr[0].ToString());
                }
                return ids;
            }
            // Reached only when the DAO returns null, so the caller always gets a list.
            return new List<string>();
        }

        /// <summary>
        /// 根据呼叫ID删除绑定日志和绑定信息
        /// </summary>
        /// <param name="callID"></param>
        /// <returns></returns>
        public static bool DeleteBoundLogAndBoundInfoByCallID(string callID)
        {
            // Each statement gets its own parameter array, so the two commands do not share
            // parameter objects.
            SqlCeParameter[] paramters = new SqlCeParameter[] { new SqlCeParameter("@CallID", callID) };

            SqlCeParameter[] paramters2 = new SqlCeParameter[] { new SqlCeParameter("@CallID", callID) };

            // This is a soft delete: the flag is set and the row stays in the table, which makes
            // every read query here skip it. Both updates run no matter how the first one turns
            // out.
            bool boundLogResult = (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(@"UPDATE T_BOUNDLOG SET IS_DELETED='1' WHERE CALL_ID=@CALLID", paramters) > 0);

            bool boundInfoResult = (AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(@"UPDATE T_BOUNDINFO SET IS_DELETED='1' WHERE CALL_ID=@CALLID", paramters2) > 0);

            // True only when both tables changed at least one row. Hiding the log but finding no
            // info row returns false, and the log stays hidden because the two updates are
            // separate.
            if (boundLogResult)
            {
                return boundInfoResult;
            }
            return false;
        }

        /// <summary>
        /// 根据呼叫ID删除绑定日志和绑定信息
        /// </summary>
        /// <param name="callId"></param>
        public static void DeleteBoundLogByCallID(string callId)
        {
            // Any exception from building or running the statement is swallowed, so the caller
            // gets no signal of failure.
            try
            {
                // A null call ID skips the database call completely.
                if (callId != null)
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(BoundLogSQLHandler.DeleteBoundLogAndInfo(callId));
                }
            }
            catch (Exception)
            {
                //或许绑定日志不存在
            }
        }

        #region 根据时间段和呼叫方向获取到绑定日志记录
        /// <summary>
        /// 获取指定时间段内的绑定日志数量记录
        /// </summary>
        /// <param name="queryDays">从今天向前查询的天数</param>
        /// <param name="callType">呼叫方向0 表示呼入，1 表示呼出</param>
        /// <param name="callAnswered">应答标识</param>
        /// <returns>记录数量</returns>
        public static string GetBoundLogCountByTime(int queryDays, BoundLogEnum.CallType callType, BoundLogEnum.CallAnswered callAnswered)
        {
            // The window runs from midnight queryDays days ago up to tomorrow's midnight,
            // exclusive. queryDays 0 covers today only, and queryDays 7 covers the past seven days
            // plus today, eight calendar days in all.
            DateTime NowDate = DateTime.Today;
            DateTime PrevDate = DateTime.Today.AddDays(-1 * queryDays);
            string strCallType = string.Empty;
            string strIsAnswered = string.Empty;
            string returnCount = string.Empty;
            // Only inbound counts use the answered flag. Any CallAnswered value other than
            // Answered is treated as 0. Outbound counts ignore callAnswered entirely.
            if (callType == BoundLogEnum.CallType.In)
            {
                strCallType = "0";
                if (callAnswered == BoundLogEnum.CallAnswered.Answered)
                {
                    strIsAnswered = "1";
                }
                else
                {
                    strIsAnswered = "0";
                }
                // Dates are formatted as yyyyMMdd and read back with CONVERT style 112, which is
                // that same form, so parsing does not depend on the database's date settings.
                string sql = string.Format(@"SELECT COUNT(*) FROM T_BoundLog WHERE  Start_Time >= CONVERT(datetime, '{0}', 112) and Start_Time < CONVERT(datetime, '{1}', 112) And Is_Deleted = 0 and Call_Type='{2}' and Is_Answered='{3}'", PrevDate.ToString("yyyyMMdd"), NowDate.AddDays(1).ToString("yyyyMMdd"), strCallType, strIsAnswered);
                returnCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            }
            else
            {
                strCallType = "1";

                // The outbound query has the same window and filters but no Is_Answered condition.
                string sql = string.Format(@"SELECT COUNT(*) FROM T_BoundLog WHERE  Start_Time >= CONVERT(datetime, '{0}', 112) and Start_Time < CONVERT(datetime, '{1}', 112) And Is_Deleted = 0 and Call_Type='{2}'", PrevDate.ToString("yyyyMMdd"), NowDate.AddDays(1).ToString("yyyyMMdd"), strCallType);
                returnCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            }

            // An empty or null scalar result becomes "0", the same fallback the other count
            // methods use.
            if (string.IsNullOrEmpty(returnCount))
            {
                returnCount = "0";
            }

            return returnCount;
        }
        #endregion


    }
}
