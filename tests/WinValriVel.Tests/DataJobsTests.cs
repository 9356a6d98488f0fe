using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Consume;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Promotion;
using WinValriVel.Core.Report;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Task;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class DataJobsTests
    {
        [Fact]
        public void IncomingCallIsLoggedAndCountedAsUnanswered()
        {
            int before = int.Parse(BoundLogAccessManager.GetAllInBoundnNotAnsweredCount());
            string callId = "CALL-" + Guid.NewGuid().ToString("N");
            string logId = BoundLogAccessManager.AddBoundLog(callId, DateTime.Now, 0, "13817005001", "02165000000", "8001", "", "",
                BoundLogEnum.CallType.In, BoundLogEnum.CallAnswered.NotAnswered);
            BoundLogAccessManager.AddBoundInfo(callId);

            Assert.Equal(before + 1, int.Parse(BoundLogAccessManager.GetAllInBoundnNotAnsweredCount()));
            Assert.NotEqual("0", BoundLogAccessManager.GetTodayInBoundNotAnsweredCount());
            string found;
            Assert.True(BoundLogService.CheckBoundLogIsExistByCallID(callId, out found));
            Assert.Equal(logId, found);

            BoundLog log = BoundLogAccessManager.GetBoundLogByCallID(callId);
            Assert.Equal(callId, log.CallID);
            Assert.Equal((int)BoundType.Incomming, log.BoundType);
            Assert.Contains(BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.InBoundNotAnswered), l => l.Id == logId);
            Assert.DoesNotContain(BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.OutBound), l => l.Id == logId);
        }

        [Fact]
        public void SentSmsIsListedInTheOutboxByType()
        {
            SmsOutbox sms = new SmsOutbox();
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
            Assert.Equal(1, SmsAccessManager.SaveSendSmsData(sms, false));

            DataTable all = SmsAccessManager.GetSendSmsDataByType(SmsType.All);
            DataRow row = all.Rows.Cast<DataRow>().Single(r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
            Assert.Equal("13817006001(赵六)", row["Receiver"]);
            Assert.Contains(SmsAccessManager.GetSendSmsDataByType(SmsType.Normal).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
            Assert.DoesNotContain(SmsAccessManager.GetSendSmsDataByType(SmsType.HangUp).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);

            SmsAccessManager.DeleteSmsByOrderId(new List<string> { sms.OrderId }, "1");
            Assert.Contains(SmsAccessManager.GetSendSmsDataByType(SmsType.Trash).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
            Assert.DoesNotContain(SmsAccessManager.GetSendSmsDataByType(SmsType.All).Rows.Cast<DataRow>(), r => Convert.ToString(r["Order_ID"]) == sms.OrderId);
        }

        [Fact]
        public void TaskIsAddedCompletedAndListedByPeriod()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
            string nextWeek = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(TaskService.EditTask(null, "回访张三", "确认到货", today, today, false, null, TaskType.Normal, "", "", "", "", false));
            Assert.True(TaskService.EditTask(null, "寄样品", "", today, nextWeek, false, null, TaskType.Normal, "", "", "", "", false));

            TaskDataEnum dueToday = TaskService.GetTaskByCondtion(TaskInTime.Today, "回访张三").Single();
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.InSevenDays, null), t => t.Title == "寄样品");
            Assert.DoesNotContain(TaskService.GetTaskByCondtion(TaskInTime.Today, null), t => t.Title == "寄样品");
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.UnDone, null), t => t.Id == dueToday.Id);

            Assert.True(TaskService.UpdateTaskAccomplished(dueToday.Id, "1", TaskAccomplishTime.Today));
            Assert.DoesNotContain(TaskService.GetTaskByCondtion(TaskInTime.UnDone, null), t => t.Id == dueToday.Id);
            Assert.Contains(TaskService.GetTaskByCondtion(TaskInTime.All, "回访张三"), t => t.Id == dueToday.Id);
        }

        [Fact]
        public void SaleIsRecordedCancelledAndReported()
        {
            LinkMan buyer = new LinkMan();
            buyer.Name = "孙七";
            buyer.Phone0 = "13817007001";
            string buyerId = LinkManAccessManager.AddLinkMan(buyer, null);
            Assert.True(ConsumeService.UpdateProduct(null, "绿茶", "盒", "50", "5", ""));
            Product tea = ConsumeService.GetProductByCondition("绿茶").Single();

            string totalBefore = ConsumeService.GetConsumeRecordTotalPayAmount(DateTime.Today);
            ConsumeItem item = new ConsumeItem();
            item.ConsumeRecordID = Guid.NewGuid().ToString("N").ToUpper();
            item.ProductID = tea.ID;
            item.Count = "2";
            item.Payable = "100";
            item.PayAmount = "100";
            item.Points = "10";
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(ConsumeService.AddConsumeRecord(new List<ConsumeItem> { item }, buyerId, "孙七", null, now, "100", "100", "2", "10", ""));

            Assert.Equal(double.Parse(totalBefore) + 100, double.Parse(ConsumeService.GetConsumeRecordTotalPayAmount(DateTime.Today)));
            Assert.Equal(10, LinkManAccessManager.GetLinkManInfoByID(buyerId).Points);
            Assert.Contains(ConsumeService.GetAllPointsRecord(), l => l.Id == buyerId && l.Points == 10 && l.Phone0 == "13817007001");
            Assert.Contains(ConsumeService.GetConsumeRecordByCondition("孙七", ConsumeRecordType.Normal), r => r.ConsumeRecordID == item.ConsumeRecordID);

            List<ProductObject> products = ReportService.GetProductsReport(QueryReportTimeType.Day, DateTime.Today, DateTime.Today);
            Assert.Contains(products, p => p.ProductName == "绿茶");

            Assert.True(ConsumeService.CancelConsumeRecord(item.ConsumeRecordID));
            Assert.DoesNotContain(ConsumeService.GetConsumeRecordByCondition("孙七", ConsumeRecordType.Normal), r => r.ConsumeRecordID == item.ConsumeRecordID);
            Assert.Contains(ConsumeService.GetConsumeRecordByCondition("孙七", ConsumeRecordType.Canceled), r => r.ConsumeRecordID == item.ConsumeRecordID);
        }

        [Fact]
        public void PromotionIsAddedAndListed()
        {
            string id = Guid.NewGuid().ToString("N");
            Assert.True(PromotionSQLHandler.AddPromotion(id, "春季新品", DateTime.Now, "http://127.0.0.1:8080/s/abc", 0, "新品上市",
                PromotionStatus.Page, "", "", DateTime.Today, DateTime.Today.AddDays(10)));
            PromotionTableValue listed = PromotionSQLHandler.GetAllPromotion().Single(p => p.ID == id);
            Assert.Equal("春季新品", listed.Title);
            Assert.Contains(PromotionSQLHandler.GetSearchPromotion("春季"), p => p.ID == id);
            Assert.True(PromotionSQLHandler.deletePromotion(id));
            Assert.DoesNotContain(PromotionSQLHandler.GetAllPromotion(), p => p.ID == id);
        }
    }
}
