/*
 * Stores string settings in a separate .NET configuration file, one named section per property,
 * and reads them back as strings, booleans or integers. Init builds the file path from the
 * overridable folder and file-name hooks. It must run before any read, write or clear, since it
 * sets the path and map those calls use. Every read and write reopens the file under a static
 * lock, which is shared by all instances and subclasses. Any failure while reading or writing
 * deletes the whole file and returns an empty or false result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using log4net;

namespace WinValriVel.Core.Config
{
    public class BaseConfig
    {
        public const string DATA_FOLDER = "Data";
        private const string DATA_FILENAME = "ValriVel.ns";
        private const string DATA_PREFIX = "ns";

        /// <summary>
        /// Protected so that subclasses log through the same named logger.
        /// </summary>
        protected ILog logger = log4net.LogManager.GetLogger("BaseConfig");

        private string configFileName;

        /// <summary>
        /// Points the configuration system at the file under the data folder instead of the
        /// executable's own config; it stays null until Init runs.
        /// </summary>
        private ExeConfigurationFileMap configFile;


        /// <summary>
        /// 获取配置文件存放的目录
        /// </summary>
        /// <returns></returns>
        protected virtual string GetConfigFolder()
        {
            return Path.Combine(Application.StartupPath, DATA_FOLDER);
        }

        /// <summary>
        /// 获取配置文件的文件名
        /// </summary>
        /// <returns></returns>
        protected virtual string GetConfigFileName()
        {
            return DATA_FILENAME;
        }

        /// <summary>
        /// 获取配置属性前缀
        /// </summary>
        /// <returns></returns>
        protected virtual string GetConfigPrefix()
        {
            return DATA_PREFIX;
        }


        /// <summary>
        /// 存储文件操作标识
        /// </summary>
        private static object syncObj = new object();

        /// <summary>
        /// 初始化目录和文件
        /// </summary>
        public void Init()
        {
            // The folder and file name come from the virtual hooks, so a subclass must have
            // whatever they return ready before this call.
            string folder = this.GetConfigFolder();
            if (!Directory.Exists(folder))
            {
                logger.Info("目录:" + folder + "不存在");
                Directory.CreateDirectory(folder);
                logger.Info("创建目录:" + folder);
            }

            configFileName = Path.Combine(folder, GetConfigFileName());
            configFile = new ExeConfigurationFileMap();
            configFile.ExeConfigFilename = configFileName;
        }

        /// <summary>
        /// 清空配置文件
        /// </summary>
        /// <remarks>清空配置文件，修复配置文件损坏等情况</remarks>
        public void ClearConfigFile()
        {
            // Deleting the file drops every stored value, not just a damaged one; when no file is
            // present nothing happens.
            FileInfo fileInfo = new FileInfo(configFileName);
            if (fileInfo.Exists)
            {
                logger.Info("配置文件:" + configFileName + "已经存在");
                fileInfo.Delete();
                logger.Info("删除配置文件:" + configFileName);
            }
        }

        /// <summary>
        /// 获取属性的值,如果属性的值不存在,则返回空字符串
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public string GetValue(string propName)
        {
            lock (syncObj)
            {
                try
                {
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                    if (config == null)
                    {
                        return string.Empty;
                    }
                    // Section names carry the prefix, so prefix ns and property Width give section
                    // nsWidth; a missing section reads as an empty string.
                    propName = GetConfigPrefix() + propName;
                    ConfigSection section = config.Sections[propName] as ConfigSection;
                    if (section == null)
                    {
                        return string.Empty;
                    }
                    return section.Value;
                }
                catch (Exception ex)
                {
                    logger.Error("读取配置出错", ex);
                    // Any read error deletes the file, so later calls start from an empty
                    // configuration instead of failing again on the same content.
                    ClearConfigFile();
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 设置Value的值
        /// </summary>
        /// <param name="propName">属性名称</param>
        /// <param name="value">值</param>
        /// <returns>true:成功,false:失败</returns>
        public bool SetValue(string propName, string value)
        {
            lock (syncObj)
            {
                try
                {
                    Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                    if (config == null)
                    {
                        return false;
                    }
                    propName = GetConfigPrefix() + propName;
                    ConfigSection section = config.Sections[propName] as ConfigSection;
                    // An existing section is updated in place: under Mono, removing a section and
                    // adding one of the same name in one save throws.
                    if (section == null)
                    {
                        section = new ConfigSection();
                        config.Sections.Add(propName, section);
                    }
                    section.Value = value;
                    // Modified mode writes only the changed sections; RefreshSection then drops
                    // ConfigurationManager's cached copy of this section name.
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(propName);
                    return true;
                }
                catch (Exception ex)
                {
                    logger.Error("保存配置出错", ex);
                    // A failed save also deletes the file, which loses every other stored value
                    // too.
                    ClearConfigFile();
                    return false;
                }
            }
        }

        /// <summary>
        /// 获取键值为Key的布尔型属性值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool GetBoolean(string key)
        {
            string value = GetValue(key);
            // The comparison ignores case, so true or True both read as true; a missing value
            // comes back empty and gives false.
            return (value != null && value.ToUpper().Equals("TRUE"));
        }

        /// <summary>
        /// 设置键值为Key的布尔型属性值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool SetBoolean(string key, bool value)
        {
            string valueString = value ? "TRUE" : "FALSE";
            return this.SetValue(key, valueString);
        }

        /// <summary>
        /// 获取键值为键值为Key的整型属性值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public int GetInt32(string key)
        {
            string value = this.GetValue(key);
            int intValue = -1;

            // TryParse leaves 0 in its out value on failure, so -1 is set again; a stored -1
            // cannot be told apart from a missing or non-numeric value.
            if (!Int32.TryParse(value, out intValue))
            {
                intValue = -1;
            }
            return intValue;
        }

    }
}
