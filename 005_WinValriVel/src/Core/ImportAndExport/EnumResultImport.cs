namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Values are implicit and count from 0 in declaration order, so a new code belongs at the end;
    /// inserting one in the middle shifts every later number and breaks any stored or compared
    /// result. Renaming a member also changes its ToString text.
    /// </summary>
    public enum EnumResultImport
    {
        /// <summary>
        /// NULL is 0 and is what default(EnumResultImport) gives, so an unassigned result reads as
        /// NULL, never as SUCCESS or FAIL.
        /// </summary>
        NULL,
        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS,
        /// <summary>
        /// 失败
        /// </summary>
        FAIL,
        /// <summary>
        /// Id为空
        /// </summary>
        IDISNULLOREMPTY,
        /// <summary>
        /// 取ID失败
        /// </summary>
        GETIDFAIL,
        /// <summary>
        /// 取Name失败
        /// </summary>
        GETNAMEFAIL,
        /// <summary>
        /// 取Phone失败
        /// </summary>
        GETPHONEFAIL,
        /// <summary>
        /// 取Fax失败
        /// </summary>
        GETFAXFAIL,
        /// <summary>
        /// 取RESERVE失败
        /// </summary>
        GETRESERVEFAIL,
        /// <summary>
        /// 取Name和Phone失败
        /// </summary>
        GETNAMEANDPHONEFAIL,
        /// <summary>
        /// 建立hashtable成功
        /// </summary>
        MAKEUPDICSUCCESS,
        /// <summary>
        /// 填充Contact表失败
        /// </summary>
        MAKEUPCONTACTFAIL,
        /// <summary>
        /// 填充ContactGroup表失败
        /// </summary>
        MAKEUPCONTACTGROUPFAIL,
        /// <summary>
        /// 填充Address表失败
        /// </summary>
        MAKEUPADDRESSFAIL,
        /// <summary>
        /// 填充Phone表失败
        /// </summary>
        MAKEUPPHONEFAIL,
        /// <summary>
        /// 填充Internet表失败
        /// </summary>
        MAKEUPINTERNETFAIL,
        /// <summary>
        /// 填充Notes表失败
        /// </summary>
        MAKEUPNOTESFAIL,
        /// <summary>
        /// 操作Contact表失败
        /// </summary>
        OPCONTACTFAIL,
        /// <summary>
        /// 操作Contact表成功
        /// </summary>
        OPCONTACTSUCCESS,
        /// <summary>
        /// 操作Address表失败
        /// </summary>
        OPADDRESSFAIL,
        /// <summary>
        /// 操作Address表成功
        /// </summary>
        OPADDRESSSUCCESS,
        /// <summary>
        /// 操作Phone表失败
        /// </summary>
        OPPHONEFAIL,
        /// <summary>
        /// 操作Phone表成功
        /// </summary>
        OPPHONESUCCESS,
        /// <summary>
        /// 操作Internet表失败
        /// </summary>
        OPINTERNETFAIL,
        /// <summary>
        /// 操作Internet表成功
        /// </summary>
        OPINTERNETSUCCESS,
        /// <summary>
        /// 操作备注表失败
        /// </summary>
        OPNOTESFAIL,
        /// <summary>
        /// 操作备注表成功
        /// </summary>
        OPNOTESSUCCESS,
        /// <summary>
        /// 操作标签表失败
        /// </summary>
        OPLABELFAIL,
        /// <summary>
        /// 操作标签表成功
        /// </summary>
        OPLABELSUCCESS,
        /// <summary>
        /// 操作关系表失败
        /// </summary>
        OPRELATIONFAIL,
        /// <summary>
        /// 操作关系表成功
        /// </summary>
        OPRELATIONSUCCESS
    }
}
