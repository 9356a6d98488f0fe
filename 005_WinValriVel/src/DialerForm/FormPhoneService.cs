/*
 * Shows a support hotline with a dial button. LoadData decides whether that button is shown and
 * clickable, using the login state and the account's outbound settings on
 * AppMain.Instance.LoginInfo. The click handler checks those settings again, along with the online
 * status, and then dials the number shown in labelPhone through the shared PhoneService.
 */
using System;
using System.Windows.Forms;
using ElraTra.Common.UI;
using WinValriVel.BaseForm;
using WinValriVel.Core;
using WinValriVel.Properties;

namespace WinValriVel.DialerForm
{
    public partial class FormPhoneService : BaseForm.BaseForm
    {
        public FormPhoneService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从账户信息数据对象中加载显示的数据
        /// </summary>
        /// <param name="isLogin">判断是否已成功登录 
        /// 已登录：隐藏拨打按钮
        /// 未登录：根据账户配置确定拨打按钮是否可用
        /// </param>
        public void LoadData(bool isLogin)
        {
            // When already logged in, the button is hidden and no outbound settings are read.
            if (isLogin)
            {
                this.pictureButtonDialer.Visible = false;
                return;
            }

            if (AppMain.Instance.LoginInfo.OutBoundEnabled)
            {
                this.pictureButtonDialer.Visible = true;
                this.pictureButtonDialer.Enabled = true;
            }
            else
            {
                // With outbound calling off, the remind flag still leaves the button enabled, so a
                // click can show the account's reminder message. Without the flag, the button
                // stays visible but disabled.
                if (AppMain.Instance.LoginInfo.IsShowOutBoundRemindMsg)
                {
                    this.pictureButtonDialer.Visible = true;
                    this.pictureButtonDialer.Enabled = true;
                }
                else
                {
                    this.pictureButtonDialer.Visible = true;
                    this.pictureButtonDialer.Enabled = false;
                }
            }
        }

        private void pictureButtonDialer_Click(object sender, EventArgs e)
        {
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Offline)
            {
                MessageBox.Show("脱机状态下不能外呼！", "提示");
                return; 
            }

            // Only the reminder case stops here. In every other case, control goes on to the dial.
            if (!AppMain.Instance.LoginInfo.OutBoundEnabled)
            {
                if (AppMain.Instance.LoginInfo.IsShowOutBoundRemindMsg)
                {
                    string msg = AppMain.Instance.LoginInfo.OutBoundEnabledMsg;
                    if (string.IsNullOrEmpty(msg))
                    {
                        msg = "外呼功能尚未开启！";
                    }
                    MessageBox.Show(msg, "提示");
                    return;
                }
            }
            string number = this.labelPhone.Text;
            // The label text keeps spaces for display, so they are stripped before dialing, for
            // example "1 2 3" becomes "123".
            number = number.Replace(" ", "");
            AppMain.Instance.PhoneService.StartDial(string.Empty, number, string.Empty);
        }
    }
}
