/*
 * Builds each server URL by appending a fixed path from ServerUrls to the logged-in node URL held
 * in AppMain. It then passes the call to ServerRequest, either to fetch every common SMS or to
 * change one entry's content by id, and returns the server's result as is.
 */
using System.Windows.Forms;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core.Sms
{
    public class CommonSmsService
    {
        /// <summary>
        /// 获取常用短信列表
        /// </summary>
        public static GetAllCommonSMSResult GetCommonSMSList()
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetAllCommonSms;
            GetAllCommonSMSResult result=
                ServerRequest.ServerRequest.GetAllCommonSMS(url);
            return result;
        }

        /// <summary>
        /// 修改常用短信信息
        /// </summary>
        public static bool EditCommonSms(string id, string content)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.EditCommonSms;
            bool result = ServerRequest.ServerRequest.EditCommonSMS(url, id, content);
            return result;
        }
    }
}
