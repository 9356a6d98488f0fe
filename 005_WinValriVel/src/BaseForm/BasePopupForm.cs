/*
 * Popup base form that adds no caption buttons and stays on top. The constructor paints the
 * content panel with the popup background colour, and OnPaint draws a thicker outer frame only
 * when BorderWidth is above 1.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.ColorTable;

namespace WinValriVel.BaseForm
{
    /// <summary>
    /// 弹出窗体的基类：标题栏显示Text，内容放在panelWithFillStyleMain中，外框宽度为BorderWidth
    /// </summary>
    public partial class BasePopupForm : BaseForm
    {
        /// <summary>
        /// Starts at 1 to match the DefaultValue attribute; at that width OnPaint draws nothing
        /// extra.
        /// </summary>
        private int m_BorderWidth = 1;

        public BasePopupForm()
        {
            InitializeComponent();
            this.panelWithFillStyleMain.ColorStructFor4LevelLinearGradient = ColorTableForWinValriVel.COLOR_FORM_POPUP_BG;
        }

        /// <summary>
        /// 外框的宽度
        /// </summary>
        [DefaultValue(1), Category("ExtProperty")]
        public int BorderWidth
        {
            get { return m_BorderWidth; }
            // Invalidate makes the new width show on the next repaint.
            set { m_BorderWidth = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Widths of 1 or less, including zero and negatives, leave the frame to the base
            // painting.
            if (m_BorderWidth <= 1)
                return;
            using (Pen pen = new Pen(ColorTableForWinValriVel.COLOR_FORM_POPUP_BG.ColorForBorderOuter, m_BorderWidth))
            {
                // Inset keeps the stroke inside the rectangle: a width of 3 covers pixels 0–2
                // along each edge instead of half of it falling outside the form.
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                // The right and bottom edges fall at x + width, so the rectangle is shrunk by one
                // to stay visible.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
