namespace WinValriVel.Core.Promotion
{
    /// <summary>
    /// 推广状态
    /// </summary>
    public enum PromotionStatus
    {
        /// <summary>
        /// 准备中
        /// </summary>
        Ready,
        /// <summary>
        /// 页面生成中
        /// </summary>
        Page,
        /// <summary>
        /// 生成短信中
        /// </summary>
        Sms   
    }
}
