/*
 * Holds the reply to an e-wap publish request, read from a JSON object. Parse fills ReturnCode and
 * ReturnMsg first. For codes "0", "00" and "1" it then hands the same object to ExtendParse, which
 * copies title, time, type and url into the extended properties. ReturnCode and ReturnMsg stay
 * null until Parse runs, while the extended properties start as empty strings.
 */
using ElraTra.Common.JSON;
using System;
using System.ComponentModel;

namespace WinValriVel.Core.Promotion
{
    class ResultForEWAPPublic
    {
        #region 域

        private String m_ReturnCode = null;
        private String m_ReturnMsg = null;

        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置返回结果代码。
        /// </summary>
        [Description("返回结果.")]
        [Category("Return")]
        public String ReturnCode
        {
            get { return m_ReturnCode; }
            set { m_ReturnCode = value; }
        }

        /// <summary>
        /// 获取或设置返回结果描述。
        /// </summary>
        [Description("返回结果描述.")]
        [Category("Return")]
        public String ReturnMsg
        {
            get { return m_ReturnMsg; }
            set { m_ReturnMsg = value; }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Returns false for a null object, for any return code other than "0", "00" or "1", and
        /// when an exception is caught. Otherwise it returns what ExtendParse returns, which is
        /// always true.
        /// </summary>
        public bool Parse(JSONObject jsonObject)
        {
            bool ret = false;
            try
            {
                if (jsonObject == null) return ret;
                // A missing key yields an empty string rather than null, so an object with no
                // returnCode ends with ReturnCode "" and a false result.
                this.ReturnCode = jsonObject.ContainsKey("returnCode") ? jsonObject["returnCode"].ToString() : string.Empty;
                this.ReturnMsg = jsonObject.ContainsKey("returnMsg") ? jsonObject["returnMsg"].ToString() : string.Empty;

                // Example: "00" or "1" both lead to ExtendParse and a true result. "2" leaves ret
                // false, but ReturnCode and ReturnMsg have already been set and keep those values.
                if (this.ReturnCode == "0" || this.ReturnCode == "00")
                {
                    ret = ExtendParse(jsonObject);
                }
                else if (this.ReturnCode == "1")
                {
                    ret = ExtendParse(jsonObject);
                }
            }
            catch (Exception ex)
            {
                // The exception is only written to the console. Properties assigned before it was
                // thrown keep their new values, and the method returns false.
                Console.WriteLine("Decode exception {0}", ex.Message);
            }
            return ret;
        }

        #endregion


        #region 属性

        private string m_ActionTitle = string.Empty;
        /// <summary>
        /// 获取或设置活动标题
        /// </summary>
        [Category("ExReturnInfo")]
        [Description("返回的Title.")]
        public string ActionTitle
        {
            get { return m_ActionTitle; }
            set { m_ActionTitle = value; }
        }


        private string m_ActionTime = string.Empty;
        /// <summary>
        /// 获取或设置活动创建时间
        /// </summary>
        [Category("ExReturnInfo")]
        [Description("返回的Time.")]
        public string ActionTime
        {
            get { return m_ActionTime; }
            set { m_ActionTime = value; }
        }

        /// <summary>
        /// 模板类型
        /// </summary>
        private string m_TemplateType = string.Empty;
        /// <summary>
        /// 获取或设置返回的模板类型
        /// </summary>
        [Description("返回的TemplateType.")]
        [Category("ExReturnInfo")]
        public string TemplateType
        {
            get { return m_TemplateType; }
            set { m_TemplateType = value; }
        }

        private string m_ShortURL = string.Empty;

        /// <summary>
        /// 获取或设置返回值中的短地址
        /// </summary>
        [Description("返回的shortURL.")]
        [Category("ExReturnInfo")]
        public string ShortURL
        {
            get
            {
                return m_ShortURL;
            }
            set
            {
                m_ShortURL = value;
            }
        }
        #endregion


        #region 保护方法

        /// <summary>
        /// 扩充解析
        /// </summary>
        public bool ExtendParse(JSONObject jsonObject)
        {
            // Keys are read in the order title, time, type, url. If one read throws, the
            // properties before it keep their new values and the later ones keep their previous
            // values.
            try
            {
                this.ActionTitle = jsonObject["title"].ToString();
                this.ActionTime = jsonObject["time"].ToString();
                this.TemplateType = jsonObject["type"].ToString();
                this.ShortURL = jsonObject["url"].ToString();
            }
            catch
            {

            }
            // Reached even when the try block failed, so a true result does not mean all four
            // values were read.
            return true;
        }


        #endregion
    }
}
