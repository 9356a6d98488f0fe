/*
 * Sends SMS through SmsSendController against the fixture platform and checks both sides: what the
 * platform recorded for the enterprise, and the local outbox, detail and status rows. Receiver
 * stores a new contact for each recipient so every send carries a LinkManId. The tests cover
 * personalised placeholders, scheduled sends and their cancellation, refused numbers kept as
 * failed drafts, status reports combined with a sync commit, and the send form's input checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.Contact;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.Sms;
using WinValriVel.SmsForm;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class SmsTests
    {
        private readonly LocalDatabase database;

        public SmsTests(LocalDatabase database)
        {
            this.database = database;
            database.SignIn();
        }

        private static SendObject Receiver(string name, string number)
        {
            LinkMan linkman = new LinkMan();
            linkman.Name = name;
            linkman.Phone0 = number;
            // Content is left empty because the text comes from the template passed to
            // SmsSendHandler.
            return new SendObject { LinkManId = LinkManAccessManager.AddLinkMan(linkman, null), Name = name, DestNumber = number, Content = "" };
        }

        private IEnumerable<Dictionary<string, object>> SmsAtPlatform(string number)
        {
            // Filters the messages the stub stored for enterprise E1001, the account SignIn uses,
            // by receiver number. Each entry is a dictionary read by the keys "receiver",
            // "content" and "uuid".
            return database.Platform.SmsOf("E1001").Where(m => (string)m["receiver"] == number);
        }

        [Fact]
        public void PersonalisedSmsReachesEachContactAndIsListedInTheOutbox()
        {
            List<SendObject> receivers = new List<SendObject> { Receiver("钱一", "13817010001"), Receiver("吴二", "13817010002") };
            string error;
            // $客户姓名$ is replaced for each receiver by that contact's name, so the two people get
            // different texts. The return value counts the messages accepted, here 2.
            int sent = SmsSendController.Instance.SmsSendHandler(receivers, "$客户姓名$您好，新品到店", SmsType.Normal, ScheduleSms.No, "", "", out error);

            Assert.Equal(2, sent);
            Assert.Equal("钱一您好，新品到店", SmsAtPlatform("13817010001").Single()["content"]);
            Assert.Equal("吴二您好，新品到店", SmsAtPlatform("13817010002").Single()["content"]);
            DataRow header = SmsAccessManager.GetSendSmsDataByType(SmsType.Normal).Rows.Cast<DataRow>().First(r => Convert.ToString(r["Content"]).StartsWith("钱一"));
            // A send produces one header row, shown with the status "点击查看". It also produces one
            // detail row per receiver, found by Order_ID and labelled "number(name)".
            Assert.Equal("点击查看", header["Sms_Status"]);
            DataTable details = SmsAccessManager.GetSmsDetailsData(Convert.ToString(header["Order_ID"]), "0");
            Assert.Equal(2, details.Rows.Count);
            Assert.Contains(details.Rows.Cast<DataRow>(), r => (string)r["Receiver"] == "13817010002(吴二)");

            string msgId = (string)SmsAtPlatform("13817010001").Single()["uuid"];
            // The platform uuid is the message id that the status report looks up.
            Assert.Equal(SmsStatus.Sented, SmsReportTask.Instance.callGetSmsReport(msgId));
        }

        [Fact]
        public void ScheduledSmsCanBeCancelledAndRefusedNumbersAreDrafts()
        {
            string error;
            // Set two hours ahead so the message is still pending when its status is queried.
            string when = DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.Equal(1, SmsSendController.Instance.SmsSendHandler(new List<SendObject> { Receiver("郑三", "13817010003") }, "明天见", SmsType.Normal, ScheduleSms.Yes, when, "", out error));
            Dictionary<string, object> scheduled = SmsAtPlatform("13817010003").Single();
            Assert.Equal("明天见", scheduled["content"]);
            Assert.Equal(SmsStatus.Scheduler, SmsReportTask.Instance.callGetSmsReport((string)scheduled["uuid"]));

            // Returns only the uuids that could not be cancelled. The cancelled message then
            // reports Draft.
            string[] failed = SmsSendController.Instance.CancelScheduledSmsHandler(new[] { (string)scheduled["uuid"], "no-such-uuid" });
            Assert.Equal(new[] { "no-such-uuid" }, failed);
            Assert.Equal(SmsStatus.Draft, SmsReportTask.Instance.callGetSmsReport((string)scheduled["uuid"]));

            // The platform refuses this number, so the count is 0 and no platform row appears. The
            // message is kept locally with status "失败".
            Assert.Equal(0, SmsSendController.Instance.SmsSendHandler(new List<SendObject> { Receiver("王四", "0211234") }, "您好", SmsType.Normal, ScheduleSms.No, "", "", out error));
            Assert.Empty(SmsAtPlatform("0211234"));
            DataRow draft = SmsAccessManager.GetSendSmsDataByType(SmsType.All).Rows.Cast<DataRow>().First(r => Convert.ToString(r["Receiver"]).StartsWith("0211234"));
            Assert.Equal("失败", draft["Sms_Status"]);
        }

        [Fact]
        public void DeliveredSmsIsNotUploadedAgainAfterTheNextReportPass()
        {
            string error;
            Assert.Equal(1, SmsSendController.Instance.SmsSendHandler(new List<SendObject> { Receiver("陈五", "13817010005") }, "到货通知", SmsType.Normal, ScheduleSms.No, "", "", out error));
            string msgId = (string)SmsAtPlatform("13817010005").Single()["uuid"];
            AppMain.Instance.OnlineStatus = OnlineStatus.Offline;
            Core.DataSync.DataSync dataSync = new Core.DataSync.DataSync();
            dataSync.Start(AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SyncData, AppMain.Instance.ConnectionString);
            try
            {
                // The order is report pass, commit, then report pass again. SyncStat staying at
                // "2", the value CommitAll leaves, shows that the second report update does not
                // mark the delivered row for upload again.
                SmsReportTask.Instance.RunTask();
                dataSync.CommitAll();
                SmsReportTask.Instance.RunTask();
                Assert.Equal("2", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select SyncStat from T_SmsOutbox where Msg_ID='" + msgId + "'"));
            }
            finally
            {
                dataSync.Stop();
                AppMain.Instance.OnlineStatus = OnlineStatus.Online;
            }
        }

        [Fact]
        public void SendFormChecksReceiversNumbersAndContent()
        {
            using (FormSendSms form = new FormSendSms())
            {
                // Loaded with no contacts and no numbers, so the first click must stop at the
                // receiver check.
                form.LoadData(new List<LinkMan>(), "", SmsType.Normal);
                Button send = (Button)form.Controls.Find("buttonWithGlassStyleSend", true)[0];
                Label info = (Label)form.Controls.Find("labelInfo", true)[0];
                TextBox numbers = (TextBox)form.Controls.Find("textBoxAdvNumbers", true)[0];

                send.PerformClick();
                Assert.Equal("请选择或输入收件人", info.Text);
                // Numbers are separated by commas. Each one is validated, and the message names
                // the first invalid number.
                numbers.Text = "13817010004,12345";
                send.PerformClick();
                Assert.Equal("号码格式不正确：12345", info.Text);
                numbers.Text = "13817010004";
                send.PerformClick();
                Assert.Equal("请输入短信内容", info.Text);
                // None of the rejected clicks sends anything to the platform.
                Assert.Empty(SmsAtPlatform("13817010004"));
                form.Close();
            }
        }
    }
}
