/*
 * Holds one hang-up SMS configuration from a server reply. Decode copies seven string fields from
 * the nested hangupSmsConfig object into private fields, and the properties expose them to
 * callers.
 */
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class HangUpSmsSaveConfigsResult : BaseResult
    {
        private string id;      
        private string agentTel;
        private string begin;
        private string end;
        private string smsType;
        private string smsPolicy;
        private string content;

        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string AgentTel
        {
            set { agentTel = value; }
            get { return agentTel; }
        }
        public string Begin
        {
            set { begin = value; }
            get { return begin; }
        }
        public string End
        {
            set { end = value; }
            get { return end; }
        }
        public string SmsType
        {
            set { smsType = value; }
            get { return smsType; }
        }
        public string SmsPolicy
        {
            set { smsPolicy = value; }
            get { return smsPolicy; }
        }
        public string Content
        {
            set { content = value; }
            get { return content; }
        }

        /// <summary>
        /// Returns false only for a null reply. When the reply has no hangupSmsConfig key, no field
        /// is written and it still returns true, so earlier values or nulls remain. Callers cannot
        /// tell a missing config from a decoded one by the return value.
        /// </summary>
        public bool Decode(JSONObject json)
        {
            if (null == json)
            {
                return false;
            }
            if (json.ContainsKey("hangupSmsConfig"))
            {
                // The cast uses as, so a value under this key that is not a JSONObject gives null
                // here instead of throwing.
                JSONObject config = json["hangupSmsConfig"] as JSONObject;

                this.id = JSONHelper.GetString(config, "id");
                this.agentTel = JSONHelper.GetString(config, "agentTel");
                this.begin = JSONHelper.GetString(config, "begin");                
                this.end = JSONHelper.GetString(config, "end");
                this.smsType = JSONHelper.GetString(config, "smsType");
                this.smsPolicy = JSONHelper.GetString(config, "smsPolicy");
                this.content = JSONHelper.GetString(config, "content");

            }       
            return true;
        }
    }
}
