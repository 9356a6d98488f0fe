/*
 * Holds a server reply that lists SMS blacklist or whitelist numbers. Decode reads the list type
 * and a JSON array, then copies each array entry as text into List so callers work with plain
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{

    /// <summary>
    /// 获取短信黑名单/白名单服务结果类
    /// </summary>                    
    public class BlackListGetAllResult : BaseResult
    {
        /// <summary>
        /// 黑白名单类型 1_黑名单 0_白名单
        /// </summary>                 
        private string type;

        /// <summary>
        /// 黑名单/白名单列表
        /// </summary>
        private JSONArray blackList;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public JSONArray BlackList
        {
            get { return blackList; }
            set { blackList = value; }
        }

        private List<string> list = new List<string>();

        public List<string> List
        {
            get { return list; }
            set { list = value; }
        }


        /// <summary>
        /// 解析请求，提取黑名单/白名单列表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public bool Decode(JSONObject json)
        {
            if (json == null) return false;

            // List is rebuilt on every call, so decoding twice does not duplicate entries.
            list = new List<string>();

            type = JSONHelper.GetString(json, "type");
            // When the reply has no blackList key, the field keeps whatever array it held before,
            // and that older array refills List below; the method still returns true.
            if (json.ContainsKey("blackList"))
            {
                blackList = json["blackList"] as JSONArray;
            }

            if (blackList != null)
            {
                for (int count = 0; count < blackList.Count; count++)
                {
                    list.Add(blackList[count].ToString());
                }
            }
            return true;
        }
    }
}
