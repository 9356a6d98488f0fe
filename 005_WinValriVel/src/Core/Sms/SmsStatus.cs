namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 短信状态
    /// </summary>
    public enum SmsStatus
    {  
        /// <summary>
        /// 草稿
        /// </summary>
        Draft,
        /// <summary>
        /// 存入计划任务，计划时间未到
        /// </summary>
        Scheduler,
        /// <summary>
        /// 已经被发送
        /// </summary>
        Sented       
    }
}
