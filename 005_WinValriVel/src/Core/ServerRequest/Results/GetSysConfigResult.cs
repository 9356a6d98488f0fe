/*
 * Decodes the extension-info object of a system configuration response into flat properties. The
 * two SMS gateway blocks are handed to SmsGwConfig, which in turn hands its split rules to
 * SplitConfig. DecodeExtInfo walks the object top to bottom and returns false at the first nested
 * block that is present but is not a JSON object. Fields decoded before that point stay set, and
 * later ones keep their prior values. Absent optional blocks are skipped, and decoding
 * clientUpgrade also pushes its values into AppConfig with the logged-in entId, so AppMain must
 * already hold login information by then.
 */
using System.Collections.Generic;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;
using WinValriVel.Core.Config;
using WinValriVel.Core;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// Most properties are plain field wrappers. The list-valued ones convert their JSONArray
    /// sources into List&lt;string&gt;, each in the way noted on it.
    /// </summary>
    public class GetSysConfigResult : BaseResult
    {
        #region 属性

        private bool telProdEnabled;
        /// <summary>
        /// 是否开通了产品服务
        /// </summary>
        public bool TelProdEnabled
        {
            get { return telProdEnabled; }
            set { telProdEnabled = value; }
        }

        private bool smsOnAdmin;
        public bool SmsOnAdmin
        {
            get { return smsOnAdmin; }
            set { smsOnAdmin = value; }
        }

        private bool outboundOnAdmin;
        public bool OutboundOnAdmin
        {
            get { return outboundOnAdmin; }
            set { outboundOnAdmin = value; }
        }

        /// <summary>
        /// This backing field acts only as a scratch buffer, because the getter below replaces it
        /// on every read.
        /// </summary>
        private List<string> needValidateSmsFunsList;
        /// <summary>
        /// 短信功能校验是否可用
        /// </summary>
        public List<string> NeedValidateSmsFunsList
        {
            // Each read builds a new List<string> from NeedValidateSmsFuncs, casting every element
            // to string, so changes made to a returned list are not kept. When the array is null,
            // the result is a new empty list rather than null.
            get
            {
                if (needValidateSmsFuncs != null)
                {
                    needValidateSmsFunsList = new List<string>();
                    foreach (string fun in needValidateSmsFuncs)
                    {
                        needValidateSmsFunsList.Add(fun);
                    }
                }
                else
                {
                    return new List<string>();
                }
                return needValidateSmsFunsList;
            }
        }

        /// <summary>
        /// Holds the raw array as received. DecodeExtInfo sets it only when the
        /// needValidateSmsFuncs key exists; otherwise it keeps its previous value.
        /// </summary>
        private JSONArray needValidateSmsFuncs;
        public JSONArray NeedValidateSmsFuncs
        {
            get { return needValidateSmsFuncs; }
            set { needValidateSmsFuncs = value; }
        }

        /// <summary>
        /// Created only when the defaultSmsgw key is present and left null otherwise, so callers
        /// must check it before use. PackageSmsgw behaves the same way.
        /// </summary>
        private SmsGwConfig defaultSmsgw;
        public SmsGwConfig DefaultSmsgw
        {
            get { return defaultSmsgw; }
            set { defaultSmsgw = value; }
        }

        private SmsGwConfig packageSmsgw;
        public SmsGwConfig PackageSmsgw
        {
            get { return packageSmsgw; }
            set { packageSmsgw = value; }
        }

        /// <summary>
        /// These four upgrade fields are filled together from the clientUpgrade block, and
        /// DecodeExtInfo also forwards them to AppConfig.
        /// </summary>
        private string clientUpgradeUrl;//客户端升级地址 如http://xxx.xxx.xxx.xxx
        public string ClientUpgradeUrl
        {
            get { return clientUpgradeUrl; }
            set { clientUpgradeUrl = value; }
        }

        private string clientUpgradeProduct;//产品名称
        public string ClientUpgradeProduct
        {
            get { return clientUpgradeProduct; }
            set { clientUpgradeProduct = value; }
        }

        private string clientUpgradeTerminal;//产品版本
        public string ClientUpgradeTerminal
        {
            get { return clientUpgradeTerminal; }
            set { clientUpgradeTerminal = value; }
        }

        private string clientUpgradeArea;//行业
        public string ClientUpgradeArea
        {
            get { return clientUpgradeArea; }
            set { clientUpgradeArea = value; }
        }

        private string wapAddress;
        public string WapAddress
        {
            get { return wapAddress; }
            set { wapAddress = value; }
        }

        private bool smsCallerSelectEnabled;//短信主叫选择是否开放 1:开放-显示； 2：不显示
        public bool SmsCallerSelectEnabled
        {
            get { return smsCallerSelectEnabled; }
            set { smsCallerSelectEnabled = value; }
        }

        private List<string> smsCallerListRangeList;//短信主叫展示列表（前台代码解析为List）
        public List<string> SmsCallerListRangeList
        {
            // Like NeedValidateSmsFunsList, each read rebuilds a fresh list from
            // SmsCallerListRange. When that array is null, it returns a new empty list instead.
            get
            {
                if (smsCallerListRange != null)
                {
                    smsCallerListRangeList = new List<string>();
                    foreach (string fun in smsCallerListRange)
                    {
                        smsCallerListRangeList.Add(fun);
                    }
                }
                else
                {
                    return new List<string>();
                }
                return smsCallerListRangeList;
            }
        }

        /// <summary>
        /// Set only when smsCaller contains listRange. The value is null if listRange holds
        /// something other than an array.
        /// </summary>
        private JSONArray smsCallerListRange;//短信主叫展示列表（前台从Json捞出为数组）
        public JSONArray SmsCallerListRange
        {
            get { return smsCallerListRange; }
            set { smsCallerListRange = value; }
        }

        private string smsCallerSortRule;//短信主叫展示列表（展示顺序：个人-->1.按添加时间倒叙 2.按添加时间顺序   全局-->1.绑定时间倒叙 2.绑定时间顺序）
        public string SmsCallerSortRule
        {
            get { return smsCallerSortRule; }
            set { smsCallerSortRule = value; }
        }

        private string smsCallerDefaultNo;//如果配置主叫展示列表以列表为准，如果个人未配置主叫，展示列表又是空，则用配置的默认展示的号码
        public string SmsCallerDefaultNo
        {
            get { return smsCallerDefaultNo; }
            set { smsCallerDefaultNo = value; }
        }

        private bool outboundDisplayCallerSelectEnabled;//外呼主叫选择是否开放 1:开放-显示； 2：不显示
        public bool OutboundDisplayCallerSelectEnabled
        {
            get { return outboundDisplayCallerSelectEnabled; }
            set { outboundDisplayCallerSelectEnabled = value; }
        }

        /// <summary>
        /// Unlike the other list properties, this list is built once, in the
        /// OutboundDisplayCallerListRange setter, and the same instance is returned on every read.
        /// It is null until that setter receives a non-null array.
        /// </summary>
        private List<string> outboundDisplayCallerListRangeList;//外呼主叫选择列表
        public List<string> OutboundDisplayCallerListRangeList
        {
            get { return outboundDisplayCallerListRangeList; }
        }

        private JSONArray outboundDisplayCallerListRange;//外呼主叫展示列表（前台代码解析为List）
        public JSONArray OutboundDisplayCallerListRange
        {
            get
            {
                return outboundDisplayCallerListRange;
            }
            // Setting the array also rebuilds the string list, casting each element to string,
            // while assigning null keeps the previously built list. DecodeExtInfo therefore
            // assigns through this property rather than the field, so that both stay in step.
            set
            {
                outboundDisplayCallerListRange = value;
                if (outboundDisplayCallerListRange != null)
                {
                    outboundDisplayCallerListRangeList = new List<string>();
                    foreach (string callee in outboundDisplayCallerListRange)
                    {
                        outboundDisplayCallerListRangeList.Add(callee);
                    }
                }
            }
        }

        private string outboundDisplayCallerSortRule;//外呼主叫展示列表（展示顺序：个人-->1.按添加时间倒叙 2.按添加时间顺序   全局-->1.绑定时间倒叙 2.绑定时间顺序）
        public string OutboundDisplayCallerSortRule
        {
            get { return outboundDisplayCallerSortRule; }
            set { outboundDisplayCallerSortRule = value; }
        }

        private string outboundDisplayCallerDefaultNo;//如果配置主叫展示列表以列表为准，如果个人未配置主叫，展示列表又是空，则用配置的默认展示的号码
        public string OutboundDisplayCallerDefaultNo
        {
            get { return outboundDisplayCallerDefaultNo; }
            set { outboundDisplayCallerDefaultNo = value; }
        }

        private string outboundNoSelectDisplayNoConfig;//开启未选号码呼叫时的 外呼主叫配置
        public string OutboundNoSelectDisplayNoConfig
        {
            get { return outboundNoSelectDisplayNoConfig; }
            set { outboundNoSelectDisplayNoConfig = value; }
        }

        private string outboundNoSelectCallbackNoConfig;//开启未选号码呼叫时的 外呼被叫配置
        public string OutboundNoSelectCallbackNoConfig
        {
            get { return outboundNoSelectCallbackNoConfig; }
            set { outboundNoSelectCallbackNoConfig = value; }
        }

        private bool outboundNoSelectFiterCellNo;//开启未选号码呼叫时的 外呼主叫支持手机号码
        public bool OutboundNoSelectFiterCellNo
        {
            get { return outboundNoSelectFiterCellNo; }
            set { outboundNoSelectFiterCellNo = value; }
        }

        private bool telSmsSendCustomized;//短信发送前，是否进行模版预览审核
        public bool TelSmsSendCustomized
        {
            get { return telSmsSendCustomized; }
            set { telSmsSendCustomized = value; }
        }

        private bool callLogClassification;//标记来电记录分类
        public bool CallLogClassification
        {
            get { return callLogClassification; }
            set { callLogClassification = value; }
        }

        private bool hangupSmsBlackListEnabled;//外呼坐席发起挂机短信
        public bool HangupSmsBlackListEnabled
        {
            get { return hangupSmsBlackListEnabled; }
            set { hangupSmsBlackListEnabled = value; }
        }

        /// <summary>
        /// Stays 0 when the smsCommitOnceLimit block is absent, unlike the SmsGwConfig limits,
        /// which start at -1. When the block exists, -1 is passed as the fallback for a missing
        /// limit key.
        /// </summary>
        private int smsCommitOnceLimit;//单次提交条数限制
        public int SmsCommitOnceLimit
        {
            get { return smsCommitOnceLimit; }
            set { smsCommitOnceLimit = value; }
        }

        private string smsCommitOnceLimitMessage;//单次提交条数提示消息
        public string SmsCommitOnceLimitMessage
        {
            get { return smsCommitOnceLimitMessage; }
            set { smsCommitOnceLimitMessage = value; }
        }

        private string defaultPwdPrompt;//引导用户修改初始密码时的提示文案
        public string DefaultPwdPrompt
        {
            get { return defaultPwdPrompt; }
            set { defaultPwdPrompt = value; }
        }

        private bool isElectroTransactionShow;//是否开启电子合同
        public bool IsElectroTransactionShow
        {
            get { return isElectroTransactionShow; }
            set { isElectroTransactionShow = value; }
        }

        private string electroTransactionShowUrl;//电子合同H5地址
        public string ElectroTransactionShowUrl
        {
            get { return electroTransactionShowUrl; }
            set { electroTransactionShowUrl = value; }
        }
        #endregion

        /// <summary>
        /// Returns false for a null argument, for any present nested block that is not a JSON
        /// object, and when a gateway block fails its own decode. Flat keys are read
        /// unconditionally through JSONHelper, so their fields are assigned even when the key is
        /// absent.
        /// </summary>
        public bool DecodeExtInfo(JSONObject jsonExtInfo)
        {
            if (jsonExtInfo == null)
            {
                return false;
            }

            // This is read before any nested block, so it is set even when a later block makes the
            // method return false.
            telProdEnabled = JSONHelper.GetBoolean(jsonExtInfo, "telProdEnabled");

            if (jsonExtInfo.ContainsKey("agreement"))
            {
                JSONObject agreementJson = jsonExtInfo["agreement"] as JSONObject;
                isElectroTransactionShow = JSONHelper.GetBoolean(agreementJson, "enabled");
                electroTransactionShowUrl = JSONHelper.GetString(agreementJson, "url");
            }

            smsOnAdmin = JSONHelper.GetBoolean(jsonExtInfo, "smsOnAdmin");
            outboundOnAdmin = JSONHelper.GetBoolean(jsonExtInfo, "outboundOnAdmin");

            // The raw JSONArray is kept here, and NeedValidateSmsFunsList produces the string list
            // from it on each read. A value that is not an array becomes null.
            if (jsonExtInfo.ContainsKey("needValidateSmsFuncs"))
            {
                needValidateSmsFuncs = jsonExtInfo["needValidateSmsFuncs"] as JSONArray;
            }
            // A fresh SmsGwConfig is assigned before decoding, so when decoding fails, a partly
            // filled object remains in DefaultSmsgw as false is returned. A non-object value
            // becomes null through the as cast, which makes DecodeSmsGwConfig return false.
            if (jsonExtInfo.ContainsKey("defaultSmsgw"))
            {
                JSONObject defaultSmsgwJson = jsonExtInfo["defaultSmsgw"] as JSONObject;
                defaultSmsgw = new SmsGwConfig();
                if (!defaultSmsgw.DecodeSmsGwConfig(defaultSmsgwJson))
                {
                    return false;
                }
            }

            if (jsonExtInfo.ContainsKey("packageSmsgw"))
            {
                JSONObject packageSmsgwJson = jsonExtInfo["packageSmsgw"] as JSONObject;
                packageSmsgw = new SmsGwConfig();
                if (!packageSmsgw.DecodeSmsGwConfig(packageSmsgwJson))
                {
                    return false;
                }
            }

            // The order matters here. The upgrade fields are stored first and then passed,
            // together with the current login's entId, to AppConfig.SetValriVelAutoUpdate.
            // AppMain.Instance.LoginInfo.AuthResult must already be populated, which ties this
            // decode to running after login.
            if (jsonExtInfo.ContainsKey("clientUpgrade"))
            {
                JSONObject upgradeJson = jsonExtInfo["clientUpgrade"] as JSONObject;
                // A clientUpgrade value that is not an object returns false before any upgrade
                // field or AppConfig is touched.
                if (upgradeJson == null)
                {
                    return false;
                }
                clientUpgradeUrl = JSONHelper.GetString(upgradeJson, "url");
                clientUpgradeProduct = JSONHelper.GetString(upgradeJson, "product");
                clientUpgradeTerminal = JSONHelper.GetString(upgradeJson, "terminal");
                clientUpgradeArea = JSONHelper.GetString(upgradeJson, "area");
                string entId = AppMain.Instance.LoginInfo.AuthResult.EntId;
                WinValriVel.Core.Config.AppConfig.SetValriVelAutoUpdate(clientUpgradeUrl, clientUpgradeProduct, clientUpgradeArea, clientUpgradeTerminal, entId);
            }

            // wapAddress is read before the caller blocks, so it is set even if one of those
            // blocks later fails.
            wapAddress = JSONHelper.GetString(jsonExtInfo, "wapAddress");
            // Both caller blocks share one shape: selectEnabled, an optional listRange array,
            // sortRule and defaultNo. A block that is present but is not an object ends the whole
            // decode with false.
            if (jsonExtInfo.ContainsKey("smsCaller"))
            {
                JSONObject smsCallerJson = jsonExtInfo["smsCaller"] as JSONObject;
                if (smsCallerJson == null)
                {
                    return false;
                }

                smsCallerSelectEnabled = JSONHelper.GetBoolean(smsCallerJson, "selectEnabled");
                // listRange is optional. When it is absent, SmsCallerListRange keeps any earlier
                // value, and SmsCallerListRangeList follows it.
                if (smsCallerJson.ContainsKey("listRange"))
                {
                    smsCallerListRange = smsCallerJson["listRange"] as JSONArray;
                }
                smsCallerSortRule = JSONHelper.GetString(smsCallerJson, "sortRule");
                smsCallerDefaultNo = JSONHelper.GetString(smsCallerJson, "defaultNo");
            }

            if (jsonExtInfo.ContainsKey("outboundDisplayCaller"))
            {
                JSONObject outboundDisplayCallerJson = jsonExtInfo["outboundDisplayCaller"] as JSONObject;
                if (outboundDisplayCallerJson == null)
                {
                    return false;
                }

                outboundDisplayCallerSelectEnabled = JSONHelper.GetBoolean(outboundDisplayCallerJson, "selectEnabled");
                // The assignment goes through the property, so OutboundDisplayCallerListRangeList
                // is rebuilt in the same step.
                if (outboundDisplayCallerJson.ContainsKey("listRange"))
                {
                    OutboundDisplayCallerListRange = outboundDisplayCallerJson["listRange"] as JSONArray;
                }
                outboundDisplayCallerSortRule = JSONHelper.GetString(outboundDisplayCallerJson, "sortRule");
                outboundDisplayCallerDefaultNo = JSONHelper.GetString(outboundDisplayCallerJson, "defaultNo");
            }

            // Read only when the key exists; otherwise the three outboundNoSelect fields keep
            // their previous values.
            if (jsonExtInfo.ContainsKey("outboundNoSelect"))
            {
                JSONObject outboundNoSelectJson = jsonExtInfo["outboundNoSelect"] as JSONObject;
                if (outboundNoSelectJson == null)
                {
                    return false;
                }

                outboundNoSelectDisplayNoConfig = JSONHelper.GetString(outboundNoSelectJson, "displayNoConfig");
                outboundNoSelectCallbackNoConfig = JSONHelper.GetString(outboundNoSelectJson, "callbackNoConfig");
                outboundNoSelectFiterCellNo = JSONHelper.GetBoolean(outboundNoSelectJson, "fiterCellNo");
            }

            // These three flags are read unconditionally after the caller blocks, so an earlier
            // false return leaves them at their prior values.
            telSmsSendCustomized = JSONHelper.GetBoolean(jsonExtInfo, "telSmsSendCustomized");
            callLogClassification = JSONHelper.GetBoolean(jsonExtInfo, "callLogClassification");
            hangupSmsBlackListEnabled = JSONHelper.GetBoolean(jsonExtInfo, "hangupSmsBlackListEnabled");

            if (jsonExtInfo.ContainsKey("smsCommitOnceLimit"))
            {
                JSONObject smsCommitOnceLimitJson = jsonExtInfo["smsCommitOnceLimit"] as JSONObject;
                if (smsCommitOnceLimitJson == null)
                {
                    return false;
                }
                // Given {"smsCommitOnceLimit":{"limit":50,"message":"m"}}, this sets
                // SmsCommitOnceLimit to 50 and SmsCommitOnceLimitMessage to m.
                smsCommitOnceLimit = JSONHelper.GetInt(smsCommitOnceLimitJson, "limit", -1);
                smsCommitOnceLimitMessage = JSONHelper.GetString(smsCommitOnceLimitJson, "message");
            }

            defaultPwdPrompt = JSONHelper.GetString(jsonExtInfo, "defaultPwdPrompt");

            // Reaching this point means every nested block that was present decoded; absent keys
            // are not treated as errors.
            return true;
        }

    }

    #region 短信gw配置
    /// <summary>
    /// Holds one SMS gateway's URL, up to three split rules, and two sets of month, day and hour
    /// send limits, each with its message.
    /// </summary>
    public class SmsGwConfig
    {
        #region 属性
        private string url;
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Each of the three SplitConfig fields stays null unless splitConfig contains its matching
        /// key.
        /// </summary>
        private SplitConfig chinaMobile;
        public SplitConfig ChinaMobile
        {
            get { return chinaMobile; }
            set { chinaMobile = value; }
        }

        private SplitConfig chinaUnicom;
        public SplitConfig ChinaUnicom
        {
            get { return chinaUnicom; }
            set { chinaUnicom = value; }
        }

        private SplitConfig chinaTelecom;
        public SplitConfig ChinaTelecom
        {
            get { return chinaTelecom; }
            set { chinaTelecom = value; }
        }

        /// <summary>
        /// -1 is the starting value for all six limits in this class. It remains whenever the
        /// matching block or period key is absent.
        /// </summary>
        private int smsLimitThisMonth = -1;
        public int SmsLimitThisMonth
        {
            get { return smsLimitThisMonth; }
            set { smsLimitThisMonth = value; }
        }

        private string smsLimitThisMonthMessage;
        public string SmsLimitThisMonthMessage
        {
            get { return smsLimitThisMonthMessage; }
            set { smsLimitThisMonthMessage = value; }
        }

        private int smsLimitToday = -1;
        public int SmsLimitToday
        {
            get { return smsLimitToday; }
            set { smsLimitToday = value; }
        }

        private string smsLimitTodayMessage;
        public string SmsLimitTodayMessage
        {
            get { return smsLimitTodayMessage; }
            set { smsLimitTodayMessage = value; }
        }

        private int smsLimitOneHour = -1;
        public int SmsLimitOneHour
        {
            get { return smsLimitOneHour; }
            set { smsLimitOneHour = value; }
        }

        private string smsLimitOneHourMessage;
        public string SmsLimitOneHourMessage
        {
            get { return smsLimitOneHourMessage; }
            set { smsLimitOneHourMessage = value; }
        }

        private int dnSmsLimitThisMonth = -1;
        public int DnSmsLimitThisMonth
        {
            get { return dnSmsLimitThisMonth; }
            set { dnSmsLimitThisMonth = value; }
        }

        private string dnSmsLimitThisMonthMessage;
        public string DnSmsLimitThisMonthMessage
        {
            get { return dnSmsLimitThisMonthMessage; }
            set { dnSmsLimitThisMonthMessage = value; }
        }

        private int dnSmsLimitToday = -1;
        public int DnSmsLimitToday
        {
            get { return dnSmsLimitToday; }
            set { dnSmsLimitToday = value; }
        }

        private string dnSmsLimitTodayMessage;
        public string DnSmsLimitTodayMessage
        {
            get { return dnSmsLimitTodayMessage; }
            set { dnSmsLimitTodayMessage = value; }
        }

        private int dnSmsLimitOneHour = -1;
        public int DnSmsLimitOneHour
        {
            get { return dnSmsLimitOneHour; }
            set { dnSmsLimitOneHour = value; }
        }

        private string dnSmsLimitOneHourMessage;
        public string DnSmsLimitOneHourMessage
        {
            get { return dnSmsLimitOneHourMessage; }
            set { dnSmsLimitOneHourMessage = value; }
        }
        #endregion

        /// <summary>
        /// Returns false for a null argument and for splitConfig, sendLimit or dnsendLimit when
        /// present but not an object. It also returns false for any present period entry that is
        /// not an object, and when a split rule fails to decode. Fields set before the failure keep
        /// their new values.
        /// </summary>
        public bool DecodeSmsGwConfig(JSONObject smsGwConfigInfo)
        {
            if (smsGwConfigInfo == null)
            {
                return false;
            }

            url = JSONHelper.GetString(smsGwConfigInfo, "url");

            // splitConfig is optional, and so is each of its three keys. A present key gets a
            // fresh SplitConfig before decoding, so a failed decode leaves that new object
            // assigned.
            if (smsGwConfigInfo.ContainsKey("splitConfig"))
            {
                JSONObject splitConfigJSON = smsGwConfigInfo["splitConfig"] as JSONObject;
                if (splitConfigJSON == null)
                {
                    return false;
                }

                if (splitConfigJSON.ContainsKey("chinaMobile"))
                {
                    JSONObject mobileConfigJSON = splitConfigJSON["chinaMobile"] as JSONObject;
                    chinaMobile = new SplitConfig();
                    if (!chinaMobile.DecodeSplitConfig(mobileConfigJSON))
                    {
                        return false;
                    }
                }

                if (splitConfigJSON.ContainsKey("chinaUnicom"))
                {
                    JSONObject unicomConfigJSON = splitConfigJSON["chinaUnicom"] as JSONObject;
                    chinaUnicom = new SplitConfig();
                    if (!chinaUnicom.DecodeSplitConfig(unicomConfigJSON))
                    {
                        return false;
                    }
                }

                if (splitConfigJSON.ContainsKey("chinaTelecom"))
                {
                    JSONObject telecomConfigJSON = splitConfigJSON["chinaTelecom"] as JSONObject;
                    chinaTelecom = new SplitConfig();
                    if (!chinaTelecom.DecodeSplitConfig(telecomConfigJSON))
                    {
                        return false;
                    }
                }
            }

            // For example, {"sendLimit":{"aDay":{"limit":100,"message":"m"}}} sets SmsLimitToday
            // to 100 and its message to m. The month and hour limits keep -1 because their keys
            // are absent.
            if (smsGwConfigInfo.ContainsKey("sendLimit"))
            {
                JSONObject limitJson = smsGwConfigInfo["sendLimit"] as JSONObject;
                if (limitJson == null)
                {
                    return false;
                }
                // Each period key is optional, but if present it must be an object. Otherwise the
                // whole decode returns false, even when other periods were valid.
                if (limitJson.ContainsKey("aMonth"))
                {
                    JSONObject monthLimitJson = limitJson["aMonth"] as JSONObject;
                    if (monthLimitJson == null)
                    {
                        return false;
                    }
                    smsLimitThisMonth = JSONHelper.GetInt(monthLimitJson, "limit", -1);
                    smsLimitThisMonthMessage = JSONHelper.GetString(monthLimitJson, "message");
                }
                if (limitJson.ContainsKey("aDay"))
                {
                    JSONObject todayLimitJson = limitJson["aDay"] as JSONObject;
                    if (todayLimitJson == null)
                    {
                        return false;
                    }
                    smsLimitToday = JSONHelper.GetInt(todayLimitJson, "limit", -1);
                    smsLimitTodayMessage = JSONHelper.GetString(todayLimitJson, "message");
                }
                if (limitJson.ContainsKey("aHour"))
                {
                    JSONObject hourLimitJson = limitJson["aHour"] as JSONObject;
                    if (hourLimitJson == null)
                    {
                        return false;
                    }
                    smsLimitOneHour = JSONHelper.GetInt(hourLimitJson, "limit", -1);
                    smsLimitOneHourMessage = JSONHelper.GetString(hourLimitJson, "message");
                }
            }
            // The dnsendLimit block mirrors sendLimit key for key but fills the Dn-prefixed
            // fields.
            if (smsGwConfigInfo.ContainsKey("dnsendLimit"))
            {
                JSONObject dnsendLimitJson = smsGwConfigInfo["dnsendLimit"] as JSONObject;
                if (dnsendLimitJson == null)
                {
                    return false;
                }
                if (dnsendLimitJson.ContainsKey("aMonth"))
                {
                    JSONObject monthLimitJson = dnsendLimitJson["aMonth"] as JSONObject;
                    if (monthLimitJson == null)
                    {
                        return false;
                    }
                    dnSmsLimitThisMonth = JSONHelper.GetInt(monthLimitJson, "limit", -1);
                    dnSmsLimitThisMonthMessage = JSONHelper.GetString(monthLimitJson, "message");
                }
                if (dnsendLimitJson.ContainsKey("aDay"))
                {
                    JSONObject todayLimitJson = dnsendLimitJson["aDay"] as JSONObject;
                    if (todayLimitJson == null)
                    {
                        return false;
                    }
                    // This goes through the DnSmsLimitToday setter rather than the field. The
                    // setter only stores the value, so the effect is the same.
                    DnSmsLimitToday = JSONHelper.GetInt(todayLimitJson, "limit", -1);
                    dnSmsLimitTodayMessage = JSONHelper.GetString(todayLimitJson, "message");
                }
                if (dnsendLimitJson.ContainsKey("aHour"))
                {
                    JSONObject hourLimitJson = dnsendLimitJson["aHour"] as JSONObject;
                    if (hourLimitJson == null)
                    {
                        return false;
                    }
                    dnSmsLimitOneHour = JSONHelper.GetInt(hourLimitJson, "limit", -1);
                    dnSmsLimitOneHourMessage = JSONHelper.GetString(hourLimitJson, "message");
                }
            }
            return true;
        }
    }
    #endregion

    #region limit配置
    /// <summary>
    /// Holds one split rule: a length, an encoding name and three attachment settings, all filled
    /// by DecodeSplitConfig.
    /// </summary>
    public class SplitConfig
    {
        #region 属性
        private int length;
        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        private string encoding;
        public string Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        private bool multiAttached;
        public bool MultiAttached
        {
            get { return multiAttached; }
            set { multiAttached = value; }
        }

        private string attachedRule;
        public string AttachedRule
        {
            get { return attachedRule; }
            set { attachedRule = value; }
        }

        private string attachedContent;
        public string AttachedContent
        {
            get { return attachedContent; }
            set { attachedContent = value; }
        }
        #endregion

        /// <summary>
        /// Fails only on a null argument. All five keys are read unconditionally, with -1 passed as
        /// the fallback for length, so missing keys never cause false.
        /// </summary>
        public bool DecodeSplitConfig(JSONObject splitConfigInfo)
        {
            if(splitConfigInfo == null)
            {
                return false;
            }
            length = JSONHelper.GetInt(splitConfigInfo, "length", -1);
            encoding = JSONHelper.GetString(splitConfigInfo, "encoding");
            multiAttached = JSONHelper.GetBoolean(splitConfigInfo, "multiAttached");
            attachedRule = JSONHelper.GetString(splitConfigInfo, "attachedRule");
            attachedContent = JSONHelper.GetString(splitConfigInfo, "attachedContent");
            return true;
        }
    }
    #endregion
}
