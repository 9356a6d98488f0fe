/*
 * Builds one sale from product lines and saves it as a single consume record, optionally tied to a
 * customer and an incoming call. LoadConsumeData, when used, must run before LoadData so the given
 * record ID, call ID and customer survive into the combo boxes. Add and remove keep the private
 * item list and the list view row for row in step. ShowTotal recomputes the totals after every
 * change. Save sums the items again and hands them to ConsumeService, closing with OK only when it
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Consume;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;

namespace WinValriVel.ConsumeForm
{
    /// <summary>
    /// 新增销售记录：选择客户和产品（数量、单价、积分），保存后客户积分相应增加
    /// </summary>
    public partial class FormAddConsumeRecord : BaseEditForm
    {
        /// <summary>
        /// Pairs a value with the text a combo box shows, because the combo boxes display items
        /// through ToString.
        /// </summary>
        private class Choice<T>
        {
            public readonly T Value;
            private readonly string text;

            public Choice(T value, string text)
            {
                Value = value;
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }

        /// <summary>
        /// Lines of the sale, kept in the same order as the rows of listViewItems so that one index
        /// addresses both.
        /// </summary>
        private readonly List<ConsumeItem> items = new List<ConsumeItem>();
        /// <summary>
        /// Stays null until LoadConsumeData or LoadData sets it, and every added item is stamped
        /// with it.
        /// </summary>
        private string consumeRecordId;
        private string callId = string.Empty;
        private string linkmanId = string.Empty;

        public FormAddConsumeRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入客户和产品；LoadConsumeData先给出的呼叫ID和联系人保留
        /// </summary>
        public void LoadData()
        {
            // Keeps an ID already set by LoadConsumeData and otherwise makes a new one, so
            // reloading does not change the record.
            if (string.IsNullOrEmpty(this.consumeRecordId))
                this.consumeRecordId = ValriVelHelper.GetUniqueKey();
            this.items.Clear();
            this.listViewItems.Items.Clear();
            this.comboBoxLinkman.Items.Clear();
            // A null entry at index 0 stands for "no customer", and saving turns it into an empty
            // customer ID and name.
            this.comboBoxLinkman.Items.Add(new Choice<LinkMan>(null, "（不选客户）"));
            this.comboBoxLinkman.SelectedIndex = 0;
            foreach (LinkMan linkman in LinkManAccessManager.GetAllLinkman())
            {
                int index = this.comboBoxLinkman.Items.Add(new Choice<LinkMan>(linkman, linkman.Name + "  " + linkman.Phone0));
                // Preselects the customer passed to LoadConsumeData; with an empty linkmanId the
                // placeholder stays selected.
                if (linkman.Id == linkmanId)
                    this.comboBoxLinkman.SelectedIndex = index;
            }
            this.comboBoxProduct.Items.Clear();
            foreach (Product product in ConsumeService.GetProductByCondition(string.Empty))
                this.comboBoxProduct.Items.Add(new Choice<Product>(product, product.ProductName + "（" + product.Price + "元/" + product.Quantifier + "）"));
            if (this.comboBoxProduct.Items.Count > 0)
                this.comboBoxProduct.SelectedIndex = 0;
            ShowTotal();
        }

        /// <summary>
        /// 来电中的销售记录：记下呼叫ID和来电的联系人，LoadData时选中
        /// </summary>
        public void LoadConsumeData(string consumeId, string callId, string linkmanId)
        {
            this.consumeRecordId = string.IsNullOrEmpty(consumeId) ? ValriVelHelper.GetUniqueKey() : consumeId;
            this.callId = callId ?? string.Empty;
            this.linkmanId = linkmanId ?? string.Empty;
        }

        /// <summary>
        /// Parses with the invariant culture and yields 0 for null or unparsable text, so "12.5"
        /// gives 12.5 and "abc" gives 0.
        /// </summary>
        private static double Number(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private void buttonWithGlassStyleAddItem_Click(object sender, EventArgs e)
        {
            Choice<Product> choice = this.comboBoxProduct.SelectedItem as Choice<Product>;
            if (choice == null)
            {
                this.labelInfo.Text = "请先在产品管理中添加产品";
                return;
            }
            // Mono的Value在输入后不一定更新：以输入的数量为准
            decimal typed;
            // Clamps the typed count to the control's range: with Minimum 1 and Maximum 100,
            // typing 250 gives 100. Text that does not parse falls back to Value.
            int count = (int)(decimal.TryParse(this.numericUpDownCount.Text, out typed) ? Math.Max(this.numericUpDownCount.Minimum, Math.Min(this.numericUpDownCount.Maximum, typed)) : this.numericUpDownCount.Value);
            double amount = Number(choice.Value.Price) * count;
            // The per-unit points are truncated before multiplying, so Points "2.5" with count 3
            // gives 2 × 3 = 6.
            int points = (int)Number(choice.Value.Points) * count;
            ConsumeItem item = new ConsumeItem();
            item.ConsumeRecordID = consumeRecordId;
            item.ProductID = choice.Value.ID;
            item.ProductName = choice.Value.ProductName;
            item.Price = choice.Value.Price;
            item.Count = count.ToString();
            // Amounts are stored as invariant-culture strings so that Number can parse them back
            // in ShowTotal and in save.
            item.Payable = amount.ToString(CultureInfo.InvariantCulture);
            item.PayAmount = item.Payable;
            item.Points = points.ToString();
            items.Add(item);
            // The row is added after the item, keeping both collections aligned for the remove
            // handler.
            this.listViewItems.Items.Add(new ListViewItem(new[] { item.ProductName, item.Price, item.Count, item.PayAmount, item.Points }));
            this.labelInfo.Text = string.Empty;
            ShowTotal();
        }

        private void buttonWithGlassStyleRemoveItem_Click(object sender, EventArgs e)
        {
            if (this.listViewItems.SelectedIndices.Count == 0)
                return;
            int index = this.listViewItems.SelectedIndices[0];
            // The same index removes the matching item and row, because both were appended
            // together.
            items.RemoveAt(index);
            this.listViewItems.Items.RemoveAt(index);
            ShowTotal();
        }

        private void ShowTotal()
        {
            double amount = 0;
            int points = 0;
            foreach (ConsumeItem item in items)
            {
                amount += Number(item.PayAmount);
                points += (int)Number(item.Points);
            }
            // "0.##" drops trailing zeros, so 12.50 shows as "12.5" and 3 shows as "3".
            this.labelTotal.Text = "金额 " + amount.ToString("0.##", CultureInfo.InvariantCulture) + " 元，积分 " + points;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            if (items.Count == 0)
            {
                this.labelInfo.Text = "请添加销售的产品";
                return;
            }
            double amount = 0;
            int count = 0, points = 0;
            foreach (ConsumeItem item in items)
            {
                amount += Number(item.PayAmount);
                count += (int)Number(item.Count);
                points += (int)Number(item.Points);
            }
            Choice<LinkMan> customer = this.comboBoxLinkman.SelectedItem as Choice<LinkMan>;
            string linkmanId = customer == null || customer.Value == null ? string.Empty : customer.Value.Id;
            string linkmanName = customer == null || customer.Value == null ? string.Empty : customer.Value.Name;
            string total = amount.ToString(CultureInfo.InvariantCulture);
            // The summed amount is passed as both the payable and the paid total, with the current
            // time in "yyyy-MM-dd HH:mm:ss" format.
            if (!ConsumeService.AddConsumeRecord(items, linkmanId, linkmanName, callId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                total, total, count.ToString(), points.ToString(), this.textBoxAdvNote.Text.Trim()))
            {
                this.labelInfo.Text = "保存失败";
                return;
            }
            // An OK result lets the calling form know that it should reload its list.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
