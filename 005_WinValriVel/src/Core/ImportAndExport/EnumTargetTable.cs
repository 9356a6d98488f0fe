namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 导入目标表枚举
    /// </summary>
    public enum EnumTargetTable
    {
        /// <summary>
        /// 统一表──联系人表
        /// </summary>
        Contact,
        /// <summary>
        /// 统一表──地址表
        /// </summary>
        Address,
        /// <summary>
        /// 统一表──电话表
        /// </summary>
        Phone,
        /// <summary>
        /// 统一表──互联网表
        /// </summary>
        Internet,
        /// <summary>
        /// 统一表──关系表
        /// </summary>
        Relation,
        /// <summary>
        /// 统一表──备注表
        /// </summary>
        Notes,
    }
}
