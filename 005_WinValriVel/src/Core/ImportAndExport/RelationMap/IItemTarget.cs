namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 对应我们的控件是第2列的内容
    /// </summary>
    public interface IItemTarget
    {
        /// <summary>
        /// 映射的目标字段名
        /// </summary>
        string TargetFieldNameForDisplay { get; set; }
        /// <summary>
        /// 映射的目标字段
        /// </summary>
        string TargetFieldName { get; set; }
        /// <summary>
        /// 目标的索引，根据索引把SourceField映射到TargetField
        /// </summary>
        int TargetFieldIndex { get; set; }
    }
}
