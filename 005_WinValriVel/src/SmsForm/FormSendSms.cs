/*
 * Lets the user pick contacts or type numbers, write the message with insertable placeholder
 * fields, and send it now or at a chosen time. LoadData resets the inputs, shows the form and
 * starts a background load of all contacts. When the load finishes, the contacts passed in are
 * merged into that list and checked. Send validates the input, builds the receiver list and hands
 * the send to SmsSendController on a thread pool thread, setting its IsSending flag around the
 * call. The result comes back to the UI thread in SendCompleted, which re-enables the button,
 * raises RefreshSend and closes the form only when every message was sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Sms;
using WinValriVel.NotifyForm;

namespace WinValriVel.SmsForm
{
    /// <summary>
    /// 发送短信：收件人从联系人中勾选或直接输入号码，内容可插入个性化字段，可立即或定时发送
    /// </summary>
    public partial class FormSendSms : BaseForm.BaseForm
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("FormSendSms");

        /// <summary>
        /// 短信发送完成后触发（首页等刷新短信数量）
        /// </summary>
        public static event EventHandler RefreshSend;

        /// <summary>
        /// The type and promotion ID are copied into locals when Send is clicked and passed through
        /// to the send call unchanged.
        /// </summary>
        private SmsType smsType = SmsType.Normal;
        private string promotionID = string.Empty;
        private List<LinkMan> allLinkman = new List<LinkMan>();
        /// <summary>
        /// The contacts given to LoadData, used both to add any that the full list lacks and to
        /// decide which rows start checked.
        /// </summary>
        private List<LinkMan> preselected = new List<LinkMan>();

        public FormSendSms()
        {
            InitializeComponent();
            // Defaults the schedule to one hour ahead, so switching to scheduled sending passes
            // the "later than now" check without editing the time.
            this.dateTimePickerSchedule.Value = DateTime.Now.AddHours(1);
        }

        /// <summary>
        /// 推广短信：内容为推广页面的链接
        /// </summary>
        public void LoadData(List<LinkMan> linkmanList, string promotionID, string pageUrl, SmsType smsType)
        {
            this.promotionID = promotionID ?? string.Empty;
            // The page URL becomes the message content, so the promotion link is the text the user
            // edits.
            LoadData(linkmanList, pageUrl, smsType);
            // Shown only when a URL was given and the NoRemindLinkForm setting is off; it opens
            // modally after the overload below has already shown this form.
            if (!string.IsNullOrEmpty(pageUrl) && !UserConfig.Instance.GetBoolean("NoRemindLinkForm"))
            {
                using (FormRemindUseLink remind = new FormRemindUseLink())
                    remind.ShowDialog(this);
            }
        }

        public void LoadData(List<LinkMan> linkmanList, string content, SmsType smsType)
        {
            this.smsType = smsType;
            this.preselected = linkmanList ?? new List<LinkMan>();
            this.textBoxAdvContent.Text = content ?? string.Empty;
            this.textBoxAdvNumbers.Text = string.Empty;
            this.labelInfo.Text = string.Empty;
            // Cleared before the worker refills it. RunWorkerAsync throws if the previous load is
            // still running, so this must not be called again until the load completes.
            this.checkedListBoxLinkman.Items.Clear();
            this.backgroundWorkerLinkman.RunWorkerAsync();
            FormHelper.Show(this);
        }

        private void backgroundWorkerLinkman_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = LinkManAccessManager.GetAllLinkman();
        }

        private void backgroundWorkerLinkman_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load or a non-list result gives an empty list, so the form still lists the
            // passed contacts. For example, if the lookup throws and two contacts were passed,
            // only those two appear, both checked.
            allLinkman = (e.Error == null ? e.Result as List<LinkMan> : null) ?? new List<LinkMan>();
            // 传入的联系人不在列表中时也加入（如来电时刚保存的联系人）
            foreach (LinkMan linkman in preselected)
                if (!allLinkman.Exists(l => l.Id == linkman.Id))
                    allLinkman.Add(linkman);
            this.checkedListBoxLinkman.BeginUpdate();
            foreach (LinkMan linkman in allLinkman)
            {
                int index = this.checkedListBoxLinkman.Items.Add(new LinkmanItem(linkman));
                // Matches on Id rather than on the object, so equal contacts loaded separately are
                // still checked.
                if (preselected.Exists(l => l.Id == linkman.Id))
                    this.checkedListBoxLinkman.SetItemChecked(index, true);
            }
            this.checkedListBoxLinkman.EndUpdate();
            ShowReceiverCount();
        }

        /// <summary>
        /// Wraps a contact so CheckedItems returns the contact itself; ToString supplies the row
        /// text, which is the name and Phone0.
        /// </summary>
        private class LinkmanItem
        {
            public readonly LinkMan Linkman;

            public LinkmanItem(LinkMan linkman)
            {
                Linkman = linkman;
            }

            public override string ToString()
            {
                return Linkman.Name + "  " + Linkman.Phone0;
            }
        }

        private void ShowReceiverCount()
        {
            this.labelReceiverCount.Text = "已选" + this.checkedListBoxLinkman.CheckedItems.Count + "个联系人";
        }

        private void checkedListBoxLinkman_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so counting here would be one off;
            // BeginInvoke defers the count until after the change.
            this.BeginInvoke(new MethodInvoker(ShowReceiverCount));
        }

        private void textBoxAdvContent_TextChanged(object sender, EventArgs e)
        {
            // Counts raw characters, so each inserted placeholder counts by its literal length;
            // the box is capped at 500.
            this.labelContentCount.Text = "已输入" + this.textBoxAdvContent.Text.Length + "字";
        }

        /// <summary>
        /// Inserts at the caret, leaving any selected text in place. Setting Text resets the caret,
        /// so it is moved past the field: with "Hi " and the caret at 3, a six-character field
        /// leaves the caret at 9.
        /// </summary>
        private void InsertField(string field)
        {
            int start = this.textBoxAdvContent.SelectionStart;
            this.textBoxAdvContent.Text = this.textBoxAdvContent.Text.Insert(start, field);
            this.textBoxAdvContent.SelectionStart = start + field.Length;
            this.textBoxAdvContent.Focus();
        }

        /// <summary>
        /// Placeholders are inserted as literal text; nothing in this form replaces them.
        /// </summary>
        private void linkLabelName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { InsertField("$客户姓名$"); }
        private void linkLabelGender_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { InsertField("$客户性别$"); }
        private void linkLabelNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { InsertField("$客户号码$"); }
        private void linkLabelDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { InsertField("$发送日期$"); }

        private void radioButtonSchedule_CheckedChanged(object sender, EventArgs e)
        {
            this.dateTimePickerSchedule.Enabled = this.radioButtonSchedule.Checked;
        }

        /// <summary>
        /// 收件人：勾选的联系人（有手机号码的）加上输入的号码（逗号、分号或空格分隔）
        /// </summary>
        private List<SendObject> BuildReceivers(out string invalidNumber)
        {
            // Stops at the first bad typed number and returns the partial list, and a non-null
            // invalidNumber tells the caller to reject it. Numbers are not de-duplicated, so a
            // number both checked and typed appears twice.
            invalidNumber = null;
            List<SendObject> list = new List<SendObject>();
            string displayNumber = AppMain.Instance.LoginInfo.SmsCaller;
            foreach (LinkmanItem item in this.checkedListBoxLinkman.CheckedItems)
            {
                // Phone0 is preferred and Phone1 is the fallback; contacts with neither are
                // skipped without notice.
                string number = string.IsNullOrEmpty(item.Linkman.Phone0) ? item.Linkman.Phone1 : item.Linkman.Phone0;
                if (string.IsNullOrEmpty(number))
                    continue;
                list.Add(new SendObject { LinkManId = item.Linkman.Id, Name = item.Linkman.Name, DestNumber = number, DisplayNumbe = displayNumber });
            }
            // Accepts ASCII and full-width commas and semicolons, spaces and line breaks. For
            // example, "13800138000，13900139000；" yields two numbers.
            foreach (string number in this.textBoxAdvNumbers.Text.Split(new[] { ',', '，', ';', '；', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!CommonHelper.IsMobileNum(number.Trim()))
                {
                    invalidNumber = number;
                    return list;
                }
                // Looks up each typed number so a known contact's Id and Name go with it; unknown
                // numbers get empty strings.
                LinkMan linkman = LinkManAccessManager.GetLinkManInfoByPhone(number.Trim());
                list.Add(new SendObject
                {
                    LinkManId = linkman == null ? string.Empty : linkman.Id,
                    Name = linkman == null ? string.Empty : linkman.Name,
                    DestNumber = number.Trim(),
                    DisplayNumbe = displayNumber
                });
            }
            return list;
        }

        private void buttonWithGlassStyleSend_Click(object sender, EventArgs e)
        {
            string content = this.textBoxAdvContent.Text.Trim();
            string invalidNumber;
            List<SendObject> receivers = BuildReceivers(out invalidNumber);
            // The checks run in order: a bad number, then no receivers, then empty content; only
            // the first problem is shown.
            if (invalidNumber != null)
            {
                ShowInfo("号码格式不正确：" + invalidNumber);
                return;
            }
            if (receivers.Count == 0)
            {
                ShowInfo("请选择或输入收件人");
                return;
            }
            if (string.IsNullOrEmpty(content))
            {
                ShowInfo("请输入短信内容");
                this.textBoxAdvContent.Focus();
                return;
            }
            ScheduleSms schedule = this.radioButtonSchedule.Checked ? ScheduleSms.Yes : ScheduleSms.No;
            string scheduleTime = string.Empty;
            if (schedule == ScheduleSms.Yes)
            {
                // Compared with the clock at click time, and the chosen time is sent with seconds
                // formatted in.
                if (this.dateTimePickerSchedule.Value <= DateTime.Now)
                {
                    ShowInfo("定时发送的时间须晚于当前时间");
                    return;
                }
                scheduleTime = this.dateTimePickerSchedule.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Set on the UI thread before queuing and cleared in the worker's finally block, so it
            // resets even when the send throws.
            SmsSendController.Instance.IsSending = true;
            this.buttonWithGlassStyleSend.Enabled = false;
            ShowInfo("正在发送...");
            SmsType type = this.smsType;
            string promotion = this.promotionID;
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                string errorMsg = string.Empty;
                int sent = 0;
                try
                {
                    // The return value is taken as the number sent and is compared with the
                    // receiver count afterwards.
                    sent = SmsSendController.Instance.SmsSendHandler(receivers, content, type, schedule, scheduleTime, promotion, out errorMsg);
                }
                catch (Exception ex)
                {
                    logger.Error("发送短信出错", ex);
                    errorMsg = ex.Message;
                }
                finally
                {
                    SmsSendController.Instance.IsSending = false;
                }
                // Marshals the result back to the UI thread, because SendCompleted touches
                // controls.
                this.BeginInvoke(new MethodInvoker(delegate { SendCompleted(receivers.Count, sent, errorMsg); }));
            });
        }

        private void SendCompleted(int total, int sent, string errorMsg)
        {
            this.buttonWithGlassStyleSend.Enabled = true;
            if (RefreshSend != null)
                RefreshSend(this, EventArgs.Empty);
            // With 5 receivers and 3 sent, the form stays open and shows 3 succeeded and 2 failed,
            // followed by errorMsg if it has one.
            if (sent == total)
            {
                MessageBox.Show(this, "短信已提交，共" + sent + "条", "发送短信");
                this.Close();
                return;
            }
            string message = "发送成功" + sent + "条，失败" + (total - sent) + "条";
            if (!string.IsNullOrEmpty(errorMsg))
                message += "：" + errorMsg;
            ShowInfo(message);
        }

        private void ShowInfo(string text)
        {
            this.labelInfo.Text = text;
        }

        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
