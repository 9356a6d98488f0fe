/*
 * Holds the single global state of the running client: login info, online status, the per-user
 * database and configuration, and the background services started after login. StartApp must run
 * after LoginInfo is set and on the UI thread, because it opens the user data, captures the
 * current synchronization context and creates forms. It then starts the heartbeat, data sync,
 * bulletin, SMS template, enterprise switch, SMS report and push services. Heartbeat events change
 * OnlineStatus or prompt relogin, and push events are posted to the UI context. StopApp stops
 * these services and closes the database, leaving the instance ready for another StartApp.
 */
using System.Windows.Forms;
using DataAccess;
using ElraTra.PushClient;
using WinValriVel.Core.Bulletin;
using WinValriVel.Core.Config;
using WinValriVel.Core.DataSync;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Login;
using WinValriVel.Core.Phone;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.Core.Sms;
using WinValriVel.Core.SwitchEnt;
using WinValriVel.NotifyForm;

namespace WinValriVel.Core
{
    /// <summary>
    /// 程序运行时的全局状态：登录信息、在线状态、本地数据库
    /// </summary>
    public class AppMain
    {
        static log4net.ILog logger = log4net.LogManager.GetLogger("AppMain");

        /// <summary>
        /// Created by the static initializer, so every caller shares this one instance.
        /// </summary>
        private static readonly AppMain m_Instance = new AppMain();

        public static AppMain Instance
        {
            get { return m_Instance; }
        }

        private OnlineStatus m_OnlineStatus = OnlineStatus.Online;
        private HeartBeat heartBeat;
        private DataSync.DataSync dataSync;
        private BulletinService bulletinService;
        private SmsTemplateService smsTemplateService;
        private SwitchEntService switchEntService;
        private FormRelogin formRelogin;
        private PushClient pushClient;
        private FormCallPopup formCallPopup;
        private System.Threading.SynchronizationContext uiContext;

        public LoginInfo LoginInfo { get; set; }

        public bool IsAdminNoLogin { get; set; }

        public OnlineStatus OnlineStatus
        {
            get { return m_OnlineStatus; }
            set { m_OnlineStatus = value; }
        }

        public string ProductVersion
        {
            get { return Application.ProductVersion; }
        }

        public string AppStartupPath
        {
            get { return Application.StartupPath; }
        }

        public string ConnectionString { get; private set; }

        public DAOForSqlServerCe DaoForSqlServerCe { get; private set; }

        public PhoneService PhoneService { get; private set; }

        public UserRole loginUserRole
        {
            get { return LoginInfo.ClientLoginResult.UserRole; }
        }

