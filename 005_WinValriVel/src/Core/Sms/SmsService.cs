/*
 * Sends text messages along two paths and records them. The first SmsSendService overload
 * comma-joins all receiver numbers and posts them, with the content and type codes, to the send
 * action through smsSentRequest; it then turns the returned JSON returnCode into a count of
 * delivered numbers. The second builds one SMSPack and one SmsOutbox per recipient under a shared
 * unique id and sends the packs to the SOAP service through sendSmsByWebService. It matches each
 * receipt back by that id to set status and message id, saves every outbox through
 * SmsAccessManager and, for promotions, updates the promotion records. The remaining methods
 * cancel scheduled messages through the same SOAP service and wrap signature and product-mark
 * requests, all using URLs built from the logged-in node base URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using ElraTra.Common.JSON;
using WinValriVel.Core.Helper;
using WinValriVel.Core.ServerRequest;
using WinValriVel.SmsSenderService;
using WinValriVel.Core.Promotion;
namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// Used through the single instance in SmsServiceInstance; its two flag fields are set at the
    /// start of each web-service send and read later in that same call, so they carry no meaning
    /// between calls.
    /// </summary>
    public class SmsService
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("WinValriVel.Core.Sms.SmsService");

        private static SmsService smsServiceInstance = new SmsService();

        public delegate void AddPromotionEventHandler(string smsID);

        public static event AddPromotionEventHandler AddPromotion;

        #region 群发、单发短信相关

        /// <summary>
        /// True when the current web-service send has more than one recipient; it selects the batch
        /// save via SaveMultiSendData and is passed to every per-message save.
        /// </summary>
        private bool isMultiSend = false;
        //预定短信为true,普通短信为false
        private bool isScheduleSms = false;

        /// <summary>
        /// 通过调用电销系统接口发送短信
        /// </summary>
        /// <param name="listSendObject"></param>
        /// <param name="content"></param>
        /// <param name="smsType"></param>
        /// <param name="sendType"></param>
        /// <param name="scheduledTime"></param>
        /// <returns>返回发送短信联系人个数</returns>
        public int SmsSendService(List<SendObject> listSendObject, string content, SmsType smsType, SendType sendType, string scheduledTime, out string[] arrFailTel, out string errorMsg)
        {
            // Returns how many numbers the server reports as sent: all of them for code 0, none
            // for 1, -1 or an unknown code, and the total less the failure list for 2. arrFailTel
            // stays null except for code 2, and errorMsg carries the server's returnMsg whenever
            // the code is not 0.
            arrFailTel = null;
            errorMsg = string.Empty;
            int sendTelCount = 0;    //发送的号码数
            int sentTelCount = 0;    //下发成功的号码数
            string sendTelList = string.Empty;    //验证包文使用.包含当前登录企业返回客户端的参数验证
            try
            {
                // Null and empty lists both end here with zero and the same message, before any
                // request is made.
                if (listSendObject == null)
                {
                    logger.Info("listSendObject为null.");

                    errorMsg = "发送失败";
                    return 0;
                }
                if (listSendObject != null && listSendObject.Count == 0)
                {
                    logger.Info("listSendObject.count=0.");
                    errorMsg = "发送失败";
                    return 0;
                }
                sendTelCount = listSendObject.Count;
                // One number is sent as is; several are joined with commas and the trailing comma
                // removed, so numbers 111, 222 and 333 become 111,222,333.
                if (sendTelCount == 1)
                {
                    sendTelList = listSendObject[0].DestNumber;
                    logger.Info("单发号码:" + sendTelList);
                }
                else if (sendTelCount > 1)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (SendObject item in listSendObject)
                    {
                        sb.Append(item.DestNumber);
                        sb.Append(",");
                    }
                    sendTelList = sb.Remove(sb.Length - 1, 1).ToString();
                    logger.Info("群发号码:" + sendTelList);
                    sb = null;
                }

                // Turning the enum into its name and parsing it back yields the numeric value as
                // text, the same string a direct cast to int would give.
                string sType = ((int)Enum.Parse(typeof(SmsType), smsType.ToString())).ToString();
                string sendT = ((int)Enum.Parse(typeof(SendType), sendType.ToString())).ToString();

                // smsSentRequest returns null when building or sending the request throws, which
                // is handled by the else branch below.
                JSONObject jsonFromServer = smsSentRequest(sendTelList, content, sType, sendT, scheduledTime);
                if (jsonFromServer != null)
                {
                    string returnCode = ValriVelCore.Helper.JSONHelper.GetString(jsonFromServer, "returnCode");
                    string returnMsg = ValriVelCore.Helper.JSONHelper.GetString(jsonFromServer, "returnMsg");
                    string failTels = ValriVelCore.Helper.JSONHelper.GetString(jsonFromServer, "failTels");
                    // A missing or empty returnCode skips the switch entirely, so the caller gets
                    // zero with an empty errorMsg.
                    if (!string.IsNullOrEmpty(returnCode))
                    {
                        switch (returnCode)
                        {
                            case "0"://全部成功
                                sentTelCount = sendTelCount;
                                errorMsg = string.Empty;
                                logger.Info("短信发送成功" + sentTelCount.ToString() + "个号码成功.");
                                break;
                            case "1"://全部失败
                                sentTelCount = 0;
                                errorMsg = returnMsg;
                                if (!string.IsNullOrEmpty(returnMsg))
                                {
                                    logger.Info("短信发送" + sendTelCount.ToString() + "个号码.失败:" + returnMsg);
                                }
                                else
                                {
                                    logger.Info("短信发送" + sendTelCount.ToString() + "个号码.失败,检查失败(敏感词等).");
                                }
                                break;
                            case "2"://部分失败            
                                errorMsg = returnMsg;
                                // Empty entries are dropped, so for 5 numbers and failTels
                                // "111,,222" the array has 2 items and 3 numbers are counted as
                                // sent.
                                arrFailTel = failTels.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                sentTelCount = sendTelCount - arrFailTel.Length;
                                if (!string.IsNullOrEmpty(returnMsg))
                                {
                                    logger.Info("短信发送" + sendTelCount + "个号码.成功" + sentTelCount.ToString() + "个,失败" + arrFailTel.Length + "个(" + failTels + ")." + returnMsg);
                                }
                                else
                                {
                                    logger.Info("短信发送" + sendTelCount + "个号码.成功" + sentTelCount.ToString() + "个,失败" + arrFailTel.Length + "个(" + failTels + ").");
                                }
                                break;
                            case "-1"://异常
                                sentTelCount = 0;
                                errorMsg = returnMsg;
                                if (!string.IsNullOrEmpty(returnMsg))
                                {
                                    logger.Info("短信发送失败,返回-1." + returnMsg);
                                }
                                else
                                {
                                    logger.Info("短信发送失败,返回-1.异常.");
                                }
                                break;
                            default://未知错误
                                sentTelCount = 0;
                                errorMsg = returnMsg;
                                if (!string.IsNullOrEmpty(returnMsg))
                                {
                                    logger.Info("短信发送失败,未知错误,接口返回returnMsg=" + returnMsg);
                                }
                                else
                                {
                                    logger.Info("短信发送失败,未知错误.");
                                }
                                break;
                        }
                    }
                }
                else
                {
                    sentTelCount = 0;
                    errorMsg = "json is null";
                    logger.Info("短信发送" + sendTelCount.ToString() + "个号码.失败.返回Json为null.");
                }
            }
            catch (Exception ex)
            {
                logger.Error("SmsService.SmsSendService()中出错！原因：", ex);
            }
            return sentTelCount;
        }

        /// <summary>
        /// 调用电销系统短信发送接口
        /// </summary>
        /// <param name="receivers"></param>
        /// <param name="content"></param>
        /// <param name="smsType"></param>
        /// <param name="sendType"></param>
        /// <param name="scheduledTime"></param>
        /// <returns></returns>
        private JSONObject smsSentRequest(string receivers, string content, string smsType, string sendType, string scheduledTime)
        {
            // Returns the parsed server JSON, or null when anything in building or sending the
            // request throws.
            JSONObject json = null;
            try
            {
                string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.smsSend;
                // 5 is only the initial capacity; the collection grows as needed.
                NameValueCollection nc = new NameValueCollection(5);
                nc.Add("receivers", receivers);
                nc.Add("content", content);
                nc.Add("smsType", smsType);
                nc.Add("sendType", sendType);

                // An empty or null time still adds the scheduledTime key, with a null value,
                // rather than leaving it out.
                if (string.IsNullOrEmpty(scheduledTime))
                {
                    nc.Add("scheduledTime", null);
                }
                else
                {
                    nc.Add("scheduledTime", scheduledTime);
                }
                json = ServerRequest.ServerRequest.SmsSent(URL, nc);
            }
            catch (Exception ex)
            {
                logger.Error("SmsService.smsSentRequest()中出错！原因：", ex);
            }
            return json;
        }

        #endregion

        /// <summary>
        /// The instance is created by the static field initializer, so every caller shares it and
        /// the flag fields on it.
        /// </summary>
        public static SmsService SmsServiceInstance
        {
            get { return smsServiceInstance; }
        }

        #region 群发、单发短信相关

        /// <summary>
        /// WebService下发短信
        /// </summary>
        /// <param name="listSendObject">发送对象</param>
        /// <param name="smsType">短信类型:验证,通知,推广</param>
        /// <param name="schedule">短信类型:日程提醒短信,系统生成,推广</param>
        /// <param name="ScheduleTime">短信类型:定时发送</param>
        /// <returns>返回发送成功短信联系人个数</returns>
        public int SmsSendService(List<SendObject> listSendObject, SmsType smsType, ScheduleSms schedule, DateTime? ScheduleTime, string promotionID, out string errorMsg)
        {
            // Returns how many receipts came back with code 0. Every recipient is saved locally
            // whether or not the service answered. An empty or null list returns 0 before the flag
            // fields are touched, and any exception returns 0 even if some records were already
            // saved.
            errorMsg = string.Empty;
            int sendCount = 0;
            try
            {
                if (listSendObject == null || listSendObject.Count == 0)
                {
                    return sendCount;
                }
                Dictionary<string, SmsOutbox> dicReceivedSmsOutbox = new Dictionary<string, SmsOutbox>();
                List<SMSPack> listSmsPack = new List<SMSPack>();

                //批次号
                string orderID = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ff");

                // Recipient count picks the batch save below: 2 or more recipients set this, 1
                // clears it.
                if (listSendObject.Count > 1)
                {
                    isMultiSend = true;
                }
                else
                {
                    isMultiSend = false;
                }

                // A scheduled send marks successful receipts Scheduler instead of Sented and saves
                // the batch with that status.
                if (ScheduleTime.HasValue)
                {
                    isScheduleSms = true;
                }
                else
                {
                    isScheduleSms = false;
                }

                string extInfo = string.Empty;
                // Only a scheduled send adds the scht member to the extension JSON, formatted to
                // the second.
                if (ScheduleTime.HasValue)
                {
                    extInfo = this.GetExtInfo(smsType, ScheduleTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    extInfo = this.GetExtInfo(smsType, string.Empty);
                }

                foreach (SendObject item in listSendObject)
                {
                    //构造短信POST SmsSenderService服务
                    string uniqueId = ValriVelHelper.GetUniqueKey();
                    // Each pack carries the same unique id as its outbox record, and the receipts
                    // are matched back to records by that id.
                    SMSPack spack = new SMSPack();
                    spack.localId = uniqueId;
                    spack.receiver = item.DestNumber;
                    spack.content = item.Content;
                    spack.sender = item.Sender;
                    // For this login type the pack's sender is the display number, while the
                    // record still starts with the item's Sender, which is replaced again before
                    // saving.
                    if (AppMain.Instance.LoginInfo.IsSiChuan)
                    {
                        spack.sender = item.DisplayNumbe;
                    }
                    listSmsPack.Add(spack);

                    //构造短信对象到本地SQL
                    SmsOutbox smsOutbox = new SmsOutbox();
                    smsOutbox.SubmitTime = DateTime.Now;
                    smsOutbox.Id = uniqueId;
                    smsOutbox.LinkmanId = item.LinkManId;
                    smsOutbox.LinkmanName = item.Name;
                    smsOutbox.DestNumber = item.DestNumber;
                    // Content is stored trimmed but the MD5 is computed from the untrimmed text.
                    smsOutbox.Content = item.Content.Trim();
                    smsOutbox.ContentMD5 = CryptoHelper.GetMD5(item.Content);
                    smsOutbox.OrderId = orderID;
                    smsOutbox.Sender = item.Sender;
                    smsOutbox.DisplayNumber = item.DisplayNumbe;
                    smsOutbox.SplitCount = SmsLogicHandler.GetSmsCountByContentLengthDestNumber(item.Content, item.DestNumber);
                    smsOutbox.Schedule = schedule;
                    smsOutbox.SmsType = smsType;
                    smsOutbox.SendTime = DateTime.Now;

                    // A scheduled record's SendTime becomes the scheduled time; otherwise
                    // ScheduleTime is set to null, replacing the record's MinValue default.
                    if (ScheduleTime.HasValue)
                    {
                        smsOutbox.ScheduleTime = ScheduleTime;
                        smsOutbox.SendTime = ScheduleTime.Value;
                    }
                    else
                    {
                        smsOutbox.ScheduleTime = ScheduleTime;
                    }
                    // If two ids ever collided the later record would replace the earlier one
                    // here, while both packs would still be sent.
                    if (dicReceivedSmsOutbox.ContainsKey(uniqueId))
                    {
                        dicReceivedSmsOutbox[uniqueId] = smsOutbox;
                    }
                    else
                    {
                        dicReceivedSmsOutbox.Add(uniqueId, smsOutbox);
                    }
                }

                SMSPack[] spacks = listSmsPack.ToArray();

                //构造完成SmsSenderService参数
                SMSRequest request = new SMSRequest();
                // Domain, tenant and gateway address come from the login results; tel and tenantId
                // both take the enterprise id.
                request.domainId = AppMain.Instance.LoginInfo.ClientLoginResult.SdId;
                request.extInfo = extInfo;
                //webService代理依赖电话号码构造专用域地址打开短信中心
                request.tel = AppMain.Instance.LoginInfo.ClientLoginResult.EntId;
                request.tenantId = AppMain.Instance.LoginInfo.ClientLoginResult.EntId;

                request.smsPacks = spacks;
                request.smsgwURL = AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.Url;

                smsResponse response = null;
                // Returns null on any exception, which falls into the failure branch below.
                response = sendSmsByWebService(request);
                // Any response with at least one receipt counts as answered, even if every receipt
                // reports failure.
                if (response != null && response.receiptPacks != null && response.receiptPacks.Length > 0)
                {
                    foreach (ReceiptPack item in response.receiptPacks)
                    {
                        // A receipt whose id is not in the dictionary is skipped; a record with no
                        // matching receipt keeps its default SmsStatus but is still saved below.
                        string uniqueId = item.localId.ToString();
                        SmsOutbox outbox = null;
                        if (dicReceivedSmsOutbox.ContainsKey(uniqueId))
                        {
                            outbox = dicReceivedSmsOutbox[uniqueId];
                            // The message id is kept for every matched receipt, whatever its code.
                            outbox.MsgId = item.uuid;
                            //发送成功
                            if (item.returnCode == 0)
                            {
                                // The flag set at the start of this call picks Scheduler and
                                // restores the scheduled time on the record.
                                if (isScheduleSms)
                                {
                                    outbox.SmsStatus = SmsStatus.Scheduler;
                                    outbox.ScheduleTime = ScheduleTime;
                                }
                                else
                                {
                                    outbox.SmsStatus = SmsStatus.Sented;
                                }
                                // Only code 0 counts toward the returned total.
                                sendCount++;
                                if (string.IsNullOrEmpty(item.uuid))
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=0, Msgid=空");
                                }
                                else
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=0, Msgid=" + item.uuid);
                                }
                            }
                            else if (item.returnCode == 3)
                            {
                                // Code 3 sets the limit message in errorMsg; other non-zero codes
                                // leave errorMsg unchanged, so a partial failure can return a
                                // lower count with no message.
                                outbox.SmsStatus = SmsStatus.Draft;
                                errorMsg = "到达短信数量限制，无法发送。";
                                if (string.IsNullOrEmpty(item.uuid))
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=3, Msgid=空");
                                }
                                else
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=3, Msgid=" + item.uuid);
                                }
                            }
                            else
                            {
                                outbox.SmsStatus = SmsStatus.Draft;
                                if (string.IsNullOrEmpty(item.uuid))
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=" + item.returnCode.ToString() + ", Msgid=空");
                                }
                                else
                                {
                                    logger.Info("下发" + outbox.DestNumber + ", returnCode=" + item.returnCode.ToString() + ", Msgid=" + item.uuid);
                                }
                            }
                            // SmsOutbox is a class, so outbox already refers to the dictionary's
                            // object and this write stores the same reference.
                            dicReceivedSmsOutbox[uniqueId] = outbox;
                        }
                    }
                    //多联系人先保存状态到数据库表
                    if (isMultiSend)
                    {
                        // The batch save gets one status for the whole send, Scheduler or Sented,
                        // regardless of the individual receipt codes.
                        if (isScheduleSms)
                        {
                            SmsAccessManager.SaveMultiSendData(dicReceivedSmsOutbox, SmsStatus.Scheduler);
                        }
                        else
                        {
                            SmsAccessManager.SaveMultiSendData(dicReceivedSmsOutbox, SmsStatus.Sented);
                        }
                    }
                    //发送成功后,不论当前发送成功状态是哪种,在收件箱保存一条数据.
                    //发送状态在outbox已经保存
                    foreach (KeyValuePair<string, SmsOutbox> kv in dicReceivedSmsOutbox)
                    {
                        SmsOutbox value = kv.Value;
                        // The saved sender is the agent phone of the login, or the enterprise id
                        // when that is empty, replacing the sender set from the send object.
                        string sender = AppMain.Instance.LoginInfo.AgentTel;
                        if (string.IsNullOrEmpty(sender))
                        {
                            sender = AppMain.Instance.LoginInfo.ClientLoginResult.EntId;
                        }
                        value.Sender = sender;

                        // Promotion messages go to their own save; all others go to the common
                        // one.
                        if (smsType == SmsType.Promotion)
                        {
                            SmsAccessManager.SaveSendPromotionSmsData(value, isMultiSend);
                        }
                        else
                        {
                            SmsAccessManager.SaveSendSmsData(value, isMultiSend);
                        }
                        
                        // These run once per recipient, so a promotion sent to 3 numbers links 3
                        // message ids, sets its status 3 times and raises its update 3 times.
                        if (smsType == SmsType.Promotion)
                        {
                            PromotionSQLHandler.UpdatePromotionSms(promotionID, value.Id);
                            PromotionSQLHandler.UpdatePromotionStatus(promotionID, PromotionStatus.Sms);
                            PromotionSQLHandler.OnPromotionUpdated(promotionID);
                        }
                    }
                }
                else
                {
                    if (response == null)
                    {
                        logger.Info("发送失败 smsResponse=null.");
                    }
                    else if (response.receiptPacks == null)
                    {
                        logger.Info("发送失败 smsResponse.receiptPacks=null.");
                    }
                    else if (response.receiptPacks.Length == 0)
                    {
                        logger.Info("发送失败 smsResponse.receiptPacks.Length=0.");
                    }
                    //多联系人先保存状态到数据库表
                    if (isMultiSend)
                    {
                        // When nothing was answered, the batch is saved as Draft, and each record
                        // below is marked Draft with ReturnCode -1 before the same per-message
                        // saves.
                        SmsAccessManager.SaveMultiSendData(dicReceivedSmsOutbox, SmsStatus.Draft);
                    }
                    //失败后,不论失败状态是哪种,在收件箱保存一条数据.
                    //发送状态在outbox已经保存
                    foreach (KeyValuePair<string, SmsOutbox> kv in dicReceivedSmsOutbox)
                    {
                        SmsOutbox value = kv.Value;
                        value.SmsStatus = SmsStatus.Draft;
                        value.ReturnCode = -1;
                        if (smsType == SmsType.Promotion)
                        {
                            SmsAccessManager.SaveSendPromotionSmsData(value, isMultiSend);
                        }
                        else
                        {
                            SmsAccessManager.SaveSendSmsData(value, isMultiSend);
                        }
                        
                        if (smsType == SmsType.Promotion)
                        {
                            PromotionSQLHandler.UpdatePromotionSms(promotionID, value.Id);
                            PromotionSQLHandler.UpdatePromotionStatus(promotionID, PromotionStatus.Sms);
                            PromotionSQLHandler.OnPromotionUpdated(promotionID);
                        }
                    }
                }

                return sendCount;
            }
            catch (Exception ex)
            {
                logger.Error("SmsService.SmsSendService()中出错！原因：", ex);
                return 0;
            }
        }

        /// <summary>
        /// WebService下发短信
        /// </summary>
        /// <param name="smsRequest"></param>
        /// <returns></returns>
        private WinValriVel.SmsSenderService.smsResponse sendSmsByWebService(SMSRequest smsRequest)
        {
            try
            {
                WinValriVel.SmsSenderService.smsResponse smsResponse = null;
                // Each call makes a new proxy aimed at the node base URL plus the SOAP path, with
                // a 100000 millisecond timeout.
                SMSServiceDefaultImpService smsSvc = new SMSServiceDefaultImpService()
                {
                    Url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SmsWSPath,
                    Timeout = 100000//ACD下发,100秒
                };
                smsResponse = smsSvc.sendSMS(smsRequest);
                return smsResponse;
            }
            catch (Exception ex)
            {
                // Errors are logged and turned into null, which the caller treats as an unanswered
                // send.
                logger.Error("SmsService.sendSmsByWebService()中出错！原因：", ex);
                return null;
            }
        }

        /// <summary>
        /// WebService取消预约短信
        /// </summary>
        /// <param name="cancelRequest"></param>
        /// <returns></returns>
        private string[] cancelScheduledSmsByWebService(WinValriVel.SmsSenderService.CancelScheduledSMSRequest cancelRequest)
        {
            try
            {
                WinValriVel.SmsSenderService.SMSServiceDefaultImpService smsSvc = new WinValriVel.SmsSenderService.SMSServiceDefaultImpService()
                {
                    Url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SmsWSPath,
                    Timeout = 100000//ACD下发,100秒
                };
                // The service's result array is returned as is; null means the call threw.
                string[] result = smsSvc.cancelScheduledSMS(cancelRequest);
                return result;
            }
            catch (Exception ex)
            {
                logger.Error("SmsService.cancelScheduledSmsByWebService()中出错！原因：", ex);
                return null;
            }
        }

        /// <summary>
        /// 取消预约短信
        /// </summary>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public string[] CancelScheduledSms(string[] uuid)
        {
            // uuid is the array of message ids the service returned at send time and stored as
            // MsgId; null comes back when anything here or in the service call throws.
            try
            {
                CancelScheduledSMSRequest cancelRequest = new CancelScheduledSMSRequest();
                cancelRequest.uuids = uuid;
                // The cancel request uses the same default gateway address as the send request.
                cancelRequest.smsgwURL = AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.Url;
                return this.cancelScheduledSmsByWebService(cancelRequest);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据短信类型生产扩展字段返回,增加显示号码
        /// </summary>
        /// <param name="smsType"></param>
        /// <param name="sendTimeStr"></param>
        /// <returns></returns>
        private string GetExtInfo(SmsType smsType, string sendTimeStr)
        {
            // Builds the extension JSON by text rather than through the serializer: the enterprise
            // FuncExt object is serialized, its closing brace cut off, and the type member
            // appended, plus scht when a time is given. For FuncExt serializing to {"a":"1"}, type
            // value 2 and no time, the result is {"a":"1","type":"2"}; with a time it ends in
            // ,"scht":"..."}.
            JSONObject entJson = AppMain.Instance.LoginInfo.QueryEntInfoResult.FuncExt;
            JSONConvert c = new JSONConvert();
            string strEntJson = c.SerializeObject(entJson);

            // This local string shadows the SmsType name inside the method and holds the JSON
            // fragment being built.
            string SmsType = ((int)smsType).ToString();
            SmsType = "\"type\":\"" + SmsType + "\"";

            string sendTimeJson = string.Empty;
            if (!string.IsNullOrEmpty(sendTimeStr))
            {
                sendTimeJson = "\"scht\":\"" + sendTimeStr + "\"";
                SmsType = SmsType + "," + sendTimeJson;
            }

            // An empty object gives just {"type":"2"} for type 2, with no enterprise members.
            if (string.IsNullOrEmpty(strEntJson) || strEntJson.Equals("{}"))
            {
                SmsType = "{" + SmsType + "}";
                return SmsType;
            }
            // Cutting the last character assumes the serialized text ends in the closing brace.
            strEntJson = strEntJson.Substring(0, strEntJson.Length - 1);
            // Catches an empty object written with inner whitespace such as { }, which the check
            // above misses, and returns only the new members.
            if (strEntJson.Trim().Equals("{"))
            {
                return "{" + SmsType + "}";
            }
            strEntJson = strEntJson + "," + SmsType + "}";
            return strEntJson;
        }

        /// <summary>
        /// 保存短信签名
        /// </summary>
        /// <param name="smsSignatureEnabled">短信签名开关，0：关闭；1;打开</param>
        /// <returns>true,成功</returns>
        public static bool SaveSmsSignature(string smsSignatureEnabled, string smsSignature_bz)
        {
            // Uses the slash-prefixed signature path and returns the ServerRequest result
            // unchanged.
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SaveSmsSignature;

            bool bRet = ServerRequest.ServerRequest.saveSmsSignature(URL, smsSignatureEnabled, smsSignature_bz);
            return bRet;
        }
        /// <summary>
        /// 保存短信签名--New
        /// </summary>
        /// <param name="smsSignatureEnabled">短信签名开关，0：关闭；1;打开</param>
        /// <returns>true,成功</returns>
        public static bool SaveSmsSignatureNew(string smsSignatureEnabled, string smsSignatureType, string smsSignature_bz)
        {
            // The New variant adds a signature type argument and uses the path without a leading
            // slash.
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SaveSmsSignatureNew;

            bool bRet = ServerRequest.ServerRequest.saveSmsSignatureNew(URL, smsSignatureEnabled, smsSignatureType, smsSignature_bz);
            return bRet;
        }
      /// <summary>
        /// 通过获取外地产品信息标记-返回标记
        /// </summary>
        /// <returns>true,成功</returns>
        public static bool  GetOutSideProdInfoMark( )
        {
            // Returns the mark as the bool ServerRequest produces.
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetOutSideProdInfoMark;
            bool bRet = ServerRequest.ServerRequest.GetOutSideProdInfoMark(URL);
            return bRet;
        }
      /// <summary>
        /// 设置外地产品信息标记
        /// </summary>
        /// <returns>true,成功</returns>
        public static bool SetOutSideProdInfoMark(string isAllowed)
        {
            // isAllowed is forwarded as text to the set action.
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SetOutSideProdInfoMark;
            bool bRet = ServerRequest.ServerRequest.SetOutSideProdInfoMark(URL, isAllowed);
            return bRet;
        }
        #endregion
    }
}
