namespace WinValriVel.HangupSmsForm
{
    partial class FormHangupSmsSetOneConfig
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
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.labelOverride = new System.Windows.Forms.Label();
            this.checkBoxOverride = new System.Windows.Forms.CheckBox();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(240, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelContent);
            this.panelMain.Controls.Add(this.textBoxContent);
            this.panelMain.Controls.Add(this.labelOverride);
            this.panelMain.Controls.Add(this.checkBoxOverride);
            this.panelMain.Size = new System.Drawing.Size(414, 156);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 156);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(414, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(414, 192);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(251, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(332, 5);
            // 
            // labelContent
            // 
            this.labelContent.Location = new System.Drawing.Point(14, 17);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(80, 18);
            this.labelContent.Text = "短信内容：";
            this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContent
            // 
            this.textBoxContent.Location = new System.Drawing.Point(100, 14);
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Size = new System.Drawing.Size(290, 100);
            this.textBoxContent.TabIndex = 0;
            this.textBoxContent.Multiline = true;
            // 
            // labelOverride
            // 
            this.labelOverride.Location = new System.Drawing.Point(14, 127);
            this.labelOverride.Name = "labelOverride";
            this.labelOverride.Size = new System.Drawing.Size(80, 18);
            this.labelOverride.Text = "";
            this.labelOverride.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverride
            // 
            this.checkBoxOverride.Location = new System.Drawing.Point(100, 124);
            this.checkBoxOverride.Name = "checkBoxOverride";
            this.checkBoxOverride.Size = new System.Drawing.Size(290, 20);
            this.checkBoxOverride.TabIndex = 1;
            this.checkBoxOverride.Text = "覆盖已有的挂机短信规则";
            // 
            // FormHangupSmsSetOneConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(420, 219);
            this.Name = "FormHangupSmsSetOneConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一键设置挂机短信";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelContent;
        private System.Windows.Forms.TextBox textBoxContent;
        private System.Windows.Forms.Label labelOverride;
        private System.Windows.Forms.CheckBox checkBoxOverride;
    }
}
