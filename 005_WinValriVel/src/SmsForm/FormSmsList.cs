/*
 * Lists the messages handed in through ReceiveBoundLogData, which stores the table and the SmsType
 * that decide how every button behaves. Detail either opens the batch form through
 * SmsSendController or shows the full text in the in-form popup. Delete writes through
 * SmsAccessManager first and then drops the row from the bound table. Cancel asks the controller
 * first and changes local records only for the uuids that are not in the array it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.Sms;

namespace WinValriVel.SmsForm
{
    /// <summary>
    /// 发件箱：按短信类型列出已发送的短信，可查看群发详情、删除到垃圾箱（垃圾箱中为彻底删除）、取消定时短信
    /// </summary>
    public partial class FormSmsList : Form
    {
        /// <summary>
        /// This is the same table the grid is bound to, and the delete handler edits it directly.
        /// ReceiveBoundLogData must set it before any delete.
        /// </summary>
        private DataTable tableSms;
        /// <summary>
        /// Starts as All. Only Trash changes behaviour: delete becomes permanent, and "1" is passed
        /// as the visible flag to the detail form.
        /// </summary>
        private SmsType smsType = SmsType.All;

        public FormSmsList()
        {
            InitializeComponent();
            // Without this the grid would add a column for every DataTable field. With it, only
            // the five designer columns, bound by DataPropertyName, are shown.
            this.dataGridViewSms.AutoGenerateColumns = false;
        }

        public void hidePanelPopup()
        {
            this.panelPopup.Visible = false;
        }

        /// <summary>
        /// 显示NavigationSms查询到的短信
        /// </summary>
        public void ReceiveBoundLogData(DataTable table, string itemName, SmsType smsType)
        {
            this.tableSms = table;
            this.smsType = smsType;
            this.labelTitle.Text = itemName;
            this.buttonWithGlassStyleDelete.Text = smsType == SmsType.Trash ? "彻底删除" : "删 除";
            this.dataGridViewSms.DataSource = table;
            // A null table shows a count of 0 instead of throwing.
            this.labelCount.Text = "共" + (table == null ? 0 : table.Rows.Count) + "条";
        }

        private DataRow SelectedRow()
        {
            if (this.dataGridViewSms.CurrentRow == null)
                return null;
            // Null when the current row is not backed by a DataRowView, so every caller simply
            // returns.
            DataRowView view = this.dataGridViewSms.CurrentRow.DataBoundItem as DataRowView;
            return view == null ? null : view.Row;
        }

        private void dataGridViewSms_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDetail();
        }

        private void buttonWithGlassStyleDetail_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// 群发短信打开详情窗体，单条短信在弹出框中显示全文
        /// </summary>
        private void ShowDetail()
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            // Rows flagged "1" open the separate details form, passing the send time, recipient
            // count and message count for its summary line. Any other value shows the content in
            // the popup.
            if (Convert.ToString(row["Is_Multi_Send"]) == "1")
            {
                SmsSendController.Instance.ShowSmsDetail(Convert.ToString(row["Order_ID"]), smsType == SmsType.Trash ? "1" : "0",
                    Convert.ToString(row["Send_Time"]), Convert.ToString(row["Dest_Number_Count"]), Convert.ToString(row["Count"]));
                return;
            }
            this.labelPopupReceiver.Text = "收件人：" + row["Receiver"];
            this.textBoxPopupContent.Text = Convert.ToString(row["Content"]);
            this.panelPopup.Visible = true;
            this.panelPopup.BringToFront();
        }

        private void buttonPopupClose_Click(object sender, EventArgs e)
        {
            hidePanelPopup();
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            // Outside the trash, the row is moved there with flag "1". Inside the trash, it is
            // removed for good with flag "2".
            bool toTrash = smsType != SmsType.Trash;
            if (MessageBox.Show(this, toTrash ? "把选中的短信移到垃圾箱？" : "彻底删除选中的短信？", "删除短信", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            SmsAccessManager.DeleteSmsByOrderId(new List<string> { Convert.ToString(row["Order_ID"]) }, toTrash ? "1" : "2");
            // Delete can leave an unchanged row in Rows marked Deleted. AcceptChanges removes it,
            // so the count drops, for example from 5 to 4, before the label is refreshed.
            row.Delete();
            this.tableSms.AcceptChanges();
            this.labelCount.Text = "共" + this.tableSms.Rows.Count + "条";
        }

        /// <summary>
        /// 取消定时短信：向短信网关取消该批的全部短信，取消成功的改为未发送
        /// </summary>
        private void buttonWithGlassStyleCancelSchedule_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            // 多人的一批在状态列显示“点击查看”：以该行的定时标记和定时时间判断
            DateTime scheduledTime;
            // Rejects a row that is not flagged "1", whose time does not parse, or whose time is
            // already past, for example one minute ago.
            if (Convert.ToString(row["Is_Scheduled_Sms"]) != "1" || !DateTime.TryParse(Convert.ToString(row["Scheduled_Time"]), out scheduledTime) || scheduledTime < DateTime.Now)
            {
                MessageBox.Show(this, "只能取消定时中的短信", "取消定时");
                return;
            }
            string orderId = Convert.ToString(row["Order_ID"]);
            List<string> uuids = new List<string>();
            DataTable table = SmsAccessManager.GetMultiSendUUIDByOrderId(orderId);
            // A null table or empty Msg_ID values only make the list shorter. The list is sent
            // even if it ends up empty.
            if (table != null)
                foreach (DataRow uuidRow in table.Rows)
                    if (!string.IsNullOrEmpty(Convert.ToString(uuidRow["Msg_ID"])))
                        uuids.Add(Convert.ToString(uuidRow["Msg_ID"]));
            string[] failed = SmsSendController.Instance.CancelScheduledSmsHandler(uuids.ToArray());
            // Null is treated as a network failure, and no local record is touched.
            if (failed == null)
            {
                MessageBox.Show(this, "取消失败，请检查网络", "取消定时");
                return;
            }
            // Only uuids absent from the returned array are cancelled locally. For example, uuids
            // {a,b,c} with {b} returned updates a and c, and the message reports 1.
            foreach (string uuid in uuids)
                if (Array.IndexOf(failed, uuid) < 0)
                    SmsAccessManager.CancelScheduledSmsByUUID(uuid);
            // Runs once for the whole order after the per-uuid updates, even when some uuids
            // failed.
            SmsAccessManager.UpdateIndexRecord(orderId);
            // The status cell is rewritten only when the returned array is empty. Otherwise the
            // old value is kept.
            row["Sms_Status"] = failed.Length == 0 ? "失败" : row["Sms_Status"];
            MessageBox.Show(this, failed.Length == 0 ? "已取消定时发送" : "有" + failed.Length + "条短信已发出，无法取消", "取消定时");
        }
    }
}
