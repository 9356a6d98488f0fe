/*
 * Builds the main window's top bar at construction, with one button per section. Feature flags in
 * AppMain.Instance.LoginInfo decide which optional sections exist. Each section's navigation
 * control is created in the left panel the first time it is selected and reused after that. The
 * home navigation's ShowPage requests are routed to the matching section. A 2-second timer keeps
 * the online indicator current. When the user closes the window it either exits or minimises,
 * based on the user config, asking once if no choice has been stored. Logout skips all of this.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElraTra.Common.UI;
using WinValriVel.ColorTable;
using WinValriVel.Core;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;
using WinValriVel.Navigation;
using WinValriVel.NotifyForm;

namespace WinValriVel
{
    /// <summary>
    /// 主窗体：上方为功能栏，左侧为各功能的导航，右侧panelContent显示导航打开的页面
    /// </summary>
    public partial class FormMain : BaseForm.BaseForm
    {
        public enum ShowHomeInfoType
        {
            Home,
            MyTask
        }

        /// <summary>
        /// 功能栏按钮对应的导航：第一次选中时创建并放入左侧，以后只是切换到前面
        /// </summary>
        private class Section
        {
            public ButtonWithGlassStyle Button;
            /// <summary>
            /// Create builds the navigation control. Select is called after every showing and
            /// receives that same control.
            /// </summary>
            public Func<UserControl> Create;
            public Action<UserControl> Select;
            /// <summary>
            /// Null until the section is first shown. It is rebuilt if the control has been
            /// disposed.
            /// </summary>
            public UserControl Navigation;
        }

        private readonly List<Section> sections = new List<Section>();
        /// <summary>
        /// Kept so that navigationHome_ShowPage can jump to these sections. smsSection and
        /// hangupSmsSection stay null when their feature is disabled.
        /// </summary>
        private Section contactSection, smsSection, taskSection, boundSection, hangupSmsSection;
        /// <summary>
        /// Each window is reused across clicks until it has been disposed, then a new one is made.
        /// </summary>
        private DialerForm.FormDialer formDialer;
        private DialerForm.FormPhoneService formPhoneService;
        /// <summary>
        /// Set before logging out or exiting, so FormMain_FormClosing lets the close go ahead
        /// without prompting or minimising.
        /// </summary>
        private bool isLogout;

        public FormMain()
        {
            InitializeComponent();
            this.panelWithFillStyleTop.ColorStructFor4LevelLinearGradient = ColorTableForWinValriVel.COLOR_FORM_DATA_TITLE_NORMAL;
            this.panelWithFillStyleBottom.ColorStructFor4LevelLinearGradient = ColorTableForWinValriVel.COLOR_FORM_MAIN_FOOTER;
            this.labelUser.Text = AppMain.Instance.LoginInfo.EntName + "  " + AppMain.Instance.LoginInfo.LoginName;
            // The call order sets the button order from left to right, and the first section,
            // home, is the one shown at Load. ShowPage is subscribed inside the factory, so it is
            // hooked up only when the home navigation is actually created.
            AddSection("首页", () => { NavigationHome home = new NavigationHome(this); home.ShowPage += navigationHome_ShowPage; return home; }, nav => ((NavigationHome)nav).SetSelected());
            contactSection = AddSection("联系人", () => new NavigationContact(this), nav => ((NavigationContact)nav).SetSelected());
            if (AppMain.Instance.LoginInfo.IsSmsEnabled)
                smsSection = AddSection("短信", () => new NavigationSms(this), nav => ((NavigationSms)nav).SetSelected());
            if (AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
                hangupSmsSection = AddSection("挂机短信", () => new NavigationHangupSms(this), nav => ((NavigationHangupSms)nav).SetSelected());
            boundSection = AddSection("通话", () => new NavigationBoundHistory(this), nav => ((NavigationBoundHistory)nav).SetSelected());
            taskSection = AddSection("任务", () => new NavigationTask(this), nav => ((NavigationTask)nav).SetSelected());
            AddSection("销售", () => new NavigationConsumeRecord(this), nav => ((NavigationConsumeRecord)nav).SetSelected());
            if (AppMain.Instance.LoginInfo.IsShowPromotion)
                AddSection("推广", () => new NavigationPromotion(this), nav => ((NavigationPromotion)nav).SetSelected());
            // Made with NewButton rather than AddSection, so these buttons are not in sections,
            // never get the highlight, and open separate windows.
            NewButton("拨号盘").Click += delegate
            {
                if (formDialer == null || formDialer.IsDisposed)
                    formDialer = new DialerForm.FormDialer();
                FormHelper.Show(formDialer);
            };
            NewButton("电话服务").Click += delegate
            {
                if (formPhoneService == null || formPhoneService.IsDisposed)
                    formPhoneService = new DialerForm.FormPhoneService();
                // Reloads on every click, even when an existing window is reused.
                formPhoneService.LoadData(false);
                FormHelper.Show(formPhoneService);
            };
            // Shows the status right away instead of waiting for the first timer tick.
            ShowOnlineStatus();
        }

        /// <summary>
        /// 在功能栏加一个按钮，选中时显示该功能的导航
        /// </summary>
        private Section AddSection(string text, Func<UserControl> create, Action<UserControl> select)
        {
            ButtonWithGlassStyle button = NewButton(text);
            Section section = new Section { Button = button, Create = create, Select = select };
            // The closure captures this section, so each button shows its own section.
            button.Click += delegate { ShowSection(section); };
            sections.Add(section);
            return section;
        }

        private ButtonWithGlassStyle NewButton(string text)
        {
            ButtonWithGlassStyle button = new ButtonWithGlassStyle();
            button.IsActiveExtProperty = true;
            button.BackColor = Color.Transparent;
            button.Size = new Size(58, 28);
            button.Margin = new Padding(2, 4, 2, 2);
            button.Text = text;
            this.flowLayoutPanelSections.Controls.Add(button);
            return button;
        }

        private void ShowSection(Section section)
        {
            // Lazy creation: the control is built and docked into panelNavigation only on first
            // use, or again after it has been disposed.
            if (section.Navigation == null || section.Navigation.IsDisposed)
            {
                section.Navigation = section.Create();
                section.Navigation.Dock = DockStyle.Fill;
                this.panelNavigation.Controls.Add(section.Navigation);
            }
            // Every created navigation stays in panelNavigation, docked Fill, so z-order alone
            // decides which one is visible.
            section.Navigation.BringToFront();
            foreach (Section other in sections)
                other.Button.ColorStructForNormal = other == section ? ColorTableForWinValriVel.COLOR_FORM_DATA_TITLE_FOCUS : ColorTableForWinValriVel.COLOR_BTN_NORMAL;
            // Called after the control is in front, including when the same section is selected
            // again.
            section.Select(section.Navigation);
        }

        /// <summary>
        /// 工作台请求打开某个功能页
        /// </summary>
        private void navigationHome_ShowPage(HomeForm.FormHome.HomeInfoType infoType)
        {
            // The request may arrive off the UI thread. It is re-posted with the same infoType
            // before any section is touched.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<HomeForm.FormHome.HomeInfoType>(navigationHome_ShowPage), infoType);
                return;
            }
            switch (infoType)
            {
                case HomeForm.FormHome.HomeInfoType.HangupSms:
                    // When hangup SMS is disabled the section is null and the request is ignored.
                    if (hangupSmsSection != null)
                        ShowSection(hangupSmsSection);
                    break;
                case HomeForm.FormHome.HomeInfoType.BoundInfo:
                    ShowSection(boundSection);
                    break;
                case HomeForm.FormHome.HomeInfoType.Task:
                    ShowSection(taskSection);
                    break;
                case HomeForm.FormHome.HomeInfoType.Linkman:
                    ShowSection(contactSection);
                    break;
                case HomeForm.FormHome.HomeInfoType.RenceBirthday:
                    ShowSection(contactSection);
                    ((NavigationContact)contactSection.Navigation).SelectRenceBrithday();
                    break;
                case HomeForm.FormHome.HomeInfoType.Sms:
                case HomeForm.FormHome.HomeInfoType.HotSms:
                    // When SMS is disabled both Sms and HotSms requests do nothing.
                    if (smsSection == null)
                        break;
                    ShowSection(smsSection);
                    if (infoType == HomeForm.FormHome.HomeInfoType.HotSms)
                        ((NavigationSms)smsSection.Navigation).SetSelectedHotSms();
                    break;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Selects the first added section, home, once the form has loaded.
            if (sections.Count > 0)
                ShowSection(sections[0]);
        }

        private void timerOnlineStatus_Tick(object sender, EventArgs e)
        {
            ShowOnlineStatus();
        }

        private void ShowOnlineStatus()
        {
            // Anything other than OnlineStatus.Online is shown as offline.
            bool online = AppMain.Instance.OnlineStatus == OnlineStatus.Online;
            this.labelOnlineStatus.Text = online ? "在线" : "离线";
            this.labelOnlineStatus.ForeColor = online ? Color.FromArgb(30, 130, 60) : Color.FromArgb(200, 60, 30);
        }

        private void linkLabelLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isLogout = true;
            Program.Root.Logout();
        }

        /// <summary>
        /// 用户关闭主窗体时按设置退出或最小化；没有设置过时询问，可记住选择
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logout and closes not started by the user, such as shutdown or an application exit
            // call, pass through untouched.
            if (isLogout || e.CloseReason != CloseReason.UserClosing)
                return;
            // When no close type has been chosen yet, the prompt runs first. Cancelling it aborts
            // the close. After OK, the CloseApp setting below decides what happens.
            if (!UserConfig.Instance.GetBoolean("IsSelectCloseType"))
            {
                using (FormMinPrompt prompt = new FormMinPrompt())
                {
                    if (prompt.ShowDialog(this) != DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            if (UserConfig.Instance.GetBoolean("CloseApp"))
            {
                // Set before CloseApp, so that if this form is closed again during exit the first
                // check lets it through.
                isLogout = true;
                Program.CloseApp();
            }
            else
            {
                // Otherwise the close is cancelled and the window is only minimised.
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }
    }
}
