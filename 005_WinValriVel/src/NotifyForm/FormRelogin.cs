/*
 * Shows a notice that the session has ended and counts down 60 seconds before closing the
 * application, optionally offering a relogin. Start records the relogin mode and runs DoShow on
 * the UI thread, which resets the count, fills the label and progress bar, starts the timer,
 * raises ReturnInfoEventHandler and shows the form. Each timer tick adds a second, rewrites the
 * remaining time with any last relogin failure, and past the limit hides the form and calls
 * Program.CloseApp. The relogin button calls AppMain.Instance.Relogin on a pool thread and then
 * stops the countdown or records the failure text. Closing only hides the window, so the same
 * instance can be started again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DataAccess;
using WinValriVel.Core.Helper;
using WinValriVel.BaseForm;
using WinValriVel.Core;

namespace WinValriVel.NotifyForm
{
    public partial class FormRelogin : BaseForm.BaseForm
    {
        #region 属性定义
        /// <summary>
        /// Chooses which message template DoShow and each tick fill in; set by Start.
        /// </summary>
        private bool isCanRelogin = true;

        //显示时长(毫秒)
        private const int ShowTimeLength = 60000;

        //登录会话过期而没有登录其他地方时,显示的重新登录的内容
        private const string DefaultContentForRelogin = @"您的会话已经过期或者您已在其他地方登录,
您可以选择'重新登录'继续使用,否则程序将于@#TIME#@后自动关闭";

        //登录会话过期而并在其他地方登录时,显示的重新登录的内容
        private const string DefaultContentForForceLogout = @"您的会话已经过期或者您已在其他地方登录,
程序将于@#TIME#@后自动关闭";

        //已显示时长(毫秒)
        private int curTimeLength = 0;

        //重新登录失败的原因，显示在倒计时内容之上
        private string reloginFailure = string.Empty;
        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化
        /// </summary>
        public FormRelogin()
            : base()
        {
            InitializeComponent();

            //每次可见性有变动时，重新计算
            this.VisibleChanged += FormRelogin_VisibleChanged;
        }


        /// <summary>
        /// 显示提示窗口并开始倒计时
        /// </summary>
        /// <param name="isCanRelogin"></param>
        public void Start(bool isCanRelogin)
        {
            // Stored before marshalling so DoShow, which may run on the UI thread, reads the new
            // mode.
            this.isCanRelogin = isCanRelogin;

            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(this.DoShow));
            }
            else
                this.DoShow();
        }

        private void DoShow()
        {
            // Reset here so a second Start restarts the full 60 seconds and drops an old failure
            // message.
            curTimeLength = 0;
            reloginFailure = string.Empty;
            // Milliseconds times 10,000 gives ticks: 60000 ms becomes 600,000,000 ticks, 60
            // seconds, shown as "1分0秒".
            System.TimeSpan ts = new TimeSpan(ShowTimeLength * 1000 * 10);

            string showContent = string.Empty;
            if (isCanRelogin)
            {
                showContent = DefaultContentForRelogin.Replace("@#TIME#@", FormatTimespan(ts));
            }
            else
            {
                showContent = DefaultContentForForceLogout.Replace("@#TIME#@", FormatTimespan(ts));
            }

            this.lblInfo.Text = showContent;
            #region 设置关闭进度条
            this.ProgressBarClose.Visible = true;
            this.ProgressBarClose.Maximum = ShowTimeLength;
            this.ProgressBarClose.Minimum = 0;
            this.ProgressBarClose.Value = curTimeLength;
            #endregion
            timerRefreshContent.Start();
            // Subscribers are called with null on every showing.
            if (cb != null)
            {
                cb(null);
            }


            FormHelper.Show(this);
        }

        InfoEventHandler cb;
        public event InfoEventHandler ReturnInfoEventHandler
        {
            // Synchronized accessors serialise subscribing and unsubscribing on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                cb += value;

            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                cb -= value;

            }
        }

        #endregion

        #region 私有方法

        private void FormRelogin_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Centres the form in the primary screen's working area each time it becomes
                // visible.
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// 获取一个时间差值从大到小排序字符串
        /// </summary>
        /// <param name="timespan"></param>
        /// <returns></returns>
        public string FormatTimespan(System.TimeSpan timespan)
        {
            // Units are shown from the largest nonzero one down, with every smaller unit after it
            // even when zero: 3,700 seconds gives "1小时1分40秒", 45 seconds gives "45秒".
            string time = string.Empty;
            bool dayFalg = timespan.Days == 0 ? false : true;//天数不等于0
            bool hourFlag = timespan.Hours == 0 ? false : true;//小时数不等于0
            bool minutesFlag = timespan.Minutes == 0 ? false : true;//分钟数不等于0
            bool secondFlag = timespan.Seconds == 0 ? false : true;//秒数不等于0

            if (dayFalg)
            {
                time = timespan.Days + "天";
            }
            if (dayFalg || hourFlag)
            {
                time += timespan.Hours + "小时";
            }
            if (dayFalg || hourFlag || minutesFlag)
            {
                time += timespan.Minutes + "分";
            }
            if (dayFalg || hourFlag || minutesFlag || secondFlag)
            {
                time += timespan.Seconds + "秒";
            }

            // A zero span sets no flag and leaves the string empty, so it is shown as "0秒".
            if (string.IsNullOrEmpty(time) || time.Trim().Length == 0)
            {
                time = "0秒";
            }
            return time;
        }

        #endregion

        private void timerRefreshContent_Tick(object sender, EventArgs e)
        {
            // The designer sets no Interval, so the first tick comes after the Timer's default
            // interval; every later tick uses the 1000 ms set below. Each tick counts as one full
            // second either way.
            curTimeLength += 1000;
            string showContent = string.Empty;

            // At exactly 60000 the label shows "0秒" with a full bar; the app closes on the next
            // tick, at 61000.
            if (curTimeLength <= ShowTimeLength)
            {
                System.TimeSpan ts = new TimeSpan((ShowTimeLength - curTimeLength) * 1000 * 10);
                if (isCanRelogin)
                {
                    showContent = DefaultContentForRelogin.Replace("@#TIME#@", FormatTimespan(ts));
                }
                else
                {
                    showContent = DefaultContentForForceLogout.Replace("@#TIME#@", FormatTimespan(ts));
                }

                // The failure text from the last relogin attempt stays above the countdown until
                // the next DoShow.
                this.lblInfo.Text = reloginFailure + showContent;
                this.ProgressBarClose.Value = curTimeLength;
                timerRefreshContent.Interval = 1000;
            }
            else
            {
                timerRefreshContent.Stop();
                this.ProgressBarClose.Visible = false;
                this.Hide();
                Program.CloseApp();
            }
        }

        private void FormRelogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the instance alive; only the timer's expiry or a successful relogin
            // ends the countdown.
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// 用登录的账号重新登录：成功时停止倒计时并隐藏，失败时在窗口内显示原因，倒计时继续
        /// </summary>
        private void btnRelogin_Click(object sender, EventArgs e)
        {
            // Disabled so no second relogin starts while one is running; it is re-enabled on the
            // UI thread either way.
            btnRelogin.Enabled = false;
            string message = string.Empty;
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                // Relogin runs on a pool thread and reports its message through the callback,
                // captured into message.
                bool success = AppMain.Instance.Relogin(delegate(string info) { message = info; });
                // BeginInvoke moves the UI updates back to the form's thread.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    btnRelogin.Enabled = true;
                    if (success)
                    {
                        timerRefreshContent.Stop();
                        this.ProgressBarClose.Visible = false;
                        this.Hide();
                    }
                    else
                        reloginFailure = message + Environment.NewLine;
                }));
            });
        }

    }
}
