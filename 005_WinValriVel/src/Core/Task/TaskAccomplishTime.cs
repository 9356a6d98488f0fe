namespace WinValriVel.Core.Task
{
    /// <summary>
    /// 任务完成时间
    /// </summary>
    public enum TaskAccomplishTime
    {
        /// <summary>
        /// 过期
        /// </summary>
        OutOfDate,
        /// <summary>
        /// 今日
        /// </summary>
        Today,
        /// <summary>
        /// 明天
        /// </summary>
        Tomorrow,
        /// <summary>
        /// 本周
        /// </summary>
        ThisWeek,
        /// <summary>
        /// 下周
        /// </summary>
        NextWeek,
        /// <summary>
        /// 两周后
        /// </summary>
        AfterTwoWeeks,
        /// <summary>
        /// 无
        /// </summary>
        None
    }
}
