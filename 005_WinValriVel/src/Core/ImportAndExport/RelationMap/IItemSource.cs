namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 对应我们的控件第1列（包含为我们的无名称）的内容。   
    /// </summary>
    public interface IItemSource
    {
        /// <summary>
        /// 文件源的字段名
        /// </summary>
        string SourceFieldName { get; set; }
        /// <summary>
        /// 文件源的索引，在导入时，我们更容易根据索引来把文件源的字段映射到我们的数据库字段
        /// </summary>
        int SourceFieldIndex { get; set; }
        /// <summary>
        /// 此项是否被匹配
        /// </summary>
        bool Checked { get; set; }
    }
}
