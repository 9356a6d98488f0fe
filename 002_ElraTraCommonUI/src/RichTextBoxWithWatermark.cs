/*
 * Shows a hint string in a RichTextBox while it has no text, a hint is set and it lacks focus. The
 * base control paints first, then on each paint message the hint is drawn over it in the chosen
 * color. Changing the hint, its color or the focus forces a repaint so the hint appears or
 * disappears at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI {

    [ToolboxBitmap(typeof(RichTextBox))]
    public class RichTextBoxWithWatermark : RichTextBox {
        string m_WatermaskTextTip = string.Empty;
        Color m_WatermaskTextTipColor = Color.DarkGray;

        public RichTextBoxWithWatermark() : base() { }

        [DefaultValue("")]
        public string WatermaskTextTip {
            get { return m_WatermaskTextTip; }
            set {
                m_WatermaskTextTip = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "DarkGray")]
        public Color WatermaskTextTipColor {
            get { return m_WatermaskTextTipColor; }
            set {
                m_WatermaskTextTipColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Repaint on focus change, since WmPaint hides the hint while the control is focused.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e) {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e) {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m) {
            // Calling the base first lets the hint be drawn on top of the control's own painting.
            base.WndProc(ref m);
            if (m.Msg == 15) {
                //The RichTextBox control sends a WM_PAINT message once it displays its contents. 
                WmPaint(ref m);
            }
        }

        void WmPaint(ref Message m) {
            if (string.IsNullOrEmpty(Text)
                && !string.IsNullOrEmpty(m_WatermaskTextTip)
                && !Focused) {
                using (Graphics g = Graphics.FromHwnd(Handle)) {
                    // Centred both ways and cut with an ellipsis when wider than the client area;
                    // right-to-left controls also get right alignment and reading order.
                    TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    if (RightToLeft == RightToLeft.Yes) {
                        flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
                    }

                    TextRenderer.DrawText(g, m_WatermaskTextTip, Font, ClientRectangle, m_WatermaskTextTipColor, flags);
                }
            }
        }
    }
}
