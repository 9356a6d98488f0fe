/*
 * Lists hang-up SMS rules on the workbench and lets a double-click edit one. Each item's text
 * joins its time bound, SMS type and content. On double-click the selected item is copied into a
 * HangUpSmsConfig and passed to the edit form, which is shown modally. The form's save result is
 * then forwarded through SaveHangupSms to whoever listens.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.PromptForm;

namespace WinValriVel.Controls
{
    /// <summary>
    /// 工作台挂机短信规则列表中的一项
    /// </summary>
    public class HangupSmsControlData
    {
        public string Id { get; set; }
        public string SmsPolicy { get; set; }
        public string Content { get; set; }
        public string TimeBound { get; set; }
        public string SmsType { get; set; }
        public string AgentTel { get; set; }
        public string BeginTime { get; set; }
        public string EndTime { get; set; }
    }

    /// <summary>
    /// 工作台挂机短信规则列表：双击一项修改规则，保存后触发SaveHangupSms
    /// </summary>
    public class HangupSmsListControl : HomeListControl<HangupSmsControlData>
    {
        public event SaveConfigEventHandler SaveHangupSms;

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            HangupSmsControlData rule = (HangupSmsControlData)e.ListItem;
            // For example TimeBound "A", SmsType "B" and Content "C" display as "A B C"; a null
            // field adds empty text, so the spaces remain.
            e.Value = rule.TimeBound + " " + rule.SmsType + " " + rule.Content;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            HangupSmsControlData rule = this.SelectedItem as HangupSmsControlData;
            if (rule == null)
                return;
            HangUpSmsGetAllResult.HangUpSmsConfig config = new HangUpSmsGetAllResult.HangUpSmsConfig();
            config.Id = rule.Id;
            config.AgentTel = rule.AgentTel;
            config.BeginTime = rule.BeginTime;
            config.EndTime = rule.EndTime;
            config.SmsCallType = rule.SmsType;
            config.SmsPolicy = rule.SmsPolicy;
            config.Content = rule.Content;
            FormEditHangUpSmsPolicy form = new FormEditHangUpSmsPolicy();
            // Attached before ShowDialog so a save made while the modal form is open is forwarded;
            // with no subscriber to SaveHangupSms the result is dropped.
            form.SaveHangUpSmsConfig += delegate(bool isSucceed)
            {
                if (SaveHangupSms != null)
                    SaveHangupSms(isSucceed);
            };
            form.LoadData(config, rule.AgentTel, rule.AgentTel);
            form.ShowDialog(this.FindForm());
        }
    }
}
