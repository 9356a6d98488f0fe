namespace WinValriVel.SmsForm
{
    partial class FormSendSms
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
            this.panelWithFillStyleMain = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelLinkman = new System.Windows.Forms.Label();
            this.checkedListBoxLinkman = new System.Windows.Forms.CheckedListBox();
            this.labelReceiverCount = new System.Windows.Forms.Label();
            this.labelNumbers = new System.Windows.Forms.Label();
            this.textBoxAdvNumbers = new ElraTra.Common.UI.TextBoxAdv();
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxAdvContent = new ElraTra.Common.UI.TextBoxAdv();
            this.labelInsert = new System.Windows.Forms.Label();
            this.linkLabelName = new System.Windows.Forms.LinkLabel();
            this.linkLabelGender = new System.Windows.Forms.LinkLabel();
            this.linkLabelNumber = new System.Windows.Forms.LinkLabel();
            this.linkLabelDate = new System.Windows.Forms.LinkLabel();
            this.labelContentCount = new System.Windows.Forms.Label();
            this.radioButtonNow = new System.Windows.Forms.RadioButton();
            this.radioButtonSchedule = new System.Windows.Forms.RadioButton();
            this.dateTimePickerSchedule = new System.Windows.Forms.DateTimePicker();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonWithGlassStyleSend = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleCancel = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.backgroundWorkerLinkman = new System.ComponentModel.BackgroundWorker();
            this.panelWithFillStyleMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.Controls.Add(this.labelLinkman);
            this.panelWithFillStyleMain.Controls.Add(this.checkedListBoxLinkman);
            this.panelWithFillStyleMain.Controls.Add(this.labelReceiverCount);
            this.panelWithFillStyleMain.Controls.Add(this.labelNumbers);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvNumbers);
            this.panelWithFillStyleMain.Controls.Add(this.labelContent);
            this.panelWithFillStyleMain.Controls.Add(this.textBoxAdvContent);
            this.panelWithFillStyleMain.Controls.Add(this.labelInsert);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelName);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelGender);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelNumber);
            this.panelWithFillStyleMain.Controls.Add(this.linkLabelDate);
            this.panelWithFillStyleMain.Controls.Add(this.labelContentCount);
            this.panelWithFillStyleMain.Controls.Add(this.radioButtonNow);
            this.panelWithFillStyleMain.Controls.Add(this.radioButtonSchedule);
            this.panelWithFillStyleMain.Controls.Add(this.dateTimePickerSchedule);
            this.panelWithFillStyleMain.Controls.Add(this.labelInfo);
            this.panelWithFillStyleMain.Controls.Add(this.buttonWithGlassStyleSend);
            this.panelWithFillStyleMain.Controls.Add(this.buttonWithGlassStyleCancel);
            this.panelWithFillStyleMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleMain.IsActiveExtProperty = true;
            this.panelWithFillStyleMain.IsDrawBorder = false;
            this.panelWithFillStyleMain.Name = "panelWithFillStyleMain";
            this.panelWithFillStyleMain.TabIndex = 0;
            // 
            // labelLinkman
            // 
            this.labelLinkman.BackColor = System.Drawing.Color.Transparent;
            this.labelLinkman.Location = new System.Drawing.Point(12, 10);
            this.labelLinkman.Name = "labelLinkman";
            this.labelLinkman.Size = new System.Drawing.Size(180, 20);
            this.labelLinkman.Text = "收件人（勾选联系人）：";
            // 
            // checkedListBoxLinkman
            // 
            this.checkedListBoxLinkman.CheckOnClick = true;
            this.checkedListBoxLinkman.Location = new System.Drawing.Point(12, 32);
            this.checkedListBoxLinkman.Name = "checkedListBoxLinkman";
            this.checkedListBoxLinkman.Size = new System.Drawing.Size(200, 300);
            this.checkedListBoxLinkman.TabIndex = 1;
            this.checkedListBoxLinkman.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxLinkman_ItemCheck);
            // 
            // labelReceiverCount
            // 
            this.labelReceiverCount.BackColor = System.Drawing.Color.Transparent;
            this.labelReceiverCount.Location = new System.Drawing.Point(12, 336);
            this.labelReceiverCount.Name = "labelReceiverCount";
            this.labelReceiverCount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelNumbers
            // 
            this.labelNumbers.BackColor = System.Drawing.Color.Transparent;
            this.labelNumbers.Location = new System.Drawing.Point(226, 10);
            this.labelNumbers.Name = "labelNumbers";
            this.labelNumbers.Size = new System.Drawing.Size(300, 20);
            this.labelNumbers.Text = "其他号码（多个号码用逗号分隔）：";
            // 
            // textBoxAdvNumbers
            // 
            this.textBoxAdvNumbers.IsActiveExtProperty = true;
            this.textBoxAdvNumbers.Location = new System.Drawing.Point(226, 32);
            this.textBoxAdvNumbers.Multiline = true;
            this.textBoxAdvNumbers.Name = "textBoxAdvNumbers";
            this.textBoxAdvNumbers.Size = new System.Drawing.Size(340, 46);
            this.textBoxAdvNumbers.TabIndex = 2;
            this.textBoxAdvNumbers.TextTipForWatermark = "例如：13800138000,13900139000";
            // 
            // labelContent
            // 
            this.labelContent.BackColor = System.Drawing.Color.Transparent;
            this.labelContent.Location = new System.Drawing.Point(226, 88);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(80, 20);
            this.labelContent.Text = "短信内容：";
            // 
            // textBoxAdvContent
            // 
            this.textBoxAdvContent.IsActiveExtProperty = true;
            this.textBoxAdvContent.Location = new System.Drawing.Point(226, 110);
            this.textBoxAdvContent.MaxLength = 500;
            this.textBoxAdvContent.Multiline = true;
            this.textBoxAdvContent.Name = "textBoxAdvContent";
            this.textBoxAdvContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAdvContent.Size = new System.Drawing.Size(340, 150);
            this.textBoxAdvContent.TabIndex = 3;
            this.textBoxAdvContent.TextTipForWatermark = "在此输入短信内容";
            this.textBoxAdvContent.TextChanged += new System.EventHandler(this.textBoxAdvContent_TextChanged);
            // 
            // labelInsert
            // 
            this.labelInsert.BackColor = System.Drawing.Color.Transparent;
            this.labelInsert.Location = new System.Drawing.Point(226, 266);
            this.labelInsert.Name = "labelInsert";
            this.labelInsert.Size = new System.Drawing.Size(60, 20);
            this.labelInsert.Text = "插入：";
            // 
            // linkLabelName
            // 
            this.linkLabelName.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelName.Location = new System.Drawing.Point(286, 266);
            this.linkLabelName.Name = "linkLabelName";
            this.linkLabelName.Size = new System.Drawing.Size(60, 20);
            this.linkLabelName.TabStop = true;
            this.linkLabelName.Text = "客户姓名";
            this.linkLabelName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelName_LinkClicked);
            // 
            // linkLabelGender
            // 
            this.linkLabelGender.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelGender.Location = new System.Drawing.Point(350, 266);
            this.linkLabelGender.Name = "linkLabelGender";
            this.linkLabelGender.Size = new System.Drawing.Size(60, 20);
            this.linkLabelGender.TabStop = true;
            this.linkLabelGender.Text = "客户性别";
            this.linkLabelGender.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGender_LinkClicked);
            // 
            // linkLabelNumber
            // 
            this.linkLabelNumber.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelNumber.Location = new System.Drawing.Point(414, 266);
            this.linkLabelNumber.Name = "linkLabelNumber";
            this.linkLabelNumber.Size = new System.Drawing.Size(60, 20);
            this.linkLabelNumber.TabStop = true;
            this.linkLabelNumber.Text = "客户号码";
            this.linkLabelNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNumber_LinkClicked);
            // 
            // linkLabelDate
            // 
            this.linkLabelDate.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelDate.Location = new System.Drawing.Point(478, 266);
            this.linkLabelDate.Name = "linkLabelDate";
            this.linkLabelDate.Size = new System.Drawing.Size(60, 20);
            this.linkLabelDate.TabStop = true;
            this.linkLabelDate.Text = "发送日期";
            this.linkLabelDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDate_LinkClicked);
            // 
            // labelContentCount
            // 
            this.labelContentCount.BackColor = System.Drawing.Color.Transparent;
            this.labelContentCount.Location = new System.Drawing.Point(466, 88);
            this.labelContentCount.Name = "labelContentCount";
            this.labelContentCount.Size = new System.Drawing.Size(100, 20);
            this.labelContentCount.Text = "已输入0字";
            this.labelContentCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioButtonNow
            // 
            this.radioButtonNow.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonNow.Checked = true;
            this.radioButtonNow.Location = new System.Drawing.Point(226, 296);
            this.radioButtonNow.Name = "radioButtonNow";
            this.radioButtonNow.Size = new System.Drawing.Size(90, 22);
            this.radioButtonNow.TabIndex = 4;
            this.radioButtonNow.TabStop = true;
            this.radioButtonNow.Text = "立即发送";
            // 
            // radioButtonSchedule
            // 
            this.radioButtonSchedule.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonSchedule.Location = new System.Drawing.Point(226, 322);
            this.radioButtonSchedule.Name = "radioButtonSchedule";
            this.radioButtonSchedule.Size = new System.Drawing.Size(90, 22);
            this.radioButtonSchedule.TabIndex = 5;
            this.radioButtonSchedule.Text = "定时发送";
            this.radioButtonSchedule.CheckedChanged += new System.EventHandler(this.radioButtonSchedule_CheckedChanged);
            // 
            // dateTimePickerSchedule
            // 
            this.dateTimePickerSchedule.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerSchedule.Enabled = false;
            this.dateTimePickerSchedule.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSchedule.Location = new System.Drawing.Point(320, 322);
            this.dateTimePickerSchedule.Name = "dateTimePickerSchedule";
            this.dateTimePickerSchedule.Size = new System.Drawing.Size(160, 21);
            this.dateTimePickerSchedule.TabIndex = 6;
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo.ForeColor = System.Drawing.Color.Red;
            this.labelInfo.Location = new System.Drawing.Point(12, 366);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(380, 26);
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonWithGlassStyleSend
            // 
            this.buttonWithGlassStyleSend.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSend.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSend.Location = new System.Drawing.Point(410, 366);
            this.buttonWithGlassStyleSend.Name = "buttonWithGlassStyleSend";
            this.buttonWithGlassStyleSend.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleSend.TabIndex = 7;
            this.buttonWithGlassStyleSend.Text = "发 送";
            this.buttonWithGlassStyleSend.Click += new System.EventHandler(this.buttonWithGlassStyleSend_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleCancel.IsActiveExtProperty = true;
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(491, 366);
            this.buttonWithGlassStyleCancel.Name = "buttonWithGlassStyleCancel";
            this.buttonWithGlassStyleCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleCancel.TabIndex = 8;
            this.buttonWithGlassStyleCancel.Text = "取 消";
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler(this.buttonWithGlassStyleCancel_Click);
            // 
            // backgroundWorkerLinkman
            // 
            this.backgroundWorkerLinkman.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLinkman_DoWork);
            this.backgroundWorkerLinkman.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLinkman_RunWorkerCompleted);
            // 
            // FormSendSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(586, 430);
            this.Controls.Add(this.panelWithFillStyleMain);
            this.MaximizeBox = false;
            this.Name = "FormSendSms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送短信";
            this.panelWithFillStyleMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleMain;
        private System.Windows.Forms.Label labelLinkman;
        private System.Windows.Forms.CheckedListBox checkedListBoxLinkman;
        private System.Windows.Forms.Label labelReceiverCount;
        private System.Windows.Forms.Label labelNumbers;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvNumbers;
        private System.Windows.Forms.Label labelContent;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvContent;
        private System.Windows.Forms.Label labelInsert;
        private System.Windows.Forms.LinkLabel linkLabelName;
        private System.Windows.Forms.LinkLabel linkLabelGender;
        private System.Windows.Forms.LinkLabel linkLabelNumber;
        private System.Windows.Forms.LinkLabel linkLabelDate;
        private System.Windows.Forms.Label labelContentCount;
        private System.Windows.Forms.RadioButton radioButtonNow;
        private System.Windows.Forms.RadioButton radioButtonSchedule;
        private System.Windows.Forms.DateTimePicker dateTimePickerSchedule;
        private System.Windows.Forms.Label labelInfo;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSend;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLinkman;
    }
}
