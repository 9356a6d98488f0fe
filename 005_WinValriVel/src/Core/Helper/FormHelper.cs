/*
 * Static helpers for showing Windows Forms. Show restores a minimized form to the requested state,
 * hides a visible form and shows it again, then brings it to the front, and it skips null or
 * disposed forms. SetFormStyle turns a form into a borderless child that fills a panel, and
 * ShowForm then shows, raises and activates that form; both swallow any exception.
 */
using System.Windows.Forms;

namespace WinValriVel.Core.Helper
{
    public class FormHelper
    {
        /// <summary>
        /// 显示窗体，窗体最小化时显示为正常大小
        /// </summary>
        /// <param name="form"></param>
        public static void Show(Form form)
        {
            Show(form, FormWindowState.Normal);
        }

        /// <summary>
        /// 窗体显示
        /// </summary>
        /// <param name="form"></param>
        /// <param name="windowState">窗体最小化显示风格</param>
        public static void Show(Form form, FormWindowState windowState)
        {
            // Returns silently for null or disposed forms, since calling Show on a disposed form
            // throws ObjectDisposedException.
            if (form == null || form.IsDisposed)
            {
                return;
            }
            //如果已最小化，则根据指定显示风格显示
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = windowState;
            }
            //如果已显示则先执行隐藏操作
            if (form.Visible)
            {
                form.Hide();
            }
            //显示界面
            form.Show();
            form.BringToFront();
        }

        #region 窗体操作

        /// <summary>
        /// 设置窗体的样式
        /// </summary>
        /// <param name="loadForm"></param>
        /// <param name="hostPanel"></param>
        public static void SetFormStyle(Form loadForm, Panel hostPanel)
        {
            try
            {
                // TopLevel must be false before the form is parented, because WinForms refuses to
                // add a top-level form as a child control. Any exception here, such as a null
                // argument, is caught and ignored, which leaves the form partly configured.
                loadForm.TopLevel = false;
                loadForm.ShowIcon = false;
                loadForm.ShowInTaskbar = false;
                loadForm.ControlBox = false;
                loadForm.AutoScaleMode = AutoScaleMode.Inherit;
                loadForm.FormBorderStyle = FormBorderStyle.None;
                loadForm.Parent = hostPanel;
                loadForm.Dock = DockStyle.Fill;
                hostPanel.Controls.Add(loadForm);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="loadForm"></param>
        public static void ShowForm(Form loadForm)
        {
            try
            {
                loadForm.Show();
                loadForm.BringToFront();
                loadForm.Activate();
            }
            catch (System.Exception)
            {

            }
        }

        #endregion
    }
}
