namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 表示标签项的接口
    /// </summary>
    public interface ITagItem : IItem
    { 
        /// <summary>
        /// 标签的内容
        /// </summary>
        string Name { get; set; }
    }
}
