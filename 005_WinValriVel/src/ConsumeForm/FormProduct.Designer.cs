namespace WinValriVel.ConsumeForm
{
    partial class FormProduct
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
            this.panelWithFillStyleTop = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelTitle = new System.Windows.Forms.Label();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleNew = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleSave = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnQuantifier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxAdvName = new ElraTra.Common.UI.TextBoxAdv();
            this.labelQuantifier = new System.Windows.Forms.Label();
            this.textBoxAdvQuantifier = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPrice = new System.Windows.Forms.Label();
            this.textBoxAdvPrice = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPoints = new System.Windows.Forms.Label();
            this.textBoxAdvPoints = new ElraTra.Common.UI.TextBoxAdv();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxAdvNote = new ElraTra.Common.UI.TextBoxAdv();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleNew);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleSave);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDelete);
            this.panelWithFillStyleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWithFillStyleTop.IsActiveExtProperty = true;
            this.panelWithFillStyleTop.IsDrawBorder = false;
            this.panelWithFillStyleTop.Name = "panelWithFillStyleTop";
            this.panelWithFillStyleTop.Size = new System.Drawing.Size(760, 36);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(10, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(96, 22);
            this.labelTitle.Text = "产品管理";
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnName, this.ColumnQuantifier, this.ColumnPrice, this.ColumnPoints, this.ColumnNote });
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleNew
            // 
            this.buttonWithGlassStyleNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleNew.IsActiveExtProperty = true;
            this.buttonWithGlassStyleNew.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleNew.Name = "buttonWithGlassStyleNew";
            this.buttonWithGlassStyleNew.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleNew.Text = "新 增";
            this.buttonWithGlassStyleNew.Click += new System.EventHandler(this.buttonWithGlassStyleNew_Click);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSave.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleSave.Name = "buttonWithGlassStyleSave";
            this.buttonWithGlassStyleSave.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleSave.Text = "保存修改";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(272, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删 除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.DataPropertyName = "ProductName";
            this.ColumnName.HeaderText = "产品名称";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnQuantifier
            // 
            this.ColumnQuantifier.Width = 60;
            this.ColumnQuantifier.DataPropertyName = "Quantifier";
            this.ColumnQuantifier.HeaderText = "单位";
            this.ColumnQuantifier.Name = "ColumnQuantifier";
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.Width = 80;
            this.ColumnPrice.DataPropertyName = "Price";
            this.ColumnPrice.HeaderText = "单价";
            this.ColumnPrice.Name = "ColumnPrice";
            // 
            // ColumnPoints
            // 
            this.ColumnPoints.Width = 60;
            this.ColumnPoints.DataPropertyName = "Points";
            this.ColumnPoints.HeaderText = "积分";
            this.ColumnPoints.Name = "ColumnPoints";
            // 
            // ColumnNote
            // 
            this.ColumnNote.Width = 200;
            this.ColumnNote.DataPropertyName = "Note";
            this.ColumnNote.HeaderText = "备注";
            this.ColumnNote.Name = "ColumnNote";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(42, 18);
            this.labelName.Text = "名称";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvName
            // 
            this.textBoxAdvName.IsActiveExtProperty = true;
            this.textBoxAdvName.Location = new System.Drawing.Point(52, 10);
            this.textBoxAdvName.Name = "textBoxAdvName";
            this.textBoxAdvName.Size = new System.Drawing.Size(140, 21);
            // 
            // labelQuantifier
            // 
            this.labelQuantifier.Location = new System.Drawing.Point(200, 12);
            this.labelQuantifier.Name = "labelQuantifier";
            this.labelQuantifier.Size = new System.Drawing.Size(42, 18);
            this.labelQuantifier.Text = "单位";
            this.labelQuantifier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvQuantifier
            // 
            this.textBoxAdvQuantifier.IsActiveExtProperty = true;
            this.textBoxAdvQuantifier.Location = new System.Drawing.Point(244, 10);
            this.textBoxAdvQuantifier.Name = "textBoxAdvQuantifier";
            this.textBoxAdvQuantifier.Size = new System.Drawing.Size(50, 21);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(302, 12);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(42, 18);
            this.labelPrice.Text = "单价";
            this.labelPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvPrice
            // 
            this.textBoxAdvPrice.IsActiveExtProperty = true;
            this.textBoxAdvPrice.Location = new System.Drawing.Point(346, 10);
            this.textBoxAdvPrice.Name = "textBoxAdvPrice";
            this.textBoxAdvPrice.Size = new System.Drawing.Size(70, 21);
            // 
            // labelPoints
            // 
            this.labelPoints.Location = new System.Drawing.Point(424, 12);
            this.labelPoints.Name = "labelPoints";
            this.labelPoints.Size = new System.Drawing.Size(42, 18);
            this.labelPoints.Text = "积分";
            this.labelPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvPoints
            // 
            this.textBoxAdvPoints.IsActiveExtProperty = true;
            this.textBoxAdvPoints.Location = new System.Drawing.Point(468, 10);
            this.textBoxAdvPoints.Name = "textBoxAdvPoints";
            this.textBoxAdvPoints.Size = new System.Drawing.Size(50, 21);
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(526, 12);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(42, 18);
            this.labelNote.Text = "备注";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvNote
            // 
            this.textBoxAdvNote.IsActiveExtProperty = true;
            this.textBoxAdvNote.Location = new System.Drawing.Point(570, 10);
            this.textBoxAdvNote.Name = "textBoxAdvNote";
            this.textBoxAdvNote.Size = new System.Drawing.Size(150, 21);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.labelName);
            this.panelEdit.Controls.Add(this.textBoxAdvName);
            this.panelEdit.Controls.Add(this.labelQuantifier);
            this.panelEdit.Controls.Add(this.textBoxAdvQuantifier);
            this.panelEdit.Controls.Add(this.labelPrice);
            this.panelEdit.Controls.Add(this.textBoxAdvPrice);
            this.panelEdit.Controls.Add(this.labelPoints);
            this.panelEdit.Controls.Add(this.textBoxAdvPoints);
            this.panelEdit.Controls.Add(this.labelNote);
            this.panelEdit.Controls.Add(this.textBoxAdvNote);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(760, 40);
            // 
            // FormProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormProduct";
            this.Text = "产品管理";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleNew;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSave;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQuantifier;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNote;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label labelName;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvName;
        private System.Windows.Forms.Label labelQuantifier;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvQuantifier;
        private System.Windows.Forms.Label labelPrice;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvPrice;
        private System.Windows.Forms.Label labelPoints;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvPoints;
        private System.Windows.Forms.Label labelNote;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvNote;
    }
}
