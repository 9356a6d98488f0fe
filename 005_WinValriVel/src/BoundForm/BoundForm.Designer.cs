namespace WinValriVel.BoundForm
{
    partial class BoundForm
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
            this.dataGridViewBound = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleCall = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleSms = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox_Loading = new System.Windows.Forms.PictureBox();
            this.panelPopup = new System.Windows.Forms.Panel();
            this.labelDetail = new System.Windows.Forms.Label();
            this.panelWithFillStyleTop.SuspendLayout();
            this.panelPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBound)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleCall);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleSms);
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
            this.labelTitle.Text = "所有通话";
            // 
            // dataGridViewBound
            // 
            this.dataGridViewBound.AllowUserToAddRows = false;
            this.dataGridViewBound.AllowUserToDeleteRows = false;
            this.dataGridViewBound.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnType, this.ColumnNumber, this.ColumnName, this.ColumnTime, this.ColumnDuration });
            this.dataGridViewBound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBound.MultiSelect = false;
            this.dataGridViewBound.Name = "dataGridViewBound";
            this.dataGridViewBound.ReadOnly = true;
            this.dataGridViewBound.RowHeadersVisible = false;
            this.dataGridViewBound.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleCall
            // 
            this.buttonWithGlassStyleCall.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCall.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCall.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleCall.Name = "buttonWithGlassStyleCall";
            this.buttonWithGlassStyleCall.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCall.Text = "回拨";
            this.buttonWithGlassStyleCall.Click += new System.EventHandler(this.buttonWithGlassStyleCall_Click);
            // 
            // buttonWithGlassStyleSms
            // 
            this.buttonWithGlassStyleSms.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSms.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSms.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleSms.Name = "buttonWithGlassStyleSms";
            this.buttonWithGlassStyleSms.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleSms.Text = "发送短信";
            this.buttonWithGlassStyleSms.Click += new System.EventHandler(this.buttonWithGlassStyleSms_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(272, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // ColumnType
            // 
            this.ColumnType.Width = 80;
            this.ColumnType.DataPropertyName = "CallTypeText";
            this.ColumnType.HeaderText = "类型";
            this.ColumnType.Name = "ColumnType";
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.Width = 130;
            this.ColumnNumber.DataPropertyName = "OppsiteNumber";
            this.ColumnNumber.HeaderText = "号码";
            this.ColumnNumber.Name = "ColumnNumber";
            // 
            // ColumnName
            // 
            this.ColumnName.Width = 120;
            this.ColumnName.DataPropertyName = "OppsiteName";
            this.ColumnName.HeaderText = "联系人";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnTime
            // 
            this.ColumnTime.Width = 150;
            this.ColumnTime.DataPropertyName = "StartTime";
            this.ColumnTime.HeaderText = "时间";
            this.ColumnTime.Name = "ColumnTime";
            // 
            // ColumnDuration
            // 
            this.ColumnDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDuration.DataPropertyName = "Duration";
            this.ColumnDuration.HeaderText = "时长(秒)";
            this.ColumnDuration.Name = "ColumnDuration";
            // 
            // pictureBox_Loading
            // 
            this.pictureBox_Loading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_Loading.BackColor = System.Drawing.Color.White;
            this.pictureBox_Loading.Image = global::WinValriVel.Properties.Resources.wait;
            this.pictureBox_Loading.Location = new System.Drawing.Point(364, 264);
            this.pictureBox_Loading.Name = "pictureBox_Loading";
            this.pictureBox_Loading.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Loading.Visible = false;
            // 
            // panelPopup
            // 
            this.panelPopup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panelPopup.BackColor = System.Drawing.Color.LightYellow;
            this.panelPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPopup.Controls.Add(this.labelDetail);
            this.panelPopup.Location = new System.Drawing.Point(500, 440);
            this.panelPopup.Name = "panelPopup";
            this.panelPopup.Size = new System.Drawing.Size(250, 110);
            this.panelPopup.Visible = false;
            // 
            // labelDetail
            // 
            this.labelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Padding = new System.Windows.Forms.Padding(6);
            // 
            // BoundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.panelPopup);
            this.Controls.Add(this.pictureBox_Loading);
            this.Controls.Add(this.dataGridViewBound);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "BoundForm";
            this.Text = "所有通话";
            this.panelWithFillStyleTop.ResumeLayout(false);
            this.panelPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBound)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewBound;
        public System.Windows.Forms.PictureBox pictureBox_Loading;
        private System.Windows.Forms.Panel panelPopup;
        private System.Windows.Forms.Label labelDetail;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCall;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSms;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDuration;
    }
}
