/*
 * Collects the results of the login server requests and turns them into the flags, numbers and
 * lists the rest of the client reads for the session. The caller first assigns the parsed results
 * (AuthResult, ClientLoginResult, GetSysConfigResult, QueryEntInfoResult) through their
 * properties. It then calls InitLoginInfo, which copies the product and system settings into
 * private fields, applies the admin and product-based overrides, and runs GetSmsCaller to pick or
 * list SMS caller numbers. Most getters afterwards return those cached fields. A few, such as
 * SmsCallerSortRule, OutBoundCallerList and the NeedValidateSms checks, read the stored results
 * again on every access, so those results must stay assigned.
 */
using System.Collections.Generic;
using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core.Login
{
    public class LoginInfo
    {
        private string serDomainId = string.Empty;

        /// <summary>
        /// The raw string fields are only stored and returned by their properties; none of the
        /// derived values below are computed from them.
        /// </summary>
        private string clientLoginStr = string.Empty;

        private string sysConfigStr = string.Empty;

        private string entConfigStr = string.Empty;

        private string entInfoStr = string.Empty;

        /// <summary>
        /// Source for EntId, AgentTel, LoginName and IsDefaultPwd; the EntId property, not
        /// clientLoginResult.EntId, is what GetSmsCaller adds to the selectable caller list.
        /// </summary>
        private AuthAndRouteResult authResult;

        /// <summary>
        /// InitLoginInfo dereferences this result and its TelProd or EntProd object without null
        /// checks, so it must be assigned before that call.
        /// </summary>
        private ClientLoginResult clientLoginResult;

        private GetEntConfigResult getEntConfigResult;

        private GetSysConfigResult getSysConfigResult;

        private QueryEntInfoResult queryEntInfoResult;

        /// <summary>
        /// Public field that this class never reads; the login number is instead loaded from the
        /// SystemConfig entry of the same name in InitLoginInfo.
        /// </summary>
        public string LastLoginName = string.Empty;

        private bool isUDBLogin;

        private string adminNo = string.Empty;

        #region Field
        public string ClientLoginStr
        {
            get { return clientLoginStr; }
            set { clientLoginStr = value; }
        }
        public string SysConfigStr
        {
            get { return sysConfigStr; }
            set { sysConfigStr = value; }
        }
        public string EntConfigStr
        {
            get { return entConfigStr; }
            set { entConfigStr = value; }
        }
        public string EntInfoStr
        {
            get { return entInfoStr; }
            set { entInfoStr = value; }
        }
        public AuthAndRouteResult AuthResult
        {
            get { return authResult; }
            set { authResult = value; }
        }
        public ClientLoginResult ClientLoginResult
        {
            get { return clientLoginResult; }
            set { clientLoginResult = value; }
        }
        public GetEntConfigResult GetEntConfigResult
        {
            get { return getEntConfigResult; }
            set { getEntConfigResult = value; }
        }
        public GetSysConfigResult GetSysConfigResult
        {
            get { return getSysConfigResult; }
            set { getSysConfigResult = value; }
        }
        public QueryEntInfoResult QueryEntInfoResult
        {
            get { return queryEntInfoResult; }
            set { queryEntInfoResult = value; }
        }

        public string AdminNo
        {
            get
            {
                // Each pass-through getter in this region returns an empty string while its source
                // result is still null, so it can be read before login finishes without throwing.
                if (queryEntInfoResult == null)
                {
                    return string.Empty;
                }
                return queryEntInfoResult.AdminNo;
            }

        }
        public string EntId
        {
            get
            {
                if (authResult == null)
                {
                    return string.Empty;
                }
                return authResult.EntId;
            }

        }
        public string AgentTel
        {
            get
            {
                if (authResult == null)
                {
                    return string.Empty;
                }
                return authResult.AgentTel;
            }

        }
        public string UserID
        {
            get
            {
                if (clientLoginResult == null)
                {
                    return string.Empty;
                }
                return clientLoginResult.UserId;
            }

        }
        public string EntName
        {
            get
            {
                if (clientLoginResult == null)
                {
                    return string.Empty;
                }
                return clientLoginResult.EntName;
            }

        }
        //是初始密码
        public bool IsDefaultPwd
        {
            get
            {
                // Unlike the string getters, a missing auth result yields true here, so the
                // default-password state is reported until AuthResult is assigned.
                if (authResult == null)
                {
                    return true;
                }
                return authResult.IsDefaultPwd;
            }
        }
        public string LoginName
        {
            get
            {
                if (authResult == null)
                {
                    return string.Empty;
                }
                return authResult.LoginName;
            }

        }
        public bool IsUDBLogin
        {
            get { return isUDBLogin; }
            set { isUDBLogin = value; }
        }
        public string SerDomainId
        {
            get { return serDomainId; }
            set { serDomainId = value; }
        }
        #endregion

        /// <summary>
        /// 福建渠道的区号
        /// </summary>
        public static string[] AreaCodeForFujian = new string[] { "0591", "0592", "0593", "0594", "0595", "0596", "0597", "0598", "0599" };//福建

        /// <summary>
        /// Set only by InitLoginInfo; it stays false until that call and is then true only when the
        /// area code exactly matches an entry of AreaCodeForFujian.
        /// </summary>
        private bool isFujian;
        public bool IsFujian
        {
            get { return isFujian; }
        }
        public static string[] ProdID_JiangXi = new string[]{"JXTY_B_10","JXTY_B_30","JXTY_B_50","JXTY_B_20"};//江西渠道
        private bool isTelProdEnabled; //true 使用vn false 使用entp
        private bool outBoundOnAdmin;
        private string prodID = string.Empty;
        private string adId = string.Empty;
        /// <summary>
        /// Must run after ClientLoginResult, GetSysConfigResult and QueryEntInfoResult are
        /// assigned, because it reads all three without null checks. The steps depend on order:
        /// product fields are filled first, the admin overrides then narrow them, and GetSmsCaller
        /// runs last because it needs loginNumber and the results. Calling it again overwrites
        /// every field it sets, but smsCallerList keeps its earlier entries.
        /// </summary>
        public void InitLoginInfo()
        {
            // Chooses which SystemConfig entry supplies the login number; GetSmsCaller later uses
            // this value as the default SMS caller for the telNo and cellNo rules.
            if (AppMain.Instance.IsAdminNoLogin)
            {
                loginNumber = SystemConfig.Instance.GetValue("LoginNumber");
            }
            else
            {
                loginNumber = SystemConfig.Instance.GetValue("LastLoginName");
            }
            this.adId = clientLoginResult.AdId;
            this.areaCode = clientLoginResult.AreaCode;
            this.isTelProdEnabled = getSysConfigResult.TelProdEnabled;
            this.merged = queryEntInfoResult.Merged;
            this.agentTelCount = clientLoginResult.AgentTelCount;

            // Exact string match against the fixed array; an area code that is null or formatted
            // differently leaves isFujian false.
            if (Helper.CommonHelper.Contains(AreaCodeForFujian,areaCode))
            {
                isFujian = true;
            }
            else
            {
                isFujian = false;
            }

            // Both branches copy the same set of values; isTelProdEnabled only decides whether
            // they come from TelProd or from EntProd.
            if (isTelProdEnabled)
            {
                this.prodID = clientLoginResult.TelProd.ProdId;
                this.smsOutSideProdInfoEnabled = clientLoginResult.TelProd.SmsOutSideProdInfoEnabled;
                this.smsSendLimit = clientLoginResult.TelProd.SmsSendLimit;
                this.smsFreeAmount = clientLoginResult.TelProd.SmsFreeAmount;
                this.smsFreeAmountMessage = clientLoginResult.TelProd.SmsFreeAmountMessage;
                //aop监控是否开通挂机短信功能
                if (clientLoginResult.TelProd.Funcs != null && clientLoginResult.TelProd.Funcs.Contains("smsHangup_bz"))
                {
                    this.isHangupSmsEnabled = true;
                }
                else
                {
                    this.isHangupSmsEnabled = false;
                }
               
                this.outBoundEnabled = clientLoginResult.TelProd.OpenEnabled;
                this.outBoundEnabledMsg = clientLoginResult.TelProd.OutBoundremind;
                this.isShowOutBoundRemindMsg = clientLoginResult.TelProd.ShowEnabled;
                if (clientLoginResult.TelProd.Funcs != null && clientLoginResult.TelProd.Funcs.Contains("baseFunction_bz"))
                {
                    this.isSmsEnabled = true;
                }
                else
                {
                    this.isSmsEnabled = false;
                }
                if (clientLoginResult.TelProd.Funcs != null && clientLoginResult.TelProd.Funcs.Contains("smsSignature_bz"))
                {
                    isSmsSignShow = true;
                }
                else
                {
                    isSmsSignShow = false;
                }
                if (clientLoginResult.TelProd.Funcs != null && clientLoginResult.TelProd.Funcs.Contains("promotion_bz"))
                {
                    IsShowE_Promotion = true;
                }
                else
                {
                    IsShowE_Promotion = false;
                }

                if (clientLoginResult.TelProd.Funcs != null && clientLoginResult.TelProd.Funcs.Contains("homeUrl_bz"))
                {
                    IsShowHome_Link = true;
                }
                else
                {
                    IsShowHome_Link = false;
                }

                // PromotionType set here drives IsShowPromotion, which is true only for the ewap
                // and sjmp values.
                PromotionType = clientLoginResult.TelProd.PromotionType;
                PromotionUrl = clientLoginResult.TelProd.PromotionUrl;
            }
            else
            {
                this.prodID = clientLoginResult.EntProd.ProdId;
                this.smsOutSideProdInfoEnabled = clientLoginResult.EntProd.SmsOutSideProdInfoEnabled;
                this.smsSendLimit = clientLoginResult.EntProd.SmsSendLimit;
                this.smsFreeAmount = clientLoginResult.EntProd.SmsFreeAmount;
                this.smsFreeAmountMessage = clientLoginResult.EntProd.SmsFreeAmountMessage;

                //aop监控是否开通挂机短信功能
                if (clientLoginResult.EntProd.Funcs != null && clientLoginResult.EntProd.Funcs.Contains("smsHangup_bz"))
                {
                    this.isHangupSmsEnabled = true;
                }
                else
                {
                    this.isHangupSmsEnabled = false;
                }
                this.outBoundEnabled = clientLoginResult.EntProd.OpenEnabled;
                this.outBoundEnabledMsg = clientLoginResult.EntProd.OutBoundremind;
                this.isShowOutBoundRemindMsg = clientLoginResult.EntProd.ShowEnabled;
                if (clientLoginResult.EntProd.Funcs != null && clientLoginResult.EntProd.Funcs.Contains("baseFunction_bz"))
                {
                    this.isSmsEnabled = true;
                }
                else
                {
                    this.isSmsEnabled = false;
                }
                if (clientLoginResult.EntProd.Funcs != null && clientLoginResult.EntProd.Funcs.Contains("smsSignature_bz"))
                {
                    isSmsSignShow = true;
                }
                else
                {
                    isSmsSignShow = false;
                }
                if (clientLoginResult.EntProd.Funcs != null && clientLoginResult.EntProd.Funcs.Contains("promotion_bz"))
                {
                    IsShowE_Promotion = true;
                }
                else
                {
                    IsShowE_Promotion = false;
                }

                if (clientLoginResult.EntProd.Funcs != null && clientLoginResult.EntProd.Funcs.Contains("homeUrl_bz"))
                {
                    IsShowHome_Link = true;
                }
                else
                {
                    IsShowHome_Link = false;
                }

                PromotionType = clientLoginResult.EntProd.PromotionType;
                PromotionUrl = clientLoginResult.EntProd.PromotionUrl;
            }

            // The admin override can only narrow the product setting: isSmsEnabled is replaced by
            // the system value only when it was already true. For example, product on and
            // SmsOnAdmin off gives false for an admin, while product off stays off whatever
            // SmsOnAdmin says.
            this.smsOnAdminEnabled = getSysConfigResult.SmsOnAdmin;
            if (clientLoginResult.UserRole == UserRole.Admin && isSmsEnabled)
            {
                //系统级产品权限中开通短信功能，admin登陆时，短信下的权限就取决于系统参数的设置。
                this.isSmsEnabled = smsOnAdminEnabled;
            }
            this.outBoundOnAdmin= getSysConfigResult.OutboundOnAdmin;
            // Same narrowing rule for outbound calling: a non-admin keeps the product value, and
            // an admin keeps it only if OutboundOnAdmin is also true.
            if (this.outBoundEnabled && clientLoginResult.UserRole == UserRole.Admin)
            {
                this.outBoundEnabled = outBoundOnAdmin;
            }
            this.iscallLogClassification = getSysConfigResult.CallLogClassification;
            // The system setting is read first and then forced off when prodID exactly matches an
            // entry of ProdID_JiangXi, so this check must stay after the prodID assignment above.
            if (Helper.CommonHelper.Contains(ProdID_JiangXi, prodID))//江西渠道 不允许显示话单分类
            {
                iscallLogClassification = false;
            }
            // Must follow the loginNumber assignment at the top of this method, since the telNo
            // and cellNo rules fall back to that value.
            GetSmsCaller();
            // Read later by OutBoundCallerList to decide whether mobile numbers are dropped from
            // the outbound caller choices.
            this.outboundCallbackNumberFilterCells = getSysConfigResult.OutboundNoSelectFiterCellNo;
            this.isHangupBlackListEnabled = getSysConfigResult.HangupSmsBlackListEnabled;

            IsElectroTransactionShow = getSysConfigResult.IsElectroTransactionShow;
            ElectroTransactionShowUrl = getSysConfigResult.ElectroTransactionShowUrl;
        }
        private bool iscallLogClassification;
        //短信能力开通信息(控制短信条数)
        private string smsOutSideProdInfoEnabled;
        private int smsSendLimit;
        private int smsFreeAmount;
        private string smsFreeAmountMessage;
        //主叫外呼能力开通信息
        private bool isHangupSmsEnabled;
        /// <summary>
        /// True only when the system allows choosing a caller and the selectable list is not empty;
        /// GetSmsCaller sets it back to false when the list ends up empty under a sort rule.
        /// </summary>
        private bool isSelectSmsCallerAllowed;
        private string smsCaller;
        private string areaCode;
        private bool outBoundEnabled;
        private string outBoundEnabledMsg;
        private bool isShowOutBoundRemindMsg;

        private bool isSmsEnabled;
        private bool smsOnAdminEnabled;
        private bool merged;
        private int agentTelCount;
        private bool isHangupBlackListEnabled;
        private bool outboundCallbackNumberFilterCells;
        /// <summary>
        /// Rebuilt from scratch on every read of OutBoundCallerList, so it holds only the result of
        /// the latest read.
        /// </summary>
        private List<string> outBoundCallerList;

        private bool isShowHome_Link;
        public bool IsShowHome_Link
        {
            get { return isShowHome_Link; }
            set { isShowHome_Link = value; }
        }

        private bool isShowE_Promotion;
        public bool IsShowE_Promotion
        {
            get { return isShowE_Promotion; }
            set { isShowE_Promotion = value; }
        }

        private EWapType m_PromotionType;
        public EWapType PromotionType
        {
            get { return m_PromotionType; }
            set { m_PromotionType = value; }
        }

        private string m_PromotionUrl;
        public string PromotionUrl
        {
            get { return m_PromotionUrl; }
            set { m_PromotionUrl = value; }
        }

        public bool IsShowPromotion
        {
            get { return (m_PromotionType == EWapType.ewap || m_PromotionType == EWapType.sjmp); }
        }

        /// <summary>
        /// Two modes, chosen by SmsCallerSelectEnabled. When selection is off, it picks one fixed
        /// caller from SmsCallerDefaultNo. When selection is on, it fills smsCallerList from
        /// SmsCallerListRangeList and may move a preferred number to the front. Any default-number
        /// value other than the four handled ones leaves smsCaller unchanged, which is null on the
        /// first call.
        /// </summary>
        private void GetSmsCaller()
        {
            if (getSysConfigResult.SmsCallerSelectEnabled == false)
            {
                isSelectSmsCallerAllowed = false;
                // An empty setting and "accessNo" both use the enterprise id from the client login
                // result as the caller.
                if (string.IsNullOrEmpty(getSysConfigResult.SmsCallerDefaultNo))
                {
                    this.smsCaller = clientLoginResult.EntId;
                }
                else if (getSysConfigResult.SmsCallerDefaultNo.Equals("accessNo"))
                {
                    this.smsCaller = clientLoginResult.EntId;

                }
                else if (getSysConfigResult.SmsCallerDefaultNo.Equals("telNo"))
                {
                    // Starts with the login number. If that number is a mobile, the first
                    // non-mobile binding number replaces it; if every binding number is a mobile,
                    // the login number is kept.
                    this.smsCaller = loginNumber;
                    //没有组合号码的话就使用登陆号码
                    if (Helper.CommonHelper.IsMobileNum(loginNumber))
                    {
                        foreach (string telNO in queryEntInfoResult.BindingTelList)
                        {

                            if (!Helper.CommonHelper.IsMobileNum(telNO))
                            {
                                this.smsCaller = telNO;
                                break;
                            }
                        }
                    }

                }
                else if (getSysConfigResult.SmsCallerDefaultNo.Equals("cellNo"))
                {
                    // Mirror of the telNo rule: a non-mobile login number is replaced by the first
                    // mobile binding number, if one exists.
                    this.smsCaller = loginNumber;
                    if (!Helper.CommonHelper.IsMobileNum(loginNumber))
                    {
                        foreach (string cellNO in queryEntInfoResult.BindingTelList)
                        {

                            if (Helper.CommonHelper.IsMobileNum(cellNO))
                            {
                                this.smsCaller = cellNO;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Selection mode. If SmsCallerListRangeList is null, nothing is added and
                // smsCaller is not set here.
                isSelectSmsCallerAllowed = true;
                if (getSysConfigResult.SmsCallerListRangeList != null)
                {
                    // Entries are added in a fixed order (access number, then non-mobile binding
                    // numbers, then mobile ones), and each Contains check skips duplicates,
                    // including those left from an earlier call.
                    if (getSysConfigResult.SmsCallerListRangeList.Contains("accessNo")
                       && !smsCallerList.Contains(EntId))
                    {
                        smsCallerList.Add(EntId);
                    }
                    if (getSysConfigResult.SmsCallerListRangeList.Contains("telNo"))
                    {
                        foreach (string telNO in queryEntInfoResult.BindingTelList)
                        {
                            if (!Helper.CommonHelper.IsMobileNum(telNO) && !smsCallerList.Contains(telNO))
                            {
                                smsCallerList.Add(telNO);
                            }
                        }
                    }
                    if (getSysConfigResult.SmsCallerListRangeList.Contains("cellNo"))
                    {
                        foreach (string telNO in queryEntInfoResult.BindingTelList)
                        {
                            if (Helper.CommonHelper.IsMobileNum(telNO) && !smsCallerList.Contains(telNO))
                            {
                                smsCallerList.Add(telNO);
                            }
                        }
                    }
                    // The sort rule only moves one entry to the front and leaves the rest in
                    // insertion order; any other rule value leaves the list as built.
                    if (getSysConfigResult.SmsCallerSortRule.Equals("telNoFirst"))
                    {
                        // An empty list turns selection off and falls back to the enterprise id,
                        // so the UI gets a fixed caller instead of an empty choice.
                        if (smsCallerList.Count == 0)
                        {
                            isSelectSmsCallerAllowed = false;
                            this.smsCaller = clientLoginResult.EntId;
                        }
                        else if (smsCallerList.Count != 1)
                        {
                            // Finds the index of the first non-mobile entry and swaps it with
                            // index 0. For example, [M1, F1, M2], where F is a fixed line, gives i
                            // = 1 and ends as [F1, M1, F2-less order M2], that is [F1, M1, M2]. A
                            // single entry needs no reordering, which is why count 1 is skipped.
                            string temp = string.Empty;
                            int i = 0;
                            foreach (string tel in smsCallerList)
                            {
                                if (!Helper.CommonHelper.IsMobileNum(tel) && smsCallerList.Contains(tel))
                                {
                                    temp = tel;
                                    break;
                                }
                                i++;
                            }
                            // When no entry matches, the loop runs to the end and i equals Count,
                            // so the swap is skipped and temp is never written into the list.
                            if (i < smsCallerList.Count)
                            {
                                smsCallerList[i] = smsCallerList[0];
                                smsCallerList[0] = temp;
                            }

                        }
                    }
                    else if (getSysConfigResult.SmsCallerSortRule.Equals("cellNoFirst"))
                    {
                        // Same handling as telNoFirst, except the first mobile entry is moved to
                        // the front; for example, [F1, M1] becomes [M1, F1].
                        if (smsCallerList.Count == 0)
                        {
                            isSelectSmsCallerAllowed = false;
                            this.smsCaller = clientLoginResult.EntId;
                        }
                        else if (smsCallerList.Count != 1)
                        {
                            string temp = string.Empty;
                            int i = 0;
                            foreach (string tel in smsCallerList)
                            {
                                if (Helper.CommonHelper.IsMobileNum(tel) && smsCallerList.Contains(tel))
                                {
                                    temp = tel;
                                    break;
                                }
                                i++;
                            }
                            if (i < smsCallerList.Count)
                            {
                                smsCallerList[i] = smsCallerList[0];
                                smsCallerList[0] = temp;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Never cleared in this class, so repeated InitLoginInfo calls add only numbers not
        /// already present. The getter returns this same instance, so changes a caller makes to it
        /// are seen by later reads.
        /// </summary>
        private List<string> smsCallerList = new List<string>();
        public List<string> SmsCallerList
        {
            get
            {
                return smsCallerList;
            }
        }
        /// <summary>
        /// Reads the system config on every call and throws if GetSysConfigResult has not been
        /// assigned.
        /// </summary>
        public string SmsCallerSortRule
        {
            get
            {
                return getSysConfigResult.SmsCallerSortRule;
            }
        }
        public bool IsAnhui
        {
            // Compares adId and prodID with fixed literal values; the result is true only when all
            // three conditions hold.
            get { return this.adId.Equals("8") && !this.prodID.Equals("2") && !this.prodID.StartsWith("C"); }
        }
        /// <summary>
        /// 获取当前登录系统是否是四川系统
        /// </summary>
        public bool IsSiChuan
        {
            get { return this.adId.Equals("11"); }
        }
        /// <summary>
        /// 上海话单验证
        /// </summary>
        public bool IsShanghai
        {
            get { return this.adId.Equals("7"); }
        }
        /// <summary>
        /// admin账户是否有外呼权限
        /// </summary>
        public bool OutBoundOnAdmin
        {
            get { return this.outBoundOnAdmin; }
        }
        /// <summary>
        /// 是否显示话单分类
        /// </summary>
        public bool IsCallLogClassification
        {
            get { return this.iscallLogClassification; }
        }
        public string SmsOutSideProdInfoEnabled
        {
            get { return this.smsOutSideProdInfoEnabled; }
        }
        public int SmsSendLimit
        {
            get { return this.smsSendLimit; }
        }
        public int SmsFreeAmount
        {
            get { return this.smsFreeAmount; }
        }
        public string SmsFreeAmountMessage
        {
            get { return this.smsFreeAmountMessage; }
        }
        public bool IsHangupSmsEnabled
        {
            get { return this.isHangupSmsEnabled; }
        }
        public bool IsJiangsuGuWang
        {
            get { return false; }
        }
        /// <summary>
        /// 主叫是否能够设置
        /// </summary>
        public bool IsSelectSmsCallerAllowed
        {
            get { return this.isSelectSmsCallerAllowed; }
        }
        /// <summary>
        /// 短信主叫，如果主叫不为空用主叫，为空的话用登录号码
        /// </summary>
        public string SmsCaller
        {
            // The setter lets the chosen caller replace the value GetSmsCaller computed; a later
            // InitLoginInfo call may overwrite it again.
            get { return this.smsCaller; }
            set { this.smsCaller = value; }
        }
        public string AreaCode
        {
            get { return this.areaCode; }
        }
        public bool OutBoundEnabled
        {
            get { return this.outBoundEnabled; }
        }
        public string OutBoundEnabledMsg
        {
            get { return this.outBoundEnabledMsg; }
        }
        public bool IsShowOutBoundRemindMsg
        {
            get { return this.isShowOutBoundRemindMsg; }
        }
        public bool IsSmsEnabled
        {
            get { return this.isSmsEnabled; }
        }
        public bool SmsOnAdminEnabled
        {
            get { return this.smsOnAdminEnabled; }
        }
        public bool Merged
        {
            get { return this.merged; }
        }
        public int AgentTelCount
        {
            get { return this.agentTelCount; }
        }
        /// <summary>
        /// 是否是单号码企业
        /// </summary>
        public bool IsSingleEnt
        {
            // A merged enterprise is never single. Otherwise it is single when AgentTelCount is 0
            // or 1. For example, merged false and count 1 gives true, while count 2 gives false.
            get
            {
                if (this.Merged)
                {
                    return false;
                }
                else
                {
                    if (this.AgentTelCount > 1)
                    {
                        return false;
                    }
                    return true;
                }
            }
        }
        /// <summary>
        /// 绑定记录中，是否显示我的主叫号码
        /// </summary>
        public bool BoundHisShowMyNumber
        {
            // Always the opposite of IsSingleEnt, so the caller number column appears for merged
            // or multi-number enterprises.
            get { return !(this.IsSingleEnt); }
        }
        public bool IsHangupBlackListEnabled
        {
            get { return this.isHangupBlackListEnabled; }
        }
        public List<string> OutBoundCallerList
        {
            get
            {
                // Rebuilds the list on every read from the current binding numbers, so callers
                // should keep the returned list rather than re-read the property in a loop. It
                // throws if QueryEntInfoResult is null.
                this.outBoundCallerList = new List<string>();
                if (this.queryEntInfoResult.BindingTelList != null && queryEntInfoResult.BindingTelList.Count > 0)
                {
                    foreach (string s in queryEntInfoResult.BindingTelList)
                    {
                        // With the filter flag on, only numbers that IsMobileNum rejects are kept.
                        // For example, a fixed line and a mobile produce a single-entry list; with
                        // the flag off both are returned in their original order.
                        if (this.outboundCallbackNumberFilterCells)
                        {
                            if (!Helper.CommonHelper.IsMobileNum(s))
                            {
                                this.outBoundCallerList.Add(s);
                            }
                        }
                        else
                        {
                            this.outBoundCallerList.Add(s);
                        }
                    }
                    return this.outBoundCallerList;
                }
                else
                {
                    // A null or empty binding list returns a new empty list.
                    return new List<string>();
                }
            }
        }
        public bool IsModifyPwNeedValidateSms
        {
            get
            {
                // Each NeedValidateSms property checks for its own key in NeedValidateSmsFunsList
                // on every read. A null list means no SMS check is required, but a null
                // GetSysConfigResult throws.
                if (getSysConfigResult.NeedValidateSmsFunsList != null && getSysConfigResult.NeedValidateSmsFunsList.Contains("modifyPwd"))
                {
                    return true;
                }
                return false;
            }
        }
        private bool isSmsSignShow;
        public bool IsSmsSignShow
        {
            get
            {
                return this.isSmsSignShow;
            }
        }
        public bool IsExportNeedValidateSms
        {
            get
            {
                if (getSysConfigResult.NeedValidateSmsFunsList != null && getSysConfigResult.NeedValidateSmsFunsList.Contains("export"))
                {
                    return true;
                }
                return false;
            }
        }
        public bool IsHangupSmsNeedValidateSms
        {
            get
            {
                if (getSysConfigResult.NeedValidateSmsFunsList != null && getSysConfigResult.NeedValidateSmsFunsList.Contains("configHangupSms"))
                {
                    return true;
                }
                return false;
            }
        }
        public bool IsAdminNoNeedValidateSms
        {
            get
            {
                if (getSysConfigResult.NeedValidateSmsFunsList != null && getSysConfigResult.NeedValidateSmsFunsList.Contains("modifyAdminNo"))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Filled by InitLoginInfo from SystemConfig and used by GetSmsCaller; setting it
        /// afterwards does not recompute smsCaller.
        /// </summary>
        private string loginNumber;
        public string LoginNumber
        {
            get { return loginNumber; }
            set { loginNumber = value; }
        }


        /// <summary>
        /// Copied from the system config at the end of InitLoginInfo; the public setter can replace
        /// it later.
        /// </summary>
        private bool isElectroTransactionShow;
        /// <summary>
        /// 是否显示电子交接单
        /// </summary>
        public bool IsElectroTransactionShow
        {
            get { return isElectroTransactionShow; }
            set { isElectroTransactionShow = value; }
        }

        private string electroTransactionShowUrl;
        /// <summary>
        /// 电子交接单URL
        /// </summary>
        public string ElectroTransactionShowUrl
        {
            get { return electroTransactionShowUrl; }
            set { electroTransactionShowUrl = value; }
        }
    }
}
