namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 导入时数据冲突处理策略
    /// </summary>
    public enum EnumConflictProcessPolicy
    {
        /// <summary>
        /// 以原有数据为主
        /// </summary>
        PrimaryTarget,
        /// <summary>
        /// 以导入数据为主
        /// </summary>
        PrimarySource,
        /// <summary>
        /// 合并数据
        /// </summary>
        Merge
    }
}
