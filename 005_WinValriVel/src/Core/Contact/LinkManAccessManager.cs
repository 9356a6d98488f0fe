/*
 * Reads and writes contacts, their phone numbers and their groups (labels) in a SQL Server Compact
 * database reached through AppMain.Instance.DaoForSqlServerCe, with the SQL text mostly taken from
 * LinkManSQLHandler. Each list read runs one contact query and turns every row into a LinkMan via
 * SetLinkmanInfo. It then attaches phones either with one QueryPhoneInfoByLinkmanID call per
 * contact, or by loading every phone row once through GetPhoneInfo and merging by ID in
 * combinationLinkMan. The recent, long-silent and birthday lists and counts read their day window
 * and contact type from UserConfig on every call, so a settings change applies to the next call.
 * On writes, UpdateLinkMan rewrites the contact row first and then reconciles each of the six
 * phone slots through GetUpdatePhoneSql. Most reads swallow exceptions and return null, an empty
 * list or "0" instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WinValriVel.Core.Contact;
using System.Data;
using System.Data.SqlServerCe;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 联系人管理
    /// </summary>
    public class LinkManAccessManager
    {
        /// <summary>
        /// 为数据库时间转空
        /// </summary>
        public const string DateTimeNull = "1801/1/1";
        /// <summary>
        /// 为数据库时间转空的时间值
        /// </summary>
        public static DateTime DateTimeNullDt = DateTime.Parse(DateTimeNull);
        /// <summary>
        /// 总的联系人数量
        /// </summary>
        public static string ContactTotalCount = string.Empty;
        /// <summary>
        /// 最近要过生日的联系人数量
        /// </summary>
        public static string RecentBirthdayCount = string.Empty;
        /// <summary>
        /// 最近联系过的联系人数量
        /// </summary>
        public static string RecentContactCount = string.Empty;
        /// <summary>
        /// 长时间没联系的联系人数量
        /// </summary>
        public static string LongNotContactCount = string.Empty;
        /// <summary>
        /// 未分组的联系人数量
        /// </summary>
        public static string NotGroupContactCount = string.Empty;
        /// <summary>
        /// 联系人管理的log4net日志类
        /// </summary>
        private static log4net.ILog logger = log4net.LogManager.GetLogger("LinkManAccessManager");

        /// <summary>
        /// 联系人刷新
        /// </summary>
        public static event EventHandler EventRefreshLinkmanData;

        /// <summary>
        /// 刷新联系人列表数据
        /// </summary>
        /// <param name="linkman"></param>
        public static void RefreshLinkmanData(LinkMan linkman)
        {
            // Fires only when at least one handler is subscribed. The contact travels as the
            // sender with empty EventArgs, so handlers read it by casting sender to LinkMan.
            if (EventRefreshLinkmanData != null)
            {
                EventRefreshLinkmanData(linkman, new EventArgs());
            }
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>转义后的字符串</returns>
        private static string EscapeSqlValue(object value)
        {
            // Doubles every single quote so the text can sit inside a '...' SQL literal; for
            // example O'Brien becomes O''Brien. Null stays null, which string concatenation
            // renders as nothing and String.Replace treats as an empty replacement.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 通过联系人ID查询联系人
        /// </summary>
        /// <param name="id">联系人ID</param>
        /// <returns>联系人</returns>
        public static LinkMan GetLinkManInfoByID(string id)
        {
            // Stays null unless a contact row is found and built, so callers get null for an
            // unknown ID and also for any failure caught below.
            LinkMan linkman = null;
            System.Data.DataTable dt = null;
            try
            {
                // The ID is spliced into the query text by replacing the @ID token with the
                // quote-escaped value, while the phone query below binds the same ID as a real
                // SqlCeParameter.
                dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkManInfoWithoutPhoneById.Replace("@ID", EscapeSqlValue(id)));
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each row builds a fresh LinkMan and overwrites the variable, so if several
                    // rows came back the last one is returned. Every row also runs its own phone
                    // query for the passed ID.
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        linkman = new LinkMan();
                        linkman.SetLinkmanInfo(dataRow);
                        DataTable dtPhone = null;
                        SqlCeParameter[] paras = { new SqlCeParameter("@ID", id) };
                        dtPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryPhoneInfoByLinkmanID, paras);
                        // Phone numbers are loaded separately because the contact query used above
                        // does not include phones.
                        linkman.SetPhone(dtPhone);
                    }
                }
            }
            catch (Exception)
            {
            }
            // A null result covers three cases: an empty result set, a null table, and any
            // exception thrown by either query, which the empty catch discards.
            return linkman;
        }

        /// <summary>
        /// 修改联系人积分
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="points">积分</param>
        /// <returns></returns>
        public static bool UpdateLinkmanPoints(string linkmanID, string points)
        {
            // Points arrive as a delta to add, not as a new total, so the current value is read
            // first. An unknown contact ID stops here with false and writes nothing.
            LinkMan linkman = GetLinkManInfoByID(linkmanID);
            if (linkman == null)
            {
                return false;
            }
            int intPoints = 0;
            // Text that is not a whole number, such as "abc", "1.5" or a value beyond the int
            // range, returns false before any write takes place.
            if (!int.TryParse(points, out intPoints))
            {
                return false;
            }
            // Worked example: stored points 10 with points "-15" gives -5, which the next check
            // clamps to 0; stored 10 with "25" gives 35, which is written as is.
            linkman.Points = linkman.Points + intPoints;
            if (linkman.Points < 0)
            {
                linkman.Points = 0;
            }
            // UpdateLinkMan returns the contact's ID whether or not the update touched a row. True
            // here therefore reflects a non-empty ID rather than a confirmed row count.
            if (!string.IsNullOrEmpty(UpdateLinkMan(linkman)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 通过联系人ID查询联系人的所有电话
        /// </summary>
        /// <param name="id">联系人Id</param>
        /// <returns>返回电话号码列表</returns>
        public static List<string> GetLinkManPhoneNumberByID(string id)
        {
            // Builds the list of numbers in the order the phone query returns them. No rows gives
            // an empty list, and so does any exception.
            try
            {
                List<string> lstPhone = new List<string>();
                SqlCeParameter[] paras = { new SqlCeParameter("@ID", id) };
                DataTable dtPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryPhoneInfoByLinkmanID, paras);
                if (dtPhone != null && dtPhone.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dtPhone.Rows)
                    {
                        string phoneNumber = string.Empty;
                        // A database null in Phone_Number turns into an empty string through
                        // DBNull.ToString, so the list can hold "" entries.
                        phoneNumber = dataRow["Phone_Number"].ToString();
                        lstPhone.Add(phoneNumber);
                    }
                }
                return lstPhone;
            }
            catch (Exception e)
            {
                // Callers can rely on a non-null list from this method even when the query fails.
                return new List<string>();
            }
        }

        /// <summary>
        /// 通过手机号码查询联系人对象
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <returns>LinkMan</returns>
        public static LinkMan GetLinkManInfoByPhone(string phoneNumber)
        {
            // Null stays the answer when the number matches no contact or the query throws.
            LinkMan linkman = null;
            try
            {
                // The number is bound as a parameter and matched by whatever
                // QueryLinkManByPhoneNumber compares against.
                SqlCeParameter[] paras = { new SqlCeParameter("@PhoneNumber", phoneNumber) };
                DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkManByPhoneNumber, paras);

                if (dt != null && dt.Rows.Count > 0)
                {
                    linkman = new LinkMan();
                    // The break on the first pass means only the first matching contact is used
                    // when several share the number.
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        linkman.SetLinkmanInfo(dataRow);
                        // Phones are reloaded by the found contact's own ID, so the result carries
                        // all of that contact's numbers, not only the one searched for.
                        paras = new SqlCeParameter[]{new SqlCeParameter("@ID", linkman.Id)};
                        DataTable dtPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryPhoneInfoByLinkmanID, paras);
                        linkman.SetPhone(dtPhone);
                        break;
                    }
                }
                return linkman;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 查询启用了的所有联系人
        /// </summary>
        /// <returns></returns>
        public static string GetAllLinkManTotalCount()
        {
            try
            {
                // The scalar text is returned as given, so an empty or null result passes straight
                // through here. Only an exception maps to "0", unlike the other count methods,
                // which also turn empty into "0".
                return AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryLinkManTotalCount);
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// 加载通过排序后的所有联系人
        /// </summary>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetAllLinkman(string strColumnName, string order)
        {
            // Sorted list of all contacts. It runs exactly two queries however many contacts
            // exist, one for contacts and one for every phone row, and joins them in memory by
            // contact ID.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                // A null or empty order falls back to " ASC"; any other value is handed to the
                // query builder unchanged, as is strColumnName.
                if (String.IsNullOrEmpty(order)) order = " ASC";
                DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryAllLinkManByOrder(strColumnName, order));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    // Every row produces one LinkMan in result order, so the list keeps the sort
                    // applied by the query.
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);  //获取所有联系人详细信息
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // The full phone table is read only when at least one contact row came back;
                    // with no contacts the empty list is returned without it.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        // The dictionary must be keyed by trimmed contact ID, because
                        // combinationLinkMan looks entries up with linkMan.Id.Trim().
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            // Contacts with no entry in the dictionary keep whatever phone values
                            // SetLinkmanInfo left on them.
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }

                return returnlinkManList;
            }
            catch (Exception e)
            {
                // Any failure discards the partly built list and hands back a new empty one, so
                // the caller never sees a half-filled result.
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 加载通过排序后的联系人联系人
        /// </summary>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetNoGroupLinkMan(string strColumnName, string order)
        {
            // Sorted list of contacts in no group, built with the same two-query shape as the
            // sorted all-contacts method but from QueryNoGroupLinkMan1.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                if (String.IsNullOrEmpty(order)) order = " ASC";
                // Column name and order go to QueryNoGroupLinkMan1 as given, after the " ASC"
                // default for an empty order.
                DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryNoGroupLinkMan1(strColumnName, order));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // Phones for every contact are fetched even though only ungrouped contacts use
                    // them; entries for other IDs are simply not looked up.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }

                return returnlinkManList;
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 加载通过排序后的最近有联系过的联系人
        /// </summary>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetRecentContactLinkMan(string strColumnName, string order)
        {
            // Sorted list of recently contacted people. The window length and whether calls, SMS
            // or both count are both read from UserConfig on every call.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                int RecentCallsDayCount = 0;
                string callsStr = string.Empty;
                // A null setting makes Trim throw a NullReferenceException. The catch below then
                // returns an empty list rather than using the default window.
                callsStr = UserConfig.Instance.GetValue("RecentCalls");
                // The three recognized window settings map to 7, 14 and 30 days after trimming
                // surrounding spaces.
                if (callsStr.Trim().Equals("一周"))
                {
                    RecentCallsDayCount = 7;
                }
                else if (callsStr.Trim().Equals("两周"))
                {
                    RecentCallsDayCount = 14;
                }
                else if (callsStr.Trim().Equals("一个月"))
                {
                    RecentCallsDayCount = 30;
                }
                else
                {
                    // Any unrecognized or empty setting falls back to 7 days, the same value as
                    // the first option.
                    RecentCallsDayCount = 7;
                }

                System.Data.DataTable datalinkMan = null;
                if (string.IsNullOrEmpty(order))
                    order = " ASC";
                // The contact-type setting picks a calls-only or SMS-only query; any other value,
                // including empty, selects the combined calls-and-SMS query. GetValue is read up
                // to twice here.
                if (UserConfig.Instance.GetValue("RecentContactType").Equals("通话"))
                {
                    // The day count goes in as an int together with the sort column and order, so
                    // the query builder gets a number rather than user text for the window.
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentCallsLinkman1(RecentCallsDayCount, strColumnName, order));/*最近联系人，近一周有通话*/
                }
                else if (UserConfig.Instance.GetValue("RecentContactType").Equals("短信"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentSentSmsLinkman1(RecentCallsDayCount, strColumnName, order));/*最近联系人，近一周有发送手机短信*/
                }
                else
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentCallsAndSmsLinkman1(RecentCallsDayCount, strColumnName, order));
                }

                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // Same in-memory phone merge as the other sorted lists, run only when the
                    // chosen query returned rows.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure in the config read, any of the queries or the merge all end here with
                // an empty list.
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 加载通过排序后的很久没联系的联系人
        /// </summary>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetLongNotCallsAndSmsLinkMan(string strColumnName, string order)
        {
            // Sorted list of contacts not reached for a configured period. The period and the kind
            // of contact both come from UserConfig on each call.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                int LongTimeDayCount = 0;
                string longContactStr = string.Empty;
                longContactStr = UserConfig.Instance.GetValue("LongContactTime");
                // Four settings are recognized after trimming and map to 30, 60, 90 and 182 days.
                if (longContactStr.Trim().Equals("一个月"))
                {
                    LongTimeDayCount = 30;
                }
                else if (longContactStr.Trim().Equals("两个月"))
                {
                    LongTimeDayCount = 60;
                }
                else if (longContactStr.Trim().Equals("三个月"))
                {
                    LongTimeDayCount = 90;
                }
                else if (longContactStr.Trim().Equals("半年"))
                {
                    LongTimeDayCount = 182;
                }
                else
                {
                    // Anything else, including an empty setting, falls back to 30 days, matching
                    // the first option. A null setting instead throws on Trim and yields an empty
                    // list.
                    LongTimeDayCount = 30;
                }

                System.Data.DataTable datalinkMan = null;
                if (String.IsNullOrEmpty(order)) order = " ASC";
                // The type setting selects calls-only or SMS-only queries; every other value
                // selects the query over both calls and SMS.
                if (UserConfig.Instance.GetValue("LongContactType").Equals("通话"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotCallsLinkman1(LongTimeDayCount, strColumnName, order));//近一个月没联系的联系人
                }
                else if (UserConfig.Instance.GetValue("LongContactType").Equals("短信"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotSentSmsLinkman1(LongTimeDayCount, strColumnName, order));//近一个月没联系的联系人
                }
                else
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotCallsAndSmsLinkman1(LongTimeDayCount, strColumnName, order));
                }
                // From here the rows follow the shared build-then-merge path; no rows means an
                // empty list and no phone query.
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 加载通过排序后的最近要过生日的
        /// </summary>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetRecentBirthdayLinkMan(string strColumnName, string order)
        {
            // Sorted list of contacts whose birthday falls within a configured number of days; one
            // query, with no contact-type switch.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                // This local int hides the static string field of the same name, so the shared
                // count shown elsewhere is not updated by this method.
                int RecentBirthdayCount = 0;
                string recentBirthdayStr = string.Empty;
                recentBirthdayStr = UserConfig.Instance.GetValue("RecentBirthday");
                // The three recognized settings map to 7, 14 and 30 days after trimming.
                if (recentBirthdayStr.Trim().Equals("一周"))
                {
                    RecentBirthdayCount = 7;
                }
                else if (recentBirthdayStr.Trim().Equals("两周"))
                {
                    RecentBirthdayCount = 14;
                }
                else if (recentBirthdayStr.Trim().Equals("一个月"))
                {
                    RecentBirthdayCount = 30;
                }
                else
                {
                    // The fallback here is 3 days, not 7. Example: an empty RecentBirthday setting
                    // gives a 3-day window, while a week setting gives 7.
                    RecentBirthdayCount = 3;
                }

                if (String.IsNullOrEmpty(order))
                    order = " ASC";

                // Window, column and order all go to QueryRecentBirthdayLinkman1; the birthday
                // arithmetic itself happens in that SQL, not in this class.
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentBirthdayLinkman1(RecentBirthdayCount, strColumnName, order));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 加载通过排序后一个标签里的联系人
        /// </summary>
        /// <param name="labelID">标签ID</param>
        /// <param name="strColumnName">列名</param>
        /// <param name="order">正序倒序</param>
        public static List<LinkMan> GetLinkmanByLabelID(string labelID, string strColumnName, string order)
        {
            // Sorted list of the contacts in one label, built with the shared two-query pattern.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            // Unlike the other sorted lists, the order default is applied before the try block.
            // labelID is passed to the query builder without escaping here.
            if (String.IsNullOrEmpty(order)) order = " ASC";
            try
            {
                // No rows, whether from an unknown label or an empty one, skips the phone query
                // and returns an empty list.
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkMansByLabelID1(labelID, strColumnName, order));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
                // The returned list keeps the query's order, because the phone merge only fills
                // fields in place.
                return returnlinkManList;

            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 加载所有联系人
        /// </summary>
        public static List<LinkMan> GetAllLinkman()
        {
            // Unsorted list of all contacts from QueryAllLinkMan, with phones merged from one full
            // phone-table read.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryAllLinkMan);
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // The phone table is read in full once instead of running one query per
                    // contact.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
                // An empty list means either no contacts or a failure; the two cases cannot be
                // told apart from the result.
                return returnlinkManList;
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// Contacts returned by QueryLinkManWithPoints, with phones merged from one full
        /// phone-table read; the query text decides which contacts qualify. An empty list is
        /// returned on failure.
        /// </summary>
        public static List<LinkMan> GetAllLinkmanWithPoints()
        {
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkManWithPoints);
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // Same merge step as the other lists, keyed by trimmed contact ID.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
                return returnlinkManList;
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 组合联系人信息
        /// </summary>
        /// <param name="lstLinkMan">联系人列表</param>
        /// <param name="dicPhoneInfo">联系人手机信息列表</param>
        private static void combinationLinkMan(ref List<LinkMan> lstLinkMan, Dictionary<string, PhoneInfo> dicPhoneInfo)
        {
            // Fills the six phone slots of each listed contact from the dictionary, changing the
            // LinkMan objects in place; the list itself is neither reordered nor replaced.
            try
            {
                foreach (LinkMan linkMan in lstLinkMan)
                {
                    // A contact whose Id is null makes Trim throw, and the catch outside the loop
                    // then ends the merge. Contacts later in the list keep their phones unset.
                    if (dicPhoneInfo.ContainsKey(linkMan.Id.Trim()))
                    {
                        PhoneInfo phone = dicPhoneInfo[linkMan.Id.Trim()];
                        // All six slots are copied as a block, so an empty slot in the PhoneInfo
                        // entry overwrites any value SetLinkmanInfo placed there.
                        linkMan.Phone0 = phone.Phone0;
                        linkMan.Phone1 = phone.Phone1;
                        linkMan.Phone2 = phone.Phone2;
                        linkMan.Phone3 = phone.Phone3;
                        linkMan.Phone4 = phone.Phone4;
                        linkMan.Phone5 = phone.Phone5;
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 通过搜索值得到搜索的匹配联系人list
        /// </summary>
        /// <param name="searchValue">搜索值</param>
        /// <returns></returns>
        public static List<LinkMan> GetSearchDataByValue(string searchValue)
        {
            // Returns contacts matching a search text. The list is created only when at least one
            // row matches, so no match yields null, not an empty list, and so does any exception.
            List<LinkMan> LinkManList = null;
            try
            {
                LinkMan linkman = null;
                // The raw search value goes to SearchLinkManByKeyValue, which builds the whole SQL
                // text from it.
                DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.SearchLinkManByKeyValue(searchValue));
                if (dt != null && dt.Rows.Count > 0)
                {
                    LinkManList = new List<LinkMan>();
                    // Unlike the list methods above, each match runs its own phone query by
                    // contact ID, so N matches cost N+1 queries.
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        linkman = new LinkMan();
                        linkman.SetLinkmanInfo(dataRow);
                        SqlCeParameter[] paras = { new SqlCeParameter("@ID", linkman.Id) };
                        System.Data.DataTable dtPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryPhoneInfoByLinkmanID, paras);
                        linkman.SetPhone(dtPhone);
                        // linkman was assigned just above, so every matching row ends up in the
                        // list.
                        if (null != linkman)
                        {
                            LinkManList.Add(linkman);
                            linkman = null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Null on failure, like the empty-match case; callers must check for null before
                // iterating.
                return null;
            }
            return LinkManList;
        }

        /// <summary>
        /// 查询最近要过生日的联系人
        /// </summary>
        /// <returns></returns>
        public static List<LinkMan> GetRecentBirthdayLinkMan()
        {
            // Unsorted birthday list. The window is substituted into QueryRecentBirthdayLinkman as
            // text instead of passing through a query builder.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                int RecentBirthdayCount = 0;
                string recentBirthdayStr = string.Empty;
                // Same window mapping as the sorted version: 7, 14 or 30 days for the recognized
                // settings, otherwise 3.
                recentBirthdayStr = UserConfig.Instance.GetValue("RecentBirthday");
                if (recentBirthdayStr.Trim().Equals("一周"))
                {
                    RecentBirthdayCount = 7;
                }
                else if (recentBirthdayStr.Trim().Equals("两周"))
                {
                    RecentBirthdayCount = 14;
                }
                else if (recentBirthdayStr.Trim().Equals("一个月"))
                {
                    RecentBirthdayCount = 30;
                }
                else
                {
                    RecentBirthdayCount = 3;
                }

                // The @DayCount token is replaced by the integer's text; for example, a two-week
                // setting turns "@DayCount" into "14". An int cannot carry quotes, so no escaping
                // is applied.
                DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentBirthdayLinkman.Replace("@DayCount", RecentBirthdayCount.ToString()));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // Phones are merged by trimmed ID only when birthday rows were found.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors give an empty list, the same as having no upcoming birthdays.
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 查询最近要过生日的联系人数量
        /// </summary>
        /// <returns></returns>
        public static string GetRecentBirthdayLinkManTotalCount()
        {
            // Counts contacts inside the birthday window, using the same day mapping and fallback
            // of 3 as the list methods so the count matches the list.
            try
            {
                int RecentBirthdayCount = 0;
                string recentBirthdayStr = string.Empty;
                recentBirthdayStr = UserConfig.Instance.GetValue("RecentBirthday");
                if (recentBirthdayStr.Trim().Equals("一周"))
                {
                    RecentBirthdayCount = 7;
                }
                else if (recentBirthdayStr.Trim().Equals("两周"))
                {
                    RecentBirthdayCount = 14;
                }
                else if (recentBirthdayStr.Trim().Equals("一个月"))
                {
                    RecentBirthdayCount = 30;
                }
                else
                {
                    RecentBirthdayCount = 3;
                }

                // The count comes back as text from ExecuteScalar after the same @DayCount
                // substitution as the matching list query.
                string totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryRecentBirthdayLinkmanCount.Replace("@DayCount", RecentBirthdayCount.ToString()));
                // A null or empty scalar result becomes "0", so callers always get a displayable
                // number.
                if (!string.IsNullOrEmpty(totalCount))
                {
                    return totalCount;
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception e)
            {
                // Exceptions also give "0", including a null setting failing on Trim.
                return "0";
            }
        }

        /// <summary>
        /// 查询最近长时间没有联系的联系人
        /// </summary>
        /// <returns></returns>
        public static List<LinkMan> GetLongNotCallsAndSmsLinkMan()
        {
            // Unsorted list of long-uncontacted people, with the window and contact type read from
            // UserConfig as in the sorted version.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                int LongTimeDayCount = 0;
                string longContactStr = string.Empty;
                longContactStr = UserConfig.Instance.GetValue("LongContactTime");
                // Recognized settings give 30, 60, 90 or 182 days; anything else gives 30.
                if (longContactStr.Trim().Equals("一个月"))
                {
                    LongTimeDayCount = 30;
                }
                else if (longContactStr.Trim().Equals("两个月"))
                {
                    LongTimeDayCount = 60;
                }
                else if (longContactStr.Trim().Equals("三个月"))
                {
                    LongTimeDayCount = 90;
                }
                else if (longContactStr.Trim().Equals("半年"))
                {
                    LongTimeDayCount = 182;
                }
                else
                {
                    LongTimeDayCount = 30;
                }

                DataTable datalinkMan = null;
                // The type setting picks the calls or SMS query; every other value picks the
                // combined one. The chosen template gets the day count through @DayCount
                // replacement.
                if (UserConfig.Instance.GetValue("LongContactType").Equals("通话"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotCallsLinkman.Replace("@DayCount", LongTimeDayCount.ToString()));//近一个月没联系的联系人
                }
                else if (UserConfig.Instance.GetValue("LongContactType").Equals("短信"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotSentSmsLinkman.Replace("@DayCount", LongTimeDayCount.ToString()));//近一个月没联系的联系人
                }
                else
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLongNotCallsAndSmsLinkman.Replace("@DayCount", LongTimeDayCount.ToString()));
                }
                // The shared build-then-merge path follows; an empty result returns the empty list
                // without reading phones.
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception along the way returns a fresh empty list.
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 查询最近长时间没有联系的联系人
        /// </summary>
        /// <returns></returns>
        public static string GetLongNotCallsAndSmsLinkManCount()
        {
            // Count that pairs with the long-uncontacted list. It uses the same day mapping and
            // the same type switch, so the shown number and the list agree.
            try
            {
                int LongTimeDayCount = 0;
                string longContactStr = string.Empty;
                longContactStr = UserConfig.Instance.GetValue("LongContactTime");
                if (longContactStr.Trim().Equals("一个月"))
                {
                    LongTimeDayCount = 30;
                }
                else if (longContactStr.Trim().Equals("两个月"))
                {
                    LongTimeDayCount = 60;
                }
                else if (longContactStr.Trim().Equals("三个月"))
                {
                    LongTimeDayCount = 90;
                }
                else if (longContactStr.Trim().Equals("半年"))
                {
                    LongTimeDayCount = 182;
                }
                else
                {
                    LongTimeDayCount = 30;
                }

                string totalCount = string.Empty;
                // Each branch uses the count version of the query chosen by the list method for
                // the same setting.
                if (UserConfig.Instance.GetValue("LongContactType").Equals("通话"))
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryLongNotCallsLinkmanCount.Replace("@DayCount", LongTimeDayCount.ToString()));//近一个月没联系的联系人
                }
                else if (UserConfig.Instance.GetValue("LongContactType").Equals("短信"))
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryLongNotSentSmsLinkmanCount.Replace("@DayCount", LongTimeDayCount.ToString()));//近一个月没联系的联系人
                }
                else
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryLongNotCallsAndSmsLinkmanCount.Replace("@DayCount", LongTimeDayCount.ToString()));
                }
                // An empty or null scalar result is reported as "0".
                if (!string.IsNullOrEmpty(totalCount))
                {
                    return totalCount;
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception e)
            {
                return "0";
            }
        }

        /// <summary>
        /// 查询最近联系过的联系人
        /// </summary>
        /// <returns></returns>
        public static List<LinkMan> GetRecentContactLinkMan()
        {
            // Unsorted recent-contact list, with the window (7, 14 or 30 days, default 7) and type
            // read from UserConfig.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                int RecentCallsDayCount = 0;
                string callsStr = string.Empty;
                callsStr = UserConfig.Instance.GetValue("RecentCalls");
                if (callsStr.Trim().Equals("一周"))
                {
                    RecentCallsDayCount = 7;
                }
                else if (callsStr.Trim().Equals("两周"))
                {
                    RecentCallsDayCount = 14;
                }
                else if (callsStr.Trim().Equals("一个月"))
                {
                    RecentCallsDayCount = 30;
                }
                else
                {
                    RecentCallsDayCount = 7;
                }

                DataTable datalinkMan = null;
                // The RecentContactType setting chooses calls-only or SMS-only; any other value
                // uses the combined template, each with @DayCount replaced by the window.
                if (UserConfig.Instance.GetValue("RecentContactType").Equals("通话"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentCallsLinkman.Replace("@DayCount", RecentCallsDayCount.ToString()));/*最近联系人，近一周有通话*/
                }
                else if (UserConfig.Instance.GetValue("RecentContactType").Equals("短信"))
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentSentSmsLinkman.Replace("@DayCount", RecentCallsDayCount.ToString()));/*最近联系人，近一周有发送手机短信*/
                }
                else
                {
                    datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryRecentCallsAndSmsLinkman.Replace("@DayCount", RecentCallsDayCount.ToString()));
                }

                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    // Phones are attached through the same single-read merge as every other list
                    // here.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
            return returnlinkManList;
        }

        /// <summary>
        /// 查询最近联系过的联系人
        /// </summary>
        /// <returns></returns>
        public static string GetRecentContactLinkmanCount()
        {
            // Count matching the unsorted recent-contact list; it keeps the same window mapping
            // and type switch.
            try
            {
                int RecentCallsDayCount = 0;
                string callsStr = string.Empty;
                callsStr = UserConfig.Instance.GetValue("RecentCalls");
                if (callsStr.Trim().Equals("一周"))
                {
                    RecentCallsDayCount = 7;
                }
                else if (callsStr.Trim().Equals("两周"))
                {
                    RecentCallsDayCount = 14;
                }
                else if (callsStr.Trim().Equals("一个月"))
                {
                    RecentCallsDayCount = 30;
                }
                else
                {
                    RecentCallsDayCount = 7;
                }

                string totalCount = string.Empty;
                if (UserConfig.Instance.GetValue("RecentContactType").Equals("通话"))
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryRecentCallsLinkmanCount.Replace("@DayCount", RecentCallsDayCount.ToString()));/*最近联系人，近一周有通话*/
                }
                else if (UserConfig.Instance.GetValue("RecentContactType").Equals("短信"))
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryRecentSentSmsLinkmanCount.Replace("@DayCount", RecentCallsDayCount.ToString()));/*最近联系人，近一周有发送手机短信*/
                }
                else
                {
                    totalCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryRecentCallsAndSmsLinkmanCount.Replace("@DayCount", RecentCallsDayCount.ToString()));
                }

                // An empty scalar result turns into "0"; a real count text is passed through
                // unchanged.
                if (!string.IsNullOrEmpty(totalCount))
                {
                    return totalCount;
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception e)
            {
                return "0";
            }
        }

        /// <summary>
        /// 加载所有标签
        /// </summary>
        /// <returns>LabelInfo</returns>
        public static List<LinkManGroup> GetLinkManGroupInfoWithoutGroupMembers()
        {
            // Loads every custom group with only its ID and name filled. Members are not loaded.
            try
            {
                List<LinkManGroup> lstGroup = new List<LinkManGroup>();
                // The null passed as the parameter array means the query runs with no parameters.
                DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryCustomLinkManGroup, null);
                if (null != dt && dt.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        LinkManGroup group = new LinkManGroup();
                        // ID and name are trimmed. Group IDs from here are later compared with
                        // exact Equals in UpdateLinkmanGroupInfo, so both sides need the same
                        // trimming.
                        group.GroupId = dataRow["ID"].ToString().Trim();
                        group.GroupName = dataRow["Name"].ToString().Trim();
                        lstGroup.Add(group);
                    }
                }

                return lstGroup;
            }
            catch (Exception e)
            {
                // Unlike the contact lists, failure returns null rather than an empty list.
                return null;
            }
        }

        /// <summary>
        /// 根据联系人ID查询联系人所有标签
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <returns></returns>
        public static List<LinkManGroup> GetLableInfoByLinkManID(string linkmanID)
        {
            // A null ID returns null; any other ID returns a list that may be empty. With no try
            // block here, database errors reach the caller.
            if (linkmanID != null)
            {
                List<LinkManGroup> lstGroup = new List<LinkManGroup>();
                // The contact ID is bound as the @Linkman_ID parameter that
                // QueryLableInfoByLinkManId expects.
                SqlCeParameter[] sp = { new SqlCeParameter("@Linkman_ID", linkmanID) };
                DataTable dataGroup = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLableInfoByLinkManId, sp);
                if (null != dataGroup && dataGroup.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataGroup.Rows)
                    {
                        LinkManGroup group = new LinkManGroup();
                        group.GroupId = dataRow["ID"].ToString().Trim();
                        group.GroupName = dataRow["Name"].ToString().Trim();
                        lstGroup.Add(group);
                    }
                }
                return lstGroup;
            }
            return null;
        }

        /// <summary>
        /// 更新联系人分组情况
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="oldGroupList">原来的分组情况</param>
        /// <param name="newGroupList">新的分组情况</param>
        public static void UpdateLinkmanGroupInfo(string linkmanID, List<LinkManGroup> oldGroupList, List<LinkManGroup> newGroupList)
        {
            // Null lists are treated as empty. For example, a null old list with new {A} simply
            // adds A.
            if (null == oldGroupList)
                oldGroupList = new List<LinkManGroup>();
            if (null == newGroupList)
                newGroupList = new List<LinkManGroup>();

            // Removes memberships that are in the old list but not the new one, matching by
            // GroupId. Worked example: old {A,B}, new {B,C} removes A here, adds C in the next
            // loop, and leaves B untouched.
            foreach (LinkManGroup groupInfo in oldGroupList)
            {
                bool remove = true;
                foreach (LinkManGroup newGroup in newGroupList)
                {
                    if (newGroup.GroupId.Equals(groupInfo.GroupId)) { remove = false; break; }
                }
                if (remove)
                {
                    RemoveLinkManFromGroup(linkmanID, groupInfo.GroupId);
                }
            }

            // Additions run after removals. A group listed twice in the new list but absent from
            // the old one reaches AddLinkmanToGroup twice, and the second call finds the relation
            // and takes its update path.
            foreach (LinkManGroup newGroup in newGroupList)
            {
                bool add = true;
                string groupID = string.Empty;
                foreach (LinkManGroup oldGroup in oldGroupList)
                {
                    if (newGroup.GroupId.Equals(oldGroup.GroupId)) { add = false; break; }
                }
                if (add)
                {
                    AddLinkmanToGroup(linkmanID, newGroup.GroupId);
                }
            }
        }

        /// <summary>
        /// 移动联系人到标签中去
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="fromGroup">老的标签</param>
        /// <param name="toGroup">新的标签</param>
        public static void MoveLinkmanToLabel(string linkmanID, string fromGroup, string toGroup)
        {
            // Removal runs before addition. An empty fromGroup only adds and an empty toGroup only
            // removes. With both the same, the relation is removed and then handled by
            // AddLinkmanToGroup's lookup.
            if (!string.IsNullOrEmpty(fromGroup))
                RemoveLinkManFromGroup(linkmanID, fromGroup);
            if (!string.IsNullOrEmpty(toGroup))
                AddLinkmanToGroup(linkmanID, toGroup);
        }

        /// <summary>
        /// 添加联系人分组
        /// </summary>
        /// <param name="groupname">联系人分组名称</param>
        /// <returns>添加成功</returns>
        public static bool AddLinkManGroup(string groupname)
        {
            // Rejects an empty name and a name that JudgeLinkManGroup already finds, returning
            // false without writing.
            if (string.IsNullOrEmpty(groupname)) { return false; }
            if (JudgeLinkManGroup(groupname))
            {
                //已经存在
                return false;
            }
            // The group ID comes from ValriVelHelper.GetUniqueKey rather than from the database.
            string ID = ValriVelHelper.GetUniqueKey();
            SqlCeParameter[] paras = { 
                                       new SqlCeParameter("@ID", ID),
                                       new SqlCeParameter("@Name", groupname)
                                   };
            AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.CreateLinkmanGroup, paras);

            // True means the insert statement was run; its outcome is not read back.
            return true;
        }

        /// <summary>
        /// 删除联系人分组
        /// </summary>
        /// <param name="id">联系人分组ID</param>
        /// <returns>成功则返回true，失败则返回false</returns>
        public static bool DeletedLinkManGroup(string id)
        {
            // True only when the delete reports at least one affected row, so an unknown ID gives
            // false; a null ID returns false without touching the database.
            if (id != null)
            {
                SqlCeParameter[] paras = {
                                        new SqlCeParameter("@ID", id),
                                    };
                int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.DeleteGroup, paras);
                if (i > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据联系人组ID删除联系人
        /// </summary>
        /// <param name="groupID">联系人分组ID</param>
        /// <returns>成功，返回true</returns>
        public static bool DeleteLinkmanByGroupId(string groupID)
        {
            // Runs DeleteLinkmanByGroup with the group bound as @Label_ID; the effect on contacts
            // depends on that SQL text. True requires at least one affected row.
            if (groupID != null)
            {
                SqlCeParameter[] paras = {
                                        new SqlCeParameter("@Label_ID", groupID),
                                    };
                int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.DeleteLinkmanByGroup, paras);
                if (i > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 删除联系人组中的所有联系人
        /// </summary>
        /// <param name="groupID">联系人组ID</param>
        /// <returns>成功，返回true,失败，返回false</returns>
        public static bool DeleteLinkmanFromGroup(string groupID)
        {
            if (groupID != null)
            {
                SqlCeParameter[] paras = {
                                        new SqlCeParameter("@Label_ID", groupID),
                                    };
                // Soft-deletes every membership row of the group by setting Is_Deleted=1 and
                // SyncStat=0; contact rows stay. Example: a group with 3 members affects 3 rows
                // and returns true, while an empty group returns false.
                int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery("UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Label_ID = @Label_ID", paras);
                if (i > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 修改联系人分组
        /// </summary>
        /// <param name="id">联系人分组ID</param>
        /// <param name="name">联系人分组名称</param>
        /// <returns>成功则返回true,失败则返回false</returns>
        public static bool AlterLinkManGroup(string id, string name)
        {
            if (id != null)
            {
                // Tokens are replaced in order, @ID first and then @Name, so a name containing the
                // text "@ID" stays literal. A null name removes the @Name token from the text.
                string strSql = LinkManSQLHandler.UpdateGroup.Replace("@ID", EscapeSqlValue(id));
                strSql = strSql.Replace("@Name", EscapeSqlValue(name));
                // Success is reported only when the statement touches at least one row.
                int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql);
                if (i > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 查询是否已经存在联系人分组
        /// </summary>
        /// <param name="groupname">联系人分组名称</param>
        /// <returns></returns>
        public static bool JudgeLinkManGroup(string groupname)
        {
            // True when any row matches the name. The comparison rules, such as case or trimming,
            // are those of CheckLinkManGroupIsExist.
            SqlCeParameter[] paras = {
                                        new SqlCeParameter("@Name", groupname)
                                    };
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.CheckLinkManGroupIsExist, paras);
            // With no try block, a query error reaches the caller, including through
            // AddLinkManGroup.
            if (null != dt && dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询未分组的联系人
        /// </summary>
        /// <returns></returns>
        public static List<LinkMan> GetNoGroupLinkMan()
        {
            // Unsorted list of ungrouped contacts from QueryNoGroupLinkMan, with phones merged
            // from one full phone-table read.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryNoGroupLinkMan);
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }
                    }

                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
                return returnlinkManList;
            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 查询未分组的联系人
        /// </summary>
        /// <returns></returns>
        public static string GetNoGroupLinkManCount()
        {
            try
            {
                // As with the total count, an empty scalar result is passed through; only an
                // exception becomes "0".
                return AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(LinkManSQLHandler.QueryNoGroupLinkManCount);
            }
            catch (Exception e)
            {
                return "0";
            }
        }

        /// <summary>
        /// 查询标签里的联系人
        /// </summary>
        /// <param name="labelID">标签ID</param>
        /// <returns></returns>
        public static List<LinkMan> GetLinkmanByLabelID(string labelID)
        {
            // Unsorted members of one label. The label ID is quote-escaped and spliced in for the
            // @LabelID token instead of being bound.
            LinkMan linkMan = null;
            List<LinkMan> returnlinkManList = new List<LinkMan>();
            try
            {
                System.Data.DataTable datalinkMan = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkMansByLabelID.Replace("@LabelID", EscapeSqlValue(labelID)));
                if (null != datalinkMan && datalinkMan.Rows.Count > 0)
                {
                    int rows = datalinkMan.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        linkMan = new LinkMan();
                        linkMan.SetLinkmanInfo(datalinkMan.Rows[i]);
                        if (null != linkMan)
                        {
                            returnlinkManList.Add(linkMan);
                            linkMan = null;
                        }

                    }
                    // Phones are merged by trimmed contact ID once the member rows exist.
                    DataTable dataPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.GetPhoneInfo);
                    if (null != dataPhone && dataPhone.Rows.Count > 0)
                    {
                        Dictionary<string, PhoneInfo> dicPhoneInfo = PhoneInfo.CreatePhoneInfo(dataPhone);
                        if (null != dicPhoneInfo && dicPhoneInfo.Count > 0)
                        {
                            combinationLinkMan(ref returnlinkManList, dicPhoneInfo);
                        }
                    }
                }
                return returnlinkManList;

            }
            catch (Exception e)
            {
                return new List<LinkMan>();
            }
        }

        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="newLinkMan">联系人对象</param>
        /// <param name="callID">联系人导入来源对应的通话记录ID</param>
        /// <returns></returns>
        public static string AddLinkMan(LinkMan newLinkMan, string callID)
        {
            // A new ID is generated and written onto the passed object before anything is saved,
            // so the caller's LinkMan carries this ID even if the insert fails.
            string linkmanid = ValriVelHelper.GetUniqueKey();
            newLinkMan.Id = linkmanid;
            // The contact row and each of its phone rows are collected as separate statements and
            // sent in one ExecuteSqlNonQuery call.
            List<string> sqlAdd = new List<string>();
            string sqlLinkMan = string.Empty;
            string sqlPhone = string.Empty;
            // DateTime.MinValue marks a missing birthday. In that case the first statement leaves
            // the Birthday column out, and the second one writes it.
            if (newLinkMan.Birthday.CompareTo(DateTime.MinValue) == 0)//如果联系人无生日，不写入数据库
            {
                // New rows start with Version, Is_Deleted and SyncStat at 0. Dates are written as
                // DateTime.ToString text in the current culture. PYM and Full_PYM are derived from
                // Name with PinYinHelper, so they must follow any change to Name.
                sqlLinkMan = "INSERT INTO T_Linkman(ID,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time,Version,Is_Deleted,SyncStat,Name,Alias,Gender,ID_Number,Member_ID,Points,PYM,Full_PYM,Note,Company,Job_Title,Home_Address,Company_Address,Email,QQ,MSN,Fax,Department) VALUES ('" + linkmanid + "','" + EscapeSqlValue(newLinkMan.CreatorId) + "','" + EscapeSqlValue(newLinkMan.Creator_Agent_Tel) + "','" + DateTime.Now + "','" + DateTime.Now + "','0','0','0','" + EscapeSqlValue(newLinkMan.Name) + "','" + EscapeSqlValue(newLinkMan.Alias) + "','" + (int)newLinkMan.Gender + "','" + EscapeSqlValue(newLinkMan.IdNumber) + "','" + EscapeSqlValue(newLinkMan.MemberId) + "','" + newLinkMan.Points +"','" + EscapeSqlValue(PinYinHelper.atoPYM(newLinkMan.Name)) + "','" + EscapeSqlValue(PinYinHelper.Convert(newLinkMan.Name)) + "','" + EscapeSqlValue(newLinkMan.Note) + "','" + EscapeSqlValue(newLinkMan.Company) + "','" + EscapeSqlValue(newLinkMan.JobTitle) + "','" + EscapeSqlValue(newLinkMan.HomeAddress) + "','" + EscapeSqlValue(newLinkMan.CompanyAddress) + "','" + EscapeSqlValue(newLinkMan.Email) + "','" + EscapeSqlValue(newLinkMan.Qq) + "','" + EscapeSqlValue(newLinkMan.Msn) + "','" + EscapeSqlValue(newLinkMan.Fax) + "','" + EscapeSqlValue(newLinkMan.Department) + "')";
            }
            else
            {
                sqlLinkMan = "INSERT INTO T_Linkman(ID,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time,Version,Is_Deleted,SyncStat,Name,Alias,Gender,Birthday,ID_Number,Member_ID,Points,PYM,Full_PYM,Note,Company,Job_Title,Home_Address,Company_Address,Email,QQ,MSN,Fax,Department) VALUES ('" + linkmanid + "','" + EscapeSqlValue(newLinkMan.CreatorId) + "','" + EscapeSqlValue(newLinkMan.Creator_Agent_Tel) + "','" + DateTime.Now + "','" + DateTime.Now + "','0','0','0','" + EscapeSqlValue(newLinkMan.Name) + "','" + EscapeSqlValue(newLinkMan.Alias) + "','" + (int)newLinkMan.Gender + "','" + newLinkMan.Birthday + "','" + EscapeSqlValue(newLinkMan.IdNumber) + "','" + EscapeSqlValue(newLinkMan.MemberId) + "','" + newLinkMan.Points +"','" + EscapeSqlValue(PinYinHelper.atoPYM(newLinkMan.Name)) + "','" + EscapeSqlValue(PinYinHelper.Convert(newLinkMan.Name)) + "','" + EscapeSqlValue(newLinkMan.Note) + "','" + EscapeSqlValue(newLinkMan.Company) + "','" + EscapeSqlValue(newLinkMan.JobTitle) + "','" + EscapeSqlValue(newLinkMan.HomeAddress) + "','" + EscapeSqlValue(newLinkMan.CompanyAddress) + "','" + EscapeSqlValue(newLinkMan.Email) + "','" + EscapeSqlValue(newLinkMan.Qq) + "','" + EscapeSqlValue(newLinkMan.Msn) + "','" + EscapeSqlValue(newLinkMan.Fax) + "','" + EscapeSqlValue(newLinkMan.Department) + "')";
            }
            sqlAdd.Add(sqlLinkMan);
            // The slot index becomes Phone_Type. Example: only Phone0 and Phone2 filled gives two
            // phone inserts, with types 0 and 2. Empty slots get no row.
            if (!string.IsNullOrEmpty(newLinkMan.Phone0))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone0, 0));
            }
            if (!string.IsNullOrEmpty(newLinkMan.Phone1))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone1, 1));
            }
            if (!string.IsNullOrEmpty(newLinkMan.Phone2))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone2, 2));
            }
            if (!string.IsNullOrEmpty(newLinkMan.Phone3))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone3, 3));
            }
            if (!string.IsNullOrEmpty(newLinkMan.Phone4))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone4, 4));
            }
            if (!string.IsNullOrEmpty(newLinkMan.Phone5))
            {
                sqlAdd.Add(GetAddPhoneSql(newLinkMan.Id, newLinkMan.Phone5, 5));
            }
            // The new ID is returned only when the batch call reports a positive count; otherwise
            // the result is an empty string.
            int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(sqlAdd, null);
            if (i > 0)
            {
                return linkmanid;
            }
            return string.Empty;
        }

        /// <summary>
        /// 得到增加电话的sql语句
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="phoneNumber">电话号码</param>
        /// <param name="phoneType">电话类型 0为手机，1为单位电话，2为住宅电话，3为传真，4为单位传真，5其他</param>
        /// <returns></returns>
        public static string GetAddPhoneSql(string linkmanID, string phoneNumber, int phoneType)
        {
            // Every call creates a new phone ID. The creator columns come from the logged-in user,
            // not from the contact's own creator fields.
            string phoneID = ValriVelHelper.GetUniqueKey();
            // phoneType is written unquoted as a number, and Area_Code and NetWork are stored as
            // null.
            string sql = "INSERT INTO T_Phone(ID,Phone_Number,Linkman_ID,Area_Code,NetWork,Phone_Type,Is_Deleted,SyncStat,Version,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES ('" + phoneID + "','" + EscapeSqlValue(phoneNumber) + "','" + EscapeSqlValue(linkmanID) + "',null,null," + phoneType + ",0,0,0,'" + EscapeSqlValue(AppMain.Instance.LoginInfo.UserID) + "','" + EscapeSqlValue(AppMain.Instance.LoginInfo.AgentTel) + "','" + DateTime.Now + "','" + DateTime.Now + "')";
            return sql;
        }

        /// <summary>
        /// 添加与联系人相关的通话信息,将通话ID和联系人ID相关联
        /// </summary>
        /// <param name="linkManID">联系人ID</param>
        /// <param name="callID">通话ID</param>
        /// <param name="name">联系人名称</param>
        /// <returns>成功，返回true,失败返回false</returns>
        public static bool UpdateBoundInfo(string linkManID, string callID, string name)
        {
            // Both IDs must be non-null or nothing runs and false is returned; a null name only
            // removes its token.
            if (callID != null && linkManID != null)
            {
                // Tokens are replaced in order: @callID, then @linkManID, then @LinkmanName, each
                // with a quote-escaped value.
                string strSql = LinkManSQLHandler.UpdateBoundInfosql.Replace("@callID", EscapeSqlValue(callID));
                strSql = strSql.Replace("@linkManID", EscapeSqlValue(linkManID));
                strSql = strSql.Replace("@LinkmanName", EscapeSqlValue(name));
                int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql);
                if (i > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 更新联系人
        /// </summary>
        /// <param name="newLinkMan">联系人对象</param>
        /// <returns></returns>
        public static string UpdateLinkMan(LinkMan newLinkMan)
        {
            string sql = string.Empty;
            // A missing birthday (DateTime.MinValue) writes Birthday = null. Both branches also
            // set Is_Deleted=0 and SyncStat=0, so updating a soft-deleted contact makes it active
            // again.
            if (newLinkMan.Birthday.CompareTo(DateTime.MinValue) == 0)//如果联系人无生日，不写入数据库
            {
                sql = "UPDATE T_Linkman SET ";
                sql += "Is_Deleted=0,SyncStat=0,";
                sql += "Creator_ID = '" + EscapeSqlValue(newLinkMan.CreatorId) + "',";
                sql += "Creator_Agent_Tel = '" + EscapeSqlValue(newLinkMan.Creator_Agent_Tel) + "' ,";
                sql += "Modify_Time = '" + DateTime.Now + "',";
                sql += "Name = '" + EscapeSqlValue(newLinkMan.Name) + "',";
                sql += "Alias = '" + EscapeSqlValue(newLinkMan.Alias) + "',";
                sql += "Gender = '" + (int)newLinkMan.Gender + "', ";
                sql += "Birthday = null,";
                sql += "ID_Number = '" + EscapeSqlValue(newLinkMan.IdNumber) + "',";
                sql += "Member_ID = '" + EscapeSqlValue(newLinkMan.MemberId) + "',";
                sql += "Points = '" + newLinkMan.Points + "',";
                // PYM and Full_PYM are rebuilt from the current Name on every update, keeping them
                // in step with a renamed contact.
                sql += "PYM = '" + EscapeSqlValue(PinYinHelper.atoPYM(newLinkMan.Name)) + "',";
                sql += "Full_PYM = '" + EscapeSqlValue(PinYinHelper.Convert(newLinkMan.Name)) + "', ";
                sql += "Note = '" + EscapeSqlValue(newLinkMan.Note) + "', ";
                sql += "Company = '" + EscapeSqlValue(newLinkMan.Company) + "',";
                sql += "Job_Title = '" + EscapeSqlValue(newLinkMan.JobTitle) + "',";
                sql += "Home_Address = '" + EscapeSqlValue(newLinkMan.HomeAddress) + "' ,";
                sql += "Company_Address = '" + EscapeSqlValue(newLinkMan.CompanyAddress) + "',";
                sql += "Email = '" + EscapeSqlValue(newLinkMan.Email) + "',";
                sql += "QQ = '" + EscapeSqlValue(newLinkMan.Qq) + "', ";
                sql += "MSN = '" + EscapeSqlValue(newLinkMan.Msn) + "',";
                sql += "Fax = '" + EscapeSqlValue(newLinkMan.Fax) + "',";
                sql += "Department = '" + EscapeSqlValue(newLinkMan.Department) + "'";
                sql += "WHERE ID ='" + EscapeSqlValue(newLinkMan.Id) + "'";
            }
            else
            {
                sql = "UPDATE T_Linkman SET ";
                sql += "Is_Deleted=0,SyncStat=0,";
                sql += "Creator_ID = '" + EscapeSqlValue(newLinkMan.CreatorId) + "',";
                sql += "Creator_Agent_Tel = '" + EscapeSqlValue(newLinkMan.Creator_Agent_Tel) + "' ,";
                sql += "Modify_Time = '" + DateTime.Now + "',";
                sql += "Name = '" + EscapeSqlValue(newLinkMan.Name) + "',";
                sql += "Alias = '" + EscapeSqlValue(newLinkMan.Alias) + "',";
                sql += "Gender = '" + (int)newLinkMan.Gender + "', ";
                sql += "Birthday = '" + newLinkMan.Birthday + "',";
                sql += "ID_Number = '" + EscapeSqlValue(newLinkMan.IdNumber) + "',";
                sql += "Member_ID = '" + EscapeSqlValue(newLinkMan.MemberId) + "',";
                sql += "Points = '" + newLinkMan.Points + "',";
                sql += "PYM = '" + EscapeSqlValue(PinYinHelper.atoPYM(newLinkMan.Name)) + "',";
                sql += "Full_PYM = '" + EscapeSqlValue(PinYinHelper.Convert(newLinkMan.Name)) + "', ";
                sql += "Note = '" + EscapeSqlValue(newLinkMan.Note) + "', ";
                sql += "Company = '" + EscapeSqlValue(newLinkMan.Company) + "',";
                sql += "Job_Title = '" + EscapeSqlValue(newLinkMan.JobTitle) + "',";
                sql += "Home_Address = '" + EscapeSqlValue(newLinkMan.HomeAddress) + "' ,";
                sql += "Company_Address = '" + EscapeSqlValue(newLinkMan.CompanyAddress) + "',";
                sql += "Email = '" + EscapeSqlValue(newLinkMan.Email) + "',";
                sql += "QQ = '" + EscapeSqlValue(newLinkMan.Qq) + "', ";
                sql += "MSN = '" + EscapeSqlValue(newLinkMan.Msn) + "',";
                sql += "Fax = '" + EscapeSqlValue(newLinkMan.Fax) + "',";
                sql += "Department = '" + EscapeSqlValue(newLinkMan.Department) + "'";
                sql += "WHERE ID ='" + EscapeSqlValue(newLinkMan.Id) + "'";
            }
            // Phones are reconciled only when the contact row update touched at least one row. An
            // ID matching no row leaves phones alone, yet the ID is still returned.
            int i = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(sql);
            if (i > 0)
            {
                SqlCeParameter[] paras = {
                                       new SqlCeParameter("@ID",newLinkMan.Id)           
                                   };
                // The stored phone rows are read first so each slot can be compared with the new
                // value and its row ID reused.
                DataTable dtPhone = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryPhoneInfoByLinkmanID, paras);
                string phone0, phone1, phone2, phone3, phone4, phone5;
                phone0 = phone1 = phone2 = phone3 = phone4 = phone5 = string.Empty;
                string phone0ID, phone1ID, phone2ID, phone3ID, phone4ID, phone5ID;
                phone0ID = phone1ID = phone2ID = phone3ID = phone4ID = phone5ID = string.Empty;
                // Each row fills the slot named by its Phone_Type. Two rows of the same type leave
                // the later one in the slot, and types outside 0 to 5 are ignored.
                if (dtPhone != null && dtPhone.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dtPhone.Rows)
                    {
                        try
                        {
                            // A row whose Phone_Type cannot be converted throws, is skipped by the
                            // empty catch, and leaves its slot empty.
                            int type = Convert.ToInt32(dataRow["Phone_Type"]);
                            string phoneNumber = dataRow["Phone_Number"].ToString();
                            switch (type)
                            {
                                case 0: phone0 = phoneNumber; phone0ID = dataRow["ID"].ToString(); break;
                                case 1: phone1 = phoneNumber; phone1ID = dataRow["ID"].ToString(); break;
                                case 2: phone2 = phoneNumber; phone2ID = dataRow["ID"].ToString(); break;
                                case 3: phone3 = phoneNumber; phone3ID = dataRow["ID"].ToString(); break;
                                case 4: phone4 = phoneNumber; phone4ID = dataRow["ID"].ToString(); break;
                                case 5: phone5 = phoneNumber; phone5ID = dataRow["ID"].ToString(); break;
                                default: break;
                            }
                        }
                        catch
                        { }
                    }
                }
                // For each slot, GetUpdatePhoneSql returns an empty string when there is nothing
                // to change. Example: old "123" and new "" soft-delete the row; old "" and new
                // "456" insert one; "123" to "789" update in place.
                SqlCeParameter[] sqlParam0 = new SqlCeParameter[] { };
                string updatePhone0Sql = GetUpdatePhoneSql(0, phone0, newLinkMan.Phone0, newLinkMan.Id, phone0ID, out sqlParam0);
                if (!string.IsNullOrEmpty(updatePhone0Sql))
                {
                    // Each slot's statement runs on its own, so a failure part-way leaves the
                    // earlier slots already written.
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone0Sql, sqlParam0);
                }
                SqlCeParameter[] sqlParam1 = new SqlCeParameter[] { };
                string updatePhone1Sql = GetUpdatePhoneSql(1, phone1, newLinkMan.Phone1, newLinkMan.Id, phone1ID, out sqlParam1);
                if (!string.IsNullOrEmpty(updatePhone1Sql))
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone1Sql, sqlParam1);
                }
                SqlCeParameter[] sqlParam2 = new SqlCeParameter[] { };
                string updatePhone2Sql = GetUpdatePhoneSql(2, phone2, newLinkMan.Phone2, newLinkMan.Id, phone2ID, out sqlParam2);
                if (!string.IsNullOrEmpty(updatePhone2Sql))
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone2Sql, sqlParam2);
                }
                SqlCeParameter[] sqlParam3 = new SqlCeParameter[] { };
                string updatePhone3Sql = GetUpdatePhoneSql(3, phone3, newLinkMan.Phone3, newLinkMan.Id, phone3ID, out sqlParam3);
                if (!string.IsNullOrEmpty(updatePhone3Sql))
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone3Sql, sqlParam3);
                }
                SqlCeParameter[] sqlParam4 = new SqlCeParameter[] { };
                string updatePhone4Sql = GetUpdatePhoneSql(4, phone4, newLinkMan.Phone4, newLinkMan.Id, phone4ID, out sqlParam4);
                if (!string.IsNullOrEmpty(updatePhone4Sql))
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone4Sql, sqlParam4);
                }
                SqlCeParameter[] sqlParam5 = new SqlCeParameter[] { };
                string updatePhone5Sql = GetUpdatePhoneSql(5, phone5, newLinkMan.Phone5, newLinkMan.Id, phone5ID, out sqlParam5);
                if (!string.IsNullOrEmpty(updatePhone5Sql))
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(updatePhone5Sql, sqlParam5);
                }

            }
            // The ID is returned even when no contact row was updated, which is what
            // UpdateLinkmanPoints relies on.
            return newLinkMan.Id;
        }


        /// <summary>
        /// 获取更新手机号码的语句,当电话号码为空的时候，则删除相关的语句
        /// </summary>
        /// <param name="phoneType">电话类型</param>
        /// <param name="oldPhone">原来的电话号码</param>
        /// <param name="newPhone">当前的电话号码</param>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="phoneID">电话ID</param>
        /// <returns></returns>
        public static string GetUpdatePhoneSql(int phoneType, string oldPhone, string newPhone, string linkmanID, string phoneID, out SqlCeParameter[] sqlParam)
        {
            // Decides one phone slot's change from the old and new numbers. It returns the SQL and
            // sets sqlParam, and an empty string means no change is needed.
            string sql = string.Empty;
            sqlParam = new SqlCeParameter[] { };
            // A fresh key is drawn on every call but is used only when a new row is inserted.
            string newPhoneID = ValriVelHelper.GetUniqueKey();
            if (string.IsNullOrEmpty(oldPhone))
            {
                // Both empty means nothing to do: empty SQL and an empty parameter array.
                if (string.IsNullOrEmpty(newPhone))
                {
                    sql = string.Empty;
                }
                else
                {
                    // Slot was empty and now has a number, so a new row is inserted under the
                    // fresh ID, with the creator taken from the current login.
                    sqlParam = new SqlCeParameter[]{
                        new SqlCeParameter("@ID",newPhoneID),
                        new SqlCeParameter("@PhoneNumber",newPhone),
                        new SqlCeParameter("@LinkmanID",linkmanID),
                        new SqlCeParameter("@PhoneType",phoneType),
                        new SqlCeParameter("@CreatorID",AppMain.Instance.LoginInfo.UserID),
                        new SqlCeParameter("@CreatorAgentTel",AppMain.Instance.LoginInfo.AgentTel),
                        new SqlCeParameter("@CreateTime",DateTime.Now),
                        new SqlCeParameter("@ModifyTime",DateTime.Now)
                    };
                    sql = "INSERT INTO T_Phone(ID,Phone_Number,Linkman_ID,Area_Code,NetWork,Phone_Type,Is_Deleted,SyncStat,Version,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES (@ID,@PhoneNumber,@LinkmanID,null,null,@PhoneType,0,0,0,@CreatorID,@CreatorAgentTel,@CreateTime,@ModifyTime)";
                }
            }
            else if (string.IsNullOrEmpty(newPhone))
            {
                sqlParam = new SqlCeParameter[]{
                    new SqlCeParameter("@ModifyTime",DateTime.Now),
                    new SqlCeParameter("@PhoneID",phoneID)
                };
                // A cleared slot marks its row deleted, with Phone_Number null and Is_Deleted 1.
                // Refilling the slot later goes down the insert branch and adds a new row.
                sql = "UPDATE T_Phone SET Is_Deleted=1, SyncStat=0, Phone_Number = null ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";
            }
            else if (!oldPhone.Equals(newPhone))
            {
                // A changed number keeps the existing row ID, rewrites the number and type, and
                // sets Is_Deleted back to 0.
                sqlParam = new SqlCeParameter[]{
                    new SqlCeParameter("@PhoneNumber",newPhone),
                    new SqlCeParameter("@PhoneType",phoneType),
                    new SqlCeParameter("@ModifyTime",DateTime.Now),
                    new SqlCeParameter("@PhoneID",phoneID)
                };
                sql = "UPDATE T_Phone SET Is_Deleted=0, SyncStat=0, Phone_Number = @PhoneNumber ,Phone_Type = @PhoneType ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";
            }
            // Equal numbers fall through to an empty string. The comparison is exact, so "123 "
            // against "123" still counts as a change.
            return sql;
        }

        /// <summary>
        /// 删除一个联系人（同时删除列表中的所有信息与之相关的信息）
        /// </summary>
        /// <param name="linkManId">联系人ID</param>
        public static void DeleteLinkMan(string linkManId)
        {
            // The ID is handed to LinkManSQLHandler.DeleteLinkMan, which builds the statement
            // text. A null ID does nothing, and any error is swallowed, so callers get no result.
            try
            {
                if (linkManId != null)
                {
                    AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.DeleteLinkMan(linkManId));
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 将联系人组中删除指定联系人
        /// </summary>
        /// <param name="linkManId">联系人ID</param>
        /// <param name="labelId">联系人组ID</param>
        public static void RemoveLinkManFromGroup(string linkManId, string labelId)
        {
            // Both IDs are bound as parameters named for DeleteLinkmanRelation; errors are
            // swallowed, so a failed removal is silent.
            try
            {
                SqlCeParameter[] paras = {
                                        new SqlCeParameter("@LinkManId", linkManId),
                                        new SqlCeParameter("@labelId", labelId),
                                    };
                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.DeleteLinkmanRelation, paras);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 将联系人添加到指定联系人组中
        /// </summary>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="groupID">联系人组ID</param>
        public static void AddLinkmanToGroup(string linkmanID, string groupID)
        {
            // Looks up an existing relation row for this contact and group first, so repeated
            // calls do not create duplicates.
            SqlCeParameter[] paras = { 
                                         new SqlCeParameter("@LinkMan_ID", linkmanID), 
                                         new SqlCeParameter("@Label_ID", groupID) 
                                     };
            DataTable tableData = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(LinkManSQLHandler.QueryLinkmanRelationByLinkManIDAndLabelID, paras);
            // An existing relation, including one earlier marked deleted if the lookup returns it,
            // is reused through UpdateLinkmanRelation instead of inserting a second row.
            if (null != tableData && tableData.Rows.Count > 0)
            {
                SqlCeParameter[] paras1 = { 
                                         new SqlCeParameter("@LinkMan_Id", linkmanID), 
                                         new SqlCeParameter("@Label_ID", groupID) 
                                     };

                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.UpdateLinkmanRelation, paras1);
            }
            else
            {
                // Otherwise a new relation row is created under a fresh unique key. No try block
                // surrounds this method, so database errors reach the caller.
                string ID = ValriVelHelper.GetUniqueKey();
                SqlCeParameter[] paras1 = { 
                                         new SqlCeParameter("@LinkMan_Id", linkmanID), 
                                         new SqlCeParameter("@Label_ID", groupID),
                                         new SqlCeParameter("@ID",ID)
                                     };
                AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery(LinkManSQLHandler.CreateLinkmanRelation, paras1);
            }
        }
    }
}
