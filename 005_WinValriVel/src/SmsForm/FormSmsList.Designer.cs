namespace WinValriVel.SmsForm
{
    partial class FormSmsList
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
            this.labelCount = new System.Windows.Forms.Label();
            this.buttonWithGlassStyleDetail = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleCancelSchedule = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.dataGridViewSms = new System.Windows.Forms.DataGridView();
            this.ColumnReceiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSendTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox_Loading = new System.Windows.Forms.PictureBox();
            this.panelPopup = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelPopupReceiver = new System.Windows.Forms.Label();
            this.textBoxPopupContent = new System.Windows.Forms.TextBox();
            this.buttonPopupClose = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).BeginInit();
            this.panelPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.labelCount);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDetail);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDelete);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleCancelSchedule);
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
            // 
            // labelCount
            // 
            this.labelCount.BackColor = System.Drawing.Color.Transparent;
            this.labelCount.Location = new System.Drawing.Point(120, 10);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(80, 20);
            // 
            // buttonWithGlassStyleDetail
            // 
            this.buttonWithGlassStyleDetail.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDetail.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDetail.Location = new System.Drawing.Point(220, 5);
            this.buttonWithGlassStyleDetail.Name = "buttonWithGlassStyleDetail";
            this.buttonWithGlassStyleDetail.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDetail.Text = "查看详情";
            this.buttonWithGlassStyleDetail.Click += new System.EventHandler(this.buttonWithGlassStyleDetail_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(301, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删 除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // buttonWithGlassStyleCancelSchedule
            // 
            this.buttonWithGlassStyleCancelSchedule.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCancelSchedule.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCancelSchedule.Location = new System.Drawing.Point(382, 5);
            this.buttonWithGlassStyleCancelSchedule.Name = "buttonWithGlassStyleCancelSchedule";
            this.buttonWithGlassStyleCancelSchedule.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCancelSchedule.Text = "取消定时";
            this.buttonWithGlassStyleCancelSchedule.Click += new System.EventHandler(this.buttonWithGlassStyleCancelSchedule_Click);
            // 
            // dataGridViewSms
            // 
            this.dataGridViewSms.AllowUserToAddRows = false;
            this.dataGridViewSms.AllowUserToDeleteRows = false;
            this.dataGridViewSms.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnReceiver, this.ColumnContent, this.ColumnSendTime, this.ColumnCount, this.ColumnStatus});
            this.dataGridViewSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSms.MultiSelect = false;
            this.dataGridViewSms.Name = "dataGridViewSms";
            this.dataGridViewSms.ReadOnly = true;
            this.dataGridViewSms.RowHeadersVisible = false;
            this.dataGridViewSms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSms.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSms_CellDoubleClick);
            // 
            // ColumnReceiver
            // 
            this.ColumnReceiver.DataPropertyName = "Receiver";
            this.ColumnReceiver.HeaderText = "收件人";
            this.ColumnReceiver.Name = "ColumnReceiver";
            this.ColumnReceiver.Width = 160;
            // 
            // ColumnContent
            // 
            this.ColumnContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnContent.DataPropertyName = "Content";
            this.ColumnContent.HeaderText = "内容";
            this.ColumnContent.Name = "ColumnContent";
            // 
            // ColumnSendTime
            // 
            this.ColumnSendTime.DataPropertyName = "Send_Time";
            this.ColumnSendTime.HeaderText = "发送时间";
            this.ColumnSendTime.Name = "ColumnSendTime";
            this.ColumnSendTime.Width = 130;
            // 
            // ColumnCount
            // 
            this.ColumnCount.DataPropertyName = "Count";
            this.ColumnCount.HeaderText = "条数";
            this.ColumnCount.Name = "ColumnCount";
            this.ColumnCount.Width = 50;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.DataPropertyName = "Sms_Status";
            this.ColumnStatus.HeaderText = "状态";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.Width = 70;
            // 
            // pictureBox_Loading
            // 
            this.pictureBox_Loading.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Loading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_Loading.Image = global::WinValriVel.Properties.Resources.wait;
            this.pictureBox_Loading.Location = new System.Drawing.Point(364, 260);
            this.pictureBox_Loading.Name = "pictureBox_Loading";
            this.pictureBox_Loading.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Loading.Visible = false;
            // 
            // panelPopup
            // 
            this.panelPopup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelPopup.Controls.Add(this.labelPopupReceiver);
            this.panelPopup.Controls.Add(this.textBoxPopupContent);
            this.panelPopup.Controls.Add(this.buttonPopupClose);
            this.panelPopup.IsActiveExtProperty = true;
            this.panelPopup.Location = new System.Drawing.Point(200, 150);
            this.panelPopup.Name = "panelPopup";
            this.panelPopup.Radius = 6;
            this.panelPopup.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.panelPopup.Size = new System.Drawing.Size(360, 200);
            this.panelPopup.Visible = false;
            // 
            // labelPopupReceiver
            // 
            this.labelPopupReceiver.BackColor = System.Drawing.Color.Transparent;
            this.labelPopupReceiver.Location = new System.Drawing.Point(10, 10);
            this.labelPopupReceiver.Name = "labelPopupReceiver";
            this.labelPopupReceiver.Size = new System.Drawing.Size(340, 20);
            // 
            // textBoxPopupContent
            // 
            this.textBoxPopupContent.Location = new System.Drawing.Point(10, 34);
            this.textBoxPopupContent.Multiline = true;
            this.textBoxPopupContent.Name = "textBoxPopupContent";
            this.textBoxPopupContent.ReadOnly = true;
            this.textBoxPopupContent.Size = new System.Drawing.Size(340, 120);
            // 
            // buttonPopupClose
            // 
            this.buttonPopupClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonPopupClose.IsActiveExtProperty = true;
            this.buttonPopupClose.Location = new System.Drawing.Point(275, 162);
            this.buttonPopupClose.Name = "buttonPopupClose";
            this.buttonPopupClose.Size = new System.Drawing.Size(75, 26);
            this.buttonPopupClose.Text = "关 闭";
            this.buttonPopupClose.Click += new System.EventHandler(this.buttonPopupClose_Click);
            // 
            // FormSmsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.panelPopup);
            this.Controls.Add(this.pictureBox_Loading);
            this.Controls.Add(this.dataGridViewSms);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormSmsList";
            this.Text = "发件箱";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).EndInit();
            this.panelPopup.ResumeLayout(false);
            this.panelPopup.PerformLayout();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelCount;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDetail;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancelSchedule;
        private System.Windows.Forms.DataGridView dataGridViewSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReceiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSendTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        public System.Windows.Forms.PictureBox pictureBox_Loading;
        private ElraTra.Common.UI.PanelWithFillStyle panelPopup;
        private System.Windows.Forms.Label labelPopupReceiver;
        private System.Windows.Forms.TextBox textBoxPopupContent;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonPopupClose;
    }
}
