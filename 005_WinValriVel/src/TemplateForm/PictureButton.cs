/*
 * Picture box that works as a button, swapping its Image as the mouse enters, leaves, presses and
 * releases, with a separate image shown while disabled. Every mouse swap goes through ShowImage,
 * which ignores unset images and the disabled state, so a null image keeps whatever is showing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinValriVel.TemplateForm
{
    /// <summary>
    /// 以图片作按钮：鼠标滑过、离开、按下时换图，禁用时显示禁用图片
    /// </summary>
    public class PictureButton : PictureBox
    {
        private Image m_MouseEnterImage;
        private Image m_MouseLeaveImage;
        private Image m_MouseDownImage;
        private Image m_ImageForDisable;

        public PictureButton()
        {
            this.Cursor = Cursors.Hand;
        }

        public PictureButton(IContainer container) : this()
        {
            // Registers with the container, so the control is disposed along with it.
            container.Add(this);
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image MouseEnterImage
        {
            get { return m_MouseEnterImage; }
            set { m_MouseEnterImage = value; }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image MouseLeaveImage
        {
            get { return m_MouseLeaveImage; }
            set { m_MouseLeaveImage = value; }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image MouseDownImage
        {
            get { return m_MouseDownImage; }
            set { m_MouseDownImage = value; }
        }

        [Category("ExtProperty"), DefaultValue(null)]
        public Image ImageForDisable
        {
            get { return m_ImageForDisable; }
            // If the button is already disabled the new image shows at once; otherwise it waits
            // for OnEnabledChanged.
            set { m_ImageForDisable = value; if (!this.Enabled) this.Image = value; }
        }

        private void ShowImage(Image image)
        {
            // A disabled button keeps its disable image whatever the mouse does.
            if (image != null && this.Enabled)
                this.Image = image;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            ShowImage(m_MouseEnterImage);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            ShowImage(m_MouseLeaveImage);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ShowImage(m_MouseDownImage);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // On release, a pointer still over the control gets the hover image, otherwise the
            // leave image; e.g. pressing and then dragging off before releasing shows the leave
            // image.
            ShowImage(this.ClientRectangle.Contains(e.Location) ? m_MouseEnterImage : m_MouseLeaveImage);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Disabling shows the disable image and enabling restores the leave image; if the
            // needed image is unset, Image is left as it was.
            if (!this.Enabled && m_ImageForDisable != null)
                this.Image = m_ImageForDisable;
            else if (this.Enabled && m_MouseLeaveImage != null)
                this.Image = m_MouseLeaveImage;
        }
    }
}
