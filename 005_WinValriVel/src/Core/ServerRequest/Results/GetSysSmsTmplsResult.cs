/*
 * Turns a server JSON reply holding system SMS templates into a DataTable of string columns. It
 * also reports the highest template sequence that is above a given starting value. The class
 * fields are reused as working storage: Decode overwrites them for each template, so afterwards
 * the properties hold the values of the last template read.
 */
using System;
using System.Data;
using System.Text;
using ElraTra.Common.JSON;

using log4net;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class GetSysSmsTmplsResult : BaseResult
    {
        #region 字段
        /// <summary>
        /// 系统模板
        /// </summary>
        JSONObject sysTmpls;

        //模板属性
        string categoryName;
        string contents;
        string createTime;
        string id;
        string modifyTime;
        string sysTags;
        string customTags;
        long sequence = 0;
        #endregion

        #region 属性
        /// <summary>
        /// 系统模板
        /// </summary>
        public JSONObject SysTmpls
        {
            get { return sysTmpls; }
            set { sysTmpls = value; }
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        
        public string Contents
        {
            get { return contents; }
            set { contents = value; }
        }

        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }

        public string SysTags
        {
            get { return sysTags; }
            set { sysTags = value; }
        }

        public string CustomTags
        {
            get { return customTags; }
            set { customTags = value; }
        }

        public long Sequence
        {
            get { return sequence; }
            set { sequence = value; }
        }
        #endregion

        #region 构造器
        public GetSysSmsTmplsResult() : base(){}
        #endregion

        /// <summary>
        /// Returns null when json is null or getSmsTemplateDate is not a whole number, a table with
        /// no columns when the reply has no sysTmpls key, and otherwise one row per template.
        /// getSmsTemplateLastDate stays "0" unless some sequence exceeds the input. With input
        /// "100" and sequences 90, 120, 110 it becomes "120"; with sequences 50 and 80 it stays
        /// "0", not "100".
        /// </summary>
        public DataTable Decode(JSONObject json, string getSmsTemplateDate, out string getSmsTemplateLastDate)
        {
            getSmsTemplateLastDate = "0";
            if (json == null) 
            {
                return null;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(System.String));
            dt.Columns.Add("CategoryName", typeof(System.String));
            dt.Columns.Add("Contents", typeof(System.String));
            dt.Columns.Add("createTime", typeof(System.String));
            dt.Columns.Add("ModifyTime", typeof(System.String));
            dt.Columns.Add("SysTags", typeof(System.String));
            dt.Columns.Add("CustomTags", typeof(System.String));
            long lastRecordDate = 0;
            long thisRecordDate = 0;
            bool parseResult = long.TryParse(getSmsTemplateDate, out lastRecordDate);
            if (!parseResult) 
            {
                getSmsTemplateLastDate = "0";
                return null;
            }
            if (json.ContainsKey("sysTmpls"))
            {
                JSONArray sysTmpls = json["sysTmpls"] as JSONArray;
                for (int i = 0; i < sysTmpls.Count; i++) 
                {
                    JSONObject sysTmpl = sysTmpls[i] as JSONObject;

                    categoryName = JSONHelper.GetString(sysTmpl, "categoryName");
                    contents = JSONHelper.GetString(sysTmpl, "content");
                    createTime = JSONHelper.GetString(sysTmpl, "createTime");
                    id = JSONHelper.GetString(sysTmpl, "id");
                    modifyTime = JSONHelper.GetString(sysTmpl, "modifyTime");
                    sysTags = JSONHelper.GetString(sysTmpl, "sysTags");
                    customTags = JSONHelper.GetString(sysTmpl, "customTags");
                    // A template without a sequence gets the supplied default of -1, which can
                    // raise the result only if the start value is below -1.
                    sequence = JSONHelper.GetLong(sysTmpl, "sequence", -1L);

                    DataRow dr = dt.NewRow();
                    // DataRow name lookup falls back to case-insensitive matching, so "id" fills
                    // the "ID" column and "contents" fills "Contents". The JSON key for the text
                    // is "content".
                    dr["id"] = id;
                    dr["categoryName"] = categoryName;
                    dr["contents"] = contents;
                    dr["createTime"] = createTime;
                    dr["modifyTime"] = modifyTime;
                    dr["sysTags"] = sysTags;
                    dr["customTags"] = customTags;

                    thisRecordDate = sequence;
                    // lastRecordDate starts at the parsed input and only ever rises, so the result
                    // is the largest sequence above the input, whatever order the templates arrive
                    // in.
                    if (thisRecordDate > lastRecordDate) 
                    {
                        lastRecordDate = thisRecordDate;
                        getSmsTemplateLastDate = thisRecordDate.ToString();
                    }
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            return new DataTable();
        }
    }
}
