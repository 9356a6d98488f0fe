/*
 * Exposes the proxy settings as static properties that read SystemConfig.Instance afresh on every
 * access. SaveProxy writes all five values back under the same keys, so later reads see what was
 * saved.
 */
namespace WinValriVel.Core.Config
{
    class ProxyConfig
    {
        public static bool ProxyEnable
        {
            get { return SystemConfig.Instance.GetBoolean("ProxyEnable"); }
        }

        public static string ProxyIp
        {
            get { return SystemConfig.Instance.GetValue("ProxyIp"); }
        }

        /// <summary>
        /// Returns -1 both when the stored text is empty and when int.TryParse fails, so callers
        /// must treat -1 as no usable port. For example, a stored "8080" yields 8080 and "abc"
        /// yields -1.
        /// </summary>
        public static int ProxyPort
        {
            get
            {
                if (string.IsNullOrEmpty(SystemConfig.Instance.GetValue("ProxyPort")))
                {
                    return -1;
                }
                else
                {
                    int port = -1;
                    if (!int.TryParse(SystemConfig.Instance.GetValue("ProxyPort"), out port))
                    {
                        port = -1;
                    }
                    return port;
                }
            }
        }

        public static string ProxyUserName
        {
            get { return SystemConfig.Instance.GetValue("ProxyUsername"); }
        }

        public static string ProxyPassword
        {
            get { return SystemConfig.Instance.GetValue("ProxyPassword"); }
        }

        /// <summary>
        /// The port is stored as text, so a -1 passed here is saved as "-1" and ProxyPort reads it
        /// back as -1.
        /// </summary>
        public static void SaveProxy(bool proxyEnable, string proxyIp, int proxyPort, string username, string password)
        {
            SystemConfig.Instance.SetBoolean("ProxyEnable", proxyEnable);
            SystemConfig.Instance.SetValue("ProxyIp", proxyIp);
            SystemConfig.Instance.SetValue("ProxyPort", proxyPort.ToString());
            SystemConfig.Instance.SetValue("ProxyUsername", username);
            SystemConfig.Instance.SetValue("ProxyPassword", password);
        }
    }
}
