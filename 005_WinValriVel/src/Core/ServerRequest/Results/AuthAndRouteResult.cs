/*
 * Holds the fields decoded from an authentication-and-routing reply. These cover identity (entity,
 * login name, agent phone, token), node addresses for the app and push services and for an
 * existing session of the same user, a client download link, a default-password flag, a province
 * id and a phone list. DecodeExtInfo fills them from a JSON object, and the setters let callers
 * change values afterwards.
 */
using System.Text;
using ValriVelCore.Helper;

using ElraTra.Common.JSON;
namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// Builds on BaseResult, whose members the decode here does not touch.
    /// </summary>
    public class AuthAndRouteResult : BaseResult
    {
        string appType;
        string entId;
        string loginName;
        string agentTel;
        string tokenId;
        string sessionIdOfSameUser;
        string nodeUrlOfSameUser;
        string appNodeUrl;
        string pushNodeUrl;
        string newClientDownloadUrl;
        bool isDefaultPwd;
        string provinceId;
        /// <summary>
        /// Kept as the raw JSON array from the reply, and its elements are not converted to typed
        /// values here.
        /// </summary>
        JSONArray telList;

        public string AppType
        {
            get
            {
                return appType;
            }
            set
            {
                appType = value;
            }
        }
        public string EntId
        {
            get
            {
                return entId;
            }
            set
            {
                entId = value;
            }
        }

        public string LoginName
        {
            get
            {
                return loginName;
            }
            set
            {
                loginName = value;
            }
        }

        public string AgentTel
        {
            get
            {
                return agentTel;
            }
            set
            {
                agentTel = value;
            }
        }
        public string TokenId
        {
            get
            {
                return tokenId;
            }
            set
            {
                tokenId = value;
            }
        }
        public string SessionIdOfSameUser
        {
            get
            {
                return sessionIdOfSameUser;
            }
            set
            {
                sessionIdOfSameUser = value;
            }
        }
        public string NodeUrlOfSameUser
        {
            get
            {
                return nodeUrlOfSameUser;
            }
            set
            {
                nodeUrlOfSameUser = value;
            }
        }
        public string AppNodeUrl
        {
            get
            {
                return appNodeUrl;
            }
            set
            {
                appNodeUrl = value;
            }
        }
        public string PushNodeUrl
        {
            get
            {
                return pushNodeUrl;
            }
            set
            {
                pushNodeUrl = value;
            }
        }
        public string NewClientDownloadUrl
        {
            get
            {
                return newClientDownloadUrl;
            }
            set
            {
                newClientDownloadUrl = value;
            }
        }
        public bool IsDefaultPwd
        {
            get
            {
                return isDefaultPwd;
            }
            set
            {
                isDefaultPwd = value;
            }
        }
        public string ProvinceId
        {
            get
            {
                return provinceId;
            }
            set
            {
                provinceId = value;
            }
        }

        public JSONArray TelList
        {
            get
            {
                return telList;
            }
            set
            {
                telList = value;
            }
        }

        /// <summary>
        /// On every successful call, each scalar field is overwritten with whatever JSONHelper
        /// returns for its key. Values from an earlier decode therefore do not survive for those
        /// fields.
        /// </summary>
        public bool DecodeExtInfo(JSONObject extInfo)
        {
            // Null input returns false and leaves every field as it was.
            if (extInfo == null)
                return false;
            appType = JSONHelper.GetString(extInfo, "appType");
            entId = JSONHelper.GetString(extInfo, "entId");
            loginName = JSONHelper.GetString(extInfo, "loginName");
            agentTel = JSONHelper.GetString(extInfo, "agentTel");
            tokenId = JSONHelper.GetString(extInfo, "tokenId");
            sessionIdOfSameUser = JSONHelper.GetString(extInfo, "sessionIdOfSameUser");
            nodeUrlOfSameUser = JSONHelper.GetString(extInfo, "nodeUrlOfSameUser");
            appNodeUrl = JSONHelper.GetString(extInfo, "appNodeUrl");
            pushNodeUrl = JSONHelper.GetString(extInfo, "pushNodeUrl");
            newClientDownloadUrl = JSONHelper.GetString(extInfo, "newClientDownloadUrl");
            // False is the fallback passed to JSONHelper for isDefaultPwd.
            isDefaultPwd = JSONHelper.GetBoolean(extInfo, "isDefaultPwd", false);
            provinceId = JSONHelper.GetString(extInfo, "provinceId");
            // telList is replaced only when the key is present, so an earlier list stays when a
            // later reply omits it. A value that is not a JSON array becomes null through the as
            // cast.
            if (extInfo.ContainsKey("telList"))
            {
                telList = extInfo["telList"] as JSONArray;
            }

            // True means only that the object was non-null. This method itself requires no key to
            // be present.
            return true;
        }
    }
}
