namespace WinValriVel.BaseForm
{
    partial class BaseEditForm
    {
        private void InitializeComponent()
        {
            this.panelBg = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelWithFillStyleBottom = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonWithGlassStyleSave = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleCancel = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.panelBg.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.panelBg.Controls.Add(this.panelMain);
            this.panelBg.Controls.Add(this.panelWithFillStyleBottom);
            this.panelBg.Location = new System.Drawing.Point(3, 24);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(356, 212);
            this.panelBg.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(356, 176);
            this.panelMain.TabIndex = 0;
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Controls.Add(this.labelInfo);
            this.panelWithFillStyleBottom.Controls.Add(this.buttonWithGlassStyleSave);
            this.panelWithFillStyleBottom.Controls.Add(this.buttonWithGlassStyleCancel);
            this.panelWithFillStyleBottom.IsActiveExtProperty = true;
            this.panelWithFillStyleBottom.IsDrawBorder = false;
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 176);
            this.panelWithFillStyleBottom.Name = "panelWithFillStyleBottom";
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(356, 36);
            this.panelWithFillStyleBottom.TabIndex = 1;
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.ForeColor = System.Drawing.Color.Red;
            this.labelInfo.Location = new System.Drawing.Point(6, 7);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(170, 23);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSave.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleSave.Name = "buttonWithGlassStyleSave";
            this.buttonWithGlassStyleSave.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleSave.TabIndex = 0;
            this.buttonWithGlassStyleSave.Text = "保 存";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCancel.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(272, 5);
            this.buttonWithGlassStyleCancel.Name = "buttonWithGlassStyleCancel";
            this.buttonWithGlassStyleCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCancel.TabIndex = 1;
            this.buttonWithGlassStyleCancel.Text = "取 消";
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler(this.buttonWithGlassStyleCancel_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // BaseEditForm
            // 
            this.ClientSize = new System.Drawing.Size(362, 239);
            this.Controls.Add(this.panelBg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel panelBg;
        protected System.Windows.Forms.Panel panelMain;
        protected ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleBottom;
        protected System.Windows.Forms.Label labelInfo;
        protected ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSave;
        protected ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancel;
        protected System.Windows.Forms.ErrorProvider errorProvider;
    }
}
