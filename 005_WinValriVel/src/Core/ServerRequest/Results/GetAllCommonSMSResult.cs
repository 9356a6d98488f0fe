/*
 * Parses the server's list of saved ("common") SMS texts. One instance acts as the container:
 * Decode reads the "results" array and stores one new instance per entry in AllCommonSmsList,
 * filling only its id, content, type and modified values. The entry instances keep a null list of
 * their own.
 */
using System;
using System.Collections.Generic;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    ///   常用短信返回
    /// </summary>
    public class GetAllCommonSMSResult : BaseResult
    {
        #region 成员变量

        private string id;
        private string content;
        private int type;
        private bool modified;
        /// <summary>
        /// Filled only by Decode on the container instance; it stays null until a response
        /// containing "results" is decoded.
        /// </summary>
        private List<GetAllCommonSMSResult> allCommonSmsList;

        #endregion

        #region 属性

        /// <summary>
        /// Id
        /// </summary>
        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public String Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 是否已修改
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// 常用短信列表
        /// </summary>
        public List<GetAllCommonSMSResult> AllCommonSmsList
        {
            get { return allCommonSmsList; }
            set { allCommonSmsList = value; }
        }

        #endregion

        #region 解析

        /// <summary>
        /// 解析常用短信服务器返回
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public bool Decode(JSONObject json)
        {
            if (json == null)
            {
                // A null response is the only case that returns false; any non-null object returns
                // true.
                return false;
            }

            // Without a "results" key the method still returns true and leaves the list as it was,
            // which is null on a fresh instance.
            if (json.ContainsKey("results"))
            {
                // A new list on every decode replaces earlier entries rather than appending to
                // them.
                allCommonSmsList = new List<GetAllCommonSMSResult>();
                JSONArray results = json["results"] as JSONArray;
                for (int i = 0; i < results.Count; i++)
                {
                    JSONObject jo = results[i] as JSONObject;
                    GetAllCommonSMSResult sms = new GetAllCommonSMSResult();
                    sms.id = JSONHelper.GetString(jo, "id");
                    sms.content = JSONHelper.GetString(jo, "content");
                    // Missing values fall back to -1 for type and false for modified, so -1 marks
                    // an entry whose type was not sent.
                    sms.type = JSONHelper.GetInt(jo, "type", -1);
                    sms.modified = JSONHelper.GetBoolean(jo, "modified", false);
                    allCommonSmsList.Add(sms);
                }
            }

            return true;
        }

        #endregion
    }
}
