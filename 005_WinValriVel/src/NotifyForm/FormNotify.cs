/*
 * Shows a call notification that slides up from the bottom right of the first screen while fading
 * in, waits, then slides down while fading out and closes itself. ShowMessage fills the labels and
 * starts timerUp; moveUp hands over to timerStay, whose tick starts timerDown, and moveDown closes
 * the form. The static globalStartLocY is shared by all instances so that each new popup is placed
 * m_Height above the previous one, and it is raised again when a popup closes. Hovering pauses the
 * hide, and any click opens the call detail through AppMain and closes the popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using WinValriVel.Core.Phone;
using WinValriVel.BaseForm;
using WinValriVel.Core;
using ElraTra.Common.UI;
namespace WinValriVel.NotifyForm
{
    public partial class FormNotify : BasePopupForm
    {
        /// <summary>
        /// Opacity step for each 10 ms tick in both directions; from 0.1 to the 0.96 cutoff this
        /// takes about 18 ticks.
        /// </summary>
        private const double MY_OPACITY = 0.05;
        /// <summary>
        /// The fade-in starts from this opacity and moveDown closes the form once it falls to it.
        /// </summary>
        private const double MIN_OPACITY = 0.1;
        private int m_Height = 150;

        public FormNotify()
        {
            InitializeComponent();
            isAutoHide = true;
            // Read after InitializeComponent so it reflects the designed height; this is the
            // vertical slot each popup takes in the stack.
            m_Height = this.Height - 10;
            this.Opacity = MIN_OPACITY;
        }

        /// <summary>
        /// Sets how long timerStay waits before the hide starts; it stays at the designer's 10 ms
        /// unless a caller sets it.
        /// </summary>
        public int StayTime
        {
            set { this.timerStay.Interval = value; }
        }

        private bool isAutoHide = true;

        public bool IsAutoHide
        {
            set { isAutoHide = value; }
        }

        /// <summary>
        /// The payload handed to ShowCallPopup on click; anything that is not a CallInfo reaches it
        /// as null.
        /// </summary>
        private Object data;

        public Object Data
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// Static, so every popup shares the last measured working area.
        /// </summary>
        private static int screenHeight;
        private static int screenWidth;
        private int locX;
        private int startLocY;
        private int endLocY;
        /// <summary>
        /// Setting the top position also fixes the hidden position 50 px lower, which is where the
        /// slide-up starts and the slide-down ends.
        /// </summary>
        public int StartLocY
        {
            get
            {
                return this.startLocY;
            }
            set
            {
                this.startLocY = value;
                this.endLocY = value + 50;
            }
        }

        /// <summary>
        /// 消息显示
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public void ShowMessage(string title, string content, DateTime dt)
        {
            // Removing before adding keeps a single subscription when ShowMessage is called more
            // than once on the same form.
            FormCallPopup.HideFormNodify -= new EventHandler(FormCallPopup_HideFormNodify);
            FormCallPopup.HideFormNodify += new EventHandler(FormCallPopup_HideFormNodify);

            if (title == null) return;
            // A title of "number name" fills both parts and a single word gives only the number;
            // any other word count leaves both empty.
            string[] arr = title.Split(' ');
            string name = string.Empty;
            string phNumber = string.Empty;
            if (arr.Length == 2)
            {
                name = arr[1];
                phNumber = arr[0];
            }
            else if (arr.Length == 1)
            {
                phNumber = arr[0];
            }

            // The number goes in by ref, and the returned text is appended to the window title
            // below.
            string phAttr = AreaCode.AreaCodeUtil.GetAreaString(ref phNumber);
            this.linkLabelForUser.Text = "[" + (string.IsNullOrEmpty(name.Trim()) ? "未知姓名" : name ) + "]";
            this.linkLabelForOppositeNumber.Text = dt.ToString("yyyy-MM-dd HH:mm:ss");
            this.labelContent.Text = content;
            title = title + " " + phAttr;
            this.Text = title;
            // Stopping the other two timers first lets a call on a visible form restart the rise
            // cleanly.
            timerDown.Enabled = false;
            timerStay.Enabled = false;
            timerUp.Enabled = true;
            this.Show();
        }

        void FormCallPopup_HideFormNodify(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormNotify_Load(object sender, EventArgs e)
        {
            //获取屏幕分辨率
            Screen[] sc = Screen.AllScreens;
            // Uses the first entry of AllScreens, and WorkingArea excludes the taskbar.
            Screen s = sc[0];
            Rectangle rct = s.WorkingArea;
            screenHeight = rct.Height;
            //屏幕去除任务栏后的宽度
            screenWidth = s.WorkingArea.Width;
            locX = screenWidth - this.Width - 10;

            // globalStartLocY is 0 before any popup exists, so the first one goes to the bottom;
            // for example, with a working height of 1040 and m_Height 150 it gets StartLocY 890,
            // and the next gets 740.
            if(globalStartLocY < m_Height )
            {
                StartLocY = screenHeight - m_Height;
            }
            else
            {
                StartLocY = globalStartLocY - m_Height;
            }

            // If stacking has run off the top, the popup goes back to the bottom slot.
            if (StartLocY < 0 || endLocY > screenHeight)
            {
                StartLocY = screenHeight - m_Height;
            }
            this.Location = new Point(locX, endLocY);

            // Records this popup's top so the next one stacks above it.
            FormNotify.globalStartLocY = this.StartLocY;

        }

        private static int globalStartLocY;

        private void moveUp()
        {
            Point pt = this.Location;
            if (pt.Y > this.startLocY)
            {
                // Moves 3 px per tick, so the 50 px rise takes about 17 ticks.
                this.Location = new Point(this.Location.X, this.Location.Y - 3);
            }

            
            if (this.Opacity < 0.96)    //为了避免舍入误差而造成Opacity无限接近于但又永远达不到1.0，所以这里Opacity达到0.96就算到1.0了
            {
                this.Opacity += MY_OPACITY;
            }
            else
            {
                // Fully shown: the wait timer takes over. On mouse enter this branch is reached on
                // the first tick, which restarts the wait.
                timerUp.Enabled = false;
                timerStay.Enabled = true;
            }
        }
        private void moveDown()
        {
            Point pt = this.Location;
            if (pt.Y < this.endLocY)
            {
                this.Location = new Point(this.Location.X, this.Location.Y + 3);
            }

            if (this.Opacity > MIN_OPACITY)
            {
                this.Opacity -= MY_OPACITY;
            }
            else
            {
                timerDown.Enabled = false;
                // Closing here runs FormNotify_FormClosed, which detaches the static event and
                // frees the stack slot.
                this.Close();
            }
        }
        /// <summary>
        /// 上移渐显动画
        /// </summary>
        private void timerUp_Tick(object sender, EventArgs e)
        {
            moveUp();
        }
        /// <summary>
        /// 下移渐隐动画
        /// </summary>
        private void timerDown_Tick(object sender, EventArgs e)
        {
            moveDown();
        }

        private bool isPaused;

        private void timerStay_Tick(object sender, EventArgs e)
        {
            // Fires once per start; while the mouse is over the form, nothing starts the hide.
            timerStay.Enabled = false;
            if (isAutoHide && !isPaused)
            {
                timerDown.Enabled = true;
            }
        }

        private void FormNotify_MouseEnter(object sender, EventArgs e)
        {
            isPaused = true;
            timerStay.Enabled = false;
            timerDown.Enabled = false;
            // Runs moveUp again, which undoes a slide-down in progress and then restarts
            // timerStay.
            timerUp.Enabled = true;//鼠标经过任务抬升
        }

        private void FormNotify_MouseLeave(object sender, EventArgs e)
        {
            isPaused = false;
            timerStay.Enabled = true;
        }

        private void FormNotify_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching is needed because the event is static and would otherwise keep calling
            // Close on this closed form.
            FormCallPopup.HideFormNodify -= new EventHandler(FormCallPopup_HideFormNodify);
            // Only a popup at or above the current top lowers the shared top back by one slot, so
            // a lower popup closing leaves the stack position as it is.
            if (FormNotify.globalStartLocY <= this.startLocY)
            {
                FormNotify.globalStartLocY = this.startLocY + this.m_Height;
            }
        }

        private void labelContent_MouseClick(object sender, MouseEventArgs e)
        {
            ViewDetail();
        }

        private void panelWithFillStyleBg_MouseClick(object sender, MouseEventArgs e)
        {
            ViewDetail();
        }

        private void ViewDetail()
        {
            AppMain.Instance.ShowCallPopup(this.data as CallInfo);
            this.Close(); 
        }

        public void HideMe()
        {
            this.Close();
        }

        private void linkLabelForUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewDetail();
        }

        private void linkLabelForOppositeNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewDetail();
        }
    }
}
