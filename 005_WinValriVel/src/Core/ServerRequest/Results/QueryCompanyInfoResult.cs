/*
 * Holds an enterprise's profile as the server returns it and fills it from a JSON reply. Decode
 * looks for the reply's result object and copies each text field from it by key into the backing
 * fields. It then parses checkStatus into WPCheckStatus. Every other value stays a string exactly
 * as delivered, including longitude and latitude, and the properties are plain get/set with no
 * checks.
 */
using System;
using System.Text;
using ElraTra.Common.JSON;
using ValriVelCore.Helper;

// 企业信息查询相关

namespace WinValriVel.Core.ServerRequest.Results
{
    public class QueryCompanyInfoResult : BaseResult
    {
        /// <summary>
        /// Backing fields for the properties below. Decode writes these fields directly, so it does
        /// not go through the setters.
        /// </summary>
        private string tenant_id;
        private string name;
        private string short_name;
        private string tel;
        private string desc;
        private string address;
        private string post_code;
        private string bus_path;
        private string car_path;
        private string contact;
        private string contact_tel;
        private string address_icon;
        private string home_URL;
        private string logo;
        private string fax;
        private string baikuHomeUrl;
        private string longitude;
        private string latitude;
        private string m_Theme;
        private string m_TradeID;
        private string m_WebSite;
        private string m_BusinessHours;
        /// <summary>
        /// Keeps its previous value whenever Decode cannot parse checkStatus; on a new instance
        /// that is the enum's zero value.
        /// </summary>
        private WPCheckStatus m_CheckStatus;

        public string Tenant_id
        {
            get { return tenant_id; }
            set { tenant_id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Short_name
        {
            get { return short_name; }
            set { short_name = value; }
        }

        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }

        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Post_code
        {
            get { return post_code; }
            set { post_code = value; }
        }

        public string Bus_path
        {
            get { return bus_path; }
            set { bus_path = value; }
        }

        public string Car_path
        {
            get { return car_path; }
            set { car_path = value; }
        }

        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        public string Contact_tel
        {
            get { return contact_tel; }
            set { contact_tel = value; }
        }

        public string Address_icon
        {
            get { return address_icon; }
            set { address_icon = value; }
        }

        public string Home_URL
        {
            get { return home_URL; }
            set { home_URL = value; }
        }

        public string Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        public string BaikuHomeUrl
        {
            get { return baikuHomeUrl; }
            set { baikuHomeUrl = value; }
        }

        public string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public string Theme
        {
            get { return m_Theme; }
            set { m_Theme = value; }
        }

        public string TradeID
        {
            get { return m_TradeID; }
            set { m_TradeID = value; }
        }

        public string WebSite
        {
            get { return m_WebSite; }
            set { m_WebSite = value; }
        }

        public string BusinessHours
        {
            get { return m_BusinessHours; }
            set { m_BusinessHours = value; }
        }

        public WPCheckStatus CheckStatus
        {
            get { return m_CheckStatus; }
            set { m_CheckStatus = value; }
        }

        /// <summary>
        /// 帐号查询 - 帐号详情
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public bool Decode(JSONObject json)
        {
            // A null reply, or one without a result key, returns false and leaves every field as
            // it was.
            if (json == null)
            {
                return false;
            }

            if (!json.ContainsKey("result"))
            {
                return false;
            }

            // The as cast yields null when result is present but is not a JSON object.
            JSONObject tmpResultObj = json["result"] as JSONObject;

            // Each GetString call reads one key of the result object, matched as written. That is
            // why theme, tradeID, webSite and businessHours start lowercase although their
            // properties do not.
            tenant_id = JSONHelper.GetString(tmpResultObj, "tenant_id");
            name = JSONHelper.GetString(tmpResultObj, "name");
            short_name = JSONHelper.GetString(tmpResultObj, "short_name");

            tel = JSONHelper.GetString(tmpResultObj, "tel");
            desc = JSONHelper.GetString(tmpResultObj, "desc");

            address = JSONHelper.GetString(tmpResultObj, "address");
            post_code = JSONHelper.GetString(tmpResultObj, "post_code");
            bus_path = JSONHelper.GetString(tmpResultObj, "bus_path");

            car_path = JSONHelper.GetString(tmpResultObj, "car_path");
            contact = JSONHelper.GetString(tmpResultObj, "contact");
            contact_tel = JSONHelper.GetString(tmpResultObj, "contact_tel");
            address_icon = JSONHelper.GetString(tmpResultObj, "address_icon");

            logo = JSONHelper.GetString(tmpResultObj, "logo");
            fax = JSONHelper.GetString(tmpResultObj, "fax");
            baikuHomeUrl = JSONHelper.GetString(tmpResultObj, "baikuHomeUrl");
            longitude = JSONHelper.GetString(tmpResultObj, "longitude");
            latitude = JSONHelper.GetString(tmpResultObj, "latitude");
            home_URL = JSONHelper.GetString(tmpResultObj, "home_URL");
            m_Theme = JSONHelper.GetString(tmpResultObj, "theme");
            m_TradeID = JSONHelper.GetString(tmpResultObj, "tradeID");
            m_WebSite = JSONHelper.GetString(tmpResultObj, "webSite");
            m_BusinessHours = JSONHelper.GetString(tmpResultObj, "businessHours");

            // Enum.Parse accepts either a member name or its numeric value as text, and a missing
            // or unknown value throws. The empty catch keeps the old status, so the rest of the
            // decode still counts as a success.
            try
            {
                string chekState = JSONHelper.GetString(tmpResultObj, "checkStatus");
                m_CheckStatus = (WPCheckStatus)Enum.Parse(typeof(WPCheckStatus), chekState);
            }
            catch { }

            // True once the result key exists, whether or not each field or the status was
            // actually present in it.
            return true;
        }
    }
}
