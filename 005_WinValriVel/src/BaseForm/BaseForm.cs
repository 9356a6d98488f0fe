/*
 * Base window class that hands a fresh colour table to a renderer and exposes three
 * designer-visible properties. The properties hold no state of their own: each forwards straight
 * to an inherited member, so subclasses can set grip resizing and caption button sizes from the
 * designer.
 */
using System.ComponentModel;
using System.Drawing;
using ElraTra.Common.UI;
using WinValriVel.ColorTable;

namespace WinValriVel.BaseForm
{
    /// <summary>
    /// 程序窗体的基类：无系统边框，自绘标题栏（ColorTableForWinValriVel的颜色）
    /// </summary>
    public partial class BaseForm : ViewForOneStateBase
    {
        public BaseForm()
        {
            InitializeComponent();
            // Each form builds its own renderer over a new colour table instance.
            this.Renderer = new ProfessionalRender(new ColorTableForWinValriVel());
        }

        /// <summary>
        /// 能否拖动右下角改变窗体大小
        /// </summary>
        [DefaultValue(true), Category("ExtProperty")]
        public bool CanResize
        {
            // Reads and writes go straight to ResizeByGrip, so the property and the inherited
            // member can never disagree.
            get { return this.ResizeByGrip; }
            set { this.ResizeByGrip = value; }
        }

        /// <summary>
        /// 标题栏最大化按钮的大小
        /// </summary>
        [Category("ExtProperty")]
        public Size MaximizeBoxSize
        {
            get { return this.CaptionMaximizeBoxSize; }
            set { this.CaptionMaximizeBoxSize = value; }
        }

        /// <summary>
        /// 标题栏最小化按钮的大小
        /// </summary>
        [Category("ExtProperty")]
        public Size MinimizeBoxSize
        {
            get { return this.CaptionMinimizeBoxSize; }
            set { this.CaptionMinimizeBoxSize = value; }
        }
    }
}
