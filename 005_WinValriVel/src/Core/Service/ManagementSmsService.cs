/*
 * Supports the boss SMS management screen. It loads the bound phone numbers into a one-column
 * DataTable and turns the weekday and hour picked in the UI into the numeric codes the update
 * request takes. It also turns stored codes back into display text. GetDataTimeSource fills the
 * shared DicTimeOfTwentyFour map that TimeValueForShow later reads, so it must run first.
 */
using System;
using System.Collections.Generic;
using WinValriVel.Core.ServerRequest.Results;
using System.Data;

namespace WinValriVel.Core.Service
{
    /// <summary>
    /// 管理短信管理服务类
    /// </summary>
    public class ManagementSmsService
    {
        public static WinValriVel.Core.ServerRequest.Results.ManagementSmsQueryResult ManagementSmsQuery(out DataTable dtAllPhoneNumbers)
        {

            // The table is created even when the query returns null, so callers always get a table
            // with a PhoneNumber column rather than null.
            dtAllPhoneNumbers = new DataTable();
            dtAllPhoneNumbers.Columns.Add("PhoneNumber");
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerRequest.ServerUrls.ManagementSmsQuery;
            ManagementSmsQueryResult result = ServerRequest.ServerRequest.managementSmsQuery(url);
            if (result != null)
            {
                // The loop stops one short of the split length, so only the pieces before the last
                // comma become rows; for example "138,139," gives rows 138 and 139. result.Tel
                // must be non-null.
                string[] phoneNumbers = result.Tel.Split(',');
                for (int i = 0; i < phoneNumbers.Length - 1; i++)
                {
                    DataRow dr = dtAllPhoneNumbers.NewRow();
                    dr["PhoneNumber"] = phoneNumbers[i];
                    dtAllPhoneNumbers.Rows.Add(dr);

                }
            }
            return result;
        }

        /// <summary>
        /// 修改邦定管理手机号码的触发时间
        /// </summary>
        /// <param name="tel">列表中选中手机号码</param>
        /// <param name="enabled">true布防，false撤防</param>
        /// <param name="triggerClock">提醒的时钟，18,时(0~23)</param>
        /// <param name="type">提醒的提醒的时间类型 2，每日提醒</param>
        /// <param name="day">5,周几提醒(1~7)</param>
        /// <returns></returns>
        public static bool ManagementSmsUpdate(string tel, string enabled, string triggerClock, string type, string day)
        {

            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerRequest.ServerUrls.ManagementSmsUpdate; //重新计算目标机器地址

            // The labels 每周一 to 每周日 become 1 to 7; any other value, including one already numeric,
            // is passed on unchanged. day must not be null.
            if (day.Equals("每周一"))
            {
                day = "1";
            }
            if (day.Equals("每周二"))
            {
                day = "2";
            }
            if (day.Equals("每周三"))
            {
                day = "3";
            }
            if (day.Equals("每周四"))
            {
                day = "4";
            }
            if (day.Equals("每周五"))
            {
                day = "5";
            }
            if (day.Equals("每周六"))
            {
                day = "6";
            }
            if (day.Equals("每周日"))
            {
                day = "7";
            }
            // Only the first two characters are kept, so "18:00" becomes "18"; a non-empty value
            // shorter than two characters throws.
            if (!string.IsNullOrEmpty(triggerClock))
            {
                triggerClock = triggerClock.Substring(0, 2);
            }
            bool res = ServerRequest.ServerRequest.ManagementSmsUpdate(url, tel, enabled, triggerClock, type, day);
            return res;

        }

        /// <summary>
        /// 老板号码接管的时候，设置的赶回号码的参数
        /// 内容：开启-布防-每天18点-每天-每周五（老板号码接管的时候就会启动  叫 回复管控短信功能）
        /// </summary>
        /// <param name="bossNumber"></param>
        /// <returns></returns>
        public static bool SetBossNumberReceiveManageSms(string bossNumber)
        {

            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerRequest.ServerUrls.ManagementSmsUpdate;
            // By the parameter order of ManagementSmsUpdate, this enables the number with hour 18,
            // type 2 and day 5.
            bool res = ServerRequest.ServerRequest.ManagementSmsUpdate(url, bossNumber, "true", "18", "2", "5");
            return res;

        }



        /// <summary>
        /// 老板短信管理中看到下拉值
        /// </summary>
        /// <returns></returns>
        public static string[] GetDataTimeSource()
        {
            // Covers hours 16 to 22, seven entries from "16:00" to "22:00". Each call clears and
            // refills DicTimeOfTwentyFour with the keys "16" to "22".
            string[] list = new string[7];
            DicTimeOfTwentyFour.Clear();
            int iIndex = 0;
            for (int i = 16; i < 23; i++)
            {
                if (i < 10)
                {
                    list[iIndex] = "0" + i + ":00";
                }
                else
                {
                    list[iIndex] = i + ":00";
                }

                DicTimeOfTwentyFour.Add(i.ToString(), list[iIndex]);
                iIndex++;
            }

            return list;
        }

        /// <summary>
        /// 日期
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public static string DayValueForShow(string day)
        {
            string modDay = string.Empty;

            // Reverses the label mapping in ManagementSmsUpdate: "5" gives 每周五, and anything
            // outside 1 to 7 gives an empty string.
            if (day.Equals("1"))
            {
                modDay = "每周一";
            }
            if (day.Equals("2"))
            {
                modDay = "每周二";
            }
            if (day.Equals("3"))
            {
                modDay = "每周三";
            }
            if (day.Equals("4"))
            {
                modDay = "每周四";
            }
            if (day.Equals("5"))
            {
                modDay = "每周五";
            }
            if (day.Equals("6"))
            {
                modDay = "每周六";
            }
            if (day.Equals("7"))
            {
                modDay = "每周日";
            }
            return modDay;

        }


        /// <summary>
        /// 时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TimeValueForShow(string time)
        {
            string modTime = string.Empty;

            // The dictionary indexer throws KeyNotFoundException for a key it lacks, such as "9",
            // or for any hour before GetDataTimeSource has run.
            modTime = DicTimeOfTwentyFour[time];
            return modTime;
        }


        /// <summary>
        /// Static and shared by all callers; GetDataTimeSource rebuilds it.
        /// </summary>
        public static Dictionary<string, string> DicTimeOfTwentyFour = new Dictionary<string, string>();

    }
}
