namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 企业类型
    /// </summary>
    public enum EntType
    {
        /// <summary>
        /// 不存在
        /// </summary>
        None,
        /// <summary>
        /// 普通企业
        /// </summary>
        Normal,
        /// <summary>
        /// 总机企业
        /// </summary>
        SwitchBoard
    }
}
