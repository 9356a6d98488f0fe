/*
 * Holds the verification code sent back by the server. Decode copies the "code" string out of a
 * parsed JSON object.
 */
using System.Text;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 生成验证码返回结果
    /// </summary>
    public class GenerateCodeResult : BaseResult
    {
        /// <summary>
        /// 验证码
        /// </summary>
        string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Returns false only for a null object. Any non-null object counts as success, whatever
        /// GetString yields for a missing key.
        /// </summary>
        public bool Decode(ElraTra.Common.JSON.JSONObject json)
        {
            if (json == null)
            {
                return false;
            }
            this.code = JSONHelper.GetString(json, "code");
            return true;
        }
    }
}
