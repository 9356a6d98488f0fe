using System;

namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 描述 合并圆角样式
    /// </summary>
    [Flags]
    public enum RoundStyleFlags
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 左上
        /// </summary>
        LeftTop = 1,
        /// <summary>
        /// 右上
        /// </summary>
        RightTop = 2,
        /// <summary>
        /// 左下
        /// </summary>
        LeftBottom = 4,
        /// <summary>
        /// 右下
        /// </summary>
        RightBottom = 8
    }
}
