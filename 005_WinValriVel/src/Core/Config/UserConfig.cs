/*
 * Points the base settings store at a per-user file through one shared instance. Its folder and
 * file name are set through properties and handed to the base class by the hook overrides, and it
 * uses its own section prefix.
 */
namespace WinValriVel.Core.Config
{
    /// <summary>
    /// WinVAMS用户相关的配置
    /// </summary>
    internal class UserConfig : BaseConfig
    {
        #region 构造函数
        /// <summary>
        /// 私有构造函数 不可创建实例
        /// </summary>
        private UserConfig()
        {

        }

        /// <summary>
        /// Created once when the class is first used. Set UserDataFolder and UserConfigFileName
        /// before calling Init, because both start empty and Init reads them.
        /// </summary>
        static UserConfig instance = new UserConfig();

        /// <summary>
        /// User  Instance
        /// </summary>
        public static UserConfig Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        public const string USR_CONFIG_PREFIX = "usr";

        private string userConfigFileName = string.Empty;

        /// <summary>
        /// 用户配置文件名
        /// </summary>
        public string UserConfigFileName
        {
            get { return userConfigFileName; }
            set { userConfigFileName = value; }
        }

        private string userDataFolder = string.Empty;

        /// <summary>
        ///  用户配置文件目录
        /// </summary>
        public string UserDataFolder
        {
            get { return userDataFolder; }
            set { userDataFolder = value; }
        }

        protected override string GetConfigFileName()
        {
            return userConfigFileName;
        }

        protected override string GetConfigFolder()
        {
            return userDataFolder;
        }

        /// <summary>
        /// Prepended to each property name, as in the base class.
        /// </summary>
        protected override string GetConfigPrefix()
        {
            return USR_CONFIG_PREFIX;
        }

    }
}
