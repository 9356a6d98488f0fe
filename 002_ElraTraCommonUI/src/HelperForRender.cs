/*
 * Static drawing helpers shared by the custom controls: clamped color offsets, rounded-rectangle
 * paths, a two-band gradient fill clipped to a path, and a two-line border. CreateRoundPath feeds
 * both FillLinearGradient and DrawBorder, and callers own and dispose the paths it returns.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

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
            // Each channel is offset separately and clamped: R 240 with offset +30 gives 255, and
            // 20 with -30 gives 0.
            return Color.FromArgb(Limit(color.A + offset.A), Limit(color.R + offset.R), Limit(color.G + offset.G), Limit(color.B + offset.B));
        }

        private static int Limit(int value)
        {
            return value < 0 ? 0 : (value > 255 ? 255 : value);
        }

        /// <summary>
        /// 按圆角位置生成区域的路径
        /// </summary>
        public static GraphicsPath CreateRoundPath(Rectangle rect, int radius, RoundStyleEx style)
        {
            GraphicsPath path = new GraphicsPath();
            // d is the corner diameter, since each arc needs a d by d box.
            int d = radius * 2;
            // Falls back to a plain rectangle when no rounding is requested or two corners would
            // not fit. For example, radius 3 on a 5-pixel-wide rect gives d 6, which is greater
            // than 5.
            if (radius <= 0 || style == RoundStyleEx.None || d > rect.Width || d > rect.Height)
            {
                path.AddRectangle(rect);
                return path;
            }
            // Corners are added clockwise from top-left, with arc start angles 180, 270, 0 and 90.
            // A square corner adds a zero-length line at the corner point so the figure still
            // passes through it, and CloseFigure joins the last point back to the first.
            if ((style & RoundStyleEx.TopLeft) != 0)
                path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            else
                path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if ((style & RoundStyleEx.TopRight) != 0)
                path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            else
                path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if ((style & RoundStyleEx.BottomRight) != 0)
                path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            else
                path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if ((style & RoundStyleEx.BottomLeft) != 0)
                path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            else
                path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 四色渐变填充：上层从TopBegin到TopEnd，占basePosition的高度，其余为下层从BottomBegin到BottomEnd
        /// </summary>
        public static void FillLinearGradient(Graphics g, Rectangle rect, GraphicsPath path, ColorStructFor4LevelLinearGradient colors, float basePosition, float angle)
        {
            // Nothing is drawn for an empty rectangle or missing colors.
            if (rect.Width <= 0 || rect.Height <= 0 || colors == null)
                return;
            // The clip is saved here and restored at the end, so the caller's clipping is
            // unchanged after the fill.
            Region old = g.Clip;
            using (Region region = new Region(path))
            {
                // Intersecting with the path limits both rectangular fills to the rounded shape.
                g.SetClip(region, CombineMode.Intersect);
                // Height 24 with basePosition 0.5 gives topHeight 12: rows 0 to 11 use the top
                // colors and rows 12 to 23 the bottom colors. A basePosition of 1 or more skips
                // the bottom band, and 0 skips the top band.
                int topHeight = basePosition >= 1F ? rect.Height : (int)(rect.Height * basePosition);
                if (topHeight > 0)
                {
                    Rectangle top = new Rectangle(rect.X, rect.Y, rect.Width, topHeight);
                    // The brush rectangle is one pixel larger above and below the filled area, so
                    // the first and last rows fall inside the gradient rather than on its wrapping
                    // edge. 90 degrees runs the gradient from top to bottom.
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(top.X, top.Y - 1, top.Width, top.Height + 2), colors.ColorForTopBegin, colors.ColorForTopEnd, 90F + angle))
                        g.FillRectangle(brush, top);
                }
                if (topHeight < rect.Height)
                {
                    Rectangle bottom = new Rectangle(rect.X, rect.Y + topHeight, rect.Width, rect.Height - topHeight);
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(bottom.X, bottom.Y - 1, bottom.Width, bottom.Height + 2), colors.ColorForBottomBegin, colors.ColorForBottomEnd, 90F + angle))
                        g.FillRectangle(brush, bottom);
                }
            }
            g.Clip = old;
        }

        /// <summary>
        /// 画外层和内层两道边框
        /// </summary>
        public static void DrawBorder(Graphics g, Rectangle rect, int radius, RoundStyleEx style, ColorStructFor4LevelLinearGradient colors)
        {
            // The outer rectangle is one pixel narrower and shorter because a one-pixel pen drawn
            // at Right or Bottom would land outside the area.
            using (GraphicsPath outer = CreateRoundPath(new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1), radius, style))
            using (Pen pen = new Pen(colors.ColorForBorderOuter))
                g.DrawPath(pen, outer);
            // The inner line is skipped when its color is fully transparent or the rect is under 4
            // pixels in either direction.
            if (colors.ColorForBorderInner.A == 0 || rect.Width < 4 || rect.Height < 4)
                return;
            // The inner line sits one pixel inside the outer one, with the radius reduced by one
            // so its corners nest inside the outer curve. A radius of 1 or 0 is kept as it is.
            using (GraphicsPath inner = CreateRoundPath(new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 3, rect.Height - 3), radius > 1 ? radius - 1 : radius, style))
            using (Pen pen = new Pen(colors.ColorForBorderInner))
                g.DrawPath(pen, inner);
        }
    }
}
