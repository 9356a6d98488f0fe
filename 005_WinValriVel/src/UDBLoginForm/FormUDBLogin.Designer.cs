namespace WinValriVel.UDBLoginForm
{
    partial class FormUDBLogin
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
            this.labelToken = new System.Windows.Forms.Label();
            this.textBoxAdvToken = new ElraTra.Common.UI.TextBoxAdv();
            this.labelEntId = new System.Windows.Forms.Label();
            this.textBoxAdvEntId = new ElraTra.Common.UI.TextBoxAdv();
            this.labelStatus = new System.Windows.Forms.Label();
            this.linkLabelLogin = new System.Windows.Forms.LinkLabel();
            this.buttonWithGlassStyleLogin = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleCancel = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyleMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.Controls.Add(this.labelTitle);
            this.panelWithFillStyleMain.Controls.Add(this.labelToken);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvToken);
            this.panelWithFillStyleMain.Controls.Add(this.labelEntId);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvEntId);
            this.panelWithFillStyleMain.Controls.Add(this.labelStatus);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelLogin);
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
            // labelToken
            // 
            this.labelToken.BackColor = System.Drawing.Color.Transparent;
            this.labelToken.Location = new System.Drawing.Point(40, 58);
            this.labelToken.Name = "labelToken";
            this.labelToken.Size = new System.Drawing.Size(70, 22);
            this.labelToken.Text = "UDB令牌：";
            this.labelToken.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvToken
            // 
            this.textBoxAdvToken.IsActiveExtProperty = true;
            this.textBoxAdvToken.BorderColorForNormal = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(187)))));
            this.textBoxAdvToken.Location = new System.Drawing.Point(116, 58);
            this.textBoxAdvToken.MaxLength = 128;
            this.textBoxAdvToken.Name = "textBoxAdvToken";
            this.textBoxAdvToken.Size = new System.Drawing.Size(190, 21);
            this.textBoxAdvToken.TabIndex = 1;
            this.textBoxAdvToken.TextTipForWatermark = "UDB账号登录后取得的令牌";
            // 
            // labelEntId
            // 
            this.labelEntId.BackColor = System.Drawing.Color.Transparent;
            this.labelEntId.Location = new System.Drawing.Point(20, 90);
            this.labelEntId.Name = "labelEntId";
            this.labelEntId.Size = new System.Drawing.Size(90, 22);
            this.labelEntId.Text = "企业编号：";
            this.labelEntId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdvEntId
            // 
            this.textBoxAdvEntId.IsActiveExtProperty = true;
            this.textBoxAdvEntId.Location = new System.Drawing.Point(116, 90);
            this.textBoxAdvEntId.MaxLength = 20;
            this.textBoxAdvEntId.Name = "textBoxAdvEntId";
            this.textBoxAdvEntId.Size = new System.Drawing.Size(190, 21);
            this.textBoxAdvEntId.TabIndex = 3;
            this.textBoxAdvEntId.TextTipForWatermark = "可不填";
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
            // linkLabelLogin
            // 
            this.linkLabelLogin.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelLogin.Location = new System.Drawing.Point(20, 190);
            this.linkLabelLogin.Name = "linkLabelLogin";
            this.linkLabelLogin.Size = new System.Drawing.Size(130, 22);
            this.linkLabelLogin.TabIndex = 6;
            this.linkLabelLogin.TabStop = true;
            this.linkLabelLogin.Text = "使用手机号码登录";
            this.linkLabelLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogin_LinkClicked);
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
            this.Name = "FormUDBLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UDB账号登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUDBLogin_FormClosing);
            this.panelWithFillStyleMain.ResumeLayout(false);
            this.panelWithFillStyleMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleMain;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelToken;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvToken;
        private System.Windows.Forms.Label labelEntId;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvEntId;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.LinkLabel linkLabelLogin;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleLogin;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancel;
    }
}
