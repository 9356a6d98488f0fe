/*
 * Runs a two-step wizard that exports contacts to an Excel or CSV file. Step one picks the file
 * type, target folder and contact groups; step two shows the chosen path and sheet name and starts
 * the export. The form writes every choice (FileName, StorePath, IsExcel, DicSelectedGroup,
 * SheetName, FieldNameList) into the shared ControllerForExport.Instance, asks it to move with
 * PrevStep/NextStep, and redraws the navigator from its CurrentStep whenever StepChange fires.
 * Group counts are read on a worker thread started in Load and added to the lists on the UI thread
 * through a callback. Progress and state events from the controller drive the labels, the wait
 * picture and the run and finish buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.TemplateForm;
using WinValriVel.Core.Helper;
using System.IO;
using System.Reflection;
using ElraTra.Common.UI;
using WinValriVel.Core;
using WinValriVel.Core.Contact;

namespace WinValriVel.ImportAndExportForm
{
    public partial class FormExport : ViewForOneStateBase
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("WinValriVel.FormSendSms");

        #region  异步或需要较长时间 任务 -- 清空导出、补分类
        /// <summary>
        /// Delegate type that lets getContactsGroupInfo run on a thread-pool thread through
        /// BeginInvoke.
        /// </summary>
        delegate void AsyncLoadCustomGroupInfo();
        /// <summary>
        /// Built in the constructor. Load calls BeginInvoke on this instance and callBackLoadAsync
        /// calls EndInvoke on it, so both calls always go through this same field.
        /// </summary>
        private AsyncLoadCustomGroupInfo asyncLoadCustomGroupInfo;
        #endregion
        /// <summary>
        /// Base name of the generated file. ButtonExSelectFile_Click appends the current date as
        /// eight digits (year, month, day) and then Extension.
        /// </summary>
        private const string DEFAULTFILEPREFIX = "联系人名单";
        /// <summary>
        /// Stays empty until comBox_FileType_SelectedIndexChanged runs. Load sets SelectedIndex to
        /// 0, which fires that handler, so by the time the user browses it holds ".xls", ".xlsx" or
        /// ".csv".
        /// </summary>
        private string Extension = string.Empty;

        #region 属性：步骤
        /// <summary>
        /// One entry per wizard step. The index equals the controller's CurrentStep: entry 0 is the
        /// file-choice step and entry 1 is the confirmation step. InitNavigater fills it once.
        /// </summary>
        private List<NavigateObject> m_StepList = new List<NavigateObject>();
        public List<NavigateObject> StepList
        {
            get { return m_StepList; }
            set { m_StepList = value; }
        }
        #endregion

        #region 属性：上一次指定的Excel文件
        /// <summary>
        /// Set in Load to prefix + date + ".xls", whatever type is picked in the combo box.
        /// </summary>
        private string m_DefaultExcelFileName = string.Empty;
        public string DefaultExcelFileName
        {
            get { return m_DefaultExcelFileName; }
            set { m_DefaultExcelFileName = value; }
        }
        #endregion

        /// <summary>
        /// 导出联系人要赋值框架
        /// </summary>
        private bool isExcel = true;
        /// <summary>
        /// Display strings for custom groups, either "name (count)" or just the name when the count
        /// query returns null. It stays null when there are no groups, and showGroupInfo checks for
        /// that.
        /// </summary>
        private List<string> customGroup;
        /// <summary>
        /// The item* strings are written by getContactsGroupInfo on the worker thread and read on
        /// the UI thread only after EndInvoke. If loading throws before a field is set, that field
        /// stays empty and is still added to the list.
        /// </summary>
        private string itemAllContacts = string.Empty;
        private string itemRecentBirthday = string.Empty;
        private string itemRecentContact = string.Empty;
        private string itemLongNotContact = string.Empty;
        private string itemNoGroup = string.Empty;
        /// <summary>
        /// Maps a group name to its group id, so ButtonExNext_Click can turn a checked display
        /// string back into an id. A repeated group name makes Add throw, which ends the loading
        /// loop with the groups read so far.
        /// </summary>
        private Dictionary<string, string> dicCustomGroup;

        /// <summary>
        /// InitializeComponent must come first, because InitNavigater wraps the step controls it
        /// creates. StorePath is set to the desktop only after the controller's Init and Hook
        /// calls.
        /// </summary>
        public FormExport()
        {
            InitializeComponent();
            asyncLoadCustomGroupInfo = new AsyncLoadCustomGroupInfo(this.getContactsGroupInfo);
            this.InitHostFormPanel();
            this.InitHostFormButton();
            this.InitListSelected();
            this.InitNavigater();
            this.InitIncludeHeader();
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.Init();
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.Hook(this);
            InitStorePath();
        }

        #region 界面加载
        /// <summary>
        /// Selecting index 0 fires the type handler before anything else, so Extension and IsExcel
        /// are set before the group loader and the step handlers run.
        /// </summary>
        private void FormExportForExcel_Load(object sender, EventArgs e)
        {
            try
            {
                comBox_FileType.SelectedIndex = 0;
                // Group counts load on a pool thread; callBackLoadAsync runs there as well and
                // then hands the work to the UI thread.
                asyncLoadCustomGroupInfo.BeginInvoke(this.callBackLoadAsync, asyncLoadCustomGroupInfo);
                this.InitHostFormPosition();
                #region 订阅Import处理状态事件
                // The handlers are attached on every Load. Because they sit on the shared
                // controller, they keep pointing at this form.
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.InfoPromptForExportState
                    += new InfoEventHandler(Instance_InfoPromptForExportState);
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.InfoPromptForExportCurrentRow
                    += new InfoEventHandler(Instance_InfoPromptForExportCurrentRow);
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.InfoPromptForExportStatistics
                    += new InfoEventHandler(Instance_InfoPromptForExportStatistics);
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.StepChange
                    += new InfoEventHandler(Instance_StepChange);
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.InfoPromptForReExportState
                    += new InfoEventHandler(Instance_InfoPromptForReImportState);
                #endregion
                // Calls the step handler directly with empty info, so the navigator images and the
                // Previous/Next buttons match the controller's current step before any event
                // arrives.
                this.Instance_StepChange(new InfoEventArgs(""));
                m_DefaultExcelFileName = DEFAULTFILEPREFIX + DateTime.Now.ToString("yyyyMMdd") + ".xls";
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Shows the event text and "当前:x / 总计:y" from the controller counters, for example
        /// NumberCurrent 3 and NumberTotal 10 give "当前:3 / 总计:10". The fail label is enabled only
        /// when NumberFail is above 0; otherwise it keeps its old text and is only disabled.
        /// </summary>
        private void Instance_InfoPromptForExportStatistics(InfoEventArgs e)
        {
            this.LabelPrompt.Text = e.Info;
            this.LabelNumberInfo.Text = "当前:"
                + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberCurrent.ToString()
                + " / 总计:"
                + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberTotal.ToString();
            if (WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberFail > 0)
            {
                this.LabelFailNumberInfo.Text = "失败:"
                    + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberFail.ToString();
                this.LabelFailNumberInfo.Enabled = true;
            }
            else
            {
                this.LabelFailNumberInfo.Enabled = false;
            }
            // Lets pending messages run so the labels repaint if the export is holding the UI
            // thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Like the statistics handler, but it also refreshes the success count after each row.
        /// </summary>
        private void Instance_InfoPromptForExportCurrentRow(InfoEventArgs e)
        {
            this.LabelPrompt.Text = e.Info;
            this.LabelNumberInfo.Text = "当前:"
                + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberCurrent.ToString()
                + " / 总计:"
                + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberTotal.ToString();
            this.LabelSuccessNumberInfo.Text = "成功:"
                + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberSuccess.ToString();
            if (WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberFail > 0)
            {
                this.LabelFailNumberInfo.Text = "失败:"
                    + WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberFail.ToString();
                this.LabelFailNumberInfo.Enabled = true;
            }
            else
            {
                this.LabelFailNumberInfo.Enabled = false;
            }
            Application.DoEvents();
        }
        #region Init

        /// <summary>
        /// 初始化窗体Panel
        /// </summary>
        private void InitHostFormPanel()
        {
        }

        /// <summary>
        /// 初始化窗体按钮
        /// </summary>
        private void InitHostFormButton()
        {
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        private void InitListSelected()
        {
        }

        /// <summary>
        /// 初始化导航器
        /// </summary>
        private void InitNavigater()
        {
            // The order of these two adds fixes the step numbering: PanelStep1 is step 0 and
            // PanelStep2 is step 1.
            m_StepList.Add(new WinValriVel.Core.ImportAndExport.NavigateObject(this.PicStep1, this.lblStep1, this.PanelStep1));
            m_StepList.Add(new WinValriVel.Core.ImportAndExport.NavigateObject(this.PicStep2, this.lblStep2, this.PanelStep2));
            InitStepContent();
        }

        /// <summary>
        /// 初始化是否含头部第一行
        /// </summary>
        private void InitIncludeHeader()
        {
        }

        /// <summary>
        /// 步骤内容
        /// </summary>
        private void InitStepContent()
        {
            // Walks backwards so that the last BringToFront, on index 0, leaves PanelStep1 on top.
            // CAPTION_EXCEL_EXPORTEX_NAV_STEP needs at least as many entries as m_StepList.
            for (int i = m_StepList.Count - 1; i >= 0; i--)
            {
                m_StepList[i].LblStep.Text = WinValriVel.Core.ImportAndExport.DEFAULTCONST.CAPTION_EXCEL_EXPORTEX_NAV_STEP[i];
                m_StepList[i].PanelWorkArea.Dock = DockStyle.Fill;
                m_StepList[i].PanelWorkArea.BringToFront();
            }
        }
        private void InitConflictRadioButton()
        {
        }
        private void InitShowFailDataButton()
        {
        }
        private void InitStorePath()
        {
            // Default folder until a file is chosen. textFilePath_TextChanged then replaces it
            // with the chosen file's directory.
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.StorePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }
        /// <summary>
        /// 初始化窗体位置
        /// </summary>
        private void InitHostFormPosition()
        {
            // Centers the form in the primary screen's working area using integer division. For
            // example, a 1920x1040 working area and a 710x516 form give (605, 262).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2
                , (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
        }
        private void getContactsGroupInfo()
        {
            try
            {
                // Holds the raw count text; showGroupInfo adds the parentheses around it.
                itemAllContacts = LinkManAccessManager.GetAllLinkManTotalCount();
                itemRecentBirthday = string.Format("最近生日 ({0})", LinkManAccessManager.GetRecentBirthdayLinkManTotalCount());
                itemRecentContact = string.Format("最近联系 ({0})", LinkManAccessManager.GetRecentContactLinkmanCount());
                itemLongNotContact = string.Format("久未联系 ({0})", LinkManAccessManager.GetLongNotCallsAndSmsLinkManCount());
                itemNoGroup = string.Format("未分组 ({0})", LinkManAccessManager.GetNoGroupLinkManCount());
                List<LinkManGroup> linkManGroup = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
                // The list and map are only created when at least one group exists, so both stay
                // null otherwise.
                if (linkManGroup != null && linkManGroup.Count > 0)
                {
                    customGroup = new List<string>();
                    dicCustomGroup = new Dictionary<string, string>();
                    foreach (var item in linkManGroup)
                    {
                        var groupCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(
                            LinkManSQLHandler.QueryCustomGroupLinkmanCout.Replace("@Label_ID", item.GroupId));
                        dicCustomGroup.Add(item.GroupName, item.GroupId);
                        if (groupCount != null)
                        {

                            customGroup.Add(item.GroupName + string.Format(" ({0})", groupCount));
                        }
                        else
                        {
                            customGroup.Add(item.GroupName);
                        }
                    }
                }
            }
            catch (Exception E)
            {
            }
        }
        /// <summary>
        /// Re-enters itself on the UI thread through a blocking Invoke when called from the
        /// callback. The four fixed entries are always added first, so indexes 0 to 3 of
        /// chkBox_ContactGroup are the fixed categories and custom groups follow.
        /// </summary>
        private void showGroupInfo()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.showGroupInfo));
                return;
            }
            // Appends to the existing caption, so each call adds another "(count)" suffix.
            chkBox_AllContact.Text += "(" + itemAllContacts + ")";
            chkBox_ContactGroup.Items.Add(itemRecentBirthday);
            chkBox_ContactGroup.Items.Add(itemRecentContact);
            chkBox_ContactGroup.Items.Add(itemLongNotContact);
            chkBox_ContactGroup.Items.Add(itemNoGroup);
            if (customGroup != null && customGroup.Count > 0)
            {
                foreach (var item in customGroup)
                {
                    chkBox_ContactGroup.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Pool-thread callback. EndInvoke finishes the BeginInvoke started in Load before the
        /// lists are shown.
        /// </summary>
        private void callBackLoadAsync(IAsyncResult result)
        {
            asyncLoadCustomGroupInfo.EndInvoke(result);
            this.showGroupInfo();
        }
        #endregion
        #endregion

        #region  鼠标拖动框体
        /// <summary>
        /// Passes the caption's mouse-down to the form's own OnMouseDown, so pressing the caption
        /// acts like pressing the form.
        /// </summary>
        private void LblCaption_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }
        #endregion

        #region  控制
        /// <summary>
        /// Moving back is left to the controller, which raises StepChange; any exception is shown
        /// as a message box.
        /// </summary>
        private void ButtonExPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.PrevStep(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("出现错误:" + ex.Message);
            }
        }

        private void ButtonExNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops here unless "all contacts" is ticked or at least one group is checked.
                if (chkBox_AllContact.Checked == false && chkBox_ContactGroup.CheckedItems.Count == 0)
                {
                    MessageBox.Show("请勾选要导出的分组", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Rebuilt on every click, so selections from an earlier pass do not carry over.
                // For CSV (isExcel false) it stays empty.
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.DicSelectedGroup = new Dictionary<string, string>();
                if (isExcel)
                {
                    for (int i = 0; i < chkBox_ContactGroup.CheckedItems.Count; i++)
                    {
                        // Removes the count suffix: "同事 (12)" splits at '(' into "同事 ", which
                        // trims to "同事". A group name that itself contains '(' is cut at its first
                        // '('.
                        var groupName = chkBox_ContactGroup.CheckedItems[i].ToString().Trim().Split('(')[0].Trim();
                        if (dicCustomGroup != null && dicCustomGroup.ContainsKey(groupName))
                        {
                            // Custom groups map to their id. Fixed entries such as "最近生日" are not
                            // in dicCustomGroup, so they map to their own name. A repeated name
                            // makes Add throw, and the catch below shows it.
                            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.DicSelectedGroup.Add(groupName, dicCustomGroup[groupName]);
                        }
                        else
                        {
                            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.DicSelectedGroup.Add(groupName, groupName);
                        }
                    }
                }
                // Called only after DicSelectedGroup is filled, so the controller already has the
                // selection when StepChange leads to ProcessConfirmData.
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NextStep(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("出现错误:" + ex.Message);
            }
        }

        private void ButtonExFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 目标文件路径选择
        private void ButtonExSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                // Any result other than Cancel is treated as a chosen folder.
                if (fbd.ShowDialog() != DialogResult.Cancel)
                {
                    // The path is folder + prefix + date + Extension. Changing the type later
                    // clears it, and it has to be browsed again.
                    string tileName = Path.Combine(fbd.SelectedPath,
                        DEFAULTFILEPREFIX + DateTime.Now.ToString("yyyyMMdd") + this.Extension);
                    if (File.Exists(tileName))
                    {
                        if (MessageBox.Show("文件: " + tileName + " 已经存在！"
                            + "\r\n\r\n确定覆盖并替换吗？", "保存提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                                == DialogResult.Cancel)
                        {
                            return;
                        }
                        // The existing file is deleted as soon as the user confirms, before any
                        // export runs. If the user cancels, the previous path is kept.
                        File.Delete(tileName);
                    }
                    // Setting the text fires textFilePath_TextChanged, which copies the path into
                    // the controller.
                    textFilePath.Text = tileName;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Empty text is ignored, so clearing the box leaves StorePath untouched; the type handler
        /// clears FileName itself.
        /// </summary>
        private void textFilePath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textFilePath.Text))
                {
                    WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FileName = textFilePath.Text.Trim();
                    WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.StorePath = Path.GetDirectoryName(textFilePath.Text.Trim());
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("TextChanged exception = {0}", ex.Message);
            }
        }
        #endregion

        #region  选择文件里的workSheet
        private void ListBoxExWorkSheet_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void ListBoxExWorkSheet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region  选择相应冲突处理方式
        private void radioButtonSource_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonTarget_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Step
        /// <summary>
        /// Step 1 is the confirmation step, so entering it builds the field list and fills the
        /// summary. Buttons and navigator are refreshed for every step.
        /// </summary>
        private void Instance_StepChange(InfoEventArgs e)
        {
            int step = WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep;
            switch (step)
            {
                case 1:
                    ProcessConfirmData();
                    break;
                default:
                    break;
            }
            RefreshBtnState();
            RefreshStepContent();
        }

        /// <summary>
        /// Steps before CurrentStep get the done image, the current one the running image, and
        /// later ones the idle image with grey text. For example, CurrentStep 1 marks step 0 done
        /// and step 1 running. CurrentStep must lie in 0..Count-1, or the indexer below throws.
        /// </summary>
        private void RefreshStepContent()
        {
            for (int i = 0; i < m_StepList.Count; i++)
            {
                if (i < WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep)
                {
                    m_StepList[i].PBoxStep.Image = Properties.Resources.Step_Done;
                    m_StepList[i].LblStep.ForeColor = System.Drawing.Color.White;
                }
                else if (i == WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep)
                {
                    m_StepList[i].PBoxStep.Image = Properties.Resources.Step_Run;
                    m_StepList[i].LblStep.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    m_StepList[i].PBoxStep.Image = Properties.Resources.Step_NoRun;
                    m_StepList[i].LblStep.ForeColor = System.Drawing.Color.DarkGray;
                }
            }
            m_StepList[WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep].PanelWorkArea.BringToFront();
        }


        /// <summary>
        /// With two steps, step 0 disables Previous and step 1 disables Next. The last branch
        /// applies only when there are more than two steps.
        /// </summary>
        private void RefreshBtnState()
        {
            if (WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep == 0)
            {
                this.ButtonExPrevious.Enabled = false;
                this.ButtonExNext.Enabled = true;
            }
            else if (WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.CurrentStep == (m_StepList.Count - 1))
            {
                this.ButtonExPrevious.Enabled = true;
                this.ButtonExNext.Enabled = false;
            }
            else
            {
                this.ButtonExPrevious.Enabled = true;
                this.ButtonExNext.Enabled = true;
            }
        }
        #endregion

        #region 处理相关数据 -- 导入模块根据相应平台而定义
        private void ProcessSheetList()
        {
        }

        private void ProcessPreviewData()
        {
        }

        private void ProcessRelationMapData()
        {
        }

        private void ProcessPreviewDataForSelected()
        {
        }
        /// <summary>
        /// Fixes the sheet name and appends the exported field names in this order. It then shows
        /// the file name and sheet name for the user to confirm.
        /// </summary>
        private void ProcessConfirmData()
        {
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.SheetName = "联系人信息";

            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_CONTACTNAME);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_GENDER);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_RESERVE);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_MEMBERID);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_COMPANYNAME);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_DEPARTMENT);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PRINCIPALSHIP);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE0);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE1);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE2);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE3);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_PHONE4);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_FAX);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS0);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_ADDRESS1);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_EMAIL0);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_MSN);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_IM);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_DESCRIPTION);
            WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FieldNameList.Add(DEFAULTFORIMPORTANDEXPORT.FIELD_GROUPING);
            // Empty when no file was chosen in step one; ButtonExRun_Click checks for this.
            this.TextConfirmFilePathContent.Text = WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FileName;
            this.lblConfirmWorksheetContent.Text = WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.SheetName;
        }
        #endregion

        #region 订阅Import处理状态事件
        private void Instance_InfoPromptForExportState(InfoEventArgs e)
        {
            // Only the exact text "导出处理结束" counts as finished. Every other state text is treated
            // as export in progress.
            switch (e.Info)
            {
                case "导出处理结束":
                    SafeInvokeForExporting();
                    break;
                default:
                    SafeInvokeForExported();
                    break;
            }
        }
        /// <summary>
        /// 正在进行导出
        /// </summary>
        private void SafeInvokeForExported()
        {
            // Changes are made only on the UI thread; called from another thread, the method
            // returns without doing anything.
            if (this.InvokeRequired)
            {
                return;
            }
            this.ButtonExRun.Enabled = false;
            this.ButtonExRun.Text = "导出";
            this.PictureBoxWait.Visible = true;
            this.LabelNumberInfo.Text = string.Empty;
            Application.DoEvents();
        }
        /// <summary>
        /// 导出已结束
        /// </summary>
        private void SafeInvokeForExporting()
        {
            // Same UI-thread rule as above. It re-enables the run button, hides the wait picture
            // and reveals the finish button.
            if (this.InvokeRequired)
            {
                return;
            }
            this.ButtonExRun.Enabled = true;
            this.ButtonExRun.Text = "导出";
            this.PictureBoxWait.Visible = false;
            int fail = WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.NumberFail;
            this.LabelNumberInfo.Text = string.Empty;
            this.ButtonExFinish.Visible = true;
            this.ButtonExFinish.Focus();
            Application.DoEvents();
        }
        #region 比导入多出来。。。。
        /// <summary>
        /// Wired to both ButtonExRun and PictureButtonForRun. It refuses to run while the confirmed
        /// path is blank, then leaves the export to the controller.
        /// </summary>
        private void ButtonExRun_Click(object sender, EventArgs e)
        {
            try
            {

                if(TextConfirmFilePathContent.Text.Trim().Length == 0)
                {
                    MessageBox.Show("请返回上一步指定导出文件的存放目录.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.ExportDataFromDataSource();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception = {0}", ex.Message);
                MessageBox.Show("出现错误:" + ex.Message);
            }
        }

        /// <summary>
        /// From another thread it posts the update with BeginInvoke and returns without waiting.
        /// When bRun is true, the prompt becomes PROMPTRUN and the button reads "停止".
        /// </summary>
        private void SafeRefreshInfo(bool bRun)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                    {
                        this.LabelPrompt.Text = bRun ? WinValriVel.Core.ImportAndExport.DEFAULTCONST.PROMPTRUN : WinValriVel.Core.ImportAndExport.DEFAULTCONST.PROMPTNORUN;
                        this.ButtonExRun.Text = bRun ? "停止" : "导出";
                        this.PictureBoxWait.Visible = false;
                    });
            }
            else
            {
                this.LabelPrompt.Text = bRun ? WinValriVel.Core.ImportAndExport.DEFAULTCONST.PROMPTRUN : WinValriVel.Core.ImportAndExport.DEFAULTCONST.PROMPTNORUN;
                this.ButtonExRun.Text = bRun ? "停止" : "导出";
                this.PictureBoxWait.Visible = false;
            }
        }

        private void SafeShowNumberInfo(string info)
        {
            try
            {
                SafeShowInfoToControl(info, this.LabelNumberInfo);
            }
            catch
            { }
        }
        /// <summary>
        /// Null or empty info is ignored, so the control keeps its old text. Off the UI thread the
        /// update goes through Invoke, which waits until the UI thread has applied it.
        /// </summary>
        private void SafeShowInfoToControl(string info, Control control)
        {
            if (string.IsNullOrEmpty(info))
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.Invoke((MethodInvoker)delegate()
                {
                    control.Text = info;
                });
            }
            else
            {
                control.Text = info;
            }
        }

        private void Instance_NewInstanceMessage(object sender, string message)
        {
            try
            {
                // Compares the message case-insensitively with the file name of the running
                // executable taken from the command line. A match brings this window forward;
                // anything else is stored in NOTIFYAPPID.
                if (message.ToUpper() == Path.GetFileName(Environment.GetCommandLineArgs()[0]).ToUpper())
                {
                    this.ShowMainWindow();
                }
                else
                {
                    WinValriVel.Core.ImportAndExport.DEFAULTCONST.NOTIFYAPPID = message;
                }
            }
            catch
            { }
        }
        public void ShowMainWindow()
        {
            this.Show();
            this.BringToFront();

            // Setting TopMost on and then off raises the window above others once, without leaving
            // it pinned on top.
            this.TopMost = true;
            this.Activate();
            this.TopMost = false;
        }

        #endregion
        /// <summary>
        /// Treats every re-export state as finished.
        /// </summary>
        private void Instance_InfoPromptForReImportState(InfoEventArgs e)
        {
            SafeInvokeForExporting();
        }

        #region 比导入多出来的
        private void ListBoxExWorkSheet_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Drops the sheet named SheetName from the file FileName, using the values the
            // controller currently holds.
            HelperForExcel.DropTable(WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FileName,
                                        WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.SheetName, true);
            MessageBox.Show("Drop Table Success.");
        }
        #endregion
        private void comBox_FileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that case is skipped.
            if (comBox_FileType.SelectedIndex >= 0)
            {
                // 切换类型的时候清空路径
                WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.FileName =
                        textFilePath.Text = string.Empty;
                // Indexes follow the designer's item order: 0 is .xls, 1 is .xlsx, 2 is CSV.
                // IsExcel on the controller and the local isExcel are set together.
                switch (comBox_FileType.SelectedIndex)
                {
                    case 0:
                        Extension = ".xls";
                        WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.IsExcel = isExcel = true;
                        this.chkBox_AllContact.Enabled = true;
                        break;
                    case 1:
                        Extension = ".xlsx";
                        WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.IsExcel = isExcel = true;
                        this.chkBox_AllContact.Enabled = true;
                        break;
                    case 2:
                        Extension = ".csv";
                        WinValriVel.Core.ImportAndExport.ControllerForExport.Instance.IsExcel = isExcel = false;
                        this.chkBox_AllContact.Enabled = false;
                        // Forcing Checked to true also fires chkBox_AllContact_CheckedChanged,
                        // which checks and disables the list the same way as the loop below.
                        this.chkBox_AllContact.Checked = true;
                        this.chkBox_ContactGroup.Enabled = false;
                        for (int i = 0; i < chkBox_ContactGroup.Items.Count; i++)
                        {
                            chkBox_ContactGroup.SetItemChecked(i, true);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the group list in step with this box: ticking it checks every item and locks the
        /// list, and unticking clears every check and unlocks it.
        /// </summary>
        private void chkBox_AllContact_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_AllContact.Checked)
            {
                chkBox_ContactGroup.Enabled = false;
                for (int i = 0; i < chkBox_ContactGroup.Items.Count; i++)
                {
                    chkBox_ContactGroup.SetItemChecked(i, true);
                }
            }
            else
            {
                chkBox_ContactGroup.Enabled = true;
                for (int i = 0; i < chkBox_ContactGroup.Items.Count; i++)
                {
                    chkBox_ContactGroup.SetItemChecked(i, false);
                }
            }
        }
        #endregion

    }
}
