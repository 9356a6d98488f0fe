namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 表示发送短信接收人的运营商类型
    /// </summary>
    public enum OperatorType
    {
        /// <summary>
        /// 中国移动
        /// </summary>
        ChinaMobile,
        /// <summary>
        /// 中国联通
        /// </summary>
        ChinaUnicom,
        /// <summary>
        /// 中国电信
        /// </summary>
        ChinaTelecom,
        /// <summary>
        /// 未划分的其他暂用此类型
        /// </summary>
        Other
    }
}
