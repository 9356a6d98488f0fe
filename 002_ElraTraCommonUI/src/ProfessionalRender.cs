/*
 * Paints the parts of a borderless window that the system would normally draw: a gradient caption
 * bar with its title, a one-pixel outer frame, and the caption buttons. All colours come from one
 * DefaultColorTable fixed at construction. The active or inactive colour set is picked for each
 * call from the active flag. Methods are virtual so a subclass can change one part and keep the
 * rest.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 按颜色表绘制窗体的标题栏、边框和标题栏按钮
    /// </summary>
    public class ProfessionalRender
    {
        private readonly DefaultColorTable m_ColorTable;

        public ProfessionalRender(DefaultColorTable colorTable)
        {
            // A null table falls back to a default one, so m_ColorTable is never null in the
            // methods below.
            m_ColorTable = colorTable ?? new DefaultColorTable();
        }

        public DefaultColorTable ColorTable
        {
            get { return m_ColorTable; }
        }

        /// <summary>
        /// 标题栏：渐变背景和左侧的标题文字
        /// </summary>
        public virtual void RenderCaption(Graphics g, Rectangle rect, bool active, string text, Font font)
        {
            ColorStructFor4LevelLinearGradient colors = active ? m_ColorTable.ColorStructForCaptionActive : m_ColorTable.ColorStructForCaptionDeActive;
            // Radius 0 with RoundStyleEx.None gives a plain rectangular path; 0.5 is the base
            // position, the parameter PanelWithFillStyle exposes as BasePosition.
            using (GraphicsPath path = HelperForRender.CreateRoundPath(rect, 0, RoundStyleEx.None))
                HelperForRender.FillLinearGradient(g, rect, path, colors, 0.5F, 0F);
            // The text is inset 8 px on each side and truncated with an ellipsis; for a 400 px
            // caption it is drawn in x 8..392.
            TextRenderer.DrawText(g, text, font, new Rectangle(rect.X + 8, rect.Y, rect.Width - 16, rect.Height), Color.White,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// 窗体外框
        /// </summary>
        public virtual void RenderBorder(Graphics g, Rectangle rect, bool active)
        {
            ColorStructFor4LevelLinearGradient colors = active ? m_ColorTable.ColorStructForCaptionActive : m_ColorTable.ColorStructForCaptionDeActive;
            using (Pen pen = new Pen(colors.ColorForBorderOuter))
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }

        /// <summary>
        /// 标题栏按钮：关闭为×，最大化为□，最小化为－
        /// </summary>
        public virtual void RenderCaptionButton(Graphics g, Rectangle rect, char glyph, bool hover)
        {
            if (hover)
            {
                // Only the close glyph gets a translucent red hover fill; the other buttons get a
                // faint white one.
                using (SolidBrush brush = new SolidBrush(glyph == '×' ? Color.FromArgb(200, 220, 80, 60) : Color.FromArgb(70, Color.White)))
                    g.FillRectangle(brush, rect);
            }
            TextRenderer.DrawText(g, glyph.ToString(), SystemFonts.CaptionFont, rect, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
