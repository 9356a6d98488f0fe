/*
 * Edits the shop record. ShowConfigView loads it from CompanyInfoService into the text boxes and
 * keeps it in companyInfo. The Save click trims every field, requires a name, and sends the fields
 * back through UpdateCompanyInfo together with the stored Address_icon and Logo. On success it
 * raises RefreshHomeWpInfo, sets DialogResult to OK and closes the form. On failure or a blank
 * name it shows a message in labelInfo and the form stays open.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;

namespace WinValriVel
{
    /// <summary>
    /// 工作台信息需要刷新时的通知
    /// </summary>
    public delegate void RefreshHomeInfoEventHandler();

    /// <summary>
    /// 系统设置：旺铺信息，从平台读取并保存回平台
    /// </summary>
    public partial class FormConfig : BaseEditForm
    {
        public enum ConfigView
        {
            /// <summary>
            /// 旺铺信息
            /// </summary>
            WPinfo
        }

        public event RefreshHomeInfoEventHandler RefreshHangupSmsConfig;
        public event RefreshHomeInfoEventHandler RefreshHomeWpInfo;

        /// <summary>
        /// Starts as an empty result, so Save can read Address_icon and Logo even if nothing was
        /// loaded. Each load replaces it.
        /// </summary>
        private QueryCompanyInfoResult companyInfo = new QueryCompanyInfoResult();

        public FormConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads from the service on every call, so edits that were not saved are discarded.
        /// </summary>
        public void ShowConfigView(ConfigView view)
        {
            this.labelInfo.Text = string.Empty;
            // A null query result becomes an empty one, so the field reads below do not throw.
            this.companyInfo = CompanyInfoService.QueryCompanyInfo() ?? new QueryCompanyInfoResult();
            textBoxName.Text = companyInfo.Name;
            textBoxShortName.Text = companyInfo.Short_name;
            textBoxTel.Text = companyInfo.Tel;
            textBoxFax.Text = companyInfo.Fax;
            textBoxAddress.Text = companyInfo.Address;
            textBoxPostCode.Text = companyInfo.Post_code;
            textBoxContact.Text = companyInfo.Contact;
            textBoxContactTel.Text = companyInfo.Contact_tel;
            textBoxLongitude.Text = companyInfo.Longitude;
            textBoxLatitude.Text = companyInfo.Latitude;
            textBoxBusPath.Text = companyInfo.Bus_path;
            textBoxCarPath.Text = companyInfo.Car_path;
            textBoxDesc.Text = companyInfo.Desc;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(textBoxName.Text.Trim()))
            {
                this.labelInfo.Text = "请输入旺铺名称";
                return;
            }
            // The arguments are positional. The icon and logo have no text boxes, so they are
            // passed back unchanged from the loaded record.
            bool saved = CompanyInfoService.UpdateCompanyInfo(textBoxName.Text.Trim(), textBoxShortName.Text.Trim(), textBoxTel.Text.Trim(), textBoxDesc.Text.Trim(),
                textBoxAddress.Text.Trim(), textBoxPostCode.Text.Trim(), textBoxBusPath.Text.Trim(), textBoxCarPath.Text.Trim(), textBoxContact.Text.Trim(),
                textBoxContactTel.Text.Trim(), companyInfo.Address_icon, companyInfo.Logo, textBoxFax.Text.Trim(), textBoxLongitude.Text.Trim(), textBoxLatitude.Text.Trim());
            if (!saved)
            {
                this.labelInfo.Text = "保存失败，请稍后再试";
                return;
            }
            // Subscribers are notified only after a successful save.
            if (RefreshHomeWpInfo != null)
                RefreshHomeWpInfo();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Empty override, so saving runs only through the button's Click handler.
        /// </summary>
        public override void SaveClicked()
        {
        }
    }
}
