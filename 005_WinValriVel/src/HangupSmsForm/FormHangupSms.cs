using System;
using System.Windows.Forms;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Service;

namespace WinValriVel.HangupSmsForm
{
    public partial class FormHangupSms : Form
    {
        private string accessKey = string.Empty;
        public FormHangupSms()
        {
            InitializeComponent();
            // Wrapping GetAccessKey in a delegate lets BeginInvoke run it on a thread-pool thread.
            asyncGetHangupSmsDelegate = new AsyncGeHangupSmsDelegate(GetAccessKey);
        }


        #region 异步查询
        public delegate void AsyncGeHangupSmsDelegate();
        private AsyncGeHangupSmsDelegate asyncGetHangupSmsDelegate;


        private void GetAccessKey()
        {
            accessKey = HangUpSmsService.GetRentarelAccessKey();
        }
        #endregion


        public void LoadData()
        {
            // ShowWebSite runs as the completion callback once GetAccessKey has finished.
            asyncGetHangupSmsDelegate.BeginInvoke(ShowWebSite, asyncGetHangupSmsDelegate);
        }

        private void ShowWebSite(IAsyncResult asyncResult)
        {
            // EndInvoke rethrows any exception raised inside GetAccessKey.
            asyncGetHangupSmsDelegate.EndInvoke(asyncResult); //等待异步调用线程执行完毕  
            string url = AppConfig.GetConfig("HangupSmsPageUrl") ?? "http://203.0.113.10:8199/sms/SMSService";

            // A null or empty key shows the message and skips navigation.
            if (string.IsNullOrEmpty(accessKey))
            {
                MessageBox.Show("请求挂机短信功能失败！", "提示");
                return;
            }
            // Mono的WebBrowser没有浏览器内核，不会去请求页面：在本线程取回页面内容，出错时与其他请求一样记入日志
            string page = null;
            if (Type.GetType("Mono.Runtime") != null && !HttpHelper.SendHttpRequest(url, new System.Collections.Specialized.NameValueCollection { { "AccessKey", accessKey }, { "PageNo", "1" } }, 20000, null, out page))
                page = null;
            //将数据反馈到UI
            if (this.InvokeRequired)
            {
                // The WebBrowser must be touched on the UI thread, so navigation is posted there.
                MethodInvoker method = () =>
                {
                    webBrowserHangupSms.Navigate(url + "?AccessKey=" + accessKey + "&PageNo=1");
                    if (page != null) webBrowserHangupSms.DocumentText = page;
                };
                BeginInvoke(method);
            }
        }
    }
}
