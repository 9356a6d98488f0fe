/*
 * Extends TextBox with a grey watermark shown while the box is empty and unfocused, and a
 * one-pixel border whose colour follows focus and mouse hover. Because TextBox does its own
 * painting, the extras are drawn in WndProc after the native WM_PAINT has run. They are drawn over
 * it with a Graphics from CreateGraphics. Mouse enter and leave keep m_IsHover up to date. Those
 * handlers and the focus handlers only request a repaint, and the colours and watermark are chosen
 * from the current state during that paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 可设置边框颜色（正常、滑过、焦点）并在空白时显示水印提示的文本框
    /// </summary>
    [ToolboxBitmap(typeof(TextBox)), DesignTimeVisible(true)]
    public class TextBoxAdv : TextBox
    {
        /// <summary>
        /// The Windows paint message number.
        /// </summary>
        private const int WM_PAINT = 15;
        private bool m_IsActiveExtProperty = false;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; read only when choosing the border
        /// colour.
        /// </summary>
        private bool m_IsHover = false;
        private bool m_AutoEllipsis = false;
        private string m_TextTipForWatermark = string.Empty;
        private Color m_BorderColorForNormal = Color.FromArgb(168, 179, 187);
        private Color m_BorderColorForHover = Color.SkyBlue;
        private Color m_BorderColorForFocus = SystemColors.Highlight;

        [DefaultValue(false), Category("ExtProperty"), Description("使用扩展属性.")]
        public bool IsActiveExtProperty
        {
            get { return m_IsActiveExtProperty; }
            set { m_IsActiveExtProperty = value; this.Invalidate(); }
        }

        [DefaultValue(false), Category("ExtProperty"), Description("水印文字过长时以省略号结尾.")]
        public bool AutoEllipsis
        {
            get { return m_AutoEllipsis; }
            set { m_AutoEllipsis = value; this.Invalidate(); }
        }

        [DefaultValue(""), Category("ExtProperty"), Description("文本为空且没有焦点时显示的提示.")]
        public string TextTipForWatermark
        {
            get { return m_TextTipForWatermark; }
            set { m_TextTipForWatermark = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color BorderColorForNormal
        {
            get { return m_BorderColorForNormal; }
            set { m_BorderColorForNormal = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color BorderColorForHover
        {
            get { return m_BorderColorForHover; }
            set { m_BorderColorForHover = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color BorderColorForFocus
        {
            get { return m_BorderColorForFocus; }
            set { m_BorderColorForFocus = value; this.Invalidate(); }
        }

        /// <summary>
        /// OnMouseEnter, OnMouseLeave, OnGotFocus and OnLostFocus only invalidate, which triggers a
        /// WM_PAINT that WndProc then redraws with the new state.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            m_IsHover = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            m_IsHover = false;
            this.Invalidate();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            // The native paint must run first; drawing before it would be painted over.
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT || !this.IsHandleCreated)
                return;
            using (Graphics g = this.CreateGraphics())
            {
                // The watermark does not depend on IsActiveExtProperty; it needs only an empty
                // Text, no focus and a non-empty tip.
                if (this.Text.Length == 0 && !this.Focused && !string.IsNullOrEmpty(m_TextTipForWatermark))
                {
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPadding;
                    if (m_AutoEllipsis)
                        flags |= TextFormatFlags.EndEllipsis;
                    // The text area is inset by 1 px so the watermark does not touch the border
                    // line drawn below.
                    TextRenderer.DrawText(g, m_TextTipForWatermark, this.Font, new Rectangle(1, 1, this.ClientSize.Width - 2, this.ClientSize.Height - 2), SystemColors.GrayText, flags);
                }
                if (m_IsActiveExtProperty && this.BorderStyle != BorderStyle.None)
                {
                    // Focus wins over hover, and hover over normal: a focused box under the mouse
                    // uses the focus colour.
                    Color color = this.Focused ? m_BorderColorForFocus : (m_IsHover ? m_BorderColorForHover : m_BorderColorForNormal);
                    using (Pen pen = new Pen(color))
                        g.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
                }
            }
        }
    }
}
