/*
 * Shows a popup for phone calls and lets the user turn the caller into a contact. NotifyCallInfo
 * queues each CallInfo in callInfoList and in the waiting list box, then ShowCallInfo makes it
 * currCallInfo and fills the header, the editable contact fields and the history control. Edits
 * flow back through SaveCallInfo, which runs on focus loss, when switching calls and before the
 * contact or task forms open. It either creates a LinkMan from the fields and binds unbound call
 * logs for the number to it, or updates the existing contact. On closing, every queued call that
 * has a contact writes its binding to the call log, task and sale records, then the static events
 * fire and the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Phone;
using WinValriVel.Core.Helper;
using ElraTra.Common.UI;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Task;
using WinValriVel.Core.Consume;
using WinValriVel.ConsumeForm;
using WinValriVel.ContactForm;
using WinValriVel.TaskForm;
using WinValriVel.VocabularyForm;
using WinValriVel.Core.Sms;
using AreaCode;

namespace WinValriVel
{
    public partial class FormCallPopup : WinValriVel.BaseForm.BasePopupForm
    {
        #region 定义窗口通知事件，当系统参数修改时通知窗口

        /// <summary>
        /// 隐藏弹屏窗体的通知
        /// </summary>
        public static event EventHandler HideFormNodify;
        /// <summary>
        /// 刷新弹屏窗体的绑定信息
        /// </summary>
        public static event EventHandler RefreshBoundInfo;

        #endregion
        #region 定义内部变量
        /// <summary>
        /// Every CallInfo passed to NotifyCallInfo, with no duplicates per List.Contains. Nothing
        /// shown removes entries, so its Count drives the pending label and FormClosing walks all
        /// of them.
        /// </summary>
        private List<CallInfo> callInfoList;
        /// <summary>
        /// The call on display, set only by ShowCallInfo. The LostFocus handlers, SaveCallInfo and
        /// the buttons all read and replace its Linkman, so the form fields always belong to this
        /// call.
        /// </summary>
        private CallInfo currCallInfo;
        /// <summary>
        /// 当前弹屏的联系人ID(仅在currCallInfo中的联系人信息没有创建时)
        /// </summary>
        private string currLinkmanID;
        /// <summary>
        /// 当前的联系人信息
        /// </summary>
        private LinkMan currLinkman;
        /// <summary>
        /// Replaced by a new instance on every edit-details click, which also subscribes
        /// LinkManChange on it.
        /// </summary>
        private FormEditContact formEditContact;
        /// <summary>
        /// Kept between clicks; each handler builds a new instance only when the field is null or
        /// disposed, so an open form is reused and a closed one is replaced.
        /// </summary>
        private FormAddConsumeRecord formAddConsumeRecord;
        private FormEditTask formEditTask;
        private FormSelectVocabulary formSelectVocabulary;
        #endregion

        #region 构造函数
        /// <summary>
        /// 新建一个来电通知对话框
        /// </summary>
        public FormCallPopup()
        {
            // Must run first, because the controls used below stay null until the designer code
            // creates them.
            InitializeComponent();
            // Created before any call arrives so NotifyCallInfo can add to it and FormClosing can
            // walk it.
            callInfoList = new List<CallInfo>();
            //可编辑的部分
            this.textBoxForName.LostFocus += new EventHandler(textBoxForName_LostFocus);
            // Focus-loss saves are wired in code; each handler trims its box and calls
            // SaveCallInfo when the value differs from the stored contact or when no contact
            // exists yet.
            this.textBoxAddress.LostFocus += new EventHandler(textBoxAddress_LostFocus);
            this.textBoxForCompany.LostFocus += new EventHandler(textBoxForCompany_LostFocus);
            this.textBoxNote.LostFocus += new EventHandler(textBoxNote_LostFocus);
            this.textBoxDepartment.LostFocus += new EventHandler(textBoxDepartment_LostFocus);

            // Both radio buttons share one handler, so losing focus on either saves the whole
            // form.
            this.radioButtonFemale.LostFocus += new EventHandler(radioButtonFemale_LostFocus);
            this.radioButtonMale.LostFocus += new EventHandler(radioButtonFemale_LostFocus);

            // An IsAnhui login hides the sale and task buttons; the else branch sets them visible
            // explicitly, leaving no reliance on the designer default.
            if (AppMain.Instance.LoginInfo.IsAnhui)
            {
                this.buttonAddConsume.Visible = false;
                this.buttonAddTask.Visible = false;
            }
            else
            {
                this.buttonAddConsume.Visible = true;
                this.buttonAddTask.Visible = true;
            }
        }

        /// <summary>
        /// Saves whenever a call is shown; both branches end in SaveCallInfo, so the Linkman test
        /// does not change the outcome, and no comparison with the stored gender is made.
        /// </summary>
        void radioButtonFemale_LostFocus(object sender, EventArgs e)
        {
            if (this.currCallInfo == null)
            {
                return;
            }
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            SaveCallInfo(this.currCallInfo);
        }

        /// <summary>
        /// 弹窗中数据修改后不保存，又打开其他详情界面时，再保存修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxDepartment_LostFocus(object sender, EventArgs e)
        {
            // Trimmed text is used for the test, so a box holding only spaces counts as empty and
            // skips the save; clearing the field alone never triggers a save from here.
            string viewStr = this.textBoxDepartment.Text.Trim();
            if (string.IsNullOrEmpty(viewStr))
            {
                return;
            }
            if (this.currCallInfo == null)
            {
                return;
            }
            // With no contact yet, SaveCallInfo decides from all the fields whether a new contact
            // should be created.
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            // Equal to the stored value means no write. The box is trimmed and the stored value is
            // not, so a stored " Sales" against the box "Sales" is unequal and saves.
            if (viewStr.Equals(this.currCallInfo.Linkman.Department))
            {

            }
            else
            {
                SaveCallInfo(this.currCallInfo);
            }
        }
        /// <summary>
        /// 弹窗中数据修改后不保存，又打开其他详情界面时，再保存修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxNote_LostFocus(object sender, EventArgs e)
        {
            // A blank note skips the save, like the other text boxes.
            string viewStr = this.textBoxNote.Text.Trim();
            if (string.IsNullOrEmpty(viewStr))
            {
                return;
            }
            if (this.currCallInfo == null)
            {
                return;
            }
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            // Saves only when the trimmed note differs from the contact's stored Note.
            if (viewStr.Equals(this.currCallInfo.Linkman.Note))
            {

            }
            else
            {
                SaveCallInfo(this.currCallInfo);
            }
        }
        /// <summary>
        /// 弹窗中数据修改后不保存，又打开其他详情界面时，再保存修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxForCompany_LostFocus(object sender, EventArgs e)
        {
            // A blank company skips the save.
            string viewStr = this.textBoxForCompany.Text.Trim();
            if (string.IsNullOrEmpty(viewStr))
            {
                return;
            }
            if (this.currCallInfo == null)
            {
                return;
            }
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            // Saves only when the trimmed company differs from the stored Company.
            if (viewStr.Equals(this.currCallInfo.Linkman.Company))
            {

            }
            else
            {
                SaveCallInfo(this.currCallInfo);
            }
        }
        /// <summary>
        /// 弹窗中数据修改后不保存，又打开其他详情界面时，再保存修改的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textBoxAddress_LostFocus(object sender, EventArgs e)
        {
            // A blank address skips the save.
            string viewStr = this.textBoxAddress.Text.Trim();
            if (string.IsNullOrEmpty(viewStr))
            {
                return;
            }
            if (this.currCallInfo == null)
            {
                return;
            }
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            // Saves only when the trimmed text differs from the contact's HomeAddress.
            if (viewStr.Equals(this.currCallInfo.Linkman.HomeAddress))
            {

            }
            else
            {
                SaveCallInfo(this.currCallInfo);
            }
        }

        /// <summary>
        /// Raised by the contact detail form; while the popup is visible it adopts the returned
        /// LinkMan as the current call's contact and refills the fields, without reloading the
        /// history control.
        /// </summary>
        void formEditContact_LinkManChange(object sender, LinkMan linkMan)
        {
            if (this.Visible)
            {
                this.currCallInfo.Linkman = linkMan;
                this.textBoxAddress.Text = linkMan.CompanyAddress;
                this.textBoxDepartment.Text = linkMan.Department;
                this.textBoxForName.Text = linkMan.Name;
                this.textBoxForCompany.Text = linkMan.Company;
                this.textBoxNote.Text = linkMan.Note;

                // Gender is compared by its name in upper case, so Gender.Female gives "FEMALE"
                // and checks Female; any value other than the two names clears both radio buttons.
                if ((((object)linkMan.Gender).ToString()).ToUpper().Equals("Female".ToUpper()))
                {
                    this.radioButtonFemale.Checked = true;
                }
                else if ((((object)linkMan.Gender).ToString()).ToUpper().Equals("Male".ToUpper()))
                {
                    this.radioButtonMale.Checked = true;
                }
                else
                {
                    this.radioButtonFemale.Checked = false;
                    this.radioButtonMale.Checked = false;
                }
            }
        }

        private void FormCallPopup_Load(object sender, EventArgs e)
        {

        }

        void textBoxForName_LostFocus(object sender, EventArgs e)
        {
            // A blank name is replaced by the caller's number for the comparison, so a contact
            // whose Name is the number, as SaveCallInfo stores it when no name is given, does not
            // save again.
            string viewStr = this.textBoxForName.Text.Trim();
            if (string.IsNullOrEmpty(viewStr))
            {
                //保存电话号码 
                viewStr = currCallInfo.OppsiteNumber;
            }
            if (this.currCallInfo == null)
            {
                return;
            }
            // No contact yet: SaveCallInfo decides from the fields whether to create one.
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                return;
            }
            // For non-null strings both Equals calls give the same answer; a save happens only
            // when the name actually differs.
            if (viewStr.Equals(this.currCallInfo.Linkman.Name) || this.currCallInfo.Linkman.Name.Equals(viewStr))
            {

            }
            else
            {
                SaveCallInfo(this.currCallInfo);
            }
        }

        /// <summary>
        /// 关闭当前的通话信息显示
        /// </summary>
        /// <param name="callInfo"></param>
        public void CallInfoFinish(CallInfo callInfo)
        {
            // Only the header icon changes to the missed-call image; the queue, the fields and
            // currCallInfo stay as they are.
            this.pictureBoxCallType.Image = Properties.Resources.MissedCall;
        }

        #endregion

        #region 对外提供的方法

        /// <summary>
        /// Entry point for call events; the same CallInfo object may arrive several times as its
        /// status changes, and only its first arrival adds a list entry.
        /// </summary>
        public void NotifyCallInfo(CallInfo callInfo)
        {

            // A null call is ignored before anything is touched.
            if (callInfo == null)
            {
                return;
            }
            if (!callInfoList.Contains(callInfo))
            {
                callInfoList.Add(callInfo);
                // The item's Tag keeps the CallInfo so a selection in the waiting list can show
                // that call again.
                ListBoxExItem item = new ListBoxExItem();
                item.Tag = callInfo;
                item.Text = callInfo.CallInfoDesc;
                this.listBoxExForWait.Items.Add(item);
            }
            // The pending bar appears only when more than one call is queued, and the count
            // includes the call on display; with three calls the label reads "待处理 3 个".
            if (callInfoList.Count > 1)
            {
                //显示待处理的来电                
                this.panelCallInfoList.Visible = true;
                this.labelToDo.Text = "待处理" + " " + callInfoList.Count.ToString() + " " + "个";

            }
            else
            {
                //不显示待处理的来电
                this.panelCallInfoList.Visible = false;
            }
            // Any status other than Ring or Finish keeps whatever icon is already shown.
            if (callInfo.CallStatus == CallStatus.Ring)
            {
                // Any status other than Ring or Finish leaves the current icon.
                this.pictureBoxCallType.Image = Properties.Resources.Call_In;
            }
            else if (callInfo.CallStatus == CallStatus.Finish)
            {
                this.pictureBoxCallType.Image = Properties.Resources.MissedCall;
            }



            // Every notification switches the display to this call; fields edited for the previous
            // call are not saved here, only by focus loss or by switching through the waiting
            // list.
            ShowCallInfo(callInfo);
        }


        private void ShowCallInfo(CallInfo callInfo)
        {

            // Set first because the rest of the method and every later handler read currCallInfo.
            currCallInfo = callInfo;
            this.lblCallInfo.Text = callInfo.CallInfoDesc;
            this.Text = callInfo.CallInfoDesc;
            // Ring time is formatted by the shared helper for display.
            this.lblCallTime.Text = ValriVelHelper.GetShowTimeStr(callInfo.RingTime);
            string phoneNum = currCallInfo.OppsiteNumber;

            // The number is passed by ref, so the helper can rewrite phoneNum, and the operator
            // and mobile checks below use whatever value it leaves.
            string area = AreaCodeUtil.GetAreaString(ref phoneNum);
            if (!string.IsNullOrEmpty(area))
            {
                // The suffix is added only when an area is found, giving description + "   <" +
                // area + optional operator label + ">"; with no area the header stays the bare
                // description.
                this.lblCallInfo.Text = this.lblCallInfo.Text + "   " + "<" + area;
                // Only three operator types add a label; any other result leaves just the area
                // inside the brackets.
                if (MobileNumberHelper.GetMobileTypeByNumber(phoneNum) == OperatorType.ChinaMobile)
                {
                    this.lblCallInfo.Text = this.lblCallInfo.Text + "  " + "中国移动";
                }
                else if (MobileNumberHelper.GetMobileTypeByNumber(phoneNum) == OperatorType.ChinaTelecom)
                {
                    this.lblCallInfo.Text = this.lblCallInfo.Text + "  " + "中国电信";
                }
                else if (MobileNumberHelper.GetMobileTypeByNumber(phoneNum) == OperatorType.ChinaUnicom)
                {
                    this.lblCallInfo.Text = this.lblCallInfo.Text + "  " + "中国联通";
                }
                this.lblCallInfo.Text = this.lblCallInfo.Text + ">";
            }

            // SMS and phrase buttons are enabled only for numbers the helper accepts as mobile,
            // and are reset on every call shown.
            if (!AreaCodeUtil.isMobileNumber(ref phoneNum))
            {
                this.buttonSendSms.Enabled = false;
                this.buttonForVocabulary.Enabled = false;
            }
            else
            {
                this.buttonSendSms.Enabled = true;
                this.buttonForVocabulary.Enabled = true;
            }
            // With a contact, its values fill the boxes; the address box shows CompanyAddress,
            // which is also where SaveCallInfo writes it back.
            if (callInfo.Linkman != null)
            {
                this.currLinkman = callInfo.Linkman;
                this.currLinkmanID = callInfo.Linkman.Id;

                //如果存在该联系人
                this.textBoxForName.Text = callInfo.Linkman.Name;
                this.textBoxForCompany.Text = callInfo.Linkman.Company;
                this.textBoxDepartment.Text = callInfo.Linkman.Department;
                this.textBoxAddress.Text = callInfo.Linkman.CompanyAddress;
                this.textBoxNote.Text = callInfo.Linkman.Note;
                // Both radio buttons are cleared first, so Gender.Unknown or any other value
                // leaves neither checked.
                this.radioButtonMale.Checked = false;
                this.radioButtonFemale.Checked = false;
                if (this.currLinkman.Gender == Gender.Male)
                {
                    this.radioButtonMale.Checked = true;
                }
                if (this.currLinkman.Gender == Gender.Female)
                {
                    this.radioButtonFemale.Checked = true;
                }

                // History is loaded by contact id and number; InitData must precede LoadData.
                this.contactHistoryInfoControl1.InitData(currCallInfo.Linkman.Id, currCallInfo.OppsiteNumber);
                this.contactHistoryInfoControl1.LoadData();
            }
            else
            {
                // Without a contact, state and fields are cleared so values from the previous call
                // cannot be saved into this one.
                this.currLinkman = null;
                this.currLinkmanID = null;
                this.textBoxForName.Text = string.Empty;
                this.textBoxForCompany.Text = string.Empty;
                this.textBoxDepartment.Text = string.Empty;
                this.textBoxAddress.Text = string.Empty;
                this.textBoxNote.Text = string.Empty;
                this.radioButtonMale.Checked = false;
                this.radioButtonFemale.Checked = false; 
                // History is still loaded, by number only, with an empty contact id.
                this.contactHistoryInfoControl1.InitData(string.Empty, currCallInfo.OppsiteNumber);
                this.contactHistoryInfoControl1.LoadData();
            }            
        }

        /// <summary>
        /// 显示或隐藏待处理的来电列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelCallInfoList_MouseClick(object sender, MouseEventArgs e)
        {
            // The pending bar and its label both toggle the waiting list.
            this.listBoxExForWait.Visible = !this.listBoxExForWait.Visible;
        }

        private void listBoxExForWait_MouseLeave(object sender, EventArgs e)
        {
            // The list hides as soon as the pointer leaves it, so it only stays open while
            // hovered.
            this.listBoxExForWait.Visible = false;
        }

        /// <summary>
        /// 将待处理的栏中来电列表展现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxExForWait_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hidden before reading the selection; picking the already selected item raises no
            // SelectedIndexChanged and does not switch.
            this.listBoxExForWait.Visible = false;
            ListBoxExItem selectedItem = this.listBoxExForWait.SelectedItem as ListBoxExItem;
            if (selectedItem == null)
            {
                return;
            }
            //保存当前的信息，再切换界面
            if (currCallInfo != null)
            {
                // The fields belong to currCallInfo, so they are written before ShowCallInfo
                // overwrites them with the chosen call.
                SaveCallInfo(currCallInfo);
            }
            // Tag was set to the CallInfo in NotifyCallInfo.
            CallInfo clickCallinfo = selectedItem.Tag as CallInfo;
            if (clickCallinfo != null)
            {
                ShowCallInfo(clickCallinfo);
            }
        }

        /// <summary>
        ///保存弹屏信息
        /// </summary>
        /// <param name="callInfo"></param>
        private void SaveCallInfo(CallInfo callInfo)
        {
            //0、新建一个联系人（如果通话程序自动写入失败的情况下，由弹屏自动创建联系人信息）
            if (callInfo.Linkman == null && !string.IsNullOrEmpty(this.textBoxForName.Text.Trim()))
            {
                
                // First branch: no contact and a non-blank name. Callers pass currCallInfo, and
                // this method tests callInfo but writes through currCallInfo, so both must be the
                // same object.
                this.currCallInfo.Linkman = new LinkMan();
                this.currCallInfo.Linkman.Name = this.textBoxForName.Text.Trim();
                string number = this.currCallInfo.OppsiteNumber;
                // Phone slot: a mobile number goes to Phone0; otherwise a number with a known
                // operator type also goes to Phone0 and the rest go to Phone1. The ref call may
                // rewrite number, which is also used for the call-log lookup below.
                if (AreaCodeUtil.isMobileNumber(ref number))
                {
                    this.currCallInfo.Linkman.Phone0 = this.currCallInfo.OppsiteNumber;
                }
                else
                {
                    OperatorType type = MobileNumberHelper.GetMobileTypeByNumber(number);
                    if (type != OperatorType.Other)
                    {
                        this.currCallInfo.Linkman.Phone0 = this.currCallInfo.OppsiteNumber;
                    }
                    else
                    {
                        this.currCallInfo.Linkman.Phone1 = this.currCallInfo.OppsiteNumber;
                    }
                }
                // Text is copied untrimmed, unlike Name, and the address box goes to
                // CompanyAddress.
                this.currCallInfo.Linkman.CompanyAddress = this.textBoxAddress.Text;
                this.currCallInfo.Linkman.Note = this.textBoxNote.Text;
                this.currCallInfo.Linkman.Company = this.textBoxForCompany.Text;
                this.currCallInfo.Linkman.Department = this.textBoxDepartment.Text;
                // Neither radio checked stores Gender.Unknown.
                if (this.radioButtonMale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Male;
                }
                else if (this.radioButtonFemale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Female;
                }
                else
                {
                    this.currCallInfo.Linkman.Gender = Gender.Unknown;
                }

                // The contact is added before any binding, since the log updates below use its
                // Name and Id.
                LinkManAccessManager.AddLinkMan(this.currCallInfo.Linkman, string.Empty);
                //更新通话记录中绑定的联系人信息
                Core.BoundLog.BoundLog currLog = new Core.BoundLog.BoundLog();
                // Every earlier call log for this number is checked; only logs with an empty
                // LinkmanID get the new contact, so logs already bound elsewhere are left alone.
                List<string> idList = BoundLogAccessManager.GetCallIDByPhoneNumber(number);
                foreach (string item in idList)
                {
                    currLog = BoundLogAccessManager.GetBoundLogByCallID(item);
                    if(string.IsNullOrEmpty(currLog.LinkmanID))
                    {
                        BoundLogAccessManager.UpdateBoundInfoByCallID(currLog.CallID,
                           this.currCallInfo.Linkman.Name, this.currCallInfo.Linkman.Id);
                    }
                }
                // Binds the current call itself to the contact.
                LinkManAccessManager.UpdateBoundInfo(currCallInfo.Linkman.Id, currCallInfo.CallId, currCallInfo.Linkman.Name);
            }
            else if (callInfo.Linkman == null && string.IsNullOrEmpty(this.textBoxForName.Text.Trim())
                            && !string.IsNullOrEmpty(this.textBoxAddress.Text.Trim()))
            {
                // Second branch: blank name, non-blank address and at least one of note,
                // department or company. Address plus note creates a contact; address alone
                // returns without saving.
                if (!string.IsNullOrEmpty(this.textBoxNote.Text.Trim()) || !string.IsNullOrEmpty(this.textBoxDepartment.Text.Trim()) || !string.IsNullOrEmpty(this.textBoxForCompany.Text.Trim()))
                {
                    this.currCallInfo.Linkman = new LinkMan();
                    // With no name given, the contact is named after the caller's number.
                    this.currCallInfo.Linkman.Name = this.currCallInfo.OppsiteNumber;
                    string number = this.currCallInfo.OppsiteNumber;
                    if (AreaCodeUtil.isMobileNumber(ref number))
                    {
                        this.currCallInfo.Linkman.Phone0 = this.currCallInfo.OppsiteNumber;
                    }
                    else
                    {
                        OperatorType type = MobileNumberHelper.GetMobileTypeByNumber(number);
                        if (type != OperatorType.Other)
                        {
                            this.currCallInfo.Linkman.Phone0 = this.currCallInfo.OppsiteNumber;
                        }
                        else
                        {
                            this.currCallInfo.Linkman.Phone1 = this.currCallInfo.OppsiteNumber;
                        }
                    }
                    this.currCallInfo.Linkman.CompanyAddress = this.textBoxAddress.Text;
                    this.currCallInfo.Linkman.Note = this.textBoxNote.Text;
                    this.currCallInfo.Linkman.Company = this.textBoxForCompany.Text;
                    this.currCallInfo.Linkman.Department = this.textBoxDepartment.Text;
                    if (this.radioButtonMale.Checked)
                    {
                        this.currCallInfo.Linkman.Gender = Gender.Male;
                    }
                    else if (this.radioButtonFemale.Checked)
                    {
                        this.currCallInfo.Linkman.Gender = Gender.Female;
                    }
                    else
                    {
                        this.currCallInfo.Linkman.Gender = Gender.Unknown;
                    }

                    // Same add-then-bind order as the first branch.
                    LinkManAccessManager.AddLinkMan(this.currCallInfo.Linkman, string.Empty);
                    //更新通话记录中绑定的联系人信息
                    Core.BoundLog.BoundLog currLog = new Core.BoundLog.BoundLog();
                    List<string> idList = BoundLogAccessManager.GetCallIDByPhoneNumber(number);
                    foreach (string item in idList)
                    {
                        currLog = BoundLogAccessManager.GetBoundLogByCallID(item);
                        if (string.IsNullOrEmpty(currLog.LinkmanID))
                        {
                            BoundLogAccessManager.UpdateBoundInfoByCallID(currLog.CallID,
                               this.currCallInfo.Linkman.Name, this.currCallInfo.Linkman.Id);
                        }
                    }
                    LinkManAccessManager.UpdateBoundInfo(currCallInfo.Linkman.Id, currCallInfo.CallId, currCallInfo.Linkman.Name);
                }
                else
                {
                    // Address alone is not enough to create a contact; the refresh at the end is
                    // skipped too.
                    return;
                }
            }
            else if (callInfo.Linkman == null)
            {
                // No contact and neither branch matched, e.g. only company filled with no name or
                // address: nothing is written.
                return;
            }
            else
            {
                //1、更新联系人信息
                if (!string.IsNullOrEmpty(this.textBoxForName.Text.Trim()))
                {
                    // Existing contact: a blank name falls back to the caller's number so the
                    // contact never gets an empty Name.
                    this.currCallInfo.Linkman.Name = this.textBoxForName.Text.Trim();
                }
                else
                {
                    this.currCallInfo.Linkman.Name = this.currCallInfo.OppsiteNumber;
                }
                this.currCallInfo.Linkman.CompanyAddress = this.textBoxAddress.Text;
                this.currCallInfo.Linkman.Note = this.textBoxNote.Text;
                this.currCallInfo.Linkman.Company = this.textBoxForCompany.Text;
                this.currCallInfo.Linkman.Department = this.textBoxDepartment.Text;
                if (this.radioButtonMale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Male;
                }
                else if (this.radioButtonFemale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Female;
                }
                else
                {
                    this.currCallInfo.Linkman.Gender = Gender.Unknown;
                }

                // Updates the stored contact first, then rebinds the current call under the
                // possibly new name.
                LinkManAccessManager.UpdateLinkMan(this.currCallInfo.Linkman);
                //更新通话记录中绑定的联系人信息
                LinkManAccessManager.UpdateBoundInfo(currCallInfo.Linkman.Id, currCallInfo.CallId, currCallInfo.Linkman.Name);

            }
            //刷新联系人数据
            LinkManAccessManager.RefreshLinkmanData(callInfo.Linkman);
        }

        //将关联了新建联系人的task，consume记录重新建立联系
        private void AddInfoWithNewLinkman(string callID, string linkmanID)
        {
            // Points tasks and sale records created under this call at the contact; FormClosing
            // calls it for each queued call that has one.
            TaskService.UpdateTaskLinkmanByCallID(callID, linkmanID);
            ConsumeService.UpdatecConsumeLinkmanByCallID(callID, linkmanID);
            
        }

        private void SaveLinkman()
        {


        }
        #endregion

        #region  按钮事件

        /// <summary>
        /// 打开联系人详细信息（编辑或修改联系人信息），如果没有当前的联系人，应该自动建立一个匿名联系人，CallInfo的联系人ID应该建立对关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditDetails_Click(object sender, EventArgs e)
        {
            //保存或修改联系人的详细信息
            formEditContact = new WinValriVel.ContactForm.FormEditContact();
            // Edits made in the detail form come back through formEditContact_LinkManChange and
            // refill this popup.
            formEditContact.LinkManChange += new WinValriVel.ContactForm.FormEditContact.LinkManChangeHandler(formEditContact_LinkManChange);
            // No contact yet: SaveCallInfo runs first and may create one from the fields.
            if (this.currCallInfo.Linkman == null)
            {
                SaveCallInfo(this.currCallInfo);
                //保存窗口信息为联系人,如果联系人信息是空的，不保存
                if (formEditContact == null || formEditContact.IsDisposed)
                {
                    formEditContact = new ContactForm.FormEditContact();
                }
                // The detail form gets a contact only when the save produced one and any field or
                // gender is set; otherwise it opens empty with null.
                if (this.currCallInfo.Linkman != null && (!string.IsNullOrEmpty(this.textBoxAddress.Text) || !string.IsNullOrEmpty(this.textBoxDepartment.Text) || !string.IsNullOrEmpty(this.textBoxForName.Text) || !string.IsNullOrEmpty(this.textBoxForCompany.Text) || radioButtonFemale.Checked || radioButtonMale.Checked))
                {
                    // Reloaded from the store by id so the detail form sees the saved record.
                    this.currCallInfo.Linkman = LinkManAccessManager.GetLinkManInfoByID(this.currCallInfo.Linkman.Id);
                    //显示联系人详细信息
                    formEditContact.LoadLinkmanInfo(this.currCallInfo.Linkman, string.Empty);
                }
                else
                {
                    // Null opens the detail form with no contact loaded.
                    formEditContact.LoadLinkmanInfo(null, string.Empty);
                }
                formEditContact.Show();
            }
            else
            {
                // Existing contact: reloaded from the store, then overwritten with the popup's
                // name, gender, company, department and address; SaveCallInfo then writes all
                // fields including note.
                this.currCallInfo.Linkman = LinkManAccessManager.GetLinkManInfoByID(this.currCallInfo.Linkman.Id);
                // Untrimmed here; SaveCallInfo replaces it with the trimmed text, or the number
                // when blank.
                this.currCallInfo.Linkman.Name =  this.textBoxForName.Text;
                if (this.radioButtonMale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Male;
                }
                else if (this.radioButtonFemale.Checked)
                {
                    this.currCallInfo.Linkman.Gender = Gender.Female;
                }
                else
                {
                    this.currCallInfo.Linkman.Gender = Gender.Unknown;
                }
                this.currCallInfo.Linkman.Company = textBoxForCompany.Text;
                this.currCallInfo.Linkman.Department = textBoxDepartment.Text;
                this.currCallInfo.Linkman.CompanyAddress = textBoxAddress.Text;
                SaveCallInfo(this.currCallInfo);
                if (formEditContact == null || formEditContact.IsDisposed)
                {
                    formEditContact = new ContactForm.FormEditContact();
                }

                formEditContact.LoadLinkmanInfo(currCallInfo.Linkman, string.Empty);
                formEditContact.Show();
            }
        }

        /// <summary>
        /// 创建和当前Linkman有关的联系记录(消费记录，事务记录,备查记录)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddConsume_Click(object sender, EventArgs e)
        {
            // Nothing to attach a sale to without a current call.
            if (currCallInfo == null)
            {
                return;
            }


            //2、创建销售记录和事务记录时，对消费记录赋值CallInfo.id, 对事务赋值CallInfo.TodoID
            string linkmanID = string.Empty;
            // An empty contact id is passed when the caller has no contact yet.
            if (currCallInfo.Linkman != null)
            {
                linkmanID = currCallInfo.Linkman.Id;
            }
            if (formAddConsumeRecord == null || formAddConsumeRecord.IsDisposed)
            {
                formAddConsumeRecord = new FormAddConsumeRecord();
            }
            // The call's Id links the sale to this call; LoadConsumeData comes before LoadData.
            formAddConsumeRecord.LoadConsumeData(string.Empty, currCallInfo.Id, linkmanID);
            formAddConsumeRecord.LoadData();
            FormHelper.Show(formAddConsumeRecord);
        }

        private void buttonAddTask_Click(object sender, EventArgs e)
        {
            //打开事务编辑界面
            if (string.IsNullOrEmpty(currCallInfo.TaskID))
            {
                // No task yet: a new key is stored on the call first, so later clicks find this
                // TaskID and take the else branch.
                currCallInfo.TaskID = ValriVelHelper.GetUniqueKey();

                //如果TaskID 为空说明该通话记录没有关联任何事务，新建事务并保存待办id到通话记录中
                string linkmanID = string.Empty;
                if (currCallInfo.Linkman != null)
                {
                    linkmanID = currCallInfo.Linkman.Id;
                }
                if (formEditTask == null || formEditTask.IsDisposed)
                {
                    formEditTask = new FormEditTask();
                }
                // The false flag is used for a task not yet found in the store, and the phone
                // number is passed only on this path.
                formEditTask.LoadData(currCallInfo.TaskID, TaskType.BoundLog, linkmanID, currCallInfo.Id, string.Empty, false);
                formEditTask.LoadPhoneNumber(currCallInfo.OppsiteNumber);
                FormHelper.Show(formEditTask);
            }
            else
            {
                //根据待办ID加载界面
                TaskDataEnum taskData = TaskService.GetTaskByID(currCallInfo.TaskID);
                // Stored content means the task exists, and it opens with the true flag; empty
                // content falls to the else branch, which opens the same TaskID with false.
                if (!string.IsNullOrEmpty(taskData.Content))
                {
                    //如果窗口被删除再打开弹屏之前打开过事务,则重建事务
                    if (formEditTask == null || formEditTask.IsDisposed)
                    {
                        formEditTask = new FormEditTask();
                    }
                    if (currCallInfo.Linkman == null)
                    {
                        // Tries to create a contact from the fields first so the task can carry
                        // its id.
                        SaveCallInfo(currCallInfo);

                        if (currCallInfo.Linkman == null)
                        {
                            // Still no contact after saving: the task opens with an empty contact
                            // id.
                            string linkmanID = string.Empty;
                            if (currCallInfo.Linkman != null)
                            {
                                linkmanID = currCallInfo.Linkman.Id;
                            }
                            if (formEditTask == null || formEditTask.IsDisposed)
                            {
                                formEditTask = new FormEditTask();
                            }
                            formEditTask.LoadData(currCallInfo.TaskID, TaskType.BoundLog, linkmanID, currCallInfo.Id, string.Empty, true);
                            FormHelper.Show(formEditTask);
                        }
                        else
                        {
                            // The save created a contact, so its id is used.
                            formEditTask.LoadData(currCallInfo.TaskID, TaskType.BoundLog, currCallInfo.Linkman.Id, currCallInfo.Id, string.Empty, true);
                        }


                    }

                    else
                    {
                        // Existing contact: its id is passed directly.
                        formEditTask.LoadData(currCallInfo.TaskID, TaskType.BoundLog, currCallInfo.Linkman.Id, currCallInfo.Id, string.Empty, true);
                    }

                    FormHelper.Show(formEditTask);
                }
                else
                {
                    string linkmanID = string.Empty;
                    if (currCallInfo.Linkman != null)
                    {
                        linkmanID = currCallInfo.Linkman.Id;
                    }
                    if (formEditTask == null || formEditTask.IsDisposed)
                    {
                        formEditTask = new FormEditTask();
                    }
                    // Same TaskID reopened with the false flag because no content was found.
                    formEditTask.LoadData(currCallInfo.TaskID, TaskType.BoundLog, linkmanID, currCallInfo.Id, string.Empty, false);
                    FormHelper.Show(formEditTask);
                }
            }

        }

        /// <summary>
        /// 关闭窗口之前更新通话记录及关联记录中绑定的联系人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCallPopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Guard for a list that is never null once the constructor has run.
            if (callInfoList == null)
            {
                return;
            }
            // Only queued calls with a contact are written; calls that never got one are skipped.
            foreach (CallInfo item in callInfoList)
            {
                if (item.Linkman != null)
                {
                    //更新通话记录中的绑定信息
                    BoundLogAccessManager.UpdateBoundInfoByCallID(item.CallId,
                        item.Linkman.Name, item.Linkman.Id);
                    //更新关联了新建联系人的task，consume记录
                    AddInfoWithNewLinkman(item.CallId, item.Linkman.Id);
                }
            }

            //触发通知
            if (HideFormNodify != null)
            {
                // The events are static, so subscribers hear from any popup instance and must
                // detach themselves.
                HideFormNodify(this, new EventArgs());
            }
            if (RefreshBoundInfo != null)
            {
                RefreshBoundInfo(this, new EventArgs());
            }
            // Asked after the writes and notifications above, so answering No cancels the close
            // but those steps have already run.
            DialogResult dialogResult = MessageBox.Show("您确定要关闭弹屏窗口吗？", "确认关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void buttonCloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSendSms_Click(object sender, EventArgs e)
        {
            if (this.currCallInfo == null)
            {
                return;
            }
            // A one-recipient list built from the caller's number; name and id are copied only
            // when the contact has a non-empty Id, otherwise both are empty strings.
            List<LinkMan> linkmanList = new List<LinkMan>();
            LinkMan addedLinkman = new LinkMan();
            addedLinkman.Phone0 = this.currCallInfo.OppsiteNumber;
            if (this.currCallInfo.Linkman != null && !string.IsNullOrEmpty(this.currCallInfo.Linkman.Id))
            {
                addedLinkman.Name = this.currCallInfo.Linkman.Name;
                addedLinkman.Id = this.currCallInfo.Linkman.Id;
            }
            else
            {
                addedLinkman.Name = string.Empty;
                addedLinkman.Id = string.Empty;
            }
            linkmanList.Add(addedLinkman);
            // Opens the SMS form with empty content and the Normal type.
            SmsSendController.Instance.ShowSmsSendForm(linkmanList, string.Empty, SmsType.Normal);
        }

        /// <summary>
        /// Callback from the phrase picker: same recipient as the SMS button with the chosen text
        /// as the body; without a contact, Name and Id keep whatever a new LinkMan holds.
        /// </summary>
        void formSelectVocabulary_AddVocabulary(string contents)
        {
            if (this.currCallInfo == null)
            {
                return;
            }
            List<LinkMan> linkmanList = new List<LinkMan>();
            LinkMan addedLinkman = new LinkMan();
            addedLinkman.Phone0 = this.currCallInfo.OppsiteNumber;
            if (this.currCallInfo.Linkman != null && !string.IsNullOrEmpty(this.currCallInfo.Linkman.Id))
            {
                addedLinkman.Name = this.currCallInfo.Linkman.Name;
                addedLinkman.Id = this.currCallInfo.Linkman.Id;
            }
            linkmanList.Add(addedLinkman);
            SmsSendController.Instance.ShowSmsSendForm(linkmanList, contents, SmsType.Normal);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the bindings, notifications and confirmation all run.
            this.Close();
        }

        private void buttonForVocabulary_Click(object sender, EventArgs e)
        {
            // The picker and its handler are created together, so the handler is attached once per
            // instance and not again on reuse.
            if (this.formSelectVocabulary == null || this.formSelectVocabulary.IsDisposed)
            {
                this.formSelectVocabulary = new FormSelectVocabulary();
                this.formSelectVocabulary.AddVocabulary += new FormSelectVocabulary.AddVocabularyEventHandler(formSelectVocabulary_AddVocabulary);
            }
            this.formSelectVocabulary.LoadData();
            // Screen point under the button's bottom-left corner, where the picker opens.
            Point point = this.buttonForVocabulary.PointToScreen(new Point(0, this.buttonForVocabulary.Height));
            // Clamped to the primary working area with a 2-pixel margin: width 1920, picker 300, X
            // 1700 gives 2000 > 1918, so X becomes 1920 - 300 - 2 = 1618.
            if (point.X + formSelectVocabulary.Width > Screen.PrimaryScreen.WorkingArea.Width - 2)
            {
                Rectangle rectangle = Screen.PrimaryScreen.WorkingArea;
                point.X = rectangle.Width - formSelectVocabulary.Width - 2;
            }
            else if (point.X < 0)
            {
                point.X = 0;
            }

            // Same vertical clamp: height 1040, picker 400, Y 800 gives 1200 > 1038, so Y becomes
            // 638.
            if (point.Y < 0)
            {
                point.Y = 0;
            }
            else if (point.Y + formSelectVocabulary.Height > Screen.PrimaryScreen.WorkingArea.Height - 2)
            {
                point.Y = Screen.PrimaryScreen.WorkingArea.Height - formSelectVocabulary.Height - 2;
            }

            formSelectVocabulary.Location = point;
            FormHelper.Show(this.formSelectVocabulary);
        }
        #endregion

        private void panelCallInfoList_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight for the pending bar; leaving restores the designer's LightBlue and
            // White.
            this.panelCallInfoList.LinearGradientEndColor = Color.FromArgb(255, 214, 135);
            this.panelCallInfoList.LinearGradientStartColor = Color.White;
        }

        private void panelCallInfoList_MouseLeave(object sender, EventArgs e)
        {
            this.panelCallInfoList.LinearGradientEndColor = Color.LightBlue;
            this.panelCallInfoList.LinearGradientStartColor = Color.White;
        }



    }
}
