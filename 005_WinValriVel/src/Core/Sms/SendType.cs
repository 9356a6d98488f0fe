namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 发送方式
    /// </summary>
    public enum SendType
    {
        /// <summary>
        /// 普通立即发送
        /// </summary>
        Normal,
        /// <summary>
        /// 定时发送
        /// </summary>
        ScheduleSms
    }
}
