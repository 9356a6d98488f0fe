namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// 短信业务类型
    /// </summary>
    public enum SmsType
    {
        /// <summary>
        /// 普通短信
        /// </summary>
        Normal,
        /// <summary>
        /// 管理平台短信
        /// </summary>
        Manager,
        /// <summary>
        /// 弃呼自动呼出
        /// </summary>
        Abandon, 
        /// <summary>
        /// 消费记录自动短信
        /// </summary>
        Consume,
        /// <summary>
        /// 统计
        /// </summary>
        Statistics,
        /// <summary>
        /// 挂机短信
        /// </summary>
        HangUp,
        /// <summary>
        /// 全部短信
        /// </summary>
        All,
        /// <summary>
        /// 营销里的短信
        /// </summary>
        Promotion,
        /// <summary>
        /// 垃圾箱
        /// </summary>
        Trash = 10,
    }
}
