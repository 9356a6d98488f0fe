/*
 * Holds the SQL text for the call-log store: T_BoundLog rows are the call records, T_BoundInfo
 * rows are joined to them on Call_ID, and T_Linkman supplies contact names. Most constants are
 * parameterized statements, and callers bind names such as @Linkman_ID, @PhoneNumber, @Call_ID,
 * @ID or @CALLID. DeleteBoundLogAndInfo instead returns finished text. The list and lookup queries
 * keep only rows with Is_Deleted = 0; the two today counts and GetCallIDByPhoneNumber do not
 * filter on it. A call's T_BoundInfo row comes from InsertBoundInfo, and it must exist before
 * UpdateBoundInfoByCallID can attach a contact, or that update changes no row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;


namespace WinValriVel.Core.BoundLog
{
    /// <summary>
    /// Apart from one static method the class holds only const strings, so it keeps no state and
    /// needs no setup or call order. The GetAll* queries read Linkman_ID and Name from the copy
    /// stored in T_BoundInfo. The GetBoundLogBy* queries read them from T_Linkman, which is joined
    /// only where T_Linkman.Is_Deleted = 0, so a call whose contact was deleted shows a null name
    /// there but keeps its copied name in GetAll*. The variants ending in 1 cast Oppsite_Number to
    /// bigint and have no ORDER BY. Every list query returns the same column list, in the same
    /// order, under the same names.
    /// </summary>
    class BoundLogSQLHandler
    {
        #region GetAllBoundLogByIsDeleted
        /// <summary>
        /// The GetAll* queries that follow LEFT JOIN T_BoundInfo, so a call with no info row is
        /// still listed with null Linkman_ID, Name and Is_Read. They filter on Call_Type = 0 or 1
        /// and on Is_Answered = 1 or 0. GetAllInBoundNotAnsweredCount counts T_BoundLog alone, so
        /// it matches the row count of GetAllInBoundNotAnswered only while each Call_ID has at most
        /// one T_BoundInfo row. GetBoundLogByLinkmanID filters on T_Linkman.ID, so rows without a
        /// joined contact drop out. GetBoundLogByPhoneNumberOrLinkmanID needs both parameters
        /// bound, and the today counts compare Start_Time by exact equality.
        /// </summary>
        public const string BoundLogProps = "";
        //**********************GetAllBoundLog**********************************
        public const string GetAllBoundLog = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        //**********************GetAllInBound**********************************
        public const string GetAllInBound = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        //**********************GetAllInBoundAnswered**********************************
        public const string GetAllInBoundAnswered = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID \r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        //**********************GetAllInBoundNotAnswered**********************************
        public const string GetAllInBoundNotAnswered = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID \r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        //**********************GetAllInBoundNotAnsweredCount**********************************
        public const string GetAllInBoundNotAnsweredCount = "SELECT Count(*) FROM T_BoundLog\r\n                                                            WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";
        //**********************GetAllOutBound**********************************
        public const string GetAllOutBound = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
     


        #region SELECT BOUND LOG
        /// <summary>
        /// GetBoundLogByLinkmanID
        /// </summary>
        public const string GetBoundLogByLinkmanID = "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_Linkman.ID = @Linkman_ID\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// GetBoundLogByPhoneNumber
        /// </summary>
        public const string GetBoundLogByPhoneNumber = "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Oppsite_Number = @PhoneNumber\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// GetBoundLogByPhoneNumberOrLinkmanID
        /// </summary>
        public const string GetBoundLogByPhoneNumberOrLinkmanID = "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND (T_BoundLog.Oppsite_Number = @PhoneNumber or T_Linkman.ID = @Linkman_ID)\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// GetBoundLogByCallID
        /// </summary>
        public const string GetBoundLogByCallID = "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.Call_ID = @Call_ID\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";
        /// <summary>
        /// Select BoundLog By ID
        /// </summary>
        public const string GetBoundLogByID = "SELECT T_Linkman.ID AS Linkman_ID, T_Linkman.Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, T_BoundLog.Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID LEFT JOIN T_Linkman ON T_Linkman.ID = T_BoundInfo.Linkman_ID and T_Linkman.Is_Deleted = 0\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 and T_BoundLog.ID = @ID\r\n                                       ORDER BY T_BoundLog.Start_Time DESC";

      
        #endregion



        #region 查询今日CALLIN
        /// <summary>
        /// 查询今日CALLIN
        /// </summary>
        public const string GetTodayCallInBoundLogCount = "SELECT COUNT(*) FROM T_BOUNDLOG WHERE Start_Time=@Start_Time and Call_Type=@Call_Type and Is_Answered=@Is_Answered";
       
        #endregion

        #region 查询TodayCallOutBoundLogCount
        /// <summary>
        /// 查询TodayCallOutBoundLogCount
        /// </summary>
        public const string GetTodayCallOutBoundLogCount = "SELECT COUNT(*) FROM T_BOUNDLOG WHERE Start_Time=@Start_Time and Call_Type=@Call_Type";
        #endregion
        #endregion

        #region InsertBoundLog
        /// <summary>
        /// INSERT INTO T_BoundLog(ID,Call_ID,Call_Type,Is_Answered,Oppsite_Number,My_Number,CDR_Status,Start_Time,Duration,Agent_Tel,Version,Is_Deleted,SyncStat) 
        /// </summary>
        public const string InsertBoundLog = @"INSERT INTO T_BoundLog(ID,Call_ID,Call_Type,Is_Answered,Oppsite_Number,My_Number,CDR_Status,Start_Time,Duration,Agent_Tel,Version,Is_Deleted,SyncStat) 
                                             VALUES ( @ID, @Call_ID, @Call_Type, @Is_Answered, @Oppsite_Number, @My_Number, @CDR_Status, @Start_Time, @Duration, @Agent_Tel, @Version, @Is_Deleted, @SyncStat)";
        /// <summary>
        /// insert Bound info 
        /// </summary>
        public const string InsertBoundInfo = "INSERT INTO T_BOUNDINFO(ID,Call_ID,Is_Deleted,SYNCSTAT) VALUES(@ID,@Call_ID,@Is_Deleted,@SyncStat)";
        #endregion
        #region DeleteBoundLog
        /// <summary>
        /// 删除BoundLog
        /// </summary>
        public const string DeleteBoundLog = "UPDATE T_BOUNDLOG SET IS_DELETED='1' WHERE CALL_ID=@CALLID";
        /// <summary>
        /// 删除boundinfo
        /// </summary>
        public const string DeleteBoundInfo = "UPDATE T_BOUNDINFO SET IS_DELETED='1' WHERE CALL_ID=@CALLID";

        public static List<string> DeleteBoundLogAndInfo(string callID)
        {
            // Doubles each single quote so the value stays inside the quoted literal; for example,
            // A'1 becomes A''1. A null callID stays null, and string.Format writes a null argument
            // as no text.
            string safeCallID = callID == null ? null : callID.Replace("'", "''");
            // Both statements use the same escaped value, so log and info rows are matched on
            // identical text.
            return new List<string>() { string.Format("UPDATE T_BOUNDLOG SET IS_DELETED= 1  WHERE CALL_ID='{0}'", safeCallID), string.Format("UPDATE T_BOUNDINFO SET IS_DELETED= 1  WHERE CALL_ID='{0}'", safeCallID) };
 
        }
        #endregion

        
        #region UpdateBoundInfoByCallID
        /// <summary>
        /// 通过CallID更新Bound info
        /// </summary>
        public const string UpdateBoundInfoByCallID = "UPDATE T_BOUNDINFO SET Linkman_ID=@Linkman_ID,Linkman_Name =@Linkman_Name WHERE CALL_ID=@Call_ID";
        #endregion

        #region GetCallIDByPhoneNumber
        /// <summary>
        /// 通过电话查询最新一条CALLID
        /// </summary>
        public const string GetCallIDByPhoneNumber = @"SELECT Call_ID FROM T_BOUNDLOG WHERE Oppsite_Number=@Oppsite_Number ORDER BY T_BoundLog.Start_Time DESC";
        #endregion
        //**********************GetAllBoundLogByIsDeleted**********************************
        public const string GetAllBoundLog1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0";
        //**********************GetAllInBound**********************************
        public const string GetAllInBound1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0";
        //**********************GetAllInBoundAnswered**********************************
        public const string GetAllInBoundAnswered1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID \r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 1";
        //**********************GetAllInBoundNotAnswered**********************************
        public const string GetAllInBoundNotAnswered1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID \r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 0 AND T_BoundLog.Is_Answered = 0";
        //**********************GetAllOutBound**********************************
        public const string GetAllOutBound1 = "SELECT T_BoundInfo.Linkman_ID AS Linkman_ID, T_BoundInfo.Linkman_Name AS Name, T_BoundInfo.Is_Read, T_BoundLog.ID, T_BoundLog.Call_ID, T_BoundLog.Call_Type, T_BoundLog.Is_Answered, CAST(T_BoundLog.Oppsite_Number as bigint) as Oppsite_Number, T_BoundLog.My_Number, T_BoundLog.CDR_Status, T_BoundLog.Start_Time, T_BoundLog.Duration, T_BoundLog.Agent_Tel, T_BoundLog.Creator_ID, T_BoundLog.Creator_Agent_Tel, T_BoundLog.Create_Time, T_BoundLog.Modify_Time, T_BoundLog.Version, T_BoundLog.Is_Deleted\r\n                                       FROM T_BoundLog\r\n                                       LEFT JOIN T_BoundInfo ON T_BoundInfo.Call_ID = T_BoundLog.Call_ID\r\n                                       WHERE T_BoundLog.Is_Deleted = 0 AND T_BoundLog.Call_Type = 1";
    }
}
