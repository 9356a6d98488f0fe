/*
 * Exposes typed settings through ApplicationSettingsBase's string-keyed indexer, with one
 * synchronized shared instance as Default. The user-scoped strings can be set and start empty. The
 * two application-scoped sync bounds default to 30 and 60 and are read-only.
 */
using System.Configuration;

namespace WinValriVel.Core
{
    /// <summary>
    /// 用户设置：上次登录的地址和密码、实名认证结果、数据同步间隔（秒）
    /// </summary>
    public sealed class SettingsValriVel : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the instance so its indexer locks on access, which lets threads share
        /// Default. The cast is needed because Synchronized is typed to return SettingsBase.
        /// </summary>
        private static readonly SettingsValriVel m_Default = (SettingsValriVel)Synchronized(new SettingsValriVel());

        public static SettingsValriVel Default
        {
            get { return m_Default; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastLoginPassword
        {
            // Each key must equal its property name, because the indexer looks settings up by that
            // name. A mismatch throws SettingsPropertyNotFoundException.
            get { return (string)this["LastLoginPassword"]; }
            set { this["LastLoginPassword"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastLoginUrl
        {
            get { return (string)this["LastLoginUrl"]; }
            set { this["LastLoginUrl"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RealNameAuthCode
        {
            get { return (string)this["RealNameAuthCode"]; }
            set { this["RealNameAuthCode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RealNameAuthMsg
        {
            get { return (string)this["RealNameAuthMsg"]; }
            set { this["RealNameAuthMsg"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("30")]
        public int DataSyncIntervalMin
        {
            get { return (int)this["DataSyncIntervalMin"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("60")]
        public int DataSyncInvervalMax
        {
            get { return (int)this["DataSyncInvervalMax"]; }
        }
    }
}
