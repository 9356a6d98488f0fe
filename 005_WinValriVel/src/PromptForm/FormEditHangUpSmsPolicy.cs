/*
 * Edits one hang-up SMS rule in a dialog. The constructor fills the time, call-type and policy
 * lists, and LoadData must then bind a config and show its values. On save, the handler checks the
 * selections and the content, then asks HangUpSmsService whether the time range is free for this
 * agent number and call type. If it is, the rule is saved, SaveHangUpSmsConfig is raised and the
 * dialog closes with OK. Any error is written to labelInfo and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;

namespace WinValriVel.PromptForm
{
    /// <summary>
    /// 新建或修改一条挂机短信规则：时间段、呼叫类型、发送策略和内容
    /// </summary>
    public partial class FormEditHangUpSmsPolicy : BaseEditForm
    {
        /// <summary>
        /// Raised only after a successful save, so its argument is always true.
        /// </summary>
        public event SaveConfigEventHandler SaveHangUpSmsConfig;

        /// <summary>
        /// Set by LoadData and read by the save handler for Id and AgentTel, so LoadData must run
        /// before Save is clicked.
        /// </summary>
        private HangUpSmsGetAllResult.HangUpSmsConfig config;

        public FormEditHangUpSmsPolicy()
        {
            InitializeComponent();
            // One time list fills both the begin and end boxes, so a stored BeginTime or EndTime
            // is matched against the same texts.
            string[] times = HangUpSmsService.CreateDateTimeStruct();
            this.comboBoxBegin.Items.AddRange(times);
            this.comboBoxEnd.Items.AddRange(times);
            this.comboBoxCallType.Items.AddRange(new object[] { HangUpSmsGetAllResult.SmsCallTypeText.All, HangUpSmsGetAllResult.SmsCallTypeText.Connect, HangUpSmsGetAllResult.SmsCallTypeText.UnConnect });
            this.comboBoxPolicy.Items.AddRange(new object[] { HangUpSmsGetAllResult.SMSPolicyText.NoLimit, HangUpSmsGetAllResult.SMSPolicyText.NoResend, HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay, HangUpSmsGetAllResult.SMSPolicyText.ResendEachWeek, HangUpSmsGetAllResult.SMSPolicyText.ResendEachMonth });
        }

        /// <summary>
        /// 载入规则；config.Id为空时新建。agentTels是该坐席绑定的号码，以分号分隔
        /// </summary>
        public void LoadData(HangUpSmsGetAllResult.HangUpSmsConfig config, string agentTels, string agentTel)
        {
            this.config = config;
            // The agentTel argument replaces config.AgentTel, and that single number is what the
            // save sends, not the list shown in the label.
            this.config.AgentTel = agentTel;
            // A list such as "8001;8002;" is shown as "8001;8002"; when agentTels is empty,
            // agentTel is shown alone.
            this.labelAgentTel.Text = string.IsNullOrEmpty(agentTels) ? agentTel : agentTels.TrimEnd(';');
            // Selection matches by item value, so the config strings must equal the listed texts
            // exactly.
            this.comboBoxBegin.SelectedItem = config.BeginTime;
            this.comboBoxEnd.SelectedItem = config.EndTime;
            this.comboBoxCallType.SelectedItem = config.SmsCallType;
            this.comboBoxPolicy.SelectedItem = config.SmsPolicy;
            this.textBoxContent.Text = config.Content;
            // Clears any message left over from an earlier save attempt.
            this.labelInfo.Text = string.Empty;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            string content = this.textBoxContent.Text.Trim();
            // All four lists must have a selection; the order of the checks decides which message
            // appears first.
            if (this.comboBoxBegin.SelectedItem == null || this.comboBoxEnd.SelectedItem == null || this.comboBoxCallType.SelectedItem == null || this.comboBoxPolicy.SelectedItem == null)
            {
                this.labelInfo.Text = "请选择时间段、呼叫类型和发送策略";
                return;
            }
            string begin = this.comboBoxBegin.SelectedItem.ToString();
            string end = this.comboBoxEnd.SelectedItem.ToString();
            if (string.IsNullOrEmpty(content))
            {
                this.labelInfo.Text = "请输入短信内容";
                return;
            }
            string callType = this.comboBoxCallType.SelectedItem.ToString();
            // A false result is treated as a clash with an existing rule. The call receives the
            // rule Id, agent number, call type and range.
            if (!HangUpSmsService.IsTimeExist(config.Id, config.AgentTel, callType, begin, end))
            {
                this.labelInfo.Text = "该时间段已有挂机短信规则";
                return;
            }
            // On a false result the form stays open and keeps the user's input.
            bool isSucceed = HangUpSmsService.HangupSmsSaveConfigs(config.Id, config.AgentTel, begin, end, callType, this.comboBoxPolicy.SelectedItem.ToString(), content);
            if (!isSucceed)
            {
                this.labelInfo.Text = "保存失败，请稍后再试";
                return;
            }
            if (SaveHangUpSmsConfig != null)
                SaveHangUpSmsConfig(isSucceed);
            // Closes with OK only after the save and the notification have both completed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Does nothing; saving happens only through the save button handler.
        /// </summary>
        public override void SaveClicked()
        {
        }
    }
}
