/*
 * Groups the call log enums: the search filter for the log list and the two integer codes stored
 * in T_BoundLog. Their explicit numbers are compared with the column values when rows are read.
 */
namespace WinValriVel.Core.BoundLog
{
    public class BoundLogEnum
    {
        /// <summary>
        /// 通话记录的查询类型
        /// </summary>
        public enum BoundLogSearchType
        {
            All,
            InBound,
            InBoundAnswered,
            InBoundNotAnswered,
            OutBound
        }

        /// <summary>
        /// 呼叫方向，写入T_BoundLog.Call_Type
        /// </summary>
        public enum CallType
        {
            In = 0,
            Out = 1
        }

        /// <summary>
        /// 是否接通，写入T_BoundLog.Is_Answered
        /// </summary>
        public enum CallAnswered
        {
            NotAnswered = 0,
            Answered = 1
        }
    }
}
