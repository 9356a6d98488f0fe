/*
 * Turns the server's SMS sent-count reply into sixteen counters: four groups (all, ln, fn, sch)
 * across four periods (hour, today, week, month). Decode walks the "resultList" array, and each
 * entry's searchType picks which period's four fields that entry fills. Counters start at 0 and
 * are overwritten only by entries that carry them, so missing periods keep 0. If two entries share
 * a searchType, the later one wins.
 */
using System;
using System.Text;
using ValriVelCore.Helper;

using ElraTra.Common.JSON;

namespace WinValriVel.Core.ServerRequest.Results
{
    public class GetSmsSentNumNewResult : BaseResult
    {
        /// <summary>
        /// Keeps the most recently decoded array; nothing else in this class reads it after Decode.
        /// </summary>
        private JSONArray resultList = null;
        /// <summary>
        /// Holds the searchType of the last entry processed, not a per-period value.
        /// </summary>
        private string searchType;
        private int allSentNumInHour;
        private int allSentNumToday;
        private int allSentNumThisMonth;
        /// <summary>
        /// Filled by searchType "2", while the month fields are filled by "3". The declaration
        /// order here differs from the code order in Decode.
        /// </summary>
        private int allSendNumWeek;
        private int lnSentNumInHour;
        private int lnSentNumToday;
        private int lnSentNumThisMonth;
        private int lnSentNumWeek;
        private int fnSentNumInHour;
        private int fnSentNumToday;
        private int fnSentNumThisMonth;
        private int fnSentNumWeek;
        private int schSentNumInHour;
        private int schSentNumToday;
        private int schSentNumThisMonth;
        private int schSentNumWeek;

        public int AllSentNumInHour
        {
            get { return allSentNumInHour; }
            set { allSentNumInHour = value; }
        }

        public int AllSentNumToday
        {
            get { return allSentNumToday; }
            set { allSentNumToday = value; }
        }

        public int AllSentNumThisMonth
        {
            get { return allSentNumThisMonth; }
            set { allSentNumThisMonth = value; }
        }
        public int AllSendNumWeek
        {
            get { return allSendNumWeek; }
            set { allSendNumWeek = value; }
        }
        public int LnSentNumInHour
        {
            get { return lnSentNumInHour; }
            set { lnSentNumInHour = value; }
        }
        public int LnSentNumToday
        {
            get { return lnSentNumToday; }
            set { lnSentNumToday = value; }
        }

        public int LnSentNumThisMonth
        {
            get { return lnSentNumThisMonth; }
            set { lnSentNumThisMonth = value; }
        }
        public int LnSentNumWeek
        {
            get { return lnSentNumWeek; }
            set { lnSentNumWeek = value; }
        }

        public int FnSentNumInHour
        {
            get { return fnSentNumInHour; }
            set { fnSentNumInHour = value; }
        }

