namespace WinValriVel.BulletinForm
{
    partial class FormBulletinManage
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
            this.dataGridViewBulletin = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleView = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBulletin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleView);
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
            this.labelTitle.Text = "公告";
            // 
            // dataGridViewBulletin
            // 
            this.dataGridViewBulletin.AllowUserToAddRows = false;
            this.dataGridViewBulletin.AllowUserToDeleteRows = false;
            this.dataGridViewBulletin.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBulletin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTitle, this.ColumnCreateTime, this.ColumnContent });
            this.dataGridViewBulletin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBulletin.MultiSelect = false;
            this.dataGridViewBulletin.Name = "dataGridViewBulletin";
            this.dataGridViewBulletin.ReadOnly = true;
            this.dataGridViewBulletin.RowHeadersVisible = false;
            this.dataGridViewBulletin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleView
            // 
            this.buttonWithGlassStyleView.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleView.IsActiveExtProperty = true;
            this.buttonWithGlassStyleView.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleView.Name = "buttonWithGlassStyleView";
            this.buttonWithGlassStyleView.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleView.Text = "查看";
            this.buttonWithGlassStyleView.Click += new System.EventHandler(this.buttonWithGlassStyleView_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.Width = 300;
            this.ColumnTitle.DataPropertyName = "Title";
            this.ColumnTitle.HeaderText = "标题";
            this.ColumnTitle.Name = "ColumnTitle";
            // 
            // ColumnCreateTime
            // 
            this.ColumnCreateTime.Width = 140;
            this.ColumnCreateTime.DataPropertyName = "CreateTime";
            this.ColumnCreateTime.HeaderText = "发布时间";
            this.ColumnCreateTime.Name = "ColumnCreateTime";
            // 
            // ColumnContent
            // 
            this.ColumnContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnContent.DataPropertyName = "Content";
            this.ColumnContent.HeaderText = "内容";
            this.ColumnContent.Name = "ColumnContent";
            // 
            // FormBulletinManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewBulletin);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormBulletinManage";
            this.Text = "公告";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBulletin)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewBulletin;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleView;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnContent;
    }
}
