/*
 * Holds an enterprise's SMS settings read from the extInfo JSON object of a server reply: the
 * signature settings, a per-phone strategy and an enterprise-wide strategy with a monthly limit
 * and a reminder. DecodeExtInfo fills the private fields directly, section by section. Each
 * section is optional, but a section that is present and is not a JSON object stops decoding with
 * false. Sections decoded before that point keep their values. The public properties are plain
 * get/set wrappers over the same fields, so callers read the decoded values from them.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
    using ElraTra.Common.JSON;
    using ValriVelCore.Helper;
    using System;
   

    /// <summary>
    /// This class is the return value of Connecting Ent's server.
    /// </summary>
    public class GetEntConfigResult : BaseResult
    {
        #region 定义
        /// <summary>
        /// Numbers start at 0 and strings at null, and keep those values when their section is
        /// absent. When a section is present but a number key is missing, the field gets the
        /// fallback passed to JSONHelper.GetInt instead, which is -1 here.
        /// </summary>
        private string telSmsStrategyTel = null;
        private Int32 telSmsStrategyRemindNumber = 0;
        private string telSmsStrategyRemindRule = null;
        private Int32 telSmsStrategyLimitNumber = 0;

        private Int32 entSmsStrategyLimitAMonthNumber = 0;
        private string entSmsStrategyLimitAMonthMessage = null;
        private Int32 entSmsStrategyRemindNumber = 0;
        private string entSmsStrategyRemindRule = null;
        private string entSmsStrategyRemindMessage = null;

        private Boolean smsSignEnabled = false;
        private string smsSignType = null;
        private string smsSignContent = null;
        private Boolean smsSignForceUse = false;
        private string smsSignForceUseMsg = null;
        private Int32 smsSignatureStatus = 0;
        private string smsSignatureStatusMsg = null;
        #endregion

        #region 公共属性

        public String TelSmsStrategyTel
        {
            set { telSmsStrategyTel = value; }
            get { return telSmsStrategyTel; }
        }
        public Int32 TelSmsStrategyRemindNumber
        {
            set { telSmsStrategyRemindNumber = value; }
            get { return telSmsStrategyRemindNumber; }
        }
        public String TelSmsStrategyRemindRule
        {
            set { telSmsStrategyRemindRule = value; }
            get { return telSmsStrategyRemindRule; }
        }
        public Int32 TelSmsStrategyLimitNumber
        {
            set { telSmsStrategyLimitNumber = value; }
            get { return telSmsStrategyLimitNumber; }
        }


        public Int32 EntSmsStrategyLimitAMonthNumber
        {
            set { entSmsStrategyLimitAMonthNumber = value; }
            get { return entSmsStrategyLimitAMonthNumber; }
        }

        public String EntSmsStrategyLimitAMonthMessage
        {
            set { entSmsStrategyLimitAMonthMessage = value; }
            get { return entSmsStrategyLimitAMonthMessage; }
        }

        public Int32 EntSmsStrategyRemindNumber
        {
            set { entSmsStrategyRemindNumber = value; }
            get { return entSmsStrategyRemindNumber; }
        }
        public String EntSmsStrategyRemindRule
        {
            set { entSmsStrategyRemindRule = value; }
            get { return entSmsStrategyRemindRule; }
        }
        public String EntSmsStrategyRemindMessage
        {
            set { entSmsStrategyRemindMessage = value; }
            get { return entSmsStrategyRemindMessage; }
        }

        public Boolean SmsSignEnabled
        {
            set { smsSignEnabled = value; }
            get { return smsSignEnabled; }
        }

        public String SmsSignType
        {
            set { smsSignType = value; }
            get { return smsSignType; }
        }
        public String SmsSignContent
        {
            set { smsSignContent = value; }
            get { return smsSignContent; }
        }
        public Boolean SmsSignForceUse
        {
            set { smsSignForceUse = value; }
            get { return smsSignForceUse; }
        }
        public String SmsSignForceUseMsg
        {
            set { smsSignForceUseMsg = value; }
            get { return smsSignForceUseMsg; }
        }

        public Int32 SmsSignatureStatus
        {
            set { smsSignatureStatus = value; }
            get { return smsSignatureStatus; }
        }

        public String SmsSignatureStatusMsg
        {
            set { smsSignatureStatusMsg = value; }
            get { return smsSignatureStatusMsg; }
        }

        #endregion

        /// <summary>
        /// Returns false for null extInfo, or as soon as any present section or subsection is not a
        /// JSON object. Otherwise it returns true, including when none of the three sections exist.
        /// </summary>
        public bool DecodeExtInfo(JSONObject extInfo)
        {
            if (extInfo == null)
            {
                return false;
            }

            // Sections are handled in the order smsSignature, telSmsStrategy, entSmsStrategy. For
            // example, a non-object entSmsStrategy returns false after the signature and phone
            // fields have already been overwritten.
            if (extInfo.ContainsKey("smsSignature"))
            {
                JSONObject smsSignature = extInfo["smsSignature"] as JSONObject;
                if (smsSignature == null)
                {
                    return false;
                }

                this.smsSignEnabled = JSONHelper.GetBoolean(smsSignature, "smsSignatureEnabled", false);
                this.smsSignType = JSONHelper.GetString(smsSignature, "type");
                this.smsSignContent = JSONHelper.GetString(smsSignature, "smsSignature_bz");
                this.smsSignForceUse = JSONHelper.GetBoolean(smsSignature, "forced", false);
                this.smsSignForceUseMsg = JSONHelper.GetString(smsSignature, "forcedMsg");
                // The fallback here is 1, not -1, so a signature section without
                // smsSignatureStatus yields status 1, while no signature section at all leaves it
                // at 0.
                this.smsSignatureStatus = JSONHelper.GetInt(smsSignature, "smsSignatureStatus", 1);
                this.smsSignatureStatusMsg = JSONHelper.GetString(smsSignature, "smsSignatureStatusMsg");
            }

            if (extInfo.ContainsKey("telSmsStrategy"))
            {
                JSONObject telSmsStrategy = extInfo["telSmsStrategy"] as JSONObject;

                if (telSmsStrategy == null)
                {
                    return false;
                }
                this.telSmsStrategyTel = JSONHelper.GetString(telSmsStrategy, "tel");
                // Both counts fall back to -1 when their key is missing from a present
                // telSmsStrategy object.
                this.telSmsStrategyRemindNumber = JSONHelper.GetInt(telSmsStrategy, "remindNumber", -1);
                this.telSmsStrategyRemindRule = JSONHelper.GetString(telSmsStrategy, "remindRule");
                this.telSmsStrategyLimitNumber = JSONHelper.GetInt(telSmsStrategy, "limitNumber", -1);
            }

            if (extInfo.ContainsKey("entSmsStrategy"))
            {
                JSONObject entSmsStrategy = extInfo["entSmsStrategy"] as JSONObject;

                if (entSmsStrategy == null)
                {
                    return false;
                }

                // The monthly limit is nested two levels deep, as limit.aMonth.number and
                // limit.aMonth.message. If either level is absent, those two fields are left
                // untouched, but if a level is present and not an object, the method returns
                // false.
                if (entSmsStrategy.ContainsKey("limit"))
                {
                    JSONObject limitJsonObj = entSmsStrategy["limit"] as JSONObject;

                    if (limitJsonObj == null)
                    {
                        return false;
                    }

                    if (limitJsonObj.ContainsKey("aMonth"))
                    {
                        JSONObject aMonthJsonObj = limitJsonObj["aMonth"] as JSONObject;

                        if (aMonthJsonObj == null)
                        {
                            return false;
                        }

                        this.entSmsStrategyLimitAMonthNumber = JSONHelper.GetInt(aMonthJsonObj, "number", -1);
                        this.entSmsStrategyLimitAMonthMessage = JSONHelper.GetString(aMonthJsonObj, "message");
                    }
                }

                // Processed after the limit block, so a non-object remind value returns false with
                // the monthly limit fields already set.
                if (entSmsStrategy.ContainsKey("remind"))
                {
                    JSONObject remindJsonObj = entSmsStrategy["remind"] as JSONObject;

                    if (remindJsonObj == null)
                    {
                        return false;
                    }

                    this.entSmsStrategyRemindNumber = JSONHelper.GetInt(remindJsonObj, "number", -1);
                    this.entSmsStrategyRemindMessage = JSONHelper.GetString(remindJsonObj, "message");
                    this.entSmsStrategyRemindRule = JSONHelper.GetString(remindJsonObj, "rule");
                }
            }

            return true;
        }
    }
}
