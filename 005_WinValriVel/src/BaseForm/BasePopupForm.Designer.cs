namespace WinValriVel.BaseForm
{
    partial class BasePopupForm
    {
        private void InitializeComponent()
        {
            this.panelWithFillStyleMain = new ElraTra.Common.UI.PanelWithFillStyle();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.IsActiveExtProperty = true;
            this.panelWithFillStyleMain.IsDrawBorder = false;
            this.panelWithFillStyleMain.Location = new System.Drawing.Point(3, 24);
            this.panelWithFillStyleMain.Name = "panelWithFillStyleMain";
            this.panelWithFillStyleMain.Size = new System.Drawing.Size(294, 173);
            this.panelWithFillStyleMain.TabIndex = 0;
            // 
            // BasePopupForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.panelWithFillStyleMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasePopupForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        protected ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleMain;
    }
}
