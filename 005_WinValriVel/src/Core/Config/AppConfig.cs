/*
 * Reads and writes appSettings values in configuration files through System.Configuration.
 * GetConfig reads from the running executable's loaded settings. SetConfig opens that executable's
 * config file, updates or adds one key and saves it. SetValriVelAutoUpdate locates a separate
 * updater config by rewriting the application startup path, then overwrites five known keys there.
 * The first two methods catch exceptions and log them through the shared static logger, while the
 * third lets them propagate.
 */
using System;
using System.Configuration;

namespace WinValriVel.Core.Config
{
    /// <summary>
    /// app.config 配置
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// 获取APP.config配置项的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetConfig(string key)
        {
            // Empty string is returned only when the read throws; a key absent from appSettings
            // makes the indexer return null instead.
            string val = string.Empty;

            try {
                val = ConfigurationManager.AppSettings[key];
            } catch (Exception ex) {
                logger.Error("读取配置出错", ex);
            }

            return val;
        }

        /// <summary>
        /// 设置app.config配置项的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetConfig(string key, string value)
        {
            try {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                AppSettingsSection appSection = config.AppSettings;
                // An existing key is overwritten in place; Add is used only for a key not yet
                // present.
                if (appSection.Settings[key] != null) {
                    appSection.Settings[key].Value = value;
                } else {
                    appSection.Settings.Add(key, value);
                }
                // Modified mode writes only changed settings back to the executable's config file.
                config.Save(ConfigurationSaveMode.Modified);
            } catch (Exception ex) {
                logger.Error("修改配置出错", ex);
            }
        }

        /// <summary>
        /// 修改 自动update.config 配置项的值
        /// </summary>
        /// <param name="url"></param>
        /// <param name="product"></param>
        /// <param name="area"></param>
        /// <param name="terminal"></param>
        /// <param name="entId"></param>
        public static void SetValriVelAutoUpdate(string url, string product, string area, string terminal, string entId)
        {

            string currentpath = AppMain.Instance.AppStartupPath;
            string Configpath = "AutoUpdate\\LiveUpdate.exe.config";
            // Every "Plugin" substring is replaced, e.g. "D:\App\Plugin" becomes
            // "D:\App\AutoUpdate\LiveUpdate.exe.config"; a path without "Plugin" is left
            // unchanged.
            currentpath = currentpath.Replace("Plugin", Configpath);
        
            ExeConfigurationFileMap file = new ExeConfigurationFileMap();
            file.ExeConfigFilename = currentpath;


            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);

            if (config != null) {
                // Each key is updated only if it already exists; unlike SetConfig, missing keys
                // are never added.
                if (config.AppSettings.Settings["UpdateCheckVersionURL"] != null) {
                    config.AppSettings.Settings["UpdateCheckVersionURL"].Value = url;
                }

                if (config.AppSettings.Settings["ProductType"] != null) {
                    config.AppSettings.Settings["ProductType"].Value = product;
                }

                if (config.AppSettings.Settings["TerminalType"] != null) {
                    config.AppSettings.Settings["TerminalType"].Value = terminal;
                }
                if (config.AppSettings.Settings["AreaName"] != null) {
                    config.AppSettings.Settings["AreaName"].Value = area;
                }

                if (config.AppSettings.Settings["EnterpriseID"] != null) {
                    config.AppSettings.Settings["EnterpriseID"].Value = entId;
                }
                // With no try/catch here, errors from opening or saving reach the caller.
                config.Save();
            }
        }

        /// <summary>
        /// Shared by GetConfig and SetConfig, which log failures instead of throwing.
        /// </summary>
        protected static log4net.ILog logger = log4net.LogManager.GetLogger("AppConfig");

    }
}
