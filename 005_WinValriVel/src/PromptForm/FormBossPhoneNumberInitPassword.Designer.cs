namespace WinValriVel.PromptForm
{
    partial class FormBossPhoneNumberInitPassword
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
            this.components = new System.ComponentModel.Container();
            this.textBoxPasswordConfirm = new ElraTra.Common.UI.TextBoxAdv();
            this.LabelForPasswordConfirm = new System.Windows.Forms.Label();
            this.LabelForAdminPhoneNumberContent = new System.Windows.Forms.Label();
            this.LabelForAdminPhoneNumber = new System.Windows.Forms.Label();
            this.textBoxPassword = new ElraTra.Common.UI.TextBoxAdv();
            this.LabelForPassword = new System.Windows.Forms.Label();
            this.timerShowInfo = new System.Windows.Forms.Timer(this.components);
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelInfo.Image = WinValriVel.Properties.Resources.Warning_Small;
            this.labelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Location = new System.Drawing.Point(12, 8);
            this.labelInfo.Size = new System.Drawing.Size(257, 21);
            this.labelInfo.TabIndex = 434;
            this.labelInfo.Text = "设置老板号码初始密码提示";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfo.Visible = false;
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 123);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(441, 36);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textBoxPasswordConfirm);
            this.panelMain.Controls.Add(this.LabelForPasswordConfirm);
            this.panelMain.Controls.Add(this.LabelForAdminPhoneNumberContent);
            this.panelMain.Controls.Add(this.LabelForAdminPhoneNumber);
            this.panelMain.Controls.Add(this.textBoxPassword);
            this.panelMain.Controls.Add(this.LabelForPassword);
            this.panelMain.Size = new System.Drawing.Size(441, 123);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(441, 159);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(285, 5);
            this.buttonWithGlassStyleSave.Text = "确定";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(362, 5);
            // 
            // textBoxPasswordConfirm
            // 
            this.textBoxPasswordConfirm.AutoEllipsis = false;
            this.textBoxPasswordConfirm.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPasswordConfirm.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPasswordConfirm.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPasswordConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPasswordConfirm.IsActiveExtProperty = true;
            this.textBoxPasswordConfirm.Location = new System.Drawing.Point(161, 81);
            this.textBoxPasswordConfirm.Name = "textBoxPasswordConfirm";
            this.textBoxPasswordConfirm.PasswordChar = '*';
            this.textBoxPasswordConfirm.Size = new System.Drawing.Size(205, 21);
            this.textBoxPasswordConfirm.TabIndex = 12;
            this.textBoxPasswordConfirm.TextTipForWatermark = "";
            // 
            // LabelForPasswordConfirm
            // 
            this.LabelForPasswordConfirm.AutoSize = true;
            this.LabelForPasswordConfirm.Location = new System.Drawing.Point(76, 85);
            this.LabelForPasswordConfirm.Name = "LabelForPasswordConfirm";
            this.LabelForPasswordConfirm.Size = new System.Drawing.Size(65, 12);
            this.LabelForPasswordConfirm.TabIndex = 11;
            this.LabelForPasswordConfirm.Text = "确认密码:";
            // 
            // LabelForAdminPhoneNumberContent
            // 
            this.LabelForAdminPhoneNumberContent.AutoSize = true;
            this.LabelForAdminPhoneNumberContent.Location = new System.Drawing.Point(161, 21);
            this.LabelForAdminPhoneNumberContent.Name = "LabelForAdminPhoneNumberContent";
            this.LabelForAdminPhoneNumberContent.Size = new System.Drawing.Size(71, 12);
            this.LabelForAdminPhoneNumberContent.TabIndex = 10;
            this.LabelForAdminPhoneNumberContent.Text = "           ";
            // 
            // LabelForAdminPhoneNumber
            // 
            this.LabelForAdminPhoneNumber.AutoSize = true;
            this.LabelForAdminPhoneNumber.Location = new System.Drawing.Point(74, 21);
            this.LabelForAdminPhoneNumber.Name = "LabelForAdminPhoneNumber";
            this.LabelForAdminPhoneNumber.Size = new System.Drawing.Size(65, 12);
            this.LabelForAdminPhoneNumber.TabIndex = 9;
            this.LabelForAdminPhoneNumber.Text = "老板号码:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.AutoEllipsis = false;
            this.textBoxPassword.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPassword.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPassword.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPassword.IsActiveExtProperty = true;
            this.textBoxPassword.Location = new System.Drawing.Point(161, 49);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(205, 21);
            this.textBoxPassword.TabIndex = 8;
            this.textBoxPassword.TextTipForWatermark = "";
            // 
            // LabelForPassword
            // 
            this.LabelForPassword.AutoSize = true;
            this.LabelForPassword.Location = new System.Drawing.Point(74, 53);
            this.LabelForPassword.Name = "LabelForPassword";
            this.LabelForPassword.Size = new System.Drawing.Size(65, 12);
            this.LabelForPassword.TabIndex = 7;
            this.LabelForPassword.Text = "输入密码:";
            // 
            // timerShowInfo
            // 
            this.timerShowInfo.Tick += new System.EventHandler(this.timerShowInfo_Tick);
            // 
            // FormBossPhoneNumberInitPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(447, 186);
            this.MinimizeBox = false;
            this.Name = "FormBossPhoneNumberInitPassword";
            this.Text = "设置老板号码初始密码";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBossPhoneNumberInitPassword_FormClosing);
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.TextBoxAdv textBoxPasswordConfirm;
        private System.Windows.Forms.Label LabelForPasswordConfirm;
        private System.Windows.Forms.Label LabelForAdminPhoneNumberContent;
        private System.Windows.Forms.Label LabelForAdminPhoneNumber;
        private ElraTra.Common.UI.TextBoxAdv textBoxPassword;
        private System.Windows.Forms.Label LabelForPassword;
        private System.Windows.Forms.Timer timerShowInfo;
    }
}
