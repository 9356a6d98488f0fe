using System.Windows.Forms;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 导航页 每页面切换时提示性公共组件需要更改的组件
    /// </summary>
    public class NavigateObject
    {
        /// <summary>
        /// 导航页面切换时,更改图片
        /// </summary>
        public PictureBox PBoxStep;
        /// <summary>
        /// 导航页面切换时,更改Lable Text
        /// </summary>
        public Label LblStep;
        /// <summary>
        /// 主要操作区
        /// </summary>
        public Panel PanelWorkArea;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pBoxStep">导航页面切换时,更改图片</param>
        /// <param name="lblStep">导航页面切换时,更改Lable Text</param>
        /// <param name="panelWorkArea">主要操作区</param>
        public NavigateObject(PictureBox pBoxStep, Label lblStep, Panel panelWorkArea)
        {
            // The controls are stored as given, without a null check, and remain the ones owned by
            // the calling form.
            PBoxStep = pBoxStep;
            LblStep = lblStep;
            PanelWorkArea = panelWorkArea;
        }
    }
}
