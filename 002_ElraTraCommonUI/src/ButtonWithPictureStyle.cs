/*
 * Draws a Button entirely from images, one per state, stretched over the client area with centered
 * text on top. The mouse overrides set an internal ControlState whose setter invalidates on
 * change. OnPaint asks CurrentImage for the picture, which falls back to ImageForNormal when the
 * current state's image is unset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 以图片表现正常、滑过、点下、禁用四种状态的按钮
    /// </summary>
    [ToolboxBitmap(typeof(Button)), DesignTimeVisible(true)]
    public class ButtonWithPictureStyle : Button
    {
        /// <summary>
        /// Hover and Pressed come from the mouse handlers. Disabled is read from Enabled at paint
        /// time and is not stored here.
        /// </summary>
        private ControlState m_ControlState = ControlState.Normal;
        private Image m_ImageForNormal;
        private Image m_ImageForHover;
        private Image m_ImageForPressed;
        private Image m_ImageForDisable;

        public ButtonWithPictureStyle()
        {
            // UserPaint makes OnPaint do all the drawing instead of the native button, and double
            // buffering avoids flicker when the image changes on hover.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image ImageForNormal
        {
            get { return m_ImageForNormal; }
            set { m_ImageForNormal = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image ImageForHover
        {
            get { return m_ImageForHover; }
            set { m_ImageForHover = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image ImageForPressed
        {
            get { return m_ImageForPressed; }
            set { m_ImageForPressed = value; this.Invalidate(); }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image ImageForDisable
        {
            get { return m_ImageForDisable; }
            set { m_ImageForDisable = value; this.Invalidate(); }
        }

        internal ControlState ControlState
        {
            get { return m_ControlState; }
            // Repaints only on a real state change.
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
            // Only a left press switches to the pressed image.
            if (e.Button == MouseButtons.Left)
                this.ControlState = ControlState.Pressed;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing inside the control goes back to Hover, and releasing outside goes to
            // Normal.
            this.ControlState = this.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
        }

        /// <summary>
        /// 当前状态的图片；没有设置的状态用正常状态的图片
        /// </summary>
        private Image CurrentImage()
        {
            Image image = null;
            // Disabled is checked before the mouse state, so a disabled button shows
            // ImageForDisable even while hovered. A disabled button with no ImageForDisable falls
            // through to ImageForNormal, and with no normal image either the result is null.
            if (!this.Enabled)
                image = m_ImageForDisable;
            else if (m_ControlState == ControlState.Pressed)
                image = m_ImageForPressed;
            else if (m_ControlState == ControlState.Hover)
                image = m_ImageForHover;
            return image ?? m_ImageForNormal;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background goes down first so transparent parts of the image show BackColor or
            // the parent.
            base.OnPaintBackground(e);
            Image image = CurrentImage();
            // The image is stretched to the full client rectangle regardless of its own
            // proportions. With no image at all, only the background and text are drawn.
            if (image != null)
                e.Graphics.DrawImage(image, this.ClientRectangle);
            // Empty text is skipped. Otherwise the text is one centered line, gray when disabled.
            if (!string.IsNullOrEmpty(this.Text))
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
