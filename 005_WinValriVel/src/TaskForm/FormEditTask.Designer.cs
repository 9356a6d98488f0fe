namespace WinValriVel.TaskForm
{
    partial class FormEditTask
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxTitle = new ElraTra.Common.UI.TextBoxAdv();
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxContent = new ElraTra.Common.UI.TextBoxAdv();
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelRemindCheck = new System.Windows.Forms.Label();
            this.checkBoxRemind = new System.Windows.Forms.CheckBox();
            this.labelRemind = new System.Windows.Forms.Label();
            this.dateTimePickerRemind = new System.Windows.Forms.DateTimePicker();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new ElraTra.Common.UI.TextBoxAdv();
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
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Controls.Add(this.textBoxTitle);
            this.panelMain.Controls.Add(this.labelContent);
            this.panelMain.Controls.Add(this.textBoxContent);
            this.panelMain.Controls.Add(this.labelStart);
            this.panelMain.Controls.Add(this.dateTimePickerStart);
            this.panelMain.Controls.Add(this.labelEnd);
            this.panelMain.Controls.Add(this.dateTimePickerEnd);
            this.panelMain.Controls.Add(this.labelRemindCheck);
            this.panelMain.Controls.Add(this.checkBoxRemind);
            this.panelMain.Controls.Add(this.labelRemind);
            this.panelMain.Controls.Add(this.dateTimePickerRemind);
            this.panelMain.Controls.Add(this.labelPhone);
            this.panelMain.Controls.Add(this.textBoxPhone);
            this.panelMain.Size = new System.Drawing.Size(414, 282);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 282);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(414, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(414, 318);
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
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(14, 17);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(80, 18);
            this.labelTitle.Text = "标题：";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(100, 14);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(290, 21);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.IsActiveExtProperty = true;
            this.textBoxTitle.MaxLength = 50;
            // 
            // labelContent
            // 
            this.labelContent.Location = new System.Drawing.Point(14, 48);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(80, 18);
            this.labelContent.Text = "内容：";
            this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContent
            // 
            this.textBoxContent.Location = new System.Drawing.Point(100, 45);
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Size = new System.Drawing.Size(290, 70);
            this.textBoxContent.TabIndex = 1;
            this.textBoxContent.IsActiveExtProperty = true;
            this.textBoxContent.MaxLength = 500;
            this.textBoxContent.Multiline = true;
            this.textBoxContent.TextTipForWatermark = "在此输入备注";
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(14, 128);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(80, 18);
            this.labelStart.Text = "开始时间：";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(100, 125);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(290, 21);
            this.dateTimePickerStart.TabIndex = 2;
            this.dateTimePickerStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(14, 159);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(80, 18);
            this.labelEnd.Text = "截止日期：";
            this.labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(100, 156);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(290, 21);
            this.dateTimePickerEnd.TabIndex = 3;
            this.dateTimePickerEnd.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // labelRemindCheck
            // 
            this.labelRemindCheck.Location = new System.Drawing.Point(14, 190);
            this.labelRemindCheck.Name = "labelRemindCheck";
            this.labelRemindCheck.Size = new System.Drawing.Size(80, 18);
            this.labelRemindCheck.Text = "提醒：";
            this.labelRemindCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxRemind
            // 
            this.checkBoxRemind.Location = new System.Drawing.Point(100, 187);
            this.checkBoxRemind.Name = "checkBoxRemind";
            this.checkBoxRemind.Size = new System.Drawing.Size(290, 21);
            this.checkBoxRemind.TabIndex = 4;
            this.checkBoxRemind.Text = "到时提醒";
            this.checkBoxRemind.CheckedChanged += new System.EventHandler(this.checkBoxRemind_CheckedChanged);
            // 
            // labelRemind
            // 
            this.labelRemind.Location = new System.Drawing.Point(14, 221);
            this.labelRemind.Name = "labelRemind";
            this.labelRemind.Size = new System.Drawing.Size(80, 18);
            this.labelRemind.Text = "提醒时间：";
            this.labelRemind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerRemind
            // 
            this.dateTimePickerRemind.Location = new System.Drawing.Point(100, 218);
            this.dateTimePickerRemind.Name = "dateTimePickerRemind";
            this.dateTimePickerRemind.Size = new System.Drawing.Size(290, 21);
            this.dateTimePickerRemind.TabIndex = 5;
            this.dateTimePickerRemind.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerRemind.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRemind.Enabled = false;
            // 
            // labelPhone
            // 
            this.labelPhone.Location = new System.Drawing.Point(14, 252);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(80, 18);
            this.labelPhone.Text = "联系号码：";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Location = new System.Drawing.Point(100, 249);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(290, 21);
            this.textBoxPhone.TabIndex = 6;
            this.textBoxPhone.IsActiveExtProperty = true;
            this.textBoxPhone.MaxLength = 20;
            // 
            // FormEditTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(420, 345);
            this.Name = "FormEditTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建待办任务";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelTitle;
        private ElraTra.Common.UI.TextBoxAdv textBoxTitle;
        private System.Windows.Forms.Label labelContent;
        private ElraTra.Common.UI.TextBoxAdv textBoxContent;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelRemindCheck;
        private System.Windows.Forms.CheckBox checkBoxRemind;
        private System.Windows.Forms.Label labelRemind;
        private System.Windows.Forms.DateTimePicker dateTimePickerRemind;
        private System.Windows.Forms.Label labelPhone;
        private ElraTra.Common.UI.TextBoxAdv textBoxPhone;
    }
}
