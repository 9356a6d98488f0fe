namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 表示联系人的查询方式
    /// </summary>
    public enum LinkmanQueryType
    {
        /// <summary>
        /// 查询所有联系人
        /// </summary>
        All,
        /// <summary>
        /// 最近联系
        /// </summary>
        RecentContact,
        /// <summary>
        /// 最近生日
        /// </summary>
        RecentBirth,
        /// <summary>
        /// 很久没有联系
        /// </summary>
        LongNotContact,
        /// <summary>
        /// 未分组
        /// </summary>
        NoGroup,
        /// <summary>
        /// 自定义分组
        /// </summary>
        CustomGroup
    }
}
