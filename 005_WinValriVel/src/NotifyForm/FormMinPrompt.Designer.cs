namespace WinValriVel.NotifyForm
{
    partial class FormMinPrompt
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
            this.radioButtonCloseToExit = new System.Windows.Forms.RadioButton();
            this.radioButtonCloseToMin = new System.Windows.Forms.RadioButton();
            this.pictureBoxForPrompt = new System.Windows.Forms.PictureBox();
            this.checkBoxIsSelectCloseType = new System.Windows.Forms.CheckBox();
            this.labelForTitle = new System.Windows.Forms.Label();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForPrompt)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(90, 23);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 170);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(352, 36);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.radioButtonCloseToExit);
            this.panelMain.Controls.Add(this.radioButtonCloseToMin);
            this.panelMain.Controls.Add(this.pictureBoxForPrompt);
            this.panelMain.Controls.Add(this.checkBoxIsSelectCloseType);
            this.panelMain.Controls.Add(this.labelForTitle);
            this.panelMain.Size = new System.Drawing.Size(352, 170);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(352, 206);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(187, 5);
            this.buttonWithGlassStyleSave.Text = "确 定";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(264, 5);
            // 
            // radioButtonCloseToExit
            // 
            this.radioButtonCloseToExit.AutoSize = true;
            this.radioButtonCloseToExit.Location = new System.Drawing.Point(99, 89);
            this.radioButtonCloseToExit.Name = "radioButtonCloseToExit";
            this.radioButtonCloseToExit.Size = new System.Drawing.Size(71, 16);
            this.radioButtonCloseToExit.TabIndex = 7;
            this.radioButtonCloseToExit.Text = "退出程序";
            this.radioButtonCloseToExit.UseVisualStyleBackColor = true;
            // 
            // radioButtonCloseToMin
            // 
            this.radioButtonCloseToMin.AutoSize = true;
            this.radioButtonCloseToMin.Checked = true;
            this.radioButtonCloseToMin.Location = new System.Drawing.Point(99, 56);
            this.radioButtonCloseToMin.Name = "radioButtonCloseToMin";
            this.radioButtonCloseToMin.Size = new System.Drawing.Size(215, 16);
            this.radioButtonCloseToMin.TabIndex = 8;
            this.radioButtonCloseToMin.TabStop = true;
            this.radioButtonCloseToMin.Text = "隐藏到任务栏通知区域，不退出程序";
            this.radioButtonCloseToMin.UseVisualStyleBackColor = true;
            // 
            // pictureBoxForPrompt
            // 
            this.pictureBoxForPrompt.BackgroundImage = global::WinValriVel.Properties.Resources.Config_Alert_Sign;
            this.pictureBoxForPrompt.Location = new System.Drawing.Point(40, 58);
            this.pictureBoxForPrompt.Name = "pictureBoxForPrompt";
            this.pictureBoxForPrompt.Size = new System.Drawing.Size(43, 43);
            this.pictureBoxForPrompt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxForPrompt.TabIndex = 6;
            this.pictureBoxForPrompt.TabStop = false;
            // 
            // checkBoxIsSelectCloseType
            // 
            this.checkBoxIsSelectCloseType.AutoSize = true;
            this.checkBoxIsSelectCloseType.Location = new System.Drawing.Point(99, 127);
            this.checkBoxIsSelectCloseType.Name = "checkBoxIsSelectCloseType";
            this.checkBoxIsSelectCloseType.Size = new System.Drawing.Size(72, 16);
            this.checkBoxIsSelectCloseType.TabIndex = 5;
            this.checkBoxIsSelectCloseType.Text = "不再提示";
            this.checkBoxIsSelectCloseType.UseVisualStyleBackColor = true;
            // 
            // labelForTitle
            // 
            this.labelForTitle.AutoSize = true;
            this.labelForTitle.Location = new System.Drawing.Point(38, 26);
            this.labelForTitle.Name = "labelForTitle";
            this.labelForTitle.Size = new System.Drawing.Size(149, 12);
            this.labelForTitle.TabIndex = 4;
            this.labelForTitle.Text = "您点击了关闭按钮,您是想:";
            // 
            // FormMinPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(358, 233);
            this.MinimizeBox = false;
            this.Name = "FormMinPrompt";
            this.ShowInTaskbar = false;
            this.Text = "提示";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.FormMinPrompt_VisibleChanged);
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForPrompt)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton radioButtonCloseToExit;
        private System.Windows.Forms.RadioButton radioButtonCloseToMin;
        private System.Windows.Forms.PictureBox pictureBoxForPrompt;
        private System.Windows.Forms.CheckBox checkBoxIsSelectCloseType;
        private System.Windows.Forms.Label labelForTitle;
    }
}
