namespace WinValriVel.DialerForm
{
    partial class FormPhoneService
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
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            this.PanelWithFillStyleContent = new ElraTra.Common.UI.PanelWithFillStyle();
            this.pictureButtonDialer = new TemplateForm.PictureButton(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.lbl_qq = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelWithFillStyleContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonDialer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelWithFillStyleContent
            // 
            this.PanelWithFillStyleContent.BackColor = System.Drawing.Color.Transparent;
            this.PanelWithFillStyleContent.BasePosition = 1F;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.FromArgb(180, 180, 180);
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(246, 249, 253);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(246, 249, 253);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            this.PanelWithFillStyleContent.ColorStructFor4LevelLinearGradient = colorStructFor4LevelLinearGradient1;
            this.PanelWithFillStyleContent.Controls.Add(this.label2);
            this.PanelWithFillStyleContent.Controls.Add(this.label1);
            this.PanelWithFillStyleContent.Controls.Add(this.pictureButtonDialer);
            this.PanelWithFillStyleContent.Controls.Add(this.pictureBox1);
            this.PanelWithFillStyleContent.Controls.Add(this.labelPhone);
            this.PanelWithFillStyleContent.Controls.Add(this.lbl_qq);
            this.PanelWithFillStyleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelWithFillStyleContent.IsActiveExtProperty = true;
            this.PanelWithFillStyleContent.IsDrawBorder = true;
            this.PanelWithFillStyleContent.Location = new System.Drawing.Point(3, 24);
            this.PanelWithFillStyleContent.Name = "PanelWithFillStyleContent";
            this.PanelWithFillStyleContent.Radius = 12;
            this.PanelWithFillStyleContent.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.PanelWithFillStyleContent.Size = new System.Drawing.Size(424, 169);
            this.PanelWithFillStyleContent.TabIndex = 4;
            // 
            // pictureButtonDialer
            // 
            this.pictureButtonDialer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureButtonDialer.BackColor = System.Drawing.Color.Transparent;
            this.pictureButtonDialer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureButtonDialer.Image = global::WinValriVel.Properties.Resources.MakeCallForNormal;
            this.pictureButtonDialer.ImageForDisable = global::WinValriVel.Properties.Resources.MakeCallForDissble;
            this.pictureButtonDialer.Location = new System.Drawing.Point(137, 112);
            this.pictureButtonDialer.MouseDownImage = global::WinValriVel.Properties.Resources.MakeCallForMouseDown;
            this.pictureButtonDialer.MouseEnterImage = global::WinValriVel.Properties.Resources.MakeCallForMouseEnter;
            this.pictureButtonDialer.MouseLeaveImage = global::WinValriVel.Properties.Resources.MakeCallForNormal;
            this.pictureButtonDialer.Name = "pictureButtonDialer";
            this.pictureButtonDialer.Size = new System.Drawing.Size(150, 40);
            this.pictureButtonDialer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureButtonDialer.TabIndex = 58;
            this.pictureButtonDialer.TabStop = false;
            this.pictureButtonDialer.Click += new System.EventHandler(this.pictureButtonDialer_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WinValriVel.Properties.Resources.phoneForMakeCall;
            this.pictureBox1.Location = new System.Drawing.Point(32, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.labelPhone.Location = new System.Drawing.Point(256, 30);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(103, 14);
            this.labelPhone.TabIndex = 55;
            this.labelPhone.Text = "400 000 0000";
            // 
            // lbl_qq
            // 
            this.lbl_qq.AutoSize = true;
            this.lbl_qq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_qq.Location = new System.Drawing.Point(85, 30);
            this.lbl_qq.Name = "lbl_qq";
            this.lbl_qq.Size = new System.Drawing.Size(165, 14);
            this.lbl_qq.TabIndex = 54;
            this.lbl_qq.Text = "旺铺助手技术服务热线:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "示例公司旺铺助手电话客服为您提供7*12小时（早9点";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "至晚9点）的技术服务，祝您轻松玩转旺铺。";
            // 
            // FormPhoneService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(430, 196);
            this.Controls.Add(this.PanelWithFillStyleContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPhoneService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电话客服";
            this.PanelWithFillStyleContent.ResumeLayout(false);
            this.PanelWithFillStyleContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonDialer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle PanelWithFillStyleContent;
        private TemplateForm.PictureButton pictureButtonDialer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label lbl_qq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
