namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// ent权限
    /// </summary>
    public enum UserRole
    {        
        /// <summary>
        /// 管理员
        /// </summary>
        Admin,
        /// <summary>
        /// 队长
        /// </summary>
        Leader, 
        /// <summary>
        /// 普通号
        /// </summary>
        Normal,   
        /// <summary>
        /// 普通1号
        /// </summary>
        U1,
        /// <summary>
        /// 普通2号
        /// </summary>
        U2,
        /// <summary>
        /// 普通3号
        /// </summary>
        U3,      
        /// <summary>
        /// 子账号
        /// </summary>
        SubUser
    }
}
