namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Members have no explicit values, so they count from 0 in declaration order; inserting or
    /// reordering one shifts every stored value after it.
    /// </summary>
    public enum EnumBoundType
    {
        /// <summary>
        /// 呼入已接通
        /// </summary>
        InBoundAnswer,
        /// <summary>
        /// 呼入未接通
        /// </summary>
        InBoundNoAnswer,
        /// <summary>
        /// 呼出已接通
        /// </summary>
        OutBoundAnswer,
        /// <summary>
        /// 呼出未接通
        /// </summary>
        OutBoundNoAnswer,
        /// <summary>
        /// 全部呼入
        /// </summary>
        AllInBound,
        /// <summary>
        /// 全部记录
        /// </summary>
        AllBound
    }
}
