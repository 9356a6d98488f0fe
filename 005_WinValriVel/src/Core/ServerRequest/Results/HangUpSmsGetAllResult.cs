/*
 * Response models for the list of hang-up SMS configurations. Decode walks the "hangupSmsConfigs"
 * array of a server JSON object and does two things per element. It appends a display row to a
 * DataTable supplied by the caller, with numeric trigger and policy codes turned into Chinese
 * labels, and it adds a typed HangUpSmsConfig to the static HangUpConfigsList. The instance fields
 * id through content are overwritten for every element, so afterwards they hold only the last
 * element's values.
 */
using ElraTra.Common.JSON;
using ValriVelCore.Helper;
using System.Collections.Generic;
using System.Data;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// Common base for server results. Subclasses write returnCode and returnMessage directly
    /// through the protected fields.
    /// </summary>
    public class BaseResult
    {
        protected string returnCode;
        protected string returnMessage;

        public string ReturnCode
        {
            get
            {
                return returnCode;
            }
            set
            {
                returnCode = value;
            }
        }

        public string ReturnMessage
        {
            get
            {
                return returnMessage;
            }
            set
            {
                returnMessage = value;
            }
        }
    }

    public class HangUpSmsGetAllResult : BaseResult
    {
        /// <summary>
        /// Shared by every instance and replaced with a fresh list each time Decode sees a
        /// "hangupSmsConfigs" key. It stays null until then, and it keeps its earlier contents when
        /// a response lacks that key.
        /// </summary>
        public static List<HangUpSmsConfig> HangUpConfigsList;

        int total;
        public int Total
        {
            get { return total; }
            set { total = value; }
        }
        /// <summary>
        /// Holds the raw JSON array from the last decoded response.
        /// </summary>
        JSONArray hangupSmsConfigs;
        public JSONArray HangupSmsConfigs
        {
            get { return hangupSmsConfigs; }
            set { hangupSmsConfigs = value; }
        }
        /// <summary>
        /// The fields id through content act as scratch space during Decode and end up holding the
        /// last element's values.
        /// </summary>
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
        /// Typed copy of one configuration. It keeps the raw codes for call type and policy rather
        /// than the display labels.
        /// </summary>
        public class HangUpSmsConfig
        {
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
            string beginTime;

            public string BeginTime
            {
                get { return beginTime; }
                set { beginTime = value; }
            }
            string endTime;

            public string EndTime
            {
                get { return endTime; }
                set { endTime = value; }
            }
            string content;

            public string Content
            {
                get { return content; }
                set { content = value; }
            }
            string smsCallType;

            public string SmsCallType
            {
                get { return smsCallType; }
                set { smsCallType = value; }
            }
            string smsPolicy;

            public string SmsPolicy
            {
                get { return smsPolicy; }
                set { smsPolicy = value; }
            }
        }


        /// <summary>
        /// 句务SMS策略
        /// </summary>
        public class SMSPolicyText
        {
            /// <summary>
            /// Label for policy code -1; Decode maps codes 1 to 4 to the other four labels.
            /// </summary>
            public static string NoLimit = "无限制";
            public static string NoResend = "同用户不允许发送重复内容";
            public static string ResendEachDay = "同用户每日发送一次重复内容";
            public static string ResendEachWeek = "同用户每周发送一次重复内容";
            public static string ResendEachMonth = "同用户每月发送一次重复内容";
        }

        /// <summary>
        /// 挂机SMS触发条件
        /// </summary>
        public class SmsCallTypeText
        {
            /// <summary>
            /// Labels that Decode uses for trigger codes 0, 1 and 2.
            /// </summary>
            public static string All = "全部";
            public static string Connect = "接通挂机";
            public static string UnConnect = "未接通挂机";
        }

        /// <summary>
        /// Returns null for a null json; otherwise it fills and returns the same dt instance. dt
        /// must already define the columns Id, AgentTel, SmsTypeText, TimeBound, SmsPolicyText and
        /// Content, because the row indexer throws for unknown column names. ReturnCode is not read
        /// here.
        /// </summary>
        public DataTable Decode( JSONObject json ,DataTable dt)
        {
            if ( json == null )
                return null;

            if ( json.ContainsKey( "total" ) )
            {
                // Total is set only when the key is present, with -1 passed as GetInt's third
                // argument.
                Total = JSONHelper.GetInt( json, "total", -1 );
            }

            if ( json.ContainsKey( "hangupSmsConfigs" ) )
            {
                //挂机短信配置集合
                HangUpConfigsList = new List<HangUpSmsConfig>();

                hangupSmsConfigs = json["hangupSmsConfigs"] as JSONArray;

                for ( int i = 0 ; i < hangupSmsConfigs.Count ; i++ )
                {
                    JSONObject hangupSmsConfigObject = hangupSmsConfigs[i] as JSONObject;

                    //挂机短信 Id
                    id = JSONHelper.GetString( hangupSmsConfigObject, "id" );
                    //座席手机号
                    agentTel = JSONHelper.GetString( hangupSmsConfigObject, "agentTel" );
                    //挂机短信触发时间起始
                    begin = JSONHelper.GetString( hangupSmsConfigObject, "begin" );
                    //挂机短信触发时间结束
                    end = JSONHelper.GetString( hangupSmsConfigObject, "end" );
                    //挂机SMS触发条件
                    smsType = JSONHelper.GetString( hangupSmsConfigObject, "smsType" );
                    //句务SMS策略 
                    smsPolicy = JSONHelper.GetString( hangupSmsConfigObject, "smsPolicy" );
                    //短信内容
                    content = JSONHelper.GetString( hangupSmsConfigObject, "content" );

                    // The row is added before the typed config, so the table and HangUpConfigsList
                    // keep the same element order.
                    DataRow row = dt.NewRow();
                    row["Id"] = id;
                    row["AgentTel"] = agentTel;
                    // Codes outside 0–2 leave SmsTypeText unset, so that cell stays DBNull.
                    if ( smsType.Equals( "0" ) )
                    {
                        row["SmsTypeText"] = SmsCallTypeText.All;
                    }
                    if ( smsType.Equals( "1" ) )
                    {
                        row["SmsTypeText"] = SmsCallTypeText.Connect;
                    }
                    if ( smsType.Equals( "2" ) )
                    {
                        row["SmsTypeText"] = SmsCallTypeText.UnConnect;
                    }
                    // begin and end are joined as text, so "09:00" and "18:00" give "09:00-18:00".
                    row["TimeBound"] = begin + "-" + end;
                    // Policy codes other than -1 and 1–4, including 0, leave SmsPolicyText unset.
                    if ( smsPolicy.Equals( "-1" ) )
                    {
                        row["SmsPolicyText"] = SMSPolicyText.NoLimit;
                    }
                    if ( smsPolicy.Equals( "1" ) )
                    {
                        row["SmsPolicyText"] = SMSPolicyText.NoResend;
                    }
                    if ( smsPolicy.Equals( "2" ) )
                    {
                        row["SmsPolicyText"] = SMSPolicyText.ResendEachDay;
                    }
                    if ( smsPolicy.Equals( "3" ) )
                    {
                        row["SmsPolicyText"] = SMSPolicyText.ResendEachWeek;
                    }
                    if ( smsPolicy.Equals( "4" ) )
                    {
                        row["SmsPolicyText"] = SMSPolicyText.ResendEachMonth;
                    }
                    row["Content"] = content;

                    dt.Rows.Add( row );

                    HangUpSmsConfig hangUpSmsConfig = new HangUpSmsConfig();
                    hangUpSmsConfig.Id = id;
                    hangUpSmsConfig.AgentTel = agentTel;
                    hangUpSmsConfig.BeginTime = begin;
                    hangUpSmsConfig.EndTime = end;
                    // SmsType returns the smsType field just read, so this stores the current
                    // element's raw code.
                    hangUpSmsConfig.SmsCallType = SmsType;
                    hangUpSmsConfig.SmsPolicy = smsPolicy;
                    hangUpSmsConfig.Content = content;
                    
                    HangUpConfigsList.Add(hangUpSmsConfig);
                }
            }

            // With no "hangupSmsConfigs" key, dt comes back unchanged apart from nothing added,
            // and HangUpConfigsList keeps what it held.
            return dt;
        }

    }
}
