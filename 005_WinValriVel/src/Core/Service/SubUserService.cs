/*
 * Sends sub-account requests: each method joins the node base URL from the current login with one
 * of the ServerUrls sub-user paths and forwards its arguments to the matching ServerRequest call,
 * so AppMain's login data must be filled before any call. A single instance, created when the type
 * initializes, is exposed through Instance and holds no state.
 */
using System.Collections.Generic;
using WinValriVel.Core.ServerRequest;

namespace WinValriVel.Core.Service
{
    class SubUserService
    {
        private static SubUserService instance = new SubUserService();
        public static SubUserService Instance
        {
            get { return SubUserService.instance; }
        }

        public List<SubUserList> QuerySubUserList()
        {
            List<SubUserList> subUserResult = new List<SubUserList>();
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.ACTION_QuerySubUserList;

            subUserResult = ServerRequest.ServerRequest.QuerySubUserList(URL);

            return subUserResult;
        }
        
        public bool UpdateSubUser(string CellNo, string NewName, string NewPwd)
        {
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.ACTION_UpdateSubUser;
            if (ServerRequest.ServerRequest.UpdateSubUser(URL, CellNo, NewName, NewPwd))
            {
                return true;
            }
            return false;
        }

        public void DeleteSubUser(string CellNo)
        {
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.ACTION_DeleteSubUser;
            // The delete call's result is discarded, so callers get no indication of success.
            ServerRequest.ServerRequest.DeleteSubUser(URL, CellNo);
        }

        public bool AddSubUser(string CellNo, string Name, string Pwd, out string returnMessage)
        {
            returnMessage = string.Empty;
            string URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.ACTION_AddSubUser;
            // returnMessage is whatever the ServerRequest call assigns, since it is passed on as
            // an out argument.
            if (ServerRequest.ServerRequest.AddSubUser(URL, CellNo, Name, Pwd, out returnMessage))
            {
                return true;
            }
            return false;
        }
    }
}
