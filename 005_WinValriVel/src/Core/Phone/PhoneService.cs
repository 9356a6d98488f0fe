/*
 * Turns push-client call notifications into CallInfo objects and events, and starts outgoing
 * calls. The constructor subscribes to ring, answer and release messages. A ring creates a
 * CallInfo keyed by call id in the static callInfoDic, records it in the bound log, looks up the
 * contact and raises Ring. Answer and release update that entry and raise Answer and Finish, and
 * release then removes it. StartDial works out the display and callback numbers from
 * configuration, possibly through a selection dialog, checks them, asks pushClient to dial and
 * shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WinValriVel.Core;
using ElraTra.PushClient;
using com.elratra.pushserver.protocol;

using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;

using WinValriVel.Core.BoundLog;
using System.Windows.Forms;
using log4net;
using WinValriVel.DialerForm;


namespace WinValriVel.Core.Phone
{
    public class PhoneService
    {
        public event CallInfoEventHandler Ring;
        public event CallInfoEventHandler Answer;
        public event CallInfoEventHandler Finish;

        /// <summary>
        /// GetMyNumber uses this value as the callback number after the selection dialog returns
        /// Yes, so it must hold the chosen number by then.
        /// </summary>
        private string myNumber = string.Empty;
        /// <summary>
        /// 外呼时，坐席指定的外显号码
        /// </summary>
        public string MyNumber
        {
            get
            {
                return myNumber;
            }
            set
            {
                myNumber = value;
            }
        }

        /// <summary>
        /// Static and replaced by every constructor call. Creating a second PhoneService drops the
        /// calls the first one was tracking.
        /// </summary>
        public static Dictionary<string, CallInfo> callInfoDic;
        private PushClient pushClient;
        private FormStartDial dialForm;
        private static ILog logger = LogManager.GetLogger("PhoneService");

        /// <summary>
        /// The client is subscribed to directly here, so pushClient must not be null, even though
        /// StartDail checks for null later.
        /// </summary>
        public PhoneService(PushClient pushClient)
        {
            callInfoDic = new Dictionary<string, CallInfo>();
            this.pushClient = pushClient;
            pushClient.RingingEvent += new NotifyHandler<RingRequestMessage>(pushClient_RingingEvent);
            pushClient.AnswerCallEvent += new NotifyHandler<AnswerRequestMessage>(pushClient_AnswerCallEvent);
            pushClient.FinishCallEvent += new NotifyHandler<ReleaseRequestMessage>(pushClient_FinishCallEvent);
        }

        /// <summary>
        /// A release without a call id is ignored, because the call id is the only key into
        /// callInfoDic.
        /// </summary>
        private void pushClient_FinishCallEvent(ReleaseRequestMessage msg)
        {
            if ( msg == null )
            {
                return;
            }

            if (string.IsNullOrEmpty(msg.callId))
            {
                return;
            }
            OnFinish(msg.callId);
        }

        private void pushClient_AnswerCallEvent(AnswerRequestMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(msg.callId))
            {
                return;
            }
            OnAnswer(msg.callId);
        }

        private void pushClient_RingingEvent(RingRequestMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(msg.callId))
            {
                return;
            }
            CallDireciton callDirection = CallDireciton.In;
            // A callType of 2 maps to Out; any other value is treated as incoming.
            if (msg.callType == 2)
            {
                callDirection = CallDireciton.Out;
            }
            OnRing(callDirection, msg.callId, msg.callingNumber, msg.calledNumber);
        }

        private void OnRing(CallDireciton callDirection, string callId, string calling, string called)
        {
            // Outgoing rings are dropped here, so outgoing calls never enter callInfoDic. Answer
            // and Finish therefore never fire for them.
            if (callDirection == CallDireciton.Out)
            {
                return;
            }

            // A repeated ring for a call id already being tracked is ignored: the first CallInfo
            // is kept and Ring is not raised again.
            if (callInfoDic.ContainsKey(callId))
            {
                return;
            }
            CallInfo callInfo = new CallInfo();
            callInfo.CallStatus = CallStatus.Ring;
            callInfo.RingTime = DateTime.Now;
            callInfo.Called = called;
            callInfo.Calling = calling;
            callInfo.CallId = callId;
            callInfo.CallDirection = callDirection;

            string boundLogID = string.Empty;
            // If a record already exists for this callId, its id is kept in Id. SaveBoundLog
            // false marks that this client did not create the record.
            if (BoundLogService.CheckBoundLogIsExistByCallID(callId, out boundLogID))
            {
                callInfo.Id = boundLogID;
                callInfo.SaveBoundLog = false;
            }
            else
            {
                callInfo.SaveBoundLog = true;
                //保存呼叫记录
                //外呼时：呼叫方电话是坐席的外显（由于没有进行添加，所以无法知道坐席设置的外显是什么）
                //         被呼方电话是选择后的客户电话
                string id = BoundLogAccessManager.AddBoundLog(callInfo.CallId, callInfo.RingTime,
                    callInfo.CallTime, callInfo.OppsiteNumber,
                    callInfo.MyNumber, AppMain.Instance.LoginInfo.AgentTel, AppMain.Instance.LoginInfo.UserID,
                    AppMain.Instance.LoginInfo.AgentTel, callInfo.CallType, callInfo.CallAnswered);
                //保存呼叫信息
                BoundLogAccessManager.AddBoundInfo(callInfo.CallId);
                // Id is the record id returned above. When the record already existed, it holds
                // that record's id.
                callInfo.Id = id;
            }

            // From here until OnFinish removes it, OnAnswer and OnFinish can find this call by its
            // id.
            callInfoDic.Add(callId, callInfo);
            //获取号码对应的联系人
            LinkMan linkMan = null;
            // A fresh CallInfo never has LinkmanID set in this method, so the lookup here goes by
            // OppsiteNumber.
            if (!string.IsNullOrEmpty(callInfo.LinkmanID))
            {
                linkMan = LinkManAccessManager.GetLinkManInfoByID(callInfo.LinkmanID);
            }
            else
            {
                linkMan = LinkManAccessManager.GetLinkManInfoByPhone(callInfo.OppsiteNumber);
                if (linkMan == null)
                {
                    // If no contact matches the full number, the local area code is removed and
                    // the lookup is tried again. Example: area code "010" and number "01012345678"
                    // give "12345678". With an empty area code, the same number is looked up a
                    // second time.
                    if (callInfo.OppsiteNumber.StartsWith(AppMain.Instance.LoginInfo.AreaCode))
                    {
                        string  phoneNumber = callInfo.OppsiteNumber.Substring(
                            AppMain.Instance.LoginInfo.AreaCode.Length, 
                            callInfo.OppsiteNumber.Length - AppMain.Instance.LoginInfo.AreaCode.Length);
                        linkMan = LinkManAccessManager.GetLinkManInfoByPhone(phoneNumber);
                    }
                }
            }
            // This stays null when nothing matched, and CallInfoDesc then shows the number alone.
            callInfo.Linkman = linkMan;
            if ( Ring != null )
            {
                Ring(callInfo);
            }
        }

        private void OnAnswer(string callId)
        {
            // An answer for a call that is not tracked, including any outgoing call, is ignored.
            if (callInfoDic.ContainsKey(callId))
            {
                CallInfo callInfo = callInfoDic[callId];
                callInfo.CallStatus = CallStatus.Answer;
                callInfo.AnswerTime = DateTime.Now;

                if (Answer != null)
                {
                    Answer(callInfo);
                }
            }
        }

        private  void OnFinish(string callId)
        {
            if (callInfoDic.ContainsKey(callId))
            {
                CallInfo callInfo = callInfoDic[callId];
                callInfo.FinishTime = DateTime.Now;

                // Duration is rounded to whole seconds with Convert.ToInt32, which rounds halves
                // to even: 90.4 s gives 90 and 90.5 s gives 90.
                if (callInfo.CallStatus == CallStatus.Answer)
                {
                    //计算通话时长
                    TimeSpan time = callInfo.FinishTime - callInfo.AnswerTime;
                    callInfo.CallTime = Convert.ToInt32(time.TotalSeconds);
                    //计算应答状态
                    callInfo.CallAnswered = BoundLogEnum.CallAnswered.Answered;
                }
                else
                {
                    // A call that ends while still ringing is recorded as not answered, with zero
                    // duration.
                    callInfo.CallTime = 0;
                    callInfo.CallAnswered = BoundLogEnum.CallAnswered.NotAnswered;
                }
                if (Finish != null)
                {
                    Finish(callInfo);
                }
                // The entry is removed only after the Finish handlers have run, so they can still
                // find it in callInfoDic.
                callInfoDic.Remove(callId);
            }
        }

        /// <summary>
        /// 获取显示的呼叫通知信息
        /// </summary>
        /// <param name="callInfo"></param>
        /// <returns></returns>
        public static string GetCallNotifyMessage(CallInfo callInfo)
        {
            // A null call gives an empty string. Otherwise the text is a direction label followed
            // by the other party's number, read straight from Calling or Called.
            if (callInfo == null)
            {
                return string.Empty;
            }
            StringBuilder strBuilder = new StringBuilder();
            if (callInfo.CallDirection == CallDireciton.In)
            {
                strBuilder.Append("来电  ");
                strBuilder.Append(callInfo.Calling);
            }
            else
            {
                strBuilder.Append("外呼  ");
                strBuilder.Append(callInfo.Called);
            }
            return strBuilder.ToString();
        }
        /// <summary>
        /// 外呼
        /// </summary>
        /// <param name="linkmanName">联系人名称</param>
        /// <param name="phoneNumber">电话号码</param>
        /// <param name="linkManID">联系人ID</param>
        public void StartDial(string linkmanName, string phoneNumber, string linkManID)
        {
            // An empty number is refused with a message box before any configuration is read or
            // any dialog is shown.
            if (string.IsNullOrEmpty(phoneNumber))
            {
                MessageBox.Show("无法外呼，号码为空", "无法外呼", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //开始外呼
            string calling = phoneNumber;
            string displayNumber = string.Empty;
            string callback = string.Empty;
            // This may open a modal dialog. If the user does not confirm it with Yes, callback
            // stays empty and the call is cancelled just below.
            GetMyNumber(phoneNumber, out displayNumber, out callback);
            if (string.IsNullOrEmpty(callback))
            {
                MessageBox.Show("外呼失败，主叫号码不能为空", "外呼", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When this setting is on, any callback number that is classified as belonging to a
            // mobile operator (anything but Other) is refused.
            if (AppMain.Instance.LoginInfo.GetSysConfigResult.OutboundNoSelectFiterCellNo)
            {
                if (Sms.MobileNumberHelper.GetMobileTypeByNumber(callback) != Sms.OperatorType.Other)
                {
                    MessageBox.Show("外呼失败，主叫号码不能是手机号", "外呼", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string area = AreaCode.AreaCodeUtil.GetAreaString(ref phoneNumber);
            string showMessage = "呼叫";
            if (!string.IsNullOrEmpty(linkmanName))
            {
                showMessage += " " + linkmanName;
            }
            showMessage += "(" + calling + ")";
            if (!string.IsNullOrEmpty(area))
            {
                showMessage += " [" + area + "]";
            }

            if (!string.IsNullOrEmpty(callback))
            {
                showMessage += "\r\n 主叫号码:" + callback;
            }
            showMessage += "\r\n \r\n正在帮您连接线路，稍后将拨通您的电话，响铃后请摘机。\r\n系统将为您接通对方";

            // The dial request goes out before the message box opens, so the call goes ahead no
            // matter how the box is closed.
            StartDail(calling, callback, displayNumber);
            MessageBox.Show(showMessage, "外呼", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// StartDial passes the number to call as callingNumber and the agent's callback number as
        /// callbackNumber. If pushClient is null, nothing is sent after logging.
        /// </summary>
        public void StartDail(string callingNumber, string callbackNumber, string displayNumber )
        {
            logger.Info("外呼.called" + callingNumber +
                ";calling: " + callbackNumber +
                ";display: " + displayNumber);

            if ( pushClient != null )
            {
                pushClient.StartDial(callingNumber, callbackNumber, displayNumber, null);
            }
        }

        /// <summary>
        /// 获得主叫外呼号码
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="displayNumber">显号</param>
        /// <param name="callbackNumber">回呼号</param>
        private void GetMyNumber(string phoneNumber, out string displayNumber, out string callbackNumber)
        {
            displayNumber = string.Empty;
            callbackNumber = string.Empty;

            int option1 = 0;
            int option2 = 0;

            // TryParse leaves 0 when a setting is missing or not a number, so those cases choose
            // the first branch below.
            int.TryParse(AppMain.Instance.LoginInfo.GetSysConfigResult.OutboundNoSelectDisplayNoConfig, out option1);
            int.TryParse(AppMain.Instance.LoginInfo.GetSysConfigResult.OutboundNoSelectCallbackNoConfig, out option2);
            //显号
            if (option1 == 0)
            {
                displayNumber = AppMain.Instance.LoginInfo.EntId;
            }
            else
            {
                displayNumber = SystemConfig.Instance.GetValue("LastLoginName");
                if (SystemConfig.Instance.GetBoolean("IsAdminNoLogin"))
                {
                    displayNumber = SystemConfig.Instance.GetValue("LoginNumber");
                }
            }
            //回呼号
            if (option2 == 0)
            {
                callbackNumber = SystemConfig.Instance.GetValue("LastLoginName");
                if (SystemConfig.Instance.GetBoolean("IsAdminNoLogin"))
                {
                    callbackNumber = SystemConfig.Instance.GetValue("LoginNumber");
                }
            }
            else
            {
                // With more than one configured caller, the user picks one in a dialog. The dialog
                // is reused unless it has been disposed, and is reset with Init before every use.
                if (AppMain.Instance.LoginInfo.OutBoundCallerList.Count > 1)
                {
                    //显示列表
                    if (dialForm == null || dialForm.IsDisposed)
                    {
                        dialForm = new FormStartDial();
                    }
                    dialForm.Init();
                    if (SystemConfig.Instance.GetBoolean("IsAdminNoLogin"))
                    {
                        dialForm.SetPhoneList(AppMain.Instance.LoginInfo.OutBoundCallerList.ToArray(), phoneNumber, SystemConfig.Instance.GetValue("LoginNumber"));
                    }
                    else
                    {
                        dialForm.SetPhoneList(AppMain.Instance.LoginInfo.OutBoundCallerList.ToArray(), phoneNumber, SystemConfig.Instance.GetValue("LastLoginName"));
                    }
                    dialForm.ShowDialog();
                    // Only a Yes result takes the number from MyNumber. Any other result leaves
                    // callbackNumber empty.
                    if (dialForm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        callbackNumber = MyNumber;
                    }
                }
                else if (AppMain.Instance.LoginInfo.OutBoundCallerList.Count == 1)
                {
                    // A single configured caller is used without asking the user.
                    callbackNumber = AppMain.Instance.LoginInfo.OutBoundCallerList[0];
                }
                else
                {
                    // With no configured callers, this falls back to the same login-based number
                    // as option 0.
                    callbackNumber = SystemConfig.Instance.GetValue("LastLoginName");
                    if (SystemConfig.Instance.GetBoolean("IsAdminNoLogin"))
                    {
                        callbackNumber = SystemConfig.Instance.GetValue("LoginNumber");
                    }
                }
            }
        }

    }
}
