/*
 * Runs the phone-number and password login for the app. It checks the input, then calls
 * LoginService.Login on a thread-pool thread through delegate BeginInvoke, and LoginCompleted
 * receives the result back on that thread. While a login runs, LoginService raises events for
 * status text, for a required enterprise admin number and for a data migration. Each handler posts
 * its UI work to the form's thread with BeginInvoke. When the form closes, formLoginCloseReason
 * tells the caller how it ended: LoginSuccess with DialogResult.OK, CancelLogin for the cancel
 * button or a window close, or None when switching to the UDB login.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Config;
using WinValriVel.Core.Login;
using WinValriVel.NotifyForm;

namespace WinValriVel
{
    /// <summary>
    /// 手机号码和密码登录
    /// </summary>
    public partial class FormLogin : BaseForm.BaseForm
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("FormLogin");

        /// <summary>
        /// Read by the code that opened this form after it closes. On the paths shown here, None
        /// survives only when the form closes to switch to the UDB login.
        /// </summary>
        public enum FormLoginCloseReasonEnum
        {
            None,
            CancelLogin,
            LoginSuccess
        }

        public FormLoginCloseReasonEnum formLoginCloseReason = FormLoginCloseReasonEnum.None;

        private LoginService loginService;
        /// <summary>
        /// Set before Close so that FormLogin_FormClosing leaves the reason as None instead of
        /// turning it into CancelLogin.
        /// </summary>
        private bool switchingToUDB;

        public FormLogin()
        {
            InitializeComponent();
            loginService = new LoginService();
            // The portal list from the app config is handed to the service before any login can
            // start.
            loginService.PackagedLoginPortalStr = AppConfig.GetConfig("PackLoginPortalList");
            loginService.LoginStatusChanged += new ShowInfoEventHandler(loginService_LoginStatusChanged);
            loginService.NeedSpecifyPhoneNumber += new ShowFormSpecifyEntIDEventHandler(loginService_NeedSpecifyPhoneNumber);
            loginService.ShowMigrationForm += new ShowMigrationFormEventHandler(loginService_ShowMigrationForm);
            // Pre-fills the phone box with the service's last login name.
            this.textBoxAdvPhone.Text = loginService.LastLoginName;
        }

        private void buttonWithGlassStyleLogin_Click(object sender, EventArgs e)
        {
            // The phone number is trimmed but the password is not, so spaces around the password
            // are sent as typed.
            string phone = this.textBoxAdvPhone.Text.Trim();
            string password = this.textBoxAdvPassword.Text;
            // The admin box stays hidden until loginService_NeedSpecifyPhoneNumber shows it. Until
            // then an empty string is passed.
            string adminNo = this.textBoxAdvAdminNo.Visible ? this.textBoxAdvAdminNo.Text.Trim() : string.Empty;
            if (string.IsNullOrEmpty(phone))
            {
                ShowStatus("请输入手机号码");
                this.textBoxAdvPhone.Focus();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                ShowStatus("请输入密码");
                this.textBoxAdvPassword.Focus();
                return;
            }
            if (this.textBoxAdvAdminNo.Visible && string.IsNullOrEmpty(adminNo))
            {
                ShowStatus("请输入企业管理员号码");
                this.textBoxAdvAdminNo.Focus();
                return;
            }

            // Locks the inputs so a second login cannot start while one is running. LoginCompleted
            // enables them again unless the login succeeded.
            SetInputEnabled(false);
            bool reLogin;
            // The delegate is passed as the async state so that LoginCompleted can call EndInvoke
            // on the same instance. reLogin here is only a placeholder; the real out value comes
            // from EndInvoke.
            AsyncLoginDelegate login = new AsyncLoginDelegate(loginService.Login);
            login.BeginInvoke(phone, password, adminNo, out reLogin, new AsyncCallback(LoginCompleted), login);
        }

        private void LoginCompleted(IAsyncResult ar)
        {
            bool reLogin;
            bool success = false;
            try
            {
                // EndInvoke rethrows any exception from Login. In that case it is logged and
                // shown, and success stays false, so the inputs come back.
                success = ((AsyncLoginDelegate)ar.AsyncState).EndInvoke(out reLogin, ar);
            }
            catch (Exception ex)
            {
                logger.Error("登录出错", ex);
                ShowStatus("登录出错：" + ex.Message);
            }
            // Runs on a thread-pool thread, so closing the form or touching controls has to be
            // posted to the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (success)
                {
                    formLoginCloseReason = FormLoginCloseReasonEnum.LoginSuccess;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                SetInputEnabled(true);
            }));
        }

        private void SetInputEnabled(bool enabled)
        {
            this.textBoxAdvPhone.Enabled = enabled;
            this.textBoxAdvPassword.Enabled = enabled;
            this.textBoxAdvAdminNo.Enabled = enabled;
            this.buttonWithGlassStyleLogin.Enabled = enabled;
            this.linkLabelUDB.Enabled = enabled;
        }

        private void ShowStatus(string text)
        {
            // Can be called from any thread. Off the UI thread it re-posts itself, so the label is
            // only written on the form's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate { ShowStatus(text); }));
                return;
            }
            this.labelStatus.Text = text;
        }

        private void loginService_LoginStatusChanged(string info)
        {
            ShowStatus(info);
        }

        /// <summary>
        /// 一个号码属于多个企业时，须填写企业管理员号码再登录
        /// </summary>
        private void loginService_NeedSpecifyPhoneNumber(string phonenumber, string password)
        {
            // Shows the admin-number box. The next login click then requires it and passes it to
            // Login.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                this.labelAdminNo.Visible = true;
                this.textBoxAdvAdminNo.Visible = true;
                this.textBoxAdvAdminNo.Focus();
                this.labelStatus.Text = "请输入企业管理员号码后再次登录";
            }));
        }

        /// <summary>
        /// 企业数据需要迁移：显示迁移进度，完成后再登录
        /// </summary>
        private void loginService_ShowMigrationForm(string entId)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // A modal dialog owned by this form, disposed when it closes. Only an OK result
                // changes the status text.
                using (FormDataMigration formDataMigration = new FormDataMigration())
                {
                    formDataMigration.LoadData(entId);
                    if (formDataMigration.ShowDialog(this) == DialogResult.OK)
                        this.labelStatus.Text = "数据迁移完成，请重新登录";
                }
            }));
        }

        private void linkLabelUDB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 先关闭本窗体（不退出程序），再由FormRoot显示UDB登录
            switchingToUDB = true;
            // The flag is already set when FormClosing runs. Program.Root then shows the UDB
            // login.
            this.Close();
            Program.Root.ShowLoginForm(true);
        }

        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            formLoginCloseReason = FormLoginCloseReasonEnum.CancelLogin;
            this.Close();
        }

        private void FormLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭按钮与取消相同：退出程序
            if (formLoginCloseReason == FormLoginCloseReasonEnum.None && this.DialogResult != DialogResult.OK && !switchingToUDB)
                formLoginCloseReason = FormLoginCloseReasonEnum.CancelLogin;
        }

    }
}
