namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// Members are lowercase, and ToString and Enum.Parse use these exact names as text.
    /// </summary>
    public enum EWapType
    {
        /// <summary>
        /// 不是任何平台
        /// </summary>
        none,

        /// <summary>
        /// 高级工具
        /// </summary>
        ewap,

        /// <summary>
        /// 随机名片
        /// </summary>
        sjmp,
    }
}
