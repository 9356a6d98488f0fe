/*
 * Builds the SQL text that the contact module runs against contacts (T_Linkman), their phone
 * numbers (T_Phone), groups (T_Label) and contact-to-group links (T_Label_Relation), and reads
 * call and SMS history from T_BoundLog and T_SmsOutbox. Most members are fixed strings with
 * @-named parameters that the caller binds. The methods ending in 1 and the few other methods
 * instead splice values into the text, passing ORDER BY columns, sort directions and quoted values
 * through the three private helpers. No statement removes a row: deletion sets Is_Deleted=1. Every
 * write sets SyncStat=0, which the class's own comments tie to syncing the change to the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WinValriVel.Core.Contact
{

    /// <summary>
    /// Holds no state. Every property and method builds a fresh string or a fresh List on each
    /// call, so a caller may change a returned list without affecting later callers.
    /// Multi-statement operations come back as a List&lt;string&gt; in the order they are meant to
    /// run.
    /// </summary>
    public static class LinkManSQLHandler
    {
        /// <summary>
        /// Flags every relation of one label as deleted, which empties the group but leaves its
        /// contacts and the label itself live. DeleteLinkmanByGroup, further down, also deletes the
        /// member contacts.
        /// </summary>
        public const string DeleteLinkmanFromGroup = "UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Label_ID = @Label_ID";

        public const string UpdateLinkmanPhone = "UPDATE T_Phone SET Is_Deleted=0, SyncStat=0, Phone_Number = @PhoneNumber ,Phone_Type = @PhoneType ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";

        /// <summary>
        /// Clears the number by setting Phone_Number to NULL. Is_Deleted stays 0, so the row still
        /// exists, and queries that filter Phone_Number != '' skip it, because a comparison with
        /// NULL is never true.
        /// </summary>
        public const string DeleteLinkmanPhone = "UPDATE T_Phone SET Is_Deleted=0, SyncStat=0, Phone_Number = null ,Modify_Time = @ModifyTime WHERE ID = @PhoneID";

        /// <summary>
        /// The caller supplies the new row's ID. Area_Code and NetWork are written as NULL, and
        /// Version, Is_Deleted and SyncStat all start at 0.
        /// </summary>
        public const string InsertLinkmanPhone = "INSERT INTO T_Phone(ID,Phone_Number,Linkman_ID,Area_Code,NetWork,Phone_Type,Is_Deleted,SyncStat,Version,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES (@ID,@PhoneNumber,@LinkmanID,null,null,@PhoneType,0,0,0,@CreatorID,@CreatorAgentTel,@CreateTime,@ModifyTime)";

        /// <summary>
        /// 转义字符串常量中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal, for example
            // it's becomes it''s. A null input comes back as null, and string.Format and + then
            // render it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 排序字段只保留字母、数字、下划线和点
        /// </summary>
        private static string SafeColumnName(string columnName)
        {
            // A null column name is returned as null, and the + concatenation in the callers turns
            // that into empty text after ORDER BY.
            if (columnName == null)
            {
                return null;
            }
            // Drops every character that is not a letter, a digit, '_' or '.' rather than
            // rejecting the input. For example, "T_Linkman.Name DESC" becomes
            // "T_Linkman.NameDESC". char.IsLetterOrDigit accepts Unicode letters as well, such as
            // Chinese characters. Callers must pass a non-empty name, because nothing else follows
            // ORDER BY.
            var sb = new StringBuilder();
            foreach (var c in columnName)
            {
                if (char.IsLetterOrDigit(c) || c == '_' || c == '.')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 排序方式只允许ASC或DESC
        /// </summary>
        private static string SafeOrderType(string order)
        {
            // A null or empty direction passes through unchanged and becomes empty text after the
            // column name, so the database's default ascending order applies.
            if (string.IsNullOrEmpty(order))
            {
                return order;
            }
            // Any text other than DESC falls back to ASC. Case and surrounding spaces are ignored:
            // " desc" and "Desc" give "DESC", while "descending" or "down" give "ASC".
            return string.Equals(order.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }
        
        #region LinkMan相关SQL语句

        /// <summary>
        /// Counts live contacts only, with no group or phone filter, so it matches the row set of
        /// QueryAllLinkMan.
        /// </summary>
        public static string QueryLinkManTotalCount
        {
            get
            {
                return  @"SELECT  COUNT(*) AS TotalCount  FROM  T_Linkman  WHERE  Is_Deleted=0";
            }

        }

        public static string QueryRecentBirthdayLinkmanCount
        {
            get
            { 
                // CONVERT style 21 cut to nvarchar(10) gives yyyy-mm-dd. The expression joins this
                // year's "yyyy-" to the birthday's "mm-dd" and counts the days from today. For
                // example, seen on 10 March, a birthday on 15 March gives 5. If that count is
                // negative, the birthday has passed this year, so next year's prefix from
                // dateadd(yy, 1, ...) is used instead: a birthday five days ago gives 360 or 361.
                // A 02-29 birthday is turned into 02-28 so the cast stays valid in years that have
                // no 29 February.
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
        /// 按拼音顺序查询全部联系人
        /// </summary>
        public static string QueryAllLinkMan
        {
            get 
            {
                // Lists every live contact sorted by PYM. The column list here is the same one the
                // other contact queries use, and code that reads the result by column can rely on
                // that shared shape.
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
        /// Points &gt; 0 drops both zero and NULL points, because a comparison with NULL is not
        /// true.
        /// </summary>
        public static string QueryLinkManWithPoints
        {
            get
            {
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
        /// init sql string
        /// </summary>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryNoGroupLinkMan1(string strColumnName, string order)
        {
            // Selects live contacts that have no live group relation. The "Linkman_ID is not null"
            // filter matters, because NOT IN against a list that holds a NULL matches no row at
            // all. The sort column and direction are spliced in after being cleaned by
            // SafeColumnName and SafeOrderType.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
		        WHERE T_Linkman.ID NOT IN
                    (SELECT Linkman_ID FROM T_Label_Relation  WHERE  Linkman_ID is not null and Is_Deleted = 0) and T_Linkman.Is_Deleted = 0  
                ORDER BY  " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// 使用指定的字段排序查询所有联系人
        /// </summary>
        public static string QueryAllLinkManByOrder(string strColumnName, string order)
        {
            // Same rows as QueryAllLinkMan, but the caller picks the sort column and direction
            // instead of the fixed PYM order.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                        FROM T_Linkman
                        WHERE T_Linkman.Is_Deleted = 0 
                        ORDER BY " + SafeColumnName(strColumnName)  + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// 查询联系人SQL语句
        /// </summary>
        public static string SearchLinkManByKeyValue(string keyValue)
        {
            // One escaped value fills all seven {0} slots. Any % or _ in keyValue still acts as a
            // LIKE wildcard. Braces inside keyValue are harmless, because keyValue is a format
            // argument, not part of the format string. A null keyValue gives '%%', which matches
            // any row where at least one of the seven columns is non-null.
            var SQL =  string.Format(@"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.Is_Deleted = 0  
            and (T_Linkman.Name like '%{0}%' or T_Linkman.Birthday like '%{0}%' or T_Linkman.ID_Number like '%{0}%' or T_Linkman.Email like '%{0}%' or T_Linkman.Note like '%{0}%' or T_Linkman.QQ like '%{0}%' or T_Linkman.MSN like '%{0}%' )    
                ORDER BY T_Linkman.PYM ASC ", EscapeSqlValue(keyValue));
            return SQL;
        }

        /// <summary>
        /// 根据联系人ID查询该联系人所有的电话信息
        /// </summary>
        public static string QueryPhoneInfoByLinkmanID
        {
            get
            {
                // Returns only the live phone rows of the contact bound to @ID, including their
                // IDs, which UpdateLinkmanPhone and DeleteLinkmanPhone need.
                return @"SELECT T_Phone.ID, T_Phone.Phone_Type, T_Phone.Phone_Number, T_Phone.Area_Code, T_Phone.NetWork
                        FROM T_Phone 
                        WHERE T_Phone.Linkman_ID = @ID AND T_Phone.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 查询所有的联系人号码对应关系。（联系人ID，号码类型，号码）
        /// </summary>
        public static string GetPhoneInfo
        {
            get
            {
                // Returns one row per live phone that has a number. The != '' test also drops NULL
                // numbers, such as those left behind by DeleteLinkmanPhone.
                return @"SELECT  Linkman_ID, Phone_Type, Phone_Number    
                        FROM  T_Phone  WHERE  Is_Deleted = 0 AND Phone_Number != '' ";
            }
        }

        /// <summary>
        /// 根据ID查询指定无电话联系人信息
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
        /// 根据电话号码获取联系人
        /// </summary>
        public static string QueryLinkManByPhoneNumber
        {
            get
            {
                // Matches the number exactly as stored, so a number written in a different form,
                // for example with a prefix, finds nothing. The IN form returns each contact once,
                // even if several of its phone rows carry the same number.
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
        /// Returns the same contacts as QueryRecentBirthdayLinkmanCount, with the days until each
        /// birthday as an extra column named daycount.
        /// </summary>
        public static string QueryRecentBirthdayLinkman
        {
            get
            {
                // The select list and the WHERE clause repeat the same birthday expression, so a
                // change to one copy must be made to the other. No ORDER BY is given, so the row
                // order is up to the database.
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

        public static string QueryRecentModifiedLinkman
        {
            get
            {
                // ABS makes the window count both ways, so a Modify_Time up to @DayCount days in
                // the future also qualifies. With @DayCount = 0, only rows changed on today's date
                // match. Newest changes come first, with ties broken by PYM.
                return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE   (T_Linkman.Is_Deleted = 0)  AND  (ABS(DATEDIFF(day, T_Linkman.Modify_Time, GETDATE())) <= @DayCount)   
                ORDER BY T_Linkman.Modify_Time DESC, T_Linkman.PYM";
            }
        }
        public static string QueryRecentCallsLinkman
        {
            get
            {
                // Chains three lookups: numbers that appear in T_BoundLog within the window, then
                // the contacts that own a live, non-empty phone with one of those numbers, then
                // those contacts if they are live. A contact with several matching numbers still
                // appears once.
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
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryRecentCallsLinkman1(int daycount, string strColumnName, string order)
        {
            // Same match as QueryRecentCallsLinkman, except that this version does not filter
            // T_Phone on Is_Deleted or empty numbers, so a number on a deleted phone row still
            // links its contact. daycount is an int written as digits. A negative value can never
            // satisfy ABS(...) <= daycount, so no contact matches.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount
                            + @")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryRecentSentSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // SMS counterpart of QueryRecentCallsLinkman1: numbers come from
            // T_SmsOutbox.Dest_Number, sent within daycount days. Like the other methods ending in
            // 1, it does not filter T_Phone on Is_Deleted or empty numbers.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount 
                            + @")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryRecentCallsAndSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // UNION merges the numbers that were texted and the numbers that appear in the call
            // log, so a contact qualifies through either channel. daycount is spliced into both
            // sub-selects and must mean the same window in each.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount
                            + @" union SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog Where ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= "
                            + daycount
                            + @")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryLongNotCallsLinkman1(int daycount, string strColumnName, string order)
        {
            // The inverse of QueryRecentCallsLinkman1: live contacts with no phone number in
            // T_BoundLog within the window. This includes contacts that have no phone at all. A
            // negative daycount empties the sub-select, so every live contact is returned.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= " + daycount
                            + @")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryLongNotSentSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // The inverse of QueryRecentSentSmsLinkman1: live contacts with no texted number
            // within daycount days. This includes contacts that have no phone rows.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount
                            + @")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryLongNotCallsAndSmsLinkman1(int daycount, string strColumnName, string order)
        {
            // Live contacts that appear in neither the SMS outbox nor the call log within the
            // window. The inner UNION has to match nothing for a contact to be kept.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.ID NOT IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= " + daycount 
                            + @"  UNION SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= "
                            + daycount + ")) AND T_Linkman.Is_Deleted = 0 ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="daycount">day count</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryRecentBirthdayLinkman1(int daycount, string strColumnName, string order)
        {
            // Same birthday expression and daycount column as QueryRecentBirthdayLinkman, but the
            // day limit is written in as digits and the caller chooses the sort. Because daycount
            // is a column alias, a caller may also pass "daycount" as the sort column.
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
                                 AS datetime)) END) <= " + daycount +") ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// init sql string
        /// </summary>
        /// <param name="labelId">label id</param>
        /// <param name="strColumnName">column name</param>
        /// <param name="order">order type</param>
        /// <returns>sql string</returns>
        public static string QueryLinkMansByLabelID1(string labelId, string strColumnName, string order)
        {
            // The label ID is placed inside a quoted literal after EscapeSqlValue doubles its
            // quotes. Only live relations count, and only live contacts are returned.
            return @"SELECT T_Linkman.ID, T_Linkman.Name, T_Linkman.Alias, T_Linkman.Gender, T_Linkman.Birthday, 
                                T_Linkman.ID_Number, T_Linkman.Member_ID, T_Linkman.Points, T_Linkman.PYM, T_Linkman.Full_PYM, T_Linkman.Note, 
                                T_Linkman.Company, T_Linkman.Job_Title, T_Linkman.Department, T_Linkman.Home_Address, T_Linkman.Company_Address, 
                                T_Linkman.Email, T_Linkman.QQ, T_Linkman.MSN, T_Linkman.Fax  
                FROM T_Linkman
                WHERE T_Linkman.Is_Deleted = 0 AND T_Linkman.ID IN (
                                                                    SELECT Linkman_ID FROM T_Label_Relation  
                                                                    WHERE Is_Deleted = 0 AND Label_ID = '" + EscapeSqlValue(labelId) + "') ORDER BY " + SafeColumnName(strColumnName) + " " + SafeOrderType(order) + "";
        }

        /// <summary>
        /// 查询某时间段内有通话记录的联系人总数
        /// </summary>
        public static string QueryRecentCallsLinkmanCount
        {
            get
            {
                // Count form of QueryRecentCallsLinkman, with the same filters, so the two agree.
                // Any change to the matching rules needs to be made in both.
                return @"SELECT Count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 查询某时间段内没有通话记录的联系人集合
        /// </summary>
        public static string QueryLongNotCallsLinkman
        {
            get
            {
                // Inverse of QueryRecentCallsLinkman. Contacts with no phone, or with only deleted
                // or empty numbers, are kept, because they match nothing in the sub-select.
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
        /// 查询某时间段内没有通话记录的联系人总数
        /// </summary>
        public static string QueryLongNotCallsLinkmanCount
        {
            get
            {
                // Count form of QueryLongNotCallsLinkman, with the same filters, so the two stay
                // in step.
                return @"SELECT count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog WHERE ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }
   
        public static string QueryRecentSentSmsLinkman
        {
            get
            {
                // Contacts owning a live, non-empty number that appears as Dest_Number in
                // T_SmsOutbox within @DayCount days of today, in either direction because of ABS.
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

        public static string QueryRecentSentSmsLinkmanCount
        {
            get
            {
                // Count form of QueryRecentSentSmsLinkman, with the same filters.
                return @"SELECT Count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }

        /// <summary>
        /// 查询某时间段内没有发送过短信的联系人集合
        /// </summary>
        public static string QueryLongNotSentSmsLinkman
        {
            get
            {
                // Inverse of QueryRecentSentSmsLinkman. Contacts without any live, non-empty
                // number are always included.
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

        public static string QueryLongNotSentSmsLinkmanCount
        {
            get
            {
                // Count form of QueryLongNotSentSmsLinkman, with the same filters.
                return @"SELECT count(*)
                FROM T_Linkman
                WHERE T_Linkman.ID Not IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount)
                    ) AND T_Linkman.Is_Deleted = 0";
            }
        }
        /// <summary>
        /// 查询某时间段内有发送记录或者通话记录的联系人集合
        /// </summary>
        public static string QueryRecentCallsAndSmsLinkman
        {
            get
            {
                // @DayCount appears twice, once in each branch of the UNION. Both occurrences bind
                // to the single parameter value, so the SMS window and the call window are always
                // the same length.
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
        /// 查询某时间段内有发送记录或者通话记录的联系人集合总数
        /// </summary>
        public static string QueryRecentCallsAndSmsLinkmanCount
        {
            get
            {
                // Count form of QueryRecentCallsAndSmsLinkman, with the same filters and the same
                // shared @DayCount.
                return @"SELECT Count(*)
                                     FROM T_Linkman
                WHERE T_Linkman.ID IN 
                    (SELECT DISTINCT  T_Phone.Linkman_ID FROM T_Phone Where T_Phone.Is_Deleted = 0 AND T_Phone.Phone_Number != '' AND T_Phone.Phone_Number IN (
			            SELECT DISTINCT T_SmsOutbox.Dest_Number FROM T_SmsOutbox Where ABS(DATEDIFF(day, T_SmsOutbox.Send_Time, GETDATE())) <= @DayCount union SELECT DISTINCT T_BoundLog.Oppsite_Number FROM T_BoundLog Where ABS(DATEDIFF(day, T_BoundLog.Start_Time, GETDATE())) <= @DayCount)) 
                    AND T_Linkman.Is_Deleted = 0";
            }
        }
        /// <summary>
        /// 查询某时间段内没有发送记录或者通话记录的联系人集合
        /// </summary>
        public static string QueryLongNotCallsAndSmsLinkman
        {
            get
            {
                // A contact is kept only if none of its live, non-empty numbers appears in either
                // the SMS outbox or the call log within the window.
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
        /// 查询某时间段内没有发送记录或者通话记录的联系人集合总数
        /// </summary>
        public static string QueryLongNotCallsAndSmsLinkmanCount
        {
            get
            {
                // Count form of QueryLongNotCallsAndSmsLinkman, with the same filters.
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

        #region LinkManGroup相关SQL语句
        /// <summary>
        /// 查询所有可用的自定义联系人组
        /// </summary>
        public static string QueryCustomLinkManGroup
        {
            get
            {
                // DISTINCT covers both Name and ID, so two live labels with the same name but
                // different IDs still come back as two rows.
                return @"SELECT DISTINCT Name AS Name, ID
                FROM      T_Label  
                WHERE Is_Deleted = 0 
                ORDER BY Name ASC";
            }

        }

        /// <summary>
        /// 查询指定自定义分组中联系人的个数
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
        /// 根据组名查询该分组是否存在
        /// </summary>
        public static string CheckLinkManGroupIsExist
        {
            get
            {
                // Matches live labels by exact name, so a deleted label with the same name does
                // not count. Case sensitivity follows the column's collation.
                return @"SELECT ID, Name  
                FROM  T_Label  
                WHERE Is_Deleted = 0 AND Name = @Name";
            }
        }

        /// <summary>
        /// 查询所有没有任何组的全部联系人
        /// </summary>
        public static string QueryNoGroupLinkMan
        {
            get
            {
                // The same no-group rule as QueryNoGroupLinkMan1, but with a fixed PYM order. The
                // not-null filter keeps a NULL Linkman_ID from emptying the NOT IN result.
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

        public static string QueryNoGroupLinkManCount
        {
            get
            {
                // Count form of QueryNoGroupLinkMan. Its sub-select must stay the same as that
                // query's so the count and the list agree.
                return @"SELECT  COUNT(*)  
                        FROM T_Linkman  
		                WHERE T_Linkman.ID NOT IN 
                            (SELECT DISTINCT Linkman_ID FROM T_Label_Relation  WHERE Linkman_ID is not null and Is_Deleted = 0) and T_Linkman.Is_Deleted = 0";
            }

        }
        
        /// <summary>
        /// 根据分组ID，查询组下所有联系人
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
        /// 根据联系人ID，查询所属的分组
        /// </summary>
        public static string QueryLableInfoByLinkManId
        {
            get
            {
                // Returns the live labels that the contact bound to @Linkman_ID belongs to through
                // live relations, sorted by name. A relation to a deleted label is skipped.
                return @"SELECT ID, Name
                FROM T_Label 
                WHERE Is_Deleted = 0 AND ID IN 
                                (SELECT Label_ID FROM T_Label_Relation WHERE Linkman_ID = @Linkman_ID AND Is_Deleted = 0)
                ORDER BY Name ASC";
            }

        }

        /// <summary>
        /// 根据联系人ID,分组ID查询联系人关系
        /// </summary>
        public static string QueryLinkmanRelationByLinkManIDAndLabelID
        {
            get
            {
                // Does not filter on Is_Deleted, and it returns that column. This lets a caller
                // tell a flagged relation, which UpdateLinkmanRelation can revive, from a missing
                // one, which needs CreateLinkmanRelation.
                return @"SELECT ID, Label_ID, Linkman_ID, Is_Deleted 
                FROM T_Label_Relation 
                WHERE  Linkman_ID=@LinkMan_ID AND Label_ID=@Label_ID";
            }
        }

        public static string CreateLinkmanRelation
        {
            get
            {
                // The caller supplies the relation's own ID along with the label and contact IDs.
                // SyncStat starts at 0.
                return @"INSERT INTO T_Label_Relation (ID, Label_ID, Linkman_ID, SyncStat) values (@ID,@Label_ID,@LinkMan_Id,0)";
            }
        }
        public static string UpdateLinkmanRelation
        {
            get
            {
                // Revives an existing pair by setting Is_Deleted back to 0. It matches by label
                // and contact rather than by row ID, so every row for that pair is revived.
                return @"UPDATE T_Label_Relation SET Is_Deleted = 0, SyncStat = 0
                WHERE Label_ID = @Label_ID AND Linkman_ID = @Linkman_ID";
            }
        }
        #endregion

        public static List<string> UpdateLinkMan(string linkManId, Dictionary<string, string> dicChanged, Dictionary<string, List<string>> dicTableAndFields)
        {
            try
            {
                //动态生成更新SQL
                var sql = new StringBuilder("UPDATE  ");
                // The T_Linkman timestamp statement is added first, so if dicTableAndFields is
                // empty the list holds just that one statement.
                var sqlList = new List<string>();
                // The time is the local clock, formatted as text and written straight into the
                // statement rather than bound as a parameter.
                var newSql = "UPDATE  T_Linkman SET SyncStat=0,Is_Deleted=0,LastModifyTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'  WHERE ID=@LinkManId";
                sqlList.Add(newSql);
                // Statements follow the dictionary's enumeration order. For example, {"T_Linkman":
                // ["Name","Email"]} yields UPDATE T_Linkman SET Name='...', Email='...',
                // SyncStat=0,Is_Deleted=0 WHERE ID=@LinkManId.
                foreach (var de1 in dicTableAndFields)
                {
                    sql.Append(de1.Key + "  SET ");
                    foreach (var field in de1.Value)
                    {
                        // Table and field names are written in unchanged, and only the values pass
                        // through EscapeSqlValue. If a listed field has no entry in dicChanged,
                        // the indexer throws KeyNotFoundException, and the catch below turns that
                        // into null.
                        sql.Append(field + "='" + EscapeSqlValue(dicChanged[field]) + "'");
                        sql.Append(", ");
                    }
                    // The trailing ", " left by the field loop is closed by this pair, so even a
                    // table with an empty field list produces valid text that only sets the sync
                    // and delete flags.
                    sql.Append("SyncStat=0,Is_Deleted=0 ");
                    // T_Notes rows are linked to the contact through RelatedID. Every other table
                    // is matched on its ID column against the same contact ID.
                    if (de1.Key != "T_Notes")
                    {
                        sql.Append("  WHERE ID=@LinkManId ");
                    }
                    else
                    {
                        sql.Append("  WHERE RelatedID=@LinkManId ");
                    }

                    sqlList.Add(sql.ToString());
                    // A fresh builder for each table keeps each statement separate. Without the
                    // reset, the next table's SET clause would be appended to the previous
                    // statement.
                    sql = new StringBuilder("UPDATE  ");
                }
                return sqlList;
            }
            catch (Exception)
            {
                // Any exception, such as a null dictionary or a missing key, discards the whole
                // list, so callers get either every statement or null and must check for null
                // before running anything.
                return null;
            }

        }

        /// <summary>
        /// Soft-deletes a contact along with all of its phone rows and group relations. The three
        /// statements do not depend on one another, so they are returned as a list to be run
        /// together.
        /// </summary>
        public static List<string> DeleteLinkMan(string linkManId)
        {
            // The ID is written into quoted literals, so it is escaped once here and reused. A
            // null ID renders as '' in every statement.
            var safeId = EscapeSqlValue(linkManId);
            var dele = new List<string> { string.Format("UPDATE T_Linkman SET Is_Deleted=1,SyncStat=0 WHERE ID='{0}'", safeId), string.Format("UPDATE T_Phone SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID='{0}'", safeId), string.Format("UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID='{0}'", safeId) };
            return dele;
        }

        /// <summary>
        /// 将该联系人与指定分组的关系设为删除状态并同步至服务器
        /// </summary>
        public static List<string> DeleteLinkmanRelation
        {
            get
            {
                // Flags one contact-to-group link as deleted and leaves both the contact and the
                // label live. Bind @labelId and @LinkManId.
                return
                    new List<string>
                        {
                            "UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Label_ID=@labelId AND Linkman_ID=@LinkManId"
                        };
            }
        }
        public static string CreateLinkmanGroup
        {
            get
            {
                // The caller supplies the new label's ID. Pairing this with
                // CheckLinkManGroupIsExist first is how duplicate names can be detected.
                return @"INSERT INTO T_label(ID,Name,SyncStat) values ( @ID,@Name,0)";
            }
        }

        /// <summary>
        /// 删除分组并置SyncState为0，以便同步至服务器
        /// </summary>
        public static List<string> DeleteGroup
        {
            get
            {
                // Flags the label, then all of its relations. Both statements use @ID, bound to
                // the label ID. Contacts are left live, and contacts left with no other group then
                // show up in the no-group queries.
                return new List<string>()
                     {"UPDATE T_Label SET Is_Deleted=1,SyncStat=0 WHERE ID = @ID",
                      "UPDATE T_Label_Relation SET Is_Deleted = 1, SyncStat = 0 WHERE Label_ID = @ID"
                     };
            }
        }

        public static string UpdateGroup
        {
            get
            {
                return @"UPDATE T_Label SET Name = '@Name',SyncStat=0 WHERE ID = '@ID'";
            }
        }
        public static string UpdateBoundInfosql
        {
            get
            {
                return @"UPDATE T_BoundInfo SET Linkman_ID = '@linkManID',Linkman_Name = '@LinkmanName', SyncStat=0 WHERE Call_ID = '@callID'";
            }
        }

        /// <summary>
        /// 删除组中所有的联系人
        /// </summary>
        public static List<string> DeleteLinkmanByGroup
        {
            get
            {
                // The two statements must run in this order. The first flags every contact that
                // has a live relation to this group. The second then flags every relation of those
                // same members, found through this group's still-live relations, including
                // relations to other groups. Phones are not touched.
                return new List<string>()
                    {   "UPDATE T_Linkman SET Is_Deleted=1,SyncStat=0 WHERE ID in(SELECT Linkman_ID FROM T_Label_Relation WHERE Label_ID = @Label_ID  AND Is_Deleted=0)",
                        "UPDATE T_Label_Relation SET Is_Deleted=1,SyncStat=0 WHERE Linkman_ID in(SELECT Linkman_ID FROM T_Label_Relation WHERE Label_ID = @Label_ID  AND Is_Deleted=0)" 
                    };
            }
        }


    }
}
