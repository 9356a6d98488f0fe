/*
 * Thin wrappers for administrator-number and account-merge calls. Each builds a URL from the
 * current login's app node URL plus a fixed relative path, hands it to ServerRequest and passes
 * the answer back. Login must already have filled AuthResult, since every method reads it.
 */
namespace WinValriVel.Core.Service
{
    using ServerRequest;
    using ServerRequest.Results;

    public class AdminNoService
    {
        /// <summary>
        /// Returns the server's return code, or an empty string when the request produces no result
        /// object.
        /// </summary>
        public static string GenerateCode(string orgAdminNo, string codeType)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GenerateCode;
            // The last argument is always empty from this entry point.
            GenerateCodeResult result = ServerRequest.GenerateCode(url, orgAdminNo, codeType, string.Empty);
            if (result == null)
            {
                return string.Empty;
            }
            return result.ReturnCode;
        }

        public static bool GenerateCodeNew(string phoneNumber)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GenerateCodeNew;
            bool result = ServerRequest.GenerateCodeNew(url, phoneNumber);
            return result;
        }
        public static bool VerifyCode(string orgAdminNo, string code, string codeType)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.VerifyCode;
            bool result = ServerRequest.VerifyCode(url, orgAdminNo, code, codeType);
            // The server's boolean is returned as is; both branches only copy it.
            if (result)
            {
                return true;
            }
            return false;
        }

        public static UpdateAdminNoResult UpdateAdminNo(string newAdminNo)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.UpdateAdminNo;
            UpdateAdminNoResult result = ServerRequest.UpdateAdminNo(url, newAdminNo);
            return result;
        }

        public static bool InitAdminPwd(string password)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.InitAdminPwd;
            // The second argument is always passed as empty here.
            bool result = ServerRequest.InitAdminPwd(url, password, string.Empty);
            return result;
        }

        /// 提交申请合并
       public static bool Merge(string mainTenantID)
       {
           // mainTenantID goes to the server unchanged, and the boolean answer is returned without
           // further checks.
           string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.Merge;
           var result = ServerRequest.Merge(url,  mainTenantID);
           return result;
       }
       /// 检查合并完成
       public static bool MergeDone(string mainTenantID)
       {
           string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.MergeDone;
           var result = ServerRequest.MergeDone(url, mainTenantID);
           return result;
       }

    }
}
