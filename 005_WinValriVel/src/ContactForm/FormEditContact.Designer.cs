namespace WinValriVel.ContactForm
{
    partial class FormEditContact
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
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new ElraTra.Common.UI.TextBoxAdv();
            this.labelGender = new System.Windows.Forms.Label();
            this.comboBoxGender = new System.Windows.Forms.ComboBox();
            this.labelBirthday = new System.Windows.Forms.Label();
            this.dateTimePickerBirthday = new System.Windows.Forms.DateTimePicker();
            this.labelCompany = new System.Windows.Forms.Label();
            this.textBoxCompany = new ElraTra.Common.UI.TextBoxAdv();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.textBoxDepartment = new ElraTra.Common.UI.TextBoxAdv();
            this.labelJobTitle = new System.Windows.Forms.Label();
            this.textBoxJobTitle = new ElraTra.Common.UI.TextBoxAdv();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new ElraTra.Common.UI.TextBoxAdv();
            this.labelQq = new System.Windows.Forms.Label();
            this.textBoxQq = new ElraTra.Common.UI.TextBoxAdv();
            this.labelIdNumber = new System.Windows.Forms.Label();
            this.textBoxIdNumber = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone0 = new System.Windows.Forms.Label();
            this.textBoxPhone0 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone1 = new System.Windows.Forms.Label();
            this.textBoxPhone1 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone2 = new System.Windows.Forms.Label();
            this.textBoxPhone2 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone3 = new System.Windows.Forms.Label();
            this.textBoxPhone3 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone4 = new System.Windows.Forms.Label();
            this.textBoxPhone4 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPhone5 = new System.Windows.Forms.Label();
            this.textBoxPhone5 = new ElraTra.Common.UI.TextBoxAdv();
            this.labelMsn = new System.Windows.Forms.Label();
            this.textBoxMsn = new ElraTra.Common.UI.TextBoxAdv();
            this.labelMemberId = new System.Windows.Forms.Label();
            this.textBoxMemberId = new ElraTra.Common.UI.TextBoxAdv();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new ElraTra.Common.UI.TextBoxAdv();
            this.labelHomeAddress = new System.Windows.Forms.Label();
            this.textBoxHomeAddress = new ElraTra.Common.UI.TextBoxAdv();
            this.labelCompanyAddress = new System.Windows.Forms.Label();
            this.textBoxCompanyAddress = new ElraTra.Common.UI.TextBoxAdv();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxNote = new ElraTra.Common.UI.TextBoxAdv();
            this.labelGroups = new System.Windows.Forms.Label();
            this.checkedListBoxGroups = new System.Windows.Forms.CheckedListBox();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(380, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelName);
            this.panelMain.Controls.Add(this.textBoxName);
            this.panelMain.Controls.Add(this.labelGender);
            this.panelMain.Controls.Add(this.comboBoxGender);
            this.panelMain.Controls.Add(this.labelBirthday);
            this.panelMain.Controls.Add(this.dateTimePickerBirthday);
            this.panelMain.Controls.Add(this.labelCompany);
            this.panelMain.Controls.Add(this.textBoxCompany);
            this.panelMain.Controls.Add(this.labelDepartment);
            this.panelMain.Controls.Add(this.textBoxDepartment);
            this.panelMain.Controls.Add(this.labelJobTitle);
            this.panelMain.Controls.Add(this.textBoxJobTitle);
            this.panelMain.Controls.Add(this.labelEmail);
            this.panelMain.Controls.Add(this.textBoxEmail);
            this.panelMain.Controls.Add(this.labelQq);
            this.panelMain.Controls.Add(this.textBoxQq);
            this.panelMain.Controls.Add(this.labelIdNumber);
            this.panelMain.Controls.Add(this.textBoxIdNumber);
            this.panelMain.Controls.Add(this.labelPhone0);
            this.panelMain.Controls.Add(this.textBoxPhone0);
            this.panelMain.Controls.Add(this.labelPhone1);
            this.panelMain.Controls.Add(this.textBoxPhone1);
            this.panelMain.Controls.Add(this.labelPhone2);
            this.panelMain.Controls.Add(this.textBoxPhone2);
            this.panelMain.Controls.Add(this.labelPhone3);
            this.panelMain.Controls.Add(this.textBoxPhone3);
            this.panelMain.Controls.Add(this.labelPhone4);
            this.panelMain.Controls.Add(this.textBoxPhone4);
            this.panelMain.Controls.Add(this.labelPhone5);
            this.panelMain.Controls.Add(this.textBoxPhone5);
            this.panelMain.Controls.Add(this.labelMsn);
            this.panelMain.Controls.Add(this.textBoxMsn);
            this.panelMain.Controls.Add(this.labelMemberId);
            this.panelMain.Controls.Add(this.textBoxMemberId);
            this.panelMain.Controls.Add(this.labelFax);
            this.panelMain.Controls.Add(this.textBoxFax);
            this.panelMain.Controls.Add(this.labelHomeAddress);
            this.panelMain.Controls.Add(this.textBoxHomeAddress);
            this.panelMain.Controls.Add(this.labelCompanyAddress);
            this.panelMain.Controls.Add(this.textBoxCompanyAddress);
            this.panelMain.Controls.Add(this.labelNote);
            this.panelMain.Controls.Add(this.textBoxNote);
            this.panelMain.Controls.Add(this.labelGroups);
            this.panelMain.Controls.Add(this.checkedListBoxGroups);
            this.panelMain.Size = new System.Drawing.Size(554, 457);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 457);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(554, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(554, 493);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(391, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(472, 5);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(70, 18);
            this.labelName.Text = "姓名：";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(80, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 21);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.IsActiveExtProperty = true;
            this.textBoxName.MaxLength = 50;
            // 
            // labelGender
            // 
            this.labelGender.Location = new System.Drawing.Point(6, 44);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(70, 18);
            this.labelGender.Text = "性别：";
            this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxGender
            // 
            this.comboBoxGender.Location = new System.Drawing.Point(80, 41);
            this.comboBoxGender.Name = "comboBoxGender";
            this.comboBoxGender.Size = new System.Drawing.Size(180, 21);
            this.comboBoxGender.TabIndex = 1;
            this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGender.Items.AddRange(new object[] { "未知", "女", "男" });
            // 
            // labelBirthday
            // 
            this.labelBirthday.Location = new System.Drawing.Point(6, 73);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(70, 18);
            this.labelBirthday.Text = "生日：";
            this.labelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerBirthday
            // 
            this.dateTimePickerBirthday.Location = new System.Drawing.Point(80, 70);
            this.dateTimePickerBirthday.Name = "dateTimePickerBirthday";
            this.dateTimePickerBirthday.Size = new System.Drawing.Size(180, 21);
            this.dateTimePickerBirthday.TabIndex = 2;
            this.dateTimePickerBirthday.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBirthday.ShowCheckBox = true;
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(6, 102);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(70, 18);
            this.labelCompany.Text = "单位：";
            this.labelCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCompany
            // 
            this.textBoxCompany.Location = new System.Drawing.Point(80, 99);
            this.textBoxCompany.Name = "textBoxCompany";
            this.textBoxCompany.Size = new System.Drawing.Size(180, 21);
            this.textBoxCompany.TabIndex = 3;
            this.textBoxCompany.IsActiveExtProperty = true;
            this.textBoxCompany.MaxLength = 100;
            // 
            // labelDepartment
            // 
            this.labelDepartment.Location = new System.Drawing.Point(6, 131);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.Size = new System.Drawing.Size(70, 18);
            this.labelDepartment.Text = "部门：";
            this.labelDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDepartment
            // 
            this.textBoxDepartment.Location = new System.Drawing.Point(80, 128);
            this.textBoxDepartment.Name = "textBoxDepartment";
            this.textBoxDepartment.Size = new System.Drawing.Size(180, 21);
            this.textBoxDepartment.TabIndex = 4;
            this.textBoxDepartment.IsActiveExtProperty = true;
            this.textBoxDepartment.MaxLength = 50;
            // 
            // labelJobTitle
            // 
            this.labelJobTitle.Location = new System.Drawing.Point(6, 160);
            this.labelJobTitle.Name = "labelJobTitle";
            this.labelJobTitle.Size = new System.Drawing.Size(70, 18);
            this.labelJobTitle.Text = "职位：";
            this.labelJobTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJobTitle
            // 
            this.textBoxJobTitle.Location = new System.Drawing.Point(80, 157);
            this.textBoxJobTitle.Name = "textBoxJobTitle";
            this.textBoxJobTitle.Size = new System.Drawing.Size(180, 21);
            this.textBoxJobTitle.TabIndex = 5;
            this.textBoxJobTitle.IsActiveExtProperty = true;
            this.textBoxJobTitle.MaxLength = 50;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(6, 189);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(70, 18);
            this.labelEmail.Text = "邮箱：";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(80, 186);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(180, 21);
            this.textBoxEmail.TabIndex = 6;
            this.textBoxEmail.IsActiveExtProperty = true;
            this.textBoxEmail.MaxLength = 100;
            // 
            // labelQq
            // 
            this.labelQq.Location = new System.Drawing.Point(6, 218);
            this.labelQq.Name = "labelQq";
            this.labelQq.Size = new System.Drawing.Size(70, 18);
            this.labelQq.Text = "QQ：";
            this.labelQq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxQq
            // 
            this.textBoxQq.Location = new System.Drawing.Point(80, 215);
            this.textBoxQq.Name = "textBoxQq";
            this.textBoxQq.Size = new System.Drawing.Size(180, 21);
            this.textBoxQq.TabIndex = 7;
            this.textBoxQq.IsActiveExtProperty = true;
            this.textBoxQq.MaxLength = 20;
            // 
            // labelIdNumber
            // 
            this.labelIdNumber.Location = new System.Drawing.Point(6, 247);
            this.labelIdNumber.Name = "labelIdNumber";
            this.labelIdNumber.Size = new System.Drawing.Size(70, 18);
            this.labelIdNumber.Text = "身份证：";
            this.labelIdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxIdNumber
            // 
            this.textBoxIdNumber.Location = new System.Drawing.Point(80, 244);
            this.textBoxIdNumber.Name = "textBoxIdNumber";
            this.textBoxIdNumber.Size = new System.Drawing.Size(180, 21);
            this.textBoxIdNumber.TabIndex = 8;
            this.textBoxIdNumber.IsActiveExtProperty = true;
            this.textBoxIdNumber.MaxLength = 18;
            // 
            // labelPhone0
            // 
            this.labelPhone0.Location = new System.Drawing.Point(280, 15);
            this.labelPhone0.Name = "labelPhone0";
            this.labelPhone0.Size = new System.Drawing.Size(70, 18);
            this.labelPhone0.Text = "手机：";
            this.labelPhone0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone0
            // 
            this.textBoxPhone0.Location = new System.Drawing.Point(354, 12);
            this.textBoxPhone0.Name = "textBoxPhone0";
            this.textBoxPhone0.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone0.TabIndex = 9;
            this.textBoxPhone0.IsActiveExtProperty = true;
            this.textBoxPhone0.MaxLength = 20;
            // 
            // labelPhone1
            // 
            this.labelPhone1.Location = new System.Drawing.Point(280, 44);
            this.labelPhone1.Name = "labelPhone1";
            this.labelPhone1.Size = new System.Drawing.Size(70, 18);
            this.labelPhone1.Text = "单位电话：";
            this.labelPhone1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Location = new System.Drawing.Point(354, 41);
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone1.TabIndex = 10;
            this.textBoxPhone1.IsActiveExtProperty = true;
            this.textBoxPhone1.MaxLength = 20;
            // 
            // labelPhone2
            // 
            this.labelPhone2.Location = new System.Drawing.Point(280, 73);
            this.labelPhone2.Name = "labelPhone2";
            this.labelPhone2.Size = new System.Drawing.Size(70, 18);
            this.labelPhone2.Text = "住宅电话：";
            this.labelPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Location = new System.Drawing.Point(354, 70);
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone2.TabIndex = 11;
            this.textBoxPhone2.IsActiveExtProperty = true;
            this.textBoxPhone2.MaxLength = 20;
            // 
            // labelPhone3
            // 
            this.labelPhone3.Location = new System.Drawing.Point(280, 102);
            this.labelPhone3.Name = "labelPhone3";
            this.labelPhone3.Size = new System.Drawing.Size(70, 18);
            this.labelPhone3.Text = "传真：";
            this.labelPhone3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone3
            // 
            this.textBoxPhone3.Location = new System.Drawing.Point(354, 99);
            this.textBoxPhone3.Name = "textBoxPhone3";
            this.textBoxPhone3.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone3.TabIndex = 12;
            this.textBoxPhone3.IsActiveExtProperty = true;
            this.textBoxPhone3.MaxLength = 20;
            // 
            // labelPhone4
            // 
            this.labelPhone4.Location = new System.Drawing.Point(280, 131);
            this.labelPhone4.Name = "labelPhone4";
            this.labelPhone4.Size = new System.Drawing.Size(70, 18);
            this.labelPhone4.Text = "单位传真：";
            this.labelPhone4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone4
            // 
            this.textBoxPhone4.Location = new System.Drawing.Point(354, 128);
            this.textBoxPhone4.Name = "textBoxPhone4";
            this.textBoxPhone4.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone4.TabIndex = 13;
            this.textBoxPhone4.IsActiveExtProperty = true;
            this.textBoxPhone4.MaxLength = 20;
            // 
            // labelPhone5
            // 
            this.labelPhone5.Location = new System.Drawing.Point(280, 160);
            this.labelPhone5.Name = "labelPhone5";
            this.labelPhone5.Size = new System.Drawing.Size(70, 18);
            this.labelPhone5.Text = "其他电话：";
            this.labelPhone5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone5
            // 
            this.textBoxPhone5.Location = new System.Drawing.Point(354, 157);
            this.textBoxPhone5.Name = "textBoxPhone5";
            this.textBoxPhone5.Size = new System.Drawing.Size(180, 21);
            this.textBoxPhone5.TabIndex = 14;
            this.textBoxPhone5.IsActiveExtProperty = true;
            this.textBoxPhone5.MaxLength = 20;
            // 
            // labelMsn
            // 
            this.labelMsn.Location = new System.Drawing.Point(280, 189);
            this.labelMsn.Name = "labelMsn";
            this.labelMsn.Size = new System.Drawing.Size(70, 18);
            this.labelMsn.Text = "MSN：";
            this.labelMsn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMsn
            // 
            this.textBoxMsn.Location = new System.Drawing.Point(354, 186);
            this.textBoxMsn.Name = "textBoxMsn";
            this.textBoxMsn.Size = new System.Drawing.Size(180, 21);
            this.textBoxMsn.TabIndex = 15;
            this.textBoxMsn.IsActiveExtProperty = true;
            this.textBoxMsn.MaxLength = 50;
            // 
            // labelMemberId
            // 
            this.labelMemberId.Location = new System.Drawing.Point(280, 218);
            this.labelMemberId.Name = "labelMemberId";
            this.labelMemberId.Size = new System.Drawing.Size(70, 18);
            this.labelMemberId.Text = "会员编号：";
            this.labelMemberId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMemberId
            // 
            this.textBoxMemberId.Location = new System.Drawing.Point(354, 215);
            this.textBoxMemberId.Name = "textBoxMemberId";
            this.textBoxMemberId.Size = new System.Drawing.Size(180, 21);
            this.textBoxMemberId.TabIndex = 16;
            this.textBoxMemberId.IsActiveExtProperty = true;
            this.textBoxMemberId.MaxLength = 30;
            // 
            // labelFax
            // 
            this.labelFax.Location = new System.Drawing.Point(280, 247);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(70, 18);
            this.labelFax.Text = "网络传真：";
            this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(354, 244);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(180, 21);
            this.textBoxFax.TabIndex = 17;
            this.textBoxFax.IsActiveExtProperty = true;
            this.textBoxFax.MaxLength = 20;
            // 
            // labelHomeAddress
            // 
            this.labelHomeAddress.Location = new System.Drawing.Point(6, 276);
            this.labelHomeAddress.Name = "labelHomeAddress";
            this.labelHomeAddress.Size = new System.Drawing.Size(70, 18);
            this.labelHomeAddress.Text = "住宅地址：";
            this.labelHomeAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHomeAddress
            // 
            this.textBoxHomeAddress.Location = new System.Drawing.Point(80, 273);
            this.textBoxHomeAddress.Name = "textBoxHomeAddress";
            this.textBoxHomeAddress.Size = new System.Drawing.Size(454, 21);
            this.textBoxHomeAddress.TabIndex = 18;
            this.textBoxHomeAddress.IsActiveExtProperty = true;
            this.textBoxHomeAddress.MaxLength = 200;
            // 
            // labelCompanyAddress
            // 
            this.labelCompanyAddress.Location = new System.Drawing.Point(6, 305);
            this.labelCompanyAddress.Name = "labelCompanyAddress";
            this.labelCompanyAddress.Size = new System.Drawing.Size(70, 18);
            this.labelCompanyAddress.Text = "单位地址：";
            this.labelCompanyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCompanyAddress
            // 
            this.textBoxCompanyAddress.Location = new System.Drawing.Point(80, 302);
            this.textBoxCompanyAddress.Name = "textBoxCompanyAddress";
            this.textBoxCompanyAddress.Size = new System.Drawing.Size(454, 21);
            this.textBoxCompanyAddress.TabIndex = 19;
            this.textBoxCompanyAddress.IsActiveExtProperty = true;
            this.textBoxCompanyAddress.MaxLength = 200;
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(6, 334);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(70, 18);
            this.labelNote.Text = "备注：";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(80, 331);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(454, 44);
            this.textBoxNote.TabIndex = 20;
            this.textBoxNote.IsActiveExtProperty = true;
            this.textBoxNote.MaxLength = 500;
            this.textBoxNote.Multiline = true;
            // 
            // labelGroups
            // 
            this.labelGroups.Location = new System.Drawing.Point(6, 386);
            this.labelGroups.Name = "labelGroups";
            this.labelGroups.Size = new System.Drawing.Size(70, 18);
            this.labelGroups.Text = "分组：";
            this.labelGroups.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedListBoxGroups
            // 
            this.checkedListBoxGroups.Location = new System.Drawing.Point(80, 383);
            this.checkedListBoxGroups.Name = "checkedListBoxGroups";
            this.checkedListBoxGroups.Size = new System.Drawing.Size(454, 60);
            this.checkedListBoxGroups.TabIndex = 21;
            this.checkedListBoxGroups.CheckOnClick = true;
            this.checkedListBoxGroups.MultiColumn = true;
            this.checkedListBoxGroups.ColumnWidth = 120;
            // 
            // FormEditContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Name = "FormEditContact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建联系人";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelName;
        private ElraTra.Common.UI.TextBoxAdv textBoxName;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.ComboBox comboBoxGender;
        private System.Windows.Forms.Label labelBirthday;
        private System.Windows.Forms.DateTimePicker dateTimePickerBirthday;
        private System.Windows.Forms.Label labelCompany;
        private ElraTra.Common.UI.TextBoxAdv textBoxCompany;
        private System.Windows.Forms.Label labelDepartment;
        private ElraTra.Common.UI.TextBoxAdv textBoxDepartment;
        private System.Windows.Forms.Label labelJobTitle;
        private ElraTra.Common.UI.TextBoxAdv textBoxJobTitle;
        private System.Windows.Forms.Label labelEmail;
        private ElraTra.Common.UI.TextBoxAdv textBoxEmail;
        private System.Windows.Forms.Label labelQq;
        private ElraTra.Common.UI.TextBoxAdv textBoxQq;
        private System.Windows.Forms.Label labelIdNumber;
        private ElraTra.Common.UI.TextBoxAdv textBoxIdNumber;
        private System.Windows.Forms.Label labelPhone0;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone0;
        private System.Windows.Forms.Label labelPhone1;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone1;
        private System.Windows.Forms.Label labelPhone2;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone2;
        private System.Windows.Forms.Label labelPhone3;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone3;
        private System.Windows.Forms.Label labelPhone4;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone4;
        private System.Windows.Forms.Label labelPhone5;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone5;
        private System.Windows.Forms.Label labelMsn;
        private ElraTra.Common.UI.TextBoxAdv textBoxMsn;
        private System.Windows.Forms.Label labelMemberId;
        private ElraTra.Common.UI.TextBoxAdv textBoxMemberId;
        private System.Windows.Forms.Label labelFax;
        private ElraTra.Common.UI.TextBoxAdv textBoxFax;
        private System.Windows.Forms.Label labelHomeAddress;
        private ElraTra.Common.UI.TextBoxAdv textBoxHomeAddress;
        private System.Windows.Forms.Label labelCompanyAddress;
        private ElraTra.Common.UI.TextBoxAdv textBoxCompanyAddress;
        private System.Windows.Forms.Label labelNote;
        private ElraTra.Common.UI.TextBoxAdv textBoxNote;
        private System.Windows.Forms.Label labelGroups;
        private System.Windows.Forms.CheckedListBox checkedListBoxGroups;
    }
}
