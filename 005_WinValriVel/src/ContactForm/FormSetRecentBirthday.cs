/*
 * Edits the RecentBirthday setting in UserConfig, stored as the selected item's display text. A
 * stored value that is not in the list opens as the default item. Save writes the chosen text back
 * and refreshes contact data.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 最近生日设置：保存在用户配置中，联系人分类按此查询
    /// </summary>
    public partial class FormSetRecentBirthday : BaseEditForm
    {
        public FormSetRecentBirthday()
        {
            InitializeComponent();
            string recentBirthday = UserConfig.Instance.GetValue("RecentBirthday");
            // Matching is by exact text, so renaming an item makes older stored values fall back
            // to the default.
            this.comboBoxDays.SelectedItem = this.comboBoxDays.Items.Contains(recentBirthday) ? recentBirthday : "三天";
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            UserConfig.Instance.SetValue("RecentBirthday", this.comboBoxDays.SelectedItem.ToString());
            LinkManAccessManager.RefreshLinkmanData(null);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
