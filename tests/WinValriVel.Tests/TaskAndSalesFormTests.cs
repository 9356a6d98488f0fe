using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.ConsumeForm;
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
        public void EditTaskRefusesEmptyTitleAndEndBeforeStartThenSaves()
        {
            using (FormEditTask form = new FormEditTask())
            {
                bool saved = false;
                form.SavaData += () => saved = true;
                form.LoadData(null, TaskType.Normal, "", "", "", false);
                form.Show();
                Button save = Find<Button>(form, "buttonWithGlassStyleSave");
                Label info = Find<Label>(form, "labelInfo");

                save.PerformClick();
                Assert.Equal("请输入任务标题", info.Text);
                Find<TextBox>(form, "textBoxTitle").Text = "Call supplier";
                Find<DateTimePicker>(form, "dateTimePickerStart").Value = DateTime.Today.AddDays(1);
                Find<DateTimePicker>(form, "dateTimePickerEnd").Value = DateTime.Today;
                save.PerformClick();
                Assert.Equal("截止时间不能早于开始时间", info.Text);
                Assert.False(saved);

                Find<DateTimePicker>(form, "dateTimePickerStart").Value = DateTime.Now;
                save.PerformClick();
                Assert.True(saved);
            }
            TaskDataEnum task = TaskService.GetTaskByCondtion(TaskInTime.Today, "Call supplier").Single();
            Assert.Equal("0", task.IsAccomplished);
        }

        [Fact]
        public void SaleOfTwoProductsAddsPointsAndCanBeCancelled()
        {
            LinkMan buyer = new LinkMan();
            buyer.Name = "冯五";
            buyer.Phone0 = "13817020001";
            string buyerId = LinkManAccessManager.AddLinkMan(buyer, null);
            ConsumeService.UpdateProduct(null, "红茶", "盒", "30", "3", "");
            ConsumeService.UpdateProduct(null, "茶杯", "个", "12.5", "1", "");

            using (FormAddConsumeRecord form = new FormAddConsumeRecord())
            {
                form.LoadConsumeData("", "", buyerId);
                form.Show();
                ComboBox products = Find<ComboBox>(form, "comboBoxProduct");
                Button add = Find<Button>(form, "buttonWithGlassStyleAddItem");
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                Assert.Equal("请添加销售的产品", Find<Label>(form, "labelInfo").Text);

                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("红茶"));
                Find<NumericUpDown>(form, "numericUpDownCount").Value = 2;
                add.PerformClick();
                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("茶杯"));
                Find<NumericUpDown>(form, "numericUpDownCount").Value = 4;
                add.PerformClick();
                Assert.Equal("金额 110 元，积分 10", Find<Label>(form, "labelTotal").Text);
                Find<Button>(form, "buttonWithGlassStyleSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal(10, LinkManAccessManager.GetLinkManInfoByID(buyerId).Points);
            ConsumeRecord record = ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal).Single();
            Assert.Equal("110", record.TotalAmount);
            Assert.Equal("6", record.ProductCount);
            Assert.Equal(2, ConsumeService.GetConsumeItemConsumeRecordID(record.ConsumeRecordID).Count);

            Assert.True(ConsumeService.CancelConsumeRecord(record.ConsumeRecordID));
            Assert.Empty(ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal));
            Assert.True(ConsumeService.RecoverConsumeRecord(record.ConsumeRecordID));
            Assert.Single(ConsumeService.GetConsumeRecordByCondition("冯五", ConsumeRecordType.Normal));
        }
    }
}
