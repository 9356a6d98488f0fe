/*
 * Signs the user in with a UDB token and an optional enterprise number, and tells the caller how
 * the window ended through formUDBLoginCloseReason and DialogResult. LoadData must run before the
 * login button is pressed, because it creates the LoginService the click handler uses and hooks
 * its status events. A click disables the inputs and runs UDBLogin on a worker thread through the
 * delegate's BeginInvoke. LoginCompleted then posts the outcome back to the UI thread. On success
 * it closes the form with OK; on failure it re-enables the inputs.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Login;

namespace WinValriVel.UDBLoginForm
{
    /// <summary>
    /// UDB账号（令牌）登录
    /// </summary>
    public partial class FormUDBLogin : BaseForm.BaseForm
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("FormUDBLogin");

        public enum FormUDBLoginCloseReasonEnum
        {
            None,
            CancelLogin,
            LoginSuccess
        }

        /// <summary>
        /// Read by the caller once the form has closed. It is LoginSuccess after a login,
        /// CancelLogin after Cancel or the window's close box, and it stays None when the user
        /// switches to phone-number login.
        /// </summary>
        public FormUDBLoginCloseReasonEnum formUDBLoginCloseReason = FormUDBLoginCloseReasonEnum.None;

        private LoginService loginService;
        /// <summary>
        /// Set only by the link handler, so that FormClosing does not record the switch as a
        /// cancel.
        /// </summary>
        private bool switchingToLogin;

        public FormUDBLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call builds a fresh service and subscribes to it again. The status label is cleared
        /// so that text from an earlier attempt is not shown.
        /// </summary>
        public void LoadData()
        {
            loginService = new LoginService();
            loginService.LoginStatusChanged += new ShowInfoEventHandler(ShowStatus);
            loginService.NeedSpecifyUDBPhoneNumber += new ShowFormSpecifyUDBEntEventHandler(loginService_NeedSpecifyUDBPhoneNumber);
            this.labelStatus.Text = string.Empty;
        }

        private void buttonWithGlassStyleLogin_Click(object sender, EventArgs e)
        {
            string token = this.textBoxAdvToken.Text.Trim();
            string entId = this.textBoxAdvEntId.Text.Trim();
            // Only the token is required; the enterprise number may be empty after trimming.
            if (string.IsNullOrEmpty(token))
            {
                ShowStatus("请输入UDB令牌");
                this.textBoxAdvToken.Focus();
                return;
            }
            SetInputEnabled(false);
            AsyncUDBLoginDelegate login = new AsyncUDBLoginDelegate(loginService.UDBLogin);
            // The delegate is passed as the async state so that LoginCompleted can call EndInvoke
            // on this same instance. The inputs stay disabled until a failed attempt re-enables
            // them.
            login.BeginInvoke(token, entId, new AsyncCallback(LoginCompleted), login);
        }

        /// <summary>
        /// Runs on the worker thread. EndInvoke rethrows any exception from UDBLogin, and success
        /// then stays false. The rest is posted with BeginInvoke because the controls and Close
        /// must be used on the UI thread.
        /// </summary>
        private void LoginCompleted(IAsyncResult ar)
        {
            bool success = false;
            try
            {
                success = ((AsyncUDBLoginDelegate)ar.AsyncState).EndInvoke(ar);
            }
            catch (Exception ex)
            {
                logger.Error("UDB登录出错", ex);
                ShowStatus("登录出错：" + ex.Message);
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (success)
                {
                    formUDBLoginCloseReason = FormUDBLoginCloseReasonEnum.LoginSuccess;
                    // An OK result also makes FormClosing leave the close reason as set here.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                SetInputEnabled(true);
            }));
        }

        private void SetInputEnabled(bool enabled)
        {
            this.textBoxAdvToken.Enabled = enabled;
            this.textBoxAdvEntId.Enabled = enabled;
            this.buttonWithGlassStyleLogin.Enabled = enabled;
            this.linkLabelLogin.Enabled = enabled;
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-posts itself and returns at once,
        /// so the label changes a little later.
        /// </summary>
        private void ShowStatus(string text)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { ShowStatus(text); }));
                return;
            }
            this.labelStatus.Text = text;
        }

        /// <summary>
        /// 令牌对应多个号码：列出号码（以#分隔），由用户选定企业后再登录
        /// </summary>
        private void loginService_NeedSpecifyUDBPhoneNumber(string telList)
        {
            // For example, "a#b" is shown as "a，b"; nothing else happens until the user presses
            // login again.
            ShowStatus("请选择企业后再登录：" + telList.Replace("#", "，"));
        }

        private void linkLabelLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 先关闭本窗体（不退出程序），再由FormRoot显示手机号码登录
            switchingToLogin = true;
            // The flag is set before Close so that FormClosing sees it. This form closes before
            // the phone-number login form is shown.
            this.Close();
            Program.Root.ShowLoginForm(false);
        }

        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            formUDBLoginCloseReason = FormUDBLoginCloseReasonEnum.CancelLogin;
            this.Close();
        }

        /// <summary>
        /// Only fills in a reason that is still None, so a success, a Cancel click or a switch to
        /// phone login keeps its own meaning.
        /// </summary>
        private void FormUDBLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭按钮与取消相同：退出程序
            if (formUDBLoginCloseReason == FormUDBLoginCloseReasonEnum.None && this.DialogResult != DialogResult.OK && !switchingToLogin)
                formUDBLoginCloseReason = FormUDBLoginCloseReasonEnum.CancelLogin;
        }
    }
}
