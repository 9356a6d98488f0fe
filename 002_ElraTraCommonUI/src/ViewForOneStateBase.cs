/*
 * A Form that drops the system frame and draws its own caption, caption buttons and outer border
 * through a ProfessionalRender. It handles the mouse itself to move, resize, hover and click.
 * OnMouseDown records the screen cursor position and the form bounds and decides between moving
 * and resizing. OnMouseMove applies the cursor offset to those recorded values. OnMouseUp ends the
 * drag or, if there was none, runs the caption button under the cursor. CaptionBoxes is recomputed
 * from the current width on every paint and hit test. Its indices, 0 close, 1 maximize, 2
 * minimize, are shared by the glyph array and the click switch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 无系统边框、自绘标题栏的窗体：标题栏由Renderer绘制，可拖动，右上角有关闭、最大化、最小化按钮
    /// </summary>
    public class ViewForOneStateBase : Form
    {
        /// <summary>
        /// Side length in pixels of the bottom-right square that starts a resize.
        /// </summary>
        private const int GRIPSIZE = 6;
        /// <summary>
        /// Never null: the Renderer setter replaces null with a renderer over a default colour
        /// table.
        /// </summary>
        private ProfessionalRender m_Renderer = new ProfessionalRender(new DefaultColorTable());
        private int m_CaptionHeight = 24;
        /// <summary>
        /// Has no property setter, unlike the maximize and minimize sizes.
        /// </summary>
        private Size m_CloseBoxSize = new Size(30, 20);
        private Size m_MaximizeBoxSize = new Size(30, 20);
        private Size m_MinimizeBoxSize = new Size(30, 20);
        private bool m_CanResize = true;
        /// <summary>
        /// Screen coordinates of the cursor at mouse down, paired with m_MouseDownBounds to compute
        /// drag offsets.
        /// </summary>
        private Point m_MouseDownPoint;
        private Rectangle m_MouseDownBounds;
        private bool m_Moving;
        private bool m_Resizing;
        /// <summary>
        /// Index into CaptionBoxes of the button under the mouse, or -1 for none; compared in
        /// OnMouseMove so the caption is repainted only when it changes.
        /// </summary>
        private int m_HoverBox = -1;

        public ViewForOneStateBase()
        {
            // Without a system frame, client coordinates start at the form's top-left corner, so
            // mouse positions, CaptionBoxes and OnGrip all use the same coordinate space.
            this.FormBorderStyle = FormBorderStyle.None;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            // The top padding equals the caption height so docked child controls stay below the
            // caption; the 3 px sides leave the drawn border visible.
            this.Padding = new Padding(3, m_CaptionHeight, 3, 3);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProfessionalRender Renderer
        {
            get { return m_Renderer; }
            set { m_Renderer = value ?? new ProfessionalRender(new DefaultColorTable()); this.Invalidate(); }
        }

        /// <summary>
        /// 标题栏的高度
        /// </summary>
        protected int CaptionHeight
        {
            get { return m_CaptionHeight; }
            set { m_CaptionHeight = value; this.Invalidate(); }
        }

        protected Size CaptionMaximizeBoxSize
        {
            get { return m_MaximizeBoxSize; }
            set { m_MaximizeBoxSize = value; this.Invalidate(); }
        }

        protected Size CaptionMinimizeBoxSize
        {
            get { return m_MinimizeBoxSize; }
            set { m_MinimizeBoxSize = value; this.Invalidate(); }
        }

        /// <summary>
        /// 能否拖动右下角改变大小
        /// </summary>
        protected bool ResizeByGrip
        {
            get { return m_CanResize; }
            set { m_CanResize = value; }
        }

        /// <summary>
        /// 标题栏按钮的位置：0关闭，1最大化，2最小化；不显示的为空矩形
        /// </summary>
        private Rectangle[] CaptionBoxes()
        {
            Rectangle[] boxes = new Rectangle[3];
            // Buttons are placed right to left starting 3 px from the right edge, each at y 2.
            // With width 400 the close box is x 367..397, maximize 337 and minimize 307. If
            // maximize is hidden, minimize moves to 337.
            int right = this.Width - 3;
            // With ControlBox off all three entries stay empty, so no button is drawn or
            // clickable.
            if (this.ControlBox)
            {
                boxes[0] = new Rectangle(right - m_CloseBoxSize.Width, 2, m_CloseBoxSize.Width, m_CloseBoxSize.Height);
                right = boxes[0].X;
                if (this.MaximizeBox && m_MaximizeBoxSize.Width > 0)
                {
                    boxes[1] = new Rectangle(right - m_MaximizeBoxSize.Width, 2, m_MaximizeBoxSize.Width, m_MaximizeBoxSize.Height);
                    right = boxes[1].X;
                }
                if (this.MinimizeBox && m_MinimizeBoxSize.Width > 0)
                    boxes[2] = new Rectangle(right - m_MinimizeBoxSize.Width, 2, m_MinimizeBoxSize.Width, m_MinimizeBoxSize.Height);
            }
            return boxes;
        }

        private int BoxAt(Point p)
        {
            Rectangle[] boxes = CaptionBoxes();
            for (int i = 0; i < boxes.Length; i++)
                if (!boxes[i].IsEmpty && boxes[i].Contains(p))
                    return i;
            return -1;
        }

        private bool OnGrip(Point p)
        {
            // Resizing is only offered in the Normal state and only while ResizeByGrip is on; the
            // square is the last GRIPSIZE pixels in both directions.
            return m_CanResize && this.WindowState == FormWindowState.Normal && p.X >= this.Width - GRIPSIZE && p.Y >= this.Height - GRIPSIZE;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drives the active or inactive caption colours; OnActivated and OnDeactivate
            // invalidate so this is re-evaluated on focus changes.
            bool active = Form.ActiveForm == this;
            m_Renderer.RenderCaption(e.Graphics, new Rectangle(0, 0, this.Width, m_CaptionHeight), active, this.Text, this.Font);
            Rectangle[] boxes = CaptionBoxes();
            // The maximize glyph changes when maximized so the same button reads as restore.
            char[] glyphs = { '×', this.WindowState == FormWindowState.Maximized ? '❐' : '□', '－' };
            for (int i = 0; i < boxes.Length; i++)
                if (!boxes[i].IsEmpty)
                    m_Renderer.RenderCaptionButton(e.Graphics, boxes[i], glyphs[i], m_HoverBox == i);
            // The border is drawn last so it frames the caption as well as the body.
            m_Renderer.RenderBorder(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), active);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // Only the caption strip is invalidated, since the title is all that depends on Text.
            this.Invalidate(new Rectangle(0, 0, this.Width, m_CaptionHeight));
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            this.Invalidate();
        }

        protected override void OnDeactivate(System.EventArgs e)
        {
            base.OnDeactivate(e);
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A press on a caption button neither starts a move nor a resize, leaving the click to
            // OnMouseUp.
            if (e.Button != MouseButtons.Left || BoxAt(e.Location) >= 0)
                return;
            // Screen coordinates are used because the form moves under the cursor while dragging,
            // which would skew e.Location.
            m_MouseDownPoint = Control.MousePosition;
            m_MouseDownBounds = this.Bounds;
            m_Resizing = OnGrip(e.Location);
            // Moving needs a press inside the caption and the Normal state; the grip takes
            // precedence when both apply.
            m_Moving = !m_Resizing && e.Y < m_CaptionHeight && this.WindowState == FormWindowState.Normal;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point now = Control.MousePosition;
            if (m_Moving)
            {
                // Example: pressed at screen (500, 300) with the form at (100, 80); with the
                // cursor now at (520, 310) the form goes to (120, 90).
                this.Location = new Point(m_MouseDownBounds.X + now.X - m_MouseDownPoint.X, m_MouseDownBounds.Y + now.Y - m_MouseDownPoint.Y);
                return;
            }
            if (m_Resizing)
            {
                // The new size is clamped below by MinimumSize; only the bottom-right corner
                // moves, as the position is not changed.
                this.Size = new Size(System.Math.Max(this.MinimumSize.Width, m_MouseDownBounds.Width + now.X - m_MouseDownPoint.X),
                    System.Math.Max(this.MinimumSize.Height, m_MouseDownBounds.Height + now.Y - m_MouseDownPoint.Y));
                return;
            }
            // Hover and cursor feedback are only updated when no drag is in progress.
            this.Cursor = OnGrip(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
            int hover = BoxAt(e.Location);
            if (hover != m_HoverBox)
            {
                m_HoverBox = hover;
                this.Invalidate(new Rectangle(0, 0, this.Width, m_CaptionHeight));
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears the hover highlight when the mouse leaves the form, since OnMouseMove no
            // longer fires then.
            if (m_HoverBox >= 0)
            {
                m_HoverBox = -1;
                this.Invalidate(new Rectangle(0, 0, this.Width, m_CaptionHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The drag flags are cleared first so a release after a move or resize never triggers
            // a caption button.
            bool wasDragging = m_Moving || m_Resizing;
            m_Moving = false;
            m_Resizing = false;
            if (wasDragging || e.Button != MouseButtons.Left)
                return;
            // The button runs on release at the release position.
            switch (BoxAt(e.Location))
            {
                case 0:
                    this.Close();
                    break;
                case 1:
                    this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                    break;
                case 2:
                    this.WindowState = FormWindowState.Minimized;
                    break;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click in the caption toggles maximize only when the form allows maximizing
            // and the click is not on a button.
            if (e.Y < m_CaptionHeight && BoxAt(e.Location) < 0 && this.MaximizeBox)
                this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
