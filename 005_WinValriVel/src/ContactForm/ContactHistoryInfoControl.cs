/*
 * Builds one timeline of calls, SMS and tasks for a contact and shows it in a list box, newest
 * first. InitData has to run before LoadData, because it stores the id and phone that LoadData
 * passes to the three data sources. Each record becomes a time and text pair. The pairs are sorted
 * by time, descending, and written out as "yyyy-MM-dd HH:mm" lines. LoadData clears the list
 * first, so a repeated call replaces the lines rather than adding to them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Task;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 联系人往来记录：按联系人或号码列出通话、短信和任务，新的在前
    /// </summary>
    public class ContactHistoryInfoControl : UserControl
    {
        private ListBox listBoxHistory = new ListBox();
        private string linkmanId;
        private string phone;

        public ContactHistoryInfoControl()
        {
            this.listBoxHistory.Dock = DockStyle.Fill;
            this.listBoxHistory.BorderStyle = BorderStyle.None;
            // Lets the docked list fill the control exactly instead of snapping to whole rows.
            this.listBoxHistory.IntegralHeight = false;
            this.Controls.Add(this.listBoxHistory);
        }

        public void InitData(string linkmanId, string phone)
        {
            this.linkmanId = linkmanId;
            this.phone = phone;
        }

        public void LoadData()
        {
            List<KeyValuePair<DateTime, string>> history = new List<KeyValuePair<DateTime, string>>();
            foreach (BoundLog log in BoundLogAccessManager.GetAllBoundLogByPhoneNumberOrLinkmanID(phone, linkmanId))
            {
                // The duration is added only when it is positive: 45 gives " 45秒".
                history.Add(new KeyValuePair<DateTime, string>(log.StartTime, log.CallTypeText + " " + log.OppsiteNumber + (log.Duration > 0 ? " " + log.Duration + "秒" : "")));
            }
            DataTable sms = SmsAccessManager.GetSmsDataByLinkmanIDorPhoneNumber(linkmanId, phone);
            if (sms != null)
            {
                foreach (DataRow row in sms.Rows)
                {
                    DateTime time;
                    // An unparsable SubmitTime leaves time at DateTime.MinValue, which sorts to
                    // the end.
                    DateTime.TryParse(Convert.ToString(row["SubmitTime"]), out time);
                    history.Add(new KeyValuePair<DateTime, string>(time, "短信(" + row["Sms_Status"] + ") " + row["Content"]));
                }
            }
            foreach (TaskDataEnum task in TaskService.GetTaskListByPhoneNumberOrLinkmanID(phone, linkmanId))
            {
                DateTime time;
                DateTime.TryParse(task.EndTime, out time);
                history.Add(new KeyValuePair<DateTime, string>(time, "任务 " + task.Content));
            }
            // Comparing b to a sorts newest first.
            history.Sort((a, b) => b.Key.CompareTo(a.Key));
            this.listBoxHistory.Items.Clear();
            foreach (KeyValuePair<DateTime, string> item in history)
                this.listBoxHistory.Items.Add(item.Key.ToString("yyyy-MM-dd HH:mm") + "  " + item.Value);
        }
    }
}
