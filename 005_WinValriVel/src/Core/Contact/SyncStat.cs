namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 表示同步状态
    /// </summary>
    public enum SyncStat
    {
        /// <summary>
        /// 需要同步
        /// </summary>
        NeedSyn = 0,
        /// <summary>
        /// 同步中
        /// </summary>
        Syning = 1,
        /// <summary>
        /// 已同步
        /// </summary>
        Syned = 2
    }
}
