/*
 * A Splitter whose BackColor starts as Transparent. It enables SupportsTransparentBackColor in its
 * constructor and holds a designer components container that Dispose releases.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ElraTra.Common.UI
{
    [ToolboxBitmap(typeof(Splitter)), DesignTimeVisible(true)]
    /// <summary>
    /// 可以设置透明背景的分割器
    /// </summary>
    public class SplitterForTransparent : Splitter
    {

        /// <summary>
        /// 构造一个可以设置透明背景的Splitter实例
        /// </summary>
        public SplitterForTransparent()
        {
            // This style must be on before BackColor becomes Transparent, because a Control
            // rejects a transparent back color with an ArgumentException otherwise.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); //支持透明背景颜色
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        #region 由windows窗体设计器控制的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), while
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
