namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 是否已经被删除
    /// </summary>
    public enum IsDeleted
    {
        /// <summary>
        /// 未被删除
        /// </summary>
        NoDeleted,
        /// <summary>
        /// 已经被删除
        /// </summary>
        Deleted,
        /// <summary>
        /// 不相关
        /// </summary>
        None
    }
}
