/*
 * Lists products in a grid and edits them through the text boxes below it. Selecting a row copies
 * that product's fields into the boxes. New and Save both go through Save, which validates with
 * CheckInput, writes through ConsumeService.UpdateProduct and then reloads the list. A null id
 * means a new product, and the selected product's ID means an update. Delete asks for
 * confirmation, then deletes and reloads in the same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Consume;

namespace WinValriVel.ConsumeForm
{
    /// <summary>
    /// 产品管理：新增、修改、删除产品
    /// </summary>
    public partial class FormProduct : Form
    {
        public FormProduct()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            this.dataGridViewMain.AutoGenerateColumns = false;
            this.dataGridViewMain.SelectionChanged += delegate
            {
                Product product = SelectedProduct();
                // With no current row, such as after binding an empty list, the boxes keep their
                // last text.
                if (product == null)
                    return;
                this.textBoxAdvName.Text = product.ProductName;
                this.textBoxAdvQuantifier.Text = product.Quantifier;
                this.textBoxAdvPrice.Text = product.Price;
                this.textBoxAdvPoints.Text = product.Points;
                this.textBoxAdvNote.Text = product.Note;
            };
        }

        public void ReceiveData(List<Product> list)
        {
            this.dataGridViewMain.DataSource = list ?? new List<Product>();
        }

        private Product SelectedProduct()
        {
            // Yields null when no row is current or the bound item is not a Product.
            return this.dataGridViewMain.CurrentRow == null ? null : this.dataGridViewMain.CurrentRow.DataBoundItem as Product;
        }

        /// <summary>
        /// 名称不能为空，单价为数字，积分为整数
        /// </summary>
        private bool CheckInput()
        {
            double price;
            int points;
            if (string.IsNullOrEmpty(this.textBoxAdvName.Text.Trim()))
            {
                MessageBox.Show(this, "请输入产品名称", "产品管理");
                return false;
            }
            // Price must parse as a double and be zero or more: "12.5" passes, while "-1" and
            // "abc" fail.
            if (!double.TryParse(this.textBoxAdvPrice.Text.Trim(), out price) || price < 0)
            {
                MessageBox.Show(this, "单价须为数字", "产品管理");
                return false;
            }
            // Points may be left blank; only non-blank text has to parse as an int.
            if (this.textBoxAdvPoints.Text.Trim().Length > 0 && !int.TryParse(this.textBoxAdvPoints.Text.Trim(), out points))
            {
                MessageBox.Show(this, "积分须为整数", "产品管理");
                return false;
            }
            return true;
        }

        private void Save(string id)
        {
            if (!CheckInput())
                return;
            // Blank points are stored as "0", matching the blank case that CheckInput lets
            // through.
            string points = this.textBoxAdvPoints.Text.Trim().Length > 0 ? this.textBoxAdvPoints.Text.Trim() : "0";
            ConsumeService.UpdateProduct(id, this.textBoxAdvName.Text.Trim(), this.textBoxAdvQuantifier.Text.Trim(), this.textBoxAdvPrice.Text.Trim(), points, this.textBoxAdvNote.Text.Trim());
            // Rebinding with an empty condition shows the saved change in the grid.
            ReceiveData(ConsumeService.GetProductByCondition(string.Empty));
        }

        private void buttonWithGlassStyleNew_Click(object sender, EventArgs e)
        {
            Save(null);
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            Product product = SelectedProduct();
            // With no row selected, Save is not called.
            if (product != null)
                Save(product.ID);
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            Product product = SelectedProduct();
            if (product == null || MessageBox.Show(this, "删除产品“" + product.ProductName + "”？", "产品管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            ConsumeService.DeleteProduct(product.ID);
            ReceiveData(ConsumeService.GetProductByCondition(string.Empty));
        }
    }
}
