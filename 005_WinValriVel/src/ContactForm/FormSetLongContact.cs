/*
 * Edits two settings kept in UserConfig under LongContactTime and LongContactType, a period and a
 * contact type. Each is stored as the selected item's display text. On load, a stored value that
 * is not one of the items falls back to the default item. Save writes both texts back and
 * refreshes contact data.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 久未联系设置：保存在用户配置中，联系人分类按此查询
    /// </summary>
    public partial class FormSetLongContact : BaseEditForm
    {
        public FormSetLongContact()
        {
            InitializeComponent();
            string longContactTime = UserConfig.Instance.GetValue("LongContactTime");
            // A missing or unknown value selects the default, so a selection always exists when
            // Save runs.
            this.comboBoxDays.SelectedItem = this.comboBoxDays.Items.Contains(longContactTime) ? longContactTime : "一个月";
            string longContactType = UserConfig.Instance.GetValue("LongContactType");
            this.comboBoxType.SelectedItem = this.comboBoxType.Items.Contains(longContactType) ? longContactType : "通话和短信";
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            UserConfig.Instance.SetValue("LongContactTime", this.comboBoxDays.SelectedItem.ToString());
            UserConfig.Instance.SetValue("LongContactType", this.comboBoxType.SelectedItem.ToString());
            LinkManAccessManager.RefreshLinkmanData(null);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
