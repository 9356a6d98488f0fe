namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Normal is 0, so a field left at its default reads as not deleted.
    /// </summary>
    public enum EnumIsDeleted
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal,
        /// <summary>
        /// 删除
        /// </summary>
        Deleted
    }
}
