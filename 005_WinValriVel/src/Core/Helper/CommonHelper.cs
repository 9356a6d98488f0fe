/*
 * Static helpers shared by the forms. They cover searching an array, formatting date strings for
 * display with Chinese month and day forms, checking 11-digit mobile numbers, normalising an
 * "H:mm-H:mm" time range, and reading or writing a per-user Windows Run registry entry that starts
 * an updater at logon. Each method stands alone, and the only state they share is the constant
 * registry value name. The date formatters all parse their input with DateTime.Parse, so any
 * non-empty text it cannot read throws FormatException rather than returning empty.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace WinValriVel.Core.Helper
{
    class CommonHelper
    {
        /// <summary>
        /// Name of the registry value under the Run key. SetAutoLogin writes and deletes it, while
        /// GetAutoLogin checks for "PlugIn", which still matches because Windows compares registry
        /// value names case-insensitively.
        /// </summary>
        private static string AUTOLOGINNAME = "Plugin";

        /// <summary>
        /// Case-sensitive ordinal search of values for val. A null or empty array, or a null or
        /// empty val, returns false without scanning, and null elements never match.
        /// </summary>
        public static bool Contains( string[] values, string val )
        {
            if ( values == null || values.Length==0 )
            {
                return false;
            }
            if ( string.IsNullOrEmpty( val ) )
            {
                return false;
            }
            foreach ( string str in values )
            {
                if ( val.Equals( str ) )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据传入的日期字符串，得到格式为 "MM月dd日"（非今年时为 "yyyy年MM月dd日"）的字符串.
        /// </summary>
        /// <param name="value">需要转换的字符串</param>
        /// <returns>返回作为字符串的日期</returns>
        public static string GetShowDateStr( string value )
        {
            // Only empty input maps to empty text; any other text goes through DateTime.Parse and
            // throws if it cannot be read.
            if ( string.IsNullOrEmpty( value ) )
                return string.Empty;

            string ret = "";
            DateTime dtValue = DateTime.Parse( value.ToString() );
            TimeSpan span = dtValue.Date.Subtract( DateTime.Today );
            int nSpanDay = span.Days;

            // Values at or before DateTime.MinValue or the null marker in LinkManAccessManager
            // show as "未指定". The <= test also catches any date earlier than the marker, not just
            // the marker itself.
            if ( dtValue.CompareTo( DateTime.MinValue ) <= 0 ||
                    dtValue.CompareTo( WinValriVel.Core.Contact.LinkManAccessManager.DateTimeNullDt ) <= 0 )
            {
                ret = "未指定";
                return ret;
            }

            // The year is dropped for dates in the current year, so month 3 day 5 shows as 03月05日.
            // A date from another year gets the four-digit year prefix.
            if ( DateTime.Today.Year.Equals( dtValue.Year ) )
            {
                ret = dtValue.ToString( "MM月dd日" );
            }
            else
            {
                ret = dtValue.ToString( "yyyy年MM月dd日" );
            }

            return ret;
        }

        /// <summary>
        /// 把显示生日类型的时间 
        /// </summary>
        /// <param name="value">需要转换的字符串</param>
        /// <returns></returns>
        public static string GetShowBirthDate( string value )
        {
            if ( string.IsNullOrEmpty( value ) )
                return string.Empty;

            string ret = "";
            DateTime dtValue = DateTime.Parse( value.ToString() );
            TimeSpan span = dtValue.Date.Subtract( DateTime.Today );
            int nSpanDay = span.Days;

            // Unlike GetShowDateStr, only an exact match with the null marker is blanked, and the
            // result is empty rather than "未指定".
            if ( dtValue.CompareTo( WinValriVel.Core.Contact.LinkManAccessManager.DateTimeNullDt ) == 0 ||
                    dtValue.CompareTo( DateTime.MinValue ) <= 0 )
            {
                ret = "";
                return ret;
            }

            // The year is never shown here, so every birthday displays as two-digit month and day
            // only.
            ret = dtValue.ToString( "MM月dd日" );

            return ret;
        }

        /// <summary>
        /// 把时间显示成月月日日时时分分格式,主要用于通话记录、通知、任务DataGridView
        /// </summary>
        /// <param name="value">需要转换的字符串</param>
        /// <returns>返回把日期按照其类型显示为月月日日时时分分格式转换后的字符串</returns>
        public static string GetShowTimeStrWithHourAndMinute( string value )
        {
            if ( string.IsNullOrEmpty( value ) )
                return string.Empty;

            string ret = "";
            DateTime dtValue = DateTime.Parse( value.ToString() );
            TimeSpan span = dtValue.Date.Subtract( DateTime.Today );
            int nSpanDay = span.Days;

            // Only DateTime.MinValue is blanked here. The LinkManAccessManager null marker is not
            // checked, so it formats like any other date.
            if ( dtValue.CompareTo( DateTime.MinValue ) <= 0 )
            {
                ret = "";
                return ret;
            }

            if ( DateTime.Today.Year.Equals( dtValue.Year ) )
            {
                ret = dtValue.ToString( "MM月dd日" );
            }
            else
            {
                ret = dtValue.ToString( "yyyy年MM月dd日" );
            }
            // The time is appended after a space in 24-hour form, so 14:05 on a same-year day
            // gives "MM月dd日 14时05分".
            ret += dtValue.ToString( " HH时mm分" );
            return ret;
        }

        /// <summary>
        /// 把时间显示成月月日日时时分分秒秒格式,主要用于更新
        /// </summary>
        /// <param name="value">需要转换的字符串</param>
        /// <returns>返回把日期按照其类型显示为月月日日时时分分格式转换后的字符串</returns>
        public static string GetShowTimeStrWithSeconds( string value )
        {
            if ( string.IsNullOrEmpty( value ) )
                return string.Empty;

            string ret = "";
            DateTime dtValue = DateTime.Parse( value.ToString() );
            TimeSpan span = dtValue.Date.Subtract( DateTime.Today );
            int nSpanDay = span.Days;

            // Follows the same blanking and year rules as GetShowTimeStrWithHourAndMinute.
            if ( dtValue.CompareTo( DateTime.MinValue ) <= 0 )
            {
                ret = "";
                return ret;
            }

            if ( DateTime.Today.Year.Equals( dtValue.Year ) )
            {
                ret = dtValue.ToString( "MM月dd日" );
            }
            else
            {
                ret = dtValue.ToString( "yyyy年MM月dd日" );
            }
            // Adds seconds to the time part, so 14:05:09 appends " 14时05分09秒".
            ret += dtValue.ToString( " HH时mm分ss秒" );
            return ret;
        }

        /// <summary>
        /// 返回一个值，该值指示指定的字符串是否是手机号
        /// </summary>
        /// <param name="strInput">指定的字符串(电话号码)</param>
        /// <returns>返回结果,如果该字符串是手机号，则为 true，否则为 false</returns>
        public static bool IsMobileNum( string strInput )
        {
            if ( string.IsNullOrEmpty( strInput ) )
            {
                return false;
            }

            // Only 11-character strings that begin with "1" go on to the digit check.
            if ( strInput.Length != 11 || !strInput.StartsWith( "1" ) )
            {
                return false;
            }

            // ASCIIEncoding turns any non-ASCII character into '?', which lies outside 48–57
            // ('0'–'9'). Full-width digits and letters therefore both fail; for example,
            // "1234567890a" is rejected at its last byte.
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] bytestr = ascii.GetBytes( strInput );

            foreach ( byte c in bytestr )
            {
                if ( c < 48 || c > 57 )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取时间段
        /// </summary>
        /// <param name="strTime"></param>
        /// <returns></returns>
        public static string GetTimeRegion( string strTime )
        {
            // Empty input falls back to the default range 09:00-17:00.
            if ( string.IsNullOrEmpty( strTime ) )
            {
                return "09:00-17:00";
            }
            // An 11-character value is taken to be in HH:mm-HH:mm form already and is returned as
            // is, with no check of its content.
            if ( strTime.Length == 11 )
            {
                return strTime;
            }

            // Any other input must contain '-', and each half must contain ':'. If either is
            // missing, the index access throws IndexOutOfRangeException; parts after a second
            // separator are ignored.
            String[] timeRegion = strTime.Split( new char[] { '-' } );
            string timeFirst = timeRegion[0];
            string timeEnd = timeRegion[1];

            string[] firsthourmin = timeFirst.Split( new char[] { ':' } );
            string firstHour = firsthourmin[0];
            string firstMinute = firsthourmin[1];

            string[] endhourmin = timeEnd.Split( new char[] { ':' } );
            string endHour = endhourmin[0];
            string endMinute = endhourmin[1];

            // Only hours are padded to two digits, and minutes pass through as given. So
            // "9:00-17:30" becomes "09:00-17:30", while "9:5-17:30" becomes "09:5-17:30".
            if ( firstHour.Length == 1 )
            {
                firstHour = "0" + firstHour;
            }

            if ( endHour.Length == 1 )
            {
                endHour = "0" + endHour;
            }

            return firstHour + ":" + firstMinute + "-" + endHour + ":" + endMinute;

        }

        #region 登录设置

        /// <summary>
        /// 开机启动保存值
        /// </summary>
        /// <returns></returns>
        public static bool SetAutoLogin( bool autoLogin, ref bool setSuccess )
        {
            // Returns true only when the registry write or delete finished. Exceptions are
            // swallowed and the current setSuccess is returned; if the failure happens while the
            // path is being built, that is still the caller's original value.
            try
            {
                // The updater path is resolved from the executable's folder: ".." steps up one
                // level and GetFullPath collapses it. So an exe in X\bin gives
                // X\AutoUpdate\ValriVelAutoUpdate.exe.
                string pathStr = Path.GetFullPath( Path.GetDirectoryName( Application.ExecutablePath ) + "\\..\\AutoUpdate\\ValriVelAutoUpdate.exe" );
                Console.WriteLine( "path:" + pathStr );
                setSuccess = false;

                RegistryKey registry = Registry.CurrentUser;
                // CreateSubKey opens the per-user Run key, creating it if absent. Windows launches
                // the entries in this key when the user logs on.
                RegistryKey autoStudio = registry.CreateSubKey( "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run" );
                if ( autoLogin )
                {
                    autoStudio.SetValue( AUTOLOGINNAME, pathStr );
                    registry.Close();
                    setSuccess = true;
                    return setSuccess;
                }
                else
                {
                    //判断键值是否存在
                    if ( autoStudio.GetValue( AUTOLOGINNAME ) != null )
                    {
                        autoStudio.DeleteValue( AUTOLOGINNAME, false );
                        registry.Close();
                        setSuccess = true;
                        return setSuccess;
                    }

                }

            }
            catch ( Exception )
            {
            }
            // Reached when disabling finds no entry to delete, or after an exception. Either way
            // the result is false, unless the exception came before setSuccess was reset.
            return setSuccess;
        }

        /// <summary>
        /// 读取开机启动值
        /// </summary>
        /// <returns></returns>
        public static bool GetAutoLogin()
        {
            bool autoLogin = false;
            try
            {
                RegistryKey registry = Registry.CurrentUser;
                // CreateSubKey is used for reading too, so the Run key gets created if it is
                // missing. Any registry error is swallowed and reported as false.
                RegistryKey autoStudio = registry.CreateSubKey( "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run" );

                //读取键值
                if ( autoStudio.GetValue( "PlugIn" ) != null )
                {
                    // Only the presence of the value is checked, not whether it points at the
                    // current updater path.
                    autoLogin = true;
                    return autoLogin;
                }
            }
            catch ( Exception )
            {
            }
            return autoLogin;
        }



        #endregion

        /// <summary>
        /// 获取当前月份字符串，格式为yyyymm，如201304
        /// </summary>
        /// <returns></returns>
        public static string GetMonthStr()
        {
            // Uses local time via DateTime.Now, so the result follows the machine's clock and time
            // zone.
            return DateTime.Now.ToString("yyyyMM");
        }
    }
}
