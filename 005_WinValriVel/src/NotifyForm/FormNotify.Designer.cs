namespace WinValriVel.NotifyForm
{
    partial class FormNotify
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
            this.timerUp = new System.Windows.Forms.Timer(this.components);
            this.timerDown = new System.Windows.Forms.Timer(this.components);
            this.timerStay = new System.Windows.Forms.Timer(this.components);
            this.panelWithFillStyleBg = new ElraTra.Common.UI.PanelWithFillStyle();
            this.linkLabelForOppositeNumber = new System.Windows.Forms.LinkLabel();
            this.linkLabelForUser = new System.Windows.Forms.LinkLabel();
            this.pictureBoxCallType = new System.Windows.Forms.PictureBox();
            this.labelContent = new System.Windows.Forms.Label();
            this.panelWithFillStyleMain.SuspendLayout();
            this.panelWithFillStyleBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCallType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.BackColor = System.Drawing.Color.White;
            this.panelWithFillStyleMain.Controls.Add(this.panelWithFillStyleBg);
            this.panelWithFillStyleMain.Location = new System.Drawing.Point(3, 26);
            this.panelWithFillStyleMain.Size = new System.Drawing.Size(330, 125);
            // 
            // timerUp
            // 
            this.timerUp.Interval = 10;
            this.timerUp.Tick += new System.EventHandler(this.timerUp_Tick);
            // 
            // timerDown
            // 
            this.timerDown.Interval = 10;
            this.timerDown.Tick += new System.EventHandler(this.timerDown_Tick);
            // 
            // timerStay
            // 
            this.timerStay.Interval = 10;
            this.timerStay.Tick += new System.EventHandler(this.timerStay_Tick);
            // 
            // panelWithFillStyleBg
            // 
            this.panelWithFillStyleBg.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.White;
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(246, 249, 253);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            this.panelWithFillStyleBg.ColorStructFor4LevelLinearGradient = colorStructFor4LevelLinearGradient1;
            this.panelWithFillStyleBg.Controls.Add(this.linkLabelForOppositeNumber);
            this.panelWithFillStyleBg.Controls.Add(this.linkLabelForUser);
            this.panelWithFillStyleBg.Controls.Add(this.pictureBoxCallType);
            this.panelWithFillStyleBg.Controls.Add(this.labelContent);
            this.panelWithFillStyleBg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelWithFillStyleBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleBg.IsDrawBorder = true;
            this.panelWithFillStyleBg.Location = new System.Drawing.Point(0, 0);
            this.panelWithFillStyleBg.Name = "panelWithFillStyleBg";
            this.panelWithFillStyleBg.PaintAngle = 0F;
            this.panelWithFillStyleBg.Radius = 8;
            this.panelWithFillStyleBg.RoundStyle = ElraTra.Common.UI.RoundStyleEx.None;
            this.panelWithFillStyleBg.Size = new System.Drawing.Size(330, 125);
            this.panelWithFillStyleBg.TabIndex = 3;
            this.panelWithFillStyleBg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelWithFillStyleBg_MouseClick);
            // 
            // linkLabelForOppositeNumber
            // 
            this.linkLabelForOppositeNumber.AutoEllipsis = true;
            this.linkLabelForOppositeNumber.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabelForOppositeNumber.Location = new System.Drawing.Point(105, 66);
            this.linkLabelForOppositeNumber.Name = "linkLabelForOppositeNumber";
            this.linkLabelForOppositeNumber.Size = new System.Drawing.Size(206, 30);
            this.linkLabelForOppositeNumber.TabIndex = 5;
            this.linkLabelForOppositeNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelForOppositeNumber_LinkClicked);
            // 
            // linkLabelForUser
            // 
            this.linkLabelForUser.AutoEllipsis = true;
            this.linkLabelForUser.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.linkLabelForUser.Location = new System.Drawing.Point(105, 20);
            this.linkLabelForUser.Name = "linkLabelForUser";
            this.linkLabelForUser.Size = new System.Drawing.Size(206, 30);
            this.linkLabelForUser.TabIndex = 5;
            this.linkLabelForUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelForUser_LinkClicked);
            // 
            // pictureBoxCallType
            // 
            this.pictureBoxCallType.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCallType.Image = WinValriVel.Properties.Resources.Bound_In;
            this.pictureBoxCallType.Location = new System.Drawing.Point(18, 19);
            this.pictureBoxCallType.Name = "pictureBoxCallType";
            this.pictureBoxCallType.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxCallType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxCallType.TabIndex = 4;
            this.pictureBoxCallType.TabStop = false;
            // 
            // labelContent
            // 
            this.labelContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelContent.AutoEllipsis = true;
            this.labelContent.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelContent.Location = new System.Drawing.Point(40, 102);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(274, 18);
            this.labelContent.TabIndex = 3;
            this.labelContent.Text = "label1";
            this.labelContent.Visible = false;
            this.labelContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelContent_MouseClick);
            // 
            // FormNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderWidth = 1;
            this.ClientSize = new System.Drawing.Size(336, 154);
            this.MinimizeBox = false;
            this.Name = "FormNotify";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.Text = "来电信息提示";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormNotify_Load);
            this.MouseEnter += new System.EventHandler(this.FormNotify_MouseEnter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNotify_FormClosed);
            this.MouseLeave += new System.EventHandler(this.FormNotify_MouseLeave);
            this.panelWithFillStyleMain.ResumeLayout(false);
            this.panelWithFillStyleBg.ResumeLayout(false);
            this.panelWithFillStyleBg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCallType)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerUp;
        private System.Windows.Forms.Timer timerDown;
        private System.Windows.Forms.Timer timerStay;
        private System.Windows.Forms.Label labelContent;
        protected ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleBg;
        public System.Windows.Forms.PictureBox pictureBoxCallType;
        private System.Windows.Forms.LinkLabel linkLabelForOppositeNumber;
        private System.Windows.Forms.LinkLabel linkLabelForUser;
    }
}
