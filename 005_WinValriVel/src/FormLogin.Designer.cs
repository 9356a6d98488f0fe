namespace WinValriVel
{
    partial class FormLogin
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
            this.panelWithFillStyleMain = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxAdvPhone = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxAdvPassword = new ElraTra.Common.UI.TextBoxAdv();
            this.labelAdminNo = new System.Windows.Forms.Label();
            this.textBoxAdvAdminNo = new ElraTra.Common.UI.TextBoxAdv();
            this.labelStatus = new System.Windows.Forms.Label();
            this.linkLabelUDB = new System.Windows.Forms.LinkLabel();
            this.buttonWithGlassStyleLogin = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleCancel = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyleMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.Controls.Add(this.labelTitle);
            this.panelWithFillStyleMain.Controls.Add(this.labelPhone);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvPhone);
            this.panelWithFillStyleMain.Controls.Add(this.labelPassword);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvPassword);
            this.panelWithFillStyleMain.Controls.Add(this.labelAdminNo);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvAdminNo);
            this.panelWithFillStyleMain.Controls.Add(this.labelStatus);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelUDB);
            this.panelWithFillStyleMain.Controls.Add(this.buttonWithGlassStyleLogin);
            this.panelWithFillStyleMain.Controls.Add(this.buttonWithGlassStyleCancel);
            this.panelWithFillStyleMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleMain.IsActiveExtProperty = true;
            this.panelWithFillStyleMain.IsDrawBorder = false;
            this.panelWithFillStyleMain.Name = "panelWithFillStyleMain";
            this.panelWithFillStyleMain.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.labelTitle.Location = new System.Drawing.Point(20, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(320, 28);
            this.labelTitle.Text = "企业通讯助手";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPhone
            // 
            this.labelPhone.BackColor = System.Drawing.Color.Transparent;
            this.labelPhone.Location = new System.Drawing.Point(40, 58);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(70, 22);
            this.labelPhone.Text = "手机号码：";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvPhone
            // 
            this.textBoxAdvPhone.IsActiveExtProperty = true;
            this.textBoxAdvPhone.BorderColorForNormal = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(187)))));
            this.textBoxAdvPhone.Location = new System.Drawing.Point(116, 58);
            this.textBoxAdvPhone.MaxLength = 20;
            this.textBoxAdvPhone.Name = "textBoxAdvPhone";
            this.textBoxAdvPhone.Size = new System.Drawing.Size(190, 21);
            this.textBoxAdvPhone.TabIndex = 1;
            this.textBoxAdvPhone.TextTipForWatermark = "请输入手机号码";
            // 
            // labelPassword
            // 
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.Location = new System.Drawing.Point(40, 90);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(70, 22);
            this.labelPassword.Text = "密    码：";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvPassword
            // 
            this.textBoxAdvPassword.IsActiveExtProperty = true;
            this.textBoxAdvPassword.Location = new System.Drawing.Point(116, 90);
            this.textBoxAdvPassword.MaxLength = 32;
            this.textBoxAdvPassword.Name = "textBoxAdvPassword";
            this.textBoxAdvPassword.PasswordChar = '*';
            this.textBoxAdvPassword.Size = new System.Drawing.Size(190, 21);
            this.textBoxAdvPassword.TabIndex = 2;
            // 
            // labelAdminNo
            // 
            this.labelAdminNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAdminNo.Location = new System.Drawing.Point(20, 122);
            this.labelAdminNo.Name = "labelAdminNo";
            this.labelAdminNo.Size = new System.Drawing.Size(90, 22);
            this.labelAdminNo.Text = "管理员号码：";
            this.labelAdminNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAdminNo.Visible = false;
            // 
            // textBoxAdvAdminNo
            // 
            this.textBoxAdvAdminNo.IsActiveExtProperty = true;
            this.textBoxAdvAdminNo.Location = new System.Drawing.Point(116, 122);
            this.textBoxAdvAdminNo.MaxLength = 20;
            this.textBoxAdvAdminNo.Name = "textBoxAdvAdminNo";
            this.textBoxAdvAdminNo.Size = new System.Drawing.Size(190, 21);
            this.textBoxAdvAdminNo.TabIndex = 3;
            this.textBoxAdvAdminNo.TextTipForWatermark = "企业管理员的手机号码";
            this.textBoxAdvAdminNo.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(60)))), ((int)(((byte)(30)))));
            this.labelStatus.Location = new System.Drawing.Point(20, 152);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(320, 22);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelUDB
            // 
            this.linkLabelUDB.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelUDB.Location = new System.Drawing.Point(20, 190);
            this.linkLabelUDB.Name = "linkLabelUDB";
            this.linkLabelUDB.Size = new System.Drawing.Size(130, 22);
            this.linkLabelUDB.TabIndex = 6;
            this.linkLabelUDB.TabStop = true;
            this.linkLabelUDB.Text = "使用UDB账号登录";
            this.linkLabelUDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelUDB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUDB_LinkClicked);
            // 
            // buttonWithGlassStyleLogin
            // 
            this.buttonWithGlassStyleLogin.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleLogin.IsActiveExtProperty = true;
            this.buttonWithGlassStyleLogin.Location = new System.Drawing.Point(184, 186);
            this.buttonWithGlassStyleLogin.Name = "buttonWithGlassStyleLogin";
            this.buttonWithGlassStyleLogin.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleLogin.TabIndex = 4;
            this.buttonWithGlassStyleLogin.Text = "登 录";
            this.buttonWithGlassStyleLogin.Click += new System.EventHandler(this.buttonWithGlassStyleLogin_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCancel.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(265, 186);
            this.buttonWithGlassStyleCancel.Name = "buttonWithGlassStyleCancel";
            this.buttonWithGlassStyleCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCancel.TabIndex = 5;
            this.buttonWithGlassStyleCancel.Text = "取 消";
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler(this.buttonWithGlassStyleCancel_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.buttonWithGlassStyleLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(366, 251);
            this.Controls.Add(this.panelWithFillStyleMain);
            this.MaximizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLogin_FormClosing);
            this.panelWithFillStyleMain.ResumeLayout(false);
            this.panelWithFillStyleMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleMain;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelPhone;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvPhone;
        private System.Windows.Forms.Label labelPassword;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvPassword;
        private System.Windows.Forms.Label labelAdminNo;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvAdminNo;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.LinkLabel linkLabelUDB;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleLogin;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancel;
    }
}
