namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 短信按钮
    /// </summary>
    public enum SmsButton
    {
        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 转发
        /// </summary>
        Forwar
    }
}
