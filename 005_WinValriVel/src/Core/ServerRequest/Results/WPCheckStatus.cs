namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 手机门户模版审核状态
    /// </summary>
    public enum WPCheckStatus
    {
        /// <summary>
        /// 未审核
        /// </summary>
        未审核,

        /// <summary>
        /// 审核通过
        /// </summary>
        审核通过,

        /// <summary>
        /// 审核未通过
        /// </summary>
        审核未通过
    }
}
