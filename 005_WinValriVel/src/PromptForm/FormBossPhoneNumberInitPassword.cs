/*
 * Asks for a new password for the boss number passed to the constructor and reports it through the
 * InitAdminNoPwd event. The save button checks that both trimmed entries are non-empty and equal,
 * stores the password and closes the form. Closing always raises the event, so closing the form
 * another way reports the number with an empty password. A failed check shows a blinking warning
 * driven by timerShowInfo and iCurCount.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WinValriVel.BaseForm;

namespace WinValriVel.PromptForm
{
    public partial class FormBossPhoneNumberInitPassword : BaseEditForm
    {
        private String newAdminNo=String.Empty;
        private String initAdminNoPwdResult=String.Empty;
        private String pwd = String.Empty;
        private InitAdminPwdEventHandler initAdminPwd;

        public FormBossPhoneNumberInitPassword(String newAdminNo)
        {
            InitializeComponent();
            this.newAdminNo = newAdminNo;
            LabelForAdminPhoneNumberContent.Text = newAdminNo;
        }

        /// <summary>
        /// The accessors are synchronized, so they lock on this instance while handlers are added
        /// or removed.
        /// </summary>
        public event InitAdminPwdEventHandler InitAdminNoPwd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { initAdminPwd += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { initAdminPwd -= value; }
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            String newPassword = this.textBoxPassword.Text.Trim();
            String newPasswordConfirm = this.textBoxPasswordConfirm.Text.Trim();
            if (String.IsNullOrEmpty(newPassword) || String.IsNullOrEmpty(newPasswordConfirm))
            {
                ShowInfo("输入密码不能为空");
                return;
            }
            if (!newPassword.Equals(newPasswordConfirm))
            {
                ShowInfo("两次输入密码不一致");
                return;
            }
            pwd = newPassword;
            // The handler is not called here; FormClosing raises it with the stored password.
            this.Close();            
        }

        private void FormBossPhoneNumberInitPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (initAdminPwd != null)
            {
                initAdminPwd(this.newAdminNo, this.pwd);
            }
        }

        public override void SaveClicked()
        {
            // nothing to do...
        }

        void ShowInfo(String info)
        {
            this.labelInfo.Text = info;
            // Resetting the counter lets a new message restart a full blink cycle.
            this.iCurCount = 0;
            this.timerShowInfo.Start();
        }

        int iCurCount = 0;

        private void timerShowInfo_Tick(object sender, EventArgs e)
        {
            // Even counts show the label for 800 ms and odd counts hide it for 80 ms; the first
            // tick uses the timer's default interval.
            if (iCurCount % 2 == 0)
            {
                this.labelInfo.Visible = true;
                timerShowInfo.Interval = 800;
            }
            else
            {
                this.labelInfo.Visible = false;
                timerShowInfo.Interval = 80;
            }
            // At count 10 the label is hidden and the timer stops, so the warning is shown 5
            // times, on counts 0, 2, 4, 6 and 8.
            if (iCurCount >= 10)
            {
                this.labelInfo.Visible = false;
                this.timerShowInfo.Stop();
            }
            iCurCount++;
        }
    }
}
