using System.Drawing;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 绘制的辅助方法
    /// </summary>
    public static class HelperForRender
    {
        /// <summary>
        /// 按偏移量得到新的颜色，每个分量限制在0～255之间
        /// </summary>
        public static Color GetColor(Color color, OffsetObject offset)
        {
            return Color.FromArgb(Limit(color.A + offset.A), Limit(color.R + offset.R), Limit(color.G + offset.G), Limit(color.B + offset.B));
        }

        private static int Limit(int value)
        {
            return value < 0 ? 0 : (value > 255 ? 255 : value);
        }
    }
}
