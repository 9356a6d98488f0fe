namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 项的类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// 标签
        /// </summary>
        Tag,
        /// <summary>
        /// 备注
        /// </summary>
        Note,
        /// <summary>
        /// 事件
        /// </summary>
        Event,
        /// <summary>
        /// 无效的类型
        /// </summary>
        None
    }
}
