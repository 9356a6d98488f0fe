//**********************************************
//创建自定义配置节
//**********************************************
using System.Configuration;

namespace WinValriVel.Core.Config
{
    /// <summary>
    /// Custom configuration section with a single string attribute, read and written through the
    /// ConfigurationElement indexer.
    /// </summary>
    public class ConfigSection : ConfigurationSection
    {
        /// <summary>
        /// This attribute name must match the indexer key used by both accessors below.
        /// </summary>
        [ConfigurationProperty("value")]
        public string Value
        {
            set { this["value"] = value; }
            get { return this["value"].ToString(); }
        }
    } 
}
