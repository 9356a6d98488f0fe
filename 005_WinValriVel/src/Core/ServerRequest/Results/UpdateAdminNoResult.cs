/*
 * Reads the main tenant id from a server reply. Decode takes it from the top level of the JSON.
 */
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class UpdateAdminNoResult : BaseResult
    {
        private string mainTenantId;

        public string MainTenantId
        {
            get { return mainTenantId; }
            set { mainTenantId = value; }
        }

        /// <summary>
        /// Returns false only for a null reply, and leaves the stored id as it was.
        /// </summary>
        public bool Decode(JSONObject json)
        {
            if (json == null)
            {
                return false;
            }

            mainTenantId = JSONHelper.GetString(json, "mainTenantId");

            return true;
        }
        
    }
}
