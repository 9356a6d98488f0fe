/*
 * Shows a promotion message built from a title, a description and a link, and offers three ways to
 * share it. SetTextValue stores the message in content and the id in promotionID, and the button
 * handlers read that shared state. Copy puts the text on the clipboard; open copies it and shows
 * one reused hang-up SMS form; send passes the id and content to the SMS send controller. Any edit
 * to the text box is replaced by content, so SetTextValue must run first or the message stays
 * empty.
 */
using ElraTra.Common.JSON;
using ElraTra.Common.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Sms;
using WinValriVel.Core.Login;

namespace WinValriVel.PromotionForm
{
    /// <summary>
    /// e推广信息分享：复制、设置为挂机短信、发送短信
    /// </summary>
    public class SetTargetForEWapControl : UserControl
    {
        private IContainer components;
        private ButtonWithGlassStyle buttonForSend;
        private ButtonWithGlassStyle buttonForOpenHangUp;
        private ButtonWithGlassStyle buttonForCopy;
        private TextBoxAdv textBoxAdvForAddress;
        private Label labelForShare;
        private Label labelForAddress;
        private Label labelForHangUp;
        private Label labelForMore;

        //推广编号
        string promotionID = string.Empty;

        //内容
        private string content = string.Empty;

        public SetTargetForEWapControl()
        {
            InitializeComponent();

            // The login flag is read once here, so the button does not react if the flag changes
            // later.
            if (!Core.AppMain.Instance.LoginInfo.IsHangupSmsEnabled)
            {
                this.buttonForOpenHangUp.Enabled = false;
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ColorStructFor4LevelLinearGradient sendDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient sendHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient sendNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient sendPressed = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient hangUpDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient hangUpHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient hangUpNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient hangUpPressed = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient copyDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient copyHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient copyNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient copyPressed = new ColorStructFor4LevelLinearGradient();
            this.buttonForSend = new ButtonWithGlassStyle();
            this.buttonForOpenHangUp = new ButtonWithGlassStyle();
            this.buttonForCopy = new ButtonWithGlassStyle();
            this.textBoxAdvForAddress = new TextBoxAdv();
            this.labelForShare = new Label();
            this.labelForAddress = new Label();
            this.labelForHangUp = new Label();
            this.labelForMore = new Label();
            this.SuspendLayout();
            // 
            // buttonForSend
            // 
            this.buttonForSend.BackColor = Color.Transparent;
            sendDisable.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            sendDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            sendDisable.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            sendDisable.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            sendDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            sendDisable.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForDisable = sendDisable;
            sendHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            sendHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            sendHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            sendHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            sendHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            sendHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForHover = sendHover;
            sendNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            sendNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            sendNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            sendNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            sendNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            sendNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForSend.ColorStructForNormal = sendNormal;
            sendPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            sendPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            sendPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            sendPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            sendPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            sendPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForPressed = sendPressed;
            this.buttonForSend.IsActiveExtProperty = true;
            this.buttonForSend.IsFocusEffect = false;
            this.buttonForSend.Location = new Point(158, 254);
            this.buttonForSend.Name = "buttonForSend";
            this.buttonForSend.RoundStyle = RoundStyleEx.All;
            this.buttonForSend.Size = new Size(64, 23);
            this.buttonForSend.TabIndex = 62;
            this.buttonForSend.Text = "发送";
            this.buttonForSend.UseVisualStyleBackColor = true;
            this.buttonForSend.Click += new EventHandler(this.buttonForSend_Click);
            // 
            // buttonForOpenHangUp
            // 
            this.buttonForOpenHangUp.BackColor = Color.Transparent;
            hangUpDisable.ColorForBorderInner = Color.FromArgb(10, 187, 187, 187);
            hangUpDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            hangUpDisable.ColorForBottomBegin = Color.FromArgb(148, 147, 147);
            hangUpDisable.ColorForBottomEnd = Color.FromArgb(228, 228, 228);
            hangUpDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            hangUpDisable.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.buttonForOpenHangUp.ColorStructForDisable = hangUpDisable;
            hangUpHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            hangUpHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            hangUpHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            hangUpHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            hangUpHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            hangUpHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForOpenHangUp.ColorStructForHover = hangUpHover;
            hangUpNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            hangUpNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            hangUpNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            hangUpNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            hangUpNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            hangUpNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForOpenHangUp.ColorStructForNormal = hangUpNormal;
            hangUpPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            hangUpPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            hangUpPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            hangUpPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            hangUpPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            hangUpPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForOpenHangUp.ColorStructForPressed = hangUpPressed;
            this.buttonForOpenHangUp.IsActiveExtProperty = true;
            this.buttonForOpenHangUp.IsFocusEffect = false;
            this.buttonForOpenHangUp.Location = new Point(158, 203);
            this.buttonForOpenHangUp.Name = "buttonForOpenHangUp";
            this.buttonForOpenHangUp.RoundStyle = RoundStyleEx.All;
            this.buttonForOpenHangUp.Size = new Size(64, 23);
            this.buttonForOpenHangUp.TabIndex = 63;
            this.buttonForOpenHangUp.Text = "打开";
            this.buttonForOpenHangUp.UseVisualStyleBackColor = true;
            this.buttonForOpenHangUp.Click += new EventHandler(this.buttonForOpenHangUp_Click);
            // 
            // buttonForCopy
            // 
            this.buttonForCopy.BackColor = Color.Transparent;
            copyDisable.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            copyDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            copyDisable.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            copyDisable.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            copyDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            copyDisable.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForDisable = copyDisable;
            copyHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            copyHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            copyHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            copyHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            copyHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            copyHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForHover = copyHover;
            copyNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            copyNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            copyNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            copyNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            copyNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            copyNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForCopy.ColorStructForNormal = copyNormal;
            copyPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            copyPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            copyPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            copyPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            copyPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            copyPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForPressed = copyPressed;
            this.buttonForCopy.IsActiveExtProperty = true;
            this.buttonForCopy.IsFocusEffect = false;
            this.buttonForCopy.Location = new Point(158, 146);
            this.buttonForCopy.Name = "buttonForCopy";
            this.buttonForCopy.RoundStyle = RoundStyleEx.All;
            this.buttonForCopy.Size = new Size(64, 23);
            this.buttonForCopy.TabIndex = 64;
            this.buttonForCopy.Text = "复制";
            this.buttonForCopy.UseVisualStyleBackColor = true;
            this.buttonForCopy.Click += new EventHandler(this.buttonForCopy_Click);
            // 
            // textBoxAdvForAddress
            // 
            this.textBoxAdvForAddress.AutoEllipsis = false;
            this.textBoxAdvForAddress.BorderColorForFocus = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderColorForHover = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderColorForNormal = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxAdvForAddress.IsActiveExtProperty = true;
            this.textBoxAdvForAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxAdvForAddress.Location = new Point(158, 110);
            this.textBoxAdvForAddress.Name = "textBoxAdvForAddress";
            this.textBoxAdvForAddress.Size = new Size(231, 21);
            this.textBoxAdvForAddress.TabIndex = 61;
            this.textBoxAdvForAddress.TextTipForWatermark = "";
            this.textBoxAdvForAddress.TextChanged += new EventHandler(this.textBoxAdvForAddress_TextChanged);
            // 
            // labelForShare
            // 
            this.labelForShare.AutoSize = true;
            this.labelForShare.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForShare.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForShare.Location = new Point(34, 35);
            this.labelForShare.Name = "labelForShare";
            this.labelForShare.Size = new Size(157, 12);
            this.labelForShare.TabIndex = 57;
            this.labelForShare.Text = "通过QQ、MSN等分享给好友";
            // 
            // labelForAddress
            // 
            this.labelForAddress.AutoSize = true;
            this.labelForAddress.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelForAddress.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForAddress.Location = new Point(56, 112);
            this.labelForAddress.Name = "labelForAddress";
            this.labelForAddress.Size = new Size(97, 12);
            this.labelForAddress.TabIndex = 58;
            this.labelForAddress.Text = "e推广信息地址:";
            // 
            // labelForHangUp
            // 
            this.labelForHangUp.AutoSize = true;
            this.labelForHangUp.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForHangUp.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForHangUp.Location = new Point(56, 208);
            this.labelForHangUp.Name = "labelForHangUp";
            this.labelForHangUp.Size = new Size(96, 12);
            this.labelForHangUp.TabIndex = 59;
            this.labelForHangUp.Text = "设置为挂机短信";
            // 
            // labelForMore
            // 
            this.labelForMore.AutoSize = true;
            this.labelForMore.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForMore.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForMore.Location = new Point(82, 259);
            this.labelForMore.Name = "labelForMore";
            this.labelForMore.Size = new Size(70, 12);
            this.labelForMore.TabIndex = 60;
            this.labelForMore.Text = "发给更多人";
            // 
            // SetTargetForEWapControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(246, 249, 253);
            this.Controls.Add(this.buttonForSend);
            this.Controls.Add(this.buttonForOpenHangUp);
            this.Controls.Add(this.buttonForCopy);
            this.Controls.Add(this.textBoxAdvForAddress);
            this.Controls.Add(this.labelForShare);
            this.Controls.Add(this.labelForAddress);
            this.Controls.Add(this.labelForHangUp);
            this.Controls.Add(this.labelForMore);
            this.Name = "SetTargetForEWapControl";
            this.Size = new Size(423, 416);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        /// <param name="str"></param>
        /// <param name="promotionid"></param>
        public void SetTextValue(string str, string promotionid,string title,string describe)
        {
            // For example, title "A", describe "B" and str "u" give "【A】 B 详情：u".
            content = "【" + title + "】 " + describe + " 详情：" + str;
            // content must be set before Text, because the TextChanged handler writes content back
            // into the box.
            this.textBoxAdvForAddress.Text = content;
            promotionID = promotionid;
        }

        private void buttonForCopy_Click(object sender, EventArgs e)
        {
            // An empty box does nothing and shows no message.
            if (!string.IsNullOrEmpty(this.textBoxAdvForAddress.Text))
            {
                Clipboard.SetText(
                    this.textBoxAdvForAddress.Text
                    , TextDataFormat.Text);

                MessageBox.Show(
                    "复制成功。现在您可以粘贴（Ctrl+v）到QQ或MSN中了。"
                    , "e推广信息提示"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);
            }
           
        }

        private void buttonForSend_Click(object sender, EventArgs e)
        {
            // No recipients are passed, and promotionID and content stay empty if SetTextValue was
            // never called.
            SmsSendController.Instance.ShowSmsSendForm((List<LinkMan>)null, promotionID, content, SmsType.Promotion);
        }
       
        FormHangUpSms formHangupSms;
        private void buttonForOpenHangUp_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.textBoxAdvForAddress.Text))
            {
                Clipboard.SetText(
                    this.textBoxAdvForAddress.Text
                    , TextDataFormat.Text);
            }

            // Keeps one form instance and creates a new one only once the old one is disposed.
            if (formHangupSms == null || formHangupSms.IsDisposed)
            {
                formHangupSms = new FormHangUpSms();
            }

            FormHelper.Show(formHangupSms);
        }

        private void textBoxAdvForAddress_TextChanged(object sender, EventArgs e)
        {
            // Undoes any user edit, so the box always shows the last content.
            this.textBoxAdvForAddress.Text = content;
        }
       
    }
}
