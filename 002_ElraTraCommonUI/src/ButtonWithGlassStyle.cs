/*
 * Draws a Button whose face, when IsActiveExtProperty is on, is a rounded four-color gradient
 * chosen by state, with an optional glass highlight, a top light line, a two-line border, an
 * image, centered text and a focus rectangle. The mouse overrides move an internal ControlState
 * among Normal, Hover and Pressed, and the state setter repaints only on a real change. OnPaint
 * asks CurrentColors for the matching color set, where Enabled takes priority, and hands it to
 * HelperForRender for the fill and the border. Every public setter also invalidates, so a change
 * shows on the next paint. With IsActiveExtProperty off, the standard Button drawing is used
 * unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 四色渐变、圆角、可带玻璃高光的按钮，正常、滑过、点下、禁用各用一组颜色
    /// </summary>
    [ToolboxBitmap(typeof(Button)), DesignTimeVisible(true)]
    public class ButtonWithGlassStyle : Button
    {
        /// <summary>
        /// Current mouse-driven state; CurrentColors reads it at paint time, and it is written only
        /// through the ControlState property.
        /// </summary>
        private ControlState m_ControlState = ControlState.Normal;
        /// <summary>
        /// Off by default, so the control paints as a plain Button until this is set to true.
        /// </summary>
        private bool m_IsActiveExtProperty = false;
        private bool m_IsFocusEffect = true;
        private bool m_IsGlassEffect = true;
        private bool m_IsTopEffect = true;
        /// <summary>
        /// Fraction of the height given to the upper gradient. 0.5 on a 24-pixel button splits it
        /// after row 12, and 1 or more makes the upper gradient fill the whole face.
        /// </summary>
        private float m_BasePosition = 0.5F;
        private RoundStyleEx m_RoundStyle = RoundStyleEx.All;
        /// <summary>
        /// One color set per state. OnPaint uses whichever set CurrentColors picks, for both the
        /// gradient fill and the border.
        /// </summary>
        private ColorStructFor4LevelLinearGradient m_ColorStructForNormal = new ColorStructFor4LevelLinearGradient(Color.FromArgb(112, 146, 190), Color.FromArgb(232, 242, 252), Color.FromArgb(244, 249, 255), Color.FromArgb(222, 236, 252), Color.FromArgb(205, 225, 250), Color.FromArgb(220, 234, 252));
        private ColorStructFor4LevelLinearGradient m_ColorStructForHover = new ColorStructFor4LevelLinearGradient(Color.FromArgb(60, 127, 177), Color.FromArgb(240, 248, 255), Color.FromArgb(250, 253, 255), Color.FromArgb(224, 240, 255), Color.FromArgb(196, 226, 255), Color.FromArgb(214, 235, 255));
        private ColorStructFor4LevelLinearGradient m_ColorStructForPressed = new ColorStructFor4LevelLinearGradient(Color.FromArgb(44, 98, 139), Color.FromArgb(180, 210, 240), Color.FromArgb(196, 222, 246), Color.FromArgb(170, 204, 238), Color.FromArgb(150, 192, 232), Color.FromArgb(172, 206, 240));
        private ColorStructFor4LevelLinearGradient m_ColorStructForDisable = new ColorStructFor4LevelLinearGradient(Color.FromArgb(173, 178, 181), Color.FromArgb(240, 240, 240), Color.FromArgb(244, 244, 244), Color.FromArgb(236, 236, 236), Color.FromArgb(228, 228, 228), Color.FromArgb(236, 236, 236));

        public ButtonWithGlassStyle()
        {
            // UserPaint sends drawing to OnPaint instead of the native button. ResizeRedraw
            // repaints the whole face on resize so the gradient is restretched. The
            // double-buffering flags prevent flicker, and UpdateStyles applies the flags at once.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        [DefaultValue(false), Category("ExtProperty"), Description("使用扩展属性.")]
        public bool IsActiveExtProperty
        {
            get { return m_IsActiveExtProperty; }
            // The change takes effect on the next paint, which Invalidate schedules; the other
            // property setters work the same way.
            set { m_IsActiveExtProperty = value; this.Invalidate(); }
        }

        [DefaultValue(true), Category("ExtProperty"), Description("获得焦点时画出焦点框.")]
        public bool IsFocusEffect
        {
            get { return m_IsFocusEffect; }
            set { m_IsFocusEffect = value; this.Invalidate(); }
        }

        [DefaultValue(true), Category("ExtProperty"), Description("上半部分画玻璃高光.")]
        public bool IsGlassEffect
        {
            get { return m_IsGlassEffect; }
            set { m_IsGlassEffect = value; this.Invalidate(); }
        }

        [DefaultValue(true), Category("ExtProperty"), Description("顶部画一道亮线.")]
        public bool IsTopEffect
        {
            get { return m_IsTopEffect; }
            set { m_IsTopEffect = value; this.Invalidate(); }
        }

        [DefaultValue(0.5F), Category("ExtProperty"), Description("上层渐变所占的高度比例.")]
        public float BasePosition
        {
            get { return m_BasePosition; }
            set { m_BasePosition = value; this.Invalidate(); }
        }

        [DefaultValue(typeof(RoundStyleEx), "All"), Category("ExtProperty")]
        public RoundStyleEx RoundStyle
        {
            get { return m_RoundStyle; }
            set { m_RoundStyle = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructForNormal
        {
            get { return m_ColorStructForNormal; }
            set { m_ColorStructForNormal = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructForHover
        {
            get { return m_ColorStructForHover; }
            set { m_ColorStructForHover = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructForPressed
        {
            get { return m_ColorStructForPressed; }
            set { m_ColorStructForPressed = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructForDisable
        {
            get { return m_ColorStructForDisable; }
            set { m_ColorStructForDisable = value; this.Invalidate(); }
        }

        internal ControlState ControlState
        {
            get { return m_ControlState; }
            // Invalidates only when the state really changes, so repeated mouse events in the same
            // state cause no extra repaint.
            set { if (m_ControlState != value) { m_ControlState = value; this.Invalidate(); } }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            this.ControlState = ControlState.Hover;
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ControlState = ControlState.Normal;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button shows the pressed colors; right or middle presses leave the
            // state as it was.
            if (e.Button == MouseButtons.Left)
                this.ControlState = ControlState.Pressed;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing inside the client area returns to Hover, and releasing after dragging out
            // goes to Normal.
            this.ControlState = this.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
        }

        private ColorStructFor4LevelLinearGradient CurrentColors()
        {
            // Disabled wins over any mouse state, so a button disabled while hovered still paints
            // with the disabled colors.
            if (!this.Enabled)
                return m_ColorStructForDisable;
            switch (m_ControlState)
            {
                case ControlState.Hover: return m_ColorStructForHover;
                case ControlState.Pressed: return m_ColorStructForPressed;
                default: return m_ColorStructForNormal;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With the extension off, base painting does everything and none of the custom layers
            // below are drawn.
            if (!m_IsActiveExtProperty)
            {
                base.OnPaint(e);
                return;
            }
            // Painting the background first lets BackColor or the parent show in the corners
            // outside the rounded path.
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;
            ColorStructFor4LevelLinearGradient colors = CurrentColors();
            // Fixed 3-pixel corner radius. CreateRoundPath falls back to a square rectangle when
            // the button is narrower or shorter than 6 pixels.
            int radius = m_RoundStyle == RoundStyleEx.None ? 0 : 3;
            using (new SmoothingModeGraphics(g))
            using (GraphicsPath path = HelperForRender.CreateRoundPath(rect, radius, m_RoundStyle))
            {
                // Angle 0 keeps both gradient bands running straight down.
                HelperForRender.FillLinearGradient(g, rect, path, colors, m_BasePosition, 0F);
                if (m_IsGlassEffect)
                {
                    // Upper half, inset one pixel: an 80x24 face gives a highlight at (1,1) of
                    // 78x12. Only the top corners are rounded (the style is masked with Top), so
                    // the highlight's lower edge stays straight.
                    Rectangle glass = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height / 2);
                    using (GraphicsPath glassPath = HelperForRender.CreateRoundPath(glass, radius, m_RoundStyle & RoundStyleEx.Top))
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(90, Color.White)))
                        g.FillPath(brush, glassPath);
                }
                if (m_IsTopEffect)
                {
                    // Semi-transparent white line one pixel below the top. It starts and ends
                    // radius pixels in from each side, so it stops where the corners curve; at
                    // width 80 it runs from x 3 to x 76.
                    using (Pen pen = new Pen(Color.FromArgb(160, Color.White)))
                        g.DrawLine(pen, rect.X + radius, rect.Y + 1, rect.Right - radius - 1, rect.Y + 1);
                }
                // The border is drawn last so it sits on top of the fill and the highlight.
                HelperForRender.DrawBorder(g, rect, radius, m_RoundStyle, colors);
            }
            // Content area inset 3 pixels horizontally and 2 vertically: an 80x24 face gives
            // (3,2,74,20).
            Rectangle content = Rectangle.Inflate(rect, -3, -2);
            if (this.Image != null)
            {
                // The image keeps its own size and is vertically centered. For ImageBeforeText it
                // sits at the left of the content area; otherwise it is horizontally centered and
                // the text is drawn over it.
                Rectangle imageRect = new Rectangle(content.X, content.Y + (content.Height - this.Image.Height) / 2, this.Image.Width, this.Image.Height);
                if (this.TextImageRelation != TextImageRelation.ImageBeforeText)
                    imageRect.X = content.X + (content.Width - this.Image.Width) / 2;
                g.DrawImage(this.Image, imageRect);
                // The text moves to the right of the image with a 2-pixel gap: a 16x16 image in
                // (3,2,74,20) leaves (21,2,56,20) for the text.
                if (this.TextImageRelation == TextImageRelation.ImageBeforeText)
                    content = new Rectangle(imageRect.Right + 2, content.Y, content.Right - imageRect.Right - 2, content.Height);
            }
            // One line, centered in whatever content area remains; disabled text uses the system
            // gray.
            TextRenderer.DrawText(g, this.Text, this.Font, content, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            // Focus rectangle inset 3 pixels, drawn only when the effect is on, the control has
            // focus and focus cues are currently shown.
            if (m_IsFocusEffect && this.Focused && this.ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(rect, -3, -3));
        }
    }
}
