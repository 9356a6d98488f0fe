/*
 * Drives the home dashboard and related WinForms screens (shop settings, hang-up SMS rules,
 * reports and bulletins) against the local database. Assertions are made on what named controls
 * show after real button clicks. The constructor signs in through the shared LocalDatabase fixture
 * before every test. Find locates controls anywhere in a form's tree, and WaitFor pumps the
 * message loop until slower-loading values appear. Each test seeds data through the service layer
 * before opening a form, so the form's load picks the new rows up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.BulletinForm;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Bulletin;
using WinValriVel.Core.Config;
using WinValriVel.Core.Consume;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Report;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Task;
using WinValriVel.HomeForm;
using WinValriVel.PromptForm;
using WinValriVel.ReportForm;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class HomeTests
    {
        private readonly LocalDatabase database;

        public HomeTests(LocalDatabase database)
        {
            this.database = database;
            // xUnit builds a new instance for every test, so every test begins signed in.
            database.SignIn();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Passing true searches nested containers too. Indexing [0] throws when no control has
            // the name, and the cast throws when the control has a different type.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void WaitFor(Func<bool> done)
        {
            // The loop gives up after 15 seconds without throwing. The assertions that follow then
            // report what was actually shown.
            DateTime until = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < until)
            {
                // DoEvents processes queued window messages so UI-thread updates can reach the
                // labels. The 20 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void DashboardShowsShopContactCountsAndTheHangupRule()
        {
            LinkMan linkMan = new LinkMan();
            linkMan.Name = "韩梅";
            linkMan.Phone0 = "13917006001";
            LinkManAccessManager.AddLinkMan(linkMan, null);
            // The expected text is the total count plus the "人" suffix. It is read after the
            // insert so it includes the new contact.
            string contacts = LinkManAccessManager.GetAllLinkManTotalCount() + "人";
            // Saving a one-key hang-up rule gives the dashboard's SMS label known content to show.
            HangUpSmsService.SaveAgentTelConfigs("1", "感谢来电");

            using (FormHome home = new FormHome())
            {
                home.Show();
                home.LoadUIInfo();
                Label allContacts = Find<Label>(home, "labelAllContactsCount");
                Label smsContent = Find<Label>(home, "labelSmsContent");
                WaitFor(() => allContacts.Text == contacts && smsContent.Text == "感谢来电");
                Assert.Equal(contacts, allContacts.Text);
                Assert.Equal("感谢来电", smsContent.Text);
                // The admin number is compared with a fixed value, while the shop name only has to
                // be non-empty.
                Assert.Equal("13800000000", Find<Label>(home, "labelAdminNo").Text);
                Assert.False(string.IsNullOrEmpty(Find<Label>(home, "labelEntName").Text));
            }
        }

        [Fact]
        public void ShopInfoRefusesAnEmptyNameAndSavesToThePlatform()
        {
            using (FormConfig form = new FormConfig())
            {
                bool refreshed = false;
                form.RefreshHomeWpInfo += () => refreshed = true;
                form.ShowConfigView(FormConfig.ConfigView.WPinfo);
                form.Show();
                // A single space must be rejected with the empty-name message, so whitespace
                // counts as an empty name.
                Find<TextBox>(form, "textBoxName").Text = " ";
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                Assert.Equal("请输入旺铺名称", Find<Label>(form, "labelInfo").Text);

                Find<TextBox>(form, "textBoxName").Text = "和平茶庄";
                Find<TextBox>(form, "textBoxAddress").Text = "和平路1号";
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                Assert.True(refreshed);
            }
            // The form is disposed before the platform is queried, so the check proves the save
            // reached the service and not just the form.
            QueryCompanyInfoResult info = CompanyInfoService.QueryCompanyInfo();
            Assert.Equal("和平茶庄", info.Name);
            Assert.Equal("和平路1号", info.Address);
        }

        [Fact]
        public void HangupRuleNeedsContentAndRefusesAnOverlappingTime()
        {
            HangUpSmsService.SaveAgentTelConfigs("1", "感谢来电");
            HangUpSmsService.HangUpSmsGetAll(string.Empty);
            // The rule has an empty Id, runs 18:00 to 20:00 for connected calls, and resends each
            // day. Its content starts empty so the first click trips the content check.
            HangUpSmsGetAllResult.HangUpSmsConfig config = new HangUpSmsGetAllResult.HangUpSmsConfig();
            config.Id = string.Empty;
            config.BeginTime = "18:00";
            config.EndTime = "20:00";
            config.SmsCallType = HangUpSmsGetAllResult.SmsCallTypeText.Connect;
            config.SmsPolicy = HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay;
            config.Content = string.Empty;
            using (FormEditHangUpSmsPolicy form = new FormEditHangUpSmsPolicy())
            {
                bool? saved = null;
                form.SaveHangUpSmsConfig += isSucceed => saved = isSucceed;
                form.LoadData(config, string.Empty, "02165001000");
                form.Show();
                Button save = Find<Button>(form, "buttonWithGlassStyleSave");
                save.PerformClick();
                Assert.Equal("请输入短信内容", Find<Label>(form, "labelInfo").Text);
                Find<TextBox>(form, "textBoxContent").Text = "晚间来电感谢";
                // With the start moved to 10:00, the range becomes 10:00–20:00. The test expects
                // this to collide with a rule already present on that number and not be saved.
                Find<ComboBox>(form, "comboBoxBegin").SelectedItem = "10:00";
                save.PerformClick();
                Assert.Equal("该时间段已有挂机短信规则", Find<Label>(form, "labelInfo").Text);
                // Back at 18:00 the save succeeds, and SaveHangUpSmsConfig reports true through
                // the handler.
                Find<ComboBox>(form, "comboBoxBegin").SelectedItem = "18:00";
                save.PerformClick();
                Assert.True(saved);
            }
            DataRow rule = HangUpSmsService.HangUpSmsGetAll("02165001000").Rows.Cast<DataRow>().Single(r => r["Content"].ToString() == "晚间来电感谢");
            // TimeBound joins the begin and end times with a hyphen.
            Assert.Equal("18:00-20:00", rule["TimeBound"]);
            Assert.Equal(HangUpSmsGetAllResult.SMSPolicyText.ResendEachDay, rule["SmsPolicyText"]);
        }

        [Fact]
        public void SalesReportSumsTheDayAndAnEmptyRangeSaysSo()
        {
            // One line item of 3 × 20 = 60, fully paid, earning 6 points. The same totals are
            // passed to the record below.
            ConsumeItem item = new ConsumeItem();
            item.ProductName = "绿茶";
            item.Price = "20";
            item.Count = "3";
            item.Payable = "60";
            item.PayAmount = "60";
            item.Points = "6";
            Assert.True(ConsumeService.AddConsumeRecord(new List<ConsumeItem> { item }, "", "", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "60", "60", "3", "6", ""));
            using (FormReport form = new FormReport())
            {
                form.Show();
                form.LoadData(ReportType.ConsumeReport);
                DataGridView grid = Find<DataGridView>(form, "dataGridViewReport");
                // The date column uses yyyy.MM.dd. Single() requires exactly one row for today
                // alongside the summary row.
                DataGridViewRow today = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["日期"].Value.ToString() == DateTime.Today.ToString("yyyy.MM.dd"));
                Assert.Contains("汇总数据", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["日期"].Value.ToString()));
                // The check is ">= 60" and not "= 60" because other tests may also record sales
                // today.
                Assert.True(Convert.ToDouble(today.Cells["销售总额"].Value) >= 60);

                // A three-day range two years back is expected to hold no sales. The query must
                // then show "没有数据" and clear the grid to zero rows, summary row included.
                Find<DateTimePicker>(form, "dateTimePickerBegin").Value = DateTime.Today.AddYears(-2);
                Find<DateTimePicker>(form, "dateTimePickerEnd").Value = DateTime.Today.AddYears(-2).AddDays(3);
                Find<Button>(form, "buttonWithGlassStyleQuery").PerformClick();
                Assert.Equal("没有数据", Find<Label>(form, "labelEmpty").Text);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void HomeListsHotSmsAndTagsOnlyOverdueTasks()
        {
            // Both tasks started three days ago. One was due yesterday and one is due tomorrow, so
            // only the first is overdue.
            string start = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
            Assert.True(TaskService.EditTask(null, "对账", "昨天到期的对账", start, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"), false, null, TaskType.Normal, "", "", "", "", false));
            Assert.True(TaskService.EditTask(null, "送货", "明天到期的送货", start, DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"), false, null, TaskType.Normal, "", "", "", "", false));
            using (FormHome home = new FormHome())
            {
                home.Show();
                home.LoadUIInfo();
                // The templates are refreshed after the home form is open, and the hot-SMS list is
                // expected to pick up an entry containing "节日祝福".
                SmsTemplateService templates = new SmsTemplateService();
                templates.Init(UserConfig.Instance.UserDataFolder);
                templates.UpdateSmsTemplate();
                ListBox hotSms = Find<ListBox>(home, "hotSmsListControl1");
                ListBox tasks = Find<ListBox>(home, "taskListControl1");
                // At least two items are awaited in each list before the contents are inspected.
                WaitFor(() => hotSms.Items.Count >= 2 && tasks.Items.Count >= 2);
                Assert.Contains(hotSms.Items.Cast<object>(), i => hotSms.GetItemText(i).Contains("节日祝福"));
                string[] texts = tasks.Items.Cast<object>().Select(i => tasks.GetItemText(i)).ToArray();
                // Overdue tasks carry the "[过期]" prefix, and a task due tomorrow must not.
                Assert.Contains(texts, t => t.StartsWith("[过期]") && t.Contains("昨天到期的对账"));
                Assert.Contains(texts, t => !t.StartsWith("[过期]") && t.Contains("明天到期的送货"));
            }
        }

        [Fact]
        public void WeekCountLeavesOutSmsTheServerAlreadyCounts()
        {
            // GetUnCommitSmsCount fills UnSyncSmsCountToday and UnSyncSmsCountThisWeek for the
            // week containing the given time. This gives the baseline before the insert.
            SmsCountStatistic before = new SmsCountStatistic();
            before.GetUnCommitSmsCount(DateTime.Now);
            SmsOutbox sms = new SmsOutbox();
            sms.OrderId = Guid.NewGuid().ToString("N");
            sms.DestNumber = "13817006002";
            sms.Content = "本周统计";
            sms.SplitCount = 1;
            sms.SubmitTime = sms.SendTime = DateTime.Now;
            sms.SmsType = SmsType.Normal;
            sms.SmsStatus = SmsStatus.Sented;
            sms.Schedule = ScheduleSms.No;
            Assert.Equal(1, SmsAccessManager.SaveSendSmsData(sms, false));
            // Setting Version to 7 makes the row look already counted by the server. Both counts
            // must then equal the baseline even though a sent SMS was added today.
            AppMain.Instance.DaoForSqlServerCe.ExecuteSqlNonQuery("update T_SmsOutbox set Version=7 where Order_ID='" + sms.OrderId + "'");

            SmsCountStatistic after = new SmsCountStatistic();
            after.GetUnCommitSmsCount(DateTime.Now);
            Assert.Equal(before.UnSyncSmsCountToday, after.UnSyncSmsCountToday);
            Assert.Equal(before.UnSyncSmsCountThisWeek, after.UnSyncSmsCountThisWeek);
        }

        [Fact]
        public void CallReportOpensOnIncomingCallsAndOneKeyHangupSettingKeepsTheSavedText()
        {
            // An answered five-second incoming call makes sure the call report has data to show.
            BoundLogAccessManager.AddBoundLog("CALL-" + Guid.NewGuid().ToString("N"), DateTime.Now, 5, "13817005002", "02165001000", "8001", "", "",
                BoundLogEnum.CallType.In, BoundLogEnum.CallAnswered.Answered);
            using (FormReport form = new FormReport())
            {
                form.Show();
                form.LoadData(ReportType.BoundInfoReport);
                // The report opens on the "所有来电" filter, and an empty labelEmpty means rows were
                // found.
                Assert.Equal("所有来电", Find<ComboBox>(form, "comboBoxBoundType").Text);
                Assert.Equal(string.Empty, Find<Label>(form, "labelEmpty").Text);
            }

            HangUpSmsService.SaveAgentTelConfigs("1", "一键设置的挂机短信");
            // After a one-key save, querying with "init" must return the saved text unchanged.
            Assert.Equal("一键设置的挂机短信", HangUpSmsService.QueryOneKeySetHSConfig("init").Content);
        }

        [Fact]
        public void SeededBulletinReachesTheBulletinList()
        {
            // Bulletins are fetched into local storage before the form loads. The seeded title is
            // then expected in the grid's first column.
            new BulletinService().GetBulletin();
            using (FormBulletinManage form = new FormBulletinManage())
            {
                form.Show();
                form.LoadData();
                DataGridView grid = Find<DataGridView>(form, "dataGridViewBulletin");
                Assert.Contains("系统升级通知", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            }
        }
    }
}
