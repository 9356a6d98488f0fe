/*
 * Reads the one-key hang-up SMS settings from a server reply and makes them ready for display.
 * Decode looks for up to three config sections under oneKeySetHSConfigs. From them it copies the
 * send window, date range, send condition, policy, monthly limit and message text. It then
 * replaces the numeric condition and policy codes with the text constants from
 * HangUpSmsGetAllResult.
 */
using System;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class HangupSmsQueryOneKeySetHSConfigResult : BaseResult
    {
        private string agentTel;

        //begin 开始时间  （自有通道 time  NXP hh:MM）
        private string begin;

        //end 结束时间（自有通道 time  NXP hh:MM）
        private string end;

        //smsType 短信发送条件   不填为不选择   0-接通和未接通时均发送，1-仅在接通时发送，2-仅在未接通时发送
        private string smsType;

        //smsPolicy 发送策略    -1无限制、1不重复发送、2每天重发、3每周重发、4每月重发 （-1 是字符串 默认）        
        private string smsPolicy;

        //beginDate 开始日期 yyyy/MM/dd
        private string beginDate;

        //endDate 结束日期 yyyy/MM/dd
        private string endDate;

        //monthlyLimit 企业限制各种SMS条数
        private int monthlyLimit;

        //content挂机短信内容
        private string content;

        /// <summary>
        /// Decode never assigns this, so it keeps whatever a caller set.
        /// </summary>
        public string AgentTel
        {
            get { return agentTel; }
            set { agentTel = value; }
        }
        public string Begin
        {
            get { return begin; }
            set { begin = value; }
        }
        public string End
        {
            get { return end; }
            set { end = value; }
        }
        public string SmsType
        {
            get { return smsType; }
            set { smsType = value; }
        }
        public string SmsPolicy
        {
            get { return smsPolicy; }
            set { smsPolicy = value; }
        }
        public string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// Decode stores -1 when the chosen section has no monthlyLimit key.
        /// </summary>
        public int MonthlyLimit
        {
            get { return monthlyLimit; }
            set { monthlyLimit = value; }
        }
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 解析请求，提取一键设置挂机短信的配置
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public bool Decode(JSONObject json)
        {
            // Callers must pass a non-null object. A reply without oneKeySetHSConfigs returns
            // false and leaves every field untouched.
            if (json.ContainsKey("oneKeySetHSConfigs"))
            {
                // The sections are read in the order entInfo, ewap, init, and each one present
                // overwrites all eight fields, so the last present wins: with entInfo and init
                // both sent, the init values are kept.
                JSONObject ConfigJson = json["oneKeySetHSConfigs"] as JSONObject;

                //1.自有通道
                if (ConfigJson.ContainsKey("entInfo"))
                {
                    JSONObject entInfo = ConfigJson["entInfo"] as JSONObject;

                    this.begin = JSONHelper.GetString(entInfo, "begin");
                    this.end = JSONHelper.GetString(entInfo, "end");
                    this.beginDate = JSONHelper.GetString(entInfo, "beginDate");
                    this.endDate = JSONHelper.GetString(entInfo, "endDate");
                    this.smsType = JSONHelper.GetString(entInfo, "smsType");
                    this.smsPolicy = JSONHelper.GetString(entInfo, "smsPolicy");
                    this.monthlyLimit = JSONHelper.GetInt(entInfo, "monthlyLimit", -1);
                    this.content = JSONHelper.GetString(entInfo, "content");
                }
                //2.信箱
                if (ConfigJson.ContainsKey("ewap"))
                {
                    JSONObject ewapInfo = ConfigJson["ewap"] as JSONObject;

                    // The ewap section overwrites any entInfo values just read.
                    this.begin = JSONHelper.GetString(ewapInfo, "begin");
                    this.end = JSONHelper.GetString(ewapInfo, "end");
                    this.beginDate = JSONHelper.GetString(ewapInfo, "beginDate");
                    this.endDate = JSONHelper.GetString(ewapInfo, "endDate");
                    this.smsType = JSONHelper.GetString(ewapInfo, "smsType");
                    this.smsPolicy = JSONHelper.GetString(ewapInfo, "smsPolicy");
                    this.monthlyLimit = JSONHelper.GetInt(ewapInfo, "monthlyLimit", -1);
                    this.content = JSONHelper.GetString(ewapInfo, "content");
                }

                //3，初始化为0的企业
                if (ConfigJson.ContainsKey("init"))
                {
                    JSONObject initInfo = ConfigJson["init"] as JSONObject;

                    // init is read last, so when present its values replace both earlier sections.
                    this.begin = JSONHelper.GetString(initInfo, "begin");
                    this.end = JSONHelper.GetString(initInfo, "end");
                    this.beginDate = JSONHelper.GetString(initInfo, "beginDate");
                    this.endDate = JSONHelper.GetString(initInfo, "endDate");
                    this.smsType = JSONHelper.GetString(initInfo, "smsType");
                    this.smsPolicy = JSONHelper.GetString(initInfo, "smsPolicy");
                    this.monthlyLimit = JSONHelper.GetInt(initInfo, "monthlyLimit", -1);
                    this.content = JSONHelper.GetString(initInfo, "content");
                }
                // smsType must be non-null here, so at least one section has to supply it. The
                // codes 0, 1 and 2 become the text constants, and any other value is kept as sent.
                if (smsType.Equals("0"))
                {
                    smsType = HangUpSmsGetAllResult.SmsCallTypeText.All;
                }

                if (smsType.Equals("1"))
                {
                    smsType = HangUpSmsGetAllResult.SmsCallTypeText.Connect;
                }

                if (smsType.Equals("2"))
                {
                    smsType = HangUpSmsGetAllResult.SmsCallTypeText.UnConnect;
                }

                // Policy codes -1 and 1 to 4 map in that order to the no-limit, no-resend, daily,
                // weekly and monthly texts; for example "3" becomes SMSPolicyText.ResendEachWeek.
                // smsPolicy must also be non-null here.
                if (smsPolicy.Equals("-1"))
                {
                    smsPolicy = HangUpSmsGetAllResult.SMSPolicyText.NoLimit;
                }

                if (smsPolicy.Equals("1"))
                {
                    smsPolicy = HangUpSmsGetAllResult.SMSPolicyText.NoResend;
                }
                if (smsPolicy.Equals("2"))
                {
                    smsPolicy = HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay;
                }
                if (smsPolicy.Equals("3"))
                {
                    smsPolicy = HangUpSmsGetAllResult.SMSPolicyText.ResendEachWeek;
                }
                if (smsPolicy.Equals("4"))
                {
                    smsPolicy = HangUpSmsGetAllResult.SMSPolicyText.ResendEachMonth;
                }
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
