namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// Base for tag, note and event items; ItemType has no setter, so each implementation fixes its
    /// kind.
    /// </summary>
    public interface IItem
    {
        /// <summary>
        /// 项的ID
        /// </summary>
        string ID { get; set; }
        /// <summary>
        /// 父项的类型
        /// </summary>
        FilterType HostType { get; set; }
        /// <summary>
        /// 表明项的类型，如标签、电话等
        /// </summary>
        ItemType ItemType { get; }
    }
}
