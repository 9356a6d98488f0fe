/*
 * Call-log view. A caller pushes a list through ReceiveBoundLogData, and the grid binds to it
 * through the designer's columns. Every action reads the current row's BoundLog through
 * SelectedLog. Clicking a cell fills the detail popup. The buttons dial the number, open the SMS
 * form, or delete the record from storage and from the bound list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Sms;

namespace WinValriVel.BoundForm
{
    /// <summary>
    /// 通话记录：导航所选类别的通话，可回拨、发短信、删除；单击一条在右下角显示详情
    /// </summary>
    public partial class BoundForm : Form
    {
        public BoundForm()
        {
            InitializeComponent();
            // Without this, binding would add a column for every public property of BoundLog next
            // to the designer columns.
            this.dataGridViewBound.AutoGenerateColumns = false;
            this.dataGridViewBound.CellClick += new DataGridViewCellEventHandler(dataGridViewBound_CellClick);
        }

        public void ReceiveBoundLogData(List<BoundLog> list, string itemName, BoundLogEnum.BoundLogSearchType searchType)
        {
            this.labelTitle.Text = itemName;
            // A null list becomes an empty List so the grid clears and the delete handler's cast
            // still finds a List.
            this.dataGridViewBound.DataSource = list ?? new List<BoundLog>();
        }

        /// <summary>
        /// 隐藏通话详情
        /// </summary>
        public void hidePanelPopup()
        {
            this.panelPopup.Visible = false;
        }

        private BoundLog SelectedLog()
        {
            // Null when no row is current, for example after an empty list is bound.
            return this.dataGridViewBound.CurrentRow == null ? null : this.dataGridViewBound.CurrentRow.DataBoundItem as BoundLog;
        }

        private void dataGridViewBound_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            BoundLog log = SelectedLog();
            if (log == null)
                return;
            string number = log.OppsiteNumber;
            // number is passed by ref, but the detail text below uses log.OppsiteNumber, not the
            // local copy.
            string area = AreaCode.AreaCodeUtil.GetAreaString(ref number);
            this.labelDetail.Text = log.CallTypeText + "  " + log.OppsiteNumber + "\r\n" + area + "\r\n" + log.OppsiteName + "\r\n" + log.StartTime.ToString("yyyy-MM-dd HH:mm:ss") + "  " + log.Duration + "秒";
            this.panelPopup.Visible = true;
            // BringToFront keeps the panel above the docked grid.
            this.panelPopup.BringToFront();
        }

        private void buttonWithGlassStyleCall_Click(object sender, EventArgs e)
        {
            BoundLog log = SelectedLog();
            // Dialing is skipped silently when no phone service exists.
            if (log != null && AppMain.Instance.PhoneService != null)
                AppMain.Instance.PhoneService.StartDial(log.OppsiteName, log.OppsiteNumber, log.LinkmanID);
        }

        private void buttonWithGlassStyleSms_Click(object sender, EventArgs e)
        {
            BoundLog log = SelectedLog();
            if (log == null)
                return;
            // A LinkMan is built from the log fields so the SMS form gets this one recipient with
            // empty initial text.
            LinkMan linkMan = new LinkMan();
            linkMan.Id = log.LinkmanID;
            linkMan.Name = log.OppsiteName;
            linkMan.Phone0 = log.OppsiteNumber;
            SmsSendController.Instance.ShowSmsSendForm(new List<LinkMan> { linkMan }, string.Empty, SmsType.Normal);
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            BoundLog log = SelectedLog();
            if (log == null || MessageBox.Show("您确定要删除这条通话记录吗？", "删除通话记录？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            BoundLogAccessManager.DeleteBoundLogAndBoundInfoByCallID(log.CallID);
            // This cast relies on ReceiveBoundLogData always binding a List<BoundLog>.
            List<BoundLog> list = (List<BoundLog>)this.dataGridViewBound.DataSource;
            list.Remove(log);
            // A plain List raises no change events, so the source is cleared and reassigned to
            // make the grid rebuild its rows.
            this.dataGridViewBound.DataSource = null;
            this.dataGridViewBound.DataSource = list;
            // The popup may still show the deleted record, so it is hidden.
            hidePanelPopup();
        }
    }
}
