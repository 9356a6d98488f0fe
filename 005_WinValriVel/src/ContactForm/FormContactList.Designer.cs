namespace WinValriVel.ContactForm
{
    partial class FormContactList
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
            this.dataGridViewContact = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleNew = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleEdit = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleMove = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleSms = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleImport = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleExport = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox_Loading = new System.Windows.Forms.PictureBox();
            this.panelPopup = new System.Windows.Forms.Panel();
            this.labelPopup = new System.Windows.Forms.Label();
            this.listBoxGroups = new System.Windows.Forms.ListBox();
            this.buttonWithGlassStyleMoveOk = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleMoveCancel = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyleTop.SuspendLayout();
            this.panelPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContact)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleNew);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleEdit);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDelete);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleMove);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleSms);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleImport);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleExport);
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
            this.labelTitle.Text = "所有联系人";
            // 
            // dataGridViewContact
            // 
            this.dataGridViewContact.AllowUserToAddRows = false;
            this.dataGridViewContact.AllowUserToDeleteRows = false;
            this.dataGridViewContact.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewContact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnName, this.ColumnPhone, this.ColumnCompany, this.ColumnBirthday, this.ColumnEmail });
            this.dataGridViewContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewContact.Name = "dataGridViewContact";
            this.dataGridViewContact.ReadOnly = true;
            this.dataGridViewContact.RowHeadersVisible = false;
            this.dataGridViewContact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleNew
            // 
            this.buttonWithGlassStyleNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleNew.IsActiveExtProperty = true;
            this.buttonWithGlassStyleNew.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleNew.Name = "buttonWithGlassStyleNew";
            this.buttonWithGlassStyleNew.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleNew.Text = "新建";
            this.buttonWithGlassStyleNew.Click += new System.EventHandler(this.buttonWithGlassStyleNew_Click);
            // 
            // buttonWithGlassStyleEdit
            // 
            this.buttonWithGlassStyleEdit.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleEdit.IsActiveExtProperty = true;
            this.buttonWithGlassStyleEdit.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleEdit.Name = "buttonWithGlassStyleEdit";
            this.buttonWithGlassStyleEdit.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleEdit.Text = "修改";
            this.buttonWithGlassStyleEdit.Click += new System.EventHandler(this.buttonWithGlassStyleEdit_Click);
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
            // buttonWithGlassStyleMove
            // 
            this.buttonWithGlassStyleMove.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleMove.IsActiveExtProperty = true;
            this.buttonWithGlassStyleMove.Location = new System.Drawing.Point(353, 5);
            this.buttonWithGlassStyleMove.Name = "buttonWithGlassStyleMove";
            this.buttonWithGlassStyleMove.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleMove.Text = "移至分组";
            this.buttonWithGlassStyleMove.Click += new System.EventHandler(this.buttonWithGlassStyleMove_Click);
            // 
            // buttonWithGlassStyleSms
            // 
            this.buttonWithGlassStyleSms.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSms.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSms.Location = new System.Drawing.Point(434, 5);
            this.buttonWithGlassStyleSms.Name = "buttonWithGlassStyleSms";
            this.buttonWithGlassStyleSms.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleSms.Text = "发送短信";
            this.buttonWithGlassStyleSms.Click += new System.EventHandler(this.buttonWithGlassStyleSms_Click);
            // 
            // buttonWithGlassStyleImport
            // 
            this.buttonWithGlassStyleImport.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleImport.IsActiveExtProperty = true;
            this.buttonWithGlassStyleImport.Location = new System.Drawing.Point(515, 5);
            this.buttonWithGlassStyleImport.Name = "buttonWithGlassStyleImport";
            this.buttonWithGlassStyleImport.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleImport.Text = "导入";
            this.buttonWithGlassStyleImport.Click += new System.EventHandler(this.buttonWithGlassStyleImport_Click);
            // 
            // buttonWithGlassStyleExport
            // 
            this.buttonWithGlassStyleExport.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleExport.IsActiveExtProperty = true;
            this.buttonWithGlassStyleExport.Location = new System.Drawing.Point(596, 5);
            this.buttonWithGlassStyleExport.Name = "buttonWithGlassStyleExport";
            this.buttonWithGlassStyleExport.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleExport.Text = "导出";
            this.buttonWithGlassStyleExport.Click += new System.EventHandler(this.buttonWithGlassStyleExport_Click);
            // 
            // ColumnName
            // 
            this.ColumnName.Width = 100;
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "姓名";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnPhone
            // 
            this.ColumnPhone.Width = 200;
            this.ColumnPhone.DataPropertyName = "Phone0";
            this.ColumnPhone.HeaderText = "电话";
            this.ColumnPhone.Name = "ColumnPhone";
            // 
            // ColumnCompany
            // 
            this.ColumnCompany.Width = 150;
            this.ColumnCompany.DataPropertyName = "Company";
            this.ColumnCompany.HeaderText = "单位";
            this.ColumnCompany.Name = "ColumnCompany";
            // 
            // ColumnBirthday
            // 
            this.ColumnBirthday.Width = 90;
            this.ColumnBirthday.DataPropertyName = "Birthday";
            this.ColumnBirthday.HeaderText = "生日";
            this.ColumnBirthday.Name = "ColumnBirthday";
            // 
            // ColumnEmail
            // 
            this.ColumnEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnEmail.DataPropertyName = "Email";
            this.ColumnEmail.HeaderText = "电子邮件";
            this.ColumnEmail.Name = "ColumnEmail";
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
            this.panelPopup.BackColor = System.Drawing.Color.White;
            this.panelPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPopup.Controls.Add(this.labelPopup);
            this.panelPopup.Controls.Add(this.listBoxGroups);
            this.panelPopup.Controls.Add(this.buttonWithGlassStyleMoveOk);
            this.panelPopup.Controls.Add(this.buttonWithGlassStyleMoveCancel);
            this.panelPopup.Location = new System.Drawing.Point(353, 36);
            this.panelPopup.Name = "panelPopup";
            this.panelPopup.Size = new System.Drawing.Size(180, 200);
            this.panelPopup.Visible = false;
            // 
            // labelPopup
            // 
            this.labelPopup.Location = new System.Drawing.Point(6, 6);
            this.labelPopup.Name = "labelPopup";
            this.labelPopup.Size = new System.Drawing.Size(166, 18);
            this.labelPopup.Text = "移至分组：";
            // 
            // listBoxGroups
            // 
            this.listBoxGroups.ItemHeight = 12;
            this.listBoxGroups.Location = new System.Drawing.Point(6, 26);
            this.listBoxGroups.Name = "listBoxGroups";
            this.listBoxGroups.Size = new System.Drawing.Size(166, 124);
            // 
            // buttonWithGlassStyleMoveOk
            // 
            this.buttonWithGlassStyleMoveOk.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleMoveOk.IsActiveExtProperty = true;
            this.buttonWithGlassStyleMoveOk.Location = new System.Drawing.Point(16, 160);
            this.buttonWithGlassStyleMoveOk.Name = "buttonWithGlassStyleMoveOk";
            this.buttonWithGlassStyleMoveOk.Size = new System.Drawing.Size(70, 26);
            this.buttonWithGlassStyleMoveOk.Text = "确定";
            this.buttonWithGlassStyleMoveOk.Click += new System.EventHandler(this.buttonWithGlassStyleMoveOk_Click);
            // 
            // buttonWithGlassStyleMoveCancel
            // 
            this.buttonWithGlassStyleMoveCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleMoveCancel.IsActiveExtProperty = true;
            this.buttonWithGlassStyleMoveCancel.Location = new System.Drawing.Point(94, 160);
            this.buttonWithGlassStyleMoveCancel.Name = "buttonWithGlassStyleMoveCancel";
            this.buttonWithGlassStyleMoveCancel.Size = new System.Drawing.Size(70, 26);
            this.buttonWithGlassStyleMoveCancel.Text = "取消";
            this.buttonWithGlassStyleMoveCancel.Click += new System.EventHandler(this.buttonWithGlassStyleMoveCancel_Click);
            // 
            // FormContactList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.panelPopup);
            this.Controls.Add(this.pictureBox_Loading);
            this.Controls.Add(this.dataGridViewContact);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormContactList";
            this.Text = "所有联系人";
            this.panelWithFillStyleTop.ResumeLayout(false);
            this.panelPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContact)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewContact;
        public System.Windows.Forms.PictureBox pictureBox_Loading;
        private System.Windows.Forms.Panel panelPopup;
        private System.Windows.Forms.Label labelPopup;
        private System.Windows.Forms.ListBox listBoxGroups;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleMoveOk;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleMoveCancel;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleNew;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleEdit;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleMove;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSms;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleImport;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBirthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmail;
    }
}
