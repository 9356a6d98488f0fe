/*
 * Draws a panel background as a four-colour linear gradient, optionally with rounded corners and a
 * border, on top of the normal Panel background. Each property stores its value and calls
 * Invalidate, so the next paint picks up the change. OnPaintBackground builds one rounded path
 * from Radius and RoundStyle. It then hands that path, the client rectangle and the colour set to
 * HelperForRender for the fill and, if enabled, the border. Nothing extra is drawn unless
 * IsActiveExtProperty is true, so a new instance looks like a plain Panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 以四色渐变填充背景、可带圆角和边框的面板
    /// </summary>
    [ToolboxBitmap(typeof(Panel)), DesignTimeVisible(true)]
    public class PanelWithFillStyle : Panel
    {
        /// <summary>
        /// Master switch: while false, OnPaintBackground stops after the base background and every
        /// other ext property has no visible effect.
        /// </summary>
        private bool m_IsActiveExtProperty = false;
        private bool m_IsDrawBorder = true;
        private int m_Radius = 0;
        /// <summary>
        /// Passed unchanged to HelperForRender.FillLinearGradient; per its Description it is the
        /// share of the height taken by the upper gradient, so the default 1 gives the whole height
        /// to it.
        /// </summary>
        private float m_BasePosition = 1F;
        private float m_PaintAngle = 0F;
        private RoundStyleEx m_RoundStyle = RoundStyleEx.None;
        /// <summary>
        /// Default colour set used until ColorStructFor4LevelLinearGradient is assigned; the same
        /// object is passed to both the fill and the border.
        /// </summary>
        private ColorStructFor4LevelLinearGradient m_ColorStruct = new ColorStructFor4LevelLinearGradient(Color.FromArgb(160, 180, 200), Color.White, Color.FromArgb(250, 252, 255), Color.FromArgb(232, 240, 250), Color.FromArgb(232, 240, 250), Color.FromArgb(220, 232, 246));

        public PanelWithFillStyle()
        {
            // UserPaint with AllPaintingInWmPaint routes all drawing through the paint overrides,
            // OptimizedDoubleBuffer avoids flicker, and ResizeRedraw repaints the whole panel on
            // resize so the gradient is recomputed for the new height.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            // Applies the styles just set to the already created window so they take effect at
            // once.
            this.UpdateStyles();
        }

        [DefaultValue(false), Category("ExtProperty"), Description("使用扩展属性.")]
        public bool IsActiveExtProperty
        {
            get { return m_IsActiveExtProperty; }
            set { m_IsActiveExtProperty = value; this.Invalidate(); }
        }

        [DefaultValue(true), Category("ExtProperty")]
        public bool IsDrawBorder
        {
            get { return m_IsDrawBorder; }
            set { m_IsDrawBorder = value; this.Invalidate(); }
        }

        [DefaultValue(0), Category("ExtProperty")]
        public int Radius
        {
            get { return m_Radius; }
            set { m_Radius = value; this.Invalidate(); }
        }

        [DefaultValue(1F), Category("ExtProperty"), Description("上层渐变所占的高度比例.")]
        public float BasePosition
        {
            get { return m_BasePosition; }
            set { m_BasePosition = value; this.Invalidate(); }
        }

        [DefaultValue(0F), Category("ExtProperty"), Description("渐变方向相对竖直方向的角度.")]
        public float PaintAngle
        {
            get { return m_PaintAngle; }
            set { m_PaintAngle = value; this.Invalidate(); }
        }

        [DefaultValue(typeof(RoundStyleEx), "None"), Category("ExtProperty")]
        public RoundStyleEx RoundStyle
        {
            get { return m_RoundStyle; }
            set { m_RoundStyle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Content serialization makes the designer write the inner colour values of the object
        /// instead of replacing it.
        /// </summary>
        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructFor4LevelLinearGradient
        {
            get { return m_ColorStruct; }
            set { m_ColorStruct = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base call paints BackColor first, so the area outside rounded corners shows that
            // colour.
            base.OnPaintBackground(e);
            if (!m_IsActiveExtProperty)
                return;
            Rectangle rect = this.ClientRectangle;
            // The smoothing helper is kept for the whole using block, so the fill and the border
            // are both drawn with the same smoothing setting.
            using (new SmoothingModeGraphics(e.Graphics))
            using (GraphicsPath path = HelperForRender.CreateRoundPath(rect, m_Radius, m_RoundStyle))
            {
                // The gradient is clipped to the path, so with Radius 0 or RoundStyle None the
                // fill covers the full rectangle.
                HelperForRender.FillLinearGradient(e.Graphics, rect, path, m_ColorStruct, m_BasePosition, m_PaintAngle);
                if (m_IsDrawBorder)
                    HelperForRender.DrawBorder(e.Graphics, rect, m_Radius, m_RoundStyle, m_ColorStruct);
            }
        }
    }
}
