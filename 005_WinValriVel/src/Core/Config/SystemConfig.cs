/*
 * Singleton configuration handler that plugs a fixed file name and the "sys" prefix into
 * BaseConfig through the two overridden hooks. The static initializer creates its single instance
 * eagerly, and callers reach it through Instance. It also carries a settable file name and data
 * folder, both starting empty, and neither override reads them.
 */
namespace WinValriVel.Core.Config
{
    /// <summary>
    /// 系统文件属性处理
    /// </summary>
    internal class SystemConfig : BaseConfig
    {
        /// <summary>
        /// 系统文件名称
        /// </summary>
        public const string SYS_CONFIG_FILENAME = "sysdata.nsconfig";//系统文件名称

        /// <summary>
        /// 系统标识符
        /// </summary>
        public const string SYS_CONFIG_PREFIX = "sys";

        //存储系统文件名称
        private string _sysConfigFileName = string.Empty;

        /// <summary>
        /// 系统文件名称
        /// </summary>
        public string SysConfigFileName
        {
            get { return _sysConfigFileName; }
            set { _sysConfigFileName = value; }
        }

        //存储系统文件所在目前目录
        private string _sysDataFolder = string.Empty;

        /// <summary>
        /// 系统文件所在目前目录
        /// </summary>
        public string SysDataFolder
        {
            get { return _sysDataFolder; }
            set { _sysDataFolder = value; }
        }

        private static SystemConfig instance = new SystemConfig();

        /// <summary>
        /// A private constructor leaves Instance as the only way to get this object.
        /// </summary>
        private SystemConfig()
        {        
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        public static SystemConfig Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Returns the constant, not SysConfigFileName, so setting that property does not change
        /// the file this hook reports.
        /// </summary>
        protected override string GetConfigFileName()
        {
            return SYS_CONFIG_FILENAME;
        }

        protected override string GetConfigPrefix()
        {
            return SYS_CONFIG_PREFIX;
        }
    }
}
