/*
 * Turns the extended login information from the enterprise server into enterprise, user, network
 * and product settings. DecodeExtInfo copies each scalar key of the JSON object into its field. It
 * then passes the optional entProd and telProd objects to ProdInfo.DecodeProdInfo, which fills
 * product names, SMS quotas and a function list, and picks out two special function entries for
 * the outbound notice and the value-added service link. Both decoders return false on a null or
 * malformed part, but fields assigned before the failure keep their new values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 登录企业服务器结果对象类
    /// </summary>
    public class ClientLoginResult : BaseResult
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        private string entId;

        /// <summary>
        /// 企业名称
        /// </summary>
        private string entName;

        /// <summary>
        /// 企业别名
        /// </summary>
        private string entAlias;

        /// <summary>
        /// 企业简称
        /// </summary>
        private string entShortName;

        /// <summary>
        /// 企业类型（0：企业用户；1：个人用户）
        /// </summary>
        private EntType entType;

        /// <summary>
        /// 分支ID
        /// </summary>
        private string sdId;

        /// <summary>
        /// 直属分支ID(没有直属文件夹则填充企业文件夹ID)
        /// </summary>
        private string adId;

        /// <summary>
        /// 企业的区号
        /// </summary>
        private string areaCode;

        /// <summary>
        /// 默认企业外显电话的区号
        /// </summary>
        private string telCode;

        /// <summary>
        ///  天气的区号
        /// </summary>
        private string weatherCode;

        /// <summary>
        /// 代答手机号
        /// </summary>
        private string agentTel;

        /// <summary>
        /// 代答手机号集合电话数
        /// </summary>
        private int agentTelCount;

        /// <summary>
        /// 绑定的手机号码
        /// </summary>
        private string bindingTels;

        /// <summary>
        /// 当前所处网络（0：内网；1：外网；2：检测失败）
        /// </summary>
        private int terminalType;

        /// <summary>
        /// 用户登录名
        /// </summary>
        private string loginName;

        /// <summary>
        /// 用户ID
        /// </summary>
        private string userId;

        /// <summary>
        /// 用户角色
        /// </summary>
        private UserRole userRole;

        /// <summary>
        /// 企业产品信息
        /// </summary>
        private ProdInfo entProd;

        /// <summary>
        /// 话机产品信息
        /// </summary>
        private ProdInfo telProd;


        public string EntId
        {
            get { return entId; }
            set { entId = value; }
        }

        public string EntName
        {
            get { return entName; }
            set { entName = value; }
        }


        public string EntAlias
        {
            get { return entAlias; }
            set { entAlias = value; }
        }

        public string EntShortName
        {
            get { return entShortName; }
            set { entShortName = value; }
        }


        /// <summary>
        /// DecodeExtInfo falls back to EntType.Normal when entType is missing; any integer the
        /// reply holds is cast straight to EntType, so a value outside the declared members is kept
        /// as it is.
        /// </summary>
        public EntType EntType
        {
            get { return entType; }
            set { entType = value; }
        }


        public string SdId
        {
            get { return sdId; }
            set { sdId = value; }
        }


        public string AdId
        {
            get { return adId; }
            set { adId = value; }
        }


        public string AreaCode
        {
            get { return areaCode; }
            set { areaCode = value; }
        }


        public string TelCode
        {
            get { return telCode; }
            set { telCode = value; }
        }


        public string WeatherCode
        {
            get { return weatherCode; }
            set { weatherCode = value; }
        }


        public string AgentTel
        {
            get { return agentTel; }
            set { agentTel = value; }
        }


        /// <summary>
        /// DecodeExtInfo stores -1 when the reply has no agentTelCount key, so -1 means not
        /// supplied rather than zero numbers.
        /// </summary>
        public int AgentTelCount
        {
            get { return agentTelCount; }
            set { agentTelCount = value; }
        }


        public string BindingTels
        {
            get { return bindingTels; }
            set { bindingTels = value; }
        }

        /// <summary>
        /// 获取绑定的手机号码集合
        /// </summary>
        public List<string> BindingTelList
        {
            // Builds a new list on each read by splitting bindingTels on commas and dropping empty
            // pieces; for example "138,,139," gives two numbers, 138 and 139. It returns null, not
            // an empty list, when bindingTels is null or empty, so callers must check for null.
            get
            {
                if (string.IsNullOrEmpty(bindingTels))
                {
                    return null;
                }

                string[] arrTels = bindingTels.Split(',');
                List<string> lstTels = new List<string>();
                foreach(string tel in arrTels)
                {
                    if (!string.IsNullOrEmpty(tel))
                    {
                        lstTels.Add(tel);
                    }
                }
                return lstTels;
            }
        }

        /// <summary>
        /// DecodeExtInfo stores -1 when terminalType is absent, a value outside the 0, 1 and 2 that
        /// the field comment lists.
        /// </summary>
        public int TerminalType
        {
            get { return terminalType; }
            set { terminalType = value; }
        }


        public string LoginName
        {
            get { return loginName; }
            set { loginName = value; }
        }


        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }


        /// <summary>
        /// Defaults to UserRole.Normal when userRole is missing, and is cast from the raw integer
        /// like EntType.
        /// </summary>
        public UserRole UserRole
        {
            get { return userRole; }
            set { userRole = value; }
        }


        /// <summary>
        /// Stays null unless the reply contains an entProd key; DecodeExtInfo replaces it only when
        /// that key is present, so decoding into a reused object without the key leaves the old
        /// product in place.
        /// </summary>
        public ProdInfo EntProd
        {
            get { return entProd; }
            set { entProd = value; }
        }


        /// <summary>
        /// Follows the same rule as EntProd, keyed on telProd.
        /// </summary>
        public ProdInfo TelProd
        {
            get { return telProd; }
            set { telProd = value; }
        }

        /// <summary>
        /// 解析扩展属性
        /// </summary>
        /// <param name="extInfo"></param>
        /// <returns></returns>
        public bool DecodeExtInfo(JSONObject extInfo)
        {
            // 扩展信息为空
            if (extInfo == null) return false;

            // 企业ID
            this.entId = JSONHelper.GetString(extInfo, "entId");

            // 企业名称
            this.entName = JSONHelper.GetString(extInfo, "entName");

            // 企业别名
            this.entAlias = JSONHelper.GetString(extInfo, "entAlias");

            // 企业简称
            this.entShortName = JSONHelper.GetString(extInfo, "entShortName");

            // 企业类型
            this.entType = (EntType)JSONHelper.GetInt(extInfo, "entType", (int)EntType.Normal);

            // 分支ID
            this.sdId = JSONHelper.GetString(extInfo, "sdId");

            // 直属分支ID
            this.adId = JSONHelper.GetString(extInfo, "adId");

            // 区号
            this.areaCode = JSONHelper.GetString(extInfo, "areaCode");

            // 默认外显号码
            this.telCode = JSONHelper.GetString(extInfo, "telCode");

            // 天气的区号
            this.weatherCode = JSONHelper.GetString(extInfo, "weatherCode");

            // 代答手机号
            this.agentTel = JSONHelper.GetString(extInfo, "agentTel");

            // 代答号码数
            this.agentTelCount = JSONHelper.GetInt(extInfo, "agentTelCount", -1);

            // 当前号码的绑定手机
            this.bindingTels = JSONHelper.GetString(extInfo, "bindingTels");

            // 所处网络
            // 0: “信箱”内网访问, 1: “信箱”外网访问, 2: 检测失败
            terminalType = JSONHelper.GetInt(extInfo, "terminalType", -1);

            // 用户登录名
            this.loginName = JSONHelper.GetString(extInfo, "loginName");

            // 用户ID
            this.userId = JSONHelper.GetString(extInfo, "userId");

            // 用户角色
            this.userRole = (UserRole)JSONHelper.GetInt(extInfo, "userRole", (int)UserRole.Normal);

            // 企业产品
            if (extInfo.ContainsKey("entProd"))
            {
                // If entProd is present but is not a JSON object, the cast yields null,
                // DecodeProdInfo returns false and the whole decode fails. By then the earlier
                // fields are already set, and entProd holds the fresh, partly empty ProdInfo.
                JSONObject entProdJson = extInfo["entProd"] as JSONObject;
                this.entProd = new ProdInfo();
                // Returning here skips telProd, so a bad entProd leaves telProd unchanged.
                if (!entProd.DecodeProdInfo(entProdJson)) return false;
            }

            // 话机产品
            if (extInfo.ContainsKey("telProd"))
            {
                // Handled like entProd: the product object is assigned before decoding, so after a
                // failure TelProd is non-null but incomplete.
                JSONObject telProdJson = extInfo["telProd"] as JSONObject;
                this.telProd = new ProdInfo();
                if (!telProd.DecodeProdInfo(telProdJson)) return false;
            }

            // Reaching this point means each product object that was present decoded without
            // failure; absent products do not count as errors.
            return true;
        }
    }

    /// <summary>
    /// Holds product settings for an enterprise or phone product, filled by DecodeProdInfo.
    /// PromotionType and PromotionUrl have no setter, so only that method changes them.
    /// </summary>
    public class ProdInfo
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        private string prodId;

        /// <summary>
        /// 产品名称
        /// </summary>
        private string prodName;

        /// <summary>
        /// 短信通知
        /// </summary>
        private string smsTariffRemind;

        /// <summary>
        /// 免费短信数
        /// </summary>
        private int smsFreeAmount;

        /// <summary>
        /// 免费短信提示
        /// </summary>
        private string smsFreeAmountMessage;

        /// <summary>
        /// 企业每月可发送短信时间 单位(小时)
        /// </summary>
        private int smsSendLimit;

        /// <summary>
        /// 企业是否开通融合业务
        /// </summary>
        private string smsOutSideProdInfoEnabled;

        /// <summary>
        /// 功能列表
        /// </summary>
        private List<string> funcs = null;

        /// <summary>
        /// 增值业务访问方式
        /// </summary>
        private EWapType m_PromotionType;
        /// <summary>
        /// 增值业务链接URL
        /// </summary>
        private string m_PromotionUrl = string.Empty;

        /// <summary>
        /// 是否开启
        /// </summary>
        private bool openEnabled;
        /// <summary>
        /// 开通短信通知
        /// </summary>
        private string outBoundremind;
        /// <summary>
        /// 是否显示
        /// </summary>
        private bool showEnabled;

        public string ProdId
        {
            get { return prodId; }
            set { prodId = value; }
        }


        public string ProdName
        {
            get { return prodName; }
            set { prodName = value; }
        }


        public string SmsTariffRemind
        {
            get { return smsTariffRemind; }
            set { smsTariffRemind = value; }
        }


        public int SmsFreeAmount
        {
            get { return smsFreeAmount; }
            set { smsFreeAmount = value; }
        }


        public string SmsFreeAmountMessage
        {
            get { return smsFreeAmountMessage; }
            set { smsFreeAmountMessage = value; }
        }


        public int SmsSendLimit
        {
            get { return smsSendLimit; }
            set { smsSendLimit = value; }
        }


        public string SmsOutSideProdInfoEnabled
        {
            get { return smsOutSideProdInfoEnabled; }
            set { smsOutSideProdInfoEnabled = value; }
        }


        /// <summary>
        /// Null until DecodeProdInfo runs, then always a list, which is empty when the reply has no
        /// funcs key. It holds only the plain entries of the funcs array, not the object entries.
        /// </summary>
        public List<string> Funcs
        {
            get { return funcs; }
            set { funcs = value; }
        }

        /// <summary>
        /// 增值业务访问方式
        /// </summary>
        public EWapType PromotionType
        { get { return m_PromotionType; } }
        /// <summary>
        /// 增值业务链接URL
        /// </summary>
        public string PromotionUrl
        { get { return m_PromotionUrl; } }

        /// <summary>
        /// 是否开启
        /// </summary>
        public bool OpenEnabled
        {
            // Set only from a contactOutBound_bz entry in funcs; when no such entry arrives, the
            // value is left as it was, which is false on a new object.
            get { return openEnabled; }
            set { openEnabled = value; }
        }

        /// <summary>
        /// 开通短信通知
        /// </summary>
        public string OutBoundremind
        {
            get { return outBoundremind; }
            set { outBoundremind = value; }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool ShowEnabled
        {
            get { return showEnabled; }
            set { showEnabled = value; }
        }

        /// <summary>
        /// 解析产品
        /// </summary>
        /// <param name="prodInfo"></param>
        /// <returns></returns>
        public bool DecodeProdInfo(JSONObject prodInfo)
        {
            // 参数为空,解析失败
            if (prodInfo == null) return false;

            // 企业产品ID
            prodId = JSONHelper.GetString(prodInfo, "prodId");

            // 企业产品名称产品名称
            prodName = JSONHelper.GetString(prodInfo, "prodName");

            // 短信通知信息
            smsTariffRemind = JSONHelper.GetString(prodInfo, "smsTariffRemind");

            // 短信免费条数
            smsFreeAmount = JSONHelper.GetInt(prodInfo, "smsFreeAmount", -1);

            // 短信免费提示
            smsFreeAmountMessage = JSONHelper.GetString(prodInfo, "smsFreeAmountMessage");

            // 企业每月可发送短信时间
            smsSendLimit = JSONHelper.GetInt(prodInfo, "smsSendLimit", -1);

            // 是否开通融合业务
            if (prodInfo.ContainsKey("smsOutSideProdInfoEnabled"))
            {
                // An absent key gives string.Empty explicitly, instead of relying on what
                // JSONHelper returns for a missing key.
                smsOutSideProdInfoEnabled = JSONHelper.GetString(prodInfo, "smsOutSideProdInfoEnabled");
            }
            else
            {
                smsOutSideProdInfoEnabled = string.Empty;
            }

            // 功能列表
            funcs = new List<string>();

            // funcs is reset just above this check, so repeated decoding never mixes old and new
            // function names.
            if (prodInfo.ContainsKey("funcs"))
            {
                // A funcs value that is not an array makes the whole product decode fail, after
                // the scalar fields are already set.
                JSONArray jsonArrayFuncs = prodInfo["funcs"] as JSONArray;

                // 解析失败
                if (jsonArrayFuncs == null) return false;

                foreach (object funcInfo in jsonArrayFuncs)
                {
                    // A null element ends the loop, so entries after it are neither listed nor
                    // inspected, yet the decode still returns true.
                    if (funcInfo == null) break;

                    // Object entries carry settings rather than names and are never added to
                    // funcs; every other entry is added by its text.
                    if (funcInfo is Dictionary<string, object>)
                    {

                        // The element must also be a JSONObject; a dictionary that is not one
                        // makes the decode fail.
                        JSONObject funcJson = funcInfo as JSONObject;

                        if (funcJson == null) return false;

                        // Each object entry is checked for contactOutBound_bz first and ewap
                        // second, so an entry holding both sets only the outbound fields.
                        if (funcJson.ContainsKey("contactOutBound_bz"))
                        {
                            JSONObject contactOutBoundJson = funcJson["contactOutBound_bz"] as JSONObject;

                            if (contactOutBoundJson == null) return false;

                            // The flags are read through ToString and compared case-insensitively
                            // with TRUE, so both a boolean true and the text "true" give true, and
                            // anything else gives false.
                            string strFuncEnabled = contactOutBoundJson["openEnabled"].ToString();
                            openEnabled = (strFuncEnabled != null && strFuncEnabled.ToUpper().Equals("TRUE"));

                            outBoundremind = contactOutBoundJson["outBoundremind"].ToString();


                            string strExportEnabled = contactOutBoundJson["showEnabled"].ToString();
                            showEnabled = (strExportEnabled != null && strExportEnabled.ToUpper().Equals("TRUE"));

                        }
                        else if (funcJson.ContainsKey("ewap"))
                        {
                            //增值业务
                            JSONObject funcEwap_BZ = funcJson["ewap"] as JSONObject;
                            // An ewap value that is not an object fails the decode.
                            if (funcEwap_BZ == null) return false;
                            //增值业务访问方式
                            string type = funcEwap_BZ["type"].ToString();
                            // Enum.Parse accepts a member name or a numeric string. When it
                            // throws, the error is swallowed and PromotionType keeps its earlier
                            // value, while the URL below is still read.
                            try
                            {
                                m_PromotionType = (EWapType)Enum.Parse(typeof(EWapType), type);
                            }
                            catch
                            { }
                            //增值业务链接URL
                            m_PromotionUrl = funcEwap_BZ["url"].ToString();
                        }

                    }
                    else
                    {
                        // Plain entries become function names; for example ["sms","fax"] gives two
                        // items.
                        funcs.Add(funcInfo.ToString());
                    }


                }
            }

            return true;
        }
    }
}
