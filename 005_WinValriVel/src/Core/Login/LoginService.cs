/*
 * Signs a user in against a remote service, either with a phone number and password (Login) or
 * with a UDB token (UDBLogin), and fills AppMain.Instance.LoginInfo with the results. The password
 * path first resolves a working auth URL through AuthUser's fallback chain. It then interprets the
 * return code, runs the client-login request, and hands off to StepsAfterClientLogin, which
 * fetches system config, enterprise config and enterprise info in that order. Each successful raw
 * response is also written to SystemConfig so that OfflineLogin can rebuild the same LoginInfo
 * from cache when the network is unreachable. Progress and failures are reported to the UI through
 * LoginStatusChanged, and other events ask the UI for extra input.
 */
using System;
using System.Collections.Generic;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using ElraTra.Common.JSON;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.Login
{
    /// <summary>
    /// Holds per-instance state that the login methods share: authUrl is rewritten by AuthUser and
    /// then persisted by Login, and authResult is set by Login and read later by
    /// SaveAuthIntoSystemConfig. An instance is therefore meant to run one login at a time.
    /// </summary>
    public class LoginService
    {
        #region 构造方法
        public LoginService()
        {
        }
        #endregion

        #region 成员变量

        /// <summary>
        /// Starting auth URL; AuthUser overwrites it with every URL it tries, so after a call it
        /// holds the last URL attempted.
        /// </summary>
        private string authUrl = ServerUrls.AuthAndRoute;
        /// <summary>
        /// Base used by AuthUser's second stage; ServerUrls.GetPortal is appended to it before the
        /// request.
        /// </summary>
        private string getPortalUrl = ServerUrls.GetPortal;
        /// <summary>
        /// Base used by AuthUser's third stage; ServerUrls.GetPortalList is appended to it before
        /// the request.
        /// </summary>
        private string getPortalListUrl = ServerUrls.GetPortalList;
        private string clientLoginUrl = "/privilege/clientLogin3.action";

        #endregion

        #region 事件

        /// <summary>
        /// Raised by Login on return code "22" with the phone number and password, so the UI can
        /// ask which enterprise number to use.
        /// </summary>
        public event ShowFormSpecifyEntIDEventHandler NeedSpecifyPhoneNumber;
        /// <summary>
        /// Raised by UDBLogin on return code "22" with the returned phone list as a string.
        /// </summary>
        public event ShowFormSpecifyUDBEntEventHandler NeedSpecifyUDBPhoneNumber;
        /// <summary>
        /// Carries every progress or failure message; ReportLoginStatus skips it when no handler is
        /// attached.
        /// </summary>
        public event ShowInfoEventHandler LoginStatusChanged;
        public event ShowInfoEventHandler LoginFalied;
        /// <summary>
        /// Raised only at the end of a fully online StepsAfterClientLogin, with an empty string;
        /// OfflineLogin never raises it.
        /// </summary>
        public event ShowInfoEventHandler LoginSuccess;
        /// <summary>
        /// Raised by Login on return code "24" with the enterprise ID from the auth result.
        /// </summary>
        public event ShowMigrationFormEventHandler ShowMigrationForm;
        #endregion

        #region 公共成员

        /// <summary>
        /// Exposes the field that AuthUser mutates, so reading it after Login gives the URL last
        /// tried.
        /// </summary>
        public string AuthUrl
        {
            get { return authUrl; }
            set { authUrl = value; }
        }

        /// <summary>
        /// Read back from SystemConfig, so after an admin-number login it returns the admin number
        /// and not the phone number (see Login).
        /// </summary>
        public string LastLoginName
        {
            get
            {
                return SystemConfig.Instance.GetValue("LastLoginName");
            }
        }

        /// <summary>
        /// Return codes that IsAuthFaild counts as auth failure, which makes AuthUser try the next
        /// source; codes outside this list, such as "22" or "24", stop the fallback chain and are
        /// handled by Login.
        /// </summary>
        private static string[] ResultsAuthFailed =
            {
                "-1",
                "10",
                "11",
                "19",
                "20",
                "21"
            };

        /// <summary>
        /// Decodes the password stored by Login; OfflineLogin compares the encoded form instead of
        /// calling this.
        /// </summary>
        public string LastLoginPassword
        {
            get
            {
                return CryptoHelper.DecodePassword(SettingsValriVel.Default.LastLoginPassword);
            }
        }

        /// <summary>
        /// Comma-separated list of auth URLs used as the last fallback in AuthUser; UDBLogin
        /// replaces it with the PackLoginPortalList app setting.
        /// </summary>
        public string PackagedLoginPortalStr
        {
            get { return packagedLoginPortalStr; }
            set { packagedLoginPortalStr = value; }
        }
        public string GetPortalUrl
        {
            get { return getPortalUrl; }
            set { getPortalUrl = value; }
        }
        public string GetPortalListUrl
        {
            get { return getPortalListUrl; }
            set { getPortalListUrl = value; }
        }
        public string TestAddress
        {
            get { return testAddress; }
            set { testAddress = value; }
        }
        public string VerifyCodeUrlKey
        {
            get { return verifyCodeUrlKey; }
            set { verifyCodeUrlKey = value; }
        }
        #endregion

        #region 私有成员

        /// <summary>
        /// Set by Login and read by SaveAuthIntoSystemConfig, which has no parameter and depends on
        /// this field.
        /// </summary>
        private AuthAndRouteResult authResult;
        private ClientLoginResult clientLoginResult;
        /// <summary>
        /// These three fields are filled by StepsAfterClientLogin on each online login and
        /// overwritten on the next one.
        /// </summary>
        private GetSysConfigResult sysConfig;
        private GetEntConfigResult entConfig;
        private QueryEntInfoResult entInfo;
        // 记住密码
        private bool rememberPassword;
        // 自动登录
        private bool autoLogin;
        /// <summary>
        /// 私有门户接入码,多个以逗号分隔
        /// </summary>
        private string packagedLoginPortalStr;
        // 本地调试地址
        private string testAddress;

        public string verifyCodeUrlKey;

        #endregion

        #region UDB登录

        /// <summary>
        /// UDB登录
        /// </summary>
        public bool UDBLogin(string tokenID, string entID)
        {
            // Token-based login: the auth call, then the client login, then the shared post-login
            // steps; it returns false at the first failed step after reporting a message.
            string clientVersion = AppMain.Instance.ProductVersion;
            string statusStr="正在进行身份认证...";
            //私有门户接入码
            packagedLoginPortalStr = AppConfig.GetConfig("PackLoginPortalList");
            // Rewrites that path segment in every entry of the portal list to the UDB auth path,
            // so the same configured hosts serve the token flow.
            string packagedLoginPortalStr2 = packagedLoginPortalStr.Replace("sdm/authAndRouteSupportMigrate.action", ServerUrls.UDBAuth);

            AuthAndRouteResult authResult1 = ServerRequest.ServerRequest.UDBLoginSDM(packagedLoginPortalStr2, tokenID, clientVersion,string.Empty,string.Empty);
            // A null result is treated as no network or a timeout; unlike Login, there is no
            // offline fallback here.
            if (authResult1 == null)
            {
                statusStr = " 认证失败，网络不通或超时";
                ReportLoginStatus(statusStr);
                return false;
            }
            // Code "22" asks the UI to pick a number, but execution continues to the next check,
            // which returns false because "22" is not "00".
            if (authResult1.ReturnCode.Equals("22")&& NeedSpecifyUDBPhoneNumber!=null)
            {
                NeedSpecifyUDBPhoneNumber(authResult1.TelList.ToString());
            }
            if (!authResult1.ReturnCode.Equals("00"))
            {
                statusStr = authResult1.ReturnMessage;
                ReportLoginStatus(statusStr);
                return false;
            }

            // A fresh LoginInfo replaces any earlier one, so data from a prior session does not
            // carry over.
            AppMain.Instance.LoginInfo = new LoginInfo();
            AppMain.Instance.LoginInfo.AuthResult = authResult1;
            AppMain.Instance.LoginInfo.IsUDBLogin = true;

            statusStr = "正在登录...";
            ReportLoginStatus(statusStr);

            // The client-login endpoint lives on the application node returned by auth, not on the
            // auth host.
            string clientLoginUrl1 = authResult1.AppNodeUrl + ServerUrls.UDBClientLogin;

            ClientLoginResult clientLoginResult = ServerRequest.ServerRequest.UDBClientLogin(clientLoginUrl1, tokenID, clientVersion, "1");

            // Both a null response and any code other than "00" count as failure.
            if (clientLoginResult == null || !clientLoginResult.ReturnCode.Equals("00"))
            {
                statusStr = "登录失败";
                ReportLoginStatus(statusStr);
                return false;
            }
            AppMain.Instance.LoginInfo.ClientLoginResult = clientLoginResult;

            statusStr = "正在读取系统配置...";
            ReportLoginStatus(statusStr);

            // Shares the config and enterprise-info fetch with the password flow; success here
            // raises LoginSuccess.
            if (StepsAfterClientLogin(authResult1))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 根据手机号和密码进行登录

        /// <summary>
        /// Wrapper that discards the reLogin flag; it returns false in every case where Login does,
        /// including codes "12" and "1020".
        /// </summary>
        public bool Relogin(string phonenumber, string password,string adminNo)
        {
            bool reLogin=false;
            if (this.Login(phonenumber, password, adminNo, out reLogin))
                return true;
            return false;
        }

        /// <summary>
        /// 根据手机号和密码进行登录
        /// </summary>
        public bool Login(string phonenumber, string password, string adminNo, out bool reLogin)
        {
            // reLogin is set to true only for codes "12" and "1020", which tells the caller to
            // retry, for example after entering a verification code.
            reLogin = false;
            string statusStr = "正在进行身份认证...";
            ReportLoginStatus(statusStr);

            //将客户端版本存起来
            string clientVersion = AppMain.Instance.ProductVersion;

            // Expects PackagedLoginPortalStr to be set, because AuthUser splits it when the
            // earlier stages fail.
            authResult = AuthUser(packagedLoginPortalStr, phonenumber, string.Empty, password, adminNo,clientVersion);

            // Only a failed result (null, no code, or a code in ResultsAuthFailed) leads here; a
            // null result means no server answered, and only then is offline login tried.
            if (IsAuthFaild(authResult))
            {
                //如果判断认证出错，查询系统配置文件是否有上次登陆的信息，如果有，则使用本地登录
                //本地认证登录
                if (authResult == null)
                {
                    statusStr = "认证失败，网络不通或超时";
                    // On success LoginInfo comes from the cache and OnlineStatus is set to
                    // Offline; the status text set just above is not reported in that case.
                    if (this.OfflineLogin(phonenumber, password))
                        return true;
                    statusStr = "认证失败，无法登录";
                    ReportLoginStatus(statusStr);
                }
                else if (string.IsNullOrEmpty(authResult.ReturnMessage))
                {
                    statusStr = "认证失败";
                }
                else
                {
                    statusStr = authResult.ReturnMessage;
                }
                ReportLoginStatus(statusStr);
                return false;
            }

            // Reached for any non-failed code, so the server's message is shown even for codes
            // handled below.
            statusStr = authResult.ReturnMessage;
            ReportLoginStatus(statusStr);

            // 将登录成功的设置信息写入配置文件
            SettingsValriVel.Default.LastLoginUrl = authUrl;
            SystemConfig.Instance.SetValue("LastLoginName", phonenumber);
            SettingsValriVel.Default.Save();

            // 一般登录
            if (authResult.ReturnCode.Equals("00"))
            {
                // 管理员账号直接登录
                if (!string.IsNullOrEmpty(adminNo))
                {
                    // 将常用号码保存到system.config
                    string commonlyUsedNumbersStr = SystemConfig.Instance.GetValue(adminNo);
                    // Keeps a comma-separated list of numbers under the admin number as key; for
                    // example, a stored "A,B" with phone "C" becomes "A,B,C", while phone "B"
                    // leaves it unchanged.
                    if (!string.IsNullOrEmpty(commonlyUsedNumbersStr))
                    {
                        string[] commonlyUsedNumbers = commonlyUsedNumbersStr.Split(',');
                        if (!CommonHelper.Contains(commonlyUsedNumbers, phonenumber))
                        {
                            SystemConfig.Instance.SetValue(adminNo, commonlyUsedNumbersStr + "," + phonenumber);
                        }
                    }
                    else
                    {
                        SystemConfig.Instance.SetValue(adminNo, phonenumber);
                    }
                    // After this, LastLoginName holds the admin number and LoginNumber holds the
                    // phone, so LoginInfo.LastLoginName set below is the admin number.
                    AppMain.Instance.IsAdminNoLogin = true;
                    SystemConfig.Instance.SetBoolean("IsAdminNoLogin", true);
                    SystemConfig.Instance.SetValue("LoginNumber", phonenumber);
                    SystemConfig.Instance.SetValue("LastLoginName", adminNo);
                }
                else
                {
                    SystemConfig.Instance.SetBoolean("IsAdminNoLogin", false);
                }

                // Both branches store the encoded password, so OfflineLogin can match it whatever
                // the RemberPassword flag says.
                if (SystemConfig.Instance.GetBoolean("RemberPassword"))
                {
                    //保存登陆密码到本地配置
                    SettingsValriVel.Default.LastLoginPassword = CryptoHelper.EncodePassword(password);
                    SettingsValriVel.Default.Save();
                }
                else
                {
                    SettingsValriVel.Default.LastLoginPassword = CryptoHelper.EncodePassword(password);
                    SettingsValriVel.Default.Save();
                }
            }
            else if (authResult.ReturnCode.Equals("22"))
            {
                // Code "22" returns false even when no handler is attached; the UI is expected to
                // call Login again with the chosen number.
                if (NeedSpecifyPhoneNumber != null)
                {
                    NeedSpecifyPhoneNumber(phonenumber, password);
                }
                return false;
            }
            else if (authResult.ReturnCode.Equals("23"))
            {
                return false;
            }
            else if (authResult.ReturnCode.Equals("24"))
            {
                // Code "24" means the data must be migrated first; the UI gets the enterprise ID
                // so it can show the migration form.
                statusStr = "登录失败,需要进行数据迁移";
                ReportLoginStatus(statusStr);
                if (ShowMigrationForm != null)
                {
                    ShowMigrationForm(authResult.EntId);
                }
                return false;
            }
            else if (authResult.ReturnCode.Equals("12"))
            {
                // Code "12" only flags the caller to retry; no message beyond the server's own is
                // reported here.
                reLogin = true;
                return false;
            }
            else if (authResult.ReturnCode.Equals("1020"))
            {
                //主帐号发起多人登录，返回 1020，需要输入验证码
                reLogin = true;
                return false;
            }
            else
            {
                return false;
            }

            // From here on the auth code was "00".
            statusStr = "正在登录...";
            ReportLoginStatus(statusStr);

            //认证消息存到配置文件里面
            SystemConfig.Instance.SetValue("AuthAndRouteStr", ServerRequest.ServerRequest.RESULTSTRING);

            //登录认证成功后，显示当前信息
            AppMain.Instance.LoginInfo = new LoginInfo();
            AppMain.Instance.LoginInfo.IsUDBLogin = false;
            AppMain.Instance.LoginInfo.LastLoginName = this.LastLoginName;
            AppMain.Instance.LoginInfo.AuthResult = authResult;

            // The path is built inline and matches the clientLoginUrl field value; the field
            // itself is not used here.
            string clientLoginUrl = authResult.AppNodeUrl + "/privilege/clientLogin3.action";

            //保存认证结果数据到配置文件，以便缓存登录用
            SaveAuthIntoSystemConfig();

            //登录
            clientLoginResult = ServerRequest.ServerRequest.ClientLogin(clientLoginUrl, authResult.EntId, authResult.LoginName, 
                                            password, authResult.TokenId, authResult.AgentTel, clientVersion,
                                            authResult.SessionIdOfSameUser, authResult.NodeUrlOfSameUser);

            //登录结果
            if (clientLoginResult != null && clientLoginResult.ReturnCode != null && 
                clientLoginResult.ReturnCode.Equals("00"))
            {
                // Stored both in memory and in SystemConfig, because OfflineLogin rebuilds
                // ClientLoginResult from the "ClientLoginStr" key.
                AppMain.Instance.LoginInfo.ClientLoginStr = ServerRequest.ServerRequest.RESULTSTRING;
                SystemConfig.Instance.SetValue("ClientLoginStr", WinValriVel.Core.ServerRequest.ServerRequest.RESULTSTRING);
                SystemConfig.Instance.SetValue("ClientLoginAgentTel", clientLoginResult.AgentTel);
                // Real-name auth is requested on the app node; its result is not checked and does
                // not affect the login outcome.
                string url = authResult.AppNodeUrl + ServerUrls.RealnameAuth;
                ServerRequest.ServerRequest.RealNameAuth(url);
            }
            else
            {
                statusStr = "登录失败";
                ReportLoginStatus(statusStr);
                return false;
            }
            AppMain.Instance.LoginInfo.ClientLoginResult = clientLoginResult;

            statusStr = "正在读取系统配置...";
            ReportLoginStatus(statusStr);

            if (StepsAfterClientLogin(authResult))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Central place for progress messages, so every path reports through the same event.
        /// </summary>
        private void ReportLoginStatus(string statusStr)
        {
            if (LoginStatusChanged != null)
            {
                LoginStatusChanged(statusStr);
            }
        }

        /// <summary>
        /// 客户端登录后面的步骤
        /// </summary>
        /// <param name="authResult"></param>
        /// <returns></returns>
        private bool StepsAfterClientLogin(AuthAndRouteResult authResult)
        {
            // Runs three requests in a fixed order against authResult.AppNodeUrl; each must return
            // "00", and the first failure reports a message and returns false, leaving LoginInfo
            // partly filled.
            string statusStr = string.Empty;

            // Uses a fixed path on the app node, while the two later requests use paths from
            // ServerUrls.
            string getSysConfigUrl = authResult.AppNodeUrl + "/privilege/getSysConfigSupportLimit.action";

            // 获取系统配置
            sysConfig = ServerRequest.ServerRequest.GetSysConfigResult(getSysConfigUrl);
            if (sysConfig != null && sysConfig.ReturnCode != null && sysConfig.ReturnCode.Equals("00"))
            {
                // The raw response is cached under "SysConfigStr" for OfflineLogin; it has to be
                // read before the next request.
                AppMain.Instance.LoginInfo.SysConfigStr = ServerRequest.ServerRequest.RESULTSTRING;
                SystemConfig.Instance.SetValue("SysConfigStr", WinValriVel.Core.ServerRequest.ServerRequest.RESULTSTRING);
            }
            else
            {
                statusStr = "读取系统配置失败";
                ReportLoginStatus(statusStr);
                return false;
            }

            statusStr = "正在获取企业信息...";
            ReportLoginStatus(statusStr);
            AppMain.Instance.LoginInfo.GetSysConfigResult = sysConfig;

            string getEntConfigUrl = authResult.AppNodeUrl + ServerUrls.GetEntConfig;

            // 获取企业配置
            string smsSignatureStr = "smsSignature,telSmsStrategy,entSmsStrategy";
            entConfig = ServerRequest.ServerRequest.GetEntConfig(getEntConfigUrl, smsSignatureStr);
            if (entConfig != null && entConfig.ReturnCode != null && entConfig.ReturnCode.Equals("00"))
            {
                // Cached under "EntConfigStr", which OfflineLogin reads back in the same order.
                AppMain.Instance.LoginInfo.EntConfigStr = ServerRequest.ServerRequest.RESULTSTRING;

                SystemConfig.Instance.SetValue("EntConfigStr", WinValriVel.Core.ServerRequest.ServerRequest.RESULTSTRING);
            }
            else
            {
                statusStr = "获取企业信息失败";
                ReportLoginStatus(statusStr);
                return false;
            }

            statusStr = "正在查询企业信息...";
            ReportLoginStatus(statusStr);
            AppMain.Instance.LoginInfo.GetEntConfigResult = entConfig;

            string queryEntInfoUrl = authResult.AppNodeUrl + ServerUrls.QueryEntInfo;

            // 查询企业信息
            string parameters = "linkTel,bindingTel,adminNo,prod,merger,funcInfo,funcExt,opened";
            entInfo = ServerRequest.ServerRequest.QueryEntInfo(queryEntInfoUrl, parameters);
            if (entInfo != null && entInfo.ReturnCode != null && entInfo.ReturnCode.Equals("00"))
            {
                // Cached under "EntInfoStr"; OfflineLogin decodes this one with DecodeQueryEntInfo
                // instead of DecodeExtInfo.
                AppMain.Instance.LoginInfo.EntInfoStr = ServerRequest.ServerRequest.RESULTSTRING;
                SystemConfig.Instance.SetValue("EntInfoStr", WinValriVel.Core.ServerRequest.ServerRequest.RESULTSTRING);
            }
            else
            {
                statusStr = "查询企业信息失败";
                ReportLoginStatus(statusStr);
                return false;
            }

            statusStr = "登录成功,正在打开主界面...";
            ReportLoginStatus(statusStr);
            AppMain.Instance.LoginInfo.QueryEntInfoResult = entInfo;

            // 更新个人信息缓存
            AppMain.Instance.LoginInfo.InitLoginInfo();

            if (LoginSuccess != null)
            {
                LoginSuccess(string.Empty);
            }

            return true;
        }

        /// <summary>
        /// 离线登录，从配置文件读取结果,要求本地已缓存有信息
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private bool OfflineLogin(string phoneNumber, string password)
        {
            // The password is compared in encoded form, so it relies on EncodePassword giving the
            // same output for the same input each time.
            if (SystemConfig.Instance.GetValue("LastLoginName") == phoneNumber && SettingsValriVel.Default.LastLoginPassword == CryptoHelper.EncodePassword(password))
            {
                JSONConvert convert = new JSONConvert();
                //认证信息
                string authAndRouteStr = SystemConfig.Instance.GetValue("AuthAndRouteStr");
                // Each cached string is deserialized and cast to JSONObject; a missing or empty
                // cache entry that yields null makes the method return false.
                JSONObject authAndRouterObj = (JSONObject)convert.DeserializeObject(authAndRouteStr);
                if (authAndRouterObj == null)
                    return false;
                // Each result type is rebuilt from the "extraInfo" member of the cached response,
                // the same part the online requests stored.
                AuthAndRouteResult result = new AuthAndRouteResult();
                if (!authAndRouterObj.ContainsKey("extraInfo"))
                    return false;
                if (result.DecodeExtInfo(authAndRouterObj["extraInfo"] as JSONObject))
                {
                    // LoginInfo is replaced only after the auth data decodes, so a bad cache
                    // leaves the previous LoginInfo untouched at this step.
                    AppMain.Instance.LoginInfo = new LoginInfo();
                    AppMain.Instance.LoginInfo.AuthResult = result;
                }
                else
                {
                    ReportLoginStatus("认证失败");
                    return false;
                }
                ReportLoginStatus("正在登录...");

                //客户端登录结果
                string clientLoginStr = SystemConfig.Instance.GetValue("ClientLoginStr");
                JSONObject clientLoginObj = (JSONObject)convert.DeserializeObject(clientLoginStr);
                if (clientLoginObj == null)
                    return false;
                ClientLoginResult clientLoginResult = new ClientLoginResult();
                if (!clientLoginObj.ContainsKey("extraInfo"))
                    return false;
                if (clientLoginResult.DecodeExtInfo(clientLoginObj["extraInfo"] as JSONObject))
                {
                    AppMain.Instance.LoginInfo.ClientLoginResult = clientLoginResult;
                   
                }
                else
                {
                    ReportLoginStatus("登录失败");
                    return false;
                }
                ReportLoginStatus("正在读取系统配置...");

                //读取系统配置
                string sysConfigStr = SystemConfig.Instance.GetValue("SysConfigStr");
                JSONObject sysConfigObj = (JSONObject)convert.DeserializeObject(sysConfigStr);
                if (sysConfigObj == null)
                    return false;
                GetSysConfigResult getSysConfigResult = new GetSysConfigResult();
                // From here the "extraInfo" key is read without the ContainsKey check that the
                // first two caches have.
                if (getSysConfigResult.DecodeExtInfo(sysConfigObj["extraInfo"] as JSONObject))
                {
                    AppMain.Instance.LoginInfo.GetSysConfigResult = getSysConfigResult;
                }
                else
                {
                    ReportLoginStatus("读取系统配置失败");
                    return false;
                }
                ReportLoginStatus("正在获取企业信息...");


                string entConfigStr = SystemConfig.Instance.GetValue("EntConfigStr");
                JSONObject entConfigObj = (JSONObject)convert.DeserializeObject(entConfigStr);
                if (entConfigObj == null)
                    return false;

                GetEntConfigResult getEntConfigResult = new GetEntConfigResult();
                if (getEntConfigResult.DecodeExtInfo(entConfigObj["extraInfo"] as JSONObject))
                {
                    AppMain.Instance.LoginInfo.GetEntConfigResult = getEntConfigResult;
                }
                else
                {
                    ReportLoginStatus("获取企业信息失败");
                    return false;
                }
                ReportLoginStatus("正在查询企业信息...");

                string entInfo = SystemConfig.Instance.GetValue("EntInfoStr");
                JSONObject entInfoObj = (JSONObject)convert.DeserializeObject(entInfo);
                if (entInfoObj == null)
                    return false;

                QueryEntInfoResult queryEntInfoResult = new QueryEntInfoResult();
                // Enterprise info uses its own decoder, and a failure here returns false without a
                // status message.
                if (queryEntInfoResult.DecodeQueryEntInfo(entInfoObj["extraInfo"] as JSONObject))
                {
                    AppMain.Instance.LoginInfo.QueryEntInfoResult = queryEntInfoResult;
                }
                else
                {
                    return false;
                }
                ReportLoginStatus("登录成功，正在打开主界面...");
                // Marks the session as offline so the rest of the app can tell that the data came
                // from cache; LoginSuccess is not raised on this path.
                AppMain.Instance.OnlineStatus = OnlineStatus.Offline;
                return true;
            }
            return false;
        }
        #endregion

        #region 认证

        /// <summary>
        /// 按照算法进行认证
        /// </summary>
        /// <param name="packLoginPortalList">baidu/PRO这种以逗号分隔符的字符串</param>
        /// <param name="phonenumber"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="adminNo"></param>
        /// <param name="clientVersion"></param>
        /// <returns></returns>
        private AuthAndRouteResult AuthUser(string packLoginPortalList, string phonenumber, string username, string password,
            string adminNo, string clientVersion)
        {
            // 认证的结果
            AuthAndRouteResult result = null;

            // 私有门户进行登录

            //如果是上次登录的用户名，上次登录的PortalUrl有效，并且认证成功则直接返回，如果上次登录的PortalUrl无效则开始尝试从底层等获取
            if (!string.IsNullOrEmpty(SystemConfig.Instance.GetValue("LastLoginName"))
                        && phonenumber == SystemConfig.Instance.GetValue("LastLoginName") 
                        && !string.IsNullOrEmpty(SettingsValriVel.Default.LastLoginUrl))
            {
                // First stage of a four-stage fallback: reuse the URL saved by the last login, but
                // only when the phone number equals the saved LastLoginName; each later stage runs
                // only while IsAuthFaild(result) is still true.
                authUrl = SettingsValriVel.Default.LastLoginUrl;
                result = ServerRequest.ServerRequest.AuthAndRoute(authUrl, phonenumber, username, password, clientVersion, adminNo);
            }
            // 如果认证失败,则读取门户服务器地址进行认证
            if (IsAuthFaild(result))
            {
                // 从已选择的环境获取门户服务器地址
                string portalUrl = getPortalUrl + ServerUrls.GetPortal;
                // Second stage: ask the portal service which auth URL serves this phone number.
                GetPortalResult getPortalResult = ServerRequest.ServerRequest.GetPortal(portalUrl, phonenumber);

                if (getPortalResult != null && getPortalResult.ReturnCode.Equals("00"))
                {
                    authUrl = getPortalResult.Portal;
                    result = ServerRequest.ServerRequest.AuthAndRoute(authUrl, phonenumber, username, password, clientVersion, adminNo);
                }
                else if (getPortalResult != null && getPortalResult.ReturnCode.Equals("10"))
                {
                    // Code "10" from the portal lookup ends the search and returns the current
                    // result, which is null or failed, so Login treats it as failure.
                    return result;
                }
            }
            if (IsAuthFaild(result))
            {
                string portalListUrl = getPortalListUrl + ServerUrls.GetPortalList;

                // Third stage: fetch a list of auth URLs and try them in order until one gives a
                // non-failed result.
                GetPortalResult getPortalResult = ServerRequest.ServerRequest.GetPortalList(portalListUrl);

                if (getPortalResult != null && getPortalResult.ReturnCode.Equals("00"))
                {
                    List<string> addressList = getPortalResult.AddressList;
                    foreach (string url in addressList)
                    {
                        authUrl = url;
                        result = ServerRequest.ServerRequest.AuthAndRoute(authUrl, phonenumber, username, password, clientVersion, adminNo);
                        // 检测认证结果,以确定是否继续
                        if (!IsAuthFaild(result))
                            break;
                    }
                }
            }
            // 如果认证失败,则按照算法进行认证
            if (IsAuthFaild(result))
            {
                // Last stage: try each comma-separated entry of the packaged list in order; if all
                // fail, the last result is returned and authUrl holds the last entry tried.
                string[] portals = packLoginPortalList.Split(',');
                foreach (string packagedLoginPortalStrItem in portals)
                {
                    authUrl = packagedLoginPortalStrItem;
                    result = ServerRequest.ServerRequest.AuthAndRoute(authUrl, phonenumber, username, password, clientVersion, adminNo);

                    // 检测认证结果,以确定是否继续
                    if (!IsAuthFaild(result))
                        break;
                }
            }

            // Non-failed here means "00" or any code outside ResultsAuthFailed, for example "22";
            // Login decides what each of those codes means.
            return result;
        }

        #endregion 

        #region 认证结果

        /// <summary>
        /// 认证是否失败
        /// </summary>
        private bool IsAuthFaild(AuthAndRouteResult authResult)
        {
            // A null result or a null code counts as failure, so callers never need to check
            // ReturnCode for null after a false answer; for example, code "11" gives true and code
            // "00" gives false.
            if (authResult == null || authResult.ReturnCode == null)
                return true;

            if (CommonHelper.Contains(ResultsAuthFailed, authResult.ReturnCode))
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// 登录成功之后，保存认证信息至配置文件
        /// </summary>
        private void SaveAuthIntoSystemConfig()
        {
            // Copies the auth fields into SystemConfig under "auth"-prefixed keys; it needs the
            // authResult field to be non-null, which Login ensures by calling it only after a "00"
            // auth.
            SystemConfig.Instance.SetValue("authAppType", authResult.AppType);
            SystemConfig.Instance.SetValue("authEntId", authResult.EntId);
            SystemConfig.Instance.SetValue("authLoginName", authResult.LoginName);
            SystemConfig.Instance.SetValue("authTokenId", authResult.TokenId);
            SystemConfig.Instance.SetValue("authAppNodeUrl", authResult.AppNodeUrl);
            SystemConfig.Instance.SetValue("authAppPushNodeUrl", authResult.PushNodeUrl);
            SystemConfig.Instance.SetValue("authSessionIdOfSameUser", authResult.SessionIdOfSameUser);
            SystemConfig.Instance.SetValue("authNodeUrlOfSameUser", authResult.NodeUrlOfSameUser);
        }
    }
}
