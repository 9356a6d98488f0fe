/*
 * Groups phone number rows from a query by contact, giving each contact one PhoneInfo whose six
 * slots are chosen by the row's phone type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 一个联系人的六个号码（按Phone_Type放入Phone0～Phone5）
    /// </summary>
    public class PhoneInfo
    {
        public string Phone0 { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Phone4 { get; set; }
        public string Phone5 { get; set; }

        /// <summary>
        /// 由(Linkman_ID, Phone_Type, Phone_Number)各行生成，键为去掉空格的联系人ID
        /// </summary>
        public static Dictionary<string, PhoneInfo> CreatePhoneInfo(DataTable dt)
        {
            Dictionary<string, PhoneInfo> result = new Dictionary<string, PhoneInfo>();
            if (dt == null)
                return result;
            foreach (DataRow row in dt.Rows)
            {
                // Trimmed so IDs stored with padding group under one key; lookups in the result
                // must use the trimmed ID.
                string linkmanId = Convert.ToString(row["Linkman_ID"]).Trim();
                PhoneInfo info;
                if (!result.TryGetValue(linkmanId, out info))
                {
                    info = new PhoneInfo();
                    result.Add(linkmanId, info);
                }
                string number = Convert.ToString(row["Phone_Number"]);
                // A later row with the same contact and type overwrites the earlier number. A type
                // outside 0 to 5 is ignored but still leaves an empty entry for its contact. For
                // example rows (A,1,x) then (A,1,y) leave Phone1 as y.
                switch (Convert.ToInt32(row["Phone_Type"]))
                {
                    case 0: info.Phone0 = number; break;
                    case 1: info.Phone1 = number; break;
                    case 2: info.Phone2 = number; break;
                    case 3: info.Phone3 = number; break;
                    case 4: info.Phone4 = number; break;
                    case 5: info.Phone5 = number; break;
                }
            }
            return result;
        }
    }
}
