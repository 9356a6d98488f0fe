/*
 * Navigation panel whose one list item opens the hang-up SMS form inside the main window's content
 * panel. The form is created once and reused until it is disposed, and its data is reloaded on
 * every selection. SetSelected forces a fresh selection, which runs the same open-and-reload path.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.HangupSmsForm;

namespace WinValriVel.Navigation
{
    /// <summary>
    /// 挂机短信导航控件
    /// </summary>
    public partial class NavigationHangupSms : UserControl
    {
        //主窗体
        FormMain hostFormMain;
        /// <summary>
        /// Cached content form; stays null until the item is first selected.
        /// </summary>
        FormHangupSms formHangupSms;
        /// <summary>
        /// 带主窗体构造方法
        /// </summary>
        /// <param name="frmMain"></param>
        public NavigationHangupSms(FormMain frmMain)
        {

            InitializeComponent();
            hostFormMain = frmMain;
        }

        /// <summary>
        /// 设置导航项为选中状态
        /// </summary>
        public void SetSelected()
        {
            // Clearing first makes the next assignment a real index change even when item 0 was
            // already selected, so SelectedIndexChanged fires again and the form is reloaded.
            listBoxExHangupSms.ClearSelected();//清除选中项
            listBoxExHangupSms.SelectedIndex = 0;
        }
        /// <summary>
        /// 导航选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxExHangupSms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearSelected raises this event with nothing selected; this check ignores that pass,
            // so only the following index-0 assignment opens the form.
            if (listBoxExHangupSms.SelectedItem == null)
                return;
            string item = listBoxExHangupSms.SelectedItem.ToString();
            if (item.Equals("挂机短信"))
            {
                // A new form is built only when none exists yet or the old one was disposed, for
                // example after being closed; otherwise the same instance is refreshed and shown
                // again.
                if (formHangupSms == null || formHangupSms.IsDisposed)
                {
                    formHangupSms = new FormHangupSms();
                    FormHelper.SetFormStyle(formHangupSms, hostFormMain.panelContent);
                }
                formHangupSms.LoadData();
                FormHelper.Show(formHangupSms);
            }
            return;
        }
    }
}
