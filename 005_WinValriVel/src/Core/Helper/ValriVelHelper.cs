/*
 * Static helpers that locate and prepare a per-user SQL Server Compact database and format
 * timestamps for display. A key from GenerateUserKey names a folder under appPath\Data through
 * GetUserDataPath. CreateUserDataFolder makes that folder, GetUserDBPath points at ValriVel.sdf
 * inside it, CreateDatabaseFile copies the template database there, and GetUserConnectionString
 * builds the connection text for it. Every method reads the same public static path and password
 * fields, so changing one changes all the paths and connection strings built from it.
 */
using System;
using log4net;
using System.IO;
using System.Data.SqlServerCe;
namespace WinValriVel.Core.Helper
{
    public class ValriVelHelper
    {
        private static ILog logger = LogManager.GetLogger("ValriVelHelper");
        public static string DB_Name = "ValriVel.sdf";
        public static string DB_Path = "DataBase\\ValriVel.sdf";
        public static string Data_Path = "Data\\";
        public static string DB_Password = "DB_PASSWORD_PLACEHOLDER";

        #region GetUniqueKey
        /// <summary> 
        /// 获取一个数据库唯一键 
        /// </summary> 
        public static string GetUniqueKey()
        {
            // Format "N" gives 32 hex digits with no hyphens, and ToUpper makes the key all
            // uppercase.
            string key = Guid.NewGuid().ToString("N").ToUpper();
            return key;
        }
        #endregion

        #region GenerateUserKey
        //根据工号+用户名来生成个性目录
        public static string GenerateUserKey (string entId, string entName, string userName)
        {
            // The parts are joined with underscores before hashing. Triples whose joined text is
            // identical, such as ("a_b", "c", "d") and ("a", "b_c", "d"), therefore produce the
            // same key.
            string key = entId + "_" + entName + "_" + userName;
            return CryptoHelper.GetMD5 (key);
        }
        #endregion

        #region GetUserConnectionString
        /// <summary> 
        /// 获取用户数据库的连接 
        /// </summary> 
        public static string GetUserConnectionString(string userDBPath)
        {
            // The password sits inside single quotes in the connection string, in the same format
            // that GetDefaultConnectionString builds.
            string connectString = "Data Source=" + userDBPath + "; " + "Password='" + DB_Password + "'";
            return connectString;
        }
        #endregion

        #region GetUserDBPath
        /// <summary> 
        /// 获取用户数据库的路径 
        /// </summary> 
        public static string GetUserDBPath(string userDataPath)
        {
            string userDBPath = Path.Combine(userDataPath, DB_Name);
            return userDBPath;
        }
        #endregion

        #region GetDefaultConnectionString
        /// <summary> 
        /// 获取默认数据库的连接 
        /// </summary> 
        public static string GetDefaultConnectionString(string appPath)
        {
            string defaultDBPath = Path.Combine(appPath, DB_Path);

            string connectString = "Data Source=" + defaultDBPath + "; " + "Password='" + DB_Password + "'";
            return connectString;
        }
        #endregion

        #region CreateDatabaseFile
        /// <summary> 
        /// 创建用户数据库实例 
        /// </summary> 
        public static bool CreateDatabaseFile(string appPath, string filePath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                // An existing file counts as success and is left as it is, so repeated calls
                // return true without copying again.
                if (fileInfo.Exists)
                {
                    logger.Info("用户数据库已经存在，" + fileInfo.FullName);
                    return true;
                }

                string defaultDBPath = Path.Combine(appPath, DB_Path);

                // Copies the template database shipped at appPath\DataBase\ValriVel.sdf. The target
                // folder must already exist, so CreateUserDataFolder has to run first. Any failure
                // is logged and returns false.
                File.Copy(defaultDBPath, filePath);
                logger.Info("创建用户数据库，" + fileInfo.FullName);
            }
            catch (Exception e)
            {
                logger.Error("创建用户数据库出错", e);
                return false;
            }

            return true;

        }
        #endregion

        #region GetUserDataPath
        /// <summary> 
        /// 获取个性数据路径 
        /// </summary> 
        public static string GetUserDataPath(string appPath, string userKey)
        {
            string curUserDataPath = Path.Combine(appPath, Data_Path);
            curUserDataPath = Path.Combine(curUserDataPath, userKey);

            return curUserDataPath;
        }
        #endregion

        #region CreateUserDataFolder
        /// <summary> 
        /// 创建个性数据路径 
        /// </summary> 
        public static void CreateUserDataFolder(string userDataPath)
        {
            // Null or empty input is ignored, and nothing is logged.
            if (string.IsNullOrEmpty(userDataPath))
            {
                return;
            }

            if (!Directory.Exists(userDataPath))
            {
                Directory.CreateDirectory(userDataPath);
            }
            // This line is logged even when the folder already existed.
            logger.Info("创建用户目录:" + userDataPath);
        }
        #endregion


        #region GetShowTimeStr
        //获取简化的日期时间
        public static string GetShowTimeStr (string value)
        {
            if (string.IsNullOrEmpty (value)) {
                return string.Empty;
            }
            string ret = "";
            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // read. That exception is not caught here.
            DateTime cur = DateTime.Parse (value.ToString ());

            // A date that falls on DateTime.MinValue's day is treated as unset and shown as empty
            // text.
            if (cur.Date <= DateTime.MinValue.Date) {
                ret = string.Empty;
            } else if (DateTime.Today.Year.Equals (cur.Year)) {
                ret = cur.ToString ("MM月dd日 HH时mm分ss秒");
            } else {
                ret = cur.ToString ("yyyy年MM月dd日 HH时mm分ss秒");
            }
            return ret;
        }
        #endregion

        #region GetShowTimeStr
        //获取简化的日期时间
        public static string GetShowTimeStr (DateTime valDate)
        {
            string ret = string.Empty;
            // Unlike the string overload, this one has no empty result for DateTime.MinValue. It
            // prints the form with the year, because year 1 never matches the current year.
            if (DateTime.Today.Year.Equals (valDate.Year)) {
                ret = valDate.ToString ("MM月dd日 HH时mm分ss秒");
            } else {
                ret = valDate.ToString ("yyyy年MM月dd日 HH时mm分ss秒");
            }
            return ret;
        }
        #endregion
    }
}
