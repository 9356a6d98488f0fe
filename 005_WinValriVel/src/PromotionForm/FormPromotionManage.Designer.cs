namespace WinValriVel.PromotionForm
{
    partial class FormPromotionManage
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
            this.dataGridViewPromotion = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.labelTitleInput = new System.Windows.Forms.Label();
            this.textBoxAdvTitle = new ElraTra.Common.UI.TextBoxAdv();
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxAdvContent = new ElraTra.Common.UI.TextBoxAdv();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.buttonWithGlassStyleCreate = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.labelInfo = new System.Windows.Forms.Label();
            this.setTargetForEWapControl1 = new WinValriVel.PromotionForm.SetTargetForEWapControl();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPromotion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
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
            this.labelTitle.Text = "e推广管理";
            // 
            // dataGridViewPromotion
            // 
            this.dataGridViewPromotion.AllowUserToAddRows = false;
            this.dataGridViewPromotion.AllowUserToDeleteRows = false;
            this.dataGridViewPromotion.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPromotion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTitle, this.ColumnTime, this.ColumnStatus, this.ColumnUrl });
            this.dataGridViewPromotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPromotion.MultiSelect = false;
            this.dataGridViewPromotion.Name = "dataGridViewPromotion";
            this.dataGridViewPromotion.ReadOnly = true;
            this.dataGridViewPromotion.RowHeadersVisible = false;
            this.dataGridViewPromotion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.Width = 140;
            this.ColumnTitle.DataPropertyName = "Title";
            this.ColumnTitle.HeaderText = "标题";
            this.ColumnTitle.Name = "ColumnTitle";
            // 
            // ColumnTime
            // 
            this.ColumnTime.Width = 130;
            this.ColumnTime.DataPropertyName = "PromotionTime";
            this.ColumnTime.HeaderText = "推广时间";
            this.ColumnTime.Name = "ColumnTime";
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.Width = 80;
            this.ColumnStatus.DataPropertyName = "PromotionStatus";
            this.ColumnStatus.HeaderText = "状态";
            this.ColumnStatus.Name = "ColumnStatus";
            // 
            // ColumnUrl
            // 
            this.ColumnUrl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnUrl.DataPropertyName = "PageUrl";
            this.ColumnUrl.HeaderText = "链接";
            this.ColumnUrl.Name = "ColumnUrl";
            // 
            // labelTitleInput
            // 
            this.labelTitleInput.Location = new System.Drawing.Point(8, 12);
            this.labelTitleInput.Name = "labelTitleInput";
            this.labelTitleInput.Size = new System.Drawing.Size(42, 18);
            this.labelTitleInput.Text = "标题";
            this.labelTitleInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvTitle
            // 
            this.textBoxAdvTitle.IsActiveExtProperty = true;
            this.textBoxAdvTitle.Location = new System.Drawing.Point(52, 10);
            this.textBoxAdvTitle.Name = "textBoxAdvTitle";
            this.textBoxAdvTitle.Size = new System.Drawing.Size(110, 21);
            // 
            // labelContent
            // 
            this.labelContent.Location = new System.Drawing.Point(170, 12);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(42, 18);
            this.labelContent.Text = "内容";
            this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvContent
            // 
            this.textBoxAdvContent.IsActiveExtProperty = true;
            this.textBoxAdvContent.Location = new System.Drawing.Point(214, 10);
            this.textBoxAdvContent.Name = "textBoxAdvContent";
            this.textBoxAdvContent.Size = new System.Drawing.Size(170, 21);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.labelTitleInput);
            this.panelEdit.Controls.Add(this.textBoxAdvTitle);
            this.panelEdit.Controls.Add(this.labelContent);
            this.panelEdit.Controls.Add(this.textBoxAdvContent);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(760, 72);
            // 
            // dateTimePickerBegin
            // 
            this.panelEdit.Controls.Add(this.dateTimePickerBegin);
            this.dateTimePickerBegin.Location = new System.Drawing.Point(52, 42);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(110, 21);
            // 
            // dateTimePickerEnd
            // 
            this.panelEdit.Controls.Add(this.dateTimePickerEnd);
            this.dateTimePickerEnd.Location = new System.Drawing.Point(180, 42);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(110, 21);
            // 
            // buttonWithGlassStyleCreate
            // 
            this.panelEdit.Controls.Add(this.buttonWithGlassStyleCreate);
            this.buttonWithGlassStyleCreate.Location = new System.Drawing.Point(300, 40);
            this.buttonWithGlassStyleCreate.Name = "buttonWithGlassStyleCreate";
            this.buttonWithGlassStyleCreate.Size = new System.Drawing.Size(90, 26);
            // 
            // labelInfo
            // 
            this.panelEdit.Controls.Add(this.labelInfo);
            this.labelInfo.Location = new System.Drawing.Point(400, 44);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.buttonWithGlassStyleCreate.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCreate.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCreate.Text = "生成推广";
            this.buttonWithGlassStyleCreate.Click += new System.EventHandler(this.buttonWithGlassStyleCreate_Click);
            this.labelInfo.ForeColor = System.Drawing.Color.Red;
            // 
            // setTargetForEWapControl1
            // 
            this.setTargetForEWapControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.setTargetForEWapControl1.Size = new System.Drawing.Size(760, 350);
            this.setTargetForEWapControl1.Name = "setTargetForEWapControl1";
            this.setTargetForEWapControl1.Visible = false;
            // 
            // FormPromotionManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewPromotion);
            this.Controls.Add(this.setTargetForEWapControl1);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormPromotionManage";
            this.Text = "e推广管理";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPromotion)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewPromotion;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCreate;
        private System.Windows.Forms.Label labelInfo;
        private WinValriVel.PromotionForm.SetTargetForEWapControl setTargetForEWapControl1;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUrl;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label labelTitleInput;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvTitle;
        private System.Windows.Forms.Label labelContent;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvContent;
    }
}
