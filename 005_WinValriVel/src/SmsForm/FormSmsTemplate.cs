/*
 * Lets the user browse system templates by category, narrow them with the search box, and pass the
 * chosen text to the send form. LoadData fills the category list. Changing the selection or
 * pressing search reruns ShowTemplates, which rebuilds the template list from SmsTemplateService.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.Core.Sms;

namespace WinValriVel.SmsForm
{
    /// <summary>
    /// 热门短信：平台下发的系统短信模板，按分类查看、搜索，选用后发送
    /// </summary>
    public partial class FormSmsTemplate : Form
    {
        public FormSmsTemplate()
        {
            InitializeComponent();
        }

        public void LoadData()
        {
            this.listBoxCategory.Items.Clear();
            foreach (string category in SmsTemplateService.GetSystemSmsTemplateCategory())
                this.listBoxCategory.Items.Add(category);
            // After Clear the selection is -1, so setting it to 0 raises SelectedIndexChanged and
            // loads templates. With no categories, ShowTemplates is called directly so stale
            // templates are still cleared.
            if (this.listBoxCategory.Items.Count > 0)
                this.listBoxCategory.SelectedIndex = 0;
            else
                ShowTemplates();
        }

        private void ShowTemplates()
        {
            this.listBoxTemplate.Items.Clear();
            if (this.listBoxCategory.SelectedItem == null)
                return;
            // The search text is trimmed before it is passed along with the category name.
            List<GetSysSmsTmplsResult> list = SmsTemplateService.GetSmsTemplatesByCategoryName(this.listBoxCategory.SelectedItem.ToString(), this.textBoxAdvSearch.Text.Trim());
            foreach (GetSysSmsTmplsResult template in list)
                this.listBoxTemplate.Items.Add(template.Contents);
        }

        private void listBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTemplates();
        }

        private void buttonWithGlassStyleSearch_Click(object sender, EventArgs e)
        {
            ShowTemplates();
        }

        private void buttonWithGlassStyleUse_Click(object sender, EventArgs e)
        {
            if (this.listBoxTemplate.SelectedItem == null)
            {
                MessageBox.Show(this, "请先选择一条短信", "热门短信");
                return;
            }
            // Opens the send form with an empty recipient list and the template text as content,
            // as a Normal message.
            SmsSendController.Instance.ShowSmsSendForm(new List<LinkMan>(), this.listBoxTemplate.SelectedItem.ToString(), SmsType.Normal);
        }
    }
}
