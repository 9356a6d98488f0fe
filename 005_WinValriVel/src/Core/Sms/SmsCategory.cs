namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// Values run from 0 to 3, so Trash here is 3, whereas SmsType.Trash is 10.
    /// </summary>
    public enum SmsCategory
    {
        /// <summary>
        /// 收件箱
        /// </summary>
        Inbox,
        /// <summary>
        /// 发件箱
        /// </summary>
        Outbox,
        /// <summary>
        /// 草稿箱
        /// </summary>
        Draft,
        /// <summary>
        /// 垃圾箱
        /// </summary>
        Trash
    }
}
