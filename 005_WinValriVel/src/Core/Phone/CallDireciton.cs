namespace WinValriVel.Core.Phone
{
    /// <summary>
    /// 呼叫方向
    /// </summary>
    public enum CallDireciton
    {
        /// <summary>
        /// 未知
        /// </summary>
        None,
        /// <summary>
        /// 呼入
        /// </summary>
        In,        
        /// <summary>
        /// 呼出
        /// </summary>
        Out
    }
}
