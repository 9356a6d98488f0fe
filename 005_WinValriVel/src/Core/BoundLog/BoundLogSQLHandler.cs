/*
 * Holds the SQL text for a call log kept in T_BoundLog, with per-call details in T_BoundInfo and
 * contact records in T_Linkman. Most of it is constant strings with named parameters for the
 * caller to bind. The SELECT queries share one column list and treat rows with
 * T_BoundLog.Is_Deleted = 0 as live. The insert, update and soft-delete statements write those
 * same tables by Call_ID. One static method builds the two soft-delete statements as literal SQL
 * instead of using parameters.
 */
using System;
using System.Collections.Generic;
using ElraTra.DataAccess;

namespace WinValriVel.Core.BoundLog
{
    /// <summary>
    /// Only string constants and one static method, so it holds no state and needs no instance or
    /// call order; every member is a ready SQL string or builds one.
    /// </summary>
    class BoundLogSQLHandler
    {
        /// <summary>
        /// Joins ten T_BoundLog column-name constants with commas and no spaces, giving a list such
        /// as "ID,Call_ID,...,Agent_Tel". It can only be const because each T_BoundLog member it
        /// uses is itself a compile-time constant. It leaves out the Creator_*, Create_Time,
        /// Modify_Time, Version and Is_Deleted columns that the SELECT queries below return.
        /// </summary>
        public const string BoundLogProps =
              T_BoundLog.ID + ","
            + T_BoundLog.Call_ID + ","
            + T_BoundLog.Call_Type + ","
            + T_BoundLog.Is_Answered + ","
            + T_BoundLog.Oppsite_Number + ","
            + T_BoundLog.My_Number + ","
            + T_BoundLog.CDR_Status + ","
            + T_BoundLog.Start_Time + ","
            + T_BoundLog.Duration + ","
            + T_BoundLog.Agent_Tel
            ;

        /// <summary>
        /// LEFT JOIN keeps every live log row even when no T_BoundInfo row shares its Call_ID;
        /// Linkman_ID, Name and Is_Read then come back NULL. Name is the Linkman_Name stored in
        /// T_BoundInfo, not read from T_Linkman. The "\r\n" pieces only add line breaks and
        /// indentation to the SQL text. Newest Start_Time comes first.
        /// </summary>
        public const string GetAllBoundLog =
              "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC"
            ;

        /// <summary>
        /// Same columns, join and order as GetAllBoundLog, narrowed to rows with Call_Type = 0.
        /// </summary>
        public const string GetAllInBound =
                "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
                + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
                + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
                + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
                + "\r\n                                       FROM T_BoundLog"
                + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
                + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0"
                + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";

        /// <summary>
        /// Adds Is_Answered = 1 to the Call_Type = 0 filter of GetAllInBound.
        /// </summary>
        public const string GetAllInBoundAnswered =
            "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID "
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";

        /// <summary>
        /// Adds Is_Answered = 0 to the Call_Type = 0 filter, the same row filter the count query
        /// below uses.
        /// </summary>
        public const string GetAllInBoundNotAnswered =
            "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID "
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";

        /// <summary>
        /// Counts T_BoundLog rows alone, with no join. If more than one T_BoundInfo row shares a
        /// Call_ID, GetAllInBoundNotAnswered returns one row per match, so its row count can exceed
        /// this number.
        /// </summary>
        public const string GetAllInBoundNotAnsweredCount =
            "SELECT Count(*) FROM T_BoundLog"
            + "\r\n                                                            WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";

        /// <summary>
        /// Same as GetAllBoundLog but limited to Call_Type = 1.
        /// </summary>
        public const string GetAllOutBound =
            "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        public const string GetBoundLogByLinkmanID =
            "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_Linkman.ID = @Linkman_ID"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// Matches Oppsite_Number by exact equality, so the stored and supplied text must agree
        /// character for character. Rows are kept whether or not a live contact is linked, with
        /// NULL contact columns where none is.
        /// </summary>
        public const string GetBoundLogByPhoneNumber =
            "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Oppsite_Number = @PhoneNumber"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// A row is returned when either test holds. A log whose number matches still appears when
        /// its linked contact is deleted, with NULL contact columns. If one parameter is NULL, only
        /// the other can match.
        /// </summary>
        public const string GetBoundLogByPhoneNumberOrLinkmanID =
            "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND (T_BoundLog.Oppsite_Number = @PhoneNumber or T_Linkman.ID = @Linkman_ID)"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// Filters on one Call_ID. ORDER BY keeps the newest-first order when several live log
        /// rows, or several T_BoundInfo rows, share that Call_ID.
        /// </summary>
        public const string GetBoundLogByCallID =
             "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.Call_ID = @Call_ID"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// Same shape as GetBoundLogByCallID but keyed on the log row's own ID.
        /// </summary>
        public const string GetBoundLogByID =
              "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.ID = @ID"
            + "\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";

        public const string GetTodayCallInBoundLogCount = "SELECT COUNT(*) FROM T_BOUNDLOG"
            + " WHERE Start_Time=@Start_Time and Call_Type=@Call_Type and Is_Answered=@Is_Answered";

