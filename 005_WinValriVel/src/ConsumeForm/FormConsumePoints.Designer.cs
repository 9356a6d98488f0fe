namespace WinValriVel.ConsumeForm
{
    partial class FormConsumePoints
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
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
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
            this.labelTitle.Text = "积分管理";
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnName, this.ColumnPhone, this.ColumnPoints });
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ColumnName
            // 
            this.ColumnName.Width = 160;
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "客户";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnPhone
            // 
            this.ColumnPhone.Width = 160;
            this.ColumnPhone.DataPropertyName = "Phone0";
            this.ColumnPhone.HeaderText = "号码";
            this.ColumnPhone.Name = "ColumnPhone";
            // 
            // ColumnPoints
            // 
            this.ColumnPoints.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnPoints.DataPropertyName = "Points";
            this.ColumnPoints.HeaderText = "积分";
            this.ColumnPoints.Name = "ColumnPoints";
            // 
            // FormConsumePoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormConsumePoints";
            this.Text = "积分管理";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPoints;
    }
}
