namespace WinValriVel.ContactForm
{
    partial class FormSetRecentCalls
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
            this.labelDays = new System.Windows.Forms.Label();
            this.comboBoxDays = new System.Windows.Forms.ComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(140, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelDays);
            this.panelMain.Controls.Add(this.comboBoxDays);
            this.panelMain.Controls.Add(this.labelType);
            this.panelMain.Controls.Add(this.comboBoxType);
            this.panelMain.Size = new System.Drawing.Size(314, 78);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 78);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(314, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(314, 114);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(151, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(232, 5);
            // 
            // labelDays
            // 
            this.labelDays.Location = new System.Drawing.Point(14, 17);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(80, 18);
            this.labelDays.Text = "时间：";
            this.labelDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDays
            // 
            this.comboBoxDays.Location = new System.Drawing.Point(100, 14);
            this.comboBoxDays.Name = "comboBoxDays";
            this.comboBoxDays.Size = new System.Drawing.Size(190, 21);
            this.comboBoxDays.TabIndex = 0;
            this.comboBoxDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDays.Items.AddRange(new object[] { "一周", "两周", "一个月" });
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(14, 48);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(80, 18);
            this.labelType.Text = "联系方式：";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxType
            // 
            this.comboBoxType.Location = new System.Drawing.Point(100, 45);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(190, 21);
            this.comboBoxType.TabIndex = 1;
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] { "通话和短信", "通话", "短信" });
            // 
            // FormSetRecentCalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(320, 141);
            this.Name = "FormSetRecentCalls";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "最近联系设置";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelDays;
        private System.Windows.Forms.ComboBox comboBoxDays;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
    }
}
