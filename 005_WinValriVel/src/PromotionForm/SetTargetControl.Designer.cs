using System.Drawing;
using System.Windows.Forms;
using ElraTra.Common.UI;
using WinValriVel.TemplateForm;

namespace WinValriVel.PromotionForm
{
    partial class SetTargetControl
    {
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            ColorStructFor4LevelLinearGradient colorStructForPanel = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForCopyDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForCopyHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForCopyNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForCopyPressed = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForHangUpDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForHangUpHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForHangUpNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForHangUpPressed = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForSendDisable = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForSendHover = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForSendNormal = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructForSendPressed = new ColorStructFor4LevelLinearGradient();
            this.panelTitle = new Panel();
            this.panelWithFillStyle1 = new PanelWithFillStyle();
            this.labelForShare = new Label();
            this.labelForAddress = new Label();
            this.labelForHangUp = new Label();
            this.labelForMore = new Label();
            this.textBoxAdvForAddress = new TextBoxAdv();
            this.labelForTransmit = new Label();
            this.buttonForCopy = new ButtonWithGlassStyle();
            this.buttonForOpenHangUp = new ButtonWithGlassStyle();
            this.buttonForSend = new ButtonWithGlassStyle();
            this.labelSina = new Label();
            this.labelTecent = new Label();
            this.pictureButtonForTecent = new PictureButton(this.components);
            this.pictureButtonForSina = new PictureButton(this.components);
            this.pictureBox1 = new PictureBox();
            this.labelForSendResult = new Label();
            this.panelTitle.SuspendLayout();
            this.panelWithFillStyle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonForTecent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonForSina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(255, 252, 219);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Controls.Add(this.labelForSendResult);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(768, 81);
            this.panelTitle.TabIndex = 0;
            // 
            // panelWithFillStyle1
            // 
            this.panelWithFillStyle1.BackColor = Color.Transparent;
            colorStructForPanel.ColorForBorderInner = Color.Transparent;
            colorStructForPanel.ColorForBorderOuter = Color.Transparent;
            colorStructForPanel.ColorForBottomBegin = Color.Transparent;
            colorStructForPanel.ColorForBottomEnd = Color.Transparent;
            colorStructForPanel.ColorForTopBegin = Color.Transparent;
            colorStructForPanel.ColorForTopEnd = Color.Transparent;
            this.panelWithFillStyle1.ColorStructFor4LevelLinearGradient = colorStructForPanel;
            this.panelWithFillStyle1.Controls.Add(this.labelTecent);
            this.panelWithFillStyle1.Controls.Add(this.labelSina);
            this.panelWithFillStyle1.Controls.Add(this.pictureButtonForTecent);
            this.panelWithFillStyle1.Controls.Add(this.pictureButtonForSina);
            this.panelWithFillStyle1.Controls.Add(this.buttonForSend);
            this.panelWithFillStyle1.Controls.Add(this.buttonForOpenHangUp);
            this.panelWithFillStyle1.Controls.Add(this.buttonForCopy);
            this.panelWithFillStyle1.Controls.Add(this.labelForTransmit);
            this.panelWithFillStyle1.Controls.Add(this.textBoxAdvForAddress);
            this.panelWithFillStyle1.Controls.Add(this.labelForShare);
            this.panelWithFillStyle1.Controls.Add(this.labelForAddress);
            this.panelWithFillStyle1.Controls.Add(this.labelForHangUp);
            this.panelWithFillStyle1.Controls.Add(this.labelForMore);
            this.panelWithFillStyle1.Dock = DockStyle.Fill;
            this.panelWithFillStyle1.Location = new Point(0, 81);
            this.panelWithFillStyle1.Name = "panelWithFillStyle1";
            this.panelWithFillStyle1.Padding = new Padding(5);
            this.panelWithFillStyle1.Radius = 0;
            this.panelWithFillStyle1.RoundStyle = RoundStyleEx.None;
            this.panelWithFillStyle1.Size = new Size(768, 378);
            this.panelWithFillStyle1.TabIndex = 1;
            // 
            // labelForShare
            // 
            this.labelForShare.AutoSize = true;
            this.labelForShare.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForShare.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForShare.Location = new Point(114, 92);
            this.labelForShare.Name = "labelForShare";
            this.labelForShare.Size = new Size(157, 12);
            this.labelForShare.TabIndex = 50;
            this.labelForShare.Text = "通过QQ、MSN等分享给好友";
            // 
            // labelForAddress
            // 
            this.labelForAddress.AutoSize = true;
            this.labelForAddress.Location = new Point(114, 127);
            this.labelForAddress.Name = "labelForAddress";
            this.labelForAddress.Size = new Size(89, 12);
            this.labelForAddress.TabIndex = 51;
            this.labelForAddress.Text = "翼信信息地址:";
            // 
            // labelForHangUp
            // 
            this.labelForHangUp.AutoSize = true;
            this.labelForHangUp.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForHangUp.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForHangUp.Location = new Point(114, 170);
            this.labelForHangUp.Name = "labelForHangUp";
            this.labelForHangUp.Size = new Size(96, 12);
            this.labelForHangUp.TabIndex = 52;
            this.labelForHangUp.Text = "设置为挂机短信";
            // 
            // labelForMore
            // 
            this.labelForMore.AutoSize = true;
            this.labelForMore.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForMore.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForMore.Location = new Point(114, 216);
            this.labelForMore.Name = "labelForMore";
            this.labelForMore.Size = new Size(70, 12);
            this.labelForMore.TabIndex = 53;
            this.labelForMore.Text = "发给更多人";
            // 
            // textBoxAdvForAddress
            // 
            this.textBoxAdvForAddress.AutoEllipsis = false;
            this.textBoxAdvForAddress.BorderColorForFocus = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderColorForHover = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderColorForNormal = Color.FromArgb(168, 179, 187);
            this.textBoxAdvForAddress.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxAdvForAddress.IsActiveExtProperty = true;
            this.textBoxAdvForAddress.Location = new Point(218, 125);
            this.textBoxAdvForAddress.Name = "textBoxAdvForAddress";
            this.textBoxAdvForAddress.Size = new Size(231, 21);
            this.textBoxAdvForAddress.TabIndex = 54;
            this.textBoxAdvForAddress.TextTipForWatermark = "";
            // 
            // labelForTransmit
            // 
            this.labelForTransmit.AutoSize = true;
            this.labelForTransmit.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForTransmit.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForTransmit.Location = new Point(552, 92);
            this.labelForTransmit.Name = "labelForTransmit";
            this.labelForTransmit.Size = new Size(44, 12);
            this.labelForTransmit.TabIndex = 55;
            this.labelForTransmit.Text = "转发到";
            this.labelForTransmit.Visible = false;
            // 
            // buttonForCopy
            // 
            this.buttonForCopy.BackColor = Color.Transparent;
            colorStructForCopyDisable.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForCopyDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructForCopyDisable.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForCopyDisable.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructForCopyDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructForCopyDisable.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForDisable = colorStructForCopyDisable;
            colorStructForCopyHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForCopyHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForCopyHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForCopyHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructForCopyHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructForCopyHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForHover = colorStructForCopyHover;
            colorStructForCopyNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            colorStructForCopyNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructForCopyNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForCopyNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructForCopyNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructForCopyNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForCopy.ColorStructForNormal = colorStructForCopyNormal;
            colorStructForCopyPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForCopyPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForCopyPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForCopyPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructForCopyPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructForCopyPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForCopy.ColorStructForPressed = colorStructForCopyPressed;
            this.buttonForCopy.IsActiveExtProperty = true;
            this.buttonForCopy.IsFocusEffect = false;
            this.buttonForCopy.Location = new Point(470, 122);
            this.buttonForCopy.Name = "buttonForCopy";
            this.buttonForCopy.RoundStyle = RoundStyleEx.All;
            this.buttonForCopy.Size = new Size(64, 23);
            this.buttonForCopy.TabIndex = 56;
            this.buttonForCopy.Text = "复制";
            this.buttonForCopy.UseVisualStyleBackColor = true;
            this.buttonForCopy.Click += new System.EventHandler(this.buttonForCopy_Click);
            // 
            // buttonForOpenHangUp
            // 
            this.buttonForOpenHangUp.BackColor = Color.Transparent;
            colorStructForHangUpDisable.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForHangUpDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructForHangUpDisable.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForHangUpDisable.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructForHangUpDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructForHangUpDisable.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForOpenHangUp.ColorStructForDisable = colorStructForHangUpDisable;
            colorStructForHangUpHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForHangUpHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForHangUpHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForHangUpHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructForHangUpHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructForHangUpHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForOpenHangUp.ColorStructForHover = colorStructForHangUpHover;
            colorStructForHangUpNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            colorStructForHangUpNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructForHangUpNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForHangUpNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructForHangUpNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructForHangUpNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForOpenHangUp.ColorStructForNormal = colorStructForHangUpNormal;
            colorStructForHangUpPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForHangUpPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForHangUpPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForHangUpPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructForHangUpPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructForHangUpPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForOpenHangUp.ColorStructForPressed = colorStructForHangUpPressed;
            this.buttonForOpenHangUp.IsActiveExtProperty = true;
            this.buttonForOpenHangUp.IsFocusEffect = false;
            this.buttonForOpenHangUp.Location = new Point(470, 165);
            this.buttonForOpenHangUp.Name = "buttonForOpenHangUp";
            this.buttonForOpenHangUp.RoundStyle = RoundStyleEx.All;
            this.buttonForOpenHangUp.Size = new Size(64, 23);
            this.buttonForOpenHangUp.TabIndex = 56;
            this.buttonForOpenHangUp.Text = "打开";
            this.buttonForOpenHangUp.UseVisualStyleBackColor = true;
            this.buttonForOpenHangUp.Click += new System.EventHandler(this.buttonForOpenHangUp_Click);
            // 
            // buttonForSend
            // 
            this.buttonForSend.BackColor = Color.Transparent;
            colorStructForSendDisable.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForSendDisable.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructForSendDisable.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForSendDisable.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructForSendDisable.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructForSendDisable.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForDisable = colorStructForSendDisable;
            colorStructForSendHover.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForSendHover.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForSendHover.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForSendHover.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructForSendHover.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructForSendHover.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForHover = colorStructForSendHover;
            colorStructForSendNormal.ColorForBorderInner = Color.FromArgb(10, 108, 107, 107);
            colorStructForSendNormal.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructForSendNormal.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForSendNormal.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructForSendNormal.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructForSendNormal.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.buttonForSend.ColorStructForNormal = colorStructForSendNormal;
            colorStructForSendPressed.ColorForBorderInner = Color.FromArgb(10, 255, 255, 255);
            colorStructForSendPressed.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructForSendPressed.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructForSendPressed.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructForSendPressed.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructForSendPressed.ColorForTopEnd = Color.FromArgb(255, 255, 255);
            this.buttonForSend.ColorStructForPressed = colorStructForSendPressed;
            this.buttonForSend.IsActiveExtProperty = true;
            this.buttonForSend.IsFocusEffect = false;
            this.buttonForSend.Location = new Point(470, 211);
            this.buttonForSend.Name = "buttonForSend";
            this.buttonForSend.RoundStyle = RoundStyleEx.All;
            this.buttonForSend.Size = new Size(64, 23);
            this.buttonForSend.TabIndex = 56;
            this.buttonForSend.Text = "发送";
            this.buttonForSend.UseVisualStyleBackColor = true;
            this.buttonForSend.Click += new System.EventHandler(this.buttonForSend_Click);
            // 
            // labelSina
            // 
            this.labelSina.AutoSize = true;
            this.labelSina.Location = new Point(576, 125);
            this.labelSina.Name = "labelSina";
            this.labelSina.Size = new Size(53, 12);
            this.labelSina.TabIndex = 58;
            this.labelSina.Text = "新浪微博";
            this.labelSina.Visible = false;
            // 
            // labelTecent
            // 
            this.labelTecent.AutoSize = true;
            this.labelTecent.Location = new Point(668, 125);
            this.labelTecent.Name = "labelTecent";
            this.labelTecent.Size = new Size(53, 12);
            this.labelTecent.TabIndex = 59;
            this.labelTecent.Text = "腾讯微博";
            this.labelTecent.Visible = false;
            // 
            // pictureButtonForTecent
            // 
            this.pictureButtonForTecent.BackgroundImage = global::WinValriVel.Properties.Resources.PublishTecentWeibo;
            this.pictureButtonForTecent.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureButtonForTecent.Image = global::WinValriVel.Properties.Resources.PublishTecentWeibo;
            this.pictureButtonForTecent.ImageForDisable = null;
            this.pictureButtonForTecent.Location = new Point(646, 123);
            this.pictureButtonForTecent.MouseDownImage = null;
            this.pictureButtonForTecent.MouseEnterImage = null;
            this.pictureButtonForTecent.MouseLeaveImage = null;
            this.pictureButtonForTecent.Name = "pictureButtonForTecent";
            this.pictureButtonForTecent.Size = new Size(16, 16);
            this.pictureButtonForTecent.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureButtonForTecent.TabIndex = 57;
            this.pictureButtonForTecent.TabStop = false;
            this.pictureButtonForTecent.Visible = false;
            // 
            // pictureButtonForSina
            // 
            this.pictureButtonForSina.BackgroundImage = global::WinValriVel.Properties.Resources.PublishSinaWeibo;
            this.pictureButtonForSina.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureButtonForSina.Image = global::WinValriVel.Properties.Resources.PublishSinaWeibo;
            this.pictureButtonForSina.ImageForDisable = null;
            this.pictureButtonForSina.Location = new Point(554, 123);
            this.pictureButtonForSina.MouseDownImage = null;
            this.pictureButtonForSina.MouseEnterImage = null;
            this.pictureButtonForSina.MouseLeaveImage = null;
            this.pictureButtonForSina.Name = "pictureButtonForSina";
            this.pictureButtonForSina.Size = new Size(16, 16);
            this.pictureButtonForSina.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureButtonForSina.TabIndex = 57;
            this.pictureButtonForSina.TabStop = false;
            this.pictureButtonForSina.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WinValriVel.Properties.Resources.Config_InformAera_Step5;
            this.pictureBox1.Location = new Point(31, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(62, 62);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelForSendResult
            // 
            this.labelForSendResult.AutoSize = true;
            this.labelForSendResult.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelForSendResult.ForeColor = Color.FromArgb(61, 105, 140);
            this.labelForSendResult.Location = new Point(114, 49);
            this.labelForSendResult.Name = "labelForSendResult";
            this.labelForSendResult.Size = new Size(0, 12);
            this.labelForSendResult.TabIndex = 50;
            // 
            // SetTargetControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(233, 235, 238);
            this.Controls.Add(this.panelWithFillStyle1);
            this.Controls.Add(this.panelTitle);
            this.Name = "SetTargetControl";
            this.Size = new Size(768, 459);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelWithFillStyle1.ResumeLayout(false);
            this.panelWithFillStyle1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonForTecent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonForSina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panelTitle;
        private PanelWithFillStyle panelWithFillStyle1;
        private Label labelForShare;
        private Label labelForAddress;
        private Label labelForHangUp;
        private Label labelForMore;
        private TextBoxAdv textBoxAdvForAddress;
        private Label labelForTransmit;
        private PictureButton pictureButtonForTecent;
        private PictureButton pictureButtonForSina;
        private ButtonWithGlassStyle buttonForSend;
        private ButtonWithGlassStyle buttonForOpenHangUp;
        private ButtonWithGlassStyle buttonForCopy;
        private Label labelTecent;
        private Label labelSina;
        private PictureBox pictureBox1;
        private Label labelForSendResult;
    }
}
