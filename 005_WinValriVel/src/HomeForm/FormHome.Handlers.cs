/*
 * Event handlers for a workbench window: they open, reuse or refresh child windows, relay
 * navigation requests, keep its panels laid out and give its labels hover feedback. Most child
 * windows live in fields and are reused until disposed. Handlers that open them are wrapped in
 * empty catch blocks, so any failure leaves the screen unchanged without a message. Several save
 * and refresh callbacks from those child windows run the same two calls to reload and show the
 * hangup SMS data. Role, online status and package checks run before the matching windows are
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Service;
using WinValriVel.Core.Helper;
using WinValriVel.Core;
using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest;
using ElraTra.Common.UI;
using ElraTra.PushClient;
using WinValriVel.TaskForm;
using WinValriVel.ImportAndExportForm;
using WinValriVel.HangupSmsForm;
using WinValriVel.Core.Sms;
using WinValriVel.CompanyInfoForm;
using WinValriVel.PromptForm;
using System.Diagnostics;

namespace WinValriVel.HomeForm
{
    /// <summary>
    /// 工作台窗体
    /// </summary>
    public partial class FormHome : Form
    {
        /// <summary>
        /// 窗体搜索
        /// </summary>
        /// <param name="infoType"></param>
        public delegate void ShowPageEventHandler(HomeInfoType infoType);

        /// <summary>
        /// Section identifiers passed to ShowPage subscribers to say which part of the home page
        /// was chosen; None is the first value and so the default.
        /// </summary>
        public enum HomeInfoType
        {
            None,
            /// <summary>
            /// 挂机短信
            /// </summary>
            HangupSms,
            Task,
            HotSms,
            Linkman,
            RenceBirthday,
            BoundInfo,
            Sms,
        }

        /// <summary>
        /// 异步显示联系人基本信息的委托
        /// </summary>
        public delegate void AsyncShowHomeInfoDelegate();

        /// <summary>
        /// 添加或修改号码成功后重新查询并显示联系人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="linkMan"></param>
        void formEditContact_LinkManChange(object sender, LinkMan linkMan)
        {
            // Starts the contact-info delegate asynchronously rather than on the UI thread,
            // passing the delegate itself as the async state object for the callback.
            this.asyncShowContactInfoDelegate.BeginInvoke(new AsyncCallback(this.AsyncGetContactInfoCallBackMethod), asyncShowContactInfoDelegate);
        }

        /// <summary>
        /// 导入联系人按钮单击事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonImportContacts_Click(object sender, EventArgs e)
        {
            try
            {
                // A single import window is kept and recreated only when it is missing or has been
                // closed and disposed, so repeated clicks bring the same window forward.
                if (frmImport == null || frmImport.IsDisposed)
                {
                    frmImport = new FormImport();
                }
                frmImport.Show();
                frmImport.BringToFront();
            }
            catch { }
        }

        private void labelUndoneTaskCount_Click(object sender, EventArgs e)
        {
            // ShowPage has no subscribers until the owner attaches one, so the null check keeps a
            // click from throwing.
            if (ShowPage != null)
            {
                ShowPage(HomeInfoType.Task);
            }
        }

        private void labelHangupSms_MouseEnter(object sender, EventArgs e)
        {
            // Hover feedback: the label turns transparent on enter and goes back to the light gray
            // 244,244,244 on leave.
            labelHangupSms.BackColor = Color.Transparent;
        }

        private void labelHangupSms_MouseLeave(object sender, EventArgs e)
        {
            labelHangupSms.BackColor = Color.FromArgb(244, 244, 244);
        }

        private void labelTask_MouseEnter(object sender, EventArgs e)
        {
            // The task caption and its undone count act as one control, so entering either one
            // clears both backgrounds.
            labelTask.BackColor = Color.Transparent;
            labelUndoneTaskCount.BackColor = Color.Transparent;
        }

        private void labelUndoneTaskCount_MouseEnter(object sender, EventArgs e)
        {
            labelUndoneTaskCount.BackColor = Color.Transparent;
            labelTask.BackColor = Color.Transparent;

        }

        private void labelUndoneTaskCount_MouseLeave(object sender, EventArgs e)
        {
            // Leaving either task label restores both to the panel's gray so they never show
            // different colors.
            labelTask.BackColor = Color.FromArgb(244, 244, 244);
            labelUndoneTaskCount.BackColor = Color.FromArgb(244, 244, 244);
        }

        private void labelTask_MouseLeave(object sender, EventArgs e)
        {
            labelTask.BackColor = Color.FromArgb(244, 244, 244);
            labelUndoneTaskCount.BackColor = Color.FromArgb(244, 244, 244);
        }

        //热门短信
        private void labelHotSms_MouseEnter(object sender, EventArgs e)
        {
            labelHotSms.BackColor = Color.Transparent;
        }

        private void labelHotSms_MouseLeave(object sender, EventArgs e)
        {
            labelHotSms.BackColor = Color.FromArgb(244, 244, 244);
        }

        private void labelLinkman_MouseEnter(object sender, EventArgs e)
        {
            labelLinkman.BackColor = Color.Transparent;
        }

        private void labelLinkman_MouseLeave(object sender, EventArgs e)
        {
            labelLinkman.BackColor = Color.FromArgb(244, 244, 244);
        }

        private void labelBoundInfo_MouseEnter(object sender, EventArgs e)
        {
            labelBoundInfo.BackColor = Color.Transparent;
        }

        private void labelBoundInfo_MouseLeave(object sender, EventArgs e)
        {
            labelBoundInfo.BackColor = Color.FromArgb(244, 244, 244);
        }

        private void labelSms_MouseEnter(object sender, EventArgs e)
        {
            labelSms.BackColor = Color.Transparent;
        }

        private void labelSms_MouseLeave(object sender, EventArgs e)
        {
            labelSms.BackColor = Color.FromArgb(244, 244, 244);
        }

        /// <summary>
        /// 点击打开系统设置窗体，进行旺铺信息的设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxFinishWpInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Sub-users are turned away before any config window is created.
                if (AppMain.Instance.loginUserRole == UserRole.SubUser)
                {
                    MessageBox.Show("操作子账号没有权限修改旺铺信息！", "提示信息");
                    return;
                }
                if (this.formConfig == null || this.formConfig.IsDisposed)
                {
                    this.formConfig = new FormConfig();
                    // Only the WP-info refresh handler is attached on this path; a config window
                    // created here is then reused by the other openers without the hangup refresh
                    // subscription.
                    formConfig.RefreshHomeWpInfo += new RefreshHomeInfoEventHandler(formConfig_RefreshHomeWpInfo);

                }
                formConfig.ShowConfigView(FormConfig.ConfigView.WPinfo);
                FormHelper.Show(this.formConfig);
            }
            catch { }
        }

        /// <summary>
        /// 打开旺铺设置窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureWPinfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same role gate as the other WP-info entry points, written with the check
                // inverted; a config window created here subscribes to both refresh events.
                if (AppMain.Instance.loginUserRole != UserRole.SubUser)
                {
                    if (this.formConfig == null || this.formConfig.IsDisposed)
                    {
                        this.formConfig = new FormConfig();
                        formConfig.RefreshHomeWpInfo += new RefreshHomeInfoEventHandler(formConfig_RefreshHomeWpInfo);
                        formConfig.RefreshHangupSmsConfig += new RefreshHomeInfoEventHandler(formConfig_RefreshHangupSmsConfig);

                    }
                    formConfig.ShowConfigView(FormConfig.ConfigView.WPinfo);
                    FormHelper.Show(this.formConfig);
                }
                else
                {
                    MessageBox.Show("操作子账号没有权限修改旺铺信息！", "提示信息");
                }
            }
            catch { }
        }

        /// <summary>
        /// 刷新挂机短信
        /// </summary>
        void formConfig_RefreshHangupSmsConfig()
        {
            // Reloads and redraws the hangup SMS panel after the config window reports a hangup
            // setting change.
            this.GetHangupSmsInfo();
            this.ShowHangupSmsInfo();
        }

        private void buttonAddTask_Click(object sender, EventArgs e)
        {
            try
            {
                if (formEditTask == null || formEditTask.IsDisposed)
                {
                    formEditTask = new FormEditTask();
                    // The SavaData subscription is made only when the window is created, so a
                    // reused window does not get a second handler.
                    formEditTask.SavaData += new SaveDataEventHandler(formEditTask_SavaData);
                }
                FormHelper.Show(this.formEditTask);
            }
            catch { }
        }

        /// <summary>
        /// 一键设置挂机短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSetHangupSms_Click(object sender, EventArgs e)
        {
            try
            {
                // Offline mode and a package without hangup SMS each end the click with a message
                // before any server query is made.
                if (AppMain.Instance.OnlineStatus == OnlineStatus.Offline)
                {
                    MessageBox.Show("您已处于脱机状态，不能一键设置挂机短信！", "提示");
                    return;
                }

                if (!AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
                {
                    MessageBox.Show("您的套餐中没有挂机短信功能！", "提示");
                    return;
                }
                //先获取id，用于区分是新建挂机短信的信息还是修改挂机短信的信息
                HangupSmsQueryOneKeySetHSConfigResult record = HangUpSmsService.QueryOneKeySetHSConfig("init");
                // Admins get the one-click config window; every other role gets the single-policy
                // editor prefilled with defaults.
                if (AppMain.Instance.loginUserRole == UserRole.Admin)
                {
                    if (this.formHangupSmsSetOneConfig == null || formHangupSmsSetOneConfig.IsDisposed)
                    {
                        this.formHangupSmsSetOneConfig = new FormHangupSmsSetOneConfig();
                        this.formHangupSmsSetOneConfig.SaveConfig += new FormHangupSmsSetOneConfig.SaveConfigEventHandler(formHangupSmsSetOneConfig_SaveConfig);
                    }
                    FormHelper.Show(this.formHangupSmsSetOneConfig);
                    // Data is loaded after the window is shown, so a reused window receives the
                    // newly fetched record each time.
                    formHangupSmsSetOneConfig.LoadData(record);
                }
                else
                {
                    HangUpSmsGetAllResult.HangUpSmsConfig hangUpSmsConfig = new HangUpSmsGetAllResult.HangUpSmsConfig();
                    hangUpSmsConfig.Id = string.Empty;
                    hangUpSmsConfig.AgentTel = AppMain.Instance.LoginInfo.AgentTel;
                    hangUpSmsConfig.SmsCallType = "全部";
                    hangUpSmsConfig.SmsPolicy = "无限制";
                    string beginEndTime = "09:00-17:00";
                    // Example: "09:00-17:00" gives Substring(0, 5) = "09:00" and Substring(6, 5) =
                    // "17:00", skipping the dash at index 5.
                    hangUpSmsConfig.BeginTime = beginEndTime.Substring(0, 5);
                    hangUpSmsConfig.EndTime = beginEndTime.Substring(6, 5);
                    hangUpSmsConfig.Content = record.Content;
                    if (formEditHangUpSmsPolicy == null || formEditHangUpSmsPolicy.IsDisposed)
                    {
                        this.formEditHangUpSmsPolicy = new FormEditHangUpSmsPolicy();
                        formEditHangUpSmsPolicy.SaveHangUpSmsConfig += new WinValriVel.PromptForm.SaveConfigEventHandler(formEditHangUpSmsPolicy_SaveHangUpSmsConfig);
                    }
                    FormHelper.Show(formEditHangUpSmsPolicy);
                    // This path passes the LastLoginName system setting as the second argument,
                    // where the per-rule edit path passes a semicolon-joined binding list.
                    formEditHangUpSmsPolicy.LoadData(hangUpSmsConfig, SystemConfig.Instance.GetValue("LastLoginName"), record.AgentTel);
                }
            }
            catch { }

        }

        /// <summary>
        /// After the one-click config is saved, the hangup SMS data is fetched again and
        /// redisplayed.
        /// </summary>
        void formHangupSmsSetOneConfig_SaveConfig()
        {
            this.GetHangupSmsInfo();
            this.ShowHangupSmsInfo();
        }

        /// <summary>
        /// Ignores isSucceed and always reloads and redisplays the hangup SMS panel.
        /// </summary>
        void formAddSmsPolicy_SaveHangUpSmsConfig(bool isSucceed)
        {
            this.GetHangupSmsInfo();
            this.ShowHangupSmsInfo();
        }

        /// <summary>
        /// 挂机短信面板 单击方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hangupSmsListControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking one of the three list panels clears the selection in the other two, so at
            // most one list shows a selected item.
            this.hotSmsListControl1.ClearSelected();
            this.taskListControl1.ClearSelected();
        }

        /// <summary>
        /// 热门短信面板 单击方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hotSmsListControl1_MouseClick(object sender, MouseEventArgs e)
        {
            this.hangupSmsListControl1.ClearSelected();
            this.taskListControl1.ClearSelected();
        }

        /// <summary>
        /// 查看企业主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonViewWPHomepage_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or missing WpHomepage setting stops here with a message, so LoadData
                // never receives an empty address.
                if (string.IsNullOrEmpty(UserConfig.Instance.GetValue("WpHomepage")))
                {
                    MessageBox.Show("您的旺铺主页尚未开通！", "提示");
                    return;
                }
                if (this.formCompanyHomepage == null || this.formCompanyHomepage.IsDisposed)
                {
                    this.formCompanyHomepage = new FormCompanyHomepage();
                }
                FormHelper.Show(this.formCompanyHomepage);
                // The address is read again after the window is shown and handed to the reused
                // homepage window on every click.
                string url = UserConfig.Instance.GetValue("WpHomepage");
                this.formCompanyHomepage.LoadData(url);
            }
            catch { }
        }

        /// <summary>
        /// 主页窗体客户端大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMain_ClientSizeChanged(object sender, EventArgs e)
        {
            Size clientSize = this.panelMain.ClientSize;
            //旺铺面板
            if (clientSize.Width < minWidth)
            {
                this.panelWPinfo.Width = minWidth;
                this.panelTodayInfo.Width = minWidth;
            }
            else
            {
                this.panelWPinfo.Width = this.panelMain.ClientSize.Width;
                this.panelTodayInfo.Width = this.panelMain.ClientSize.Width;
            }
            {
                Size clentSize = this.panelMain.ClientSize;
                // Today panel height is the larger of client height and minHeight, minus the WP
                // panel height and a 4-pixel gap; e.g. height 600, WP panel 200 gives 396.
                if (clientSize.Height < minHeight)
                {
                    this.panelTodayInfo.Height = this.minHeight - this.panelWPinfo.Height - 4;
                }
                else
                {
                    this.panelTodayInfo.Height = this.panelMain.ClientSize.Height - this.panelWPinfo.Height - 4;
                }

                // Keeps the today panel directly below the WP panel whatever heights were just
                // set.
                this.panelTodayInfo.Location = new Point(this.panelTodayInfo.Location.X, this.panelWPinfo.Location.Y + this.panelWPinfo.Height);
            }
        }

        /// <summary>
        /// 旺铺面板大小改变方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelWPinfo_SizeChanged(object sender, EventArgs e)
        {
            // The WP panel can change height on its own, so the today panel is re-anchored to its
            // bottom edge here as well.
            this.panelTodayInfo.Location = new Point(this.panelTodayInfo.Location.X, this.panelWPinfo.Location.Y + this.panelWPinfo.Height);
        }

        /// <summary>
        /// 显示公司地图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureButtonMap_Click(object sender, EventArgs e)
        {
            try
            {
                // With a map image set, a new map window is made on each click and placed at the
                // mouse pointer; without one, the user is offered the config window.
                if (!string.IsNullOrEmpty(companyInfo.Address_icon))
                {
                    formShowMap = new FormShowMap(companyInfo.Address_icon);
                    formShowMap.Location = System.Windows.Forms.Cursor.Position;
                    FormHelper.ShowForm(this.formShowMap);
                }
                else
                {
                    DialogResult result = MessageBox.Show("您还没有设置地图，请在系统设置->旺铺信息里进行设置！", "提示", MessageBoxButtons.YesNo);
                    // Only a Yes answer goes on to the role check; No ends the handler silently.
                    if (result == DialogResult.Yes)
                    {
                        if (AppMain.Instance.loginUserRole != UserRole.SubUser)
                        {
                            if (this.formConfig == null || this.formConfig.IsDisposed)
                            {
                                this.formConfig = new FormConfig();
                                formConfig.RefreshHangupSmsConfig += new RefreshHomeInfoEventHandler(formConfig_RefreshHangupSmsConfig);
                                formConfig.RefreshHomeWpInfo += new RefreshHomeInfoEventHandler(formConfig_RefreshHomeWpInfo);
                            }
                            formConfig.ShowConfigView(FormConfig.ConfigView.WPinfo);
                            FormHelper.Show(this.formConfig);
                        }
                        else
                        {
                            MessageBox.Show("您无权执行该操作！", "提示信息");
                            return;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception just ends the click, like the empty catch blocks elsewhere.
                return;
            }
        }

        /// <summary>
        /// 任务面板 单击方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void taskListControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirror of the other list click handlers: the task list keeps its own selection and
            // clears the other two.
            this.hangupSmsListControl1.ClearSelected();
            this.hotSmsListControl1.ClearSelected();
        }

        /// <summary>
        /// 任务面板大小改变方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTaskList_ClientSizeChanged(object sender, EventArgs e)
        {
            // The task list is 2 pixels narrower than the panel's client area.
            this.taskListControl1.Width = panelTaskList.ClientSize.Width - 2;
            Point location = new Point();    
            {
                location.Y = this.buttonAddTask.Location.Y;
                {
                    // Centers the add button horizontally, keeping its Y; e.g. panel width 300,
                    // button width 100 gives X = 150 - 50 = 100. The picture below it is centered
                    // the same way.
                    location.X = this.panelTaskList.Size.Width / 2 - this.buttonAddTask.Width / 2;
                    this.buttonAddTask.Location = location;
                    location.Y = pictureBoxTask.Location.Y;
                    location.X = this.panelTaskList.Size.Width / 2 - pictureBoxTask.Width / 2;
                    pictureBoxTask.Location = location;
                }
            }
        }

        /// <summary>
        /// 单击打开编辑挂机短信规则窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSetOneHangupConfig_Click(object sender, EventArgs e)
        {
            try
            {
                HangUpSmsGetAllResult.HangUpSmsConfig hangUpSmsConfig = new HangUpSmsGetAllResult.HangUpSmsConfig();
                // The Id comes from the loaded hangup SMS data; the remaining fields are read back
                // from the labels that show the current rule.
                hangUpSmsConfig.Id = this.hangupSmsId;
                if(!String.IsNullOrEmpty(AppMain.Instance.LoginInfo.AgentTel))
                {
                    hangUpSmsConfig.AgentTel = AppMain.Instance.LoginInfo.AgentTel;
                }
                else
                {
                    // With no agent phone at login, the first row of the hangup table is used; an
                    // empty table throws here and the empty catch cancels the click.
                    hangUpSmsConfig.AgentTel = dtHangupSms.Rows[0]["AgentTel"].ToString();
                }
                hangUpSmsConfig.SmsCallType = this.labelCallType.Text;
                hangUpSmsConfig.SmsPolicy = this.labelPolicyType.Text;
                string beginEndTime = this.labelTimeBound.Text;
                // labelTimeBound must read "HH:mm-HH:mm"; shorter text makes Substring throw and
                // nothing opens.
                hangUpSmsConfig.BeginTime = beginEndTime.Substring(0, 5);
                hangUpSmsConfig.EndTime = beginEndTime.Substring(6, 5);
                hangUpSmsConfig.Content = this.labelSmsContent.Text;
                // The editor opens only for an existing rule with a known agent phone; otherwise
                // the click does nothing.
                if (!String.IsNullOrEmpty(hangUpSmsConfig.Id) && !String.IsNullOrEmpty(hangUpSmsConfig.AgentTel))
                {
                    List<string> obList = new List<string>();
                    // The dictionary indexer throws when the agent phone has no entry, which the
                    // catch swallows.
                    obList=AppMain.Instance.LoginInfo.QueryEntInfoResult.AgentTelAndBindingTelList[hangUpSmsConfig.AgentTel];
                    string agentTels=string.Empty;
                    foreach(string obla in obList)
                    {
                        // Joins the bound phones with a trailing separator, e.g. ["a", "b"]
                        // becomes "a;b;".
                        agentTels=agentTels+obla+";";
                    }
                    if (this.formEditHangUpSmsPolicy == null || formEditHangUpSmsPolicy.IsDisposed)
                    {
                        this.formEditHangUpSmsPolicy = new FormEditHangUpSmsPolicy();
                        formEditHangUpSmsPolicy.SaveHangUpSmsConfig += new WinValriVel.PromptForm.SaveConfigEventHandler(formEditHangUpSmsPolicy_SaveHangUpSmsConfig);
                    }
                    FormHelper.Show(formEditHangUpSmsPolicy);
                    formEditHangUpSmsPolicy.LoadData(hangUpSmsConfig, agentTels, hangUpSmsConfig.AgentTel);
                }
            }
            catch { }
        }

        /// <summary>
        /// 刷新主页挂机短信列表
        /// </summary>
        /// <param name="isSucceed"></param>
        void formEditHangUpSmsPolicy_SaveHangUpSmsConfig(bool isSucceed)
        {
            // Ignores isSucceed; every save notice triggers a full reload and redraw of the hangup
            // SMS panel.
            this.GetHangupSmsInfo();
            this.ShowHangupSmsInfo();
        }

        /// <summary>
        /// 访问企业主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkForCompanyHomepage_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
        {

            string url = "http://wp.portal.example:8080/wpzy_introduction.html";
            // Hands a fixed address to the shell, which opens it in the system's default handler.
            Process.Start(url);
            return;
        }

        private void panelContactInfo_ClientSizeChanged(object sender, EventArgs e)
        {
            Point location = new Point();
            location.Y = this.buttonAddContacts.Location.Y;
            // Places the import button so it ends 2 pixels left of center and the add button
            // starts 2 pixels right of it; e.g. width 400, import width 80 gives X = 118, ending
            // at 198, with add at 202.
            location.X = this.panelContactInfo.Size.Width / 2 - this.buttonImportContacts.Size.Width-2;
            this.buttonImportContacts.Location = location;
            location.X = this.panelContactInfo.Size.Width / 2 + 2;
            this.buttonAddContacts.Location = location;
            location.Y = pictureBoxContact.Location.Y;
            // The contact picture is centered horizontally and keeps its own Y.
            location.X = this.panelContactInfo.Size.Width / 2 - pictureBoxContact.Width / 2;
            pictureBoxContact.Location = location;
        }


        /// <summary>
        /// 地址栏文字改变调整设置地址的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelAddress_TextChanged(object sender, EventArgs e)
        {
            Point location = new Point();
            // The map button follows the address label's right edge with a 6-pixel gap, so it
            // moves as the address text grows or shrinks; its Y stays unchanged.
            location.X = this.labelAddress.Location.X + this.labelAddress.Size.Width +6;
            location.Y = this.pictureButtonMap.Location.Y;
            this.pictureButtonMap.Location = location;
            location.Y = location.Y + 3;
            location.X = this.pictureButtonMap.Location.X + this.pictureButtonMap.Width + 3;

        }

        /// <summary>
        /// 发送旺铺地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureButtonSendWpAddress_Click(object sender, EventArgs e)
        {
            string content = this.labelAddress.Text;
            // Opens the SMS send window as a normal message with the shown address as its body and
            // null as the first argument.
            SmsSendController.Instance.ShowSmsSendForm(null, content, SmsType.Normal);
        }

        private void labelSmsRemain_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
