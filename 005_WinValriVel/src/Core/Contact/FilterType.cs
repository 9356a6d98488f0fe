namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 筛选类型
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// 常见选项
        /// </summary>
        Common,
        /// <summary>
        /// 仅个人
        /// </summary>
        Person,
        /// <summary>
        /// 绑定历史
        /// </summary>
        BoundHistory,
        /// <summary>
        /// 短信历史
        /// </summary>
        SmsHistory,
        /// <summary>
        /// 不属于任何分组
        /// </summary>
        None,
        /// <summary>
        /// 全部
        /// </summary>
        All
    }
}
