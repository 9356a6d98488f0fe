/*
 * Parses the server's enterprise-info response into plain fields and several lookups between
 * binding numbers and agent (access) numbers. Each element of the "bindingTel" array is an object
 * keyed by agent number. In switchboard mode each value is an array of binding numbers; otherwise
 * it is a single number. The rest of the method copies link number, admin number, product, merger,
 * opened flag and the raw funcInfo/funcExt objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;
using WinValriVel.Core;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    ///   queryEntInfo返回
    /// </summary>
    public class QueryEntInfoResult : BaseResult
    {
        #region 成员变量

        private string linkTel;
        private JSONArray bindingTel;
        private string adminNo;
        private string prodId;
        private string prodFuncs;
        private bool merged;
        private bool isMergedEnt;
        private string mergedEntId;
        private string mergedEntCatalog;
        private bool opened;
        private JSONObject funcInfo;
        private JSONObject funcExt;

        /// <summary>
        /// The collections below are rebuilt only when the response contains "bindingTel";
        /// otherwise they keep earlier values, which is null on a fresh instance.
        /// </summary>
        private List<string> agentTelList;
        private Dictionary<string, string> bindingTelAndAgentTel;
        /// <summary>
        /// Keyed by the binding number text: in switchboard mode this is all the agent's numbers
        /// joined with ";" after each one, otherwise the single number.
        /// </summary>
        private Dictionary<string, string> bindingTelsAndAgentTel;
        /// <summary>
        /// Maps each agent number to its binding numbers. Outside switchboard mode each list holds
        /// exactly one number.
        /// </summary>
        private Dictionary<string, List<string>> agentTelAndBindingTelList;
        private List<string> bindingTelList;

        #endregion

        #region 属性

        /// <summary>
        /// 企业总机号码
        /// </summary>
        public String LinkTel
        {
            get { return linkTel; }
            set { linkTel = value; }
        }

        /// <summary>
        /// 企业绑定的电话号码列表
        /// </summary>
        public JSONArray BindingTel
        {
            get { return bindingTel; }
            set { bindingTel = value; }
        }

        /// <summary>
        /// 管理员编号
        /// </summary>
        public String AdminNo
        {
            get { return adminNo; }
            set { adminNo = value; }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        public String ProdId
        {
            get { return prodId; }
            set { prodId = value; }
        }

        /// <summary>
        /// 产品功能
        /// </summary>
        public String ProdFuncs
        {
            get { return prodFuncs; }
            set { prodFuncs = value; }
        }

        /// <summary>
        /// 是否被成员合并
        /// </summary>
        public bool Merged
        {
            get { return merged; }
            set { merged = value; }
        }

        /// <summary>
        /// 是否是成员合并企业
        /// </summary>
        public bool IsMergedEnt
        {
            get { return isMergedEnt; }
            set { isMergedEnt = value; }
        }

        /// <summary>
        /// 被合并企业Id
        /// </summary>
        public String MergedEntId
        {
            get { return mergedEntId; }
            set { mergedEntId = value; }
        }

        /// <summary>
        /// 合并后，该企业在拥有多个产品的交换机里面的名称
        /// </summary>
        public String MergedEntCatalog
        {
            get { return mergedEntCatalog; }
            set { mergedEntCatalog = value; }
        }

        /// <summary>
        /// 是否开通
        /// </summary>
        public bool Opened
        {
            get { return opened; }
            set { opened = value; }
        }

        /// <summary>
        /// 功能信息(calloutmode，freenumber，dtmfmap，beepend，aesflag，encrypkey，ivcode)
        /// </summary>
        public JSONObject FuncInfo
        {
            get { return funcInfo; }
            set { funcInfo = value; }
        }

        /// <summary>
        /// 功能参数(calloutmode-linkedlist{calloutcount，calloutendtone，callnumber1，delaytime1，，calloutcountlimit，calloutintervallimit}|dtmfmap|beepend|aesflag|encrypkey|ivcode)
        /// </summary>
        public JSONObject FuncExt
        {
            get { return funcExt; }
            set { funcExt = value; }
        }

        /// <summary>
        /// 接入号列表
        /// </summary>
        public List<String> AgentTelList
        {
            get { return agentTelList; }
            set { agentTelList = value; }
        }

        /// <summary>
        /// 绑定号和接入号对应
        /// </summary>
        public Dictionary<String, String> BindingTelAndAgentTel
        {
            get { return bindingTelAndAgentTel; }
            set { bindingTelAndAgentTel = value; }
        }

        /// <summary>
        /// 绑定号和接入号对应----复杂情况要保存多个绑定号
        /// </summary>
        public Dictionary<String, String> BindingTelsAndAgentTel
        {
            get { return bindingTelsAndAgentTel; }
            set { bindingTelsAndAgentTel = value; }
        }

        public Dictionary<String, List<String>> AgentTelAndBindingTelList
        {
            get { return agentTelAndBindingTelList; }
            set { agentTelAndBindingTelList = value; }
        }

        public List<string> BindingTelList
        {
            get { return bindingTelList; }
            set { bindingTelList = value; }
        }

        

        #endregion


        #region 解析

        /// <summary>
        /// 解析queryEntInfo服务器返回
        /// </summary>
        /// <param name="queryEntInfo"></param>
        /// <returns></returns>
        public bool DecodeQueryEntInfo(JSONObject queryEntInfo)
        {
            if (queryEntInfo == null)
            {
                // A null response is the only input that returns false before any field is set.
                return false;
            }

            linkTel = JSONHelper.GetString(queryEntInfo, "linkTel");

            if (queryEntInfo.ContainsKey("bindingTel"))
            {
                bindingTel = queryEntInfo["bindingTel"] as JSONArray;

                //绑定号  与接入号对应 
                //程序计费一对多，客户端已经获取过，以JSONObject包装着
                bindingTelsAndAgentTel = new Dictionary<string, string>();
                //字典：系统是互斥的{K:value}，复杂情况下键为多个绑定号
                bindingTelList = new List<string>();
                agentTelList = new List<string>();
                // Reads the shared login result, so it must be available before decoding, and the
                // same JSON is read differently depending on the enterprise type.
                if (AppMain.Instance.LoginInfo.ClientLoginResult.EntType == EntType.SwitchBoard)
                {
                    agentTelAndBindingTelList = new Dictionary<string, List<string>>();
                    bindingTelAndAgentTel = new Dictionary<string, string>();

                    // Example: [{"A":["b1","b2"]}] gives agentTelList [A], bindingTelList [b1,b2],
                    // bindingTelAndAgentTel {b1:A, b2:A}, bindingTelsAndAgentTel {"b1;b2;":A} and
                    // agentTelAndBindingTelList {A:[b1,b2]}.
                    for (int i = 0; i < bindingTel.Count; i++)
                    {
                        JSONObject jo = bindingTel[i] as JSONObject;
                        Dictionary<string, object>.KeyCollection keys = jo.Keys;
                        foreach (string k in keys)
                        {
                            string str = String.Empty;
                            JSONArray ja = jo[k] as JSONArray;
                            List<string> bindingTelLists = new List<string>();
                            foreach (string j in ja)
                            {
                                str += j + ";";
                                if (!bindingTelList.Contains(j))
                                {
                                    bindingTelList.Add(j);
                                }
                                if (!bindingTelLists.Contains(j))
                                {
                                    bindingTelLists.Add(j);
                                }
                                // When several agents share a binding number, the first agent read
                                // keeps it in this map.
                                if (!bindingTelAndAgentTel.ContainsKey(j))
                                {
                                    bindingTelAndAgentTel.Add(j, k);
                                }
                            }
                            agentTelList.Add(k);
                            // These two Adds have no guard: an agent number repeated across
                            // elements, or an identical joined number list, throws
                            // ArgumentException from Dictionary.Add.
                            bindingTelsAndAgentTel.Add(str, k);

                            agentTelAndBindingTelList.Add(k, bindingTelLists);
                        }
                    }
                }
                else
                {
                    bindingTelAndAgentTel = new Dictionary<string, string>();
                    agentTelAndBindingTelList = new Dictionary<string, List<string>>();
                    for (int i = 0; i < bindingTel.Count; i++)
                    {
                        JSONObject jo = bindingTel[i] as JSONObject;
                        Dictionary<string, object>.KeyCollection keys = jo.Keys;
                        foreach (string k in keys)
                        {
                            // Here the value is one binding number, read as a string through
                            // JSONHelper rather than iterated as an array.
                            string str = JSONHelper.GetString(jo, k);

                            // Unguarded Adds: the same binding number under two agents, or the
                            // same agent key appearing twice, throws ArgumentException.
                            bindingTelsAndAgentTel.Add(str, k);
                            List<string> ll = new List<string>();
                            ll.Add(str);
                            agentTelAndBindingTelList.Add(k, ll);
                            if (!bindingTelList.Contains(str))
                            {
                                bindingTelList.Add(str);
                            }
                            agentTelList.Add(k);
                            // The first agent read for a binding number wins, as in the
                            // switchboard branch.
                            if (!bindingTelAndAgentTel.ContainsKey(str))
                            {
                                bindingTelAndAgentTel.Add(str, k);
                            }
                        }
                    }
                }
            }

            adminNo = JSONHelper.GetString(queryEntInfo, "adminNo");

            if (queryEntInfo.ContainsKey("prod"))
            {
                JSONObject jsonProd = queryEntInfo["prod"] as JSONObject;
                if (jsonProd == null)
                {
                    // A "prod" value that is not an object returns false after the link and
                    // binding fields have already been set, so merger, opened and the func fields
                    // are not read.
                    return false;
                }

                prodId = JSONHelper.GetString(jsonProd, "prodId");
                prodFuncs = JSONHelper.GetString(jsonProd, "funcs");
            }
            if (queryEntInfo.ContainsKey("merger"))
            {
                JSONObject jsonMerger = queryEntInfo["merger"] as JSONObject;
                if (jsonMerger == null)
                {
                    // As with "prod", a non-object "merger" returns false and skips everything
                    // read after it.
                    return false;
                }

                merged = JSONHelper.GetBoolean(jsonMerger, "merged", false);
                isMergedEnt = JSONHelper.GetBoolean(jsonMerger, "isMergedEnt", false);
                mergedEntId = JSONHelper.GetString(jsonMerger, "mergedEntId");
                mergedEntCatalog = JSONHelper.GetString(jsonMerger, "mergedEntCatalog");
            }
            // A missing "opened" value reads as false.
            opened = JSONHelper.GetBoolean(queryEntInfo, "opened", false);

            if (queryEntInfo.ContainsKey("funcInfo"))
            {
                // A value that is not an object leaves funcInfo null, and the same holds for
                // funcExt below; both are kept raw, with no further parsing.
                funcInfo = queryEntInfo["funcInfo"] as JSONObject;
            }
            if (queryEntInfo.ContainsKey("funcExt"))
            {
                funcExt = queryEntInfo["funcExt"] as JSONObject;
            }

            return true;
        }

        #endregion

    }
}
