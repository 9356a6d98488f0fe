/*
 * Turns start-at-logon on or off by writing or removing a named string value under the current
 * user's Run key in the registry, and reports whether that value exists. Both methods open that
 * key with CreateSubKey, which creates it if absent and opens it for writing. Each method catches
 * any exception, logs it and returns false. Callers pass the entry name and the program path.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using System.IO;

namespace WinValriVel.Core.Helper
{
    /// <summary>
    /// 开机启动辅助类
    /// </summary>
    public class AutoStartHelper
    {
        #region [Fields]

        private static ILog logger = LogManager.GetLogger("AutoStartHelper");
        /// <summary>
        /// Resolved from the executable's folder, for example C:\App\Bin\X.exe gives
        /// C:\App\ValriVel\ValriVel.exe.
        /// </summary>
        private static string APPPATH = Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath) + @"\..\ValriVel\ValriVel.exe");
        private static string APPNAME = "Plugin.exe";

        #endregion

        #region 设置开机自动启动

        /// <summary>
        /// 设置开机自动启动
        /// </summary>
        /// <param name="autoStart">是否开机自动启动</param>
        /// <param name="appName">程序名称</param>
        /// <param name="appPath">程序路径</param>
        /// <returns></returns>
        public static bool SetAutoStart(bool autoStart, string appName, string appPath)
        {
            try
            {
                //自动允许应用程序开机启动
                RegistryKey LocalMachine = Registry.CurrentUser;
                // CreateSubKey is used rather than OpenSubKey, so the Run key is created if
                // missing and the returned key can be written to.
                RegistryKey runKey = LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

                //设置为开机自动启动
                if (autoStart)
                {
                    // An existing value with the same name is overwritten, so enabling twice only
                    // refreshes the stored path.
                    runKey.SetValue(appName, appPath);
                    LocalMachine.Close();
                    logger.Info("设置开机启动,appName:" + appName + "; path:" + appPath);
                    return true;
                }
                else
                {
                    //取消开机自动启动
                    if (runKey.GetValue(appName) != null)
                    {
                        // Passing false means no exception is thrown if the value is missing,
                        // though the GetValue check above already guards that case.
                        runKey.DeleteValue(appName, false);
                        LocalMachine.Close();
                        logger.Info("取消开机启动,appName:" + appName + "; path:" + appPath);
                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                logger.Error("设置开机启动出错", e);

            }
            // Reached after an exception, and also when disabling finds no entry to remove, so
            // false does not by itself mean an error occurred.
            return false;
        }

        #endregion

        #region 获取当前是否开机自动启动
        /// <summary>
        /// 获取当前是否开机自动启动
        /// </summary>
        /// <param name="appName"></param>
        /// <returns></returns>
        public static bool GetAutoStart(string appName)
        {
            bool result=false;
            try
            {
                //打开开机启动项
                RegistryKey LocalMachine = Registry.CurrentUser;
                // Uses the same key path as SetAutoStart; because of CreateSubKey, even this read
                // creates the Run key if it is absent.
                RegistryKey runKey = LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

                //判断是否已设置开机自动启动
                if (runKey.GetValue(appName) != null)
                {
                    // Any value under the name counts as enabled; the stored path is not compared
                    // with the program's current location.
                    result = true;
                    return result;
                }
            }
            catch (Exception ex)
            {
                logger.Error("读取开机启动出错", ex);
                
            }
            return result;
        }
        #endregion
    }

}
