/*
 * Holds the SQL Server statement text for contacts, their phone numbers, their groups (labels),
 * the contact-to-group relations, and contact filters based on call and SMS logs. Most members are
 * fixed strings with @-named parameters that the caller binds. The methods ending in 1, the
 * search, and the delete and update builders splice values straight into the text instead. They
 * pass table and column names through CheckIdentifier, sort directions through CheckSortOrder and
 * string values through EscapeQuote. No statement here removes rows: removals set Is_Deleted to 1,
 * most reads keep only Is_Deleted = 0 rows, and every write sets SyncStat back to 0.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// Stateless holder of SQL text. The get-only properties build a fresh string or list on every
    /// access, so callers may modify a returned list. Among the constants, DeleteLinkmanPhone keeps
    /// the phone row live with a NULL number instead of deleting it. UpdateLinkmanPhone forces
    /// Is_Deleted back to 0, so updating a row that was deleted brings it back. InsertLinkmanPhone
    /// leaves Area_Code and NetWork NULL and starts Version at 0.
    /// </summary>
    public static class LinkManSQLHandler
    {
        /// <summary>
        /// 解除指定分组下所有联系人的组关系
        /// </summary>
        public const string DeleteLinkmanFromGroup = "UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Label_ID = @Label_ID";

        /// <summary>
        /// 更新联系人号码
        /// </summary>
        public const string UpdateLinkmanPhone = "UPDATE T_Phone SET Is_Deleted=0, SyncStat=0, Phone_Number = @PhoneNumber ,Phone_Type = @PhoneType ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";

        /// <summary>
        /// 清空联系人号码
        /// </summary>
        public const string DeleteLinkmanPhone = "UPDATE T_Phone SET Is_Deleted=0, SyncStat=0, Phone_Number = null ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";

        /// <summary>
        /// 新增联系人号码
        /// </summary>
        public const string InsertLinkmanPhone = "INSERT INTO T_Phone(ID,Phone_Number,Linkman_ID,Area_Code,NetWork,Phone_Type,Is_Deleted,SyncStat,Version,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES (@ID,@PhoneNumber,@LinkmanID,null,null,@PhoneType,0,0,0,@CreatorID,@CreatorAgentTel,@CreateTime,@ModifyTime)";

        /// <summary>
        /// 「联系人」模块，全部联系人总数。
        /// </summary>
        public static string QueryLinkManTotalCount
        {
            get
            {
                // Returns a single row with one column named TotalCount, counting only contacts
                // whose Is_Deleted is 0.
                return "SELECT  COUNT(*) AS TotalCount  FROM  T_Linkman  WHERE  Is_Deleted=0";
            }
        }

        /// <summary>
        /// 最近DayCount天过生日的联系人的总数（包含今天过生日的）
        /// </summary>
        public static string QueryRecentBirthdayLinkmanCount
        {
            get
            {
                // Computes the days until the next birthday. CONVERT style 21 cut to ten
                // characters gives yyyy-mm-dd. Characters 1 to 5 of today give the year plus '-',
                // and characters 6 to 10 of Birthday give mm-dd. 02-29 is turned into 02-28 so the
                // CAST succeeds in non-leap years. If this year's date is today or later its
                // DATEDIFF is used; otherwise the same mm-dd in the next year is used. Example: a
                // birthday of 01-05 seen on 12-30 gives a negative value for this year and 6 for
                // next year. A NULL Birthday gives NULL and is never counted.
                return @" SELECT    COUNT(*)
                            FROM      T_Linkman
                            WHERE   (Is_Deleted = 0) AND ((CASE WHEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) >= 0 THEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) 
                                 + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) ELSE datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), dateadd(yy, 1, getdate()), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) END) <= @DayCount)";
            }
        }

        /// <summary>
        /// 查询全部联系人
        /// </summary>
        public static string QueryAllLinkMan
        {
            get
            {
                // The twenty columns listed here, in this order, are shared by every contact-list
                // query in this class. The birthday lists add a trailing daycount column. Rows are
                // sorted by PYM ascending.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                        FROM T_Linkman
                        WHERE T_Linkman.Is_Deleted = 0 
                        ORDER BY T_Linkman.PYM ASC";
            }
        }

        /// <summary>
        /// 查询有积分的联系人
        /// </summary>
        public static string QueryLinkManWithPoints
        {
            get
            {
                // Points > 0 leaves out contacts whose Points is zero, negative or NULL.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                        FROM T_Linkman
                        WHERE T_Linkman.Is_Deleted = 0 and T_Linkman.Points>0
                        ORDER BY T_Linkman.PYM ASC";
            }
        }

        /// <summary>
        /// 查询无分组联系人，按指定列排序
        /// </summary>
        /// <param name="strColumnName"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public static string QueryNoGroupLinkMan1(string strColumnName,string order)
        {
            // The Linkman_ID is not null filter is required here. NOT IN against a list that holds
            // a NULL matches no row, which would empty the result. The ORDER BY is built from the
            // checked column and direction. For example, ("T_Linkman.PYM", "DESC") ends the text
            // with "ORDER BY T_Linkman.PYM DESC".
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
		        WHERE T_Linkman.ID NOT IN
                    (SELECT Linkman_ID FROM T_Label_Relation  WHERE Linkman_ID is not null and Is_Deleted = 0) and T_Linkman.Is_Deleted = 0  
                ORDER BY  " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 查询全部联系人，按指定列排序
        /// </summary>
        /// <param name="strColumnName"></param>
        /// <param name="order"></param>
        public static string QueryAllLinkManByOrder(string strColumnName,string order)
        {
            // Same rows as QueryAllLinkMan, but the sort comes from the caller. A null or blank
            // order adds no keyword, so SQL Server sorts ascending. A bad column or direction
            // throws ArgumentException before any text is returned.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                        FROM T_Linkman
                        WHERE T_Linkman.Is_Deleted = 0 
                        ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 按关键字搜索联系人
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public static string SearchLinkManByKeyValue(string keyValue)
        {
            // The keyword is placed into each LIKE pattern after EscapeQuote doubles its single
            // quotes. A null keyword formats as an empty string, giving '%%', which matches any
            // non-null value in the searched columns. Percent and underscore characters in the
            // keyword keep their LIKE meaning.
            string striSql = string.Format(@"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.Is_Deleted = 0  
            and (T_Linkman.Name like '%{0}%' or T_Linkman.Birthday like '%{0}%' or T_Linkman.ID_Number like '%{0}%' or T_Linkman.Email like '%{0}%' or T_Linkman.Note like '%{0}%' or T_Linkman.QQ like '%{0}%' or T_Linkman.MSN like '%{0}%' )    
                ORDER BY T_Linkman.PYM ASC ", EscapeQuote(keyValue));
            return striSql;
        }

        #region T_Phone
        /// <summary>
        /// 通过联系人的GUID查找联系人的号码
        /// </summary>
        public static string QueryPhoneInfoByLinkmanID
        {
            get
            {
                // Returns the live phone rows of one contact. The caller binds the contact ID to
                // @ID.
                return @"SELECT T_Phone.ID, T_Phone.Phone_Type, T_Phone.Phone_Number, T_Phone.Area_Code, T_Phone.NetWork
                        FROM T_Phone 
                        WHERE T_Phone.Linkman_ID = @ID AND T_Phone.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 获取「手机6富信息采集」模块所需的「联系人的号码」。
        /// </summary>

        public static string GetPhoneInfo
        {
            get
            {
                // Returns one row per live phone across all contacts. Phone_Number != '' also
                // drops NULL numbers, because a comparison with NULL is never true.
                return @"SELECT  Linkman_ID, Phone_Type, Phone_Number    
                        FROM  T_Phone  WHERE  Is_Deleted = 0 AND Phone_Number != '' ";
            }
        }
        #endregion

        /// <summary>
        /// 根据联系人ID获取联系人信息
        /// </summary>
        public static string QueryLinkManInfoWithoutPhoneById
        {
            get
            {
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman                
                WHERE (T_Linkman.ID = '@ID') AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 根据号码查询联系人
        /// </summary>
        public static string QueryLinkManByPhoneNumber
        {
            get
            {
                // Exact match on Phone_Number against live phone rows. When the number is stored
                // on several contacts, all of them are returned.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman 
                WHERE T_Linkman.Is_Deleted = 0 AND T_Linkman.ID IN 
                            (SELECT Linkman_ID FROM T_Phone WHERE Phone_Number = @PhoneNumber AND Is_Deleted = 0)";
            }
        }

        /// <summary>
        /// 查询「最近DayCount日生日的联系人（包含今天过生日的）」。
        /// </summary>
        public static string QueryRecentBirthdayLinkman
        {
            get
            {
                // Same list as QueryAllLinkMan's columns plus daycount, which repeats the
                // expression in the WHERE clause. A birthday today yields 0. DATEDIFF(day, ...)
                // counts date boundaries, so the time of day in GETDATE() does not shift the
                // result. No ORDER BY is given, so row order is not fixed.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax, 
                (CASE WHEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), 
                T_Linkman.Birthday, 21), 6, 5) = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 
                5) END) AS datetime)) >= 0 THEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) 
                + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) AS datetime)) 
                ELSE datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), dateadd(yy, 1, getdate()), 21), 1, 5) 
                + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) AS datetime)) END) as daycount 
                            FROM      T_Linkman
                            WHERE   (Is_Deleted = 0) AND ((CASE WHEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) >= 0 THEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) 
                                 + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) ELSE datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), dateadd(yy, 1, getdate()), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) END) <= @DayCount)";
            }
        }

        /// <summary>
        /// 查询「最近有过修改动作的联系人」。
        /// </summary>
        public static string QueryRecentModifiedLinkman
        {
            get
            {
                // ABS makes the window cover Modify_Time values on either side of today. With
                // @DayCount = 30, a change 30 days ago is kept and one 31 days ago is not. Newest
                // changes come first, and ties are sorted by PYM.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE   (T_Linkman.Is_Deleted = 0)  AND  (ABS(DATEDIFF(day, T_Linkman.Modify_Time, GETDATE())) <= @DayCount)   
                ORDER BY T_Linkman.Modify_Time DESC, T_Linkman.PYM";
            }
        }

        /// <summary>
        /// 用于「手机6富信息采集」，最近与客户通过话
        /// </summary>
        public static string QueryRecentCallsLinkman
        {
            get
            {
                // Links call log rows to contacts through exact string equality between
                // T_BoundLog.Oppsite_Number and T_Phone.Phone_Number. Only live phones with a
                // non-empty number take part, so a number stored in a different format does not
                // match.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }
        /// <summary>
        /// 用于「手机6富信息采集」，最近与客户通过话
        /// </summary>
        public static string QueryRecentCallsLinkman1(int daycount,string strColumnName,string order)
        {
            // Differs from QueryRecentCallsLinkman: daycount is written into the text as an
            // integer, and the phone subquery does not filter on T_Phone.Is_Deleted or empty
            // numbers. Numbers on deleted phone rows therefore still tie a contact to a call. The
            // sort comes from the checked column and direction.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 用于「手机6富信息采集」，最近给客户发过短信
        /// </summary>
        public static string QueryRecentSentSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // Same shape as QueryRecentCallsLinkman1, but the numbers come from
            // T_SmsOutbox.Dest_Number within daycount days of Send_Time.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order) ;
        }

        /// <summary>
        /// 用于「手机6富信息采集」，最近有通话短信往来的客户
        /// </summary>
        public static string QueryRecentCallsAndSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // UNION merges the SMS and call numbers and drops duplicates. A contact qualifies with
            // either kind of contact inside the window.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount + " union SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog Where ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 用于「手机6富信息采集」，长时间不通话的客户
        /// </summary>
        public static string QueryLongNotCallsLinkman1(int daycount, string strColumnName, string order)
        {
            // The complement of QueryRecentCallsLinkman1. Because of NOT IN, contacts without any
            // phone row are always part of the result.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
           
        }


        /// <summary>
        /// 用于「手机6富信息采集」，长时间不发短信的客户
        /// </summary>
        public static string QueryLongNotSentSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // The complement of QueryRecentSentSmsLinkman1. Contacts without phones are included
            // as well.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 用于「手机6富信息采集」，最近与客户不通话，短信往来。
        /// </summary>
        public static string QueryLongNotCallsAndSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // A contact is left out if any of its numbers appears in either the SMS or the call
            // window. Only contacts reached by neither are returned.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID NOT IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount + "  UNION SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 用于「手机6富信息采集」-「联系人近期生日分组」-「近期过生日的客户」。
        /// </summary>
        public static string QueryRecentBirthdayLinkman1(int daycount, string strColumnName, string order)
        {
            // Same rows and daycount column as QueryRecentBirthdayLinkman, with the window written
            // in as an integer. Passing "daycount" as the column passes CheckIdentifier and sorts
            // by days until the birthday, because SQL Server's ORDER BY accepts a select-list
            // alias.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax, 
                (CASE WHEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), 
                T_Linkman.Birthday, 21), 6, 5) = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 
                5) END) AS datetime)) >= 0 THEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) 
                + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) AS datetime)) 
                ELSE datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), dateadd(yy, 1, getdate()), 21), 1, 5) 
                + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) AS datetime)) END) as daycount 
                            FROM      T_Linkman
                            WHERE   (Is_Deleted = 0) AND ((CASE WHEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) >= 0 THEN datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), getdate(), 21), 1, 5) 
                                 + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) ELSE datediff(day, getdate(), CAST(substring(CONVERT(nvarchar(10), dateadd(yy, 1, getdate()), 
                                 21), 1, 5) + (CASE WHEN substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) 
                                 = '02-29' THEN '02-28' ELSE substring(CONVERT(nvarchar(10), T_Linkman.Birthday, 21), 6, 5) END) 
                                 AS datetime)) END) <= " + daycount + ") ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        /// <summary>
        /// 按照组别查询组内的联系人
        /// </summary>
        public static string QueryLinkMansByLabelID1(string labelId, string strColumnName, string order)
        {
            // labelId is escaped and quoted as a literal. A null labelId concatenates as an empty
            // string and becomes Label_ID = ''. Only live relations and live contacts are
            // returned.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.Is_Deleted = 0 AND T_Linkman.ID IN (
                                                                    SELECT Linkman_ID FROM T_Label_Relation  
                                                                    WHERE Is_Deleted = 0 AND Label_ID = '" + EscapeQuote(labelId) + "') ORDER BY " + CheckIdentifier(strColumnName) + " " + CheckSortOrder(order);
        }

        #region 「联系人管理」，左侧面板所用SQL
        /// <summary>
        ///  统计「最近DayCount天通话的客户的总数」。
        /// </summary>
        public static string QueryRecentCallsLinkmanCount
        {
            get
            {
                // Same WHERE clause as QueryRecentCallsLinkman, so for the same @DayCount the
                // count equals that list's row count.
                return @"SELECT Count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 查询「最近DayCount天与客户没有通话」的联系人。
        /// </summary>
        public static string QueryLongNotCallsLinkman
        {
            get
            {
                // NOT IN version of QueryRecentCallsLinkman. It also returns contacts with no
                // live, non-empty phone number.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 统计「最近DayCount天与客户没有通话」的联系人总数。
        /// </summary>
        public static string QueryLongNotCallsLinkmanCount
        {
            get
            {
                // Count that matches QueryLongNotCallsLinkman row for row.
                return @"SELECT count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        ///  最近发过短信的联系人
        /// </summary>
        public static string QueryRecentSentSmsLinkman
        {
            get
            {
                // Like QueryRecentCallsLinkman, but matched against T_SmsOutbox.Dest_Number within
                // @DayCount days of Send_Time.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }
        /// <summary>
        /// 最近发过短信的联系人总数
        /// </summary>
        public static string QueryRecentSentSmsLinkmanCount
        {
            get
            {
                // Count that matches QueryRecentSentSmsLinkman row for row.
                return @"SELECT Count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 最近没有给联系人发短信的联系人
        /// </summary>
        public static string QueryLongNotSentSmsLinkman
        {
            get
            {
                // Complement of QueryRecentSentSmsLinkman among live contacts.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }
        /// <summary>
        /// 最近没有给联系人发短信的联系人总数
        /// </summary>
        public static string QueryLongNotSentSmsLinkmanCount
        {
            get
            {
                // Count that matches QueryLongNotSentSmsLinkman row for row.
                return @"SELECT count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 最近DayCount天与客户有短信往来，或者通话的客户列表。
        /// </summary>
        public static string QueryRecentCallsAndSmsLinkman
        {
            get
            {
                // @DayCount appears twice, and both occurrences take the same bound value. UNION
                // merges the SMS and call numbers before they are matched to phones.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount union SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog Where ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 最近DayCount天与客户有短信往来，或者通话的客户的总数
        /// </summary>
        public static string QueryRecentCallsAndSmsLinkmanCount
        {
            get
            {
                // Count that matches QueryRecentCallsAndSmsLinkman row for row.
                return @"SELECT Count(*)
                                     FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount union SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog Where ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)) 
                    AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 查询最近DayCount天，没有联系的联系人的列表
        /// </summary>
        public static string QueryLongNotCallsAndSmsLinkman
        {
            get
            {
                // Complement of QueryRecentCallsAndSmsLinkman. A single SMS or call to any live
                // number of a contact inside the window removes that contact.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID NOT IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount
                  UNION SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 统计最近DayCount天，没有联系的人的总数，
        /// </summary>
        public static string QueryLongNotCallsAndSmsLinkmanCount
        {
            get
            {
                // Count that matches QueryLongNotCallsAndSmsLinkman row for row.
                return @"SELECT count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID NOT IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number  IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount
                  UNION SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        #endregion
        #region 分组

        /// <summary>
        /// 查询全部联系人分组
        /// </summary>
        public static string QueryCustomLinkManGroup
        {
            get
            {
                // Because ID is in the select list, DISTINCT keeps one row per label. Two live
                // groups with the same name both appear, sorted by name.
                return @"SELECT DISTINCT Name AS Name, ID
                FROM      T_Label  
                WHERE Is_Deleted = 0 
                ORDER BY Name ASC";
            }
        }

        /// <summary>
        /// 查询一个分组有多少联系人
        /// </summary>
        public static string QueryCustomGroupLinkmanCout
        {
            get
            {
                return @"SELECT DISTINCT COUNT(Linkman_ID) 
                         FROM   T_Label_Relation 
                         WHERE  Label_ID = '@Label_ID'  AND Is_Deleted = 0 ";
            }
        }

        /// <summary>
        /// 检查联系人组是否已存在
        /// </summary>
        public static string CheckLinkManGroupIsExist
        {
            get
            {

                // An empty result means no live group has this exact name. Deleted groups with the
                // name are ignored.
                return @"SELECT ID, Name  
                FROM  T_Label  
                WHERE Is_Deleted = 0 AND Name = @Name";
            }
        }





        /// <summary>
        /// 查询无分组联系人
        /// </summary>
        public static string QueryNoGroupLinkMan
        {
            get
            {
                // DISTINCT in the subquery does not change the result. The null filter keeps NOT
                // IN from matching nothing. Contacts whose relations are all deleted count as
                // ungrouped.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
		        WHERE T_Linkman.ID NOT IN
                    (SELECT DISTINCT Linkman_ID FROM T_Label_Relation  WHERE Linkman_ID is not null and Is_Deleted = 0) and T_Linkman.Is_Deleted = 0  
                ORDER BY T_Linkman.PYM ASC";
            }
        }

        /// <summary>
        /// 查询无分组联系人数量
        /// </summary>
        public static string QueryNoGroupLinkManCount
        {
            get
            {
                // Same condition as QueryNoGroupLinkMan, so the count equals that list's size.
                return @"SELECT  COUNT(*)  
                        FROM T_Linkman  
		                WHERE T_Linkman.ID NOT IN 
                            (SELECT DISTINCT Linkman_ID FROM T_Label_Relation  WHERE Linkman_ID is not null and Is_Deleted = 0) and T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 按分组ID查询联系人
        /// </summary>
        public static string QueryLinkMansByLabelID
        {
            get
            {
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.Is_Deleted = 0 AND T_Linkman.ID IN (
                                                                    SELECT Linkman_ID FROM T_Label_Relation  
                                                                    WHERE Is_Deleted = 0 AND Label_ID = '@LabelID')
                ORDER BY T_Linkman.PYM ASC";
            }
        }

        /// <summary>
        /// 通过ID查询所属分组信息
        /// </summary>
        public static string QueryLableInfoByLinkManId
        {
            get
            {
                // Returns the live groups that have a live relation to the contact bound to
                // @Linkman_ID, sorted by name.
                return @"SELECT ID, Name
                FROM T_Label 
                WHERE Is_Deleted = 0 AND ID IN 
                                (SELECT Label_ID FROM T_Label_Relation WHERE Linkman_ID = @Linkman_ID AND Is_Deleted = 0)
                ORDER BY Name ASC";
            }
        }

        /// <summary>
        /// 根据联系人ID和分组ID查询联系人组关系
        /// </summary>
        public static string QueryLinkmanRelationByLinkManIDAndLabelID
        {
            get
            {
                // Unlike the other reads, this does not filter on Is_Deleted. A relation that was
                // removed earlier is still found, and its Is_Deleted value tells it apart from a
                // live one.
                return @"SELECT ID, Label_ID, Linkman_ID, Is_Deleted 
                FROM T_Label_Relation 
                WHERE  Linkman_ID=@LinkMan_ID AND Label_ID=@Label_ID";
            }
        }

        /// <summary>
        /// 创建「新的联系人组」关系。
        /// </summary>
        public static string CreateLinkmanRelation
        {
            get
            {
                // The caller supplies the new relation ID. SyncStat starts at 0.
                return "INSERT INTO T_Label_Relation (ID, Label_ID, Linkman_ID, SyncStat) values (@ID,@Label_ID,@LinkMan_Id,0)";
            }
        }

        /// <summary>
        /// 更新「现存的联系人组」关系。
        /// </summary>
        public static string UpdateLinkmanRelation
        {
            get
            {
                // Revives every relation row for this label and contact pair, whether or not it
                // was deleted. The row keeps its existing ID.
                return @"UPDATE T_Label_Relation SET Is_Deleted = 0, SyncStat = 0
                WHERE Label_ID = @Label_ID AND Linkman_ID = @Linkman_ID";
            }
        }


        #endregion
        /// <summary>
        /// 更新联系人，所有字段都加上
        /// </summary>
        /// <param name="linkManId"></param>
        /// <returns></returns>
        public static List<string> UpdateLinkMan(string linkManId, Dictionary<string, string> dicChanged, Dictionary<string, List<string>> dicTableAndFields)
        {
            // Returns one statement to stamp the contact, then one UPDATE per table in
            // dicTableAndFields. Any exception, such as a field name missing from dicChanged or a
            // name that fails CheckIdentifier, is caught, and null is returned instead of a
            // partial list.
            try
            {
                StringBuilder updateSql = new StringBuilder("UPDATE  ");
                List<string> all = new List<string>();
                // The time is written as a local-time literal in yyyy-MM-dd HH:mm:ss form, taken
                // when the list is built. @LinkManId is left for the caller to bind.
                string lsql = "UPDATE  T_Linkman SET SyncStat=0,Is_Deleted=0,LastModifyTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  WHERE ID=@LinkManId";
                all.Add(lsql);
                // Example: {"T_Linkman": ["Name"]} with Name = "a'b" yields UPDATE T_Linkman SET
                // Name='a''b', SyncStat=0,Is_Deleted=0 WHERE ID=@LinkManId.
                foreach (KeyValuePair<string, List<string>> pair in dicTableAndFields)
                {
                    updateSql.Append(CheckIdentifier(pair.Key) + "  SET ");
                    foreach (string changeField in pair.Value)
                    {
                        // Values are looked up by field name alone. Two tables that share a field
                        // name therefore receive the same value. Every value is written as a
                        // quoted string literal.
                        updateSql.Append(CheckIdentifier(changeField) + "='" + EscapeQuote(dicChanged[changeField]) + "'");
                        updateSql.Append(", ");
                    }
                    // Ending the SET list with the two flags absorbs the ", " that follows each
                    // field. A table with an empty field list still updates just the flags.
                    updateSql.Append("SyncStat=0,Is_Deleted=0 ");
                    // T_Notes rows refer to the contact through RelatedID. The other tables use
                    // their own ID column.
                    if (pair.Key != "T_Notes")
                    {
                        updateSql.Append("  WHERE ID=@LinkManId ");
                    }
                    else
                    {
                        updateSql.Append("  WHERE RelatedID=@LinkManId ");
                    }
                    all.Add(updateSql.ToString());
                    // Each table starts a fresh statement so the SET clauses of different tables
                    // do not run together.
                    updateSql = new StringBuilder("UPDATE  ");
                }
                return all;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        public static List<string> DeleteLinkMan(string linkManId)
        {
            // Three independent soft deletes: the contact, its phones and its group relations.
            // Each filters on the ID directly, so their run order does not change the outcome.
            List<string> all = new List<string>();
            // A null linkManId formats as an empty string, giving ID=''.
            string lsql = string.Format("UPDATE T_Linkman SET Is_Deleted=1,SyncStat=0 WHERE ID='{0}'", EscapeQuote(linkManId));
            string pSql = string.Format("UPDATE T_Phone SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID='{0}'", EscapeQuote(linkManId));
            string lrSql = string.Format("UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID='{0}'", EscapeQuote(linkManId));
            all.Add(lsql);
            all.Add(pSql);
            all.Add(lrSql);
            return all;
        }

        /// <summary>
        /// 「联系人管理」，解除联系人与指定联系人组的关系
        /// </summary>
        public static List<string> DeleteLinkmanRelation
        {
            get
            {
                // The caller binds both @labelId and @LinkManId. Only that one relation is marked
                // deleted.
                List<string> sqlList = new List<string>();
                sqlList.Add("UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Label_ID=@labelId AND Linkman_ID=@LinkManId");
                return sqlList;
            }
        }

        /// <summary>
        /// 创建联系人分组
        /// </summary>
        public static string CreateLinkmanGroup
        {
            get
            {
                // The caller supplies the group ID. SyncStat starts at 0.
                return "INSERT INTO T_label(ID,Name,SyncStat) values ( @ID,@Name,0)";
            }
        }

        /// <summary>
        /// 删除分组及其联系人组关系
        /// </summary>
        public static List<string> DeleteGroup
        {
            get
            {
                // The group's contacts are not touched. Those without another live relation then
                // show up in the ungrouped queries. Both statements use the same @ID.
                List<string> sqlList = new List<string>();
                string sql = "UPDATE T_Label SET Is_Deleted=1,SyncStat=0 WHERE ID = @ID";
                string sql1 = "UPDATE T_Label_Relation SET Is_Deleted = 1, SyncStat = 0 WHERE Label_ID = @ID";
                sqlList.Add(sql);
                sqlList.Add(sql1);
                return sqlList;
            }
        }

        /// <summary>
        /// 修改指定分组名称
        /// </summary>


        public static string UpdateGroup
        {
            get
            {
                return "UPDATE T_Label SET Name = '@Name',SyncStat=0 WHERE ID = '@ID'";
            }
        }


        /// <summary>
        /// 修改联系人对应的通话记录的联系人的ID和名称。
        /// </summary>
        public static string UpdateBoundInfosql
        {
            get
            {
                return "UPDATE T_BoundInfo SET Linkman_ID = '@linkManID',Linkman_Name = '@LinkmanName', SyncStat=0 WHERE Call_ID = '@callID'";
            }
        }

        /// <summary>
        /// 根据分组ID删除与分组有关系的联系人
        /// </summary>
        public static List<string> DeleteLinkmanByGroup
        {
            // Unlike DeleteGroup, this soft-deletes the group's contacts themselves. The T_Label
            // row is not updated, so the group still exists afterwards.
            get
            {
                List<string> all = new List<string>();
                // Order matters. The contact statement runs first and finds the contacts through
                // live relation rows of this label. The relation statement then marks every
                // relation of each of those contacts as deleted, including links to other groups.
                // Running them in the other order would leave no live rows to find the contacts.
                string sql = "UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID in(SELECT Linkman_ID FROM T_Label_Relation WHERE Label_ID = @Label_ID  AND Is_Deleted=0)";
                string sql1 = "UPDATE T_Linkman SET Is_Deleted=1,SyncStat=0 WHERE ID in(SELECT Linkman_ID FROM T_Label_Relation WHERE Label_ID = @Label_ID  AND Is_Deleted=0)";
                all.Add(sql1);
                all.Add(sql);
                return all;
            }
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal. For
            // example, a'b becomes a''b. Null is returned unchanged, and string concatenation or
            // string.Format then renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 检查表名、列名只包含标识符字符
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            // A null or empty name throws ArgumentException. The query builders do not catch it;
            // only UpdateLinkMan turns it into a null result.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Invalid identifier.", "name");
            }
            foreach (char c in name)
            {
                // Accepts letters, digits and the characters _ . [ ] ,. T_Linkman.PYM and [Name]
                // pass, while "PYM desc" fails on the space. Because the comma is allowed, a list
                // such as PYM,Name passes, and the direction then applies to its last column.
                // char.IsLetterOrDigit also accepts non-Latin letters.
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '[' && c != ']' && c != ',')
                {
                    throw new ArgumentException("Invalid identifier: " + name, "name");
                }
            }
            return name;
        }

        /// <summary>
        /// 检查排序方向为ASC或DESC
        /// </summary>
        private static string CheckSortOrder(string order)
        {
            // A null, empty or blank order is returned as it is. The ORDER BY then carries no
            // direction, and SQL Server sorts ascending.
            if (string.IsNullOrWhiteSpace(order))
            {
                return order;
            }
            string direction = order.Trim();
            // The trimmed value is compared without regard to case, but the original string is
            // returned. For example, " desc " passes and is written out with its spaces.
            if (direction.Equals("ASC", StringComparison.OrdinalIgnoreCase) || direction.Equals("DESC", StringComparison.OrdinalIgnoreCase))
            {
                return order;
            }
            // Anything other than ASC or DESC throws, so no other text can follow the column in
            // ORDER BY.
            throw new ArgumentException("Invalid sort order: " + order, "order");
        }

    }
}
