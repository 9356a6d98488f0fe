/*
 * Coordinates SMS sending through one shared controller. The first SmsSendHandler overload fills
 * in each recipient's Content, substituting contact data into placeholders when the template has
 * any, and hands the list to SmsService. The second overload forwards a single content string with
 * an immediate or scheduled send type. Both return the service's sequence number, or 0 when the
 * call throws or is not made. The controller also opens the send form, reusing one form until it
 * is disposed, and will not open it while IsSending is set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ElraTra.Common.JSON;
using WinValriVel.SmsForm;

using log4net;
using WinValriVel.Core.Contact;

namespace WinValriVel.Core.Sms
{
    public class SmsSendController
    {
        private static ILog logger = LogManager.GetLogger(typeof(SmsSendController));

        /// <summary>
        /// lock object
        /// </summary>
        private static object obj = new object();

        /// <summary>
        /// lock object
        /// </summary>
        private static object syncObj = new object();

        /// <summary>
        /// SmsSendController instance
        /// </summary>
        private static SmsSendController instance = new SmsSendController();

        /// <summary>
        /// sending state
        /// </summary>
        private bool isSending = false;
        private bool hasTask = false;

        /// <summary>
        /// FormSendSms form
        /// </summary>
        private FormSendSms sendSmsForm = null;

        #region 构造器
        /// <summary>
        /// The static initializer creates the single instance through this private constructor.
        /// </summary>
        private SmsSendController() {}
        #endregion

        #region 单件模式
        /// <summary>
        /// the instance of class
        /// </summary>
        public static SmsSendController Instance {
            get {
                // The field is already set by its initializer, so the locked branch creates an
                // instance only if the field is null. The second test inside the lock keeps two
                // threads from both creating one.
                if (instance == null) { lock (obj) {
                    if (instance == null) {
                        instance = new SmsSendController();
                    }
                } }
                return instance;
            }
        }
        #endregion
        
        public bool IsSending {
            // Set by callers; while it is true, both ShowSmsSendForm overloads show a message and
            // open nothing.
            get { return isSending; }
            set { isSending = value; }
        }

        public bool HasTask {
            get { return hasTask; }
            set { hasTask = value; }
        }

        #region 短信业务处理
        /// <summary>
        /// 短信发送处理入口
        /// </summary>
        /// <param name="listSendObject">发送对象列表</param>
        /// <param name="content">短信内容</param>
        /// <param name="smsType">短信类型</param>
        /// <returns>批次号</returns>
        public int SmsSendHandler(List<SendObject> listSendObject, string content, SmsType smsType, ScheduleSms schedule, string strScheduleTime, string promotionID, out string errorMsg)
        {
            // Any exception, including one from date parsing or from the service, is logged and
            // not rethrown, and the method then returns 0.
            errorMsg = string.Empty;
            int sequence = 0;

            try
            {
                // Personalised path, entered only when at least one of the four placeholders
                // appears. Without one, the same content is copied into every SendObject, because
                // the service call below receives only the list.
                if (content.Contains("$客户姓名$") || content.Contains("$客户性别$") || content.Contains("$客户号码$") || content.Contains("$发送日期$"))//个性化发送
                {
                    // Keeps the untouched template. content is rewritten for one recipient and
                    // restored from this copy at the end of each pass, so every recipient starts
                    // from the same text.
                    string contentBase = content;
                    foreach (SendObject sendObject in listSendObject)
                    {
                        // When LinkManId finds no contact, a blank LinkMan stands in, and
                        // hasContact records the miss for the phone placeholder.
                        LinkMan linkman = LinkManAccessManager.GetLinkManInfoByID(sendObject.LinkManId);
                        bool hasContact = linkman != null;
                        if (linkman == null)
                        {
                            linkman = new LinkMan();
                        }

                        if (content.Contains("$客户姓名$"))
                        {
                            if (linkman == null)
                            {
                                content = content.Replace("$客户姓名$", string.Empty);
                            }
                            else
                            {
                                content = content.Replace("$客户姓名$", linkman.Name);
                            }
                        }

                        if (content.Contains("$客户性别$"))
                        {
                            // Male and Female map to fixed forms of address and Unknown removes
                            // the placeholder; any other Gender value leaves it in the text.
                            if (linkman.Gender == Gender.Male)
                            {
                                content = content.Replace("$客户性别$", "先生");
                            }
                            else if (linkman.Gender == Gender.Female)
                            {
                                content = content.Replace("$客户性别$", "女士");
                            }
                            else if (linkman.Gender == Gender.Unknown)
                            {
                                content = content.Replace("$客户性别$", string.Empty);
                            }
                        }

                        if (content.Contains("$客户号码$"))
                        {
                            // Without a stored contact, the number comes from the SendObject's
                            // DestNumber; with one, it comes from the contact's Phone0, even where
                            // the two differ.
                            if (!hasContact)
                            {
                                content = content.Replace("$客户号码$", sendObject.DestNumber);
                            }
                            else
                            {
                                content = content.Replace("$客户号码$", linkman.Phone0);
                            }
                        }

                        // Parsed again for each recipient. A string DateTime.Parse cannot read
                        // throws, and the outer catch turns that into a 0 result with nothing
                        // sent.
                        DateTime myScheduledTime = DateTime.MinValue;
                        if (!string.IsNullOrEmpty(strScheduleTime))
                        {
                            myScheduledTime = DateTime.Parse(strScheduleTime);
                        }
                        if (content.Contains("$发送日期$"))
                        {
                            // Immediate sends use today's date and scheduled sends use the parsed
                            // time, so ScheduleSms.Yes with an empty time string writes
                            // DateTime.MinValue as "0001/01/01". The "/" in the format is the
                            // current culture's date separator.
                            if (schedule == ScheduleSms.No)
                            {
                                content = content.Replace("$发送日期$", DateTime.Now.ToString("yyyy/MM/dd"));
                            }
                            else if (schedule == ScheduleSms.Yes)
                            {
                                content = content.Replace("$发送日期$", myScheduledTime.ToString("yyyy/MM/dd"));
                            }
                        }

                        sendObject.Content = content;

                        content = contentBase;
                    }
                }
                else
                {
                    foreach (SendObject sendObject in listSendObject)
                    {
                        sendObject.Content = content;
                    }
                }
                // The calling thread waits half a second and then runs at highest priority for the
                // service call; that priority stays on the thread after this method returns.
                Thread.Sleep(500);
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                // An empty schedule string sends null as the time; otherwise the same string is
                // parsed again for the service.
                if (string.IsNullOrEmpty(strScheduleTime))
                {
                    sequence = SmsService.SmsServiceInstance.SmsSendService(listSendObject, smsType, schedule, null, promotionID, out errorMsg);
                }
                else
                {
                    sequence = SmsService.SmsServiceInstance.SmsSendService(listSendObject, smsType, schedule, DateTime.Parse(strScheduleTime), promotionID, out errorMsg);
                }
            }
            catch (Exception e)
            {
                logger.Error("发送短信SmsSendController.SmsSendHandler()中出错！原因：", e);
            }
            return sequence;
        }

        /// <summary>
        /// 短信发送处理入口
        /// </summary>
        /// <param name="listSendObject">发送对象列表</param>
        /// <param name="content">短信内容</param>
        /// <param name="smsType">短信类型</param>
        /// <param name="sendType">短信发送方式：立即发送/定时发送</param>
        /// <param name="scheduledTime">定时发送时间</param>
        /// <param name="arrFailTel">发送失败的号码</param>
        /// <param name="errorMsg">错误信息</param>
        /// <returns>批次号</returns>
        public int SmsSendHandler(List<SendObject> listSendObject, string content, SmsType smsType, SendType sendType, string scheduledTime, out string[] arrFailTel, out string errorMsg)
        {
            // Sends one content string to all recipients with no placeholder substitution. Normal
            // sends pass no time. ScheduleSms needs a non-empty scheduledTime; otherwise errorMsg
            // is set and 0 is returned before any service call. Any other SendType makes no call
            // and returns 0, and arrFailTel stays null unless the service sets it.
            arrFailTel = null;
            errorMsg = string.Empty;
            int sequence = 0;

            try
            {
                Thread.Sleep(500);
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                if (sendType == SendType.Normal)
                {
                    sequence = SmsService.SmsServiceInstance.SmsSendService(listSendObject, content, smsType, sendType, null, out arrFailTel, out errorMsg);
                }
                else if (sendType == SendType.ScheduleSms)
                {
                    if (!string.IsNullOrEmpty(scheduledTime))
                    {
                        sequence = SmsService.SmsServiceInstance.SmsSendService(listSendObject, content, smsType, sendType, scheduledTime, out arrFailTel, out errorMsg);
                    }
                    else
                    {
                        errorMsg = "请设置正确的定时发送时间.";
                        return sequence;
                    }
                }
                
            }
            catch (Exception e)
            {
                logger.Error("发送短信SmsSendController.SmsSendHandler()中出错！原因：", e);
            }
            return sequence;
        }

        public string[] CancelScheduledSmsHandler(string[] uuids)
        {
            // Returns the UUIDs the service reports as not cancelled, or null after logging when
            // the call throws.
            try
            {
                string[] failUuids = SmsService.SmsServiceInstance.CancelScheduledSms(uuids);
                return failUuids;
            }
            catch (Exception e)
            {
                logger.Error("取消定时短信SmsSendController.CancelScheduledSmsHandler()中出错！原因：", e);
                return null;
            }
        }
        #endregion

        #region engage sub form
        /// <summary>
        /// get sendSmsForm form
        /// 用于窗口关闭过后还存在引用问题
        /// </summary>
        /// <returns></returns>
        private FormSendSms getSendSmsForm(){
            // Recreated when missing or disposed, because a form closed after Show is disposed and
            // cannot be shown again. The second check inside syncObj keeps two threads from both
            // creating one.
            if (sendSmsForm == null || sendSmsForm.IsDisposed) {lock(syncObj) {
                if (sendSmsForm == null || sendSmsForm.IsDisposed) {
                    sendSmsForm = new FormSendSms();
                }
            }}

            return sendSmsForm;
        }
        public void ShowSmsSendForm(List<LinkMan> linkmanList, string promotionID, string pageUrl, SmsType smsType)
        {
            // Refused while a send is in progress; otherwise the contacts and promotion data are
            // loaded into the shared send form. Any exception is swallowed with no message and no
            // log entry.
            try
            {
                if (this.isSending)
                {
                    MessageBox.Show("正在发送短信，请稍候再试");
                    return;
                }

                FormSendSms send = this.getSendSmsForm();

                send.LoadData(linkmanList, promotionID, pageUrl, smsType);
            }
            catch (Exception)
            {
                return;
            }
        }

        public void ShowSmsSendForm(List<LinkMan> linkmanList, string content, SmsType smsType)
        {
            // Same as the promotion overload, but loads a ready message text instead of promotion
            // and page data.
            try
            {
                if (this.isSending)
                {
                    MessageBox.Show("正在发送短信，请稍候再试");
                    return;
                }

                FormSendSms send = this.getSendSmsForm();

                send.LoadData(linkmanList, content, smsType);
            }
            catch (Exception)
            {
                return;
            }
        }

        public void ShowSmsDetail(string orderId, string visible, string sendTime, string personCount, string totalCount)
        {
            // Creates a new detail form on every call instead of reusing one, shows it modelessly
            // and brings it to the front with focus. Exceptions are swallowed as in the send-form
            // methods.
            try
            {
                FormSmsDrillingDetails formSmsDrillingDetails = new FormSmsDrillingDetails(orderId, visible, sendTime, personCount, totalCount);
                formSmsDrillingDetails.Show();
                formSmsDrillingDetails.BringToFront();
                formSmsDrillingDetails.Activate();
                formSmsDrillingDetails.Focus();
            }
            catch (Exception)
            {
                return;
            }
        }
        #endregion
    }
}
