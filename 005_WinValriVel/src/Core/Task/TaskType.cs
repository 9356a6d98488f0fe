namespace WinValriVel.Core.Task
{
    /// <summary>
    /// 任务类型
    /// </summary>
    public enum TaskType
    {
        /// <summary>
        /// 普通任务
        /// </summary>
        Normal,
        /// <summary>
        /// 联系人任务
        /// </summary>
        Linkman,
        /// <summary>
        /// 绑定任务
        /// </summary>
        BoundLog,
        /// <summary>
        /// 短信任务
        /// </summary>
        Sms,
        /// <summary>
        /// 消费记录
        /// </summary>
        ConsumeRecord
    }
}
