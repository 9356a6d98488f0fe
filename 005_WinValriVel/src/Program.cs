/*
 * Starts the application by setting up visual styles and log4net, initializing system config, and
 * applying the proxy when enabled. It then runs FormRoot with the login form shown. ExitApp and
 * CloseApp are the two ways to shut down.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Config;

namespace WinValriVel
{
    static class Program
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger("Program");

        /// <summary>
        /// 登录窗体、主窗体的宿主，登录页切换和注销都经由它
        /// </summary>
        internal static FormRoot Root;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Configured before the first logger call, so the start message goes to the configured
            // output.
            log4net.Config.XmlConfigurator.Configure();
            logger.Info("程序启动");

            SystemConfig.Instance.Init();
            if (ProxyConfig.ProxyEnable)
            {
                Core.ServerRequest.ServerRequest.InitWebProxy(ProxyConfig.ProxyIp, ProxyConfig.ProxyPort, ProxyConfig.ProxyUserName, ProxyConfig.ProxyPassword);
            }

            Root = new FormRoot();
            Root.ShowLoginForm(false);
            Application.Run(Root);
        }

        /// <summary>
        /// 取消登录时退出：服务还没有启动
        /// </summary>
        public static void ExitApp()
        {
            logger.Info("程序退出");
            // Environment.Exit ends the process at once with code 0, without calling
            // Root.CloseApp.
            Environment.Exit(0);
        }

        /// <summary>
        /// 停止所有服务，关闭窗体并结束程序
        /// </summary>
        public static void CloseApp()
        {
            logger.Info("关闭程序");
            // Root is null if this runs before Main creates it; otherwise Root.CloseApp runs
            // before Application.Exit ends the message loop.
            if (Root != null)
            {
                Root.CloseApp();
            }
            Application.Exit();
        }
    }
}
