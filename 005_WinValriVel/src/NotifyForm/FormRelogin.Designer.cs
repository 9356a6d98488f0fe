namespace WinValriVel.NotifyForm
{
    partial class FormRelogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fillPanel1 = new ElraTra.Common.UI.FillPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.PictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.ProgressBarClose = new System.Windows.Forms.ProgressBar();
            this.timerRefreshContent = new System.Windows.Forms.Timer(this.components);
            this.btnRelogin = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.fillPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // fillPanel1
            // 
            this.fillPanel1.Controls.Add(this.lblInfo);
            this.fillPanel1.Controls.Add(this.PictureBoxWarning);
            this.fillPanel1.Controls.Add(this.ProgressBarClose);
            this.fillPanel1.Controls.Add(this.btnRelogin);
            this.fillPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel1.LinearGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.fillPanel1.LinearGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.fillPanel1.Location = new System.Drawing.Point(3, 24);
            this.fillPanel1.Name = "fillPanel1";
            this.fillPanel1.Size = new System.Drawing.Size(386, 167);
            this.fillPanel1.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.lblInfo.Location = new System.Drawing.Point(47, 51);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(322, 50);
            this.lblInfo.TabIndex = 25;
            this.lblInfo.Text = "您的会话已经过期或者您已在其他地方登录,您可以选择 '重新登录' 继续使用,否则程序将于后自动关闭";
            // 
            // PictureBoxWarning
            // 
            this.PictureBoxWarning.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxWarning.Image = global::WinValriVel.Properties.Resources.Warning_Small;
            this.PictureBoxWarning.Location = new System.Drawing.Point(17, 51);
            this.PictureBoxWarning.Name = "PictureBoxWarning";
            this.PictureBoxWarning.Size = new System.Drawing.Size(24, 24);
            this.PictureBoxWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxWarning.TabIndex = 24;
            this.PictureBoxWarning.TabStop = false;
            // 
            // ProgressBarClose
            // 
            this.ProgressBarClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ProgressBarClose.Location = new System.Drawing.Point(32, 103);
            this.ProgressBarClose.Name = "ProgressBarClose";
            this.ProgressBarClose.Size = new System.Drawing.Size(322, 13);
            this.ProgressBarClose.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBarClose.TabIndex = 26;
            this.ProgressBarClose.Visible = false;
            // 
            // btnRelogin
            // 
            this.btnRelogin.BackColor = System.Drawing.Color.Transparent;
            this.btnRelogin.IsActiveExtProperty = true;
            this.btnRelogin.Location = new System.Drawing.Point(155, 128);
            this.btnRelogin.Name = "btnRelogin";
            this.btnRelogin.Size = new System.Drawing.Size(75, 26);
            this.btnRelogin.TabIndex = 27;
            this.btnRelogin.Text = "重新登录";
            this.btnRelogin.Click += new System.EventHandler(this.btnRelogin_Click);
            // 
            // timerRefreshContent
            // 
            this.timerRefreshContent.Tick += new System.EventHandler(this.timerRefreshContent_Tick);
            // 
            // FormRelogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(392, 194);
            this.Controls.Add(this.fillPanel1);
            this.MaximizeBox = false;
            this.Name = "FormRelogin";
            this.Text = "注意";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRelogin_FormClosing);
            this.fillPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWarning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.FillPanel fillPanel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox PictureBoxWarning;
        private System.Windows.Forms.ProgressBar ProgressBarClose;
        private System.Windows.Forms.Timer timerRefreshContent;
        private ElraTra.Common.UI.ButtonWithGlassStyle btnRelogin;
    }
}
