namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// NOT_DELETED is 0, so a field left at its default reads as not deleted.
    /// </summary>
    public enum EnumLogicalDeleted
    {
        /// <summary>
        /// 正常
        /// </summary>
        NOT_DELETED,
        /// <summary>
        /// 删除
        /// </summary>
        Deleted
    }
}
