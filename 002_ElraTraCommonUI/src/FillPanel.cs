/*
 * Panel that paints its background as a vertical two-color gradient, fading from the start color
 * at the top to the end color at the bottom. It repaints when either color or the size changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 背景为上下两色线性渐变的面板
    /// </summary>
    [ToolboxBitmap(typeof(Panel)), DesignTimeVisible(true)]
    public class FillPanel : Panel
    {
        /// <summary>
        /// Defaults are white at the top and pale blue at the bottom.
        /// </summary>
        private Color m_LinearGradientStartColor = Color.White;
        private Color m_LinearGradientEndColor = Color.FromArgb(220, 232, 246);

        public FillPanel()
        {
            // ResizeRedraw repaints the whole area on resize, so the gradient is restretched
            // rather than only the newly exposed strip being drawn.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.UpdateStyles();
        }

        [Category("ExtProperty")]
        public Color LinearGradientStartColor
        {
            get { return m_LinearGradientStartColor; }
            set { m_LinearGradientStartColor = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color LinearGradientEndColor
        {
            get { return m_LinearGradientEndColor; }
            set { m_LinearGradientEndColor = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // LinearGradientBrush throws on a rectangle with zero width or height, so nothing is
            // painted while the panel has no area.
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            // This replaces the default background painting entirely, so BackColor is not used.
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, m_LinearGradientStartColor, m_LinearGradientEndColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, rect);
        }
    }
}
