/*
 * Result of saving a one-key hang-up SMS setup. Decode first checks the return code, rejecting
 * null input, an empty code or "-1". It then reads the optional total and conflicted counts and
 * turns each element of "hangupSmsConfigs" into a new instance of this same class, collected in
 * ConfigList. The outer object keeps the counts and the list, while its own per-config fields stay
 * unset.
 */
using ElraTra.Common.JSON;
using ValriVelCore.Helper;
using System;
using System.Collections.Generic;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class HangupSaveOneKeySetHSConfigResult : BaseResult
    {
        /// <summary>
        /// conflicted and total stay 0 when their keys are absent from the response.
        /// </summary>
        int conflicted;
        public int Conflicted
        {
            get { return conflicted; }
            set { conflicted = value; }
        }
        int total;
        public int Total
        {
            get { return total; }
            set { total = value; }
        }
        JSONArray hangupSmsConfigs;
        public JSONArray HangupSmsConfigs
        {
            get { return hangupSmsConfigs; }
            set { hangupSmsConfigs = value; }
        }
        string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        string agentTel;

        public string AgentTel
        {
            get { return agentTel; }
            set { agentTel = value; }
        }
        string begin;

        public string Begin
        {
            get { return begin; }
            set { begin = value; }
        }
        string end;

        public string End
        {
            get { return end; }
            set { end = value; }
        }
        string smsType;

        public string SmsType
        {
            get { return smsType; }
            set { smsType = value; }
        }
        string smsPolicy;

        public string SmsPolicy
        {
            get { return smsPolicy; }
            set { smsPolicy = value; }
        }
        string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Items are instances of this class, used only as records of id, agentTel, begin, end,
        /// smsType, smsPolicy and content.
        /// </summary>
        List<HangupSaveOneKeySetHSConfigResult> configList;

        public List<HangupSaveOneKeySetHSConfigResult> ConfigList
        {
            get { return configList; }
            set { configList = value; }
        }

        public bool Decode( JSONObject json )
        {
            if ( json == null )
                return false;

            // This writes BaseResult's protected field, so ReturnCode shows the code even when
            // Decode returns false later.
            returnCode = JSONHelper.GetString( json, "returnCode" );   // 返回码
            // OrdinalIgnoreCase makes no difference for "-1". Any other non-empty code, such as
            // "0", lets decoding continue.
            if ( String.IsNullOrEmpty( returnCode ) || returnCode.Equals( "-1", StringComparison.OrdinalIgnoreCase ) )
            {
                return false;
            }
            if ( json.ContainsKey( "total" ) )
            {
                Total = JSONHelper.GetInt( json, "total", -1 );
            }
            if ( json.ContainsKey("conflicted") )
            {
                Conflicted = JSONHelper.GetInt( json, "conflicted", -1 );
            }
            if ( json.ContainsKey( "hangupSmsConfigs" ) )
            {
                hangupSmsConfigs = json["hangupSmsConfigs"] as JSONArray;
                // A fresh list replaces any earlier one, so decoding twice keeps only the second
                // response's configs.
                configList = new List<HangupSaveOneKeySetHSConfigResult>();
                for ( int i = 0 ; i < hangupSmsConfigs.Count ; i++ )
                {
                    JSONObject hangupSmsConfigObject = hangupSmsConfigs[i] as JSONObject;

                    // The new item's private fields are set directly, which is allowed because
                    // this code is inside the same class.
                    HangupSaveOneKeySetHSConfigResult result = new HangupSaveOneKeySetHSConfigResult();

                    //挂机短信 Id
                    result.id = JSONHelper.GetString( hangupSmsConfigObject, "id" );
                    //座席手机号
                    result.agentTel = JSONHelper.GetString( hangupSmsConfigObject, "agentTel" );
                    //挂机短信触发时间起始
                    result.begin = JSONHelper.GetString( hangupSmsConfigObject, "begin" );
                    //挂机短信触发时间结束
                    result.end = JSONHelper.GetString( hangupSmsConfigObject, "end" );
                    //挂机SMS触发条件
                    result.smsType = JSONHelper.GetString( hangupSmsConfigObject, "smsType" );
                    //句务SMS策略 
                    result.smsPolicy = JSONHelper.GetString( hangupSmsConfigObject, "smsPolicy" );
                    //短信内容
                    result.content = JSONHelper.GetString( hangupSmsConfigObject, "content" );

                    configList.Add( result );
                }
                // True only when the array is present, even if it is empty. A valid code without
                // the array still returns false.
                return true;
            }
            return false;
            
        }

    }
}
