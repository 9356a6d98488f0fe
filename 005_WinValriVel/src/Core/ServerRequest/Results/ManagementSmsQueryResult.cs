/*
 * Holds one SMS query result: six values are copied from a JSON response into private fields, and
 * plain properties expose them. Decode fills every field from the object's keys in one pass. It
 * returns false and changes nothing when given null, and returns true in every other case. All
 * values except the enabled flag stay strings, so a caller must parse the trigger clock and day
 * count itself.
 */
using System;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 预订短信查询结果
    /// </summary>
    public class ManagementSmsQueryResult : BaseResult
    {
        private string tel;
        /// <summary>
        /// Starts as false, and Decode passes false as the fallback argument when reading this
        /// flag.
        /// </summary>
        private Boolean enabled;
        private String triggerClock;
        private string type;
        private string day;
        private string content;

        /// <summary>
        /// 目标电话
        /// </summary>
        public string Tel
        {
            get
            {
                return this.tel;
            }
            set
            {
                this.tel = value;
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
            }
        }
        /// <summary>
        /// 触发时间
        /// </summary>
        public string TriggerClock
        {
            get
            {
                return this.triggerClock;
            }
            set
            {
                this.triggerClock = value;
            }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        /// <summary>
        /// 倒数天
        /// </summary>
        public string Day
        {
            get
            {
                return this.day;
            }
            set
            {
                this.day = value;
            }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get
            {
                return this.content;
            }
            set
            {
                this.content = value;
            }
        }

        /// <summary>
        /// 应答解析
        /// </summary>
        public Boolean Decode(JSONObject json)
        {
            // A null response leaves all six fields as they were and yields false, so the caller
            // can tell that no decode took place.
            if (json == null) return false;
            tel = ValriVelCore.Helper.JSONHelper.GetString(json, "tel");
            // The flag is set through its property while the other values go straight to their
            // fields. The setter only assigns, so both routes store values the same way.
            this.Enabled = ValriVelCore.Helper.JSONHelper.GetBoolean(json, "enabled", false);
            triggerClock = ValriVelCore.Helper.JSONHelper.GetString(json, "triggerClock");
            type = ValriVelCore.Helper.JSONHelper.GetString(json, "type");
            day = ValriVelCore.Helper.JSONHelper.GetString(json, "day");
            content = ValriVelCore.Helper.JSONHelper.GetString(json, "content");
            // Returns true once all six reads finish, without checking whether any key was
            // actually present or non-empty.
            return true;
        }
    }
}
