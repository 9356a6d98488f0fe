namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 短信发送号码类型
    /// </summary>
    public enum DestNumberType
    {
        /// <summary>
        /// None is 0, the default. Mixed comes after the three single-carrier types.
        /// </summary>
        None,
        ChinaMobile,
        ChinaUnicom,
        ChinaTelecom,
        /// <summary>
        /// 混合类型
        /// </summary>
        Mixed
    }
}
