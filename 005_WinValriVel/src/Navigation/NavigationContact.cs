/*
 * Drives the contact navigation pane: three list boxes of groups, a context menu for custom groups
 * and a settings menu for the "recent" views. Picking an entry in any list clears the other two,
 * records the chosen view in curClickItemName, showType and linkmanGroup, shows FormContactList
 * with its loading image, and starts backgroundWorker_Contact. That worker runs
 * queryDataByCondition off the UI thread. Its completion handler either restarts for a selection
 * queued during the run or passes the results to FormContactList. It then starts
 * backgroundWorker_TotalCount, whose completion rewrites the count suffix on every fixed entry.
 * Group add, rename, delete and member actions call LinkManAccessManager and then rebuild the
 * custom group list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ElraTra.Common.UI;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.ContactForm;
using WinValriVel.Core.Sms;
using WinValriVel.Core;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.ImportAndExportForm;
using WinValriVel.Core.DataSync;


namespace WinValriVel.Navigation
{
    public partial class NavigationContact : UserControl
    {
        #region 成员变量
        /// <summary>
        /// The host form supplies panelContent, into which FormContactList is styled when it is
        /// first created or recreated after disposal.
        /// </summary>
        public NavigationContact(FormMain frmMain)
        {
            InitializeComponent();
            this.hostFormMain = frmMain;
            // These three are static events, so the Disposed handler below removes the same
            // handlers. All three reload the custom groups through LoadLinkmanGroup, which moves
            // onto the UI thread itself, so the events may be raised from any thread.
            DataSync.RefreshData += new EventHandler(DataSync_RefreshLinkmanGroup);
            FormImport.RefreshNavigation += new EventHandler(FormImport_RefreshNavigation);
            HelperForImport.RefreshNavigation += new EventHandler(HelperForImport_RefreshNavigation);
            // 每次登录新建导航，注销后释放的导航不再接收
            this.Disposed += delegate
            {
                DataSync.RefreshData -= DataSync_RefreshLinkmanGroup;
                FormImport.RefreshNavigation -= FormImport_RefreshNavigation;
                HelperForImport.RefreshNavigation -= HelperForImport_RefreshNavigation;
            };

        }

        private void HelperForImport_RefreshNavigation(object sender, EventArgs e)
        {
            List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
            LoadLinkmanGroup(groupList); 
        }

        private void DataSync_RefreshLinkmanGroup(object sender, EventArgs e)
        {
            List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
            LoadLinkmanGroup(groupList);
        }

        private void FormImport_RefreshNavigation(object sender, EventArgs e)
        {
            List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
            LoadLinkmanGroup(groupList);
        }
        /// <summary>
        /// Bare name of the chosen view, with the count suffix removed, e.g. "最近生日".
        /// queryDataByCondition matches on it, and FormContactList receives it.
        /// </summary>
        private string curClickItemName = string.Empty;//当前加载联系人
        /// <summary>
        /// Written by queryDataByCondition on the worker thread and read on the UI thread in
        /// RunWorkerCompleted. It is set to null at the start of each query, so a query that throws
        /// leaves it null.
        /// </summary>
        private List<LinkMan> listLinkman = new List<LinkMan>();
        /// <summary>
        /// Both indexes start at -1, meaning nothing selected. The selection handlers and
        /// SetSelected update them.
        /// </summary>
        private int customGroupSelectedIndex = -1;
        private int defaultGroupSelectedIndex = -1;

        /// <summary>
        /// Called from other threads as well, so it re-enters itself on the UI thread. Entry 0 of
        /// the other-group list is the one LoadNumberOfContact labels with RecentBirthdayCount.
        /// </summary>
        public void SelectRenceBrithday()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(SelectRenceBrithday));
                return;
            }
            this.listBoxExDefaultGroup.ClearSelected();
            this.listBoxExCustomGroup.ClearSelected();
            this.listBoxExDefaultOtherGroup.ClearSelected();

            // Because every list was cleared first, this assignment always changes the index. That
            // raises listBoxExDefaultOtherGroup_SelectedIndexChanged, which loads the view.
            this.listBoxExDefaultOtherGroup.SelectedIndex = 0;
        }
        /// <summary>
        /// 将选中项设置为当前项
        /// </summary>
        public void SetSelected()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(SetSelected));
                return;
            }
            // Re-selects the current entry so that its SelectedIndexChanged handler runs again and
            // reloads the contact list. Clearing first matters: setting the same index again would
            // raise no change event.
            if (this.showType == ShowType.CustomGroup)
            {
                this.customGroupSelectedIndex = this.listBoxExCustomGroup.SelectedIndex;
                if (this.listBoxExCustomGroup.Items.Count >= this.customGroupSelectedIndex && this.customGroupSelectedIndex >= 0)
                {
                    this.listBoxExCustomGroup.ClearSelected();

                    this.listBoxExCustomGroup.SelectedIndex = this.customGroupSelectedIndex;
                }
                else if (this.listBoxExCustomGroup.Items.Count > 0)
                {
                    this.listBoxExCustomGroup.SelectedIndex = 0;
                }
            }
            else
            {
                // The default branch only looks at listBoxExDefaultGroup. With no selection there,
                // index 0 is chosen. This also happens when the active view is in
                // listBoxExDefaultOtherGroup, because that list shares ShowType.DefaultGroup.
                this.defaultGroupSelectedIndex = this.listBoxExDefaultGroup.SelectedIndex;
                if (this.defaultGroupSelectedIndex >= 0)
                {
                    this.listBoxExDefaultGroup.ClearSelected();
                    this.listBoxExDefaultGroup.SelectedIndex = this.defaultGroupSelectedIndex;
                }
                else
                {
                    this.listBoxExDefaultGroup.SelectedIndex = 0;
                }
            }

        }
        #endregion

        #region 控件事件方法

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationContact_Load(object sender, EventArgs e)
        {
            // Builds the custom group list first, then attaches the menus. Group actions are
            // therefore reachable only by right-clicking the custom list, and the "设置" menu only
            // on the other-group list.
            List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();//加载分组信息
            LoadLinkmanGroup(groupList);
            this.listBoxExCustomGroup.ContextMenu = this.contextMenuForListNewGroup;
            this.listBoxExDefaultOtherGroup.ContextMenu = this.contextMenuForSet;

        }
        /// <summary>
        /// 加载分组下的联系人数量
        /// </summary>
        public void LoadNumberOfContact()
        {

            //更新联系人数量
            this.listBoxExDefaultGroup.Items[0].Text = this.listBoxExDefaultGroup.Items[0].ToString().Split(' ')[0].Trim() + " (" + LinkManAccessManager.ContactTotalCount + "人)";
            // Each label is rebuilt from its first space-separated token plus " (N人)". For
            // example, "未分组 (7人)" with a new count of 9 becomes "未分组 (9人)". The selection handlers
            // depend on this format when they split on ' ' to recover the bare name.
            this.listBoxExDefaultGroup.Items[1].Text = this.listBoxExDefaultGroup.Items[1].ToString().Split(' ')[0].Trim() + " (" + LinkManAccessManager.NotGroupContactCount + "人)";

            this.listBoxExDefaultOtherGroup.Items[0].Text = this.listBoxExDefaultOtherGroup.Items[0].ToString().Split(' ')[0].Trim() + " (" + LinkManAccessManager.RecentBirthdayCount + "人)";//最近生日
            this.listBoxExDefaultOtherGroup.Items[1].Text = this.listBoxExDefaultOtherGroup.Items[1].ToString().Split(' ')[0].Trim() + " (" + LinkManAccessManager.RecentContactCount + "人)";//最近联系人
            this.listBoxExDefaultOtherGroup.Items[2].Text = this.listBoxExDefaultOtherGroup.Items[2].ToString().Split(' ')[0].Trim() + " (" + LinkManAccessManager.LongNotContactCount + "人)";//久未联系人
            this.Refresh();
        }
        /// <summary>
        /// 列表框默认分组选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxExDefaultGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarding on SelectedIndex >= 0 matters. ClearSelected on the other lists raises
            // their SelectedIndexChanged with -1, and those calls must do nothing.
            if (this.listBoxExDefaultGroup.SelectedIndex >= 0)
            {
                // linkmanGroup travels to ReceiveLinkmanData with the results. Null marks a
                // default view, so a previously chosen custom group is not carried along.
                this.linkmanGroup = null;//选中当前分组时取消当前选项集后自定义项，单击默认分组，关闭重新打开软件时会报错
                this.showType = ShowType.DefaultGroup;
                this.defaultGroupSelectedIndex = this.listBoxExDefaultGroup.SelectedIndex;

                this.listBoxExCustomGroup.ClearSelected();
                this.listBoxExDefaultOtherGroup.ClearSelected();

                // Strips the " (N人)" suffix that LoadNumberOfContact appends. For example, "所有联系人
                // (120人)" yields "所有联系人", which queryDataByCondition matches.
                this.curClickItemName = this.listBoxExDefaultGroup.SelectedItem.ToString().Split(' ')[0].Trim();
                // One FormContactList is reused across selections. A new one is made only if none
                // exists yet or the old one was disposed.
                if (null == this.formContactList || this.formContactList.IsDisposed)
                {
                    this.formContactList = new FormContactList();
                    FormHelper.SetFormStyle(this.formContactList,this.hostFormMain.panelContent);
                }
                this.formContactList.hidePanelPopup();
                this.formContactList.pictureBox_Loading.Enabled = true;
                this.formContactList.pictureBox_Loading.Visible = true;
                this.formContactList.pictureBox_Loading.BringToFront();
                FormHelper.ShowForm(this.formContactList);
                // A run starts only when the worker is idle. DoWork never reads
                // CancellationPending, so a query that is already running finishes, and a
                // selection made meanwhile is queried once that run completes.
                this.backgroundWorker_Contact.CancelAsync();
                if (!this.backgroundWorker_Contact.IsBusy)
                {
                    this.backgroundWorker_Contact.RunWorkerAsync(true);
                }
                else
                {
                    // pendingQuery holds one queued request. A later selection overwrites an
                    // earlier one, and only the latest runs after the current query. The queued
                    // run reads curClickItemName and linkmanGroup when it starts, so it reflects
                    // the newest selection.
                    this.pendingQuery = true;
                }
            }
        }
        /// <summary>
        /// Same flow as the default-group handler. The "other" entries are also queried with
        /// isDefaultGroup true, and they share ShowType.DefaultGroup and defaultGroupSelectedIndex.
        /// </summary>
        private void listBoxExDefaultOtherGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxExDefaultOtherGroup.SelectedIndex >= 0)
            {
                this.linkmanGroup = null;//选中当前分组时取消当前选项集后自定义项，单击默认分组，关闭重新打开软件时会报错
                this.showType = ShowType.DefaultGroup;
                this.defaultGroupSelectedIndex = this.listBoxExDefaultOtherGroup.SelectedIndex;

                this.listBoxExCustomGroup.ClearSelected();
                this.listBoxExDefaultGroup.ClearSelected();

                // Recovers the bare name, e.g. "最近联系" from "最近联系 (5人)", for the switch in
                // queryDataByCondition.
                this.curClickItemName = this.listBoxExDefaultOtherGroup.SelectedItem.ToString().Split(' ')[0].Trim();
                if (null == this.formContactList || this.formContactList.IsDisposed)
                {
                    this.formContactList = new FormContactList();
                    FormHelper.SetFormStyle(this.formContactList, this.hostFormMain.panelContent);
                }
                this.formContactList.hidePanelPopup();
                this.formContactList.pictureBox_Loading.Enabled = true;
                this.formContactList.pictureBox_Loading.Visible = true;
                this.formContactList.pictureBox_Loading.BringToFront();
                FormHelper.ShowForm(this.formContactList);
                this.backgroundWorker_Contact.CancelAsync();
                if (!this.backgroundWorker_Contact.IsBusy)
                {
                    this.backgroundWorker_Contact.RunWorkerAsync(true);
                }
                else
                {
                    this.pendingQuery = true;
                }
            }
        }
        /// <summary>
        /// 列表框自定义分组选项改变 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxExCustomGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                this.showType = ShowType.CustomGroup;
                this.customGroupSelectedIndex = this.listBoxExCustomGroup.SelectedIndex;

                this.listBoxExDefaultGroup.ClearSelected();
                this.listBoxExDefaultOtherGroup.ClearSelected();



                // Custom entries carry their LinkManGroup in Tag, as set by LoadLinkmanGroup. The
                // view name is the group name, not parsed text, so it is not split.
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                this.linkmanGroup = curItem.Tag as LinkManGroup;
                if (this.linkmanGroup != null)
                {
                    this.curClickItemName = this.linkmanGroup.GroupName;
                    if (null == this.formContactList || this.formContactList.IsDisposed)
                    {
                        this.formContactList = new FormContactList();
                        FormHelper.SetFormStyle(this.formContactList,this.hostFormMain.panelContent);
                    }
                    this.formContactList.hidePanelPopup();
                    this.formContactList.pictureBox_Loading.Enabled = true;
                    this.formContactList.pictureBox_Loading.Visible = true;
                    this.formContactList.pictureBox_Loading.BringToFront();
                    FormHelper.ShowForm(this.formContactList);
                    this.backgroundWorker_Contact.CancelAsync();
                    if (!this.backgroundWorker_Contact.IsBusy)
                    {
                        // false selects the custom-group branch of queryDataByCondition, which
                        // reads linkmanGroup.GroupId. The queued value below is false for the same
                        // reason.
                        this.backgroundWorker_Contact.RunWorkerAsync(false);
                    }
                    else
                    {
                        this.pendingQuery = false;
                    }
                }
            }
        }
        /// <summary>
        /// 加载自定义联系人分组
        /// </summary>
        /// <param name="groupList"></param>
        private void LoadLinkmanGroup(List<LinkManGroup> groupList)
        {
            // Off the UI thread, the rebuild is posted with BeginInvoke and this call returns
            // without waiting. Both branches do the same work.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(
                    delegate()
                    {
                        this.listBoxExCustomGroup.Items.Clear();
                        if (groupList == null)
                        {
                            // A null list empties the control and collapses it to zero height, so
                            // the controls docked below it move up.
                            this.listBoxExCustomGroup.Height = 0;
                            return;
                        }
                        foreach (LinkManGroup item in groupList)
                        {
                            ListBoxExItem lbi = new ListBoxExItem();
                            lbi.Text = item.GroupName;
                            lbi.Tag = item;
                            this.listBoxExCustomGroup.Items.Add(lbi);
                        }
                        // Height tracks 25 pixels per row, the item height. For example, 3 groups
                        // give 75 pixels. The MaximumSize of 204×125 caps the list at five visible
                        // rows.
                        this.listBoxExCustomGroup.Height = 25 * groupList.Count;
                    }
                ));
                return;
            }
            this.listBoxExCustomGroup.Items.Clear();
            if (groupList == null)
            {
                this.listBoxExCustomGroup.Height = 0;
                return;
            }
            foreach (LinkManGroup item in groupList)
            {
                ListBoxExItem lbi = new ListBoxExItem();
                lbi.Text = item.GroupName;
                lbi.Tag = item;
                this.listBoxExCustomGroup.Items.Add(lbi);
            }
            this.listBoxExCustomGroup.Height = 25 * groupList.Count;
        }
        /// <summary>
        /// 删除分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDeletedGroup_Click(object sender, EventArgs e)
        {
            // Each group action acts on the selected custom entry. With no selection, or an entry
            // without a LinkManGroup tag, nothing happens.
            LinkManGroup linkmanGroup = null;
            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                linkmanGroup = curItem.Tag as LinkManGroup;
            }

            if (linkmanGroup != null)
            {
                DialogResult dr = MessageBox.Show("您确定要删除分组 " + linkmanGroup.GroupName + " 吗？",
                    "删除分组？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    // The list is reloaded only when the delete reports success. After that, the
                    // contact data is refreshed, and the contact form is switched to the
                    // all-contacts view.
                    if (LinkManAccessManager.DeletedLinkManGroup(linkmanGroup.GroupId))
                    {
                        List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                        LoadLinkmanGroup(groupList);

                        LinkManAccessManager.RefreshLinkmanData(null);
                        this.formContactList.LoadDefaultGroupLinkman(LinkmanQueryType.All);
                    }
                }

            }

        }
        /// <summary>
        /// 编辑分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAlter_Click(object sender, EventArgs e)
        {
            // Edit mode is signalled by putting the group's id into textBoxForGroup.Tag. AddGroup
            // treats a non-empty Tag as a rename of that id, and btnAddGroup_Click resets it to
            // empty for a new group.
            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                LinkManGroup linkmanGroup = curItem.Tag as LinkManGroup;

                if (linkmanGroup != null)
                {
                    this.textBoxForGroup.Text = linkmanGroup.GroupName;
                    this.textBoxForGroup.Tag = linkmanGroup.GroupId;
                    this.panelInput.Visible = true;
                }
            }
        }
        /// <summary>
        /// 解除所有组内联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemChangeGroupContact_Click(object sender, EventArgs e)
        {
            LinkManGroup linkmanGroup = null;

            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                linkmanGroup = curItem.Tag as LinkManGroup;
            }
            if (linkmanGroup != null)
            {
                DialogResult dr = MessageBox.Show("您确定要解除所有联系人与分组 " + linkmanGroup.GroupName + " 的关系吗？",
                    "解除分组关系？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    // Removes the group's member links but keeps the group itself. Compare this
                    // with the handler below, which removes the contacts.
                    if (LinkManAccessManager.DeleteLinkmanFromGroup(linkmanGroup.GroupId))
                    {
                        List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                        LoadLinkmanGroup(groupList);
                        LinkManAccessManager.RefreshLinkmanData(null);
                    }
                }
            }
        }
        /// <summary>
        /// 新建联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemAddContact_Click(object sender, EventArgs e)
        {
            // The id stays empty when no custom group is selected. The new-contact form then
            // receives an empty group id.
            string linkmanGroupID = string.Empty;
            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                LinkManGroup linkmanGroup = curItem.Tag as LinkManGroup;
                if (linkmanGroup != null)
                {
                    linkmanGroupID = linkmanGroup.GroupId;
                }
            }

            FormEditContact formEditContact = new FormEditContact();
            formEditContact.LoadLinkmanInfo(null, linkmanGroupID);
            formEditContact.Show();

            
        }
        /// <summary>
        /// 删除组内联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemDeletedGroupContact_Click(object sender, EventArgs e)
        {
            LinkManGroup linkmanGroup = null;

            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                linkmanGroup = curItem.Tag as LinkManGroup;
            }
            if (linkmanGroup != null)
            {
                DialogResult dr = MessageBox.Show("您确定要删除分组 " + linkmanGroup.GroupName + " 内的所有联系人吗？",
                    "删除联系人？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    if (LinkManAccessManager.DeleteLinkmanByGroupId(linkmanGroup.GroupId))
                    {
                        List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                        LoadLinkmanGroup(groupList);
                        LinkManAccessManager.RefreshLinkmanData(null);
                    }
                }
            }

        }
        /// <summary>
        /// 群发消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemGroupSMS_Send_Click(object sender, EventArgs e)
        {
            LinkManGroup linkmanGroup = null;

            if (this.listBoxExCustomGroup.SelectedIndex >= 0)
            {
                ListBoxExItem curItem = this.listBoxExCustomGroup.SelectedItem as ListBoxExItem;
                linkmanGroup = curItem.Tag as LinkManGroup;
            }
            if (linkmanGroup != null)
            {
                // Fetches the group's members into the shared listLinkman field. The background
                // query also writes to this field.
                listLinkman = LinkManAccessManager.GetLinkmanByLabelID(linkmanGroup.GroupId);

            }
            if (listLinkman != null)
            {
                SmsSendController.Instance.ShowSmsSendForm(listLinkman, string.Empty, SmsType.Normal);
            }
        }
        /// <summary>
        /// 新建分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            this.panelInput.Visible = true;
            this.textBoxForGroup.Clear();
            // An empty Tag switches AddGroup to create mode. Without this reset, a Tag left by
            // menuItemAlter_Click would make the next save rename that group.
            this.textBoxForGroup.Tag = string.Empty;
            this.textBoxForGroup.Focus();
        }
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddGroup();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.panelInput.Visible = false;
            this.textBoxForGroup.Clear();
        }

        private void textBoxForGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddGroup();
            }
        }
        /// <summary>
        /// 添加联系人分组
        /// </summary>
        private void AddGroup()
        {
            string groupName = this.textBoxForGroup.Text.Trim();
            // The Tag decides the branch: empty means create, anything else is the id to rename.
            // Names are trimmed, and the text box's MaxLength caps them at 16 characters.
            string groupID = this.textBoxForGroup.Tag.ToString();
            if (!string.IsNullOrEmpty(this.textBoxForGroup.Text.Trim()))
            {
                // On create, a false result from AddLinkManGroup is reported as a duplicate name,
                // and the input panel stays open for correction.
                if (string.IsNullOrEmpty(groupID))
                {
                    if (LinkManAccessManager.AddLinkManGroup(groupName))
                    {
                        List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                        LoadLinkmanGroup(groupList);
                        this.panelInput.Visible = false;
                    }
                    else
                    {
                        this.panelInput.Visible = true;
                        MessageBox.Show("组里面已经有这个名字了");
                    }
                }
                else
                {
                    // On rename, JudgeLinkManGroup is checked first; true is reported as a
                    // duplicate. If AlterLinkManGroup returns false, the panel simply stays open
                    // with no message.
                    if (!LinkManAccessManager.JudgeLinkManGroup(groupName))
                    {
                        if (LinkManAccessManager.AlterLinkManGroup(groupID, groupName))
                        {
                            List<LinkManGroup> groupList = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                            LoadLinkmanGroup(groupList);
                            this.panelInput.Visible = false;
                        }
                    }
                    else
                    {
                        this.panelInput.Visible = true;
                        MessageBox.Show("组里面已经有这个名字了");
                    }

     
                }

            }
            else
            {
                this.panelInput.Visible = true;
                MessageBox.Show("组名不能为空");
            }
        }
        private void menuItemSet_Click(object sender, EventArgs e)
        {
            if (this.listBoxExDefaultOtherGroup.SelectedIndex >= 0)
            {
                // Chooses the settings form from the entry's bare name. Any other name matches no
                // case and nothing opens.
                string curAction = this.listBoxExDefaultOtherGroup.SelectedItem.ToString().Split(' ')[0].Trim();
                switch (curAction)
                {
                    case "最近生日":
                        // Each settings form is cached in its field and recreated only when
                        // missing or disposed.
                        if (null == this.formSetRecentBirthday || this.formSetRecentBirthday.IsDisposed)
                        {
                            this.formSetRecentBirthday = new FormSetRecentBirthday();
                        }
                        FormHelper.Show(this.formSetRecentBirthday);
                        break;
                    case "最近联系":
                        if (null == this.formSetRecentCalls || this.formSetRecentCalls.IsDisposed)
                        {
                            this.formSetRecentCalls = new FormSetRecentCalls();
                        }
                        FormHelper.Show(this.formSetRecentCalls);
                        break;
                    case "久未联系":
                        if (null == this.formSetLongContact || this.formSetLongContact.IsDisposed)
                        {
                            this.formSetLongContact = new FormSetLongContact();
                        }
                        FormHelper.Show(this.formSetLongContact);
                        break;
                    default:
                        break;
                }
            }
        }


        #endregion

        #region 类型变量       
        enum ShowType
        {
            /// <summary>
            /// 默认分组
            /// </summary>
            DefaultGroup,
            /// <summary>
            /// 自定义分组
            /// </summary>
            CustomGroup
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Runs on the backgroundWorker_Contact thread. It only sets queryType and listLinkman,
        /// which RunWorkerCompleted hands to the contact form on the UI thread.
        /// </summary>
        private void queryDataByCondition(bool isDefaultGroup)
        {
            this.listLinkman = null;
            if (isDefaultGroup)
            {
                // The cases match the bare names produced by the selection handlers. A name with
                // no case here, including an empty one, falls back to all contacts.
                switch (this.curClickItemName.Trim())
                {
                    case "所有联系人":
                        this.queryType = LinkmanQueryType.All;
                        this.listLinkman = LinkManAccessManager.GetAllLinkman();
                        break;
                    case "最近生日":
                        this.queryType = LinkmanQueryType.RecentBirth;
                        this.listLinkman = LinkManAccessManager.GetRecentBirthdayLinkMan();
                        break;
                    case "最近联系":
                        this.queryType = LinkmanQueryType.RecentContact;
                        this.listLinkman = LinkManAccessManager.GetRecentContactLinkMan();
                        break;
                    case "久未联系":
                        this.queryType = LinkmanQueryType.LongNotContact;
                        this.listLinkman = LinkManAccessManager.GetLongNotCallsAndSmsLinkMan();
                        break;
                    case "未分组":
                        this.queryType = LinkmanQueryType.NoGroup;
                        this.listLinkman = LinkManAccessManager.GetNoGroupLinkMan();
                        break;
                    default:
                        this.queryType = LinkmanQueryType.All;
                        this.listLinkman = LinkManAccessManager.GetAllLinkman();
                        break;
                }
            }
            else
            {
                this.queryType = LinkmanQueryType.CustomGroup;
                // Needs linkmanGroup to be non-null. The custom handler starts a query only after
                // checking this.
                this.listLinkman = LinkManAccessManager.GetLinkmanByLabelID(this.linkmanGroup.GroupId);
            }
        }

        private LinkmanQueryType queryType;
        private LinkManGroup linkmanGroup;
        /// <summary>
        /// null means no queued query. true or false is the isDefaultGroup argument for the run to
        /// start after the current one completes.
        /// </summary>
        private bool? pendingQuery;
        #region 后台查询联系人
        private delegate void AsyncInvokeQueryDelegate(bool isDefaultGroup);
        private AsyncInvokeQueryDelegate asyncInvokeQueryDelegate;
        private FormMain hostFormMain;
        private FormContactList formContactList;
        /// <summary>
        /// Records which list owns the current view, so SetSelected knows which list to re-select.
        /// </summary>
        private ShowType showType = ShowType.DefaultGroup;

        private FormSetLongContact formSetLongContact;
        private FormSetRecentCalls formSetRecentCalls;
        private FormSetRecentBirthday formSetRecentBirthday;

        /// <summary>
        /// The boolean argument comes from RunWorkerAsync: true for the default and other lists,
        /// false for a custom group.
        /// </summary>
        private void backgroundWorker_Contact_DoWork(object sender, DoWorkEventArgs e)
        {

            this.queryDataByCondition((bool)e.Argument);
        }
        private void backgroundWorker_Contact_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A queued selection takes priority. The worker is restarted at once, the loading
            // image stays up, and these results are dropped, since the newer query will overwrite
            // them.
            if (this.pendingQuery.HasValue)
            {
                bool isDefaultGroup = this.pendingQuery.Value;
                this.pendingQuery = null;
                this.backgroundWorker_Contact.RunWorkerAsync(isDefaultGroup);
                return;
            }
            this.formContactList.pictureBox_Loading.Enabled = false;
            this.formContactList.pictureBox_Loading.Visible = false;
            this.formContactList.pictureBox_Loading.SendToBack();
            // DoWork never sets e.Cancel, so Cancelled stays false here even after CancelAsync.
            // Finished results are always passed to the form.
            if (!e.Cancelled)
            {
                this.formContactList.ReceiveLinkmanData(this.listLinkman, this.queryType, this.curClickItemName, this.linkmanGroup);
            }
            // Counts are refreshed after every completed query. If a count run is still busy, no
            // second one starts, and the running one updates the labels when it finishes.
            this.backgroundWorker_TotalCount.CancelAsync();
            if (!this.backgroundWorker_TotalCount.IsBusy)
            {
                this.backgroundWorker_TotalCount.RunWorkerAsync();
            }
        }
        #endregion
        #region 获得各个分类联系人数量
        /// <summary>
        /// Stores the five counts in LinkManAccessManager's static properties. LoadNumberOfContact
        /// reads them back on the UI thread once this completes.
        /// </summary>
        private void backgroundWorker_TotalCount_DoWork(object sender, DoWorkEventArgs e)
        {
            LinkManAccessManager.ContactTotalCount = LinkManAccessManager.GetAllLinkManTotalCount();
            LinkManAccessManager.RecentBirthdayCount = LinkManAccessManager.GetRecentBirthdayLinkManTotalCount();
            LinkManAccessManager.RecentContactCount = LinkManAccessManager.GetRecentContactLinkmanCount();
            LinkManAccessManager.LongNotContactCount = LinkManAccessManager.GetLongNotCallsAndSmsLinkManCount();
            LinkManAccessManager.NotGroupContactCount = LinkManAccessManager.GetNoGroupLinkManCount();
        }
        private void backgroundWorker_TotalCount_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised on the thread that started the worker. The label
            // rewrite therefore runs without an Invoke check.
            this.LoadNumberOfContact();
        }
        #endregion
        #endregion
    }
}
