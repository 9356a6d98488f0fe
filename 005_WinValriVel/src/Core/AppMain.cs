using System.Windows.Forms;
using DataAccess;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Login;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core
{
    /// <summary>
    /// 程序运行时的全局状态：登录信息、在线状态、本地数据库
    /// </summary>
    public class AppMain
    {
        static log4net.ILog logger = log4net.LogManager.GetLogger("AppMain");

        private static readonly AppMain m_Instance = new AppMain();

        public static AppMain Instance
        {
            get { return m_Instance; }
        }

        private OnlineStatus m_OnlineStatus = OnlineStatus.Online;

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

        public UserRole loginUserRole
        {
            get { return LoginInfo.ClientLoginResult.UserRole; }
        }

        /// <summary>
        /// 登录后打开用户的数据目录、数据库和用户配置
        /// </summary>
        public void StartApp()
        {
            string appPath = AppStartupPath;
            string userKey = ValriVelHelper.GenerateUserKey(LoginInfo.EntId, LoginInfo.EntName, LoginInfo.LoginName);
            string userDataPath = ValriVelHelper.GetUserDataPath(appPath, userKey);
            ValriVelHelper.CreateUserDataFolder(userDataPath);
            string dbPath = ValriVelHelper.GetUserDBPath(userDataPath);
            ValriVelHelper.CreateDatabaseFile(appPath, dbPath);
            ConnectionString = ValriVelHelper.GetUserConnectionString(dbPath);
            DaoForSqlServerCe = new DAOForSqlServerCe();
            DaoForSqlServerCe.Init(ConnectionString);
            DaoForSqlServerCe.OpenConnection();

            UserConfig.Instance.UserDataFolder = userDataPath;
            UserConfig.Instance.UserConfigFileName = "usrdata.nsconfig";
            UserConfig.Instance.Init();
            logger.Info("StartApp: " + dbPath);
        }

        /// <summary>
        /// 关闭StartApp打开的数据库，未启动时什么也不做
        /// </summary>
        public void StopApp()
        {
            if (DaoForSqlServerCe != null)
            {
                DaoForSqlServerCe.CloseConnection();
                DaoForSqlServerCe = null;
            }
        }
    }
}
