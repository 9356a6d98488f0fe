/*
 * Flag values for which corners are rounded; they combine bitwise, so Top is 3 and All is 15.
 */
using System;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 圆角的位置，可组合
    /// </summary>
    [Flags]
    public enum RoundStyleEx
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        Top = TopLeft | TopRight,
        Bottom = BottomLeft | BottomRight,
        Left = TopLeft | BottomLeft,
        Right = TopRight | BottomRight,
        All = Top | Bottom
    }
}
