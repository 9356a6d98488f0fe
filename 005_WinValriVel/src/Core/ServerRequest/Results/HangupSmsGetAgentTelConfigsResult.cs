/*
 * Decodes a reply listing hangup SMS settings per agent phone. It keeps the raw configs array and
 * copies the phone, date range and monthly limit into single fields.
 */
using System.Text;
using ValriVelCore.Helper;
using System.Windows.Forms;

using ElraTra.Common.JSON;
namespace WinValriVel.Core.ServerRequest.Results
{
    public class HangupSmsGetAgentTelConfigsResult : BaseResult
    {
        JSONArray configs;
        string agentTel;
        string beginDate;
        string endDate;
        string monthlyLimit;

        public JSONArray Configs { get => configs; set => configs = value; }
        public string AgentTel { get => agentTel; set => agentTel = value; }
        public string BeginDate { get => beginDate; set => beginDate = value; }
        public string EndDate { get => endDate; set => endDate = value; }
        public string MonthlyLimit { get => monthlyLimit; set => monthlyLimit = value; }


        public bool Decode(JSONObject json)
        {
            if (json == null)
                return false;
            if (json.ContainsKey("configs"))
            {
                configs = json["configs"] as JSONArray;
                // Each pass overwrites the same scalar fields, so after decoding they hold only
                // the last config, for example the second of two. An empty array leaves them
                // unchanged, while Configs keeps every entry.
                for (int i = 0; i < configs.Count; i++)
                {
                    JSONObject obj = configs[i] as JSONObject;
                    agentTel = JSONHelper.GetString(obj, "agentTel");
                    beginDate = JSONHelper.GetString(obj, "beginDate");
                    endDate = JSONHelper.GetString(obj, "endDate");
                    monthlyLimit = JSONHelper.GetString(obj, "monthlyLimit");
                }
            }
            return true;
        }
    }
}
