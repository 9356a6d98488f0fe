namespace WinValriVel.ReportForm
{
    partial class FormReport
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
            this.dataGridViewReport = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleQuery = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.comboBoxTimeType = new System.Windows.Forms.ComboBox();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.comboBoxBoundType = new System.Windows.Forms.ComboBox();
            this.labelEmpty = new System.Windows.Forms.Label();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleQuery);
            this.panelWithFillStyleTop.Controls.Add(this.comboBoxTimeType);
            this.panelWithFillStyleTop.Controls.Add(this.dateTimePickerBegin);
            this.panelWithFillStyleTop.Controls.Add(this.labelTo);
            this.panelWithFillStyleTop.Controls.Add(this.dateTimePickerEnd);
            this.panelWithFillStyleTop.Controls.Add(this.comboBoxBoundType);
            this.panelWithFillStyleTop.Controls.Add(this.labelEmpty);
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
            this.labelTitle.Size = new System.Drawing.Size(110, 22);
            this.labelTitle.Text = "销售额统计";
            // 
            // dataGridViewReport
            // 
            this.dataGridViewReport.AllowUserToAddRows = false;
            this.dataGridViewReport.AllowUserToDeleteRows = false;
            this.dataGridViewReport.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {  });
            this.dataGridViewReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewReport.MultiSelect = false;
            this.dataGridViewReport.Name = "dataGridViewReport";
            this.dataGridViewReport.ReadOnly = true;
            this.dataGridViewReport.RowHeadersVisible = false;
            this.dataGridViewReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleQuery
            // 
            this.buttonWithGlassStyleQuery.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleQuery.IsActiveExtProperty = true;
            this.buttonWithGlassStyleQuery.Location = new System.Drawing.Point(660, 5);
            this.buttonWithGlassStyleQuery.Name = "buttonWithGlassStyleQuery";
            this.buttonWithGlassStyleQuery.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleQuery.Text = "查询";
            this.buttonWithGlassStyleQuery.Click += new System.EventHandler(this.buttonWithGlassStyleQuery_Click);
            // 
            // comboBoxTimeType
            // 
            this.comboBoxTimeType.Location = new System.Drawing.Point(124, 8);
            this.comboBoxTimeType.Name = "comboBoxTimeType";
            this.comboBoxTimeType.Size = new System.Drawing.Size(70, 21);
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Location = new System.Drawing.Point(200, 8);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(110, 21);
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(314, 8);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(16, 21);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(334, 8);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(110, 21);
            // 
            // comboBoxBoundType
            // 
            this.comboBoxBoundType.Location = new System.Drawing.Point(450, 8);
            this.comboBoxBoundType.Name = "comboBoxBoundType";
            this.comboBoxBoundType.Size = new System.Drawing.Size(110, 21);
            // 
            // labelEmpty
            // 
            this.labelEmpty.Location = new System.Drawing.Point(566, 8);
            this.labelEmpty.Name = "labelEmpty";
            this.labelEmpty.Size = new System.Drawing.Size(90, 21);
            this.comboBoxTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeType.Items.AddRange(new object[] { "按日", "按月" });
            this.comboBoxBoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoundType.Items.AddRange(new object[] { "来电已接", "来电未接", "去电已接", "去电未接", "所有来电" });
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.labelTo.BackColor = System.Drawing.Color.Transparent;
            this.labelTo.Text = "至";
            this.labelEmpty.BackColor = System.Drawing.Color.Transparent;
            // 
            // FormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewReport);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormReport";
            this.Text = "销售额统计";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewReport;
        private System.Windows.Forms.ComboBox comboBoxTimeType;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.ComboBox comboBoxBoundType;
        private System.Windows.Forms.Label labelEmpty;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleQuery;
    }
}
