namespace WinValriVel.HomeForm
{
    partial class FormHome
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelWPinfo = new ElraTra.Common.UI.PanelWithFillStyle();
            this.pictureBoxWpInfo = new System.Windows.Forms.PictureBox();
            this.labelEntName = new ElraTra.Common.UI.LabelWithArtText();
            this.labelWithArtText2 = new ElraTra.Common.UI.LabelWithArtText();
            this.labelAddress = new ElraTra.Common.UI.LabelWithArtText();
            this.pictureButtonMap = new WinValriVel.TemplateForm.PictureButton(this.components);
            this.labelWithArtText3 = new ElraTra.Common.UI.LabelWithArtText();
            this.labelWpTel = new ElraTra.Common.UI.LabelWithArtText();
            this.labelWithArtText5 = new ElraTra.Common.UI.LabelWithArtText();
            this.labelAdminNo = new ElraTra.Common.UI.LabelWithArtText();
            this.labelWithArtTextCheckStatus = new ElraTra.Common.UI.LabelWithArtText();
            this.pictureWPinfo = new WinValriVel.TemplateForm.PictureButton(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonModifyWpInfo = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonViewWPHomepage = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.linkForCompanyHomepage = new System.Windows.Forms.LinkLabel();
            this.panelTodayInfo = new ElraTra.Common.UI.PanelWithFillStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelWithFillStyleBound = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelBound = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelBoundInfo = new ElraTra.Common.UI.LabelWithArtText();
            this.panelBoundInfo = new System.Windows.Forms.Panel();
            this.panelWithFillStyleSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelSms = new ElraTra.Common.UI.LabelWithArtText();
            this.panelSmsInfo = new System.Windows.Forms.Panel();
            this.panelWithFillStyleTask = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelTask = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelTask = new ElraTra.Common.UI.LabelWithArtText();
            this.panelTaskList = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelWithFillStyleContact = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelContacts = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelLinkman = new ElraTra.Common.UI.LabelWithArtText();
            this.panelContactInfo = new System.Windows.Forms.Panel();
            this.panelWithFillStyleHangupSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelHangupSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelHangupSms = new ElraTra.Common.UI.LabelWithArtText();
            this.panelHangupSmsConfig = new System.Windows.Forms.Panel();
            this.panelWithFillStyleHotSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.panelHotSms = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelHotSms = new ElraTra.Common.UI.LabelWithArtText();
            this.panelHotSmsList = new System.Windows.Forms.Panel();
            this.labelInBoundNoAnswer = new System.Windows.Forms.Label();
            this.labelNotAnsweredCallCount = new System.Windows.Forms.Label();
            this.labelInBoundNoAnswerToday = new System.Windows.Forms.Label();
            this.labelTodayNotAnswerdCallCount = new System.Windows.Forms.Label();
            this.labelInBoundNoAnswerWeek = new System.Windows.Forms.Label();
            this.labelThisWeekAnswerdCount = new System.Windows.Forms.Label();
            this.labelInBoundNoAnswerMonth = new System.Windows.Forms.Label();
            this.labelThisMonthAnswerdCount = new System.Windows.Forms.Label();
            this.labelSmsToday = new System.Windows.Forms.Label();
            this.labelForTodaySmsCount = new System.Windows.Forms.Label();
            this.lblSmsWeek = new System.Windows.Forms.Label();
            this.labelForThisWeekSmsCount = new System.Windows.Forms.Label();
            this.labelSmsMonth = new System.Windows.Forms.Label();
            this.labelForThisMonthSendSmsCount = new System.Windows.Forms.Label();
            this.labelSmsRemain = new System.Windows.Forms.Label();
            this.labelForRemainSmsCount = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.labelAllContactsCount = new System.Windows.Forms.Label();
            this.labelbb = new System.Windows.Forms.Label();
            this.labelRecentBirthContactsCount = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelRecentContactLinkman = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelLongNotContactLinkmanCount = new System.Windows.Forms.Label();
            this.labelUndoneTaskCount = new System.Windows.Forms.Label();
            this.taskListControl1 = new WinValriVel.Controls.TaskListControl();
            this.pictureBoxTask = new System.Windows.Forms.PictureBox();
            this.buttonAddTask = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.pictureBoxContact = new System.Windows.Forms.PictureBox();
            this.buttonImportContacts = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonAddContacts = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.hangupSmsListControl1 = new WinValriVel.Controls.HangupSmsListControl();
            this.panelOneHangupConfig = new ElraTra.Common.UI.PanelWithFillStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.labelTimeBound = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelPolicyType = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelCallType = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelSmsContent = new System.Windows.Forms.Label();
            this.buttonSetOneHangupConfig = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.pictureBoxHnagup = new System.Windows.Forms.PictureBox();
            this.buttonSetHangupSms = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.hotSmsListControl1 = new WinValriVel.Controls.HotSmsListControl();
            this.panelMain.SuspendLayout();
            this.panelWPinfo.SuspendLayout();
            this.panelTodayInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelWithFillStyleBound.SuspendLayout();
            this.panelBound.SuspendLayout();
            this.panelBoundInfo.SuspendLayout();
            this.panelWithFillStyleSms.SuspendLayout();
            this.panelSms.SuspendLayout();
            this.panelSmsInfo.SuspendLayout();
            this.panelWithFillStyleTask.SuspendLayout();
            this.panelTask.SuspendLayout();
            this.panelTaskList.SuspendLayout();
            this.panelWithFillStyleContact.SuspendLayout();
            this.panelContacts.SuspendLayout();
            this.panelContactInfo.SuspendLayout();
            this.panelWithFillStyleHangupSms.SuspendLayout();
            this.panelHangupSms.SuspendLayout();
            this.panelHangupSmsConfig.SuspendLayout();
            this.panelWithFillStyleHotSms.SuspendLayout();
            this.panelHotSms.SuspendLayout();
            this.panelHotSmsList.SuspendLayout();
            this.panelOneHangupConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWpInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWPinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHnagup)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelWPinfo);
            this.panelMain.Controls.Add(this.panelTodayInfo);
            this.panelMain.Name = "panelMain";
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.AutoScroll = true;
            this.panelMain.IsActiveExtProperty = false;
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.ClientSizeChanged += new System.EventHandler(this.panelMain_ClientSizeChanged);
            // 
            // panelWPinfo
            // 
            this.panelWPinfo.Controls.Add(this.pictureBoxWpInfo);
            this.panelWPinfo.Controls.Add(this.labelEntName);
            this.panelWPinfo.Controls.Add(this.labelWithArtText2);
            this.panelWPinfo.Controls.Add(this.labelAddress);
            this.panelWPinfo.Controls.Add(this.pictureButtonMap);
            this.panelWPinfo.Controls.Add(this.labelWithArtText3);
            this.panelWPinfo.Controls.Add(this.labelWpTel);
            this.panelWPinfo.Controls.Add(this.labelWithArtText5);
            this.panelWPinfo.Controls.Add(this.labelAdminNo);
            this.panelWPinfo.Controls.Add(this.labelWithArtTextCheckStatus);
            this.panelWPinfo.Controls.Add(this.pictureWPinfo);
            this.panelWPinfo.Controls.Add(this.pictureBox1);
            this.panelWPinfo.Controls.Add(this.buttonModifyWpInfo);
            this.panelWPinfo.Controls.Add(this.buttonViewWPHomepage);
            this.panelWPinfo.Controls.Add(this.linkForCompanyHomepage);
            this.panelWPinfo.Name = "panelWPinfo";
            this.panelWPinfo.Location = new System.Drawing.Point(0, 0);
            this.panelWPinfo.Size = new System.Drawing.Size(819, 108);
            this.panelWPinfo.IsActiveExtProperty = false;
            this.panelWPinfo.BackColor = System.Drawing.Color.White;
            this.panelWPinfo.SizeChanged += new System.EventHandler(this.panelWPinfo_SizeChanged);
            // 
            // pictureBoxWpInfo
            // 
            this.pictureBoxWpInfo.Name = "pictureBoxWpInfo";
            this.pictureBoxWpInfo.Location = new System.Drawing.Point(12, 10);
            this.pictureBoxWpInfo.Size = new System.Drawing.Size(88, 88);
            this.pictureBoxWpInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWpInfo.Image = global::WinValriVel.Properties.Resources.wangpuInfo;
            // 
            // labelEntName
            // 
            this.labelEntName.Name = "labelEntName";
            this.labelEntName.Location = new System.Drawing.Point(112, 10);
            this.labelEntName.AutoSize = true;
            this.labelEntName.BackColor = System.Drawing.Color.Transparent;
            this.labelEntName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            // 
            // labelWithArtText2
            // 
            this.labelWithArtText2.Name = "labelWithArtText2";
            this.labelWithArtText2.Location = new System.Drawing.Point(112, 40);
            this.labelWithArtText2.Size = new System.Drawing.Size(70, 14);
            this.labelWithArtText2.BackColor = System.Drawing.Color.Transparent;
            this.labelWithArtText2.Text = "地　　址：";
            // 
            // labelAddress
            // 
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Location = new System.Drawing.Point(184, 40);
            this.labelAddress.AutoSize = true;
            this.labelAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelAddress.TextChanged += new System.EventHandler(this.labelAddress_TextChanged);
            // 
            // pictureButtonMap
            // 
            this.pictureButtonMap.Name = "pictureButtonMap";
            this.pictureButtonMap.Location = new System.Drawing.Point(300, 37);
            this.pictureButtonMap.Size = new System.Drawing.Size(40, 18);
            this.pictureButtonMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureButtonMap.Image = global::WinValriVel.Properties.Resources.HomepageNoMapNormal;
            this.pictureButtonMap.Click += new System.EventHandler(this.pictureButtonMap_Click);
            // 
            // labelWithArtText3
            // 
            this.labelWithArtText3.Name = "labelWithArtText3";
            this.labelWithArtText3.Location = new System.Drawing.Point(112, 62);
            this.labelWithArtText3.Size = new System.Drawing.Size(70, 14);
            this.labelWithArtText3.BackColor = System.Drawing.Color.Transparent;
            this.labelWithArtText3.Text = "电　　话：";
            // 
            // labelWpTel
            // 
            this.labelWpTel.Name = "labelWpTel";
            this.labelWpTel.Location = new System.Drawing.Point(184, 62);
            this.labelWpTel.AutoSize = true;
            this.labelWpTel.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelWithArtText5
            // 
            this.labelWithArtText5.Name = "labelWithArtText5";
            this.labelWithArtText5.Location = new System.Drawing.Point(330, 62);
            this.labelWithArtText5.Size = new System.Drawing.Size(80, 14);
            this.labelWithArtText5.BackColor = System.Drawing.Color.Transparent;
            this.labelWithArtText5.Text = "管理员号码：";
            // 
            // labelAdminNo
            // 
            this.labelAdminNo.Name = "labelAdminNo";
            this.labelAdminNo.Location = new System.Drawing.Point(412, 62);
            this.labelAdminNo.AutoSize = true;
            this.labelAdminNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // labelWithArtTextCheckStatus
            // 
            this.labelWithArtTextCheckStatus.Name = "labelWithArtTextCheckStatus";
            this.labelWithArtTextCheckStatus.Location = new System.Drawing.Point(112, 84);
            this.labelWithArtTextCheckStatus.AutoSize = true;
            this.labelWithArtTextCheckStatus.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureWPinfo
            // 
            this.pictureWPinfo.Name = "pictureWPinfo";
            this.pictureWPinfo.Location = new System.Drawing.Point(112, 104);
            this.pictureWPinfo.Size = new System.Drawing.Size(260, 22);
            this.pictureWPinfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureWPinfo.Image = global::WinValriVel.Properties.Resources.Config_Alert_Sign;
            this.pictureWPinfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureWPinfo.Visible = false;
            this.pictureWPinfo.Click += new System.EventHandler(this.pictureWPinfo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Size = new System.Drawing.Size(819, 2);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Image = global::WinValriVel.Properties.Resources.SplitLine;
            // 
            // buttonModifyWpInfo
            // 
            this.buttonModifyWpInfo.Name = "buttonModifyWpInfo";
            this.buttonModifyWpInfo.Location = new System.Drawing.Point(690, 10);
            this.buttonModifyWpInfo.Size = new System.Drawing.Size(110, 26);
            this.buttonModifyWpInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonModifyWpInfo.BackColor = System.Drawing.Color.Transparent;
            this.buttonModifyWpInfo.IsActiveExtProperty = true;
            this.buttonModifyWpInfo.Text = "修改旺铺信息";
            this.buttonModifyWpInfo.Click += new System.EventHandler(this.buttonModifyWpInfo_Click);
            // 
            // buttonViewWPHomepage
            // 
            this.buttonViewWPHomepage.Name = "buttonViewWPHomepage";
            this.buttonViewWPHomepage.Location = new System.Drawing.Point(690, 42);
            this.buttonViewWPHomepage.Size = new System.Drawing.Size(110, 26);
            this.buttonViewWPHomepage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonViewWPHomepage.BackColor = System.Drawing.Color.Transparent;
            this.buttonViewWPHomepage.IsActiveExtProperty = true;
            this.buttonViewWPHomepage.Text = "查看旺铺主页";
            this.buttonViewWPHomepage.Click += new System.EventHandler(this.buttonViewWPHomepage_Click);
            // 
            // linkForCompanyHomepage
            // 
            this.linkForCompanyHomepage.Name = "linkForCompanyHomepage";
            this.linkForCompanyHomepage.Location = new System.Drawing.Point(690, 76);
            this.linkForCompanyHomepage.Size = new System.Drawing.Size(110, 16);
            this.linkForCompanyHomepage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkForCompanyHomepage.BackColor = System.Drawing.Color.Transparent;
            this.linkForCompanyHomepage.Text = "旺铺主页介绍";
            this.linkForCompanyHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkForCompanyHomepage_LinkClicked);
            // 
            // panelTodayInfo
            // 
            this.panelTodayInfo.Controls.Add(this.tableLayoutPanel1);
            this.panelTodayInfo.Name = "panelTodayInfo";
            this.panelTodayInfo.Location = new System.Drawing.Point(0, 108);
            this.panelTodayInfo.Size = new System.Drawing.Size(819, 455);
            this.panelTodayInfo.IsActiveExtProperty = false;
            this.panelTodayInfo.BackColor = System.Drawing.Color.White;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleBound, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleSms, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleTask, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleContact, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleHangupSms, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelWithFillStyleHotSms, 2, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // panelWithFillStyleBound
            // 
            this.panelWithFillStyleBound.Controls.Add(this.panelBound);
            this.panelWithFillStyleBound.Controls.Add(this.labelBoundInfo);
            this.panelWithFillStyleBound.Name = "panelWithFillStyleBound";
            this.panelWithFillStyleBound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleBound.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleBound.IsActiveExtProperty = false;
            this.panelWithFillStyleBound.IsDrawBorder = true;
            this.panelWithFillStyleBound.BackColor = System.Drawing.Color.White;
            // 
            // panelBound
            // 
            this.panelBound.Controls.Add(this.panelBoundInfo);
            this.panelBound.Name = "panelBound";
            this.panelBound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBound.IsActiveExtProperty = false;
            this.panelBound.BackColor = System.Drawing.Color.White;
            // 
            // labelBoundInfo
            // 
            this.labelBoundInfo.Name = "labelBoundInfo";
            this.labelBoundInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelBoundInfo.Size = new System.Drawing.Size(260, 26);
            this.labelBoundInfo.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelBoundInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBoundInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBoundInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelBoundInfo.Text = "来电信息";
            this.labelBoundInfo.Click += new System.EventHandler(this.labelBoundInfo_Click);
            this.labelBoundInfo.MouseEnter += new System.EventHandler(this.labelBoundInfo_MouseEnter);
            this.labelBoundInfo.MouseLeave += new System.EventHandler(this.labelBoundInfo_MouseLeave);
            // 
            // panelBoundInfo
            // 
            this.panelBoundInfo.Controls.Add(this.labelInBoundNoAnswer);
            this.panelBoundInfo.Controls.Add(this.labelNotAnsweredCallCount);
            this.panelBoundInfo.Controls.Add(this.labelInBoundNoAnswerToday);
            this.panelBoundInfo.Controls.Add(this.labelTodayNotAnswerdCallCount);
            this.panelBoundInfo.Controls.Add(this.labelInBoundNoAnswerWeek);
            this.panelBoundInfo.Controls.Add(this.labelThisWeekAnswerdCount);
            this.panelBoundInfo.Controls.Add(this.labelInBoundNoAnswerMonth);
            this.panelBoundInfo.Controls.Add(this.labelThisMonthAnswerdCount);
            this.panelBoundInfo.Name = "panelBoundInfo";
            this.panelBoundInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBoundInfo.BackColor = System.Drawing.Color.White;
            // 
            // panelWithFillStyleSms
            // 
            this.panelWithFillStyleSms.Controls.Add(this.panelSms);
            this.panelWithFillStyleSms.Controls.Add(this.labelSms);
            this.panelWithFillStyleSms.Name = "panelWithFillStyleSms";
            this.panelWithFillStyleSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleSms.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleSms.IsActiveExtProperty = false;
            this.panelWithFillStyleSms.IsDrawBorder = true;
            this.panelWithFillStyleSms.BackColor = System.Drawing.Color.White;
            // 
            // panelSms
            // 
            this.panelSms.Controls.Add(this.panelSmsInfo);
            this.panelSms.Name = "panelSms";
            this.panelSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSms.IsActiveExtProperty = false;
            this.panelSms.BackColor = System.Drawing.Color.White;
            // 
            // labelSms
            // 
            this.labelSms.Name = "labelSms";
            this.labelSms.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSms.Size = new System.Drawing.Size(260, 26);
            this.labelSms.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSms.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelSms.Text = "短信发送";
            this.labelSms.Click += new System.EventHandler(this.labelSms_Click);
            this.labelSms.MouseEnter += new System.EventHandler(this.labelSms_MouseEnter);
            this.labelSms.MouseLeave += new System.EventHandler(this.labelSms_MouseLeave);
            // 
            // panelSmsInfo
            // 
            this.panelSmsInfo.Controls.Add(this.labelSmsToday);
            this.panelSmsInfo.Controls.Add(this.labelForTodaySmsCount);
            this.panelSmsInfo.Controls.Add(this.lblSmsWeek);
            this.panelSmsInfo.Controls.Add(this.labelForThisWeekSmsCount);
            this.panelSmsInfo.Controls.Add(this.labelSmsMonth);
            this.panelSmsInfo.Controls.Add(this.labelForThisMonthSendSmsCount);
            this.panelSmsInfo.Controls.Add(this.labelSmsRemain);
            this.panelSmsInfo.Controls.Add(this.labelForRemainSmsCount);
            this.panelSmsInfo.Name = "panelSmsInfo";
            this.panelSmsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmsInfo.BackColor = System.Drawing.Color.White;
            // 
            // panelWithFillStyleTask
            // 
            this.panelWithFillStyleTask.Controls.Add(this.labelUndoneTaskCount);
            this.panelWithFillStyleTask.Controls.Add(this.panelTask);
            this.panelWithFillStyleTask.Controls.Add(this.labelTask);
            this.panelWithFillStyleTask.Name = "panelWithFillStyleTask";
            this.panelWithFillStyleTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleTask.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleTask.IsActiveExtProperty = false;
            this.panelWithFillStyleTask.IsDrawBorder = true;
            this.panelWithFillStyleTask.BackColor = System.Drawing.Color.White;
            // 
            // panelTask
            // 
            this.panelTask.Controls.Add(this.panelTaskList);
            this.panelTask.Name = "panelTask";
            this.panelTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTask.IsActiveExtProperty = false;
            this.panelTask.BackColor = System.Drawing.Color.White;
            // 
            // labelTask
            // 
            this.labelTask.Name = "labelTask";
            this.labelTask.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTask.Size = new System.Drawing.Size(260, 26);
            this.labelTask.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTask.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelTask.Text = "待办任务";
            this.labelTask.Click += new System.EventHandler(this.labelTask_Click);
            this.labelTask.MouseEnter += new System.EventHandler(this.labelTask_MouseEnter);
            this.labelTask.MouseLeave += new System.EventHandler(this.labelTask_MouseLeave);
            // 
            // panelTaskList
            // 
            this.panelTaskList.Controls.Add(this.taskListControl1);
            this.panelTaskList.Controls.Add(this.pictureBoxTask);
            this.panelTaskList.Controls.Add(this.buttonAddTask);
            this.panelTaskList.Name = "panelTaskList";
            this.panelTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTaskList.BackColor = System.Drawing.Color.White;
            this.panelTaskList.IsActiveExtProperty = false;
            this.panelTaskList.ClientSizeChanged += new System.EventHandler(this.panelTaskList_ClientSizeChanged);
            // 
            // panelWithFillStyleContact
            // 
            this.panelWithFillStyleContact.Controls.Add(this.panelContacts);
            this.panelWithFillStyleContact.Controls.Add(this.labelLinkman);
            this.panelWithFillStyleContact.Name = "panelWithFillStyleContact";
            this.panelWithFillStyleContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleContact.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleContact.IsActiveExtProperty = false;
            this.panelWithFillStyleContact.IsDrawBorder = true;
            this.panelWithFillStyleContact.BackColor = System.Drawing.Color.White;
            // 
            // panelContacts
            // 
            this.panelContacts.Controls.Add(this.panelContactInfo);
            this.panelContacts.Name = "panelContacts";
            this.panelContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContacts.IsActiveExtProperty = false;
            this.panelContacts.BackColor = System.Drawing.Color.White;
            // 
            // labelLinkman
            // 
            this.labelLinkman.Name = "labelLinkman";
            this.labelLinkman.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkman.Size = new System.Drawing.Size(260, 26);
            this.labelLinkman.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelLinkman.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLinkman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLinkman.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelLinkman.Text = "联系人";
            this.labelLinkman.Click += new System.EventHandler(this.labelLinkman_Click);
            this.labelLinkman.MouseEnter += new System.EventHandler(this.labelLinkman_MouseEnter);
            this.labelLinkman.MouseLeave += new System.EventHandler(this.labelLinkman_MouseLeave);
            // 
            // panelContactInfo
            // 
            this.panelContactInfo.Controls.Add(this.label);
            this.panelContactInfo.Controls.Add(this.labelAllContactsCount);
            this.panelContactInfo.Controls.Add(this.labelbb);
            this.panelContactInfo.Controls.Add(this.labelRecentBirthContactsCount);
            this.panelContactInfo.Controls.Add(this.label10);
            this.panelContactInfo.Controls.Add(this.labelRecentContactLinkman);
            this.panelContactInfo.Controls.Add(this.label11);
            this.panelContactInfo.Controls.Add(this.labelLongNotContactLinkmanCount);
            this.panelContactInfo.Controls.Add(this.pictureBoxContact);
            this.panelContactInfo.Controls.Add(this.buttonImportContacts);
            this.panelContactInfo.Controls.Add(this.buttonAddContacts);
            this.panelContactInfo.Name = "panelContactInfo";
            this.panelContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContactInfo.BackColor = System.Drawing.Color.White;
            this.panelContactInfo.ClientSizeChanged += new System.EventHandler(this.panelContactInfo_ClientSizeChanged);
            // 
            // panelWithFillStyleHangupSms
            // 
            this.panelWithFillStyleHangupSms.Controls.Add(this.panelHangupSms);
            this.panelWithFillStyleHangupSms.Controls.Add(this.labelHangupSms);
            this.panelWithFillStyleHangupSms.Name = "panelWithFillStyleHangupSms";
            this.panelWithFillStyleHangupSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleHangupSms.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleHangupSms.IsActiveExtProperty = false;
            this.panelWithFillStyleHangupSms.IsDrawBorder = true;
            this.panelWithFillStyleHangupSms.BackColor = System.Drawing.Color.White;
            // 
            // panelHangupSms
            // 
            this.panelHangupSms.Controls.Add(this.panelHangupSmsConfig);
            this.panelHangupSms.Name = "panelHangupSms";
            this.panelHangupSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHangupSms.IsActiveExtProperty = false;
            this.panelHangupSms.BackColor = System.Drawing.Color.White;
            // 
            // labelHangupSms
            // 
            this.labelHangupSms.Name = "labelHangupSms";
            this.labelHangupSms.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHangupSms.Size = new System.Drawing.Size(260, 26);
            this.labelHangupSms.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelHangupSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHangupSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHangupSms.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelHangupSms.Text = "挂机短信";
            this.labelHangupSms.Click += new System.EventHandler(this.labelHangupSms_Click);
            this.labelHangupSms.MouseEnter += new System.EventHandler(this.labelHangupSms_MouseEnter);
            this.labelHangupSms.MouseLeave += new System.EventHandler(this.labelHangupSms_MouseLeave);
            // 
            // panelHangupSmsConfig
            // 
            this.panelHangupSmsConfig.Controls.Add(this.hangupSmsListControl1);
            this.panelHangupSmsConfig.Controls.Add(this.panelOneHangupConfig);
            this.panelHangupSmsConfig.Controls.Add(this.pictureBoxHnagup);
            this.panelHangupSmsConfig.Controls.Add(this.buttonSetHangupSms);
            this.panelHangupSmsConfig.Name = "panelHangupSmsConfig";
            this.panelHangupSmsConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHangupSmsConfig.BackColor = System.Drawing.Color.White;
            // 
            // panelWithFillStyleHotSms
            // 
            this.panelWithFillStyleHotSms.Controls.Add(this.panelHotSms);
            this.panelWithFillStyleHotSms.Controls.Add(this.labelHotSms);
            this.panelWithFillStyleHotSms.Name = "panelWithFillStyleHotSms";
            this.panelWithFillStyleHotSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyleHotSms.Margin = new System.Windows.Forms.Padding(4);
            this.panelWithFillStyleHotSms.IsActiveExtProperty = false;
            this.panelWithFillStyleHotSms.IsDrawBorder = true;
            this.panelWithFillStyleHotSms.BackColor = System.Drawing.Color.White;
            // 
            // panelHotSms
            // 
            this.panelHotSms.Controls.Add(this.panelHotSmsList);
            this.panelHotSms.Name = "panelHotSms";
            this.panelHotSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHotSms.IsActiveExtProperty = false;
            this.panelHotSms.BackColor = System.Drawing.Color.White;
            // 
            // labelHotSms
            // 
            this.labelHotSms.Name = "labelHotSms";
            this.labelHotSms.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHotSms.Size = new System.Drawing.Size(260, 26);
            this.labelHotSms.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelHotSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHotSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHotSms.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelHotSms.Text = "热门短信";
            this.labelHotSms.Click += new System.EventHandler(this.labelHotSms_Click);
            this.labelHotSms.MouseEnter += new System.EventHandler(this.labelHotSms_MouseEnter);
            this.labelHotSms.MouseLeave += new System.EventHandler(this.labelHotSms_MouseLeave);
            // 
            // panelHotSmsList
            // 
            this.panelHotSmsList.Controls.Add(this.hotSmsListControl1);
            this.panelHotSmsList.Name = "panelHotSmsList";
            this.panelHotSmsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHotSmsList.BackColor = System.Drawing.Color.White;
            // 
            // labelInBoundNoAnswer
            // 
            this.labelInBoundNoAnswer.Name = "labelInBoundNoAnswer";
            this.labelInBoundNoAnswer.Location = new System.Drawing.Point(14, 12);
            this.labelInBoundNoAnswer.Size = new System.Drawing.Size(106, 16);
            this.labelInBoundNoAnswer.BackColor = System.Drawing.Color.Transparent;
            this.labelInBoundNoAnswer.Text = "未接来电";
            // 
            // labelNotAnsweredCallCount
            // 
            this.labelNotAnsweredCallCount.Name = "labelNotAnsweredCallCount";
            this.labelNotAnsweredCallCount.Location = new System.Drawing.Point(124, 12);
            this.labelNotAnsweredCallCount.Size = new System.Drawing.Size(120, 16);
            this.labelNotAnsweredCallCount.BackColor = System.Drawing.Color.Transparent;
            this.labelNotAnsweredCallCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelNotAnsweredCallCount.Text = "0";
            // 
            // labelInBoundNoAnswerToday
            // 
            this.labelInBoundNoAnswerToday.Name = "labelInBoundNoAnswerToday";
            this.labelInBoundNoAnswerToday.Location = new System.Drawing.Point(14, 38);
            this.labelInBoundNoAnswerToday.Size = new System.Drawing.Size(106, 16);
            this.labelInBoundNoAnswerToday.BackColor = System.Drawing.Color.Transparent;
            this.labelInBoundNoAnswerToday.Text = "今日未接来电";
            // 
            // labelTodayNotAnswerdCallCount
            // 
            this.labelTodayNotAnswerdCallCount.Name = "labelTodayNotAnswerdCallCount";
            this.labelTodayNotAnswerdCallCount.Location = new System.Drawing.Point(124, 38);
            this.labelTodayNotAnswerdCallCount.Size = new System.Drawing.Size(120, 16);
            this.labelTodayNotAnswerdCallCount.BackColor = System.Drawing.Color.Transparent;
            this.labelTodayNotAnswerdCallCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelTodayNotAnswerdCallCount.Text = "0";
            // 
            // labelInBoundNoAnswerWeek
            // 
            this.labelInBoundNoAnswerWeek.Name = "labelInBoundNoAnswerWeek";
            this.labelInBoundNoAnswerWeek.Location = new System.Drawing.Point(14, 64);
            this.labelInBoundNoAnswerWeek.Size = new System.Drawing.Size(106, 16);
            this.labelInBoundNoAnswerWeek.BackColor = System.Drawing.Color.Transparent;
            this.labelInBoundNoAnswerWeek.Text = "本周已接来电";
            // 
            // labelThisWeekAnswerdCount
            // 
            this.labelThisWeekAnswerdCount.Name = "labelThisWeekAnswerdCount";
            this.labelThisWeekAnswerdCount.Location = new System.Drawing.Point(124, 64);
            this.labelThisWeekAnswerdCount.Size = new System.Drawing.Size(120, 16);
            this.labelThisWeekAnswerdCount.BackColor = System.Drawing.Color.Transparent;
            this.labelThisWeekAnswerdCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelThisWeekAnswerdCount.Text = "0";
            // 
            // labelInBoundNoAnswerMonth
            // 
            this.labelInBoundNoAnswerMonth.Name = "labelInBoundNoAnswerMonth";
            this.labelInBoundNoAnswerMonth.Location = new System.Drawing.Point(14, 90);
            this.labelInBoundNoAnswerMonth.Size = new System.Drawing.Size(106, 16);
            this.labelInBoundNoAnswerMonth.BackColor = System.Drawing.Color.Transparent;
            this.labelInBoundNoAnswerMonth.Text = "本月已接来电";
            // 
            // labelThisMonthAnswerdCount
            // 
            this.labelThisMonthAnswerdCount.Name = "labelThisMonthAnswerdCount";
            this.labelThisMonthAnswerdCount.Location = new System.Drawing.Point(124, 90);
            this.labelThisMonthAnswerdCount.Size = new System.Drawing.Size(120, 16);
            this.labelThisMonthAnswerdCount.BackColor = System.Drawing.Color.Transparent;
            this.labelThisMonthAnswerdCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelThisMonthAnswerdCount.Text = "0";
            // 
            // labelSmsToday
            // 
            this.labelSmsToday.Name = "labelSmsToday";
            this.labelSmsToday.Location = new System.Drawing.Point(14, 12);
            this.labelSmsToday.Size = new System.Drawing.Size(106, 16);
            this.labelSmsToday.BackColor = System.Drawing.Color.Transparent;
            this.labelSmsToday.Text = "今日发送";
            // 
            // labelForTodaySmsCount
            // 
            this.labelForTodaySmsCount.Name = "labelForTodaySmsCount";
            this.labelForTodaySmsCount.Location = new System.Drawing.Point(124, 12);
            this.labelForTodaySmsCount.Size = new System.Drawing.Size(120, 16);
            this.labelForTodaySmsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelForTodaySmsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelForTodaySmsCount.Text = "0";
            // 
            // lblSmsWeek
            // 
            this.lblSmsWeek.Name = "lblSmsWeek";
            this.lblSmsWeek.Location = new System.Drawing.Point(14, 38);
            this.lblSmsWeek.Size = new System.Drawing.Size(106, 16);
            this.lblSmsWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblSmsWeek.Text = "本周发送";
            // 
            // labelForThisWeekSmsCount
            // 
            this.labelForThisWeekSmsCount.Name = "labelForThisWeekSmsCount";
            this.labelForThisWeekSmsCount.Location = new System.Drawing.Point(124, 38);
            this.labelForThisWeekSmsCount.Size = new System.Drawing.Size(120, 16);
            this.labelForThisWeekSmsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelForThisWeekSmsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelForThisWeekSmsCount.Text = "0";
            // 
            // labelSmsMonth
            // 
            this.labelSmsMonth.Name = "labelSmsMonth";
            this.labelSmsMonth.Location = new System.Drawing.Point(14, 64);
            this.labelSmsMonth.Size = new System.Drawing.Size(106, 16);
            this.labelSmsMonth.BackColor = System.Drawing.Color.Transparent;
            this.labelSmsMonth.Text = "本月发送";
            // 
            // labelForThisMonthSendSmsCount
            // 
            this.labelForThisMonthSendSmsCount.Name = "labelForThisMonthSendSmsCount";
            this.labelForThisMonthSendSmsCount.Location = new System.Drawing.Point(124, 64);
            this.labelForThisMonthSendSmsCount.Size = new System.Drawing.Size(120, 16);
            this.labelForThisMonthSendSmsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelForThisMonthSendSmsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelForThisMonthSendSmsCount.Text = "0";
            // 
            // labelSmsRemain
            // 
            this.labelSmsRemain.Name = "labelSmsRemain";
            this.labelSmsRemain.Location = new System.Drawing.Point(14, 90);
            this.labelSmsRemain.Size = new System.Drawing.Size(106, 16);
            this.labelSmsRemain.BackColor = System.Drawing.Color.Transparent;
            this.labelSmsRemain.Text = "剩余免费";
            this.labelSmsRemain.VisibleChanged += new System.EventHandler(this.labelSmsRemain_VisibleChanged);
            // 
            // labelForRemainSmsCount
            // 
            this.labelForRemainSmsCount.Name = "labelForRemainSmsCount";
            this.labelForRemainSmsCount.Location = new System.Drawing.Point(124, 90);
            this.labelForRemainSmsCount.Size = new System.Drawing.Size(120, 16);
            this.labelForRemainSmsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelForRemainSmsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelForRemainSmsCount.Text = "0";
            // 
            // label
            // 
            this.label.Name = "label";
            this.label.Location = new System.Drawing.Point(14, 12);
            this.label.Size = new System.Drawing.Size(106, 16);
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.Text = "联系人总数";
            // 
            // labelAllContactsCount
            // 
            this.labelAllContactsCount.Name = "labelAllContactsCount";
            this.labelAllContactsCount.Location = new System.Drawing.Point(124, 12);
            this.labelAllContactsCount.Size = new System.Drawing.Size(120, 16);
            this.labelAllContactsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelAllContactsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelAllContactsCount.Text = "0";
            // 
            // labelbb
            // 
            this.labelbb.Name = "labelbb";
            this.labelbb.Location = new System.Drawing.Point(14, 38);
            this.labelbb.Size = new System.Drawing.Size(106, 16);
            this.labelbb.BackColor = System.Drawing.Color.Transparent;
            this.labelbb.Text = "最近生日";
            // 
            // labelRecentBirthContactsCount
            // 
            this.labelRecentBirthContactsCount.Name = "labelRecentBirthContactsCount";
            this.labelRecentBirthContactsCount.Location = new System.Drawing.Point(124, 38);
            this.labelRecentBirthContactsCount.Size = new System.Drawing.Size(120, 16);
            this.labelRecentBirthContactsCount.BackColor = System.Drawing.Color.Transparent;
            this.labelRecentBirthContactsCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelRecentBirthContactsCount.Text = "0";
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(14, 64);
            this.label10.Size = new System.Drawing.Size(106, 16);
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Text = "最近联系";
            // 
            // labelRecentContactLinkman
            // 
            this.labelRecentContactLinkman.Name = "labelRecentContactLinkman";
            this.labelRecentContactLinkman.Location = new System.Drawing.Point(124, 64);
            this.labelRecentContactLinkman.Size = new System.Drawing.Size(120, 16);
            this.labelRecentContactLinkman.BackColor = System.Drawing.Color.Transparent;
            this.labelRecentContactLinkman.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelRecentContactLinkman.Text = "0";
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(14, 90);
            this.label11.Size = new System.Drawing.Size(106, 16);
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Text = "久未联系";
            // 
            // labelLongNotContactLinkmanCount
            // 
            this.labelLongNotContactLinkmanCount.Name = "labelLongNotContactLinkmanCount";
            this.labelLongNotContactLinkmanCount.Location = new System.Drawing.Point(124, 90);
            this.labelLongNotContactLinkmanCount.Size = new System.Drawing.Size(120, 16);
            this.labelLongNotContactLinkmanCount.BackColor = System.Drawing.Color.Transparent;
            this.labelLongNotContactLinkmanCount.ForeColor = System.Drawing.Color.FromArgb(30, 90, 160);
            this.labelLongNotContactLinkmanCount.Text = "0";
            // 
            // labelUndoneTaskCount
            // 
            this.labelUndoneTaskCount.Name = "labelUndoneTaskCount";
            this.labelUndoneTaskCount.Location = new System.Drawing.Point(90, 5);
            this.labelUndoneTaskCount.AutoSize = true;
            this.labelUndoneTaskCount.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.labelUndoneTaskCount.ForeColor = System.Drawing.Color.FromArgb(200, 60, 30);
            this.labelUndoneTaskCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelUndoneTaskCount.Click += new System.EventHandler(this.labelUndoneTaskCount_Click);
            this.labelUndoneTaskCount.MouseEnter += new System.EventHandler(this.labelUndoneTaskCount_MouseEnter);
            this.labelUndoneTaskCount.MouseLeave += new System.EventHandler(this.labelUndoneTaskCount_MouseLeave);
            // 
            // taskListControl1
            // 
            this.taskListControl1.Name = "taskListControl1";
            this.taskListControl1.Location = new System.Drawing.Point(1, 1);
            this.taskListControl1.Size = new System.Drawing.Size(258, 170);
            this.taskListControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.taskListControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.taskListControl1_MouseClick);
            // 
            // pictureBoxTask
            // 
            this.pictureBoxTask.Name = "pictureBoxTask";
            this.pictureBoxTask.Location = new System.Drawing.Point(98, 16);
            this.pictureBoxTask.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxTask.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTask.Image = global::WinValriVel.Properties.Resources.pictureBoxToDoForImage;
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.Location = new System.Drawing.Point(85, 90);
            this.buttonAddTask.Size = new System.Drawing.Size(90, 26);
            this.buttonAddTask.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddTask.IsActiveExtProperty = true;
            this.buttonAddTask.Text = "添加任务";
            this.buttonAddTask.Click += new System.EventHandler(this.buttonAddTask_Click);
            // 
            // pictureBoxContact
            // 
            this.pictureBoxContact.Name = "pictureBoxContact";
            this.pictureBoxContact.Location = new System.Drawing.Point(98, 16);
            this.pictureBoxContact.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxContact.Image = global::WinValriVel.Properties.Resources.ContactImage;
            // 
            // buttonImportContacts
            // 
            this.buttonImportContacts.Name = "buttonImportContacts";
            this.buttonImportContacts.Location = new System.Drawing.Point(36, 90);
            this.buttonImportContacts.Size = new System.Drawing.Size(90, 26);
            this.buttonImportContacts.BackColor = System.Drawing.Color.Transparent;
            this.buttonImportContacts.IsActiveExtProperty = true;
            this.buttonImportContacts.Text = "导入联系人";
            this.buttonImportContacts.Click += new System.EventHandler(this.buttonImportContacts_Click);
            // 
            // buttonAddContacts
            // 
            this.buttonAddContacts.Name = "buttonAddContacts";
            this.buttonAddContacts.Location = new System.Drawing.Point(132, 90);
            this.buttonAddContacts.Size = new System.Drawing.Size(90, 26);
            this.buttonAddContacts.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddContacts.IsActiveExtProperty = true;
            this.buttonAddContacts.Text = "新建联系人";
            this.buttonAddContacts.Click += new System.EventHandler(this.buttonAddContacts_Click);
            // 
            // hangupSmsListControl1
            // 
            this.hangupSmsListControl1.Name = "hangupSmsListControl1";
            this.hangupSmsListControl1.Location = new System.Drawing.Point(1, 1);
            this.hangupSmsListControl1.Size = new System.Drawing.Size(258, 170);
            this.hangupSmsListControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hangupSmsListControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.hangupSmsListControl1_MouseClick);
            // 
            // panelOneHangupConfig
            // 
            this.panelOneHangupConfig.Controls.Add(this.label3);
            this.panelOneHangupConfig.Controls.Add(this.labelTimeBound);
            this.panelOneHangupConfig.Controls.Add(this.label5);
            this.panelOneHangupConfig.Controls.Add(this.labelPolicyType);
            this.panelOneHangupConfig.Controls.Add(this.label6);
            this.panelOneHangupConfig.Controls.Add(this.labelCallType);
            this.panelOneHangupConfig.Controls.Add(this.label7);
            this.panelOneHangupConfig.Controls.Add(this.labelSmsContent);
            this.panelOneHangupConfig.Controls.Add(this.buttonSetOneHangupConfig);
            this.panelOneHangupConfig.Name = "panelOneHangupConfig";
            this.panelOneHangupConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOneHangupConfig.IsActiveExtProperty = false;
            this.panelOneHangupConfig.BackColor = System.Drawing.Color.White;
            this.panelOneHangupConfig.Visible = false;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Text = "时间段：";
            // 
            // labelTimeBound
            // 
            this.labelTimeBound.Name = "labelTimeBound";
            this.labelTimeBound.Location = new System.Drawing.Point(82, 10);
            this.labelTimeBound.Size = new System.Drawing.Size(170, 16);
            this.labelTimeBound.BackColor = System.Drawing.Color.Transparent;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(10, 34);
            this.label5.Size = new System.Drawing.Size(70, 16);
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Text = "发送策略：";
            // 
            // labelPolicyType
            // 
            this.labelPolicyType.Name = "labelPolicyType";
            this.labelPolicyType.Location = new System.Drawing.Point(82, 34);
            this.labelPolicyType.Size = new System.Drawing.Size(170, 16);
            this.labelPolicyType.BackColor = System.Drawing.Color.Transparent;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(10, 58);
            this.label6.Size = new System.Drawing.Size(70, 16);
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Text = "呼叫类型：";
            // 
            // labelCallType
            // 
            this.labelCallType.Name = "labelCallType";
            this.labelCallType.Location = new System.Drawing.Point(82, 58);
            this.labelCallType.Size = new System.Drawing.Size(170, 16);
            this.labelCallType.BackColor = System.Drawing.Color.Transparent;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(10, 82);
            this.label7.Size = new System.Drawing.Size(70, 16);
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Text = "短信内容：";
            // 
            // labelSmsContent
            // 
            this.labelSmsContent.Name = "labelSmsContent";
            this.labelSmsContent.Location = new System.Drawing.Point(82, 82);
            this.labelSmsContent.Size = new System.Drawing.Size(170, 44);
            this.labelSmsContent.BackColor = System.Drawing.Color.Transparent;
            // 
            // buttonSetOneHangupConfig
            // 
            this.buttonSetOneHangupConfig.Name = "buttonSetOneHangupConfig";
            this.buttonSetOneHangupConfig.Location = new System.Drawing.Point(85, 138);
            this.buttonSetOneHangupConfig.Size = new System.Drawing.Size(90, 26);
            this.buttonSetOneHangupConfig.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetOneHangupConfig.IsActiveExtProperty = true;
            this.buttonSetOneHangupConfig.Text = "修改";
            this.buttonSetOneHangupConfig.Click += new System.EventHandler(this.buttonSetOneHangupConfig_Click);
            // 
            // pictureBoxHnagup
            // 
            this.pictureBoxHnagup.Name = "pictureBoxHnagup";
            this.pictureBoxHnagup.Location = new System.Drawing.Point(98, 16);
            this.pictureBoxHnagup.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxHnagup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHnagup.Image = global::WinValriVel.Properties.Resources.Config_InformAera_Step5;
            // 
            // buttonSetHangupSms
            // 
            this.buttonSetHangupSms.Name = "buttonSetHangupSms";
            this.buttonSetHangupSms.Location = new System.Drawing.Point(65, 90);
            this.buttonSetHangupSms.Size = new System.Drawing.Size(130, 26);
            this.buttonSetHangupSms.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetHangupSms.IsActiveExtProperty = true;
            this.buttonSetHangupSms.Text = "一键设置挂机短信";
            this.buttonSetHangupSms.Click += new System.EventHandler(this.buttonSetHangupSms_Click);
            // 
            // hotSmsListControl1
            // 
            this.hotSmsListControl1.Name = "hotSmsListControl1";
            this.hotSmsListControl1.Location = new System.Drawing.Point(1, 1);
            this.hotSmsListControl1.Size = new System.Drawing.Size(258, 170);
            this.hotSmsListControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hotSmsListControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.hotSmsListControl1_MouseClick);
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(819, 563);
            this.Controls.Add(this.panelMain);
            this.Name = "FormHome";
            this.Text = "工作台";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWpInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWPinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHnagup)).EndInit();
            this.panelOneHangupConfig.ResumeLayout(false);
            this.panelHotSmsList.ResumeLayout(false);
            this.panelHotSms.ResumeLayout(false);
            this.panelWithFillStyleHotSms.ResumeLayout(false);
            this.panelHangupSmsConfig.ResumeLayout(false);
            this.panelHangupSms.ResumeLayout(false);
            this.panelWithFillStyleHangupSms.ResumeLayout(false);
            this.panelContactInfo.ResumeLayout(false);
            this.panelContacts.ResumeLayout(false);
            this.panelWithFillStyleContact.ResumeLayout(false);
            this.panelTaskList.ResumeLayout(false);
            this.panelTask.ResumeLayout(false);
            this.panelWithFillStyleTask.ResumeLayout(false);
            this.panelSmsInfo.ResumeLayout(false);
            this.panelSms.ResumeLayout(false);
            this.panelWithFillStyleSms.ResumeLayout(false);
            this.panelBoundInfo.ResumeLayout(false);
            this.panelBound.ResumeLayout(false);
            this.panelWithFillStyleBound.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelTodayInfo.ResumeLayout(false);
            this.panelWPinfo.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
