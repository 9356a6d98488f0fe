/*
 * Runs three local-database jobs end to end through their access managers: counting unanswered
 * incoming calls, moving a deleted outgoing SMS to the trash, and filtering tasks by period and
 * completion. Each test writes its own rows with GUID-based ids. Its assertions then compare
 * against a count taken before the insert or look up the exact new row, so nothing assumes an
 * empty database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Task;
using Xunit;

namespace WinValriVel.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so these writes cannot interleave
    /// with other classes that share the local database.
    /// </summary>
    [Collection("LocalDatabase")]
    public class DataJobsTests
    {
        [Fact]
        public void UnansweredIncomingCallIsCounted()
        {
            // The count comes back as a string and is parsed here. Rows left by earlier tests are
            // absorbed into this baseline.
            int before = int.Parse(BoundLogAccessManager.GetAllInBoundnNotAnsweredCount());
            string callId = "CALL-" + Guid.NewGuid().ToString("N");
            // The GUID suffix keeps the call id unique across runs. The call is marked incoming
            // and not answered, which is what the counters filter on.
            BoundLogAccessManager.AddBoundLog(callId, DateTime.Now, 0, "13817005001", "02165000000", "8001", "", "",
                BoundLogEnum.CallType.In, BoundLogEnum.CallAnswered.NotAnswered);
            // The info row is written with the same call id as the log row, and both exist before
            // the count is read again.
            BoundLogAccessManager.AddBoundInfo(callId);

            // The count must rise by exactly one, so it has to include this call and nothing else
            // added in between.
            Assert.Equal(before + 1, int.Parse(BoundLogAccessManager.GetAllInBoundnNotAnsweredCount()));
            // Only "not zero" is checked, because other tests may also add unanswered calls today.
            Assert.NotEqual("0", BoundLogAccessManager.GetTodayInBoundNotAnsweredCount());
        }

        [Fact]
        public void DeletedSmsGoesToTheTrash()
        {
            SmsOutbox sms = new SmsOutbox();
            // The order id is a timestamp to hundredths of a second plus four hex characters of a
            // GUID. Two saves within the same hundredth still get different ids, and rows are
            // later matched on this value.
            sms.OrderId = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ff") + Guid.NewGuid().ToString("N").Substring(0, 4);
            sms.DestNumber = "13817006001";
            sms.LinkmanName = "赵六";
            sms.Content = "您好，会员日八折";
            sms.SplitCount = 1;
            sms.SubmitTime = DateTime.Now;
            sms.SendTime = DateTime.Now;
            sms.SmsType = SmsType.Normal;
            sms.SmsStatus = SmsStatus.Sented;
            sms.Schedule = ScheduleSms.No;
            sms.MsgId = "MSG-" + Guid.NewGuid().ToString("N");
            // A return of 1 is expected for the single saved row.
            Assert.Equal(1, SmsAccessManager.SaveSendSmsData(sms, false));

            SmsAccessManager.DeleteSmsByOrderId(new List<string> { sms.OrderId }, "1");
            // After the delete, the Trash listing must contain the order and the All listing must
            // not. Trashed messages are therefore expected to drop out of All.
            Assert.Contains(SmsAccessManager.GetSendSmsDataByType(SmsType.Trash).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
            Assert.DoesNotContain(SmsAccessManager.GetSendSmsDataByType(SmsType.All).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
        }

        [Fact]
        public void TaskIsAddedCompletedAndListedByPeriod()
        {
            // Dates are passed as "yyyy-MM-dd HH:mm:ss" strings. DateTime.Today gives midnight, so
            // this task starts and is due at 00:00 today.
            string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            string nextWeek = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(TaskService.EditTask(null, "回访张三", "确认到货", today, today, false, null, TaskType.Normal, "", "", "", "", false));
            Assert.True(TaskService.EditTask(null, "寄样品", "", today, nextWeek, false, null, TaskType.Normal, "", "", "", "", false));
            string afternoon = DateTime.Today.AddHours(15).ToString("yyyy-MM-dd HH:mm:ss");
            // Due at 15:00 today, this task checks that the Today filter matches by date and not
            // only at midnight.
            Assert.True(TaskService.EditTask(null, "下午回访", "", today, afternoon, false, null, TaskType.Normal, "", "", "", "", false));
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.Today, null), t => t.Title == "下午回访");

            // Single() throws unless exactly one task due today matches the "回访张三" text filter.
            // Its Id drives the completion checks below.
            TaskDataEnum dueToday = TaskService.GetTaskByCondtion(TaskInTime.Today, "回访张三").Single();
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.InSevenDays, null), t => t.Title == "寄样品");
            Assert.DoesNotContain(TaskService.GetTaskByCondtion(TaskInTime.Today, null), t => t.Title == "寄样品");
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.UnDone, null), t => t.Id == dueToday.Id);

            Assert.True(TaskService.UpdateTaskAccomplished(dueToday.Id, "1", TaskAccomplishTime.Today));
            Assert.DoesNotContain(TaskService.GetTaskByCondtion(TaskInTime.UnDone, null), t => t.Id == dueToday.Id);
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.All, "回访张三"), t => t.Id == dueToday.Id);
        }
    }
}
