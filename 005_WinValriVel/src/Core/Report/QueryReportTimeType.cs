namespace WinValriVel.Core.Report
{
    /// <summary>
    /// 按时间业绩分析的查询统计类型
    /// </summary>
    public enum QueryReportTimeType
    {
        /// <summary>
        /// 今日
        /// </summary>
        Day,
        /// <summary>
        /// 本月
        /// </summary>
        ThisMonth
    }
}