        public int FnSentNumToday
        {
            get { return fnSentNumToday; }
            set { fnSentNumToday = value; }
        }
        public int FnSentNumThisMonth
        {
            get { return fnSentNumThisMonth; }
            set { fnSentNumThisMonth = value; }
        }
        public int FnSentNumWeek
        {
            get { return fnSentNumWeek; }
            set { fnSentNumWeek = value; }
        }
        public int SchSentNumInHour
        {
            get { return schSentNumInHour; }
            set { schSentNumInHour = value; }
        }
        public int SchSentNumToday
        {
            get { return schSentNumToday; }
            set { schSentNumToday = value; }
        }
        public int SchSentNumThisMonth
        {
            get { return schSentNumThisMonth; }
            set { schSentNumThisMonth = value; }
        }
        public int SchSentNumWeek
        {
            get { return schSentNumWeek; }
            set { schSentNumWeek = value; }
        }
        /// <summary>
        /// Returns true when "resultList" is absent, leaving every counter untouched. It returns
        /// false as soon as an entry is not a JSON object, but counters set by earlier entries stay
        /// set.
        /// </summary>
        public bool Decode(ElraTra.Common.JSON.JSONObject json)
        {
            if (json == null)
            {
                return false;
            }
            // Example: [{"searchType":"1","allSentNum":5,"lnSentNum":3}] sets AllSentNumToday to 5
            // and LnSentNumToday to 3. FnSentNumToday and SchSentNumToday keep their previous
            // values.
            if (json.ContainsKey("resultList"))
            {
                resultList = json["resultList"] as JSONArray;
                for (int index = 0; index < resultList.Count; index++)
                {
                    JSONObject results = resultList[index] as JSONObject;
                    if (results == null) return false;
                    searchType = JSONHelper.GetString(results, "searchType");
                    // The four ifs are separate rather than else-if, but the values are distinct,
                    // so each entry fills at most one period. An entry with any other searchType
                    // is skipped.
                    if (searchType.Equals("0"))//searchType=0-本小时数据
                    {
                        // allSentNum is read without a key check, relying on the -1 passed to
                        // GetInt. The other three counts are read only when their keys exist, and
                        // otherwise keep their earlier value.
                        this.allSentNumInHour = JSONHelper.GetInt(results, "allSentNum", -1);
                        if (results.ContainsKey("lnSentNum"))
                        {
                            this.lnSentNumInHour = JSONHelper.GetInt(results, "lnSentNum", -1);
                        }
                        if (results.ContainsKey("fnSentNum"))
                        {
                            this.fnSentNumInHour = JSONHelper.GetInt(results, "fnSentNum", -1);
                        }
                        if (results.ContainsKey("schSentNum"))
                        {
                            this.schSentNumInHour = JSONHelper.GetInt(results, "schSentNum", -1);
                        }
                    }

                    if (searchType.Equals("1"))//searchType=1-当天之内数据
                    {
                        this.allSentNumToday = JSONHelper.GetInt(results, "allSentNum", -1);
                        if (results.ContainsKey("lnSentNum"))
                        {
                            this.lnSentNumToday = JSONHelper.GetInt(results, "lnSentNum", -1);
                        }
                        if (results.ContainsKey("fnSentNum"))
                        {
                            this.fnSentNumToday = JSONHelper.GetInt(results, "fnSentNum", -1);
                        }
                        if (results.ContainsKey("schSentNum"))
                        {
                            this.schSentNumToday = JSONHelper.GetInt(results, "schSentNum", -1);
                        }
                    }
                    if (searchType.Equals("2"))//searchType=2-本周内数据
                    {
                        // Goes into AllSendNumWeek, the one field spelled "Send", so keep that
                        // name when wiring the week total.
                        this.allSendNumWeek = JSONHelper.GetInt(results, "allSentNum", -1);
                        if (results.ContainsKey("lnSentNum"))
                        {
                            this.lnSentNumWeek = JSONHelper.GetInt(results, "lnSentNum", -1);
                        }
                        if (results.ContainsKey("fnSentNum"))
                        {
                            this.fnSentNumWeek = JSONHelper.GetInt(results, "fnSentNum", -1);
                        }
                        if (results.ContainsKey("schSentNum"))
                        {
                            this.schSentNumWeek = JSONHelper.GetInt(results, "schSentNum", -1);
                        }
                    }
                    if (searchType.Equals("3"))//searchType=3-本月之内数据
                    {
                        this.allSentNumThisMonth = JSONHelper.GetInt(results, "allSentNum", -1);
                        if (results.ContainsKey("lnSentNum"))
                        {
                            this.lnSentNumThisMonth = JSONHelper.GetInt(results, "lnSentNum", -1);
                        }
                        if (results.ContainsKey("fnSentNum"))
                        {
                            this.fnSentNumThisMonth = JSONHelper.GetInt(results, "fnSentNum", -1);
                        }
                        if (results.ContainsKey("schSentNum"))
                        {
                            this.schSentNumThisMonth = JSONHelper.GetInt(results, "schSentNum", -1);
                        }
                    }
                }
            }

            return true;
        }
    }
}
