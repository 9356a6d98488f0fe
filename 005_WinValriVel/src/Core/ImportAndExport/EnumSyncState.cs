namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// NeverSync is 0, so a default-initialized value reads as never synced.
    /// </summary>
    public enum EnumSyncState
    {
        /// <summary>
        /// 从未同步
        /// </summary>
        NeverSync,
        /// <summary>
        /// 正在同步
        /// </summary>
        Syncing,
        /// <summary>
        /// 已经同步过
        /// </summary>
        HadSync
    }
}
