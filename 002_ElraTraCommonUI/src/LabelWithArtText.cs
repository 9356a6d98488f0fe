/*
 * Label that draws its text twice: first a light shadow offset one pixel down and right, then the
 * real text on top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 文字带浅色投影的标签
    /// </summary>
    [ToolboxBitmap(typeof(Label)), System.ComponentModel.DesignTimeVisible(true)]
    public class LabelWithArtText : Label
    {
        public LabelWithArtText()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Text is always vertically centered and wraps. Only the three center alignments add
            // horizontal centering, so TopCenter and BottomCenter both end up middle-centered, and
            // every other alignment is drawn left-aligned.
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.TopCenter || this.TextAlign == ContentAlignment.BottomCenter)
                flags |= TextFormatFlags.HorizontalCenter;
            Rectangle rect = this.ClientRectangle;
            Rectangle shadow = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, shadow, Color.FromArgb(210, 220, 230), flags);
            // Drawn over the shadow, in gray when disabled. base.OnPaint is never called, so
            // Label's own text drawing does not happen.
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, rect, this.Enabled ? this.ForeColor : SystemColors.GrayText, flags);
        }
    }
}