        /// <summary>
        /// Like GetTodayCallInBoundLogCount but without the Is_Answered condition; the same
        /// exact-equality and Is_Deleted rules apply.
        /// </summary>
        public const string GetTodayCallOutBoundLogCount = "SELECT COUNT(*) FROM T_BOUNDLOG"
            + " WHERE Start_Time=@Start_Time and Call_Type=@Call_Type";

        /// <summary>
        /// Thirteen columns paired with thirteen parameters in the same order. Adding a column
        /// means adding it to both lists at the same position, and the caller must supply every
        /// parameter. Creator_ID, Create_Time and the other audit columns are not written here.
        /// </summary>
        public const string InsertBoundLog =
            "INSERT INTO T_BoundLog(ID,Call_ID,Call_Type,Is_Answered,Oppsite_Number,My_Number,CDR_Status,Start_Time,Duration,Agent_Tel,Version,Is_Deleted,SyncStat) " +
            @"VALUES ( @ID, @Call_ID, @Call_Type, @Is_Answered, @Oppsite_Number, @My_Number, @CDR_Status, @Start_Time, @Duration, @Agent_Tel, @Version, @Is_Deleted, @SyncStat)";

        /// <summary>
        /// Writes only ID, Call_ID, Is_Deleted and SyncStat. Linkman_ID, Linkman_Name and Is_Read
        /// are left to the table's defaults, and UpdateBoundInfoByCallID sets the contact columns
        /// by Call_ID.
        /// </summary>
        public const string InsertBoundInfo =
            "INSERT INTO T_BOUNDINFO(ID,Call_ID,Is_Deleted,SYNCSTAT) " +
            @"VALUES(@ID,@Call_ID,@Is_Deleted,@SyncStat)";


        public const string DeleteBoundLog =
            "UPDATE T_BOUNDLOG SET IS_DELETED='1' WHERE CALL_ID=@CALLID";

        /// <summary>
        /// The SELECT queries check only T_BoundLog.Is_Deleted. Running this alone hides nothing,
        /// and it only matches the T_BoundInfo side of DeleteBoundLog.
        /// </summary>
        public const string DeleteBoundInfo =
            "UPDATE T_BOUNDINFO SET IS_DELETED='1' WHERE CALL_ID=@CALLID";

        /// <summary>
        /// Changes every T_BoundInfo row with the Call_ID, deleted or not. Queries that read
        /// Linkman_Name from T_BoundInfo show the new name, while the T_Linkman-based queries still
        /// show the contact's own name.
        /// </summary>
        public const string UpdateBoundInfoByCallID = @"UPDATE T_BOUNDINFO SET Linkman_ID=@Linkman_ID,Linkman_Name =@Linkman_Name WHERE CALL_ID=@Call_ID";

        /// <summary>
        /// Not filtered on Is_Deleted, so soft-deleted calls are included. Newest Start_Time is
        /// first, so the first row gives the latest Call_ID for that number, and no rows come back
        /// when the number was never logged.
        /// </summary>
        public const string GetCallIDByPhoneNumber = @"SELECT Call_ID FROM T_BOUNDLOG WHERE Oppsite_Number=@Oppsite_Number ORDER BY T_BoundLog.Start_Time DESC";

        /// <summary>
        /// 响应号码搜索：将Oppsite_Number转换为Bigint
        /// </summary>
        public const string GetAllBoundLog1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, "
            + "T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0";

        /// <summary>
        /// Call_Type = 0 variant of GetAllBoundLog1: bigint Oppsite_Number, no ORDER BY, WHERE left
        /// open at the end.
        /// </summary>
        public const string GetAllInBound1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, "
            + "T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0";

        /// <summary>
        /// Call_Type = 0 and Is_Answered = 1 variant of the bigint, unordered query form.
        /// </summary>
        public const string GetAllInBoundAnswered1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, "
            + "T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID "
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1";

        /// <summary>
        /// Call_Type = 0 and Is_Answered = 0 variant; it lacks the ordering of
        /// GetAllInBoundNotAnswered, so any order must be appended by the caller.
        /// </summary>
        public const string GetAllInBoundNotAnswered1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, "
            + "T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID "
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";

        /// <summary>
        /// Call_Type = 1 variant of the bigint, unordered query form.
        /// </summary>
        public const string GetAllOutBound1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, "
            + "T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, "
            + "T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, "
            + "T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted"
            + "\r\n                                       FROM T_BoundLog"
            + "\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID"
            + "\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1";

        /// <summary>
        /// Builds the two soft-delete statements as literal SQL and returns them in a fixed order:
        /// log row first, then info row. Running only the first would hide the call from every list
        /// query, and running only the second would hide nothing. Unlike DeleteBoundLog and
        /// DeleteBoundInfo, the flag is set to the number 1, not the text '1'.
        /// </summary>
        public static List<string> DeleteBoundLogAndInfo(string callID)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal. For
            // example, ab'c becomes ab''c, and the WHERE clause reads CALL_ID='ab''c'. For a null
            // callID, string.Format writes an empty string, so both statements target rows with
            // CALL_ID = ''.
            string safeCallID = callID == null ? null : callID.Replace("'", "''");
            return new List<string>() { string.Format("UPDATE T_BOUNDLOG SET IS_DELETED= 1  WHERE CALL_ID='{0}'", safeCallID), string.Format("UPDATE T_BOUNDINFO SET IS_DELETED= 1  WHERE CALL_ID='{0}'", safeCallID) };
        }
    }
}
