namespace WinValriVel.Core.Consume
{
    /// <summary>
    /// 消费记录类型
    /// </summary>
    public enum ConsumeRecordType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,
        /// <summary>
        /// 撤销
        /// </summary>
        Canceled,
    }
}
