/*
 * Holds a text in an address box and offers three actions on it: copy it to the clipboard, pass it
 * to the SMS send form as a promotion message, or copy it and open a hang-up SMS window.
 * SetTextValue fills the box, and each button reads it when clicked.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Sms;
using WinValriVel.TemplateForm;



namespace WinValriVel.PromotionForm
{
    public partial class SetTargetControl : UserControl
    {
        public SetTargetControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置说明文字
        /// </summary>
        public void SetTextValue(string str)
        {
            // Overwrites any text already in the box.
            textBoxAdvForAddress.Text = str;
        }

        private void buttonForCopy_Click(object sender, EventArgs e)
        {
            // Empty text skips both the copy and the confirmation message.
            if (!string.IsNullOrEmpty(textBoxAdvForAddress.Text))
            {
                Clipboard.SetText(textBoxAdvForAddress.Text, TextDataFormat.Text);
                MessageBox.Show("复制成功。现在您可以粘贴（Ctrl+v）到QQ或MSN中了。", "翼信信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonForSend_Click(object sender, EventArgs e)
        {
            // Sends the box text even when it is empty.
            SmsSendController.Instance.ShowSmsSendForm(null, textBoxAdvForAddress.Text, SmsType.Promotion);
        }

        private void buttonForOpenHangUp_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxAdvForAddress.Text))
            {
                Clipboard.SetText(textBoxAdvForAddress.Text, TextDataFormat.Text);
            }
            // Keeps one hang-up window per control, and makes a new one only after the old one is
            // disposed.
            if (null == formHangupSms || formHangupSms.IsDisposed)
            {
                formHangupSms = new FormHangUpSms();
            }
            FormHelper.Show(formHangupSms);
        }

        private FormHangUpSms formHangupSms;

    }
}
