/*
 * Checks the task editor and the sale entry form against the shared local database. A task created
 * through TaskService is reopened in FormEditTask. The form must show the stored start time and
 * phone and refuse an empty title, and on save it must keep the contact link while turning the
 * reminder off. A two-product sale entered in FormAddConsumeRecord is totalled, saved with points
 * credited to the buyer and with its call id, then cancelled and recovered through ConsumeService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.ConsumeForm;
using WinValriVel.Core;
using WinValriVel.Core.Consume;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Task;
using WinValriVel.TaskForm;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class TaskAndSalesFormTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void EditTaskRefusesEmptyTitleAndKeepsStartPhoneAndContactWithoutReminder()
        {
            string format = "yyyy-MM-dd HH:mm:ss";
            // The start is two days back at 09:00 and the end is today; the task is still found
            // below under TaskInTime.Today.
            DateTime start = DateTime.Today.AddDays(-2).AddHours(9);
            // A null id creates a new task. The contact id and phone passed here are what the form
            // edit below must preserve.
            Assert.True(TaskService.EditTask(null, "Call supplier", "", start.ToString(format), DateTime.Today.ToString(format), true,
                DateTime.Today.AddHours(17).ToString(format), TaskType.Normal, "", "LINKMAN-TASK-1", "", "13817020009", false));
            string id = TaskService.GetTaskByCondtion(TaskInTime.Today, "Call supplier").Single().Id;
            using (FormEditTask form = new FormEditTask())
            {
                bool saved = false;
                form.SavaData += () => saved = true;
                // LoadData runs before Show, so the controls already hold the stored values when
                // the form appears.
                form.LoadData(id, TaskType.Normal, "", "", "", true);
                form.Show();
                Assert.Equal(start, Find<DateTimePicker>(form, "dateTimePickerStart").Value);
                Assert.Equal("13817020009", Find<TextBox>(form, "textBoxPhone").Text);
                Button save = Find<Button>(form, "buttonWithGlassStyleSave");
                Find<TextBox>(form, "textBoxTitle").Text = "";
                save.PerformClick();
                Assert.Equal("请输入任务标题", Find<Label>(form, "labelInfo").Text);

                Find<TextBox>(form, "textBoxTitle").Text = "Call supplier again";
                Find<CheckBox>(form, "checkBoxRemind").Checked = false;
                save.PerformClick();
                Assert.True(saved);
            }
            TaskDataEnum task = TaskService.GetTaskByCondtion(TaskInTime.All, "Call supplier again").Single();
            // Unticking the reminder box is stored as NeedRemind "0".
            Assert.Equal("0", task.NeedRemind);
            // The form never shows Linkman_ID, yet saving leaves the original contact link in
            // place.
            Assert.Equal("LINKMAN-TASK-1", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select Linkman_ID from T_Task where ID='" + id + "'"));
        }

        [Fact]
        public void SaleOfTwoProductsAddsPointsAndCanBeCancelled()
        {
            LinkMan buyer = new LinkMan();
            buyer.Name = "冯五";
            buyer.Phone0 = "13817020001";
            string buyerId = LinkManAccessManager.AddLinkMan(buyer, null);
            // Reading the fourth and fifth arguments as unit price and points per unit, the form
            // label follows from them. Two boxes and four cups give 2×30 + 4×12.5 = 110 and 2×3 +
            // 4×1 = 10.
            ConsumeService.UpdateProduct(null, "红茶", "盒", "30", "3", "");
            ConsumeService.UpdateProduct(null, "茶杯", "个", "12.5", "1", "");

            using (FormAddConsumeRecord form = new FormAddConsumeRecord())
            {
                // The call id passed here ends up in the record's Call_ID column, and buyerId is
                // the contact credited with the points.
                form.LoadConsumeData("", "CALL-SALE-1", buyerId);
                form.LoadData();
                form.Show();
                ComboBox products = Find<ComboBox>(form, "comboBoxProduct");
                Button add = Find<Button>(form, "buttonWithGlassStyleAddItem");
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                // Saving with no item lines is refused with a prompt to add products.
                Assert.Equal("请添加销售的产品", Find<Label>(form, "labelInfo").Text);

                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("红茶"));
                Find<NumericUpDown>(form, "numericUpDownCount").Text = "2";
                add.PerformClick();
                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("茶杯"));
                Find<NumericUpDown>(form, "numericUpDownCount").Text = "4";
                add.PerformClick();
                Assert.Equal("金额 110 元，积分 10", Find<Label>(form, "labelTotal").Text);
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal(10, LinkManAccessManager.GetLinkManInfoByID(buyerId).Points);
            ConsumeRecord record = ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal).Single();
            Assert.Equal("110", record.TotalAmount);
            // ProductCount adds up units (2 + 4 = 6), while the item query returns one row per
            // product line, here 2.
            Assert.Equal("6", record.ProductCount);
            Assert.Equal(2, ConsumeService.GetConsumeItemConsumeRecordID(record.ConsumeRecordID).Count);
            Assert.Equal("CALL-SALE-1", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select Call_ID from T_Consume_Record where ID='" + record.ConsumeRecordID + "'"));

            // Cancelling hides the record from Normal queries, and recovering makes it appear
            // again.
            Assert.True(ConsumeService.CancelConsumeRecord(record.ConsumeRecordID));
            Assert.Empty(ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal));
            Assert.True(ConsumeService.RecoverConsumeRecord(record.ConsumeRecordID));
            Assert.Single(ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal));
        }
    }
}
