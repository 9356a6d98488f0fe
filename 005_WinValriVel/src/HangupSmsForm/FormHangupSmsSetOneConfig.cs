/*
 * Edits the one-click hangup SMS content. LoadData fills the text and shows the record's Begin-End
 * period. Save rejects empty content, sends it with the override flag to
 * HangUpSmsService.SaveAgentTelConfigs, and only on ReturnCode "0" raises SaveConfig and closes
 * with OK.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;

namespace WinValriVel.HangupSmsForm
{
    /// <summary>
    /// 一键设置挂机短信：按平台给出的初始规则为企业的所有坐席设置同一条内容
    /// </summary>
    public partial class FormHangupSmsSetOneConfig : BaseEditForm
    {
        public delegate void SaveConfigEventHandler();

        /// <summary>
        /// Raised only after a successful save, before the dialog closes.
        /// </summary>
        public event SaveConfigEventHandler SaveConfig;

        public FormHangupSmsSetOneConfig()
        {
            InitializeComponent();
        }

        public void LoadData(HangupSmsQueryOneKeySetHSConfigResult record)
        {
            // A null record leaves both the content and the period blank.
            this.textBoxContent.Text = record == null ? string.Empty : record.Content;
            this.labelInfo.Text = record == null ? string.Empty : record.Begin + "-" + record.End;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            string content = this.textBoxContent.Text.Trim();
            if (string.IsNullOrEmpty(content))
            {
                this.labelInfo.Text = "请输入短信内容";
                return;
            }
            // The checkbox is sent as "1" to override existing rules or "0" not to.
            HangupSaveOneKeySetHSConfigResult result = HangUpSmsService.SaveAgentTelConfigs(this.checkBoxOverride.Checked ? "1" : "0", content);
            if (result == null || result.ReturnCode != "0")
            {
                // A null result gives the generic failure message. A failure with Conflicted above
                // zero asks the user to tick override and save again.
                this.labelInfo.Text = result != null && result.Conflicted > 0 ? "已有挂机短信规则，勾选覆盖后再保存" : "保存失败，请稍后再试";
                return;
            }
            if (SaveConfig != null)
                SaveConfig();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Saving goes through buttonWithGlassStyleSave_Click, which the designer wires up, not
        /// through this override.
        /// </summary>
        public override void SaveClicked()
        {
        }
    }
}