        /// <summary>
        /// 登录后打开用户的数据目录、数据库和用户配置，启动心跳、数据同步、公告、短信模板、切换企业和短信状态报告
        /// </summary>
        public void StartApp()
        {
            // Must come first: UserKey needs LoginInfo, and ConnectionString is set here before
            // DataSync uses it below.
            OpenUserData();
            string appNodeUrl = LoginInfo.AuthResult.AppNodeUrl;

            // 在界面线程上创建，心跳线程通过它的Invoke显示
            formRelogin = new FormRelogin();
            // Reading Handle forces the window handle to be created now on this thread, so later
            // Invoke calls from the heartbeat thread have a handle to marshal to.
            System.IntPtr handle = formRelogin.Handle;
            heartBeat = new HeartBeat();
            heartBeat.HeartBeatOnlineValid += delegate { OnlineStatus = OnlineStatus.Online; };
            heartBeat.HeartBeatOfflineValid += delegate { OnlineStatus = OnlineStatus.Online; };
            // A timeout only marks the client offline; it does not prompt for relogin.
            heartBeat.HeartBeatOnlineTimeout += delegate { OnlineStatus = OnlineStatus.Offline; };
            // 在线时会话失效：在心跳线程上用登录的账号重新登录，不成功时提示重新登录
            heartBeat.HeartBeatOnlineInvalid += delegate { if (!Relogin(null)) formRelogin.Start(true); };
            // Once invalid answers reach the heartbeat's count, or while offline, the relogin
            // prompt is shown without first trying an automatic relogin.
            heartBeat.HeartBeatOnlineInvalidUpToCount += delegate { formRelogin.Start(true); };
            heartBeat.HeartBeatOfflineInvalid += delegate { formRelogin.Start(true); };
            heartBeat.Start();

            dataSync = new DataSync.DataSync();
            dataSync.Start(appNodeUrl + ServerUrls.SyncData, ConnectionString);
            bulletinService = new BulletinService();
            bulletinService.Start();
            smsTemplateService = new SmsTemplateService();
            smsTemplateService.Init(ValriVelHelper.GetUserDataPath(AppStartupPath, UserKey()));
            // 首页在主窗体显示时才订阅ShowHotSms：第一次加载排在主窗体显示之后
            uiContext = System.Threading.SynchronizationContext.Current;
            uiContext.Post(delegate { smsTemplateService.Start(); }, null);
            switchEntService = new SwitchEntService();
            switchEntService.Start();
            SmsReportTask.Instance.Start();

            // 来电推送：推送线程上的事件转到界面线程显示
            long userId;
            // A UserID that is not a number leaves userId at 0 instead of failing.
            long.TryParse(LoginInfo.UserID, out userId);
            pushClient = new PushClient(LoginInfo.AuthResult.PushNodeUrl, LoginInfo.EntId, userId, LoginInfo.LoginName);
            PhoneService = new PhoneService(pushClient);
            // Each push event is posted to the UI context because forms may only be touched from
            // the UI thread.
            PhoneService.Ring += callInfo => uiContext.Post(delegate
            {
                FormNotify notify = new FormNotify();
                notify.Data = callInfo;
                // 来电提醒一直显示，来电弹屏打开时由HideFormNodify关闭
                notify.IsAutoHide = false;
                notify.ShowMessage(callInfo.CallInfoDesc, PhoneService.GetCallNotifyMessage(callInfo), callInfo.RingTime);
            }, null);
            PhoneService.Answer += callInfo => uiContext.Post(delegate
            {
                // Answer and Finish updates are dropped when no call popup has been opened or the
                // last one was closed and disposed.
                if (formCallPopup != null && !formCallPopup.IsDisposed)
                    formCallPopup.NotifyCallInfo(callInfo);
            }, null);
            PhoneService.Finish += callInfo => uiContext.Post(delegate
            {
                if (formCallPopup != null && !formCallPopup.IsDisposed)
                    formCallPopup.CallInfoFinish(callInfo);
            }, null);
            pushClient.Start();
        }

        /// <summary>
        /// 用登录的账号重新登录，恢复失效的会话；不成功时保留原来的登录信息
        /// </summary>
        public bool Relogin(ShowInfoEventHandler loginStatusChanged)
        {
            // UDB登录没有手机号码和密码可用来重新登录
            if (LoginInfo != null && LoginInfo.IsUDBLogin)
            {
                if (loginStatusChanged != null)
                    loginStatusChanged("UDB登录不能自动重新登录，请重新启动程序后登录");
                return false;
            }
            LoginService loginService = new LoginService();
            loginService.PackagedLoginPortalStr = AppConfig.GetConfig("PackLoginPortalList");
            if (loginStatusChanged != null)
                loginService.LoginStatusChanged += loginStatusChanged;
            // Saved together with the online status so a failed attempt restores both.
            LoginInfo lastLoginInfo = LoginInfo;
            // 管理员号码登录时LastLoginName是管理员号码，登录号码在LoginNumber
            bool isAdminNoLogin = SystemConfig.Instance.GetBoolean("IsAdminNoLogin");
            // Example: with IsAdminNoLogin true and last login name "A", the configured
            // LoginNumber is used as the phone and "A" is sent as adminNo; otherwise the last
            // login name is the phone and adminNo is empty.
            string phone = isAdminNoLogin ? SystemConfig.Instance.GetValue("LoginNumber") : loginService.LastLoginName;
            string adminNo = isAdminNoLogin ? loginService.LastLoginName : string.Empty;
            OnlineStatus lastOnlineStatus = OnlineStatus;
            // 在线登录成功即在线；只能离线登录时Login改回离线
            OnlineStatus = OnlineStatus.Online;
            // The shared cookie string is emptied before the attempt; on failure it is not
            // restored, unlike LoginInfo and OnlineStatus.
            HttpHelper.CookieString = string.Empty;
            if (loginService.Relogin(phone, loginService.LastLoginPassword, adminNo))
            {
                logger.Info("重新登录成功");
                return true;
            }
            LoginInfo = lastLoginInfo;
            OnlineStatus = lastOnlineStatus;
            return false;
        }

