namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 短信发送的报告状态
    /// </summary>
    public enum ReportStatus
    {
        /// <summary>
        /// 发送成功
        /// </summary>
        Successd,
        /// <summary>
        /// 发送失败
        /// </summary>
        Failed
    }
}
