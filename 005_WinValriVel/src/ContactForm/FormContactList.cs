/*
 * Shows a bound grid of contacts handed in by a caller together with the query type, title and
 * group that produced them, and keeps those last two in fields so it can re-query the same set
 * later. Every change made here (delete, move) or elsewhere reaches the grid through the static
 * refresh event, whose handler calls Reload. Reload then rebuilds the list from the stored query
 * type and group. The toolbar actions all work on the currently selected rows. Moving contacts
 * goes through a popup panel with a list of groups that is filled again each time the panel opens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Sms;
using WinValriVel.ImportAndExportForm;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 联系人列表：导航中所选分类或分组的联系人，可新建、修改、删除、移至分组、发送短信、导入、导出
    /// </summary>
    public partial class FormContactList : Form
    {
        /// <summary>
        /// queryType and group describe what the grid currently shows; only ReceiveLinkmanData
        /// writes them, and Reload, ShowEditForm and the move handler read them.
        /// </summary>
        private LinkmanQueryType queryType = LinkmanQueryType.All;
        private LinkManGroup group;
        /// <summary>
        /// The import and export windows are created on first use and kept, then created again only
        /// after they have been disposed.
        /// </summary>
        private FormImport formImport;
        private FormExport formExport;

        public FormContactList()
        {
            InitializeComponent();
            // Turning off generated columns keeps only the designer columns, so the phone and
            // birthday cells can be filled in by CellFormatting.
            this.dataGridViewContact.AutoGenerateColumns = false;
            this.listBoxGroups.DisplayMember = "GroupName";
            this.dataGridViewContact.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewContact_CellFormatting);
            // The event is static, so it keeps this form reachable; the Disposed handler removes
            // the subscription so a closed form is no longer called.
            LinkManAccessManager.EventRefreshLinkmanData += new EventHandler(LinkManAccessManager_EventRefreshLinkmanData);
            this.Disposed += delegate { LinkManAccessManager.EventRefreshLinkmanData -= LinkManAccessManager_EventRefreshLinkmanData; };
        }

        /// <summary>
        /// 显示导航查询到的联系人
        /// </summary>
        public void ReceiveLinkmanData(List<LinkMan> list, LinkmanQueryType queryType, string itemName, LinkManGroup group)
        {
            this.queryType = queryType;
            this.group = group;
            this.labelTitle.Text = itemName;
            // A null list is bound as an empty list, so the grid is cleared instead of keeping its
            // old rows.
            this.dataGridViewContact.DataSource = list ?? new List<LinkMan>();
        }

        /// <summary>
        /// 重新查询并显示默认分类的联系人
        /// </summary>
        public void LoadDefaultGroupLinkman(LinkmanQueryType queryType)
        {
            // Any type not listed, CustomGroup included, falls to default and is stored as All, so
            // passing CustomGroup here shows all contacts.
            switch (queryType)
            {
                case LinkmanQueryType.RecentBirth:
                    ReceiveLinkmanData(LinkManAccessManager.GetRecentBirthdayLinkMan(), queryType, "最近生日", null);
                    break;
                case LinkmanQueryType.RecentContact:
                    ReceiveLinkmanData(LinkManAccessManager.GetRecentContactLinkMan(), queryType, "最近联系", null);
                    break;
                case LinkmanQueryType.LongNotContact:
                    ReceiveLinkmanData(LinkManAccessManager.GetLongNotCallsAndSmsLinkMan(), queryType, "久未联系", null);
                    break;
                case LinkmanQueryType.NoGroup:
                    ReceiveLinkmanData(LinkManAccessManager.GetNoGroupLinkMan(), queryType, "未分组", null);
                    break;
                default:
                    ReceiveLinkmanData(LinkManAccessManager.GetAllLinkman(), LinkmanQueryType.All, "所有联系人", null);
                    break;
            }
        }

        /// <summary>
        /// 隐藏移至分组的弹出面板
        /// </summary>
        public void hidePanelPopup()
        {
            this.panelPopup.Visible = false;
        }

        private void Reload()
        {
            // A custom group is re-queried by its GroupId; without a stored group it falls back to
            // the default categories.
            if (this.queryType == LinkmanQueryType.CustomGroup && this.group != null)
                ReceiveLinkmanData(LinkManAccessManager.GetLinkmanByLabelID(this.group.GroupId), this.queryType, this.group.GroupName, this.group);
            else
                LoadDefaultGroupLinkman(this.queryType);
        }

        private void LinkManAccessManager_EventRefreshLinkmanData(object sender, EventArgs e)
        {
            if (this.IsDisposed)
                return;
            // The event may be raised off the UI thread; BeginInvoke queues Reload on the UI
            // thread and does not block the sender.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(Reload));
                return;
            }
            Reload();
        }

        private void dataGridViewContact_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows without a LinkMan behind them keep their raw values.
            LinkMan linkMan = this.dataGridViewContact.Rows[e.RowIndex].DataBoundItem as LinkMan;
            if (linkMan == null)
                return;
            // Phones are joined, e.g. two enabled numbers become "a, b"; DateTime.MinValue stands
            // for no birthday and is shown blank.
            if (this.dataGridViewContact.Columns[e.ColumnIndex] == this.ColumnPhone)
                e.Value = string.Join(", ", linkMan.GetEnablePhone().ToArray());
            else if (this.dataGridViewContact.Columns[e.ColumnIndex] == this.ColumnBirthday)
                e.Value = linkMan.Birthday == DateTime.MinValue ? string.Empty : linkMan.Birthday.ToString("yyyy-MM-dd");
        }

        private List<LinkMan> SelectedLinkmen()
        {
            List<LinkMan> list = new List<LinkMan>();
            foreach (DataGridViewRow row in this.dataGridViewContact.SelectedRows)
            {
                LinkMan linkMan = row.DataBoundItem as LinkMan;
                if (linkMan != null)
                    list.Add(linkMan);
            }
            return list;
        }

        private void ShowEditForm(LinkMan linkMan)
        {
            FormEditContact formEditContact = new FormEditContact();
            // A new or edited contact gets the current custom group id, or an empty string in the
            // default categories.
            formEditContact.LoadLinkmanInfo(linkMan, this.group == null ? string.Empty : this.group.GroupId);
            formEditContact.ShowDialog(this);
        }

        private void buttonWithGlassStyleNew_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void buttonWithGlassStyleEdit_Click(object sender, EventArgs e)
        {
            List<LinkMan> list = SelectedLinkmen();
            if (list.Count > 0)
                ShowEditForm(LinkManAccessManager.GetLinkManInfoByID(list[0].Id));
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            List<LinkMan> list = SelectedLinkmen();
            if (list.Count == 0)
                return;
            if (MessageBox.Show("您确定要删除选中的 " + list.Count + " 个联系人吗？", "删除联系人？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // Contacts are deleted one at a time, followed by a single refresh call instead of one
            // per contact.
            foreach (LinkMan linkMan in list)
                LinkManAccessManager.DeleteLinkMan(linkMan.Id);
            LinkManAccessManager.RefreshLinkmanData(null);
        }

        private void buttonWithGlassStyleMove_Click(object sender, EventArgs e)
        {
            // The popup opens only when rows are selected; the group list is rebuilt each time so
            // it matches the current groups.
            if (SelectedLinkmen().Count == 0)
                return;
            this.listBoxGroups.Items.Clear();
            foreach (LinkManGroup item in LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers())
                this.listBoxGroups.Items.Add(item);
            this.panelPopup.Visible = true;
            this.panelPopup.BringToFront();
        }

        private void buttonWithGlassStyleMoveOk_Click(object sender, EventArgs e)
        {
            LinkManGroup target = this.listBoxGroups.SelectedItem as LinkManGroup;
            if (target == null)
                return;
            // 从自定义分组中移出，其他分类只加入目标分组
            string fromGroup = this.queryType == LinkmanQueryType.CustomGroup && this.group != null ? this.group.GroupId : string.Empty;
            // The selection is read again on confirm, so the rows selected at that moment are the
            // ones moved.
            foreach (LinkMan linkMan in SelectedLinkmen())
                LinkManAccessManager.MoveLinkmanToLabel(linkMan.Id, fromGroup, target.GroupId);
            hidePanelPopup();
            LinkManAccessManager.RefreshLinkmanData(null);
        }

        private void buttonWithGlassStyleMoveCancel_Click(object sender, EventArgs e)
        {
            hidePanelPopup();
        }

        private void buttonWithGlassStyleSms_Click(object sender, EventArgs e)
        {
            List<LinkMan> list = SelectedLinkmen();
            if (list.Count > 0)
                SmsSendController.Instance.ShowSmsSendForm(list, string.Empty, SmsType.Normal);
        }

        private void buttonWithGlassStyleImport_Click(object sender, EventArgs e)
        {
            if (formImport == null || formImport.IsDisposed)
                formImport = new FormImport();
            formImport.ShowMainWindow();
        }

        private void buttonWithGlassStyleExport_Click(object sender, EventArgs e)
        {
            if (formExport == null || formExport.IsDisposed)
                formExport = new FormExport();
            formExport.ShowMainWindow();
        }
    }
}
