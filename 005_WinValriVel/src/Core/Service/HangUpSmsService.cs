/*
 * Wraps the hang-up SMS server calls in static methods. Each method joins the logged-in node's
 * AppNodeUrl with an endpoint path from ServerUrls, turns the display texts chosen in the UI into
 * the numeric codes the server expects, and hands the rest to ServerRequest. HangUpSmsGetAgentTels
 * refills the shared BindingTelsAndAgentTels map from login data. IsTimeExist checks a new time
 * window against the list held in HangUpSmsGetAllResult.HangUpConfigsList instead of asking the
 * server. Save, delete and status calls report the outcome as a bool or as the server's result
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.Config;
using WinValriVel.Core.Helper;
using System.Data;
using ElraTra.Common.JSON;

// 挂机短信业务封装

namespace WinValriVel.Core.Service
{
    public class HangUpSmsService
    {
        /// <summary>
        /// 挂机短信绑定号码及坐席号QQ列表绑定坐席号
        /// </summary>
        public static Dictionary<string, string> BindingTelsAndAgentTels = new Dictionary<string, string>();

        /// <summary>
        /// 创建时间相关的数据结构
        /// </summary>
        /// <returns></returns>
        public static string[] CreateDateTimeStruct()
        {
            // Holds 49 slots: the 48 half-hour marks from 00:00 to 23:30, plus a closing 24:00 so
            // that an end time can reach midnight.
            string[] dateTimeStruct = new string[49];
            //将1天48个时间段点保存到dateTimeStruct中
            int index = 0;
            string strHourMinuteText = "";
            // The outer loop runs to 24 only to emit 24:00. The break at i == 24, j == 1 stops a
            // 24:30 entry from being written past the end of the array.
            for (int i = 0; i < 25; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (i == 24 && j == 1)
                        break;

                    // Zero-pads the hour so every entry has the form HH:mm; for example, i = 9, j
                    // = 1 gives 09:30. Plain string comparisons, such as those in IsTimeExist,
                    // order these values correctly only because of that padding.
                    strHourMinuteText = (i < 10 ? "0" : "") + i.ToString() + ":" + (j == 0 ? "00" : "30");
                    dateTimeStruct[index] = strHourMinuteText;
                    index++;
                }
            }
            return dateTimeStruct;
        }

        /// <summary>
        /// 获取挂机短信规则
        /// </summary>
        /// <param name="bindingTel"></param>
        /// <returns></returns>
        public static DataTable HangUpSmsGetAll(string bindingTel)
        {
            //获取企业挂机短信配置列表
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsGetAll;
            // An empty or missing server result gives back a new DataTable with no columns rather
            // than null.
            DataTable dt = ServerRequest.ServerRequest.HangUpSmsGetAll(url);

            if (dt == null || dt.Rows.Count == 0)
            {
                return new DataTable();
            }

            int dtRowCount = dt.Rows.Count;
            // Clone copies only the columns, so matching rows can be appended with the same
            // layout.
            DataTable dtReturn = dt.Clone();//构建与dt相同的结构的表

            //获取企业类型
            EntType enttype = AppMain.Instance.LoginInfo.ClientLoginResult.EntType;

            {
                //总机企业由于可以设置多个绑定号码，所以需要根据绑定号码进行匹配
                string[] arrBindingTels = bindingTel.Split(';');
                string tel = bindingTel;
                if (!string.IsNullOrEmpty(tel))
                {
                    // The whole bindingTel string is the filter value. Single quotes are doubled,
                    // as DataTable.Select expression syntax requires, so a quote in the number
                    // cannot end the literal.
                    string filter = "AgentTel ='" + tel.Replace("'", "''") + "'";
                    DataRow[] rows = dt.Select(filter);
                    foreach (DataRow row in rows)
                    {
                        // Copies the values through ItemArray, because a DataRow cannot belong to
                        // two tables at once.
                        dtReturn.Rows.Add(row.ItemArray);
                    }
                    return dtReturn;
                }
            }

            // Reached only when bindingTel is empty; every configuration row is then returned
            // unfiltered.
            return dt;
        }




        /// <summary>
        /// 获取坐席号列表
        /// </summary>
        /// <returns></returns>
        public static List<string> HangUpSmsGetAgentTels(out int iIndex)
        {
            // Stays -1 when no entry matches the last login.
            iIndex = -1;

            EntType enttype = AppMain.Instance.LoginInfo.ClientLoginResult.EntType;

            List<string> list = new List<string>();

            //获取企业挂机短信配置列表
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsGetAgentTels;

            // Cleared on every call, before the enterprise type is checked, so a Normal enterprise
            // ends with an empty map.
            BindingTelsAndAgentTels.Clear();
            list.Clear();

            if (enttype == EntType.Normal)
            {
                // Normal enterprises take the server's list as it is and preselect its first
                // entry.
                iIndex = 0;
                list = ServerRequest.ServerRequest.HangUpSmsGetAgentTels(url);
            }
            else if (enttype == EntType.SwitchBoard)
            {
                string LastName = AppMain.Instance.LoginInfo.ClientLoginResult.BindingTels;
                // BindingTels from the last login is split on commas, while the entries built
                // below are joined with semicolons.
                string[] arrTels = LastName.Split(',');//上次登录信息中， 设置的绑定号码信息

                JSONArray jsonArr = AppMain.Instance.LoginInfo.QueryEntInfoResult.BindingTel;
                // With no bound numbers in the enterprise info, the result is an empty list and
                // iIndex stays -1.
                if (jsonArr.Count == 0)
                {
                    return new List<string>();
                }

                // Each array element is a JSON object whose keys are agent numbers and whose
                // values are arrays of bound numbers. For example, { A: [x, y] } yields the entry
                // "x;y;" and maps both x and y to A.
                for (int i = 0; i < jsonArr.Count; i++)
                {
                    JSONObject jsonObj = jsonArr[i] as JSONObject;
                    var keys = jsonObj.Keys;
                    // Reset per array element, not per key. When one element has several keys,
                    // each added entry also contains the numbers of the keys before it.
                    string strSum = string.Empty;
                    foreach (string key in keys)
                    {
                        JSONArray jsonArrTels = jsonObj[key] as JSONArray;
                        for (int j = 0; j < jsonArrTels.Count; j++)
                        {
                            string value = jsonArrTels[j].ToString();
                            strSum = strSum + value + ";";

                            //绑定坐席对应的绑定号码信息   配置保存中 绑定号码则是正确的选择
                            BindingTelsAndAgentTels.Add(jsonArrTels[j].ToString(), key);

                            //选择上次登录的绑定号码列表
                            if (value == SystemConfig.Instance.GetValue("LastLoginName") || CommonHelper.Contains(arrTels, value))
                            {
                                iIndex = i;
                            }
                        }

                        list.Add(strSum);

                    }
                }
            }
            return list;
        }




        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="agentTel"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="smsCallTypeText"></param>
        /// <param name="smsPolicyText"></param>
        /// <param name="smsContent"></param>
        /// <returns></returns>
        public static bool HangupSmsSaveConfigs(string id, string agentTel, string beginTime, string endTime, string smsCallTypeText, string smsPolicyText, string smsContent)
        {
            // Maps call type All, Connect and UnConnect to 0, 1 and 2. Maps policy NoLimit,
            // NoResend, ResendEachDay, ResendEachWeek and ResendEachMonth to -1, 1, 2, 3 and 4.
            // For example, Connect with ResendEachWeek sends 1 and 3.
            string smsCallType = string.Empty;
            string smsPolicy = string.Empty;
            //smsCallType
            if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.All))
            {
                smsCallType = "0";
            }
            else if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.Connect))
            {
                smsCallType = "1";
            }
            else if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.UnConnect))
            {
                smsCallType = "2";
            }
            else
            {
                // An unrecognised call-type text returns false before any request is made.
                return false;
            }

            //smsPolicy
            if (smsPolicyText.Equals(HangUpSmsGetAllResult.SMSPolicyText.NoLimit))
            {
                smsPolicy = "-1";
            }
            else if (smsPolicyText.Equals(HangUpSmsGetAllResult.SMSPolicyText.NoResend))
            {
                smsPolicy = "1";
            }
            else if (smsPolicyText.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay))
            {
                smsPolicy = "2";
            }
            else if (smsPolicyText.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachWeek))
            {
                smsPolicy = "3";
            }
            else if (smsPolicyText.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachMonth))
            {
                smsPolicy = "4";
            }
            else
            {
                // The same applies to an unrecognised policy text.
                return false;
            }

            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangupSmsSaveConfig;

            bool result = ServerRequest.ServerRequest.HangUpSmsSaveConfigs(url, id, agentTel, beginTime, endTime, smsCallType, smsPolicy, smsContent);
            return result;
        }



        /// <summary>
        /// 判断是否时间冲突
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static bool IsTimeExist(string id, string agentTel, string smsCallTypeText, string beginTime, string endTime)
        {
            // Returns true when the window may be saved and false when it overlaps an existing
            // window for the same agent number. The call type may come as a display text or as an
            // already converted code. An unknown value leaves smsCallType empty, so neither skip
            // below applies and the window is checked against every type.
            string smsCallType = string.Empty;

            //smsCallType
            if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.All) || smsCallTypeText.Equals("0"))
            {
                smsCallType = "0";
            }
            else if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.Connect) || smsCallTypeText.Equals("1"))
            {
                smsCallType = "1";
            }
            else if (smsCallTypeText.Equals(HangUpSmsGetAllResult.SmsCallTypeText.UnConnect) || smsCallTypeText.Equals("2"))
            {
                smsCallType = "2";
            }

            var list = HangUpSmsGetAllResult.HangUpConfigsList;
            // With no cached configurations, nothing can clash.
            if (list == null || list.Count == 0)
                return true;

            foreach (HangUpSmsGetAllResult.HangUpSmsConfig item in list)
            {
                if (item.AgentTel.Equals(agentTel))
                {
                    // Connected-only (1) and unconnected-only (2) rules never clash with each
                    // other, while All (0) clashes with either.
                    if (smsCallType.Equals("1") && item.SmsCallType.Equals("2"))
                    {
                        continue;
                    }

                    if (smsCallType.Equals("2") && item.SmsCallType.Equals("1"))
                    {
                        continue;
                    }

                    // When editing an existing rule, its own stored window is not counted as a
                    // clash. If the new window lies inside the old one, the method returns true at
                    // once without looking at the remaining entries; otherwise that entry is
                    // skipped.
                    if (!string.IsNullOrEmpty(id) && item.Id.Equals(id))
                    {
                        bool isEqual = beginTime.CompareTo(item.BeginTime) >= 0 && endTime.CompareTo(item.EndTime) <= 0;

                        if (isEqual)//两时间段相等时,允许保存
                        {
                            return true;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // Times are compared as HH:mm strings. Flag1 means the new start is
                        // strictly inside the old window, Flag2 that the new end is, and Flag3
                        // that the new window covers the old one. With an old window of
                        // 09:00–12:00, 11:00–13:00 sets Flag1 and clashes, but 12:00–13:00 sets
                        // none, so windows that only touch are allowed.
                        bool Flag1 = beginTime.CompareTo(item.BeginTime) > 0 && beginTime.CompareTo(item.EndTime) < 0;
                        bool Flag2 = endTime.CompareTo(item.BeginTime) > 0 && endTime.CompareTo(item.EndTime) < 0;
                        bool Flag3 = (beginTime.CompareTo(item.BeginTime) <= 0 && endTime.CompareTo(item.EndTime) >= 0);
                        bool Flag = Flag1 || Flag2 || Flag3;
                        if (agentTel == item.AgentTel && Flag)
                        {
                            return false;
                        }
                    }

                }
            }
            return true;
        }




        /// <summary>
        /// 返回配置结果true or false
        /// </summary>
        /// <param name="id"></param>
        /// <param name="agentTel"></param>
        /// <returns></returns>
        public static bool HangUpSmsDeleteConfig(string id, string agentTel)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsDeleteConfig;

            // Passes the delete request's result through; no cached list is updated here.
            bool isInitSuccess = ServerRequest.ServerRequest.HangupSmsDeleteConfig(url, id, agentTel);
            return isInitSuccess;
        }





        /// <summary>
        /// 获取坐席号配置信息
        /// </summary>
        /// <param name="agentTel"></param>
        /// <returns></returns>
        public static HangupSmsGetAgentTelConfigsResult HangUpSmsGetAgentTelConfigs(string agentTel)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsGetAgentTelConfigs;

            // agentTel goes to the server unchecked here, unlike in HangupSmsGetStatus.
            HangupSmsGetAgentTelConfigsResult result = ServerRequest.ServerRequest.HangupSmsGetAgentTelConfigs(url, agentTel);
            return result;
        }





        /// <summary>
        /// 保存坐席号配置信息
        /// </summary>
        /// <param name="agentTel"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="monthlyLimit"></param>
        /// <returns></returns>
        public static bool HangUpSmsSaveAgentTelConfigs(string agentTel, string beginDate, string endDate, string monthlyLimit)
        {
            // Slashes in the dates become dashes before sending, while null or empty dates are
            // passed on unchanged.
            if (!string.IsNullOrEmpty(beginDate))
            {
                beginDate = beginDate.Replace("/", "-");
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                endDate = endDate.Replace("/", "-");
            }
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsSaveAgentTelConfigs;
            bool result = ServerRequest.ServerRequest.HangUpSmsSaveAgentTelConfigs(url, agentTel, beginDate, endDate, monthlyLimit);
            return result;
        }




        /// <summary>
        /// 获取挂机短信启动状态
        /// </summary>
        /// <param name="agentTel"></param>
        /// <returns></returns>
        public static string HangupSmsGetStatus(string agentTel)
        {
            // An empty agent number returns an empty string without contacting the server.
            if (string.IsNullOrEmpty(agentTel))
            {
                return string.Empty;
            }
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsGetStatus;
            string result = ServerRequest.ServerRequest.HangUpSmsGetStatus(url, agentTel);
            return result;
        }




        /// <summary>
        /// 设置挂机短信的启动状态
        /// </summary>
        /// <param name="agentTel"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public static bool HangupSmsSetHangupSmsStatus(string agentTel, string status)
        {
            // If either value is empty, the method returns false without making a request.
            if (string.IsNullOrEmpty(agentTel) || string.IsNullOrEmpty(status))
            {
                return false;
            }
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsSetHangupSmsStatus;
            bool result = ServerRequest.ServerRequest.HangupSmsSetHangupSmsStatus(url, agentTel, status);
            return result;
        }




        /// <summary>
        /// 查询一键设置企业同步到坐席的配置
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static HangupSmsQueryOneKeySetHSConfigResult QueryOneKeySetHSConfig(string type)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangupSmsQueryOneKeySetHSConfig;
            // type is passed straight to the server; nothing here checks it.
            HangupSmsQueryOneKeySetHSConfigResult result = ServerRequest.ServerRequest.HangupSmsQueryOneKeySetHSConfig(url, type);
            return result;
        }




        /// <summary>
        /// 保存一键设置企业同步到坐席的配置
        /// </summary>
        /// <param name="isOverride"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static HangupSaveOneKeySetHSConfigResult SaveAgentTelConfigs(string isOverride, string content)
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangupSmsSaveOneKeySetHSConfig;
            // The type argument is fixed to entInfo here, so only the override flag and the
            // content come from the caller.
            HangupSaveOneKeySetHSConfigResult result = ServerRequest.ServerRequest.HangupSmsSaveOneKeySetHSConfig(url, isOverride, "entInfo", content);
            return result;
        }











        /// <summary>
        /// 保存一键设置坐席同步到企业的配置
        /// </summary>
        /// <param name="isOverride"></param>
        /// <param name="saveConfigList"></param>
        /// <returns></returns>
        public static HangupSaveOneKeySetHSConfigResult BatchSaveHSStragory(string isOverride, List<HangupSmsQueryOneKeySetHSConfigResult> saveConfigList)
        {
            // Builds one row per strategy with these six columns, then serializes the table as the
            // HSStrategy payload.
            DataTable dt = new DataTable();
            dt.Columns.Add("agentTel", typeof(string));
            dt.Columns.Add("begin", typeof(string));
            dt.Columns.Add("end", typeof(string));
            dt.Columns.Add("smsType", typeof(string));
            dt.Columns.Add("smsPolicy", typeof(string));
            dt.Columns.Add("content", typeof(string));

            dt.Rows.Clear();
            if (saveConfigList == null)
            {
                // A null list returns an empty result object without contacting the server,
                // whereas an empty list still sends an empty table.
                return new HangupSaveOneKeySetHSConfigResult();
            }

            foreach (HangupSmsQueryOneKeySetHSConfigResult item in saveConfigList)
            {
                DataRow row = dt.NewRow();

                // Uses the same text-to-code mapping as HangupSmsSaveConfigs, but does not reject
                // an unrecognised text. The code stays an empty string and the row is still sent.
                string smsCallType = string.Empty;
                string smsPolicy = string.Empty;
                //smsCallType
                if (item.SmsType.Equals(HangUpSmsGetAllResult.SmsCallTypeText.All))
                {
                    smsCallType = "0";
                }
                else if (item.SmsType.Equals(HangUpSmsGetAllResult.SmsCallTypeText.Connect))
                {
                    smsCallType = "1";
                }
                else if (item.SmsType.Equals(HangUpSmsGetAllResult.SmsCallTypeText.UnConnect))
                {
                    smsCallType = "2";
                }

                //smsPolicy
                if (item.SmsPolicy.Equals(HangUpSmsGetAllResult.SMSPolicyText.NoLimit))
                {
                    smsPolicy = "-1";
                }
                else if (item.SmsPolicy.Equals(HangUpSmsGetAllResult.SMSPolicyText.NoResend))
                {
                    smsPolicy = "1";
                }
                else if (item.SmsPolicy.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay))
                {
                    smsPolicy = "2";
                }
                else if (item.SmsPolicy.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachWeek))
                {
                    smsPolicy = "3";
                }
                else if (item.SmsPolicy.Equals(HangUpSmsGetAllResult.SMSPolicyText.ResendEachMonth))
                {
                    smsPolicy = "4";
                }

                row["agentTel"] = item.AgentTel;
                row["begin"] = item.Begin;
                row["end"] = item.End;
                row["smsType"] = smsCallType;
                row["smsPolicy"] = smsPolicy;
                row["content"] = item.Content;

                dt.Rows.Add(row);
            }

            JSONUtilities json = new JSONUtilities();
            string HSStrategy = json.jsonStrFromDataTable(dt);

            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.HangUpSmsBatchSaveHSStragory;
            // The serialized strategies and the override flag go out together in one request.
            HangupSaveOneKeySetHSConfigResult result = ServerRequest.ServerRequest.BatchSaveHSStragory(url, HSStrategy, isOverride);
            return result;
        }


        /// <summary>
        /// 获取VsoftAccessKey
        /// </summary>
        /// <returns></returns>
        public static string GetRentarelAccessKey()
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetVsoftAccessKey;
            // Returns the server's string unchanged.
            string result = ServerRequest.ServerRequest.GetVsoftAccessKey(url);
            return result;
        }




    }
}
