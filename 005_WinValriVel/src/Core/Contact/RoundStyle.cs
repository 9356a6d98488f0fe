namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 四个角哪个角要真正显示为圆角
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        /// 全部
        /// </summary>
        All,
        /// <summary>
        /// 左侧
        /// </summary>
        Left,
        /// <summary>
        /// 右侧
        /// </summary>
        Right,
        /// <summary>
        /// 顶端
        /// </summary>
        Top,
        /// <summary>
        /// 低端
        /// </summary>
        Bottom,
        /// <summary>
        /// 左下
        /// </summary>
        BottomLeft,
        /// <summary>
        /// 右下
        /// </summary>
        BottomRight
    }
}
