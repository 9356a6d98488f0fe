namespace WinValriVel.ConsumeForm
{
    partial class FormAddConsumeRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelLinkman = new System.Windows.Forms.Label();
            this.comboBoxLinkman = new System.Windows.Forms.ComboBox();
            this.labelProduct = new System.Windows.Forms.Label();
            this.comboBoxProduct = new System.Windows.Forms.ComboBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
            this.labelItems = new System.Windows.Forms.Label();
            this.listViewItems = new System.Windows.Forms.ListView();
            this.labelTotalCaption = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxAdvNote = new ElraTra.Common.UI.TextBoxAdv();
            this.buttonWithGlassStyleAddItem = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleRemoveItem = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(280, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelLinkman);
            this.panelMain.Controls.Add(this.comboBoxLinkman);
            this.panelMain.Controls.Add(this.labelProduct);
            this.panelMain.Controls.Add(this.comboBoxProduct);
            this.panelMain.Controls.Add(this.labelCount);
            this.panelMain.Controls.Add(this.numericUpDownCount);
            this.panelMain.Controls.Add(this.labelItems);
            this.panelMain.Controls.Add(this.listViewItems);
            this.panelMain.Controls.Add(this.labelTotalCaption);
            this.panelMain.Controls.Add(this.labelTotal);
            this.panelMain.Controls.Add(this.labelNote);
            this.panelMain.Controls.Add(this.textBoxAdvNote);
            this.panelMain.Size = new System.Drawing.Size(454, 301);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 301);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(454, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(454, 337);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(291, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(372, 5);
            // 
            // labelLinkman
            // 
            this.labelLinkman.Location = new System.Drawing.Point(14, 17);
            this.labelLinkman.Name = "labelLinkman";
            this.labelLinkman.Size = new System.Drawing.Size(80, 18);
            this.labelLinkman.Text = "客户：";
            this.labelLinkman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxLinkman
            // 
            this.comboBoxLinkman.Location = new System.Drawing.Point(100, 14);
            this.comboBoxLinkman.Name = "comboBoxLinkman";
            this.comboBoxLinkman.Size = new System.Drawing.Size(330, 21);
            this.comboBoxLinkman.TabIndex = 0;
            this.comboBoxLinkman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelProduct
            // 
            this.labelProduct.Location = new System.Drawing.Point(14, 48);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(80, 18);
            this.labelProduct.Text = "产品：";
            this.labelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxProduct
            // 
            this.comboBoxProduct.Location = new System.Drawing.Point(100, 45);
            this.comboBoxProduct.Name = "comboBoxProduct";
            this.comboBoxProduct.Size = new System.Drawing.Size(330, 21);
            this.comboBoxProduct.TabIndex = 1;
            this.comboBoxProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(14, 79);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(80, 18);
            this.labelCount.Text = "数量：";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownCount
            // 
            this.numericUpDownCount.Location = new System.Drawing.Point(100, 76);
            this.numericUpDownCount.Name = "numericUpDownCount";
            this.numericUpDownCount.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownCount.TabIndex = 2;
            this.numericUpDownCount.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelItems
            // 
            this.labelItems.Location = new System.Drawing.Point(14, 110);
            this.labelItems.Name = "labelItems";
            this.labelItems.Size = new System.Drawing.Size(80, 18);
            this.labelItems.Text = "已选产品：";
            this.labelItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listViewItems
            // 
            this.listViewItems.Location = new System.Drawing.Point(100, 107);
            this.listViewItems.Name = "listViewItems";
            this.listViewItems.Size = new System.Drawing.Size(330, 120);
            this.listViewItems.TabIndex = 3;
            this.listViewItems.FullRowSelect = true;
            this.listViewItems.View = System.Windows.Forms.View.Details;
            this.listViewItems.Columns.Add("产品", 140);
            this.listViewItems.Columns.Add("单价", 60);
            this.listViewItems.Columns.Add("数量", 50);
            this.listViewItems.Columns.Add("金额", 70);
            this.listViewItems.Columns.Add("积分", 50);
            // 
            // labelTotalCaption
            // 
            this.labelTotalCaption.Location = new System.Drawing.Point(14, 240);
            this.labelTotalCaption.Name = "labelTotalCaption";
            this.labelTotalCaption.Size = new System.Drawing.Size(80, 18);
            this.labelTotalCaption.Text = "合计：";
            this.labelTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(100, 237);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(330, 21);
            this.labelTotal.TabIndex = 4;
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(14, 271);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(80, 18);
            this.labelNote.Text = "备注：";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvNote
            // 
            this.textBoxAdvNote.Location = new System.Drawing.Point(100, 268);
            this.textBoxAdvNote.Name = "textBoxAdvNote";
            this.textBoxAdvNote.Size = new System.Drawing.Size(330, 21);
            this.textBoxAdvNote.TabIndex = 5;
            this.textBoxAdvNote.IsActiveExtProperty = true;
            this.textBoxAdvNote.MaxLength = 100;
            // 
            // buttonWithGlassStyleAddItem
            // 
            this.buttonWithGlassStyleAddItem.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleAddItem.IsActiveExtProperty = true;
            this.buttonWithGlassStyleAddItem.Location = new System.Drawing.Point(190, 74);
            this.buttonWithGlassStyleAddItem.Name = "buttonWithGlassStyleAddItem";
            this.buttonWithGlassStyleAddItem.Size = new System.Drawing.Size(60, 24);
            this.buttonWithGlassStyleAddItem.Text = "添 加";
            this.buttonWithGlassStyleAddItem.Click += new System.EventHandler(this.buttonWithGlassStyleAddItem_Click);
            this.panelMain.Controls.Add(this.buttonWithGlassStyleAddItem);
            // 
            // buttonWithGlassStyleRemoveItem
            // 
            this.buttonWithGlassStyleRemoveItem.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleRemoveItem.IsActiveExtProperty = true;
            this.buttonWithGlassStyleRemoveItem.Location = new System.Drawing.Point(256, 74);
            this.buttonWithGlassStyleRemoveItem.Name = "buttonWithGlassStyleRemoveItem";
            this.buttonWithGlassStyleRemoveItem.Size = new System.Drawing.Size(60, 24);
            this.buttonWithGlassStyleRemoveItem.Text = "移 除";
            this.buttonWithGlassStyleRemoveItem.Click += new System.EventHandler(this.buttonWithGlassStyleRemoveItem_Click);
            this.panelMain.Controls.Add(this.buttonWithGlassStyleRemoveItem);
            // 
            // FormAddConsumeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(460, 364);
            this.Name = "FormAddConsumeRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增销售记录";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelLinkman;
        private System.Windows.Forms.ComboBox comboBoxLinkman;
        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.ComboBox comboBoxProduct;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.NumericUpDown numericUpDownCount;
        private System.Windows.Forms.Label labelItems;
        private System.Windows.Forms.ListView listViewItems;
        private System.Windows.Forms.Label labelTotalCaption;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelNote;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvNote;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleAddItem;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleRemoveItem;
    }
}