        /// <summary>
        /// 来电提醒被点击时显示来电弹屏
        /// </summary>
        public void ShowCallPopup(CallInfo callInfo)
        {
            // Reuses one popup while it is alive and creates a new one only after the old one was
            // disposed, so Answer and Finish events reach the window that is showing.
            if (formCallPopup == null || formCallPopup.IsDisposed)
                formCallPopup = new FormCallPopup();
            formCallPopup.Show();
            formCallPopup.NotifyCallInfo(callInfo);
        }

        /// <summary>
        /// 导入联系人期间暂停数据同步
        /// </summary>
        public void StopDataSyncFormImport(string reason)
        {
            logger.Info("停止数据同步：" + reason);
            // Does nothing before StartApp or after StopApp, when dataSync is null.
            if (dataSync != null)
                dataSync.Stop();
        }

        /// <summary>
        /// 导入联系人结束后恢复数据同步
        /// </summary>
        public void StartDataSyncFormImport(string reason)
        {
            logger.Info("启动数据同步：" + reason);
            // Restarts the same sync target StartApp used, built from the current LoginInfo and
            // ConnectionString.
            if (dataSync != null)
                dataSync.Start(LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SyncData, ConnectionString);
        }

        private string UserKey()
        {
            // Built from enterprise ID, enterprise name and login name, so the data folder chosen
            // in OpenUserData depends on all three.
            return ValriVelHelper.GenerateUserKey(LoginInfo.EntId, LoginInfo.EntName, LoginInfo.LoginName);
        }

        /// <summary>
        /// 打开用户的数据目录、数据库和用户配置
        /// </summary>
        public void OpenUserData()
        {
            string appPath = AppStartupPath;
            string userDataPath = ValriVelHelper.GetUserDataPath(appPath, UserKey());
            ValriVelHelper.CreateUserDataFolder(userDataPath);
            string dbPath = ValriVelHelper.GetUserDBPath(userDataPath);
            // Order matters: the folder is created before the database file inside it, and the
            // connection string is built from that path before the DAO opens it.
            ValriVelHelper.CreateDatabaseFile(appPath, dbPath);
            ConnectionString = ValriVelHelper.GetUserConnectionString(dbPath);
            DaoForSqlServerCe = new DAOForSqlServerCe();
            DaoForSqlServerCe.Init(ConnectionString);
            DaoForSqlServerCe.OpenConnection();

            // User configuration is pointed at the same folder before Init, so it loads that
            // user's settings file.
            UserConfig.Instance.UserDataFolder = userDataPath;
            UserConfig.Instance.UserConfigFileName = "usrdata.nsconfig";
            UserConfig.Instance.Init();
            logger.Info("打开用户数据: " + dbPath);
        }

        /// <summary>
        /// 停止StartApp启动的服务并关闭数据库；没有启动的不做处理
        /// </summary>
        public void StopApp()
        {
            if (heartBeat != null) heartBeat.Stop();
            if (dataSync != null) dataSync.Stop();
            if (bulletinService != null) bulletinService.Stop();
            if (smsTemplateService != null) smsTemplateService.Stop();
            if (switchEntService != null) switchEntService.Stop();
            if (heartBeat != null) SmsReportTask.Instance.Stop();
            if (formRelogin != null) formRelogin.Dispose();
            if (pushClient != null) pushClient.Stop();
            // Fields are nulled after stopping so a repeated StopApp, or one before StartApp,
            // skips them.
            pushClient = null;
            PhoneService = null;
            heartBeat = null;
            dataSync = null;
            bulletinService = null;
            smsTemplateService = null;
            switchEntService = null;
            formRelogin = null;
            HttpHelper.CookieString = string.Empty;
            if (DaoForSqlServerCe != null)
            {
                // The connection is closed last, after the services that use the database have
                // been stopped.
                DaoForSqlServerCe.CloseConnection();
                DaoForSqlServerCe = null;
            }
        }
    }
}
