namespace WinValriVel
{
    partial class FormMain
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
            this.panelWithFillStyleTop = new ElraTra.Common.UI.PanelWithFillStyle();
            this.flowLayoutPanelSections = new System.Windows.Forms.FlowLayoutPanel();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelOnlineStatus = new System.Windows.Forms.Label();
            this.linkLabelLogout = new System.Windows.Forms.LinkLabel();
            this.panelNavigation = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelWithFillStyleBottom = new ElraTra.Common.UI.PanelWithFillStyle();
            this.timerOnlineStatus = new System.Windows.Forms.Timer(this.components);
            this.panelWithFillStyleTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.flowLayoutPanelSections);
            this.panelWithFillStyleTop.Controls.Add(this.labelUser);
            this.panelWithFillStyleTop.Controls.Add(this.labelOnlineStatus);
            this.panelWithFillStyleTop.Controls.Add(this.linkLabelLogout);
            this.panelWithFillStyleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWithFillStyleTop.IsActiveExtProperty = true;
            this.panelWithFillStyleTop.IsDrawBorder = false;
            this.panelWithFillStyleTop.Name = "panelWithFillStyleTop";
            this.panelWithFillStyleTop.Padding = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.panelWithFillStyleTop.Size = new System.Drawing.Size(994, 38);
            this.panelWithFillStyleTop.TabIndex = 0;
            // 
            // flowLayoutPanelSections
            // 
            this.flowLayoutPanelSections.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSections.Name = "flowLayoutPanelSections";
            this.flowLayoutPanelSections.TabIndex = 0;
            // 
            // labelUser
            // 
            this.labelUser.BackColor = System.Drawing.Color.Transparent;
            this.labelUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(230, 38);
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOnlineStatus
            // 
            this.labelOnlineStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelOnlineStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelOnlineStatus.Name = "labelOnlineStatus";
            this.labelOnlineStatus.Size = new System.Drawing.Size(44, 38);
            this.labelOnlineStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelLogout
            // 
            this.linkLabelLogout.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelLogout.Location = new System.Drawing.Point(950, 9);
            this.linkLabelLogout.Name = "linkLabelLogout";
            this.linkLabelLogout.Size = new System.Drawing.Size(40, 20);
            this.linkLabelLogout.TabIndex = 1;
            this.linkLabelLogout.TabStop = true;
            this.linkLabelLogout.Text = "注销";
            this.linkLabelLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelLogout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogout_LinkClicked);
            // 
            // panelNavigation
            // 
            this.panelNavigation.BackColor = System.Drawing.Color.AliceBlue;
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(204, 600);
            this.panelNavigation.TabIndex = 1;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Name = "panelContent";
            this.panelContent.TabIndex = 2;
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelWithFillStyleBottom.IsActiveExtProperty = true;
            this.panelWithFillStyleBottom.IsDrawBorder = false;
            this.panelWithFillStyleBottom.Name = "panelWithFillStyleBottom";
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(994, 8);
            this.panelWithFillStyleBottom.TabIndex = 3;
            // 
            // timerOnlineStatus
            // 
            this.timerOnlineStatus.Enabled = true;
            this.timerOnlineStatus.Interval = 2000;
            this.timerOnlineStatus.Tick += new System.EventHandler(this.timerOnlineStatus_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.panelWithFillStyleBottom);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.MinimumSize = new System.Drawing.Size(800, 560);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业通讯助手";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panelWithFillStyleTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSections;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelOnlineStatus;
        private System.Windows.Forms.LinkLabel linkLabelLogout;
        private System.Windows.Forms.Panel panelNavigation;
        public System.Windows.Forms.Panel panelContent;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleBottom;
        private System.Windows.Forms.Timer timerOnlineStatus;
    }
}
