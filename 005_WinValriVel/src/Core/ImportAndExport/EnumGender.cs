namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 性别枚举
    /// </summary>
    public enum EnumGender
    {
        /// <summary>
        /// 未定义，导出为空
        /// </summary>
        Unspecified,
        /// <summary>
        /// 女
        /// </summary>
        Female,
        /// <summary>
        /// 男
        /// </summary>
        Male
    }
}
