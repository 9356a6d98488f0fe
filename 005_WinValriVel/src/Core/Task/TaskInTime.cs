namespace WinValriVel.Core.Task
{
    /// <summary>
    /// 任务列表
    /// </summary>
    public enum TaskInTime
    {
        /// <summary>
        /// 待办
        /// </summary>
        UnDone,
        /// <summary>
        /// 全部
        /// </summary>
        All,
        /// <summary>
        /// 过期
        /// </summary>
        OutOfDate,
        /// <summary>
        /// 今日
        /// </summary>
        Today,
        /// <summary>
        /// 7日内
        /// </summary>
        InSevenDays
    }
}
