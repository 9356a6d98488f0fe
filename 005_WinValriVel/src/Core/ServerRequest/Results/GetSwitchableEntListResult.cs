/*
 * Turns a server response holding an entList array into two lookup tables keyed by entId. One maps
 * each entId to its entName, and the other maps each entId to the distinct phone strings gathered
 * from its tels entries. Decode must run before EntLoginList or EntIdBindingTels are read, because
 * both stay null until an entList array is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValriVelCore.Helper;
using ElraTra.Common.JSON;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class GetSwitchableEntListResult : BaseResult
    {
        #region 属性
        private JSONArray entList;
        public JSONArray EntList
        {
            get { return entList; }
            set { entList = value; }
        }
        
        /// <summary>
        /// Decode overwrites this for every dictionary item in entList, so after decoding it holds
        /// the entId of the last such item. EntName follows the same rule.
        /// </summary>
        private string entId;//当前登录企业
        public string EntId
        {
            get { return entId; }
            set { entId = value; }
        }

        private string entName;//当前登录企业
        public string EntName
        {
            get { return entName; }
            set { entName = value; }
        }
        
        private JSONArray tels;
        public JSONArray Tels
        {
            get { return tels; }
            set { tels = value; }
        }

        /// <summary>
        /// Only Decode fills this, since there is no setter. Each decode that finds an entList
        /// array replaces it with a fresh dictionary.
        /// </summary>
        private Dictionary<string, string> entLoginList;
        public Dictionary<string, string> EntLoginList
        {
            get { return entLoginList; }
        }
        
        private Dictionary<string, List<string>> entIdBindingTels;
        public Dictionary<string, List<string>> EntIdBindingTels
        {
            get { return entIdBindingTels; }
            set { entIdBindingTels = value; }
        }
        #endregion

        /// <summary>
        /// Returns false when the entList key is missing or its value is not a JSONArray. An empty
        /// array returns true with both dictionaries empty, and items that are not dictionaries are
        /// skipped.
        /// </summary>
        public bool Decode(JSONObject json)
        {
            if (json.ContainsKey("entList"))
            {
                entList = json["entList"] as JSONArray;
                if (entList == null)
                {
                    return false;
                }

                entLoginList = new Dictionary<string, string>();
                entIdBindingTels = new Dictionary<string,List<string>>();
                foreach (object entItem in entList)
                {
                    if (entItem is Dictionary<string, object>)
                    {
                        JSONObject item = entItem as JSONObject;
                        entId = JSONHelper.GetString(item, "entId");
                        entName = JSONHelper.GetString(item, "entName");
                        List<string> telList = new List<string>();
                        if (item.ContainsKey("tels"))
                        {
                            JSONArray jsonArray = item["tels"] as JSONArray;
                            for (int i = 0; i < jsonArray.Count; i++)
                            {
                                JSONObject telJSONObj = jsonArray[i] as JSONObject;
                                // Every value in each tels object is read as a string and split on
                                // commas, and empty pieces and repeats are dropped. For example,
                                // entries {"x":"a,b"} and {"y":"b,"} give the list [a, b].
                                foreach (string telStr in telJSONObj.Values)
                                {
                                    if (!string.IsNullOrEmpty(telStr))
                                    {
                                        string[] items = telStr.Split(',');
                                        foreach (string tel in items)
                                        {
                                            if (!string.IsNullOrEmpty(tel) && !telList.Contains(tel))
                                            {
                                                telList.Add(tel);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Dictionary.Add throws when a key repeats, so each entId may appear only
                        // once among the items in entList.
                        entIdBindingTels.Add(entId, telList);
                        entLoginList.Add(entId, entName);
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
