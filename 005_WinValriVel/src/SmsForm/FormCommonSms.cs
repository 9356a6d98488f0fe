/*
 * Manages the user's own SMS templates grouped in categories. The left list shows categories, and
 * the right list shows the templates of the selected category, filtered by the search box. The
 * bottom box is shared as the template editor, the input for new templates and the input for new
 * category names. After every change the lists are reloaded from SmsTemplateService, and "Use"
 * passes the chosen text to the SMS send form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.Core.Sms;

namespace WinValriVel.SmsForm
{
    /// <summary>
    /// 常用短信：用户自己的短信模板和分类，可新增、修改、删除，选用后发送
    /// </summary>
    public partial class FormCommonSms : Form
    {
        /// <summary>
        /// 列表项：显示文字，保存ID
        /// </summary>
        private class Item
        {
            /// <summary>
            /// Server ID of the category or template; SelectedId returns it.
            /// </summary>
            public string Id;
            public string Text;

            /// <summary>
            /// ListBox displays each item through ToString, so the list shows Text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        public FormCommonSms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the category list and keeps the previous selection by ID, falling back to the
        /// first category. Setting SelectedIndex raises SelectedIndexChanged, which also reloads
        /// the templates.
        /// </summary>
        public void LoadData()
        {
            // Read before Clear, because clearing the list loses the selection.
            string selectedId = SelectedId(this.listBoxCategory);
            this.listBoxCategory.Items.Clear();
            foreach (SmsTemplateService.UserSmsCategory category in SmsTemplateService.GetUserSmsTemplateCategory())
            {
                int index = this.listBoxCategory.Items.Add(new Item { Id = category.Id, Text = category.Name });
                // If IDs repeat, the last matching item stays selected.
                if (category.Id == selectedId)
                    this.listBoxCategory.SelectedIndex = index;
            }
            if (this.listBoxCategory.SelectedIndex < 0 && this.listBoxCategory.Items.Count > 0)
                this.listBoxCategory.SelectedIndex = 0;
            // Still needed when there are no categories, so that the template list is emptied.
            ShowTemplates();
        }

        /// <summary>
        /// Returns null when nothing is selected or the selection is not an Item.
        /// </summary>
        private static string SelectedId(ListBox listBox)
        {
            Item item = listBox.SelectedItem as Item;
            return item == null ? null : item.Id;
        }

        private void ShowTemplates()
        {
            // Clearing first means that with no category selected the template list stays empty.
            this.listBoxTemplate.Items.Clear();
            string categoryId = SelectedId(this.listBoxCategory);
            if (categoryId == null)
                return;
            foreach (GetSysSmsTmplsResult template in SmsTemplateService.GetUserSmsTemplateByCategoryID(categoryId, this.textBoxAdvSearch.Text.Trim()))
                this.listBoxTemplate.Items.Add(new Item { Id = template.Id, Text = template.Contents });
        }

        private void listBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTemplates();
        }

        private void listBoxTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen template into the editor, where it can be edited or reused.
            Item item = this.listBoxTemplate.SelectedItem as Item;
            if (item != null)
                this.textBoxAdvContent.Text = item.Text;
        }

        private void buttonWithGlassStyleSearch_Click(object sender, EventArgs e)
        {
            ShowTemplates();
        }

        /// <summary>
        /// 以下方输入框中的文字为名称新建分类
        /// </summary>
        private void buttonWithGlassStyleAddCategory_Click(object sender, EventArgs e)
        {
            // The name must be 1 to 20 characters after trimming; a 21-character name is rejected.
            string name = this.textBoxAdvContent.Text.Trim();
            if (string.IsNullOrEmpty(name) || name.Length > 20)
            {
                MessageBox.Show(this, "请在下方输入框中输入分类名称（不超过20字）", "新建分类");
                return;
            }
            // On failure nothing is shown and the typed name stays in the box.
            if (SmsTemplateService.AddUserSmsTemplateCategory(name))
            {
                this.textBoxAdvContent.Text = string.Empty;
                // LoadData keeps the current category selected and selects the new one only when
                // nothing was selected before.
                LoadData();
            }
        }

        private void buttonWithGlassStyleAdd_Click(object sender, EventArgs e)
        {
            string categoryId = SelectedId(this.listBoxCategory);
            string content = this.textBoxAdvContent.Text.Trim();
            if (categoryId == null)
            {
                MessageBox.Show(this, "请先新建或选择一个分类", "常用短信");
                return;
            }
            if (string.IsNullOrEmpty(content))
            {
                MessageBox.Show(this, "请输入短信内容", "常用短信");
                return;
            }
            // A second-precision local time string, passed as both time arguments.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // GetUniqueKey supplies the ID for the new template.
            if (SmsTemplateService.AddUserSmsTemplate(ValriVelHelper.GetUniqueKey(), content, categoryId, now, now))
            {
                this.textBoxAdvContent.Text = string.Empty;
                ShowTemplates();
            }
        }

        private void buttonWithGlassStyleEdit_Click(object sender, EventArgs e)
        {
            string id = SelectedId(this.listBoxTemplate);
            string content = this.textBoxAdvContent.Text.Trim();
            // Needs both a selected template and non-empty text.
            if (id == null || string.IsNullOrEmpty(content))
            {
                MessageBox.Show(this, "请选择一条短信并输入修改后的内容", "常用短信");
                return;
            }
            if (SmsTemplateService.UpdateUserSmsTemplate(id, content, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")))
                ShowTemplates();
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            string id = SelectedId(this.listBoxTemplate);
            if (id == null)
                return;
            // The && means the delete call runs only after the user confirms with OK.
            if (MessageBox.Show(this, "删除选中的短信？", "常用短信", MessageBoxButtons.OKCancel) == DialogResult.OK
                && SmsTemplateService.DeleteUserSmsTemplateByID(id))
            {
                this.textBoxAdvContent.Text = string.Empty;
                ShowTemplates();
            }
        }

        private void buttonWithGlassStyleUse_Click(object sender, EventArgs e)
        {
            Item item = this.listBoxTemplate.SelectedItem as Item;
            if (item == null)
            {
                MessageBox.Show(this, "请先选择一条短信", "常用短信");
                return;
            }
            // Opens the send form with an empty recipient list and the template text as a normal
            // SMS.
            SmsSendController.Instance.ShowSmsSendForm(new List<LinkMan>(), item.Text, SmsType.Normal);
        }
    }
}
