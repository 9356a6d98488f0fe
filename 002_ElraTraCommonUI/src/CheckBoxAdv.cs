/*
 * Extends CheckBox so that, when IsActiveExtProperty is true, this class draws the box, the check
 * mark and the caption itself instead of using the standard renderer. The mouse overrides move
 * ControlState between Normal, Hover and Pressed. Every change of that state or of a color
 * property invalidates the control. OnPaint then passes the drawing to PaintImplement.
 * PaintImplement picks border and fill colors from the state and Enabled, gets the box and text
 * rectangles from CalculateRect, and draws the text with flags from GetTextFormatFlags. The box
 * size comes from DefaultCheckButtonWidth, so overriding it rescales the layout and the check
 * mark.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 可自绘边框、选中标志和文字的复选框
    /// </summary>
    [ToolboxBitmap(typeof(CheckBox)), DesignTimeVisible(true)]
    public class CheckBoxAdv : CheckBox
    {
        /// <summary>
        /// ContentAlignment members are separate bit flags, so ANDing CheckAlign with this mask, or
        /// with LeftAligbment below, is nonzero only for the three positions in that column.
        /// CalculateRect uses both masks to choose the side of the box, and the center positions
        /// match neither.
        /// </summary>
        private static readonly ContentAlignment RightAlignment = ContentAlignment.TopRight|ContentAlignment.MiddleRight|ContentAlignment.BottomRight;//使用的右侧对齐的方式
        private static readonly ContentAlignment LeftAligbment = ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft;//使用的左侧对齐的方式
        /// <summary>
        /// When false, OnPaint falls back to the standard CheckBox drawing, and the border colors
        /// and ControlState are not used for painting.
        /// </summary>
        private bool m_IsActiveExtProperty = false; //表示控件是否启用了扩展属性设置
        private ControlState m_ControlState = ControlState.Normal; //控件的状态
        /// <summary>
        /// In the Normal state this color serves both as the box border and as the check mark or
        /// indeterminate fill.
        /// </summary>
        private Color m_BorderColorForNormal = Color.FromArgb(51, 161, 224);//控件标准状态的边框颜色
        private Color m_BorderColorForHover = Color.SkyBlue;//控件滑动状态的边框颜色
        private Color m_BorderColorForFocus = SystemColors.Highlight;//控件点下状态的边框颜色

        /// <summary>
        /// 创建一个checkbox的高级控件，默认初始化为使用透明背景的颜色
        /// </summary>
        public CheckBoxAdv()
        {
            InitStyles();
            InitControls();
        }

        /// <summary>
        /// 设置控件的绘制风格
        /// </summary>
        private void InitStyles()
        {
            // UserPaint routes drawing through OnPaint. ResizeRedraw repaints on size changes,
            // which the layout in CalculateRect depends on. SupportsTransparentBackColor allows a
            // Transparent BackColor. The double-buffer flags draw off screen to avoid flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        private void InitControls()
        {
        }

        /// <summary>
        /// 指示是否激活高级属性的应用
        /// </summary>
        [DefaultValue(false),
        Description("使用扩展属性."),
        Browsable(true),
        Category("ExtProperty")
        ]
        public bool IsActiveExtProperty
        {
            get { return m_IsActiveExtProperty; }
            // The value is compared first so that setting the same value causes no repaint. A real
            // change repaints at once, because OnPaint chooses between custom and standard drawing
            // on this flag.
            set { if (value != m_IsActiveExtProperty) { m_IsActiveExtProperty = value; this.Invalidate(); } }
        }

        /// <summary>
        /// 控件的状态，表示当前控件的状态，包括正常，滑过，点下
        /// </summary>
        internal ControlState ControlState
        {
            get { return m_ControlState; }
            // Invalidates only on a real change, so repeated mouse events that set the same state
            // cause no extra repaints.
            set { if (m_ControlState != value) { m_ControlState = value; this.Invalidate(); } }
        }
        
        /// <summary>
        /// 获取或设置的边框的颜色
        /// </summary>
        [DefaultValue(typeof(Color), "Black"),
        Description("标准状态时的边颜色"),
        Browsable(true),
        Category("ExtProperty")
        ]
        public Color BorderColorForNormal
        {
            get { return m_BorderColorForNormal; }
            // A changed color repaints at once so the new border shows immediately. While
            // IsActiveExtProperty is false, the color is only stored.
            set { if (value != m_BorderColorForNormal) { m_BorderColorForNormal = value; this.Invalidate(); } }
        }
        /// <summary>
        /// 获取或设置的热状态时的边框的颜色
        /// </summary>
        [DefaultValue(typeof(Color), "SkyBlue"),
        Description("悬浮状态时的边颜色"),
        Browsable(true),
        Category("ExtProperty")
        ]
        public Color BorderColorForHover
        {
            get { return m_BorderColorForHover; }
            set { if (value != m_BorderColorForHover) { m_BorderColorForHover = value; this.Invalidate(); } }
        }

        /// <summary>
        /// 获取和设置的当按钮被点击时的边框的颜色
        /// </summary>
        [DefaultValue(typeof(Color), "SystemColors.Highlight"),
        Description("焦点状态时的边颜色"),
        Browsable(true),
        Category("ExtProperty")
        ]
        public Color BorderColorForFocus
        {
            get { return m_BorderColorForFocus; }
            set { if (value != m_BorderColorForFocus) { m_BorderColorForFocus = value; this.Invalidate(); } }
        }

        /// <summary>
        /// 获取check按钮的参考像数大小
        /// </summary>
        protected virtual int DefaultCheckButtonWidth
        {
            // The box is 12 by 12 pixels. CalculateRect takes every position from this value, and
            // DrawCheckedFlag scales to the box it receives, so overriding it resizes the box, its
            // spacing and the tick together.
            get { return 12; }
        }
        #region public

        #region Control Overrides

        /// <summary>
        /// 控件的鼠标进入时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.ControlState = ControlState.Hover;
        }

        /// <summary>
        /// 控件的鼠标离开时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ControlState = ControlState.Normal;
        }

        /// <summary>
        /// 控件的鼠标按下时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a single left click enters Pressed. The second click of a double click (Clicks
            // == 2) and other buttons leave the state as it is.
            if (e.Button == MouseButtons.Left && e.Clicks== 1)
            {
                this.ControlState = ControlState.Pressed;
            }
        }

        /// <summary>
        /// 控件的鼠标抬起时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                // e.Location is in client coordinates, so this tests whether the button was
                // released over the control: Hover if so, Normal if the pointer was dragged off.
                if (this.ClientRectangle.Contains(e.Location))
                {
                    this.ControlState = ControlState.Hover;
                }
                else
                {
                    this.ControlState = ControlState.Normal;
                }
            }
           
        }

        /// <summary>
        /// 绘制界面
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is painted first in both paths, before either custom or standard
            // drawing.
            base.OnPaintBackground(e);

            if (IsActiveExtProperty) PaintImplement(e);
            else base.OnPaint(e);
        }

        protected virtual void PaintImplement(PaintEventArgs e)
        {
            try
            {
                Graphics graphics = e.Graphics;
                Rectangle rect1; //checkbutton的绘图区
                Rectangle rect2; //文字的绘图区
                // rect1 receives the box and rect2 the caption area. Both depend on CheckAlign,
                // RightToLeft and the current size.
                CalculateRect(out rect1, out rect2);
                using (new SmoothingModeGraphics(graphics))
                {
                    #region 获取边框的颜色和填充颜色
                    Color borderColor; 
                    Color fillColor; 
                    // A disabled control ignores ControlState and uses ControlDark for both border
                    // and fill.
                    if (this.Enabled)
                    {
                        switch (this.ControlState)
                        {
                            case ControlState.Hover:
                                borderColor = BorderColorForHover;
                                // Hover and Pressed derive the fill from their own border color
                                // through HelperForRender.GetColor with a DEFAULT constant, so the
                                // tick color follows whichever border color is set.
                                fillColor = HelperForRender.GetColor(BorderColorForHover, DEFAULT.OFFSETOBJECT_BLEND1);
                                break;
                            case ControlState.Pressed:
                                borderColor = BorderColorForFocus;
                                fillColor = HelperForRender.GetColor(BorderColorForFocus, DEFAULT.OFFSETOBJECT_Pressed);
                                break;
                            default:
                                borderColor = BorderColorForNormal;
                                // In the Normal state nothing is derived: the tick or fill is the
                                // same color as the border.
                                fillColor = BorderColorForNormal;
                                break;
                        }
                    }
                    else
                    { 
                        fillColor = SystemColors.ControlDark ;
                        borderColor = SystemColors.ControlDark ;
                    }
                    #endregion

                    #region 绘制checkbutton
                    // The white face is filled first and the tick or indeterminate fill goes over
                    // it. The border is drawn last so nothing covers it. An unchecked box gets
                    // only the face and the border.
                    using (SolidBrush brush = new SolidBrush(Color.White))
                        graphics.FillRectangle(brush, rect1);
                    switch (this.CheckState)
                    {
                        case CheckState.Checked:
                           DrawCheckedFlag(graphics, rect1, fillColor); 
                            break;
                        case CheckState.Indeterminate:
                            // Shrinking by one pixel per side keeps the gradient inside the border
                            // line. The later Inflate(1, 1) restores the rectangle so the border
                            // is drawn at full size. Example: 12 by 12 at (1, 4) becomes 10 by 10
                            // at (2, 5).
                            rect1.Inflate(-1, -1);
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddRectangle(rect1);
                                using (PathGradientBrush path_brh = new PathGradientBrush(path))
                                {
                                    path_brh.CenterColor = fillColor;
                                    path_brh.SurroundColors = new Color[] { Color.White };
                                    Blend mypos = new Blend();
                                    // For a path gradient, blend positions run from the path edge
                                    // (0) to the center (1), and each factor is the share of
                                    // CenterColor. The edge therefore stays white, 40 percent of
                                    // the way in the fill is 30 percent fillColor, and it reaches
                                    // full fillColor at the center.
                                    mypos.Positions = new float[] { 0.0F, 0.4F, 1.0F };
                                    mypos.Factors = new float[] { 0.0F, 0.3F, 1.0F };
                                    path_brh.Blend = mypos; //设置填灰的渐变效果
                                    graphics.FillRectangle(path_brh, rect1);
                                }
                            }
                            rect1.Inflate(1, 1);
                            break;
                    }
                    using (Pen pen = new Pen(borderColor))
                        graphics.DrawRectangle(pen, rect1);
                    #endregion

                    #region 绘制文字
                    Color c = this.Enabled ? this.ForeColor : SystemColors.GrayText;
                    // Disabled text is drawn in GrayText whatever ForeColor is. The caption is
                    // bounded by rect2 and aligned by TextAlign and RightToLeft through
                    // GetTextFormatFlags.
                    TextRenderer.DrawText(graphics, this.Text, this.Font, rect2, c, GetTextFormatFlags(this.TextAlign, this.RightToLeft == RightToLeft.Yes));
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception while drawing is caught, and only its message goes to the console.
                // Whatever was already drawn stays, and the exception does not leave OnPaint.
                System.Console.WriteLine("CheckBoxAdv " + ex.Message);
            }
        }

        /// <summary>
        /// 获取用于绘制checkbutton和文字的绘图矩形区域
        /// </summary>
        /// <param name="RectangleForCheckButton"></param>
        /// <param name="RectangleForText"></param>
        private void CalculateRect(out Rectangle RectangleForCheckButton, out Rectangle RectangleForText)
        {
            // The box starts at the origin with both sides DefaultCheckButtonWidth. Each branch
            // below then places it and builds the text rectangle.
            RectangleForCheckButton = new Rectangle(0, 0, DefaultCheckButtonWidth , DefaultCheckButtonWidth );
            RectangleForText = Rectangle.Empty;
            bool LeftAligbmentNotZero = (LeftAligbment & this.CheckAlign) != 0;
            bool RightAligbmentNotZero = (RightAlignment & this.CheckAlign) != 0;
            bool isRightToLeft = this.RightToLeft == RightToLeft.Yes;
            // The box goes on the left for a left-column CheckAlign in left-to-right layout, or
            // for a right-column one when RightToLeft is Yes, which mirrors the setting. For
            // example, MiddleRight with RightToLeft.Yes lands here.
            if ((LeftAligbmentNotZero && (!isRightToLeft)) || (RightAligbmentNotZero && isRightToLeft))
            {
                switch (this.CheckAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopRight:
                        RectangleForCheckButton.Y = 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleRight:
                        // Integer division centers the box: for Height 20, Y = (20 - 12) / 2 = 4.
                        // Top uses a 2-pixel margin, and Bottom gives 20 - 12 - 2 = 6.
                        RectangleForCheckButton.Y = (this.Height - DefaultCheckButtonWidth) / 2;
                        break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomRight:
                        RectangleForCheckButton.Y = this.Height - DefaultCheckButtonWidth - 2;
                        break;
                }
                RectangleForCheckButton.X = 1;
                // For Width 100, the box spans X 1 to 13, so the text rectangle starts 2 pixels
                // after it at X 15 and has width 100 - 13 - 4 = 83 at full height.
                RectangleForText = new Rectangle(RectangleForCheckButton.Right + 2, 0, this.Width - RectangleForCheckButton.Right - 4, this.Height);
            }
            else if ((RightAligbmentNotZero && (!isRightToLeft)) || (LeftAligbmentNotZero && isRightToLeft))
            {
                switch (this.CheckAlign)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopRight:
                        RectangleForCheckButton.Y = 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleRight:
                        RectangleForCheckButton.Y = (this.Height - DefaultCheckButtonWidth) / 2;
                        break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomRight:
                        RectangleForCheckButton.Y = this.Height - DefaultCheckButtonWidth - 2;
                        break;
                }
                // The box sits 1 pixel from the right edge: for Width 100, X = 87. The text starts
                // at X 2 with width 100 - 12 - 6 = 82, so it ends 3 pixels before the box.
                RectangleForCheckButton.X = this.Width - DefaultCheckButtonWidth - 1;
                RectangleForText = new Rectangle(2, 0, this.Width - DefaultCheckButtonWidth - 6, this.Height);
            }
            else //中间对齐的方式
            {
                // Center positions match neither mask. TopCenter puts the text below the box (Y 16
                // for a box at Y 2). MiddleCenter lets the text span the full height across the
                // box. BottomCenter starts the text at the top with the box height and 6 pixels
                // removed, so Height 20 leaves 2.
                switch (this.CheckAlign)
                {
                    case ContentAlignment.TopCenter:
                        RectangleForCheckButton.Y = 2;
                        RectangleForText.Y = RectangleForCheckButton.Bottom + 2;
                        RectangleForText.Height = this.Height - DefaultCheckButtonWidth - 6;
                        break;
                    case ContentAlignment.MiddleCenter:
                        RectangleForCheckButton.Y = (this.Height - DefaultCheckButtonWidth) / 2;
                        RectangleForText.Y = 0;
                        RectangleForText.Height = this.Height;
                        break;
                    case ContentAlignment.BottomCenter:
                        RectangleForCheckButton.Y = this.Height - DefaultCheckButtonWidth - 2;
                        RectangleForText.Y = 0;
                        RectangleForText.Height = this.Height - DefaultCheckButtonWidth - 6;
                        break;
                }
                // For Width 100 the box is centered at X = 44, and the text gets the whole width
                // minus 2 pixels on each side.
                RectangleForCheckButton.X = (this.Width - DefaultCheckButtonWidth) / 2;
                RectangleForText.X = 2;
                RectangleForText.Width = this.Width - 4;
            }
        }

        /// <summary>
        /// 对选中的标志做正规化的绘制 
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="rectangle"></param>
        /// <param name="color"></param>
        private void DrawCheckedFlag(Graphics graphics, Rectangle rectangle, Color color)
        {
            // The three points are fractions of the box. For a 12 by 12 box at (1, 4) they are
            // about (3.7, 8.8), (5.8, 12) and (10, 6.7): down to the low point, then up to the
            // right.
            PointF[] points = new PointF[3]; //默认图像的比例为宽 高：12,10
            points[0] = new PointF(rectangle.X + (rectangle.Width / 4.5f), rectangle.Y + (rectangle.Height / 2.5f));
            points[1] = new PointF(rectangle.X + (rectangle.Width / 2.5f), rectangle.Bottom - (rectangle.Height / 3f));
            points[2] = new PointF(rectangle.Right-(rectangle.Width/4f), rectangle.Y+(rectangle.Height/4.5f));
            // A 2-pixel pen makes the tick bold, and DrawLines joins the points into one polyline.
            using (Pen p = new Pen(color, 2))
            {
                graphics.DrawLines(p, points);
            }
        }

        /// <summary>
        /// 根据文字布局获取TextFormatFlags创建TextRender的风格
        /// </summary>
        /// <param name="contentAlignment"></param>
        /// <param name="isRightToleft"></param>
        /// <returns></returns>
        internal static TextFormatFlags GetTextFormatFlags(ContentAlignment contentAlignment, bool isRightToleft)
        {
            TextFormatFlags textFormatFlags = TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;
            if (isRightToleft)
            {
                // Right is added before the switch, and the switch only adds flags, so a left
                // TextAlign is still right-aligned in right-to-left layout. For example,
                // MiddleLeft gives SingleLine, WordBreak, Right, RightToLeft and VerticalCenter.
                textFormatFlags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            }
            switch (contentAlignment)
            {
                case ContentAlignment.BottomCenter:
                    textFormatFlags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    textFormatFlags |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    textFormatFlags |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    textFormatFlags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    textFormatFlags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    textFormatFlags |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    textFormatFlags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    // TextFormatFlags.Default is zero, so TopLeft keeps only the base flags. An
                    // alignment value outside these cases also gets only the base flags.
                    textFormatFlags |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopRight:
                    textFormatFlags |= TextFormatFlags.Right;
                    break;
            }

            return textFormatFlags;
        }
        #endregion
        #endregion
    }
}
