namespace WinValriVel.ImportAndExportForm
{
    partial class FormImportForOrderByRelation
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
            this.labelOrder = new System.Windows.Forms.Label();
            this.listBoxOrder = new System.Windows.Forms.ListBox();
            this.buttonWithGlassStyleUp = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDown = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(180, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelOrder);
            this.panelMain.Controls.Add(this.listBoxOrder);
            this.panelMain.Size = new System.Drawing.Size(354, 146);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 146);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(354, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(354, 182);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(272, 5);
            // 
            // labelOrder
            // 
            this.labelOrder.Location = new System.Drawing.Point(14, 17);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(80, 18);
            this.labelOrder.Text = "姓名各列：";
            this.labelOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBoxOrder
            // 
            this.listBoxOrder.Location = new System.Drawing.Point(100, 14);
            this.listBoxOrder.Name = "listBoxOrder";
            this.listBoxOrder.Size = new System.Drawing.Size(160, 120);
            this.listBoxOrder.TabIndex = 0;
            // 
            // buttonWithGlassStyleUp
            // 
            this.buttonWithGlassStyleUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleUp.IsActiveExtProperty = true;
            this.buttonWithGlassStyleUp.Location = new System.Drawing.Point(270, 14);
            this.buttonWithGlassStyleUp.Name = "buttonWithGlassStyleUp";
            this.buttonWithGlassStyleUp.Size = new System.Drawing.Size(70, 26);
            this.buttonWithGlassStyleUp.Text = "上 移";
            this.buttonWithGlassStyleUp.Click += new System.EventHandler(this.buttonWithGlassStyleUp_Click);
            this.panelMain.Controls.Add(this.buttonWithGlassStyleUp);
            // 
            // buttonWithGlassStyleDown
            // 
            this.buttonWithGlassStyleDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDown.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDown.Location = new System.Drawing.Point(270, 48);
            this.buttonWithGlassStyleDown.Name = "buttonWithGlassStyleDown";
            this.buttonWithGlassStyleDown.Size = new System.Drawing.Size(70, 26);
            this.buttonWithGlassStyleDown.Text = "下 移";
            this.buttonWithGlassStyleDown.Click += new System.EventHandler(this.buttonWithGlassStyleDown_Click);
            this.panelMain.Controls.Add(this.buttonWithGlassStyleDown);
            // 
            // FormImportForOrderByRelation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(360, 209);
            this.Name = "FormImportForOrderByRelation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "姓名的组成顺序";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelOrder;
        private System.Windows.Forms.ListBox listBoxOrder;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleUp;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDown;
    }
}
