namespace WinValriVel.ConsumeForm
{
    partial class FormConsume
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
            this.buttonWithGlassStyleCancelRecord = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleRecover = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleNote = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.textBoxAdvNote = new ElraTra.Common.UI.TextBoxAdv();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleNew);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleCancelRecord);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleRecover);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDelete);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleNote);
            this.panelWithFillStyleTop.Controls.Add(this.textBoxAdvNote);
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
            this.labelTitle.Text = "销售记录";
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTime, this.ColumnName, this.ColumnPhone, this.ColumnAmount, this.ColumnCount, this.ColumnPoints, this.ColumnNote });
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
            this.buttonWithGlassStyleNew.Text = "新增销售";
            this.buttonWithGlassStyleNew.Click += new System.EventHandler(this.buttonWithGlassStyleNew_Click);
            // 
            // buttonWithGlassStyleCancelRecord
            // 
            this.buttonWithGlassStyleCancelRecord.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCancelRecord.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCancelRecord.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleCancelRecord.Name = "buttonWithGlassStyleCancelRecord";
            this.buttonWithGlassStyleCancelRecord.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCancelRecord.Text = "撤 销";
            this.buttonWithGlassStyleCancelRecord.Click += new System.EventHandler(this.buttonWithGlassStyleCancelRecord_Click);
            // 
            // buttonWithGlassStyleRecover
            // 
            this.buttonWithGlassStyleRecover.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleRecover.IsActiveExtProperty = true;
            this.buttonWithGlassStyleRecover.Location = new System.Drawing.Point(272, 5);
            this.buttonWithGlassStyleRecover.Name = "buttonWithGlassStyleRecover";
            this.buttonWithGlassStyleRecover.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleRecover.Text = "恢 复";
            this.buttonWithGlassStyleRecover.Click += new System.EventHandler(this.buttonWithGlassStyleRecover_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(353, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删 除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // buttonWithGlassStyleNote
            // 
            this.buttonWithGlassStyleNote.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleNote.IsActiveExtProperty = true;
            this.buttonWithGlassStyleNote.Location = new System.Drawing.Point(434, 5);
            this.buttonWithGlassStyleNote.Name = "buttonWithGlassStyleNote";
            this.buttonWithGlassStyleNote.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleNote.Text = "保存备注";
            this.buttonWithGlassStyleNote.Click += new System.EventHandler(this.buttonWithGlassStyleNote_Click);
            // 
            // textBoxAdvNote
            // 
            this.textBoxAdvNote.IsActiveExtProperty = true;
            this.textBoxAdvNote.Location = new System.Drawing.Point(515, 8);
            this.textBoxAdvNote.Name = "textBoxAdvNote";
            this.textBoxAdvNote.Size = new System.Drawing.Size(150, 21);
            this.textBoxAdvNote.TextTipForWatermark = "备注";
            // 
            // ColumnTime
            // 
            this.ColumnTime.Width = 120;
            this.ColumnTime.DataPropertyName = "ConsumeTime";
            this.ColumnTime.HeaderText = "销售时间";
            this.ColumnTime.Name = "ColumnTime";
            // 
            // ColumnName
            // 
            this.ColumnName.Width = 100;
            this.ColumnName.DataPropertyName = "LinkmanName";
            this.ColumnName.HeaderText = "客户";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnPhone
            // 
            this.ColumnPhone.Width = 110;
            this.ColumnPhone.DataPropertyName = "PhoneNumber";
            this.ColumnPhone.HeaderText = "号码";
            this.ColumnPhone.Name = "ColumnPhone";
            // 
            // ColumnAmount
            // 
            this.ColumnAmount.Width = 70;
            this.ColumnAmount.DataPropertyName = "TotalAmount";
            this.ColumnAmount.HeaderText = "金额";
            this.ColumnAmount.Name = "ColumnAmount";
            // 
            // ColumnCount
            // 
            this.ColumnCount.Width = 50;
            this.ColumnCount.DataPropertyName = "ProductCount";
            this.ColumnCount.HeaderText = "数量";
            this.ColumnCount.Name = "ColumnCount";
            // 
            // ColumnPoints
            // 
            this.ColumnPoints.Width = 50;
            this.ColumnPoints.DataPropertyName = "Points";
            this.ColumnPoints.HeaderText = "积分";
            this.ColumnPoints.Name = "ColumnPoints";
            // 
            // ColumnNote
            // 
            this.ColumnNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnNote.DataPropertyName = "Note";
            this.ColumnNote.HeaderText = "备注";
            this.ColumnNote.Name = "ColumnNote";
            // 
            // FormConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormConsume";
            this.Text = "销售记录";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleNew;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancelRecord;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleRecover;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleNote;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNote;
    }
}
