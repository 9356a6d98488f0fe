/*
 * Looks up call logs in the local SQL Server Compact database through the shared DAO, which
 * OpenUserData must have opened first.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace WinValriVel.Core.BoundLog
{
    public static class BoundLogService
    {
        /// <summary>
        /// 按呼叫ID查找未删除的通话记录，找到时返回true并给出记录的ID
        /// </summary>
        public static bool CheckBoundLogIsExistByCallID(string callId, out string boundLogId)
        {
            boundLogId = string.Empty;
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(
                "SELECT ID FROM T_BoundLog WHERE Call_ID = @Call_ID AND Is_Deleted = 0",
                new SqlCeParameter[] { new SqlCeParameter("@Call_ID", callId) });
            // A null table or no rows means not found; with several matching rows only the first
            // ID is returned.
            if (dt == null || dt.Rows.Count == 0)
                return false;
            boundLogId = Convert.ToString(dt.Rows[0]["ID"]);
            return true;
        }
    }
}
