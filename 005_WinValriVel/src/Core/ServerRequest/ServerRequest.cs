/*
 * Sends requests to the server through static methods that share one sequence: gather form fields
 * in a NameValueCollection, send them with HttpHelper.SendHttpRequest using a per-method timeout
 * and the shared webProxy, deserialize the reply with JSONConvert, read returnCode and a message
 * field, and turn the outcome into a result object, bool, string, list or DataTable. Each call
 * reads webProxy when it sends, so InitWebProxy must run before any request that should use a
 * proxy. Several login and config calls also keep the raw reply in RESULTSTRING. Most
 * object-returning methods give null for a failed send, an empty result object for an unreadable
 * reply, and a filled object otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;
using WinValriVel.Core.Helper;
using System.Collections.Specialized;
using WinValriVel.Core.ServerRequest.Results;
using ElraTra.Common.JSON;
using WinValriVel.Core.Service;
using System.Data;
using WinValriVel.Core.Config;
using System.Net;
using ValriVelCore.Helper;
using System.Windows.Forms;

namespace WinValriVel.Core.ServerRequest
{
    /// <summary>
    /// 服务端请求类，所有向统一通信平台发出请求并对应答进行解析实现类
    /// </summary>
    public class ServerRequest
    {
        /// <summary>
        /// 服务请求默认超时时间
        /// </summary>
        public static int Default_Timeout = 15000;

        /// <summary>
        /// 代理服务器对象
        /// </summary>
        public static WebProxy webProxy = null;

        /// <summary>
        /// 待解析结果字符串
        /// </summary>
        public static string RESULTSTRING = string.Empty;

        /// <summary>
        /// 代理设置
        /// </summary>
        /// <param name="proxyIp"></param>
        /// <param name="proxyPort"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public static void InitWebProxy(string proxyIp,int proxyPort,string userName,string password)
        {
            // The proxy address is built as an http URL from host and port, so port 8080 gives
            // text ending in ":8080". If proxyIp and port do not form a valid URI, new Uri throws
            // UriFormatException. That exception reaches the caller after the line below has
            // already replaced webProxy with a fresh WebProxy that has no address.
            string url = "http://" + proxyIp + ":" + proxyPort;
            // Replaces any earlier proxy object outright, so a second call discards the previous
            // address and credentials instead of merging with them.
            webProxy = new WebProxy();
            webProxy.Address = new Uri(url);
            // The user name and password are attached to the proxy object itself. They are not
            // added to the form fields of any request.
            webProxy.Credentials = new NetworkCredential(userName, password);
        }

        /// <summary>
        /// 认证并请求路由服务
        /// </summary>
        /// <param name="authUrl">地址</param>
        /// <param name="phonenumber">登陆账号手机号</param>
        /// <param name="username">登陆账号</param>
        /// <param name="password">登陆账号密码</param>
        /// <param name="version">客户端版本号</param>
        /// <param name="adminNumber">管理员手机号</param>
        /// <returns>认证并请求路由服务结果类 AuthAndRouteResult</returns>
        public static AuthAndRouteResult AuthAndRoute(string authUrl, string phonenumber, string username, string password, string version, string adminNumber)
        {
            // The field keys are fixed strings: phonenumber goes out as lv, username as ln,
            // password as pw, version as vr and adminNumber as adminNo. Renaming the method
            // parameters therefore changes nothing in what the server receives.
            NameValueCollection nvc = new NameValueCollection(5);
            nvc.Add("lv", phonenumber);
            nvc.Add("ln", username);
            nvc.Add("pw", password);
            nvc.Add("vr", version);
            nvc.Add("adminNo", adminNumber);

            //验证码
            string verifyCode = SystemConfig.Instance.GetValue("verifycode");
            // The verification code and its cache key are read from SystemConfig when the call
            // runs, not passed in, so the server receives whatever values were stored there last.
            // The capacity of 5 given above is only a starting size, and the collection grows to
            // hold these two extra fields.
            string cacheKey = SystemConfig.Instance.GetValue("VerifyCodeUrlKey");
            nvc.Add("vicode", verifyCode);
            nvc.Add("cacheKey", cacheKey);

            string result = string.Empty;
            // Uses a 20000 ms (20 second) timeout. A false return from SendHttpRequest skips all
            // parsing and leads to the null at the end. A null result therefore means the send
            // failed, not that the server refused the login.
            if (HttpHelper.SendHttpRequest(authUrl, nvc, 20000, webProxy ,out result))
            {
                // Stored before parsing so the raw text survives even when the body is not valid
                // JSON.
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // An unparseable body gives an empty AuthAndRouteResult instead of null, so
                // callers can tell no reply (null) from a reply that could not be read (empty
                // object).
                if (jsonResult == null)
                {
                    return new AuthAndRouteResult();
                }

                AuthAndRouteResult authResult = new AuthAndRouteResult();
                authResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                authResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // Code "00" is the success case, and success also needs an extraInfo object. If
                // extraInfo is missing, or DecodeExtInfo reports false, the partly filled result
                // is thrown away and an empty AuthAndRouteResult is returned, so ReturnCode and
                // ReturnMessage are lost as well. Any other code keeps just the code and message,
                // plus EntId in the "24" case below.
                if (authResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        // If extraInfo holds something other than a JSON object, the as-cast gives
                        // null and that null is passed to DecodeExtInfo, whose return value then
                        // decides the outcome.
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!authResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new AuthAndRouteResult();
                        }
                    }
                    else
                    {
                        return new AuthAndRouteResult();
                    }
                }

                // Code "24" is not a success, but its reply can carry a top-level entId, which is
                // copied across. For example, a body with returnCode "24" and entId "E1" returns
                // ReturnCode "24" and EntId "E1", and no extraInfo is needed.
                if (authResult.ReturnCode.Equals("24"))
                {
                    if (jsonResult.ContainsKey("entId"))
                    {
                        authResult.EntId = JSONHelper.GetString(jsonResult, "entId");
                    }
                }

                // Reached for "00" with a decoded extraInfo and for every code other than "00", so
                // callers must check ReturnCode themselves before using the decoded fields.
                return authResult;
            }

            return null;

        }

        /// <summary>
        /// 获取移动办公平台广告栏信息
        /// </summary>
        /// <param name="getPortalUrl">获取移动办公平台广告栏服务地址</param>
        /// <param name="tel">当前登录用户tel</param>
        /// <returns>获取移动办公平台广告栏服务请求结果类 GetPortalResult</returns>
        public static GetPortalResult GetPortal(string getPortalUrl, string tel)
        { 
            
            return null;
        }

        /// <summary>
        /// 服务端请求，获取移动办公平台广告栏信息
        /// </summary>
        /// <param name="getPortalListUrl">获取移动办公平台广告栏服务地址</param>
        /// <returns>获取移动办公平台广告栏服务请求结果类 GetPortalResult</returns>
        public static GetPortalResult GetPortalList(string getPortalListUrl)
        { 
            return null;
        }

        /// <summary>
        /// 服务端请求，获取客户端登录信息
        /// </summary>
        /// <param name="clientLoginUrl">客户端登录地址</param>
        /// <param name="tenantId">企业id</param>
        /// <param name="loginName">登录账号</param>
        /// <param name="password">密码</param>
        /// <param name="tokenId">tokenid(arest访问token id)</param>
        /// <param name="agentTel">代理号</param>
        /// <param name="clientVersion">客户端版本</param>
        /// <param name="sesssionIdOfSameUser">登录账号session id</param>
        /// <param name="nodeUrlOfSameUser">目标节点地址</param>
        /// <returns>客户端登录结果类 ClientLoginResult</returns>
        public static ClientLoginResult ClientLogin(string clientLoginUrl, string tenantId, string loginName, string password, string tokenId,
        string agentTel, string clientVersion, string sesssionIdOfSameUser, string nodeUrlOfSameUser)
        { 
            // Each argument is sent under its own parameter name as the field key. The keys are
            // literal strings, so they must match the names the login endpoint reads even if the
            // parameters are renamed.
            NameValueCollection nvc = new NameValueCollection(8);
            nvc.Add("tenantId", tenantId);
            nvc.Add("loginName",loginName);
            nvc.Add("password", password);
            nvc.Add("tokenId", tokenId);
            nvc.Add("agentTel", agentTel);
            nvc.Add("clientVersion", clientVersion);
            nvc.Add("sesssionIdOfSameUser", sesssionIdOfSameUser);
            nvc.Add("nodeUrlOfSameUser", nodeUrlOfSameUser);

            string result = string.Empty;
            // Follows the same three-way contract as AuthAndRoute: null when the send fails, an
            // empty ClientLoginResult when the body is not JSON or a "00" reply lacks a decodable
            // extraInfo, and otherwise the filled result.
            if (HttpHelper.SendHttpRequest(clientLoginUrl, nvc, 20000, webProxy, out result))
            {
                // Stored before parsing, so RESULTSTRING holds this login reply even if it turns
                // out to be unreadable.
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new ClientLoginResult();
                }

                ClientLoginResult loginResult = new ClientLoginResult();
                loginResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                loginResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // No code other than "00" is treated specially here. Any other code is returned
                // with only ReturnCode and ReturnMessage set, and the caller decides what it
                // means.
                if (loginResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!loginResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new ClientLoginResult();
                        }
                    }
                    else
                    {
                        return new ClientLoginResult();
                    }
                }

                return loginResult;
            }

            return null;
        }




        /// <summary>
        /// 服务端请求，实名认证
        /// </summary>
        /// <param name="realnameAuthUrl">实名认证地址</param>
        public static void RealNameAuth(string realnameAuthUrl)
        {
            // No form fields are sent. Null is passed instead of a collection, unlike the other
            // field-less calls here, which pass an empty NameValueCollection.
            string result = string.Empty;
            if (HttpHelper.SendHttpRequest(realnameAuthUrl, null, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // The outcome is published through SettingsValriVel.Default instead of a return
                // value, so callers read RealNameAuthCode and RealNameAuthMsg afterwards.
                if (jsonResult != null)
                {

                    // Both values are copied as GetString returns them, with no check on the code.
                    // An error reply is published the same way as a success, and the caller
                    // decides from RealNameAuthCode.
                    string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                    string returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");

                    SettingsValriVel.Default.RealNameAuthCode = returnCode;
                    SettingsValriVel.Default.RealNameAuthMsg = returnMsg;

                    return;
                }

            }
            else
            {
                // A failed send clears both settings to empty strings. A reply that arrives but is
                // not valid JSON takes neither writing branch, so the values from the previous
                // call stay in place.
                SettingsValriVel.Default.RealNameAuthCode = string.Empty;
                SettingsValriVel.Default.RealNameAuthMsg = string.Empty;
            }
        }

        #region 发送短信相关 新短信模式
        /// <summary>
        /// 发送短信相关
        /// </summary>
        /// <param name="requestUrl"></param>
        /// <param name="nvc"></param>
        /// <returns></returns>
        public static JSONObject SmsSent(string requestUrl, NameValueCollection nvc)
        {
            string result = string.Empty;
            // Uses a sixty-second timeout, three times the twenty seconds most calls here use. The
            // parsed reply is returned unchanged, so the caller reads returnCode and every other
            // field itself. Null comes back both for a failed send and for a body that is not
            // JSON, so the caller cannot tell the two apart.
            if (HttpHelper.SendHttpRequest(requestUrl, nvc, 60000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return null;
                }

                return jsonResult;
            }

            return null;
        }
        #endregion

        #region 系统配置信息

        /// <summary>
        /// 获取系统配置信息
        /// </summary>
        /// <param name="getSysConfigResultUrl">获取系统配置信息url</param>
        /// <returns>GetSysConfigResult</returns>
        public static GetSysConfigResult GetSysConfigResult(string getSysConfigResultUrl)
        {
            string result = string.Empty;
            // Sends an empty collection rather than null, so the request carries no fields but
            // still hands HttpHelper a collection object.
            if (HttpHelper.SendHttpRequest(getSysConfigResultUrl, new NameValueCollection(0), 20000, webProxy, out result))
            {
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GetSysConfigResult();
                }

                GetSysConfigResult configResult = new GetSysConfigResult();
                configResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                configResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // Only "00" triggers decoding. A "00" reply without a decodable extraInfo becomes
                // an empty GetSysConfigResult, and any other code returns the code and message
                // alone.
                if (configResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!configResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new GetSysConfigResult();
                        }
                    }
                    else
                    {
                        return new GetSysConfigResult();
                    }
                }

                return configResult;
            }

            return null;
        }

        #endregion

        #region 获得进度表相关方法

        /// <summary>
        /// 获得进度表
        /// </summary>
        /// <param name="getEntConfigUrl">获得进度表地址</param>
        /// <param name="key">获得进度表关键字</param>
        /// <returns>GetEntConfigResult</returns>
        public static GetEntConfigResult GetEntConfig(string getEntConfigUrl, string key)
        {
            string result = string.Empty;
            // The lookup key is the only field, sent under the name key.
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("key", key);
            if (HttpHelper.SendHttpRequest(getEntConfigUrl, nvc, 20000, webProxy, out result))
            {
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GetEntConfigResult();
                }

                GetEntConfigResult configResult = new GetEntConfigResult();
                configResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                configResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // Same rule as the system config call: "00" needs an extraInfo that DecodeExtInfo
                // accepts, or the result is replaced by an empty GetEntConfigResult.
                if (configResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!configResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new GetEntConfigResult();
                        }
                    }
                    else
                    {
                        return new GetEntConfigResult();
                    }
                }

                return configResult;
            }

            return null;
        }

        #endregion

        #region 企业性质相关

        /// <summary>
        /// 企业性质相关
        /// </summary>
        /// <param name="queryEntInfoUrl"></param>
        /// <returns></returns>
        public static QueryEntInfoResult QueryEntInfo(string queryEntInfoUrl, string param)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            // The caller's value goes out under the field name param, passed through unchanged.
            nvc.Add("param", param);
            if (HttpHelper.SendHttpRequest(queryEntInfoUrl, nvc, 20000, webProxy, out result))
            {
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new QueryEntInfoResult();
                }

                QueryEntInfoResult queryEntInfoResult = new QueryEntInfoResult();
                queryEntInfoResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                queryEntInfoResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                if (queryEntInfoResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        // Decoding goes through DecodeQueryEntInfo, not DecodeExtInfo. As in the
                        // other calls, a false result discards the object and an empty one is
                        // returned.
                        if (!queryEntInfoResult.DecodeQueryEntInfo(extraInfoParam))
                        {
                            return new QueryEntInfoResult();
                        }
                    }
                    else
                    {
                        return new QueryEntInfoResult();
                    }
                }

                return queryEntInfoResult;
            }

            return null;
        }
        #endregion


        #region 校验管理员账号与企业账号的绑定关系相关方法

        /// <summary>
        /// 校验管理员账号手机号
        /// </summary>
        /// <param name="verifyAdminNoUrl">校验管理员账号手机号地址</param>
        /// <param name="bossNumber">管理员号码</param>
        /// <param name="loginId">企业账号id</param>
        /// <returns>VerifyAdminNoResult</returns>
        public static VerifyAdminNoResult VerifyAdminNo(string verifyAdminNoUrl, string bossNumber, string loginId)
        {
            string result = string.Empty;
            // bossNumber is sent as adminNo and loginId as tel. Unlike the login calls, this one
            // does not record RESULTSTRING.
            NameValueCollection nvc = new NameValueCollection(2);
            nvc.Add("adminNo", bossNumber);
            nvc.Add("tel", loginId);
            if (HttpHelper.SendHttpRequest(verifyAdminNoUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new VerifyAdminNoResult();
                }

                VerifyAdminNoResult configResult = new VerifyAdminNoResult();
                configResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                configResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // Success here is "0", not "00". On success, entId and loginName come from the top
                // level of the reply, while AdminNo is set from the bossNumber argument rather
                // than from the reply.
                if (configResult.ReturnCode.Equals("0"))
                {
                    configResult.EntId = JSONHelper.GetString(jsonResult, "entId");
                    configResult.LoginName = JSONHelper.GetString(jsonResult, "loginName");
                    configResult.AdminNo = bossNumber;
                }
                else
                {
                    // Codes "1" to "4" are returned with their code and message. Any other code,
                    // such as "5" or an empty string, becomes an empty VerifyAdminNoResult, and
                    // the server's message is dropped.
                    if (configResult.ReturnCode.Equals("1")
                        || configResult.ReturnCode.Equals("2")
                        || configResult.ReturnCode.Equals("3")
                        || configResult.ReturnCode.Equals("4"))
                    {
                        return configResult;
                    }
                    else
                    {
                        return new VerifyAdminNoResult();
                    }
                }

                return configResult;
            }

            return null;
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="resetPasswordUrl">重置密码Url</param>
        /// <param name="bossNumber">手机号，绑定的管理员手机号</param>
        /// <param name="loginId">企业Id</param>
        /// <param name="loginName">登录账户名</param>
        /// <returns></returns>
        public static bool ResetPassword(string resetPasswordUrl, string bossNumber, string loginId, string loginName)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            // loginId is sent under entId here, although VerifyAdminNo sends its argument of the
            // same name under tel.
            nvc.Add("adminNo", bossNumber);
            nvc.Add("entId", loginId);
            nvc.Add("loginName", loginName);
            if (HttpHelper.SendHttpRequest(resetPasswordUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");
                // A missing or empty code counts as failure before any comparison. Only "0"
                // returns true, so a reply of "00" also gives false.
                if (string.IsNullOrEmpty(returnCode))
                {
                    return false;
                }

                if (returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        #endregion

        #region 用户数据更新相关

        /// <summary>
        /// 服务端请求，用户数据更新
        /// </summary>
        /// <param name="requestUrl">请求地址</param>
        /// <param name="version">版本号</param>
        /// <returns>服务端请求返回结果 DataSyncResult</returns>
        public static DataSyncResult DataSyncUpdate(string requestUrl, string tableName, int version, int pageSize, int startIndex)
        {
            // The paging request is built as a JSON object holding startIndex, pageSize and an
            // empty array keyed by the table name. With tableName "T", pageSize 100 and startIndex
            // 0, the object holds startIndex 0, pageSize 100 and T as an empty array.
            JSONConvert jsonConvert = new JSONConvert();
            JSONObject obj = new JSONObject();

            obj.Add("startIndex", startIndex);
            obj.Add("pageSize", pageSize);
            obj.Add(tableName, new JSONArray());
            string data = jsonConvert.SerializeObject(obj);

            NameValueCollection nvc = new NameValueCollection(3);
            // version goes out as its decimal text, so 12 becomes "12". The serialized JSON is
            // sent as the value of the data field, and download is fixed at "1".
            nvc.Add("version", version.ToString());
            nvc.Add("data", data);
            nvc.Add("download", "1");

            string result = string.Empty;
            if (HttpHelper.SendHttpRequest(requestUrl, nvc, 20000, webProxy, out result))
            {
                // No returnCode check happens here. DataSyncResult.Decode gets the raw text and
                // the table name given to its constructor, and the object is returned whatever
                // Decode found. Null means only that the send failed.
                DataSyncResult dataResult = new DataSyncResult(tableName);
                dataResult.Decode(result);
                return dataResult;
            }

            return null;
        }

        /// <summary>
        /// Sends caller-prepared JSON under data with version fixed at "0" and, unlike
        /// DataSyncUpdate, no download field. The reply is decoded into a DataSyncResult for
        /// tableName, and null comes back only when the send fails.
        /// </summary>
        public static DataSyncResult DataSyncCommit(string requestUrl, string data, string tableName)
        {
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("version","0");
            nvc.Add("data",data);

            string result = string.Empty;
            if(HttpHelper.SendHttpRequest(requestUrl,nvc,20000,webProxy ,out result))
            {
                DataSyncResult dataResult = new DataSyncResult(tableName);
                dataResult.Decode(result);
                return dataResult;
            }

            return null;
        }
        #endregion

        #region 更新企业登陆用的密码

        /// <summary>
        /// 服务端请求，更新密码
        /// </summary>
        /// <param name="updatePasswordUrl">更新密码地址</param>
        /// <param name="entId">企业id</param>
        /// <param name="loginName">登陆名</param>
        /// <param name="password">要更改的密码</param>
        /// <param name="opLoginName">操作登陆名</param>
        /// <param name="newPassword">新密码</param>
        /// <param name="cellNos">关联的cellnos</param>
        /// <returns>null:请求失败 11：tid 密码更改成功，但关联tid的streamline 账号的密码更改失败</returns>
        public static string UpdatePassword(string updatePasswordUrl, string entId, string loginName, string password,
            string opLoginName, string newPassword, string cellNos)
        {
            string result = string.Empty;

            // entId is sent as tid, loginName as ln, password as pw, opLoginName as opLn and
            // newPassword as newPw. cellNos is passed through under its own name.
            NameValueCollection nvc = new NameValueCollection(5);
            nvc.Add("tid", entId);
            nvc.Add("ln", loginName);
            nvc.Add("pw", password);
            nvc.Add("opLn", opLoginName);
            nvc.Add("newPw", newPassword);
            nvc.Add("cellNos", cellNos);

            // The reply is read as plain text, not JSON, and must be exactly "00" or "11" to be
            // passed back. Any other body, an empty body and a failed send all give string.Empty.
            // For example, "00" with a trailing space returns empty.
            if (HttpHelper.SendHttpRequest(updatePasswordUrl, nvc, 20000, webProxy, out result))
            {
                if (string.IsNullOrEmpty(result))
                {
                    return string.Empty;
                }

                if (result.Equals("00"))
                {
                    return "00";
                }
                else if (result.Equals("11"))
                {
                    return "11";
                }
                else
                {
                    return string.Empty;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 服务端请求，修改密码，支持验证码方式
        /// </summary>
        /// <param name="updatePasswordUrl">修改密码地址</param>
        /// <param name="orgPwd">原密码</param>
        /// <param name="newPwd">新密码</param>
        /// <param name="vCode">验证码</param>
        /// <returns>客户端修改成功</returns>
        public static BaseResult UpdatePasswordSupportVCode(string updatePasswordUrl, string orgPwd, string newPwd, string vCode)
        {
            string result = string.Empty;

            // The old password, new password and verification code go out as pwd, newPwd and
            // vCode.
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("pwd", orgPwd);
            nvc.Add("newPwd", newPwd);
            nvc.Add("vCode", vCode);

            if (HttpHelper.SendHttpRequest(updatePasswordUrl, nvc, 20000, webProxy, out result))
            {
                // An empty reply is reported as null, the same value a failed send gives.
                // Otherwise the code and message are copied without judging them, so the caller
                // decides success from ReturnCode.
                if (string.IsNullOrEmpty(result))
                {
                    return null;
                }

                BaseResult baseResult = new BaseResult();
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = new JSONObject();
                jsonResult = jsonConvert.DeserializeObject(result);

                baseResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                baseResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

               
                return baseResult;
            }

            return null;
        }


        #endregion


        #region 登录后公告栏

        /// <summary>
        /// 获取登录的公告栏信息
        /// </summary>
        /// <param name="getBulletinsAfterLoginUrl">获取登录后公告栏信息请求地址</param>
        /// <param name="entId">当前企业wesTrunkID</param>
        /// <param name="adId">广告栏位id</param>
        /// <param name="areaCode">小区id</param>
        /// <param name="clientVersion">客户端版本</param>
        /// <param name="productId">移动办公服务代码</param>
        /// <param name="timeStamp">当前公告栏时间</param>
        /// <returns>获取登录的公告栏结果</returns>
        public static GetBulletinsAfterLoginResult GetBulletinsAfterLogin(string getBulletinsAfterLoginUrl, string entId,
            string adId, string areaCode, string clientVersion, string productId, string timeStamp)
        {
            string result = string.Empty;
            // Six fields are sent under their parameter names, including timeStamp, which carries
            // the caller's current bulletin time.
            NameValueCollection nvc = new NameValueCollection(6);
            nvc.Add("entId", entId);
            nvc.Add("adId", adId);
            nvc.Add("areaCode", areaCode);
            nvc.Add("clientVersion", clientVersion);
            nvc.Add("productId", productId);
            nvc.Add("timeStamp", timeStamp);

            if (HttpHelper.SendHttpRequest(getBulletinsAfterLoginUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GetBulletinsAfterLoginResult();
                }

                GetBulletinsAfterLoginResult getBulletinsAfterLoginResult = new GetBulletinsAfterLoginResult();
                getBulletinsAfterLoginResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                getBulletinsAfterLoginResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

                // The code is checked for null or empty before comparing. Decode gets the whole
                // reply, not extraInfo. A false result is replaced by an empty object, while any
                // code other than "00" returns code and message without decoding.
                if (!string.IsNullOrEmpty(getBulletinsAfterLoginResult.ReturnCode) &&
                    getBulletinsAfterLoginResult.ReturnCode.Equals("00"))
                {
                    if(!getBulletinsAfterLoginResult.Decode(jsonResult))
                    {
                        return new GetBulletinsAfterLoginResult();
                    }
                }

                return getBulletinsAfterLoginResult;
            }

            return null;
        }

        #endregion

        #region 短信模板相关方法

        /// <summary>
        /// 服务端请求，获取系统默认短信模板
        /// </summary>
        /// <param name="getSysSmsTmplsUrl">获取系统默认短信模板地址</param>
        /// <param name="adId">广告栏位ID</param>
        /// <param name="getSmsTemplateDate">上次缓存短信模板的是否时间，首次传入“0”</param>
        /// <param name="getSmsTemplateLastDate">短信模板最近更新时间</param>
        /// <returns>系统默认短信模板</returns>
        public static DataTable GetSysSmsTmpls(string getSysSmsTmplsUrl, string adId, string getSmsTemplateDate, out string getSmsTemplateLastDate)
        {
            string result = string.Empty;
            // The cached template date goes out under the field name version, not under its
            // parameter name.
            NameValueCollection nvc = new NameValueCollection(2);
            nvc.Add("adId", adId);
            nvc.Add("version", getSmsTemplateDate);
            // The out value must be assigned on every path, so it starts as "0". It keeps that
            // value unless Decode sets it, so a failed send, an unparseable reply or a code other
            // than "0" all hand "0" back to the caller.
            getSmsTemplateLastDate = "0";

            if (HttpHelper.SendHttpRequest(getSysSmsTmplsUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new DataTable();
                }

                GetSysSmsTmplsResult getSysSmsTmplsResult = new GetSysSmsTmplsResult();
                getSysSmsTmplsResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                getSysSmsTmplsResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                DataTable dtResult = null;
                // Success here is "0". Decode gets the previously cached date together with the
                // reply and writes the out date. A null table from Decode, any other code and an
                // unparseable body all return an empty DataTable, so only a failed send returns
                // null.
                if (getSysSmsTmplsResult.ReturnCode.Equals("0"))
                {
                    dtResult = getSysSmsTmplsResult.Decode(jsonResult, getSmsTemplateDate, out getSmsTemplateLastDate);
                    if (dtResult != null)
                    {
                        return dtResult;
                    }

                    return new DataTable();
                }
                else
                {
                    return new DataTable();
                }
            }

            return null;
        }
        #endregion

        #region 获取发送量
        /// <summary>
        /// 获取发送量
        /// </summary>
        /// <param name="getSmsSentNumNewUrl">获取发送量地址</param>
        /// <param name="entId">企业Id</param>
        /// <param name="agentTel">代理号</param>
        /// <param name="sendtime">发送时间</param>
        /// <returns>GetSmsSentNumNewResult</returns>
        public static GetSmsSentNumNewResult GetSmsSentNumNew(string getSmsSentNumNewUrl, string entId, string agentTel, string sendtime)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(5);
            nvc.Add("entId", entId);
            nvc.Add("agentTel", agentTel);
            // searchType is fixed to "0,1,2,3" on every call, and sendtime is sent under the field
            // name time.
            nvc.Add("searchType", "0,1,2,3");
            nvc.Add("time", sendtime);
            if (HttpHelper.SendHttpRequest(getSmsSentNumNewUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GetSmsSentNumNewResult();
                }

                GetSmsSentNumNewResult getSmsSentNumNewResult = new GetSmsSentNumNewResult();
                getSmsSentNumNewResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                getSmsSentNumNewResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

                // A "00" reply is filled by Decode from the whole reply. A failed Decode swaps in
                // an empty object, and any other code returns just code and message.
                if (getSmsSentNumNewResult.ReturnCode.Equals("00"))
                {
                    if (!getSmsSentNumNewResult.Decode(jsonResult))
                    {
                        return new GetSmsSentNumNewResult();
                    }
                }

                return getSmsSentNumNewResult;
            }

            return null;
        }

        #endregion

        #region 平滑割接相关方法


        /// <summary>
        /// 更新验证码中需要用的的管理员手机号
        /// </summary>
        /// <param name="updateAdminNoUrl">更新验证码中需要用的的管理员手机号地址</param>
        /// <param name="adminNo">手机号</param>
        /// <returns>更新验证码中需要用的的管理员手机号结果类对象</returns>
        public static UpdateAdminNoResult UpdateAdminNo(string updateAdminNoUrl, string adminNo)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);
            nvc.Add("adminNo", adminNo);

            if (HttpHelper.SendHttpRequest(updateAdminNoUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new UpdateAdminNoResult();
                }

                UpdateAdminNoResult updateAdminNoResult = new UpdateAdminNoResult();
                updateAdminNoResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // The message is read from returnMessage here, not returnMsg as in the login and
                // config calls. Each key name has to match what its own endpoint replies with.
                updateAdminNoResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

                // A missing or empty code gives an empty UpdateAdminNoResult. Success for this
                // endpoint is "1".
                if (string.IsNullOrEmpty(updateAdminNoResult.ReturnCode))
                {
                    return new UpdateAdminNoResult();
                }

                if (updateAdminNoResult.ReturnCode.Equals("1"))
                {
                    // The same object is returned whether Decode gives true or false. After a
                    // failed Decode the caller still receives code "1", the message, and any
                    // fields Decode had filled.
                    if(!updateAdminNoResult.Decode(jsonResult))
                    {
                        return updateAdminNoResult;
                    }
                }

                return updateAdminNoResult;
            }

            return null;
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="generateCodeUrl">获取验证码url</param>
        /// <param name="cellNo">发送验证码的手机号</param>
        /// <returns>GenerateCodeResult</returns>
        public static bool GenerateCodeNew(string generateCodeUrl, string cellNo)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("cellNo", cellNo);

            if (HttpHelper.SendHttpRequest(generateCodeUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                // Only the code is examined, and "00" returns true. A failed send, an unparseable
                // reply and every other code all give false, so the caller cannot tell a network
                // problem from a refusal.
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (returnCode.Equals("00"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 抓取图片验证码
        /// </summary>
        /// <param name="generateCodeUrl">抓取图片验证码地址</param>
        /// <param name="no">验证码目标</param>
        /// <param name="action">验证码使用场景</param>
        /// <param name="extInfo">扩展信息</param>
        /// <returns>带生成的图片地址</returns>
        public static GenerateCodeResult GenerateCode(string generateCodeUrl, string no, string action, string extInfo)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("no", no);
            nvc.Add("action", action);
            nvc.Add("extInfo", extInfo);

            if (HttpHelper.SendHttpRequest(generateCodeUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GenerateCodeResult();
                }

                GenerateCodeResult generateCodeResult = new GenerateCodeResult();
                generateCodeResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Success is "0" and the message key is returnMessage. For "0", Decode reads the
                // reply into the result, and a false Decode gives an empty GenerateCodeResult.
                generateCodeResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

                if (generateCodeResult.ReturnCode.Equals("0"))
                {
                    if (!generateCodeResult.Decode(jsonResult))
                    {
                        return new GenerateCodeResult();
                    }
                }

                return generateCodeResult;
            }

            return null;
        }

        /// <summary>
        /// 校验验证码
        /// </summary>
        /// <param name="verifyCodeUrl">校验验证码地址</param>
        /// <param name="no">验证码目标</param>
        /// <param name="code">验证码</param>
        /// <param name="action">验证码使用场景</param>
        /// <returns>验证码信息是否满足业务需求，客户端根据情况决定是否继续操作</returns>
        public static bool VerifyCode(string verifyCodeUrl, string no, string code, string action)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("no", no);
            nvc.Add("code", code);
            nvc.Add("action", action);

            if (HttpHelper.SendHttpRequest(verifyCodeUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                // A missing or empty code is treated the same as an invalid verification code. A
                // failed send or unparseable reply also gives false.
                if (string.IsNullOrEmpty(returnCode))
                {
                    return false;
                }

                //0：验证码有效
                if (returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 初始化管理员密码
        /// </summary>
        /// <param name="InitAdminPwdUrl">初始化管理员密码地址</param>
        /// <param name="pwd">初始化管理员的密码</param>
        /// <param name="sendNoticeSms">是否需要发送密码通知初始化管理员</param>
        /// <returns>初始化管理员密码是否成功</returns>
        public static bool InitAdminPwd(string InitAdminPwdUrl, string pwd, string sendNoticeSms)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // Both values are passed through as text, so sendNoticeSms must already be in whatever
            // form the server accepts.
            nvc.Add("pwd", pwd);
            nvc.Add("sendNoticeSms", sendNoticeSms);

            if (HttpHelper.SendHttpRequest(InitAdminPwdUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                // An empty or missing code gives false before the success comparison below.
                if (string.IsNullOrEmpty(returnCode))
                {
                    return false;
                }

                //0：初始化管理员密码成功
                if (returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 合并
        /// </summary>
        /// <param name="mergeUrl">开启企业参与平滑割接的url</param>
        /// <param name="mainTenantId">主企业ID，发起合并的企业</param>
        /// <returns></returns>
        public static bool Merge(string mergeUrl, string mainTenantId)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            // Only mainTenantId is sent. Success is "0" under returnCode, read the same way as in
            // VerifyCode and InitAdminPwd.
            nvc.Add("mainTenantId", mainTenantId);

            if (HttpHelper.SendHttpRequest(mergeUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                if (string.IsNullOrEmpty(returnCode))
                {
                    return false;
                }

                //0：成功
                if (returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 合并完成
        /// </summary>
        /// <param name="mergeDoneUrl">WESTrunk通知设备合并服务器完成请求地址</param>
        /// <param name="mainTenantId">WESTrunk主企业ID</param>
        /// <returns>合并完成是否成功</returns>
        public static bool MergeDone(string mergeDoneUrl, string mainTenantId)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            // Same request shape as Merge. The two calls differ only in the address the caller
            // passes, and both return true only for code "0".
            nvc.Add("mainTenantId", mainTenantId);

            if (HttpHelper.SendHttpRequest(mergeDoneUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                if (string.IsNullOrEmpty(returnCode))
                {
                    return false;
                }

                //0：成功
                if (returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }



        #endregion

        #region 挂机短信
        /// <summary>
        /// 获取某个企业中全部员工已配置的挂机短信策略
        /// </summary>
        /// <param name="hangUpSmsGetAllUrl"></param>
        /// <returns></returns>
        public static DataTable HangUpSmsGetAll(string hangUpSmsGetAllUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);
            // The table is created up front but gets its six string columns only when the reply
            // carries code "0". Decode fills rows into that prepared table, and its return value
            // replaces the local reference.
            DataTable dtResult = new DataTable();
            if (HttpHelper.SendHttpRequest(hangUpSmsGetAllUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new DataTable();
                }
                var getAllResult = new HangUpSmsGetAllResult();
                getAllResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                getAllResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

                // A missing code or any code other than "0" gives an empty DataTable with no
                // columns. A failed send skips to the final null.
                if (!string.IsNullOrEmpty(getAllResult.ReturnCode) && getAllResult.ReturnCode.Equals("0"))
                {
                    dtResult.Columns.Add("Id", typeof(string));
                    dtResult.Columns.Add("AgentTel", typeof(string));
                    dtResult.Columns.Add("TimeBound", typeof(string));
                    dtResult.Columns.Add("SmsTypeText", typeof(string));
                    dtResult.Columns.Add("SmsPolicyText", typeof(string));
                    dtResult.Columns.Add("Content", typeof(string));

                    // If Decode returns null, execution falls through to the final return null,
                    // the same value a failed send gives.
                    dtResult = getAllResult.Decode(jsonResult, dtResult);
                    if (dtResult != null)
                    {
                        return dtResult;
                    }
                }
                else
                {
                    return new DataTable();
                }

            }
            return null;
        }

        /// <summary>
        /// 城市快车2.0对接代码取已录入的手机号
        /// </summary>
        /// <param name="getAgentTelsUrl">地址</param>
        /// <returns>包含手机号的一个字符串数组</returns>
        public static List<string> HangUpSmsGetAgentTels(string getAgentTelsUrl)
        {
            string result = string.Empty;
            List<string> getResult = new List<string>();
            // The collection stays empty. Its capacity of one adds no field, so the request
            // carries no parameters.
            NameValueCollection nvc = new NameValueCollection(1);
            if (HttpHelper.SendHttpRequest(getAgentTelsUrl, nvc, 20000, webProxy, out result))
            {
                // The reply is plain comma-separated text, not JSON. An empty reply gives an empty
                // list, while a failed send gives null.
                if (string.IsNullOrEmpty(result))
                {
                    return new List<string>();
                }

                // The pieces are not trimmed. Each one is kept only if ValidateHelper.IsNumber
                // accepts it, in the order received. For a reply of three pieces where the middle
                // one is rejected, the list holds the first and third.
                string[] arrTel = result.Split(',');
                foreach (var cellNo in arrTel)
                {
                    if (ValidateHelper.IsNumber(cellNo))
                    {
                        getResult.Add(cellNo);
                    }
                }

                return getResult;
            }

            return null;
        }

        /// <summary>
        /// 设置挂机短信策略
        /// </summary>
        /// <param name="saveConfigsUrl"></param>
        /// <param name="id">Guid, 不填则是新的策略</param>
        /// <param name="agentTel">不多于11位</param>
        /// <param name="begin">30周中的时刻用周几和几点定义，例如周二凌晨零点。最小时间分辨率为一小时。示范:1_0.</param>
        /// <param name="end">30周中的时刻用周几和几点定义，例如周二凌晨零点。最小时间分辨率为一小时。示范:2_0.</param>
        /// <param name="smsType">SmsContentType: 0: 挂机短信种类固定。1:挂机短信内容为WAP推广短信.2:挂机短信图片化.4:挂机短信内容为EWAP(卡片)。</param>
        /// <param name="smsPolicy">SmsPolicyType: 0: 每次外呼都发送. 1: 一人受话一次. 2. 一人受话周期.</param>
        /// <param name="content">不多于512字符 如果是图片化挂机短信，内容则是图片服务器返回的文件名,如果是EWAP，内容则是普通文本</param>
        public static bool HangUpSmsSaveConfigs(string saveConfigsUrl, string id, string agentTel, string begin, string end, string smsType, string smsPolicy, string content)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(7);
            // Each field name carries the hangupSms. prefix. All seven values are passed as text,
            // so the begin and end slots must already be in the day_hour form shown above.
            nvc.Add("hangupSms.id", id);
            nvc.Add("hangupSms.agentTel", agentTel);
            nvc.Add("hangupSms.begin", begin);
            nvc.Add("hangupSms.end", end);
            nvc.Add("hangupSms.smsType", smsType);
            nvc.Add("hangupSms.smsPolicy", smsPolicy);
            nvc.Add("hangupSms.content", content);
            if (HttpHelper.SendHttpRequest(saveConfigsUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;
                if (jsonResult == null)
                {
                    return false;
                }

                var saveResult = new HangUpSmsSaveConfigsResult();
                saveResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                saveResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                // Success needs code "0" and a Decode that accepts the reply. The message is read
                // from returnMsg, but only the bool leaves this method.
                if (saveResult.ReturnCode.Equals("0"))
                {
                    if (!saveResult.Decode(jsonResult))
                    {
                        return false;
                    }

                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 删除挂机短信策略
        /// </summary>
        /// <param name="deleteConfigUrl"></param>
        /// <param name="id"></param>
        /// <param name="agentTel"></param>
        public static bool HangupSmsDeleteConfig(string deleteConfigUrl, string id, string agentTel)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // The id uses the prefixed name hangupSms.id while agentTel goes out without a prefix.
            // The two keys differ in style, and each must match what the delete endpoint reads.
            nvc.Add("hangupSms.id", id);
            nvc.Add("agentTel", agentTel);
            if (HttpHelper.SendHttpRequest(deleteConfigUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");
                // The null check on returnCode comes before the comparison, and only "0" counts as
                // deleted.
                if (returnCode != null && returnCode.Equals("0"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 获取工号的挂机短信配置
        /// </summary>
        /// <param name="getAgentTelConfigsUrl"></param>
        /// <param name="agentTel"></param>
        public static HangupSmsGetAgentTelConfigsResult HangupSmsGetAgentTelConfigs(string getAgentTelConfigsUrl, string agentTel)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("agentTel", agentTel);
            if (HttpHelper.SendHttpRequest(getAgentTelConfigsUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new HangupSmsGetAgentTelConfigsResult();
                }

                var getResult = new HangupSmsGetAgentTelConfigsResult();
                getResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                getResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                // Success is "0", with the message under returnMessage. A failed Decode gives an
                // empty object, any other code returns just code and message, and a failed send
                // gives null.
                if (getResult.ReturnCode.Equals("0"))
                {
                    if (!getResult.Decode(jsonResult))
                    {
                        return new HangupSmsGetAgentTelConfigsResult();
                    }
                }

                return getResult;
            }

            return null;
        }

        /// <summary>
        /// 保存工号的挂机短信配置
        /// </summary>
        /// <param name="saveAgentTelConfigsUrl"></param>
        /// <param name="agentTel"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="monthlyLimit"></param>
        /// <returns></returns>
        public static bool HangUpSmsSaveAgentTelConfigs(string saveAgentTelConfigsUrl, string agentTel, string beginDate, string endDate,
            string monthlyLimit)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(4);
            nvc.Add("agentTel", agentTel);
            nvc.Add("beginDate", beginDate);
            nvc.Add("endDate", endDate);
            nvc.Add("monthlyLimit", monthlyLimit);
            if (HttpHelper.SendHttpRequest(saveAgentTelConfigsUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                // The save reply is decoded with the same HangupSmsGetAgentTelConfigsResult type
                // used for reading configs. The save therefore succeeds only if that decoder
                // accepts the reply; code "0" alone is not enough.
                var saveResult = new HangupSmsGetAgentTelConfigsResult();
                saveResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                saveResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                if (saveResult.ReturnCode.Equals("0"))
                {
                    if (saveResult.Decode(jsonResult))
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 获取挂机短信状态
        /// </summary>
        /// <param name="getStatusUrl"></param>
        /// <param name="agentTel"></param>
        public static string HangUpSmsGetStatus(string getStatusUrl, string agentTel)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("agentTel", agentTel);
            if (HttpHelper.SendHttpRequest(getStatusUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return string.Empty;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // On "0" the status field is returned as given. Every failure returns
                // string.Empty, so an empty result cannot be told apart from an empty status.
                if (returnCode.Equals("0"))
                {
                    string status = JSONHelper.GetString(jsonResult, "status");
                    return status;
                }
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置挂机短信开启或关闭状态
        /// </summary>
        /// <param name="setHangupSmsStatusUrl"></param>
        /// <param name="agentTel"></param>
        /// <param name="status"></param>
        public static bool HangupSmsSetHangupSmsStatus(string setHangupSmsStatusUrl, string agentTel, string status)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            nvc.Add("agentTel", agentTel);
            // status is sent as caller-supplied text. The accepted values for switching on and off
            // are whatever the server expects.
            nvc.Add("status", status);
            if (HttpHelper.SendHttpRequest(setHangupSmsStatusUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                // Only code "0" returns true. A failed send or unparseable reply gives false.
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (returnCode.Equals("0"))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        #endregion

        #region 黑白名单
        /// <summary>
        /// 黑白名单查询，type代表黑名单类型：0：号码 1：关键字 2：号段
        /// </summary>
        /// <param name="blackListGetAllUrl"></param>
        /// <returns></returns>
        public static List<string> BlackListGetAll(string blackListGetAllUrl, string type)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("type", type);

            // This group of calls uses a 10-second timeout instead of the 20 seconds used
            // elsewhere.
            if (HttpHelper.SendHttpRequest(blackListGetAllUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
               JSONObject jsonResult = jsonConvert.DeserializeObject(result);
               jsonConvert = null;

               if (jsonResult == null)
               {
                   return new List<string>();
               }

               BlackListGetAllResult blackListGetAllResult = new BlackListGetAllResult();
               blackListGetAllResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
               blackListGetAllResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

               // For any code other than "0", Decode is skipped and List is returned as the
               // freshly built result object holds it. Only a "0" reply whose Decode fails is
               // replaced by a new empty list, and a failed send gives null.
               if (blackListGetAllResult.ReturnCode.Equals("0"))
               {
                   if (!blackListGetAllResult.Decode(jsonResult))
                   {
                       return new List<string>();
                   }
               }

               return blackListGetAllResult.List;
            }

            return null;
        }


        /// <summary>
        ///  导入添加的白名单名单
        /// </summary>
        /// <param name="addUrl"></param>
        /// <param name="addedList"></param>
        /// <returns></returns>
        public static string ExceptionListAdd(string addUrl, string addedList, string type)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // addedList goes out as a single field value next to type. Any splitting into entries
            // happens beyond this method.
            nvc.Add("addedList", addedList);
            nvc.Add("type", type);
            if (HttpHelper.SendHttpRequest(addUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return null;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string msg = JSONHelper.GetString(jsonResult, "returnMsg");

                // Both branches return the same msg, so the return value carries the server's
                // message on success and failure alike, and the caller has to read its text. Null
                // means the body was not JSON. A failed send gives a fixed message saying the
                // network is unreachable or the connection timed out.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return msg;
                }

                return msg;
            }

            return "网络不通或者连接超时";
        }

        /// <summary>
        /// 添加黑名单名单
        /// </summary>
        /// <param name="addUrl"></param>
        /// <param name="content"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool BlackListAdd(string addUrl, string content, string type)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // The entry text and its list type are sent as content and type.
            nvc.Add("content", content);
            nvc.Add("type", type);
            if (HttpHelper.SendHttpRequest(addUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

                // A code of exactly "0" means the entry was added. A missing code, any other code
                // or a failed send gives false.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("0"))
                {
                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// 删除黑名单名单
        /// </summary>
        /// <param name="deleteUrl"></param>
        /// <param name="content"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool BlackListDelete(string deleteUrl, string content, string type)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            nvc.Add("content", content);
            nvc.Add("type", type);
            // Same fields and timeout as BlackListAdd, sent to the delete address.
            if (HttpHelper.SendHttpRequest(deleteUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");

                // As with add, only code "0" returns true.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("0"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        #endregion

        #region 管理短信详解

        /// <summary>
        /// 服务端请求，管理短信信息查询
        /// </summary>
        /// <param name="queryUrl">请求url</param>
        /// <returns>JSON格式参数对象</returns>
        public static ManagementSmsQueryResult managementSmsQuery(string queryUrl)
        {
            string result = string.Empty;
            // The query sends no fields.
            NameValueCollection nvc = new NameValueCollection(0);

            if (HttpHelper.SendHttpRequest(queryUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new ManagementSmsQueryResult();
                }

                ManagementSmsQueryResult managementSmsQueryResult = new ManagementSmsQueryResult();
                managementSmsQueryResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                managementSmsQueryResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                // Success is "0". Any other code or a failed Decode returns an empty result, so
                // only a failed send yields null.
                if (!string.IsNullOrEmpty(managementSmsQueryResult.ReturnCode) && managementSmsQueryResult.ReturnCode.Equals("0"))
                {
                    if (!managementSmsQueryResult.Decode(jsonResult))
                    {
                        return new ManagementSmsQueryResult();
                    }

                    return managementSmsQueryResult;
                }
                else
                {
                    return new ManagementSmsQueryResult();
                }

            }

            return null;
        }

        /// <summary>
        /// 服务端请求，管理短信参数设置
        /// </summary>
        /// <param name="updateUrl">请求url</param>
        /// <returns>JSON格式参数对象</returns>
        public static bool ManagementSmsUpdate(string updateUrl, string tel, string enabled, string triggerClock, string type, string day)
        {
            string result = string.Empty;
            // The five settings tel, enabled, triggerClock, type and day are sent as given, so
            // their formats are set by the caller.
            NameValueCollection nvc = new NameValueCollection(5);
            nvc.Add("tel", tel);
            nvc.Add("enabled", enabled);
            nvc.Add("triggerClock", triggerClock);
            nvc.Add("type", type);
            nvc.Add("day", day);
            if (HttpHelper.SendHttpRequest(updateUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMessage = JSONHelper.GetString(jsonResult, "returnMessage");
                // Only code "0" returns true, with the message read but not passed on.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("0"))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return false;

        }

        /// <summary>
        /// 向APP后台发送心跳请求
        /// </summary>
        /// <param name="doHeartBeatUrl">向APP后台发送心跳请求地址</param>
        /// <returns>向APP后台发送心跳请求结果</returns>
        public static string DoHeartBeat(string doHeartBeatUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);

            // The reply is returned raw, without parsing. An empty body and a failed send both
            // give string.Empty.
            if (HttpHelper.SendHttpRequest(doHeartBeatUrl, nvc, 20000, webProxy, out result))
            {
                if (string.IsNullOrEmpty(result))
                {
                    return string.Empty;
                }
                return result;
            }

            return string.Empty;
        }
        #endregion

        #region 服务端请求，获取短信报告
        /// <summary>
        /// 服务端请求，获取短信报告
        /// </summary>
        /// <param name="getSmsReportUrl">服务端请求，获取短信报告地址</param>
        /// <param name="msgID">唯一识别一条短信的标识</param>
        /// <returns>短信报告</returns>
        public static string GetSmsReport(string getSmsReportUrl, string msgID)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            // msgID goes out under the field name uuid, and the report comes back as the raw reply
            // text or string.Empty.
            nvc.Add("uuid", msgID);

            if (HttpHelper.SendHttpRequest(getSmsReportUrl, nvc, 10000, webProxy, out result))
            {
                if (string.IsNullOrEmpty(result))
                {
                    return string.Empty;
                }
                return result;
            }

            return string.Empty;
        }
        #endregion

        #region UDB相关

        /// <summary>
        /// Logs in with a token. It sends tokenId, vr, lv and a client field, and parses the reply
        /// like AuthAndRoute but without the "24" entId handling and without recording
        /// RESULTSTRING.
        /// </summary>
        public static AuthAndRouteResult UDBLoginSDM(string UDBLoginSDMUrl, string tokenID, string vr, string lv, string client)
        {
            NameValueCollection nvc = new NameValueCollection(4);
            nvc.Add("tokenId", tokenID);
            nvc.Add("vr", vr);
            nvc.Add("lv", lv);
            // The client argument is not read. The field is always the literal "1".
            nvc.Add("client", "1");

            string result = string.Empty;
            // Uses a 10-second timeout where AuthAndRoute uses 20. The same null, empty-object and
            // filled-object outcomes follow.
            if (HttpHelper.SendHttpRequest(UDBLoginSDMUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new AuthAndRouteResult();
                }

                AuthAndRouteResult authResult = new AuthAndRouteResult();
                authResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                authResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");
                if (authResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!authResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new AuthAndRouteResult();
                        }
                    }
                    else
                    {
                        return new AuthAndRouteResult();
                    }
                }

                return authResult;
            }

            return null;
        }

        /// <summary>
        /// 服务端请求，通过UDB获取客户端登录信息
        /// </summary>
        /// <param name="UDBClientLoginUrl">服务端请求，通过UDB获取客户端登录信息地址</param>
        /// <param name="tokenId">TokenID</param>
        /// <param name="vr">根据时间获取的校验任</param>
        /// <param name="client">'1'字符传递</param>
        /// <returns>服务端请求，通过UDB获取客户端登录信息结果描述类对象</returns>
        public static ClientLoginResult UDBClientLogin(string UDBClientLoginUrl, string tokenId, string vr, string client)
        {
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("tokenId", tokenId);
            nvc.Add("vr", vr);
            // As in UDBLoginSDM, the client argument is not read and the field is the literal "1".
            nvc.Add("client", "1");

            string result = string.Empty;
            if (HttpHelper.SendHttpRequest(UDBClientLoginUrl, nvc, 10000, webProxy, out result))
            {
                // Unlike UDBLoginSDM, this call keeps the raw reply in RESULTSTRING before
                // parsing.
                RESULTSTRING = result;
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new ClientLoginResult();
                }

                ClientLoginResult loginResult = new ClientLoginResult();
                loginResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                loginResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

                // A "00" reply needs an extraInfo that DecodeExtInfo accepts, or an empty
                // ClientLoginResult replaces it.
                if (loginResult.ReturnCode.Equals("00"))
                {
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfoParam = jsonResult["extraInfo"] as JSONObject;
                        if (!loginResult.DecodeExtInfo(extraInfoParam))
                        {
                            return new ClientLoginResult();
                        }
                    }
                    else
                    {
                        return new ClientLoginResult();
                    }
                }

                return loginResult;
            }
            return null;
        }
        #endregion

        #region 签名配置相关方法
        /// <summary>
        /// 保存签名配置信息
        /// </summary>
        /// <param name="saveSmsSignatureUrl">保存签名配置信息地址</param>
        /// <param name="smsSignatureEnabled">是否启用签名</param>
        /// <param name="smsSignature_bz">签名</param>
        /// <returns>保存签名配置信息是否成功</returns>
        public static bool saveSmsSignature(string saveSmsSignatureUrl, string smsSignatureEnabled, string smsSignature_bz)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // The enabled flag and the signature text are sent as caller-supplied strings.
            nvc.Add("smsSignatureEnabled", smsSignatureEnabled);
            nvc.Add("smsSignature_bz", smsSignature_bz);

            if (HttpHelper.SendHttpRequest(saveSmsSignatureUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Only "00" counts as saved. An empty code, any other code or a failed send gives
                // false.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Works like saveSmsSignature plus a type field carrying smsSignatureType, and returns
        /// true only for code "00".
        /// </summary>
        public static bool saveSmsSignatureNew(string saveSmsSignatureUrl, string smsSignatureEnabled, string smsSignatureType, string smsSignature_bz)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("smsSignatureEnabled", smsSignatureEnabled);
            nvc.Add("type", smsSignatureType);
            nvc.Add("smsSignature_bz", smsSignature_bz);

            if (HttpHelper.SendHttpRequest(saveSmsSignatureUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }
        #endregion

        #region 关联号码修改相关方法

        /// <summary>
        /// 服务端请求，获取所有常用短信
        /// </summary>
        /// <param name="getAllConmmonSmsUrl">服务端请求，获取所有常用短信地址</param>
        /// <returns>常用短信列表</returns>
        public static GetAllCommonSMSResult GetAllCommonSMS(string getAllConmmonSmsUrl)
        {
            string result = string.Empty;
            // No fields are sent.
            NameValueCollection nvc = new NameValueCollection(0);

            if (HttpHelper.SendHttpRequest(getAllConmmonSmsUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new GetAllCommonSMSResult();
                }

                GetAllCommonSMSResult getAllCommonSMSResult = new GetAllCommonSMSResult();
                // Only the code is read. This result type gets no message from the reply.
                getAllCommonSMSResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");

                // Every failure path here, including a failed send, returns an empty
                // GetAllCommonSMSResult. This method never returns null, so the caller must
                // inspect the object to see whether it succeeded.
                if (!string.IsNullOrEmpty(getAllCommonSMSResult.ReturnCode)
                    && getAllCommonSMSResult.ReturnCode.Equals("00"))
                {
                    if (!getAllCommonSMSResult.Decode(jsonResult))
                    {
                        return new GetAllCommonSMSResult();
                    }

                    return getAllCommonSMSResult;
                }
                else
                {
                    return new GetAllCommonSMSResult();
                }
            }

            return new GetAllCommonSMSResult();
        }

        /// <summary>
        /// 服务端请求，编辑短信内容
        /// </summary>
        /// <param name="editCommonSMSUrl">服务端请求，编辑短信内容地址</param>
        /// <param name="id">常用短信id</param>
        /// <param name="content">短信内容</param>
        /// <returns>编辑短信内容是否成功</returns>
        public static bool EditCommonSMS(string editCommonSMSUrl, string id, string content)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(2);
            // The template id and new text go out as id and content.
            nvc.Add("id", id);
            nvc.Add("content", content);

            if (HttpHelper.SendHttpRequest(editCommonSMSUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Only "00" returns true.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }
        #endregion

        #region 挂机短信规则对接，批量设置
        /// <summary>
        /// 查询批量设置挂机规则，返回的是挂机号码还是挂机规则范围
        /// </summary>
        /// <param name="queryUrl"></param>
        public static HangupSmsQueryOneKeySetHSConfigResult HangupSmsQueryOneKeySetHSConfig(string queryUrl, string type)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("type", type);
            if (HttpHelper.SendHttpRequest(queryUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // Here an unparseable reply returns null while a failed send returns an empty
                // result object, the reverse of the pattern used by AuthAndRoute and most calls
                // here.
                if (jsonResult == null)
                {
                    return null;
                }
                var hangupSmsQueryOneKeySetHSConfigResult = new HangupSmsQueryOneKeySetHSConfigResult();
                hangupSmsQueryOneKeySetHSConfigResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Only "0" leads to Decode. A failed Decode or any other code returns an empty
                // object.
                if (!string.IsNullOrEmpty(hangupSmsQueryOneKeySetHSConfigResult.ReturnCode)
                    && hangupSmsQueryOneKeySetHSConfigResult.ReturnCode.Equals("0"))
                {
                    if (!hangupSmsQueryOneKeySetHSConfigResult.Decode(jsonResult))
                    {
                        return new HangupSmsQueryOneKeySetHSConfigResult();
                    }

                    return hangupSmsQueryOneKeySetHSConfigResult;
                }
                else
                {
                    return new HangupSmsQueryOneKeySetHSConfigResult();
                }
            }

            return new HangupSmsQueryOneKeySetHSConfigResult();
        }

        /// <summary>
        /// 保存批量设置挂机规则
        /// </summary>
        /// <param name="saveUrl"></param>
        public static HangupSaveOneKeySetHSConfigResult HangupSmsSaveOneKeySetHSConfig(string saveUrl, string isOverride, string type, string hsContent)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            // isOverride goes out under the field name override, and all three values are passed
            // as text.
            nvc.Add("override", isOverride);
            nvc.Add("type", type);
            nvc.Add("hsContent", hsContent);
            if (HttpHelper.SendHttpRequest(saveUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return null;
                }
                var hangupSaveOneKeySetHSConfigResult = new HangupSaveOneKeySetHSConfigResult();
                hangupSaveOneKeySetHSConfigResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Decode runs for any non-empty code, not only "0", so the caller must check
                // ReturnCode to learn whether the save succeeded. Only an empty code or a failed
                // Decode gives an empty object.
                if (!string.IsNullOrEmpty(hangupSaveOneKeySetHSConfigResult.ReturnCode))
                {
                    if (!hangupSaveOneKeySetHSConfigResult.Decode(jsonResult))
                    {
                        return new HangupSaveOneKeySetHSConfigResult();
                    }

                    return hangupSaveOneKeySetHSConfigResult;
                }
                else
                {
                    return new HangupSaveOneKeySetHSConfigResult();
                }
            }

            return new HangupSaveOneKeySetHSConfigResult();
        }
        #endregion

        #region 子号UI设置
        /// <summary>
        /// 查询子号列表
        /// </summary>
        /// <param name="queryUrl"></param>
        public static List<SubUserList> QuerySubUserList(string queryUrl)
        {
            string result = string.Empty;
            List<SubUserList> list = new List<SubUserList>();
            // Null is passed for the fields, so the request carries no parameters.
            if (HttpHelper.SendHttpRequest(queryUrl, null, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new List<SubUserList>();
                }
                // The code is read through the indexer and ToString rather than JSONHelper, and it
                // must equal "00".
                if (jsonResult.ContainsKey("returnCode") && jsonResult["returnCode"].ToString().Equals("00"))
                {
                    if (jsonResult.ContainsKey("subUserList") && jsonResult["subUserList"] != null)
                    {
                        JSONArray subUserList = jsonResult["subUserList"] as JSONArray;
                        // Each array element is cast to JSONObject, and its cellNo, name and
                        // createDate are copied into a new SubUserList entry, keeping array order.
                        for (int i = 0; i < subUserList.Count; i++)
                        {
                            var obj = subUserList[i] as JSONObject;
                            var model = new SubUserList();
                            model.CellNo = JSONHelper.GetString(obj, "cellNo");
                            model.Name = JSONHelper.GetString(obj, "name");
                            model.CreateDate = JSONHelper.GetString(obj, "createDate");
                            list.Add(model);
                        }

                        return list;
                    }

                    return new List<SubUserList>();
                }

                return new List<SubUserList>();
            }

            // This method never returns null. Every failure, including a failed send, gives an
            // empty list.
            return new List<SubUserList>();
        }

        /// <summary>
        /// 更新子号
        /// </summary>
        /// <param name="updateUrl"></param>
        /// <param name="CellNo"></param>
        /// <param name="NewName"></param>
        /// <param name="NewPwd"></param>
        public static bool UpdateSubUser(string updateUrl, string CellNo, string NewName, string NewPwd)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("cellNo", CellNo);
            nvc.Add("newName", NewName);
            nvc.Add("newPwd", NewPwd);
            if (HttpHelper.SendHttpRequest(updateUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");
                // Success for update is "00". The message is read but only the bool is returned.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 添加子号
        /// </summary>
        /// <param name="addUrl"></param>
        /// <param name="CellNo"></param>
        /// <param name="Name"></param>
        /// <param name="Pwd"></param>
        public static bool AddSubUser(string addUrl, string CellNo, string Name, string Pwd, out string returnMsg)
        {
            // returnMsg doubles as the out target of SendHttpRequest, so it first holds the raw
            // reply and is then overwritten with the reply's returnMsg field. If the body is not
            // JSON it keeps the raw text, and after a failed send it keeps whatever
            // SendHttpRequest wrote.
            returnMsg = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            nvc.Add("cellNo", CellNo);
            nvc.Add("name", Name);
            nvc.Add("pwd", Pwd);
            if (HttpHelper.SendHttpRequest(addUrl, nvc, 10000, webProxy, out returnMsg))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(returnMsg);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 删除子号
        /// </summary>
        /// <param name="deleteUrl"></param>
        /// <param name="CellNo"></param>
        public static bool DeleteSubUser(string deleteUrl, string CellNo)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("cellNo", CellNo);
            if (HttpHelper.SendHttpRequest(deleteUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string returnMsg = JSONHelper.GetString(jsonResult, "returnMsg");
                // Success for delete is "0", while add and update in this group expect "00".
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("0"))
                {
                    return true;
                }

                return false;
            }

            return false;
        }
        #endregion

        #region Wap拉新
        /// <summary>
        /// 查询企业信息
        /// </summary>
        /// <param name="queryUrl">查询企业信息地址</param>
        /// <returns>查询企业信息结果</returns>
        public static QueryCompanyInfoResult QueryCompanyInfo(string queryUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);
            if (HttpHelper.SendHttpRequest(queryUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // An unparseable reply returns null while a failed send returns an empty result,
                // as in HangupSmsQueryOneKeySetHSConfig.
                if (jsonResult == null)
                {
                    return null;
                }
                QueryCompanyInfoResult queryCompanyInfoResult = new QueryCompanyInfoResult();
                queryCompanyInfoResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(queryCompanyInfoResult.ReturnCode) && queryCompanyInfoResult.ReturnCode.Equals("00"))
                {
                    if (!queryCompanyInfoResult.Decode(jsonResult))
                    {
                        return new QueryCompanyInfoResult(); ;
                    }

                    return queryCompanyInfoResult;
                }
                else
                {
                    return new QueryCompanyInfoResult();
                }

            }

            return new QueryCompanyInfoResult();

        }

        /// <summary>
        /// 查询手机号码门户地址
        /// </summary>
        /// <param name="queryUrl">查询手机号码门户地址</param>
        /// <returns>查询手机号码门户地址结果</returns>
        public static SJMPUrlsResult QuerySJMPUrl(string queryUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);
            if (HttpHelper.SendHttpRequest(queryUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // Same outcomes as QueryCompanyInfo: null for an unreadable body, an empty object
                // for a failed send or a code other than "00", and the decoded object otherwise.
                if (jsonResult == null)
                {
                    return null;
                }
                SJMPUrlsResult sJMPUrlsResult = new SJMPUrlsResult();
                sJMPUrlsResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(sJMPUrlsResult.ReturnCode) && sJMPUrlsResult.ReturnCode.Equals("00"))
                {
                    if (!sJMPUrlsResult.Decode(jsonResult))
                    {
                        return new SJMPUrlsResult(); ;
                    }

                    return sJMPUrlsResult;
                }
                else
                {
                    return new SJMPUrlsResult();
                }

            }

            return new SJMPUrlsResult();
        }

        /// <summary>
        /// 更新企业信息
        /// </summary>
        /// <param name="updateUrl">更新企业信息地址</param>
        /// <param name="name">企业或组织名称</param>
        /// <param name="shortName">企业或组织简称</param>
        /// <param name="tel">电话</param>
        /// <param name="desc">简介</param>
        /// <param name="address">地址</param>
        /// <param name="postCode">邮编</param>
        /// <param name="busPath">乘车路线</param>
        /// <param name="carPath">驾车路线</param>
        /// <param name="contact">联系人</param>
        /// <param name="contactTel">联系人电话</param>
        /// <param name="addressIcon">位置图片url</param>
        /// <param name="logo">企业logo</param>
        /// <param name="fax">传真</param>
        /// <param name="longitude">经度</param>
        /// <param name="latitude">纬度</param>
        /// <returns>更新企业信息是否成功</returns>
        public static bool UpdateCompanyInfo(string updateUrl, string name, string shortName, string tel, string desc,
             string address, string postCode, string busPath, string carPath, string contact, string contactTel,
             string addressIcon, string logo, string fax, string longitude, string latitude)
        {
            string result = string.Empty;
            // Each field name is prefixed info. and uses underscores, such as info.short_name.
            // Longitude and latitude are passed as text without any check here.
            NameValueCollection nvc = new NameValueCollection(15);
            nvc.Add("info.name", name);
            nvc.Add("info.short_name", shortName);
            nvc.Add("info.tel", tel);
            nvc.Add("info.desc", desc);
            nvc.Add("info.address", address);
            nvc.Add("info.post_code", postCode);
            nvc.Add("info.bus_path", busPath);
            nvc.Add("info.car_path", carPath);
            nvc.Add("info.contact", contact);
            nvc.Add("info.contact_tel", contactTel);
            nvc.Add("info.address_icon", addressIcon);
            nvc.Add("info.logo", logo);
            nvc.Add("info.fax", fax);
            nvc.Add("info.longitude", longitude);
            nvc.Add("info.latitude", latitude);
            if (HttpHelper.SendHttpRequest(updateUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }
                return false;
            }

            return false;
        }


        /// <summary>
        /// 更新企业信息 自助建站 修改原来的upDateCompanyInfo 加入theme等字段 目前自定义门户接口还未更改 所以手动输入的主题默认"wap"
        /// </summary>
        public static bool UpdateCompanyInfo(string updateUrl, string name, string shortName, string tel, string desc,
            string address, string postCode, string busPath, string carPath, string contact, string contactTel,
            string addressIcon, string logo, string fax, string longitude, string latitude, string theme, string tradeid, string website, string bussinessHours)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(15);
            nvc.Add("info.name", name);
            nvc.Add("info.short_name", shortName);
            nvc.Add("info.tel", tel);
            nvc.Add("info.desc", desc);
            nvc.Add("info.address", address);
            nvc.Add("info.post_code", postCode);
            nvc.Add("info.bus_path", busPath);
            nvc.Add("info.car_path", carPath);
            nvc.Add("info.contact", contact);
            nvc.Add("info.contact_tel", contactTel);
            nvc.Add("info.address_icon", addressIcon);
            nvc.Add("info.logo", logo);
            nvc.Add("info.fax", fax);
            nvc.Add("info.longitude", longitude);
            nvc.Add("info.latitude", latitude);
            // On top of the fifteen fields above, this overload adds theme, tradeID, webSite and
            // businessHours, whose names use capitals instead of underscores. Success is again
            // "00".
            nvc.Add("info.theme", theme);
            nvc.Add("info.tradeID", tradeid);
            nvc.Add("info.webSite", website);
            nvc.Add("info.businessHours", bussinessHours);
            if (HttpHelper.SendHttpRequest(updateUrl, nvc, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }
                return false;
            }
            return false;


        }

        /// <summary>
        /// 上传企业LOGO至自定义门户
        /// </summary>
        /// <param name="requestUrl">WEBSITE的上传图片地址</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="resultString">返回json串</param>
        /// <returns>服务端请求返回结果</returns>
        public static bool UpLoadWPLogo(string requestUrl, string filePath, out string resultString)
        {
            resultString = string.Empty;

            // 300000 ms is five minutes, the longest timeout in this class, applied to a file
            // upload through HttpHelper.UploadFile.
            int timeOut = 300000;

            try
            {
                if (HttpHelper.UploadFile(requestUrl, filePath, timeOut, webProxy, out resultString))
                {
                    JSONConvert jsonConvert = new JSONConvert();
                    JSONObject jsonResult = jsonConvert.DeserializeObject(resultString);
                    jsonConvert = null;

                    if (jsonResult == null)
                    {
                        return false;
                    }

                    //返回结果
                    string returnCode = JSONHelper.GetString(jsonResult, "returnCode");

                    // On "00" the reply must hold a results array. Any exception from reading it,
                    // such as when results is missing and resultArray is null, is caught below and
                    // gives false.
                    if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                    {
                        // Only the first element of results is read. Its relativePath replaces the
                        // raw reply in resultString. On every false path resultString keeps the
                        // raw reply or whatever UploadFile set.
                        JSONArray resultArray = jsonResult["results"] as JSONArray;
                        JSONObject logoInfo = resultArray[0] as JSONObject;

                        resultString = JSONHelper.GetString(logoInfo, "relativePath");

                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 上传企业LOGO至自定义门户
        /// </summary>
        /// <param name="requestUrl">WEBSITE的上传图片地址</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="resultString">返回json串</param>
        /// <returns>服务端请求返回结果</returns>
        public static bool UpLoadPromotionLogo(string requestUrl, string filePath, out string resultString)
        {
            resultString = string.Empty;

            int timeOut = 300000;

            try
            {
                if (HttpHelper.UploadFile(requestUrl, filePath, timeOut, webProxy, out resultString))
                {
                    JSONConvert jsonConvert = new JSONConvert();
                    JSONObject jsonResult = jsonConvert.DeserializeObject(resultString);
                    jsonConvert = null;

                    if (jsonResult == null)
                    {
                        return false;
                    }

                    //返回结果
                    string returnCode = JSONHelper.GetString(jsonResult, "ok");

                    // This endpoint reports success with an ok field equal to "1" instead of
                    // returnCode, and on success resultString is replaced by the mediumImagePath
                    // field.
                    if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("1"))
                    {
                        resultString = JSONHelper.GetString(jsonResult, "mediumImagePath");

                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// 生成短链服务
        /// </summary>
        /// <param name="requestUrl">生成短链地址</param>
        /// <param name="oriUrl">原始长链地址</param>
        /// <param name="shotUrl">生成的短链</param>
        /// <returns>生成短链是否成功</returns>
        public static bool ConvertShortenUrl(string requestUrl, string oriUrl, out string shotUrl)
        {
            shotUrl = string.Empty;

            try
            {
                string result = string.Empty;
                NameValueCollection nvc = new NameValueCollection(1);
                // The long address is sent under the field name url.
                nvc.Add("url", oriUrl);

                if (HttpHelper.SendHttpRequest(requestUrl, nvc, 20000, webProxy, out result))
                {
                    JSONConvert jsonConvert = new JSONConvert();
                    JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                    jsonConvert = null;

                    if (jsonResult == null)
                    {
                        return false;
                    }

                    string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                    // On "00" the shortUrl field is copied into the out value. Any exception while
                    // sending or parsing is caught and turned into false, with shotUrl still
                    // empty.
                    if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                    {
                        shotUrl = JSONHelper.GetString(jsonResult, "shortUrl");
                        return true;
                    }
                    return false;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region 用于获取手机号码可切换的企业列表
        /// <summary>
        /// 服务端请求，获取手机号码可切换的企业列表
        /// </summary>
        /// <param name="getUrl"></param>
        /// <param name="adminNo">管理员手机号</param>
        /// <returns>JSON格式参数对象</returns>
        public static GetSwitchableEntListResult GetSwitchEntList(string getUrl, string adminNo)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("adminNo", adminNo);

            if (HttpHelper.SendHttpRequest(getUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                // An unparseable reply gives null. A failed send or a code other than "00" gives
                // an empty result.
                if (jsonResult == null)
                {
                    return null;
                }
                GetSwitchableEntListResult getSwitchableEntListResult = new GetSwitchableEntListResult();
                getSwitchableEntListResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(getSwitchableEntListResult.ReturnCode) && getSwitchableEntListResult.ReturnCode.Equals("00"))
                {
                    if (!getSwitchableEntListResult.Decode(jsonResult))
                    {
                        return new GetSwitchableEntListResult(); ;
                    }

                    return getSwitchableEntListResult;
                }
                else
                {
                    return new GetSwitchableEntListResult();
                }
            }

            return new GetSwitchableEntListResult();

        }
        #endregion

        #region 用于平滑割接统一配置项
        /// <summary>
        /// 服务端请求，发起该企业的手机办公配置迁移服务
        /// </summary>
        /// <param name="migrateUrl">migrateUrl</param>
        /// <param name="entId">获取配置信息的企业源头id</param>
        /// <returns>处理返回码</returns>
        public static string WebMigrate(string migrateUrl, string entId, out string queryUrl)
        {
            // queryUrl starts empty and is filled only by a "00" reply. On every other path the
            // caller gets an empty out value.
            queryUrl = string.Empty;
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("entId", entId);

            if (HttpHelper.SendHttpRequest(migrateUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return string.Empty;
                }
                //返回码
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");

                // Any non-empty code is returned as is, so the caller also receives failure codes.
                // An empty string means a failed send, an unparseable reply or a missing code.
                if (!string.IsNullOrEmpty(returnCode))
                {
                    if (returnCode.Equals("00"))
                    {
                        queryUrl = JSONHelper.GetString(jsonResult, "queryUrl"); 
                    }

                    return returnCode;
                }
                else
                {
                    return string.Empty;
                }

            }

            return string.Empty;
        }

        /// <summary>
        /// 服务端请求，查询迁移进度周期是否返回100% 
        /// </summary>
        /// <param name="queryUrl">queryUrl</param>
        /// <returns>处理返回码</returns>
        public static string QueryMigrateSchedule(string queryUrl, string entId)
        {
            string result = string.Empty;
            // entId is not sent. The request carries no fields and relies on the address alone,
            // such as the queryUrl out value from WebMigrate.
            NameValueCollection nvc = new NameValueCollection(0);

            if (HttpHelper.SendHttpRequest(queryUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return string.Empty;
                }
                //返回码
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                string resultInfo = JSONHelper.GetString(jsonResult, "result");

                // On "00" the text of the result field is returned unchanged. Reading it, for
                // example checking for completion, is left to the caller. Every other outcome
                // gives string.Empty.
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return resultInfo;
                }
                else
                {
                    return string.Empty;
                }

            }

            return string.Empty;
        }
        #endregion

        #region E-WAP拉新
        /// <summary>
        /// 添加EWAP
        /// </summary>
        public static bool AddEWap(string url, string title, string content, string begintime, string endtime, string iconurl, out string returnMessage)
        {
            returnMessage = string.Empty;
            //json feild
            DataTable dt = new DataTable();
            // Builds a one-row DataTable whose six string columns become the JSON field names,
            // with reqcode fixed at "1".
            dt.Columns.Add("endtime", typeof(string));
            dt.Columns.Add("content", typeof(string));
            dt.Columns.Add("reqcode", typeof(string));
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("begintime", typeof(string));
            dt.Columns.Add("iconurl", typeof(string));
            dt.Rows.Clear();

            DataRow row = dt.NewRow();
            row["endtime"] = endtime;
            row["content"] = content;
            row["reqcode"] = "1";
            row["title"] = title;
            row["begintime"] = begintime;
            row["iconurl"] = iconurl;
            dt.Rows.Add(row);

            JSONUtilities ju = new JSONUtilities();

            // JSONUtilities serializes the whole table. An empty result stops with false before
            // any request is sent.
            string tableJson = ju.stringFromObject(dt);

            if (string.IsNullOrEmpty(tableJson))
            {
                return false;
            }

            // The first five and last two characters of the serialized text are cut away, and the
            // rest is sent as reqinfo. For a 40-character string the first Substring keeps 35
            // characters and the second keeps 33. A string shorter than seven characters makes
            // Substring throw ArgumentOutOfRangeException, which is not caught here.
            string data = tableJson.Substring(5, tableJson.Length - 5);
            data = data.Substring(0, data.Length - 2);

            NameValueCollection nvcCmp = new NameValueCollection(0);
            nvcCmp.Add("reqinfo", data);

            string result = string.Empty;
            if (HttpHelper.SendHttpRequest(url, nvcCmp, 20000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    returnMessage = "页面生成失败";
                    return false;
                }
                string optstate = JSONHelper.GetString(jsonResult, "optstate");
                // optstate "1" means success, and returnMessage gets the shorturl field. Otherwise
                // it gets the optrst text. An unparseable reply sets a fixed message saying page
                // generation failed.
                if (!string.IsNullOrEmpty(optstate) && optstate.Equals("1"))
                {
                    returnMessage = JSONHelper.GetString(jsonResult, "shorturl");
                    return true;
                }
                else
                {
                    returnMessage = JSONHelper.GetString(jsonResult, "optrst");
                    return false;
                }
            }
            // After a failed send, returnMessage carries whatever SendHttpRequest placed in
            // result.
            returnMessage = result;
            return false;
        }
        #endregion

        #region 挂机短信规则(2.10新接口)

        /// <summary>
        /// 挂机短信规则批量开启和关闭
        /// </summary>
        /// <param name="saveUrl">挂机短信规则批量开启和关闭地址</param>
        /// <param name="saveStr">挂机规则</param>
        /// <param name="isOverride">是否强制覆盖</param>
        /// <returns>挂机规则批量开启和关闭结果</returns>
        public static HangupSaveOneKeySetHSConfigResult BatchSaveHSStragory(string saveUrl, string saveStr, string isOverride)
        {
            string result = string.Empty;
            // saveStr goes out as hangupSmsConfigs and isOverride as override.
            NameValueCollection nvc = new NameValueCollection(1);
            nvc.Add("override", isOverride);
            nvc.Add("hangupSmsConfigs", saveStr);

            if (HttpHelper.SendHttpRequest(saveUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return new HangupSaveOneKeySetHSConfigResult();
                }

                var hangupSaveOneKeySetHSConfigResult = new HangupSaveOneKeySetHSConfigResult();
                hangupSaveOneKeySetHSConfigResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");

                // Unlike HangupSmsSaveOneKeySetHSConfig, decoding happens only for code "0". Every
                // failure, including a failed send, returns an empty object, never null.
                if (!string.IsNullOrEmpty(hangupSaveOneKeySetHSConfigResult.ReturnCode)
                    && hangupSaveOneKeySetHSConfigResult.ReturnCode.Equals("0"))
                {
                    if (!hangupSaveOneKeySetHSConfigResult.Decode(jsonResult))
                    {
                        return new HangupSaveOneKeySetHSConfigResult();
                    }

                    return hangupSaveOneKeySetHSConfigResult;
                }
                else
                {
                    return new HangupSaveOneKeySetHSConfigResult();
                }
            }

            return new HangupSaveOneKeySetHSConfigResult();
        }

        #endregion

        #region 获取外部现成的ProdInfo接口
        /// <summary>
        /// 获取外部现成的ProdInfo接口
        /// </summary>
        /// <param name="getUrl"></param>
        /// <returns></returns>
        public static bool GetOutSideProdInfoMark(string getUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);

            if (HttpHelper.SendHttpRequest(getUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                // Only a "00" reply goes on to the mark check. A missing or different code gives
                // false.
                if (string.IsNullOrEmpty(returnCode) || !returnCode.Equals("00"))
                {
                    return false;
                }

                //1:启用外部无感知注销 
                if (jsonResult.ContainsKey("mark") && JSONHelper.GetBoolean(jsonResult, "mark", false))
                {
                    return true;
                }

            }
            // Also reached by a failed send and by a "00" reply whose mark is missing or not true,
            // because GetBoolean is given false as its fallback.
            return false;
        }
        /// <summary>
        /// 设置外部现成的ProdInfo接口
        /// </summary>
        /// <param name="setUrl"></param>
        /// <param name="isAllowed"></param>
        /// <returns></returns>
        public static bool SetOutSideProdInfoMark(string setUrl, string isAllowed)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(1);
            // isAllowed is sent as text under mark. Only a "00" reply returns true.
            nvc.Add("mark", isAllowed);

            if (HttpHelper.SendHttpRequest(setUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return false;
                }
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    return true;
                }

                return false;
            }
            return false;
        }
        #endregion

        #region 获取移动办公平台 Accesskey
        /// <summary>
        /// 获取Accesskey
        /// </summary>
        /// <param name="getUrl"></param>
        /// <returns></returns>
        public static string GetVsoftAccessKey(string getUrl)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(0);

            if (HttpHelper.SendHttpRequest(getUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return string.Empty;
                }
                // Every failure returns string.Empty. With "00" the accessKey field is returned
                // only if present, so an empty return does not show whether the key was missing or
                // the call failed.
                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode))
                {
                    if (returnCode.Equals("00"))
                    {
                        if (jsonResult.ContainsKey("accessKey"))
                        {
                            string accessKey = JSONHelper.GetString(jsonResult, "accessKey");
                            return accessKey;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    return string.Empty;
                }
                return string.Empty;
            }
            return string.Empty;
        }
        #endregion

        #region 移动办公平台UI：引入电子化原件协议并取得客服确认

        /// <summary>
        /// 同意电子化原件协议
        /// </summary>
        /// <param name="url">电子化原件协议确认地址</param>
        /// <param name="isAgree">是否同意</param>
        public static BaseResult AgreeElectroTransaction(string url, bool isAgree)
        {
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            // Agreement is sent as an empty agree value and refusal as the text "false". The field
            // is present in both cases.
            if (isAgree) { nvc.Add("agree", ""); }
            else { nvc.Add("agree", "false"); }

            if (HttpHelper.SendHttpRequest(url, nvc, 20000, webProxy, out result))
            {
                // An empty reply gives null, the same as a failed send. Otherwise code and message
                // are copied without judging them.
                if (string.IsNullOrEmpty(result))
                {
                    return null;
                }

                BaseResult baseResult = new BaseResult();

                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = new JSONObject();
                jsonResult = jsonConvert.DeserializeObject(result);

                baseResult.ReturnCode = JSONHelper.GetString(jsonResult, "returnCode");
                baseResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

                return baseResult;
            }
            return null;
        }
        #endregion

        #region WAP施工许可提交签名审核
        /// <summary>
        /// WAP施工许可提交签名审核
        /// </summary>
        /// <param name="saveSmsSignatureUrl">提交签名审核地址</param>
        /// <param name="smsSignatureEnabled">是否启用签名</param>
        /// <param name="smsSignature_bz">签名内容</param>
        /// <param name="imgUrl">产品图片</param>
        /// <returns>SmsSignatureAuditResult</returns>
        public static SmsSignatureAuditResult saveSmsSignatureAudit(string saveSmsSignatureUrl, bool smsSignatureEnabled, string smsSignature_bz, string imgUrl)
        {
            // The result stays null on every path except a "00" reply, so null covers a failed
            // send, an unparseable body and any error code alike.
            SmsSignatureAuditResult smsSignatureAuditResult = null;
            string result = string.Empty;
            NameValueCollection nvc = new NameValueCollection(3);
            // The bool is turned into the text "true" or "false" before sending.
            if (smsSignatureEnabled) { nvc.Add("smsSignatureEnabled", "true"); }
            else { nvc.Add("smsSignatureEnabled", "false"); }
            //签名内容
            nvc.Add("smsSignature_bz", smsSignature_bz);
            //产品图片
            nvc.Add("imgUrl", imgUrl);
            if (HttpHelper.SendHttpRequest(saveSmsSignatureUrl, nvc, 10000, webProxy, out result))
            {
                JSONConvert jsonConvert = new JSONConvert();
                JSONObject jsonResult = jsonConvert.DeserializeObject(result);
                jsonConvert = null;

                if (jsonResult == null)
                {
                    return smsSignatureAuditResult;
                }

                string returnCode = JSONHelper.GetString(jsonResult, "returnCode");
                if (!string.IsNullOrEmpty(returnCode) && returnCode.Equals("00"))
                {
                    smsSignatureAuditResult = new SmsSignatureAuditResult();
                    // ReturnCode is set to the literal "00" once matched, and the message comes
                    // from returnMsg.
                    smsSignatureAuditResult.ReturnCode = "00";
                    smsSignatureAuditResult.ReturnMessage = JSONHelper.GetString(jsonResult, "returnMsg");

                    //解析写入对象
                    if (jsonResult.ContainsKey("extraInfo"))
                    {
                        JSONObject extraInfo = jsonResult["extraInfo"] as JSONObject;
                        // The extraInfo fields are read with false and 1 passed as the fallback
                        // arguments for enabled and status. Without an extraInfo entry, only code
                        // and message are set.
                        smsSignatureAuditResult.SmsSignatureEnabled = JSONHelper.GetBoolean(extraInfo, "smsSignatureEnabled", false);
                        smsSignatureAuditResult.SmsSignature_bz = JSONHelper.GetString(extraInfo, "smsSignature_bz");
                        smsSignatureAuditResult.SmsSignatureStatus = JSONHelper.GetInt(extraInfo, "smsSignatureStatus", 1);
                        smsSignatureAuditResult.SmsSignatureStatusMsg = JSONHelper.GetString(extraInfo, "smsSignatureStatusMsg");
                    }
                    return smsSignatureAuditResult;
                }
                else
                {
                    return smsSignatureAuditResult;
                }
            }
            return smsSignatureAuditResult;

        }
        #endregion
    }
}
