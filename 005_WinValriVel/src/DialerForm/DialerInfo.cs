/*
 * Carries the number to dial and its contact record into the dialer form. Both are plain settable
 * properties without checks, and either can be left null.
 */
using WinValriVel.Core.Contact;

namespace WinValriVel.DialerForm
{
    /// <summary>
    ///  存储从Vsoft弹出框传过来的参数
    /// </summary>
    public class DialerInfo
    {
        private string phoneNumber;

        /// <summary>
        /// 拨打的号码
        /// </summary>
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        private LinkMan linkman;

        /// <summary>
        /// 联系人
        /// </summary>
        public LinkMan Linkman
        {
            get { return linkman; }
            set { linkman = value; }
        }
    }
}
