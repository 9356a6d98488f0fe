namespace WinValriVel.Core.Report
{
    /// <summary>
    /// 消费统计报表类型
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// 消费统计
        /// </summary>
        ConsumeReport,
        /// <summary>
        /// 产品统计
        /// </summary>
        ProductsReport,
        /// <summary>
        /// 客户统计
        /// </summary>
        CustomersReport,
        /// <summary>
        /// 客户动态分析
        /// </summary>
        BoundInfoReport
    }
}
