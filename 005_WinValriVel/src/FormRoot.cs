/*
 * Runs the app's window lifecycle: a login dialog is shown modally, and when it returns OK the
 * core app is started and the main window is shown. The two login dialogs are alternatives chosen
 * by a flag, and showing one first closes and discards the other. Cancelling a login exits the app
 * through that form's closed handler. Logout stops the core, closes the other open forms and the
 * main window, then shows the standard login again.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;

namespace WinValriVel
{
    /// <summary>
    /// App运行时主对象-用于加载和启动主窗体
    /// </summary>
    public class FormRoot : ApplicationContext
    {
        private static ILog logger = LogManager.GetLogger("FormRoot");

        private FormLogin formLogin;
        private UDBLoginForm.FormUDBLogin formUDBLogin;
        private FormMain formMain;

        public FormRoot()
        {
        }

        public void ShowLoginForm(bool isUDB)
        {
            // True selects the UDB login form, false the standard one.
            if (isUDB)
            {
                if (formLogin != null)
                {
                    formLogin.Close();
                    formLogin.Dispose();
                    formLogin = null;
                }
                //关闭之后：
                Application.DoEvents();
                // After closing the other dialog, pending messages are pumped and the thread
                // pauses 100 ms before the next dialog opens.
                System.Threading.Thread.Sleep(100);

                // Unlike the standard form, this one is also rebuilt when disposed, and LoadData
                // runs only for a newly built instance.
                if (formUDBLogin == null || formUDBLogin.IsDisposed)
                {
                    formUDBLogin = new UDBLoginForm.FormUDBLogin();
                    formUDBLogin.FormClosed += new FormClosedEventHandler(formUDBLogin_FormClosed);
                    formUDBLogin.LoadData();
                }

                // ShowDialog blocks until the dialog closes; any result other than OK leaves the
                // main app unstarted.
                if (formUDBLogin.ShowDialog() == DialogResult.OK)
                {
                    StartMainApp();
                }
            }
            else
            {
                if (formUDBLogin != null)
                {
                    formUDBLogin.Close();
                    formUDBLogin.Dispose();
                    formUDBLogin = null;
                }
                //关闭之后：
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);

                if (formLogin == null)
                {
                    formLogin = new FormLogin();
                    formLogin.FormClosed += new FormClosedEventHandler(formLogin_FormClosed);
                }

                DialogResult dResult = formLogin.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    StartMainApp();
                }

            }
        }
        private void formLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A null field means the form is already released, so the cancel check is skipped.
            if (formLogin == null)
                return;

            if (formLogin.formLoginCloseReason == FormLogin.FormLoginCloseReasonEnum.CancelLogin)
                Program.ExitApp();

            formLogin = null;
        }
        private void formUDBLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (formUDBLogin == null)
                return;

            if (formUDBLogin.formUDBLoginCloseReason == UDBLoginForm.FormUDBLogin.FormUDBLoginCloseReasonEnum.CancelLogin)
                Program.ExitApp();

            formUDBLogin = null;
        }
        /// <summary>
        /// The core app is started before the main window is built or shown; an existing undisposed
        /// main window is reused.
        /// </summary>
        private void StartMainApp()
        {
            Core.AppMain.Instance.StartApp();

            if (formMain == null || formMain.IsDisposed)
            {
                formMain = new FormMain();
                formMain.FormClosed += new FormClosedEventHandler(formMain_FormClosed);
            }
            formMain.Show();
        }
        private void formMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void StopMainApp()
        {
            List<Form> openWins = new List<Form>();
            // Forms to close are gathered into a separate list first, so nothing is closed while
            // Application.OpenForms is being enumerated.
            foreach (Form win in Application.OpenForms)
            {
                if (win == null || win.IsDisposed)
                    continue;
                // The main window is only hidden here; Logout closes it afterwards.
                if (win is FormMain)
                {
                    logger.Info("隐藏主窗体:" + win.Name);
                    win.Hide();
                }
                else
                {
                    openWins.Add(win);
                }
            }
            //关闭所有窗体：
            foreach (Form win in openWins)
            {
                win.Close();
                logger.Info("关闭窗体:" + win.Name);
            }

            // The core app stops only after the other windows are closed.
            Core.AppMain.Instance.StopApp();
        }
        public void CloseApp()
        {
            StopMainApp();
        }
        public void Logout()
        {
            StopMainApp();//停止所有服务
            
            //关闭主窗体：
            if (formMain != null)
            {
                formMain.Close();
            }

            //重新显示登录窗口：
            ShowLoginForm(false);
        }
    }
}
