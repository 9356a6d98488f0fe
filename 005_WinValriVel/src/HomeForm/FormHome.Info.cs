/*
 * Fills the home dashboard with company details, call, contact, task, SMS and hang-up SMS figures,
 * and handles its navigation and edit buttons. LoadUIInfo starts four delegates on background
 * threads; each Get method stores its results in fields of this form, and the matching callback
 * marshals to the UI thread, where a Show method reads those fields into labels and list controls.
 * Counts are kept as strings defaulting to "0", so the panels show zero until a load finishes.
 * Static events from import, SMS sending and template services trigger partial reloads and are
 * removed again when the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.ContactForm;
using WinValriVel.Controls;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Task;
using WinValriVel.Properties;
using WinValriVel.SmsForm;

namespace WinValriVel.HomeForm
{
    public partial class FormHome : Form
    {
        #region 工作面板界面
        //定义事件
        public event ShowPageEventHandler ShowPage;

        string wpAddress = String.Empty;
        string bramezaHomeUrl = String.Empty;

        /// <summary>
        /// Starts as an empty result so ShowWpInfo can run before any load. GetWpInfo replaces it
        /// from a background thread; if the query yields null, ShowWpInfo falls back to the values
        /// cached in UserConfig.
        /// </summary>
        private QueryCompanyInfoResult companyInfo = new QueryCompanyInfoResult();

        //通话信息
        string allInBoundnNotAnsweredCount = "0"; //未接电话总数
        /// <summary>
        /// Count fields are written by the Get methods on worker threads and read by the Show
        /// methods on the UI thread; the "0" default is what a panel shows before its load
        /// completes.
        /// </summary>
        string todayInBoundNotAnsweredCount = "0"; //今天未接电话总数
        string thisWeekInBoundAnsweredCount = "0";//这周已接电话总数
        string thisMonthInBoundAnsweredCount = "0";//这月已接电话总数

        //联系人界面数据
        string allContactCount = "0";//获得所有联系人的总数
        /// <summary>
        /// ShowContactInfo appends "人" to each of these contact counts; allContactCount equal to
        /// "0" switches the contact panel to its empty-state view.
        /// </summary>
        string recentBirthdayLinkManTotalCount = "0";//获取近期生日联系人信息
        string recentContactLinkmanCount = "0";//获取近期联系的联系人信息
        string longNotCallsAndSmsLinkManCount = "0";//获取长期未联系的联系人信息


        //任务
        string undoneTaskCount = "0";    //未办任务数量

        /// <summary>
        /// Only set when exactly one hang-up SMS rule exists, taken from that row's ID column.
        /// </summary>
        string hangupSmsId = string.Empty; //挂机短信选择的那一条

        private int minWidth = 819;
        private int minHeight = 563;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormHome()
        {
            InitializeComponent();
            #region 界面权限
            // Runs before anything else so the edit button's enabled state matches the user role
            // from the start.
            refreshButton();
            #endregion
            // Binding the Get methods to delegates lets LoadUIInfo run each one on a thread-pool
            // thread through BeginInvoke and collect it with EndInvoke in the matching callback.
            asyncShowHomeInfoDelegate = GetHomeInfo;
            asyncShowBoundInfoDelegate = GetBoundInfo;
            asyncShowTaskInfoDelegate = GetTaskInfo;
            asyncShowContactInfoDelegate = GetContactInfo;

            // These three are static events, so they stay subscribed independently of this form's
            // lifetime until the Disposed handler below removes them.
            ControllerForImport.RefreshContact += new EventHandler(Instance_RefreshContact);

            FormSendSms.RefreshSend += new EventHandler(FormSendSms_RefreshSend);

            // The panel handlers keep the list controls sized to their panels and the hang-up
            // buttons centred whenever the panel's client size changes.
            panelHangupSmsConfig.ClientSizeChanged += new EventHandler(panelHangupSmsConfig_ClientSizeChanged);
            panelHotSmsList.ClientSizeChanged += new EventHandler(panelHotSms_ClientSizeChanged);
            SmsTemplateService.ShowHotSms += new SmsTemplateService.ShowHotSmsEventHandler(SmsTemplateService_ShowHotSms);
            // 每次登录新建首页，注销后释放的首页不再接收
            this.Disposed += delegate
            {
                // A static event keeps a reference to its subscribers, so without these removals a
                // disposed home form would still be called and would touch disposed controls.
                ControllerForImport.RefreshContact -= Instance_RefreshContact;
                FormSendSms.RefreshSend -= FormSendSms_RefreshSend;
                SmsTemplateService.ShowHotSms -= SmsTemplateService_ShowHotSms;
            };
            // The task list is hidden at first and the empty-state picture and add button shown;
            // ShowTaskInfo swaps them once tasks are loaded.
            taskListControl1.SaveTaskData += new TaskListControl.SaveTaskDataEventHandler(taskListControl1_SaveTaskData);
            taskListControl1.Visible = false;
            pictureBoxTask.Visible = true;
            buttonAddTask.Visible = true;
            linkForCompanyHomepage.Visible = false;//隐藏我们的UI界面设置中无网点主页链接相关设置
            // The homepage button stays visible only when the login info enables the home link.
            if (!AppMain.Instance.LoginInfo.IsShowHome_Link)
            {
                buttonViewWPHomepage.Visible = false;
            }
        }

        /// <summary>
        /// Runs on whichever thread raised the send event: the SMS counts are queried synchronously
        /// there, and only the label update is marshalled to the UI thread.
        /// </summary>
        private void FormSendSms_RefreshSend(object sender, EventArgs e)
        {
            this.GetSmsInfo();
            this.ShowSmsInfoMethod();
        }

        /// <summary>
        /// 权限
        /// </summary>
        private void refreshButton()
        {

            //当登录用户为子账号时，挂机短信只进行查看,不提供修改工作面板
            if (AppMain.Instance.loginUserRole != UserRole.SubUser)
            {
                // Every role other than SubUser may edit the work panel; sub users only view it.
                this.buttonModifyWpInfo.Enabled = true;

            }
            else
            {
                this.buttonModifyWpInfo.Enabled = false;
            }
        }

        /// <summary>
        /// 展示热门短信
        /// </summary>
        void SmsTemplateService_ShowHotSms()
        {
            // Both steps run on the thread that raises ShowHotSms: the template query first, then
            // the reload of the hot SMS list.
            GetHotSmsInfo();
            ShowHotSms();
        }

        /// <summary>
        /// 热门短信列表控件改变大小，让列表宽度始终等于panel宽度。
        /// </summary>
        void panelHotSms_ClientSizeChanged(object sender, EventArgs e)
        {
            // Keeps the list 2 pixels narrower than the panel's client area, e.g. a 300-pixel
            // client width gives a 298-pixel list.
            this.hotSmsListControl1.Width = this.panelHotSmsList.ClientSize.Width - 2;
        }


        /// <summary>
        /// 挂机短信列表控件改变大小，让列表宽度始终等于panel宽度。
        /// </summary>
        void panelHangupSmsConfig_ClientSizeChanged(object sender, EventArgs e)
        {
            // The list follows the client width, while the buttons and picture below are centred
            // on the panel's outer width.
            this.hangupSmsListControl1.Width = this.panelHangupSmsConfig.ClientSize.Width - 2;
            Point location = new Point();

            location.Y = this.buttonSetOneHangupConfig.Location.Y;
            // Centring is panel width / 2 minus control width / 2 with integer division; a
            // 400-pixel panel and a 120-pixel button give X = 200 - 60 = 140, and Y stays where it
            // was.
            location.X = this.panelHangupSmsConfig.Size.Width / 2 - this.buttonSetOneHangupConfig.Width / 2;
            this.buttonSetOneHangupConfig.Location = location;

            location.Y = this.buttonSetHangupSms.Location.Y;
            location.X = this.panelHangupSmsConfig.Size.Width / 2 - this.buttonSetHangupSms.Width / 2;
            this.buttonSetHangupSms.Location = location;

            location.Y = this.pictureBoxHnagup.Location.Y;
            location.X = this.panelHangupSmsConfig.Size.Width / 2 - this.pictureBoxHnagup.Width / 2;
            this.pictureBoxHnagup.Location = location;
        }

        void Instance_RefreshContact(object sender, EventArgs e)
        {
            // The host page switches to the contact view after an import; nothing happens when no
            // handler is attached to ShowPage.
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.Linkman);
            }
        }

        /// <summary>
        /// 加载用户界面上面的数据信息
        /// </summary>
        public void LoadUIInfo()
        {
            // The four loads run concurrently and finish in any order; each callback refreshes
            // only its own section, and the delegate is passed as the async state object.
            asyncShowHomeInfoDelegate.BeginInvoke(AsyncGetHomeInfoCallBackMethod, asyncShowHomeInfoDelegate);
            asyncShowBoundInfoDelegate.BeginInvoke(AsyncGetBoundInfoCallBackMethod, asyncShowBoundInfoDelegate);
            asyncShowTaskInfoDelegate.BeginInvoke(AsyncGetTaskInfoCallBackMethod, asyncShowTaskInfoDelegate);
            asyncShowContactInfoDelegate.BeginInvoke(AsyncGetContactInfoCallBackMethod, asyncShowContactInfoDelegate);
        }

        /// <summary>
        /// Async CallBack method
        /// </summary>
        /// <param name="asyncResult"></param>
        private void AsyncGetHomeInfoCallBackMethod(IAsyncResult asyncResult)
        {
            try
            {
                // EndInvoke rethrows anything GetHomeInfo threw; the empty catch then leaves the
                // company, hang-up and SMS sections as they were.
                asyncShowHomeInfoDelegate.EndInvoke(asyncResult);

                // The callback normally runs on the worker thread that executed the delegate, so
                // the display work is queued to the UI thread through BeginInvoke.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        // All three display steps read fields that GetHomeInfo filled:
                        // dtHangupSms, the SMS counters and companyInfo.
                        ShowHangupSmsInfo();
                        ShowSmsInfoMethod();
                        ShowWpInfo();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    ShowHangupSmsInfo();
                    ShowSmsInfoMethod();
                    ShowWpInfo();
                }
            }
            catch { }
        }

        /// <summary>
        /// Async CallBack method
        /// </summary>
        /// <param name="asyncResult"></param>
        private void AsyncGetBoundInfoCallBackMethod(IAsyncResult asyncResult)
        {
            try
            {
                // An exception from GetBoundInfo surfaces here and is swallowed, so the call
                // labels keep their previous text.
                asyncShowBoundInfoDelegate.EndInvoke(asyncResult);

                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        ShowBoundInfo();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    ShowBoundInfo();
                }
            }
            catch { }
        }
        /// <summary>
        /// Async CallBack method
        /// </summary>
        /// <param name="asyncResult"></param>
        private void AsyncGetTaskInfoCallBackMethod(IAsyncResult asyncResult)
        {
            try
            {
                // Also reached from task saves, so every task refresh ends in ShowTaskInfo on the
                // UI thread.
                asyncShowTaskInfoDelegate.EndInvoke(asyncResult);

                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        ShowTaskInfo();
                    };
                    this.BeginInvoke(methodInvoker);

                }
                else
                {
                    ShowTaskInfo();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Async CallBack method
        /// </summary>
        /// <param name="asyncResult"></param>
        private void AsyncGetContactInfoCallBackMethod(IAsyncResult asyncResult)
        {
            try
            {
                // A failed contact query leaves the contact panel unchanged because the catch is
                // empty.
                asyncShowContactInfoDelegate.EndInvoke(asyncResult);

                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        ShowContactInfo();
                    };
                    this.BeginInvoke(methodInvoker);

                }
                else
                {
                    ShowContactInfo();
                }
            }
            catch
            { }
        }


        /// <summary>
        /// 界面展示工作面板信息
        /// </summary>
        private void ShowWpInfo()
        {
            // An empty or null admin number is shown as "未设置" rather than a blank label.
            string adminNo = AppMain.Instance.LoginInfo.AdminNo;
            if (String.IsNullOrEmpty(adminNo))
            {
                labelAdminNo.Text = "未设置";
            }
            else
            {
                labelAdminNo.Text = adminNo;
            }
            string name = string.Empty;
            string tel = string.Empty;
            string address = string.Empty;
            string description = string.Empty;
            string bramezaHomeUrl = string.Empty;
            String shortName = String.Empty;
            String latitude = String.Empty;
            String longitude = string.Empty;
            String iconUrl = string.Empty;

            // With a company result the labels are filled from it and every value is cached in
            // UserConfig; with null the labels come from the cache written on an earlier
            // successful load.
            if (companyInfo != null)
            {
                labelEntName.Text = companyInfo.Name;
                labelAddress.Text = companyInfo.Address;
                labelWpTel.Text = companyInfo.Tel;
                UserConfig.Instance.SetValue("WpName", companyInfo.Name);
                UserConfig.Instance.SetValue("WpTel", companyInfo.Tel);
                UserConfig.Instance.SetValue("WpAddress", companyInfo.Address);
                UserConfig.Instance.SetValue("WpDesc", companyInfo.Desc);
                UserConfig.Instance.SetValue("WpAddressIcon", companyInfo.Address_icon);
                UserConfig.Instance.SetValue("WpHomepage", companyInfo.BaikuHomeUrl);
                UserConfig.Instance.SetValue("WpShortName", companyInfo.Short_name);
                UserConfig.Instance.SetValue("WpLatitude", companyInfo.Latitude);
                UserConfig.Instance.SetValue("WpLongitude", companyInfo.Longitude);
                if (!String.IsNullOrEmpty(companyInfo.Logo))
                {
                    // The logo path from the server is appended to the app node URL to form the
                    // image location; with no logo the built-in image is used.
                    pictureBoxWpInfo.ImageLocation = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + companyInfo.Logo;
                }
                else
                {
                    pictureBoxWpInfo.Image = Resources.wangpuInfo;
                }
            }
            else
            {
                labelEntName.Text = UserConfig.Instance.GetValue("WpName");
                labelAddress.Text = UserConfig.Instance.GetValue("WpAddress");
                labelWpTel.Text = UserConfig.Instance.GetValue("WpTel");
            }

            // These values are re-read from UserConfig in both branches, so the checks below
            // always test the cached values, which the first branch has just updated.
            name = UserConfig.Instance.GetValue("WpName");
            tel = UserConfig.Instance.GetValue("WpTel");
            address = UserConfig.Instance.GetValue("WpAddress");
            description = UserConfig.Instance.GetValue("WpDesc");
            bramezaHomeUrl = UserConfig.Instance.GetValue("WpHomepage");
            shortName = UserConfig.Instance.GetValue("WpShortName");
            latitude = UserConfig.Instance.GetValue("WpLatitude");
            longitude = UserConfig.Instance.GetValue("WpLongitude");
            // If any of address, description, latitude, longitude or short name is empty, the
            // panel grows to 131 pixels to show the prompt picture; with all five present it
            // shrinks to 108.
            if (String.IsNullOrEmpty(address) || String.IsNullOrEmpty(description) || String.IsNullOrEmpty(latitude) || String.IsNullOrEmpty(longitude) || String.IsNullOrEmpty(shortName))
            {
                panelWPinfo.Height = 131;
                pictureWPinfo.Visible = true;
            }
            else
            {
                panelWPinfo.Height = 108;
                pictureWPinfo.Visible = false;
            }

            Point location = new Point();

            location.Y = this.labelAddress.Location.Y;
            // The map button sits 4 pixels right of the address label's right edge and 3 pixels
            // lower; e.g. a label at X 100 that is 150 wide puts the button at X 254.
            location.X = this.labelAddress.Location.X + labelAddress.Size.Width + 4;
            location.Y = location.Y + 3;

            this.pictureButtonMap.Location = location;
            location.X = this.pictureButtonMap.Location.X + this.pictureButtonMap.Width + 3;


            // Without both coordinates the map button uses the no-map images and the default
            // cursor; with both it gets the map images and a hand cursor.
            if (String.IsNullOrEmpty(latitude) || String.IsNullOrEmpty(longitude))
            {
                this.pictureButtonMap.Image = Resources.HomepageNoMapNormal;
                this.pictureButtonMap.Cursor = Cursors.Default;
                pictureButtonMap.MouseDownImage = Resources.HomepageNoMapPressed;
                pictureButtonMap.MouseEnterImage = Resources.HomepageNoMapHover;
                pictureButtonMap.MouseLeaveImage = Resources.HomepageNoMapNormal;
            }
            else
            {
                this.pictureButtonMap.Image = Resources.HomePageMapNormal;
                this.pictureButtonMap.Cursor = Cursors.Hand;
                pictureButtonMap.MouseDownImage = Resources.HomePageMapPress;
                pictureButtonMap.MouseEnterImage = Resources.HomePageMapHover;
                pictureButtonMap.MouseLeaveImage = Resources.HomePageMapNormal;
            }

        }

        /// <summary>
        /// 异步获取工作面板信息和挂机短信信息
        /// </summary>
        private void GetHomeInfo()
        {
            // Runs on a worker thread; the company query, the hang-up SMS table and the SMS counts
            // are read later by the callback in that order.
            GetWpInfo();

            if (AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
            {
                // When hang-up SMS is not in the package an empty table is stored so
                // ShowHangupSmsInfo shows the setup button.
                GetHangupSmsInfo();
            }
            else
            {
                this.dtHangupSms = new DataTable();
            }

            GetSmsInfo();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void GetWpInfo()
        {
            // May replace the field with null, which makes ShowWpInfo use the cached values.
            companyInfo = CompanyInfoService.QueryCompanyInfo();
        }

        /// <summary>
        /// 联系人信息展示
        /// </summary>
        private void ShowContactInfo()
        {
            try
            {
                Rectangle workingArea = SystemInformation.WorkingArea;
                int width = workingArea.Width;
                int height = SystemInformation.WorkingArea.Height;



                // A null count leaves the contact panel exactly as it was.
                if (allContactCount == null)
                {
                    return;
                }

                // Zero contacts show the empty-state picture with add and import buttons and hide
                // every count label; any other value does the reverse.
                if (allContactCount.Equals("0"))
                {
                    this.pictureBoxContact.Visible = true;

                    this.buttonAddContacts.Visible = true;
                    this.buttonImportContacts.Visible = true;
                    this.labelLongNotContactLinkmanCount.Visible = false;
                    this.labelRecentBirthContactsCount.Visible = false;
                    this.labelRecentContactLinkman.Visible = false;
                    this.labelAllContactsCount.Visible = false;
                    this.label.Visible = false;
                    this.labelbb.Visible = false;
                    this.label10.Visible = false;
                    this.label11.Visible = false;
                }
                else
                {
                    this.pictureBoxContact.Visible = false;
                    this.buttonAddContacts.Visible = false;
                    this.buttonImportContacts.Visible = false;
                    this.labelLongNotContactLinkmanCount.Visible = true;
                    this.labelRecentBirthContactsCount.Visible = true;
                    this.labelRecentContactLinkman.Visible = true;
                    this.labelAllContactsCount.Visible = true;
                    this.label.Visible = true;
                    this.labelbb.Visible = true;
                    this.label10.Visible = true;
                    this.label11.Visible = true;

                }
                // The counts are written in both states, so the labels are already current when
                // they become visible.
                this.labelAllContactsCount.Text = allContactCount + "人";
                this.labelRecentBirthContactsCount.Text = recentBirthdayLinkManTotalCount + "人";
                this.labelRecentContactLinkman.Text = recentContactLinkmanCount + "人";
                this.labelLongNotContactLinkmanCount.Text = longNotCallsAndSmsLinkManCount + "人";
            }
            catch
            { }
        }

        /// <summary>
        /// 通话信息展示
        /// </summary>
        private void ShowBoundInfo()
        {
            try
            {
                // When call logs are not classified the four captions switch to generic
                // incoming-call wording; the counts below are filled either way with "个" appended.
                if (!AppMain.Instance.LoginInfo.IsCallLogClassification)
                {
                    labelInBoundNoAnswer.Text = "来话记录";
                    labelInBoundNoAnswerToday.Text = "本日来话记录";
                    labelInBoundNoAnswerWeek.Text = "本周来话记录";
                    labelInBoundNoAnswerMonth.Text = "本月来话记录";

                }
                labelNotAnsweredCallCount.Text = allInBoundnNotAnsweredCount + "个";
                labelTodayNotAnswerdCallCount.Text = todayInBoundNotAnsweredCount + "个";
                labelThisWeekAnswerdCount.Text = thisWeekInBoundAnsweredCount + "个";
                labelThisMonthAnswerdCount.Text = thisMonthInBoundAnsweredCount + "个";
            }
            catch
            { }
        }

        /// <summary>
        /// 短信界面获取相关信息
        /// </summary>
        private void GetSmsInfo()
        {
            // While offline the method returns before the reset, so the previous counts stay on
            // screen.
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Offline)
            {
                return;
            }
            // The counters are zeroed first so a null server result leaves only the unsynced local
            // counts added below.
            this.smsCountToday = 0;
            this.smsCountThisWeek = 0;
            this.smsCountThisMonth = 0;

            SmsCountStatistic smsCountStatistic = new SmsCountStatistic();

            GetSmsSentNumNewResult result;

            // DayOfWeek formatted with "d" is its number with Sunday as 0, so the offset is 1
            // minus that number: Wednesday (3) goes back 2 days to Monday, and Sunday (0) moves
            // forward 1 day.
            DateTime dateTime = DateTime.Now.AddDays((double)(1 - Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))));
            result = smsCountStatistic.GetSmsSentCount(String.Empty);
            if (result != null)
            {
                this.smsCountToday = result.AllSentNumToday;
                this.smsCountThisMonth = result.AllSentNumThisMonth;
                this.smsCountThisWeek = result.AllSendNumWeek;
            }
            // Fills the statistic's unsynced today, week and month counts, which are added to the
            // server totals so locally sent but not yet submitted messages are included.
            smsCountStatistic.GetUnCommitSmsCount(DateTime.Now);

            this.smsCountToday += smsCountStatistic.UnSyncSmsCountToday;
            this.smsCountThisWeek += smsCountStatistic.UnSyncSmsCountThisWeek;
            this.smsCountThisMonth += smsCountStatistic.UnSyncSmsCountThisMonth;
            // The free SMS allowance comes from the telecom product when it is enabled, otherwise
            // from the enterprise product.
            if (AppMain.Instance.LoginInfo.GetSysConfigResult.TelProdEnabled)
            {
                smsFreeAmount = AppMain.Instance.LoginInfo.ClientLoginResult.TelProd.SmsFreeAmount;
            }
            else
            {
                smsFreeAmount = AppMain.Instance.LoginInfo.ClientLoginResult.EntProd.SmsFreeAmount;
            }
            // The remainder is measured against this month's count; with an allowance of 100 and
            // 120 sent it becomes -20, which ShowSmsCount displays as "0 条".
            smsRemainCount = smsFreeAmount - smsCountThisMonth; 

        }

        private void ShowSmsInfoMethod()
        {
            try
            {
                // Callers may be on a worker thread, so the label update is queued to the UI
                // thread when needed.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        ShowSmsCount();
                    };
                    this.BeginInvoke(methodInvoker);

                }
                else
                {
                    ShowSmsCount();
                }
            }
            catch { }
        }

        private void ShowSmsCount()
        {
            try
            {
                labelForTodaySmsCount.Text = smsCountToday.ToString() + " 条";
                labelForThisMonthSendSmsCount.Text = smsCountThisMonth.ToString() + " 条";
                labelForThisWeekSmsCount.Text = smsCountThisWeek.ToString() + " 条";
                // A negative remainder is clamped to "0 条" on screen; the field itself keeps the
                // negative value.
                if (smsRemainCount < 0)
                {
                    labelForRemainSmsCount.Text = "0 条";
                }
                else
                {
                    labelForRemainSmsCount.Text = smsRemainCount.ToString() + " 条";
                }
                // With no free allowance (zero or less) the remaining-SMS caption and value are
                // hidden.
                if (smsFreeAmount > 0)
                {
                    labelSmsRemain.Visible = true;
                    labelForRemainSmsCount.Visible = true;
                }
                else
                {
                    labelSmsRemain.Visible = false;
                    labelForRemainSmsCount.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 对通话记录进行查询
        /// </summary>
        private void GetBoundInfo()
        {
            // These four queries run one after another on a worker thread and store strings that
            // ShowBoundInfo prints with "个" appended.
            allInBoundnNotAnsweredCount = BoundLogAccessManager.GetAllInBoundnNotAnsweredCount();

            todayInBoundNotAnsweredCount = BoundLogAccessManager.GetTodayInBoundNotAnsweredCount();

            thisWeekInBoundAnsweredCount = BoundLogAccessManager.GetThisWeekInBoundAnsweredCount();

            thisMonthInBoundAnsweredCount = BoundLogAccessManager.GetThisMonthInBoundAnsweredCount();

        }

        /// <summary>
        /// 对任务信息进行查询.
        /// </summary>
        private void GetTaskInfo()
        {
            // The undone count and the full task list are both read here, on a worker thread, and
            // consumed only by ShowTaskInfo.
            undoneTaskCount = (TaskService.GetUndoneTaskCount());

            allTaskList = TaskService.GetTaskByCondtion(TaskInTime.All, string.Empty);
        }

        /// <summary>
        /// 对联系人信息进行查询.
        /// </summary>
        private void GetContactInfo()
        {
            // Runs on a worker thread; the four contact counts are stored as strings for
            // ShowContactInfo.
            allContactCount = LinkManAccessManager.GetAllLinkManTotalCount();
            recentBirthdayLinkManTotalCount = LinkManAccessManager.GetRecentBirthdayLinkManTotalCount();
            recentContactLinkmanCount = LinkManAccessManager.GetRecentContactLinkmanCount();
            longNotCallsAndSmsLinkManCount = LinkManAccessManager.GetLongNotCallsAndSmsLinkManCount();
        }

        /// <summary>
        /// 展示任务信息。
        /// </summary>
        private void ShowTaskInfo()
        {
            try
            {
                // An empty or "0" count hides the pending label; any other value shows it as
                // "(n个待办)".
                if (!String.IsNullOrEmpty(undoneTaskCount) && !undoneTaskCount.Equals("0"))
                {
                    labelUndoneTaskCount.Visible = true;
                    labelUndoneTaskCount.Text = "(" + undoneTaskCount + "个待办)";
                }
                else
                {
                    labelUndoneTaskCount.Visible = false;
                }
                List<TaskCntrolData> taskCntrolDataList = new List<TaskCntrolData>();
                // A null or empty task list keeps the empty-state picture and add button;
                // otherwise each task is copied into a control row and the list is shown.
                if (allTaskList != null && allTaskList.Count > 0)
                {
                    this.pictureBoxTask.Visible = false;
                    this.buttonAddTask.Visible = false;
                    foreach (TaskDataEnum item in allTaskList)
                    {
                        TaskCntrolData taskCntrolData = new TaskCntrolData();
                        taskCntrolData.Content = item.Content;
                        taskCntrolData.Id = item.Id;
                        taskCntrolData.IsTaskUnDone = item.IsTaskUndone;
                        // The stored completion flag is a string; a value ending in "1" counts as
                        // completed, anything else as not completed.
                        if (item.IsAccomplished.EndsWith("1"))
                        {
                            taskCntrolData.IsAccomplished = true;
                        }
                        else
                        {
                            taskCntrolData.IsAccomplished = false;
                        }
                        taskCntrolData.EndTime = item.EndTime;
                        taskCntrolDataList.Add(taskCntrolData);
                    }
                    this.taskListControl1.LoadData(taskCntrolDataList);
                    this.taskListControl1.Visible = true;

                }
                else
                {
                    this.taskListControl1.Visible = false;
                    this.pictureBoxTask.Visible = true;
                    this.buttonAddTask.Visible = true;

                }
            }
            catch
            { }
        }

        void taskListControl1_SaveTaskData()
        {
            // A save in the task list reloads only the task section, through the same background
            // path as LoadUIInfo.
            asyncShowTaskInfoDelegate.BeginInvoke(AsyncGetTaskInfoCallBackMethod, asyncShowTaskInfoDelegate);
        }

        private void GetHangupSmsInfo()
        {
            // Hang-up rules are only fetched while online and when the package includes hang-up
            // SMS; in every other case an empty table is stored.
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Online && AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
            {
                string entType = String.Empty;
                string agentTel = String.Empty;

                entType = AppMain.Instance.LoginInfo.ClientLoginResult.EntType.ToString();

                agentTel = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;

                // Main accounts query the rules for their agent number; sub users pass an empty
                // string instead.
                if (AppMain.Instance.loginUserRole != UserRole.SubUser)
                {
                    this.dtHangupSms = HangUpSmsService.HangUpSmsGetAll(agentTel);
                }

                else
                {
                    this.dtHangupSms = HangUpSmsService.HangUpSmsGetAll(String.Empty);
                }

            }
            else
            {
                this.dtHangupSms = new DataTable();
            }
        }
        private void ShowHangupSmsInfo()
        {
            try
            {
                // A null or empty table shows the setup button and picture; one row fills the
                // single-rule panel; two or more rows fill the list control.
                if (this.dtHangupSms != null && this.dtHangupSms.Rows.Count > 0)
                {
                    this.buttonSetHangupSms.Visible = false;
                    this.pictureBoxHnagup.Visible = false;


                    List<HangupSmsControlData> hangupSmsControlDataList = new List<HangupSmsControlData>();

                    // With exactly one rule its fields go straight into labels and its ID is kept
                    // in hangupSmsId.
                    if (this.dtHangupSms.Rows.Count == 1)
                    {
                        this.panelOneHangupConfig.Visible = true;
                        this.hangupSmsId = this.dtHangupSms.Rows[0]["ID"].ToString();
                        //时间段
                        this.labelTimeBound.Text = this.dtHangupSms.Rows[0]["TimeBound"].ToString();
                        //策略
                        this.labelPolicyType.Text = this.dtHangupSms.Rows[0]["smsPolicyText"].ToString();
                        //呼叫类型
                        this.labelCallType.Text = this.dtHangupSms.Rows[0]["SmsTypeText"].ToString();
                        //短信内容
                        this.labelSmsContent.Text = this.dtHangupSms.Rows[0]["Content"].ToString();

                        this.hangupSmsListControl1.Visible = false;
                    }
                    else
                    {
                        this.panelOneHangupConfig.Visible = false;

                        foreach (DataRow row in this.dtHangupSms.Rows)
                        {
                            HangupSmsControlData hangupSmsControlData = new HangupSmsControlData();
                            hangupSmsControlData.Id = row["Id"].ToString();
                            hangupSmsControlData.SmsPolicy = row["smsPolicyText"].ToString();
                            hangupSmsControlData.Content = row["Content"].ToString();
                            hangupSmsControlData.TimeBound = row["TimeBound"].ToString();
                            hangupSmsControlData.SmsType = row["SmsTypeText"].ToString();
                            hangupSmsControlData.AgentTel = row["AgentTel"].ToString();
                            // The time region is cut by position: characters 0-4 become the begin
                            // time and 6-10 the end time, so "08:00-18:00" gives "08:00" and
                            // "18:00"; a string shorter than 11 characters throws, and the catch
                            // abandons the rest of this update.
                            string beginAndEndTime = CommonHelper.GetTimeRegion(hangupSmsControlData.TimeBound);
                            hangupSmsControlData.BeginTime = beginAndEndTime.Substring(0, 5);
                            hangupSmsControlData.EndTime = beginAndEndTime.Substring(6, 5);
                            hangupSmsControlDataList.Add(hangupSmsControlData);
                        }

                        this.hangupSmsListControl1.LoadData(hangupSmsControlDataList);
                        this.hangupSmsListControl1.Visible = true;
                    }
                    this.buttonSetHangupSms.Visible = false;
                    this.pictureBoxHnagup.Visible = false;
                }
                else
                {
                    this.panelOneHangupConfig.Visible = false;
                    this.hangupSmsListControl1.Visible = false;
                    this.buttonSetHangupSms.Visible = true;
                    this.pictureBoxHnagup.Visible = true;

                }

                //添加事件
                this.hangupSmsListControl1.SaveHangupSms -= new PromptForm.SaveConfigEventHandler(hangupSmsListControl1_SaveHangupSms);
                // Removing the handler just before adding it keeps exactly one subscription no
                // matter how often this method runs.
                this.hangupSmsListControl1.SaveHangupSms += new PromptForm.SaveConfigEventHandler(hangupSmsListControl1_SaveHangupSms);
            }
            catch
            { }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isSucceed"></param>
        void hangupSmsListControl1_SaveHangupSms(bool isSucceed)
        {
            // Runs synchronously on the thread that raises the save event, then redraws the
            // hang-up section.
            GetHangupSmsInfo();
            ShowHangupSmsInfo();
        }
        /// <summary>
        /// 热门短信
        /// </summary>
        private void GetHotSmsInfo()
        {
            // The service result replaces this list; a null result makes ShowHotSms skip the
            // reload.
            this.templatesList = new List<GetSysSmsTmplsResult>();

            SmsTemplateService smsService = new SmsTemplateService();

            this.templatesList = smsService.GetSystemAllSmsTemplate();
        }
        private void ShowHotSms()
        {
            try
            {
                // With no templates the hot SMS list is not reloaded and keeps whatever it showed
                // before.
                if (this.templatesList != null && this.templatesList.Count > 0)
                {
                    List<HotSmsControlData> hotSmsControlDataList = new List<HotSmsControlData>();

                    foreach (GetSysSmsTmplsResult res in this.templatesList)
                    {
                        HotSmsControlData hotSmsControlData = new HotSmsControlData();
                        hotSmsControlData.Type = res.CategoryName;
                        hotSmsControlData.Content = res.Contents;
                        hotSmsControlData.Tag = res.SysTags;
                        hotSmsControlDataList.Add(hotSmsControlData);
                    }
                    this.hotSmsListControl1.LoadData(hotSmsControlDataList);
                }
            }
            catch { }
        }
        #endregion

        #region 事件响应、辅助方法
        /// <summary>
        /// 修改工作面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModifyWpInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // One configuration window is reused until it is disposed; its refresh handlers
                // are attached only when it is created, so they are never added twice.
                if (formConfig == null || formConfig.IsDisposed)
                {
                    formConfig = new FormConfig();
                    formConfig.RefreshHangupSmsConfig += new RefreshHomeInfoEventHandler(formConfig_RefreshHangupSmsConfig);
                    formConfig.RefreshHomeWpInfo += new RefreshHomeInfoEventHandler(formConfig_RefreshHomeWpInfo);
                }
                // Opens the window on its work-panel section before showing it.
                formConfig.ShowConfigView(FormConfig.ConfigView.WPinfo);
                FormHelper.Show(formConfig);
            }
            catch
            { }
        }

        void formConfig_RefreshHomeWpInfo()
        {
            try
            {
                // Queries the company information synchronously on the thread that raised the
                // refresh, then redraws the work panel.
                GetWpInfo();
                ShowWpInfo();
            }
            catch { }
        }

        /// <summary>
        /// 设置工作栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelHangupSms_Click(object sender, EventArgs e)
        {
            // Without hang-up SMS in the package a message box is shown and no page switch is
            // requested.
            if (!AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
            {
                MessageBox.Show("您的套餐中没有挂机短信功能,不能设置挂机短信!", "提示");
                return;
            }
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.HangupSms);
            }
        }
        private void labelTask_Click(object sender, EventArgs e)
        {
            // Each of these label clicks only asks the host, through ShowPage, to switch to the
            // matching page, and does nothing when no handler is attached.
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.Task);
            }
        }
        private void labelHotSms_Click(object sender, EventArgs e)
        {
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.HotSms);
            }
        }
        private void labelLinkman_Click(object sender, EventArgs e)
        {
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.Linkman);
            }
        }
        private void labelBoundInfo_Click(object sender, EventArgs e)
        {
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.BoundInfo);
            }
        }
        private void labelSms_Click(object sender, EventArgs e)
        {
            if (null != ShowPage)
            {
                ShowPage(HomeInfoType.Sms);
            }
        }

        void formEditTask_SavaData()
        {
            // Same task reload as a save in the task list: background query, then ShowTaskInfo on
            // the UI thread.
            asyncShowTaskInfoDelegate.BeginInvoke(AsyncGetTaskInfoCallBackMethod, asyncShowTaskInfoDelegate);
        }
        private void buttonAddContacts_Click(object sender, EventArgs e)
        {
            try
            {
                // The contact edit window is reused until disposed, and its change handler is
                // attached only when a new instance is created.
                if (null == formEditContact || formEditContact.IsDisposed)
                {
                    formEditContact = new FormEditContact();
                    formEditContact.LinkManChange += new FormEditContact.LinkManChangeHandler(formEditContact_LinkManChange);
                }
                FormHelper.Show(formEditContact);
            }
            catch { }
        }

        #endregion
    }
}
