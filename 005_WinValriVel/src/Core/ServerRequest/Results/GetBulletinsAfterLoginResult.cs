/*
 * Decodes a bulletin-list reply, using the same class in two roles. The outer instance holds the
 * timestamp, the count, the raw array and a list, and each list element is a new instance holding
 * one bulletin's fields. Decode walks the bulletins array, fills each item's private fields
 * directly, and appends the items in array order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ValriVelCore.Helper;
using System.Windows.Forms;

using ElraTra.Common.JSON;
namespace WinValriVel.Core.ServerRequest.Results
{
    public class GetBulletinsAfterLoginResult : BaseResult
    {
        string timeStamp;
        int count;

        /// <summary>
        /// Item instances leave this list, the count and the raw array unset, and only the outer
        /// instance fills them.
        /// </summary>
        private List<GetBulletinsAfterLoginResult> bulletinsList;
        private JSONArray bulletins;

        private String id;
        private String title;
        private String content;
        private String url;
        private String reminderType;
        private bool showDetail;
        private String createTime;
        private String validateTimeStart;
        private String validateTimeEnd;
        private String remindTime;

        public string TimeStamp { get => timeStamp; set => timeStamp = value; }
        public int Count { get => count; set => count = value; }
        public List<GetBulletinsAfterLoginResult> BulletinsList { get => bulletinsList; set => bulletinsList = value; }
        public JSONArray Bulletins { get => bulletins; set => bulletins = value; }
        public string Id { get => id; set => id = value; }
        public string Title { get => title; set => title = value; }
        public string Content { get => content; set => content = value; }
        public string Url { get => url; set => url = value; }
        public string ReminderType { get => reminderType; set => reminderType = value; }
        public bool ShowDetail { get => showDetail; set => showDetail = value; }
        public string CreateTime { get => createTime; set => createTime = value; }
        public string ValidateTimeStart { get => validateTimeStart; set => validateTimeStart = value; }
        public string ValidateTimeEnd { get => validateTimeEnd; set => validateTimeEnd = value; }
        public string RemindTime { get => remindTime; set => remindTime = value; }


        public bool Decode(JSONObject json)
        {
            if (json == null)
                return false;
            timeStamp = JSONHelper.GetString(json, "timeStamp");
            // -1 is the fallback given to JSONHelper for count. Count is stored as sent and is not
            // checked against the list size.
            count = JSONHelper.GetInt(json, "count", -1);
            if (json.ContainsKey("bulletins"))
            {
                bulletins = json["bulletins"] as JSONArray;

                // Each decode that finds the key creates a fresh list and replaces the old one.
                // When the key is absent, both bulletins and the list keep their earlier values.
                bulletinsList = new List<GetBulletinsAfterLoginResult>();
                for (int i = 0; i < bulletins.Count; i++)
                {
                    // Each element is cast with as, so an element that is not a JSON object
                    // reaches JSONHelper as null.
                    JSONObject obj = bulletins[i] as JSONObject;
                    GetBulletinsAfterLoginResult Obj = new GetBulletinsAfterLoginResult();
                    Obj.id = JSONHelper.GetString(obj, "id");
                    Obj.title = JSONHelper.GetString(obj, "title");
                    Obj.content = JSONHelper.GetString(obj, "content");
                    Obj.url = JSONHelper.GetString(obj, "url");
                    Obj.showDetail = JSONHelper.GetBoolean(obj, "showDetail", false);
                    Obj.reminderType = JSONHelper.GetString(obj, "reminderType");
                    Obj.createTime = JSONHelper.GetString(obj, "createTime");
                    Obj.validateTimeStart = JSONHelper.GetString(obj, "validateTimeStart");
                    Obj.validateTimeEnd = JSONHelper.GetString(obj, "validateTimeEnd");

                    bulletinsList.Add(Obj);
                }
            }
            return true;
        }


    }
}
