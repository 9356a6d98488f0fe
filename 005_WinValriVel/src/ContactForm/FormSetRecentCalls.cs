/*
 * Shows and saves the two recent-contact settings kept in the user configuration. The constructor
 * selects the stored values in the two combo boxes. The save button writes the selections back and
 * refreshes the linkman data, so the change takes effect before the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 最近联系设置：保存在用户配置中，联系人分类按此查询
    /// </summary>
    public partial class FormSetRecentCalls : BaseEditForm
    {
        public FormSetRecentCalls()
        {
            InitializeComponent();
            string recentCalls = UserConfig.Instance.GetValue("RecentCalls");
            // A stored value that is missing or not among the combo box items falls back to the
            // default item, so a stale setting cannot select an unknown entry.
            this.comboBoxDays.SelectedItem = this.comboBoxDays.Items.Contains(recentCalls) ? recentCalls : "一周";
            string recentContactType = UserConfig.Instance.GetValue("RecentContactType");
            this.comboBoxType.SelectedItem = this.comboBoxType.Items.Contains(recentContactType) ? recentContactType : "通话和短信";
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            UserConfig.Instance.SetValue("RecentCalls", this.comboBoxDays.SelectedItem.ToString());
            UserConfig.Instance.SetValue("RecentContactType", this.comboBoxType.SelectedItem.ToString());
            LinkManAccessManager.RefreshLinkmanData(null);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
