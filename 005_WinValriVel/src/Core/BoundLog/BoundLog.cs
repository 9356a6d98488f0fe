/*
 * Represents one call log row with its contact name. The row is filled from a query DataRow and
 * classified into a BoundType. SetBoundLogData reads each column through helpers that tolerate
 * missing columns and nulls, so rows from queries selecting different columns can load into the
 * same class.
 */
using System;
using System.Data;

namespace WinValriVel.Core.BoundLog
{
    /// <summary>
    /// 一条通话记录（T_BoundLog及其联系人信息）
    /// </summary>
    public class BoundLog
    {
        public string Id { get; set; }
        public string CallID { get; set; }
        public string LinkmanID { get; set; }
        public string OppsiteName { get; set; }
        public string OppsiteNumber { get; set; }
        public string MyNumber { get; set; }
        public string AgentTel { get; set; }
        public int CallType { get; set; }
        public int IsAnswered { get; set; }
        public int IsRead { get; set; }
        public DateTime StartTime { get; set; }
        public int Duration { get; set; }

        /// <summary>
        /// 记录类型，取值见WinValriVel.Core.BoundType
        /// </summary>
        public int BoundType { get; set; }

        /// <summary>
        /// 呼出、已接来电或未接来电
        /// </summary>
        public string CallTypeText
        {
            get
            {
                // Outgoing calls are always "呼出" whatever IsAnswered holds; incoming ones split on
                // IsAnswered.
                if (CallType == (int)BoundLogEnum.CallType.Out)
                    return "呼出";
                return IsAnswered == (int)BoundLogEnum.CallAnswered.Answered ? "已接来电" : "未接来电";
            }
        }

        /// <summary>
        /// 由查询结果的一行填写
        /// </summary>
        public void SetBoundLogData(DataRow row)
        {
            Id = GetString(row, "ID");
            CallID = GetString(row, "Call_ID");
            LinkmanID = GetString(row, "Linkman_ID");
            OppsiteName = GetString(row, "Name");
            OppsiteNumber = GetString(row, "Oppsite_Number");
            MyNumber = GetString(row, "My_Number");
            AgentTel = GetString(row, "Agent_Tel");
            CallType = GetInt(row, "Call_Type");
            IsAnswered = GetInt(row, "Is_Answered");
            IsRead = GetInt(row, "Is_Read");
            Duration = GetInt(row, "Duration");
            // Without a Start_Time column, or with a null value, StartTime keeps whatever value it
            // already had instead of being reset.
            if (row.Table.Columns.Contains("Start_Time") && row["Start_Time"] != DBNull.Value)
                StartTime = Convert.ToDateTime(row["Start_Time"]);
            // Same rule as CallTypeText. Call_Type 1 gives Outcomming. Call_Type 0 with
            // Is_Answered 1 gives IncommingAnswered. Anything else gives Incomming, including a
            // missing Is_Answered read as 0.
            if (CallType == (int)BoundLogEnum.CallType.Out)
                BoundType = (int)Core.BoundType.Outcomming;
            else if (IsAnswered == (int)BoundLogEnum.CallAnswered.Answered)
                BoundType = (int)Core.BoundType.IncommingAnswered;
            else
                BoundType = (int)Core.BoundType.Incomming;
        }

        private static string GetString(DataRow row, string column)
        {
            // Missing column and DBNull both give an empty string, so callers get empty text
            // instead of an exception.
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return string.Empty;
            return Convert.ToString(row[column]);
        }

        private static int GetInt(DataRow row, string column)
        {
            // Missing or null gives 0, which for Call_Type means incoming and for Is_Answered
            // means not answered.
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return 0;
            return Convert.ToInt32(row[column]);
        }
    }
}
