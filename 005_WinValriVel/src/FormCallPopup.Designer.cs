namespace WinValriVel
{
    partial class FormCallPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient2 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient3 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient4 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient5 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient6 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient7 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient8 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient9 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient10 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient11 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient12 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient13 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient14 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient15 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient16 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient17 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient18 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient19 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient20 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient21 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient22 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient23 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient24 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            this.fillPanelphoneGeneralInfo = new ElraTra.Common.UI.FillPanel();
            this.lblCallTime = new System.Windows.Forms.Label();
            this.lblCallInfo = new System.Windows.Forms.Label();
            this.pictureBoxCallType = new System.Windows.Forms.PictureBox();
            this.fillPanelContainer = new ElraTra.Common.UI.FillPanel();
            this.splitContainerPanel = new System.Windows.Forms.SplitContainer();
            this.leftTopPanel = new System.Windows.Forms.Panel();
            this.listBoxExForWait = new ElraTra.Common.UI.ListBoxEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBoxForName = new ElraTra.Common.UI.TextBoxAdv();
            this.radioButtonMale = new System.Windows.Forms.RadioButton();
            this.radioButtonFemale = new System.Windows.Forms.RadioButton();
            this.textBoxAddress = new ElraTra.Common.UI.TextBoxAdv();
            this.labelBoundNote = new System.Windows.Forms.Label();
            this.labelForDepartment = new System.Windows.Forms.Label();
            this.labelForGender = new System.Windows.Forms.Label();
            this.labelForAddress = new System.Windows.Forms.Label();
            this.labelForCompany = new System.Windows.Forms.Label();
            this.textBoxNote = new ElraTra.Common.UI.TextBoxAdv();
            this.textBoxDepartment = new ElraTra.Common.UI.TextBoxAdv();
            this.textBoxForCompany = new ElraTra.Common.UI.TextBoxAdv();
            this.labelForName = new System.Windows.Forms.Label();
            this.panelCallInfoList = new ElraTra.Common.UI.FillPanel();
            this.labelToDo = new System.Windows.Forms.Label();
            this.pictureBoxToDo = new System.Windows.Forms.PictureBox();
            this.rightBottomPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonForVocabulary = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonSendSms = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonAddTask = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonAddConsume = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonEditDetails = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.contactHistoryInfoControl1 = new WinValriVel.ContactForm.ContactHistoryInfoControl();
            this.fillPanelBottom = new ElraTra.Common.UI.FillPanel();
            this.buttonClose = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyleMain.SuspendLayout();
            this.fillPanelphoneGeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCallType)).BeginInit();
            this.fillPanelContainer.SuspendLayout();
            this.splitContainerPanel.Panel1.SuspendLayout();
            this.splitContainerPanel.Panel2.SuspendLayout();
            this.splitContainerPanel.SuspendLayout();
            this.leftTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelCallInfoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToDo)).BeginInit();
            this.rightBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.fillPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleMain
            // 
            this.panelWithFillStyleMain.Controls.Add(this.fillPanelContainer);
            this.panelWithFillStyleMain.Controls.Add(this.fillPanelphoneGeneralInfo);
            this.panelWithFillStyleMain.Controls.Add(this.fillPanelBottom);
            this.panelWithFillStyleMain.Location = new System.Drawing.Point(0, 20);
            this.panelWithFillStyleMain.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panelWithFillStyleMain.Size = new System.Drawing.Size(774, 553);
            // 
            // fillPanelphoneGeneralInfo
            // 
            this.fillPanelphoneGeneralInfo.Controls.Add(this.lblCallTime);
            this.fillPanelphoneGeneralInfo.Controls.Add(this.lblCallInfo);
            this.fillPanelphoneGeneralInfo.Controls.Add(this.pictureBoxCallType);
            this.fillPanelphoneGeneralInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.fillPanelphoneGeneralInfo.LinearGradientEndColor = System.Drawing.Color.FromArgb(255, 255, 153);
            this.fillPanelphoneGeneralInfo.LinearGradientStartColor = System.Drawing.Color.White;
            this.fillPanelphoneGeneralInfo.Location = new System.Drawing.Point(3, 0);
            this.fillPanelphoneGeneralInfo.Name = "fillPanelphoneGeneralInfo";
            this.fillPanelphoneGeneralInfo.Size = new System.Drawing.Size(768, 58);
            this.fillPanelphoneGeneralInfo.TabIndex = 64;
            // 
            // lblCallTime
            // 
            this.lblCallTime.AutoSize = true;
            this.lblCallTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCallTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCallTime.Location = new System.Drawing.Point(106, 36);
            this.lblCallTime.Name = "lblCallTime";
            this.lblCallTime.Size = new System.Drawing.Size(70, 14);
            this.lblCallTime.TabIndex = 7;
            this.lblCallTime.Text = "timelabel";
            // 
            // lblCallInfo
            // 
            this.lblCallInfo.AutoEllipsis = true;
            this.lblCallInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblCallInfo.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCallInfo.Location = new System.Drawing.Point(106, 8);
            this.lblCallInfo.Name = "lblCallInfo";
            this.lblCallInfo.Size = new System.Drawing.Size(551, 27);
            this.lblCallInfo.TabIndex = 6;
            this.lblCallInfo.Text = "来电信息:";
            // 
            // pictureBoxCallType
            // 
            this.pictureBoxCallType.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCallType.Image = global::WinValriVel.Properties.Resources.Call_In;
            this.pictureBoxCallType.Location = new System.Drawing.Point(31, 8);
            this.pictureBoxCallType.Name = "pictureBoxCallType";
            this.pictureBoxCallType.Size = new System.Drawing.Size(60, 42);
            this.pictureBoxCallType.TabIndex = 2;
            this.pictureBoxCallType.TabStop = false;
            // 
            // fillPanelContainer
            // 
            this.fillPanelContainer.BackColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.fillPanelContainer.Controls.Add(this.splitContainerPanel);
            this.fillPanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanelContainer.LinearGradientEndColor = System.Drawing.Color.FromArgb(230, 238, 248);
            this.fillPanelContainer.LinearGradientStartColor = System.Drawing.Color.FromArgb(246, 249, 253);
            this.fillPanelContainer.Location = new System.Drawing.Point(3, 58);
            this.fillPanelContainer.Name = "fillPanelContainer";
            this.fillPanelContainer.Size = new System.Drawing.Size(768, 446);
            this.fillPanelContainer.TabIndex = 0;
            // 
            // splitContainerPanel
            // 
            this.splitContainerPanel.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPanel.IsSplitterFixed = true;
            this.splitContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPanel.Name = "splitContainerPanel";
            this.splitContainerPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPanel.Panel1
            // 
            this.splitContainerPanel.Panel1.Controls.Add(this.leftTopPanel);
            // 
            // splitContainerPanel.Panel2
            // 
            this.splitContainerPanel.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerPanel.Panel2.Controls.Add(this.rightBottomPanel);
            this.splitContainerPanel.Size = new System.Drawing.Size(768, 446);
            this.splitContainerPanel.SplitterDistance = 206;
            this.splitContainerPanel.SplitterIncrement = 2;
            this.splitContainerPanel.SplitterWidth = 2;
            this.splitContainerPanel.TabIndex = 99;
            this.splitContainerPanel.TabStop = false;
            // 
            // leftTopPanel
            // 
            this.leftTopPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftTopPanel.Controls.Add(this.listBoxExForWait);
            this.leftTopPanel.Controls.Add(this.pictureBox2);
            this.leftTopPanel.Controls.Add(this.textBoxForName);
            this.leftTopPanel.Controls.Add(this.radioButtonMale);
            this.leftTopPanel.Controls.Add(this.radioButtonFemale);
            this.leftTopPanel.Controls.Add(this.textBoxAddress);
            this.leftTopPanel.Controls.Add(this.labelBoundNote);
            this.leftTopPanel.Controls.Add(this.labelForDepartment);
            this.leftTopPanel.Controls.Add(this.labelForGender);
            this.leftTopPanel.Controls.Add(this.labelForAddress);
            this.leftTopPanel.Controls.Add(this.labelForCompany);
            this.leftTopPanel.Controls.Add(this.textBoxNote);
            this.leftTopPanel.Controls.Add(this.textBoxDepartment);
            this.leftTopPanel.Controls.Add(this.textBoxForCompany);
            this.leftTopPanel.Controls.Add(this.labelForName);
            this.leftTopPanel.Controls.Add(this.panelCallInfoList);
            this.leftTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftTopPanel.Location = new System.Drawing.Point(0, 0);
            this.leftTopPanel.Name = "leftTopPanel";
            this.leftTopPanel.Padding = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.leftTopPanel.Size = new System.Drawing.Size(768, 206);
            this.leftTopPanel.TabIndex = 1;
            // 
            // listBoxExForWait
            // 
            this.listBoxExForWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExForWait.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExForWait.Font = new System.Drawing.Font("宋体", 10.5F);
            this.listBoxExForWait.FormattingEnabled = true;
            this.listBoxExForWait.ItemHeight = 20;
            this.listBoxExForWait.Location = new System.Drawing.Point(1, 36);
            this.listBoxExForWait.Name = "listBoxExForWait";
            this.listBoxExForWait.RowBackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.listBoxExForWait.SelectedColor = System.Drawing.Color.FromArgb(214, 240, 253);
            this.listBoxExForWait.Size = new System.Drawing.Size(766, 104);
            this.listBoxExForWait.TabIndex = 88;
            this.listBoxExForWait.Visible = false;
            this.listBoxExForWait.SelectedIndexChanged += new System.EventHandler(this.listBoxExForWait_SelectedIndexChanged);
            this.listBoxExForWait.MouseLeave += new System.EventHandler(this.listBoxExForWait_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::WinValriVel.Properties.Resources.ContactImage;
            this.pictureBox2.Location = new System.Drawing.Point(28, 53);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(144, 133);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 91;
            this.pictureBox2.TabStop = false;
            // 
            // textBoxForName
            // 
            this.textBoxForName.AutoEllipsis = false;
            this.textBoxForName.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForName.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForName.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxForName.IsActiveExtProperty = true;
            this.textBoxForName.Location = new System.Drawing.Point(202, 53);
            this.textBoxForName.Name = "textBoxForName";
            this.textBoxForName.Size = new System.Drawing.Size(232, 21);
            this.textBoxForName.TabIndex = 0;
            this.textBoxForName.TextTipForWatermark = "";
            // 
            // radioButtonMale
            // 
            this.radioButtonMale.AutoSize = true;
            this.radioButtonMale.Location = new System.Drawing.Point(480, 58);
            this.radioButtonMale.Name = "radioButtonMale";
            this.radioButtonMale.Size = new System.Drawing.Size(35, 16);
            this.radioButtonMale.TabIndex = 90;
            this.radioButtonMale.TabStop = true;
            this.radioButtonMale.Text = "男";
            this.radioButtonMale.UseVisualStyleBackColor = true;
            // 
            // radioButtonFemale
            // 
            this.radioButtonFemale.AutoSize = true;
            this.radioButtonFemale.Location = new System.Drawing.Point(577, 58);
            this.radioButtonFemale.Name = "radioButtonFemale";
            this.radioButtonFemale.Size = new System.Drawing.Size(35, 16);
            this.radioButtonFemale.TabIndex = 89;
            this.radioButtonFemale.TabStop = true;
            this.radioButtonFemale.Text = "女";
            this.radioButtonFemale.UseVisualStyleBackColor = true;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAddress.AutoEllipsis = false;
            this.textBoxAddress.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxAddress.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxAddress.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAddress.IsActiveExtProperty = true;
            this.textBoxAddress.Location = new System.Drawing.Point(202, 157);
            this.textBoxAddress.MaxLength = 200;
            this.textBoxAddress.Multiline = true;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(236, 47);
            this.textBoxAddress.TabIndex = 5;
            this.textBoxAddress.TextTipForWatermark = "在此输入地址";
            // 
            // labelBoundNote
            // 
            this.labelBoundNote.AutoSize = true;
            this.labelBoundNote.Location = new System.Drawing.Point(478, 140);
            this.labelBoundNote.Name = "labelBoundNote";
            this.labelBoundNote.Size = new System.Drawing.Size(35, 12);
            this.labelBoundNote.TabIndex = 57;
            this.labelBoundNote.Text = "备注:";
            this.labelBoundNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelForDepartment
            // 
            this.labelForDepartment.AutoSize = true;
            this.labelForDepartment.BackColor = System.Drawing.Color.Transparent;
            this.labelForDepartment.Location = new System.Drawing.Point(478, 83);
            this.labelForDepartment.Name = "labelForDepartment";
            this.labelForDepartment.Size = new System.Drawing.Size(35, 12);
            this.labelForDepartment.TabIndex = 87;
            this.labelForDepartment.Text = "部门:";
            // 
            // labelForGender
            // 
            this.labelForGender.AutoSize = true;
            this.labelForGender.Location = new System.Drawing.Point(478, 37);
            this.labelForGender.Name = "labelForGender";
            this.labelForGender.Size = new System.Drawing.Size(35, 12);
            this.labelForGender.TabIndex = 85;
            this.labelForGender.Text = "性别:";
            // 
            // labelForAddress
            // 
            this.labelForAddress.AutoSize = true;
            this.labelForAddress.Location = new System.Drawing.Point(203, 140);
            this.labelForAddress.Name = "labelForAddress";
            this.labelForAddress.Size = new System.Drawing.Size(35, 12);
            this.labelForAddress.TabIndex = 14;
            this.labelForAddress.Text = "地址:";
            // 
            // labelForCompany
            // 
            this.labelForCompany.AutoSize = true;
            this.labelForCompany.Location = new System.Drawing.Point(203, 83);
            this.labelForCompany.Name = "labelForCompany";
            this.labelForCompany.Size = new System.Drawing.Size(35, 12);
            this.labelForCompany.TabIndex = 83;
            this.labelForCompany.Text = "单位:";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNote.AutoEllipsis = false;
            this.textBoxNote.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxNote.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxNote.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNote.HideSelection = false;
            this.textBoxNote.IsActiveExtProperty = true;
            this.textBoxNote.Location = new System.Drawing.Point(477, 157);
            this.textBoxNote.MaxLength = 500;
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNote.Size = new System.Drawing.Size(249, 45);
            this.textBoxNote.TabIndex = 6;
            this.textBoxNote.TextTipForWatermark = "在此输入备注";
            // 
            // textBoxDepartment
            // 
            this.textBoxDepartment.AutoEllipsis = false;
            this.textBoxDepartment.BackColor = System.Drawing.Color.White;
            this.textBoxDepartment.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxDepartment.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxDepartment.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxDepartment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDepartment.IsActiveExtProperty = true;
            this.textBoxDepartment.Location = new System.Drawing.Point(477, 101);
            this.textBoxDepartment.Name = "textBoxDepartment";
            this.textBoxDepartment.Size = new System.Drawing.Size(232, 21);
            this.textBoxDepartment.TabIndex = 4;
            this.textBoxDepartment.TextTipForWatermark = "";
            // 
            // textBoxForCompany
            // 
            this.textBoxForCompany.AutoEllipsis = false;
            this.textBoxForCompany.BorderColorForFocus = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForCompany.BorderColorForHover = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForCompany.BorderColorForNormal = System.Drawing.Color.FromArgb(168, 179, 187);
            this.textBoxForCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxForCompany.IsActiveExtProperty = true;
            this.textBoxForCompany.Location = new System.Drawing.Point(202, 101);
            this.textBoxForCompany.Name = "textBoxForCompany";
            this.textBoxForCompany.Size = new System.Drawing.Size(232, 21);
            this.textBoxForCompany.TabIndex = 3;
            this.textBoxForCompany.TextTipForWatermark = "";
            // 
            // labelForName
            // 
            this.labelForName.AutoSize = true;
            this.labelForName.Location = new System.Drawing.Point(203, 37);
            this.labelForName.Name = "labelForName";
            this.labelForName.Size = new System.Drawing.Size(35, 12);
            this.labelForName.TabIndex = 81;
            this.labelForName.Text = "姓名:";
            // 
            // panelCallInfoList
            // 
            this.panelCallInfoList.BackColor = System.Drawing.Color.Transparent;
            this.panelCallInfoList.Controls.Add(this.labelToDo);
            this.panelCallInfoList.Controls.Add(this.pictureBoxToDo);
            this.panelCallInfoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCallInfoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCallInfoList.LinearGradientEndColor = System.Drawing.Color.LightBlue;
            this.panelCallInfoList.LinearGradientStartColor = System.Drawing.Color.White;
            this.panelCallInfoList.Location = new System.Drawing.Point(1, 2);
            this.panelCallInfoList.Name = "panelCallInfoList";
            this.panelCallInfoList.Size = new System.Drawing.Size(766, 34);
            this.panelCallInfoList.TabIndex = 0;
            this.panelCallInfoList.MouseLeave += new System.EventHandler(this.panelCallInfoList_MouseLeave);
            this.panelCallInfoList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelCallInfoList_MouseClick);
            this.panelCallInfoList.MouseEnter += new System.EventHandler(this.panelCallInfoList_MouseEnter);
            // 
            // labelToDo
            // 
            this.labelToDo.AutoSize = true;
            this.labelToDo.Font = new System.Drawing.Font("宋体", 12F);
            this.labelToDo.Location = new System.Drawing.Point(78, 6);
            this.labelToDo.Name = "labelToDo";
            this.labelToDo.Size = new System.Drawing.Size(87, 21);
            this.labelToDo.TabIndex = 0;
            this.labelToDo.Text = "待处理:0个";
            this.labelToDo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelCallInfoList_MouseClick);
            // 
            // pictureBoxToDo
            // 
            this.pictureBoxToDo.Image = global::WinValriVel.Properties.Resources.pictureBoxToDoForImage;
            this.pictureBoxToDo.Location = new System.Drawing.Point(27, 5);
            this.pictureBoxToDo.Name = "pictureBoxToDo";
            this.pictureBoxToDo.Size = new System.Drawing.Size(24, 22);
            this.pictureBoxToDo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxToDo.TabIndex = 0;
            this.pictureBoxToDo.TabStop = false;
            // 
            // rightBottomPanel
            // 
            this.rightBottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightBottomPanel.Controls.Add(this.pictureBox1);
            this.rightBottomPanel.Controls.Add(this.buttonForVocabulary);
            this.rightBottomPanel.Controls.Add(this.buttonSendSms);
            this.rightBottomPanel.Controls.Add(this.buttonAddTask);
            this.rightBottomPanel.Controls.Add(this.buttonAddConsume);
            this.rightBottomPanel.Controls.Add(this.buttonEditDetails);
            this.rightBottomPanel.Controls.Add(this.contactHistoryInfoControl1);
            this.rightBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightBottomPanel.Location = new System.Drawing.Point(0, 0);
            this.rightBottomPanel.Name = "rightBottomPanel";
            this.rightBottomPanel.Size = new System.Drawing.Size(768, 238);
            this.rightBottomPanel.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WinValriVel.Properties.Resources.SplitLine;
            this.pictureBox1.Location = new System.Drawing.Point(0, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(774, 7);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // buttonForVocabulary
            // 
            this.buttonForVocabulary.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonForVocabulary.ColorStructForDisable = colorStructFor4LevelLinearGradient1;
            colorStructFor4LevelLinearGradient2.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient2.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient2.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient2.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient2.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient2.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonForVocabulary.ColorStructForHover = colorStructFor4LevelLinearGradient2;
            colorStructFor4LevelLinearGradient3.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 108, 107, 107);
            colorStructFor4LevelLinearGradient3.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient3.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient3.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient3.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient3.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.buttonForVocabulary.ColorStructForNormal = colorStructFor4LevelLinearGradient3;
            colorStructFor4LevelLinearGradient4.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient4.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient4.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient4.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient4.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient4.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonForVocabulary.ColorStructForPressed = colorStructFor4LevelLinearGradient4;
            this.buttonForVocabulary.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonForVocabulary.IsActiveExtProperty = true;
            this.buttonForVocabulary.IsFocusEffect = false;
            this.buttonForVocabulary.Location = new System.Drawing.Point(298, 7);
            this.buttonForVocabulary.Name = "buttonForVocabulary";
            this.buttonForVocabulary.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonForVocabulary.Size = new System.Drawing.Size(18, 27);
            this.buttonForVocabulary.TabIndex = 8;
            this.buttonForVocabulary.Text = "▼";
            this.buttonForVocabulary.UseVisualStyleBackColor = true;
            this.buttonForVocabulary.Click += new System.EventHandler(this.buttonForVocabulary_Click);
            // 
            // buttonSendSms
            // 
            this.buttonSendSms.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient5.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient5.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient5.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient5.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient5.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient5.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSendSms.ColorStructForDisable = colorStructFor4LevelLinearGradient5;
            colorStructFor4LevelLinearGradient6.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient6.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient6.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient6.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient6.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient6.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSendSms.ColorStructForHover = colorStructFor4LevelLinearGradient6;
            colorStructFor4LevelLinearGradient7.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 108, 107, 107);
            colorStructFor4LevelLinearGradient7.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient7.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient7.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient7.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient7.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.buttonSendSms.ColorStructForNormal = colorStructFor4LevelLinearGradient7;
            colorStructFor4LevelLinearGradient8.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient8.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient8.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient8.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient8.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient8.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSendSms.ColorStructForPressed = colorStructFor4LevelLinearGradient8;
            this.buttonSendSms.IsActiveExtProperty = true;
            this.buttonSendSms.IsFocusEffect = false;
            this.buttonSendSms.Location = new System.Drawing.Point(202, 7);
            this.buttonSendSms.Name = "buttonSendSms";
            this.buttonSendSms.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonSendSms.Size = new System.Drawing.Size(96, 27);
            this.buttonSendSms.TabIndex = 8;
            this.buttonSendSms.Text = "发送短信";
            this.buttonSendSms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSendSms.UseVisualStyleBackColor = true;
            this.buttonSendSms.Click += new System.EventHandler(this.buttonSendSms_Click);
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient9.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient9.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient9.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient9.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient9.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient9.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddTask.ColorStructForDisable = colorStructFor4LevelLinearGradient9;
            colorStructFor4LevelLinearGradient10.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient10.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient10.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient10.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient10.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient10.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddTask.ColorStructForHover = colorStructFor4LevelLinearGradient10;
            colorStructFor4LevelLinearGradient11.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 108, 107, 107);
            colorStructFor4LevelLinearGradient11.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient11.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient11.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient11.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient11.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.buttonAddTask.ColorStructForNormal = colorStructFor4LevelLinearGradient11;
            colorStructFor4LevelLinearGradient12.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient12.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient12.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient12.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient12.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient12.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddTask.ColorStructForPressed = colorStructFor4LevelLinearGradient12;
            this.buttonAddTask.IsActiveExtProperty = true;
            this.buttonAddTask.IsFocusEffect = false;
            this.buttonAddTask.Location = new System.Drawing.Point(598, 7);
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonAddTask.Size = new System.Drawing.Size(96, 27);
            this.buttonAddTask.TabIndex = 8;
            this.buttonAddTask.Text = "新增任务";
            this.buttonAddTask.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddTask.UseVisualStyleBackColor = true;
            this.buttonAddTask.Click += new System.EventHandler(this.buttonAddTask_Click);
            // 
            // buttonAddConsume
            // 
            this.buttonAddConsume.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient13.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient13.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient13.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient13.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient13.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient13.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddConsume.ColorStructForDisable = colorStructFor4LevelLinearGradient13;
            colorStructFor4LevelLinearGradient14.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient14.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient14.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient14.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient14.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient14.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddConsume.ColorStructForHover = colorStructFor4LevelLinearGradient14;
            colorStructFor4LevelLinearGradient15.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 108, 107, 107);
            colorStructFor4LevelLinearGradient15.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient15.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient15.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient15.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient15.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.buttonAddConsume.ColorStructForNormal = colorStructFor4LevelLinearGradient15;
            colorStructFor4LevelLinearGradient16.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient16.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient16.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient16.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient16.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient16.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonAddConsume.ColorStructForPressed = colorStructFor4LevelLinearGradient16;
            this.buttonAddConsume.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAddConsume.IsActiveExtProperty = true;
            this.buttonAddConsume.IsFocusEffect = false;
            this.buttonAddConsume.Location = new System.Drawing.Point(472, 7);
            this.buttonAddConsume.Name = "buttonAddConsume";
            this.buttonAddConsume.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonAddConsume.Size = new System.Drawing.Size(96, 27);
            this.buttonAddConsume.TabIndex = 8;
            this.buttonAddConsume.Text = "新增销售";
            this.buttonAddConsume.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddConsume.UseVisualStyleBackColor = true;
            this.buttonAddConsume.Click += new System.EventHandler(this.buttonAddConsume_Click);
            // 
            // buttonEditDetails
            // 
            this.buttonEditDetails.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient17.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient17.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient17.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient17.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient17.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient17.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonEditDetails.ColorStructForDisable = colorStructFor4LevelLinearGradient17;
            colorStructFor4LevelLinearGradient18.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient18.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient18.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient18.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient18.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient18.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonEditDetails.ColorStructForHover = colorStructFor4LevelLinearGradient18;
            colorStructFor4LevelLinearGradient19.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 108, 107, 107);
            colorStructFor4LevelLinearGradient19.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient19.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient19.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient19.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient19.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.buttonEditDetails.ColorStructForNormal = colorStructFor4LevelLinearGradient19;
            colorStructFor4LevelLinearGradient20.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 255, 255, 255);
            colorStructFor4LevelLinearGradient20.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient20.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient20.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient20.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient20.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonEditDetails.ColorStructForPressed = colorStructFor4LevelLinearGradient20;
            this.buttonEditDetails.IsActiveExtProperty = true;
            this.buttonEditDetails.IsFocusEffect = false;
            this.buttonEditDetails.Location = new System.Drawing.Point(346, 7);
            this.buttonEditDetails.Name = "buttonEditDetails";
            this.buttonEditDetails.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonEditDetails.Size = new System.Drawing.Size(96, 27);
            this.buttonEditDetails.TabIndex = 8;
            this.buttonEditDetails.Text = "编辑详情";
            this.buttonEditDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEditDetails.UseVisualStyleBackColor = true;
            this.buttonEditDetails.Click += new System.EventHandler(this.buttonEditDetails_Click);
            // 
            // contactHistoryInfoControl1
            // 
            this.contactHistoryInfoControl1.AutoScroll = true;
            this.contactHistoryInfoControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contactHistoryInfoControl1.Location = new System.Drawing.Point(0, 52);
            this.contactHistoryInfoControl1.Name = "contactHistoryInfoControl1";
            this.contactHistoryInfoControl1.Size = new System.Drawing.Size(768, 186);
            this.contactHistoryInfoControl1.TabIndex = 0;
            // 
            // fillPanelBottom
            // 
            this.fillPanelBottom.BackColor = System.Drawing.Color.FromArgb(143, 165, 194);
            this.fillPanelBottom.Controls.Add(this.buttonClose);
            this.fillPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fillPanelBottom.LinearGradientEndColor = System.Drawing.Color.FromArgb(218, 224, 230);
            this.fillPanelBottom.LinearGradientStartColor = System.Drawing.Color.FromArgb(242, 245, 249);
            this.fillPanelBottom.Location = new System.Drawing.Point(3, 504);
            this.fillPanelBottom.Name = "fillPanelBottom";
            this.fillPanelBottom.Size = new System.Drawing.Size(768, 46);
            this.fillPanelBottom.TabIndex = 9;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BasePosition = 0.5F;
            colorStructFor4LevelLinearGradient21.ColorForBorderInner = System.Drawing.Color.FromArgb(10, 187, 187, 187);
            colorStructFor4LevelLinearGradient21.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient21.ColorForBottomBegin = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient21.ColorForBottomEnd = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient21.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient21.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.buttonClose.ColorStructForDisable = colorStructFor4LevelLinearGradient21;
            colorStructFor4LevelLinearGradient22.ColorForBorderInner = System.Drawing.Color.FromArgb(255, 214, 135);
            colorStructFor4LevelLinearGradient22.ColorForBorderOuter = System.Drawing.Color.FromArgb(255, 214, 135);
            colorStructFor4LevelLinearGradient22.ColorForBottomBegin = System.Drawing.Color.FromArgb(243, 172, 4);
            colorStructFor4LevelLinearGradient22.ColorForBottomEnd = System.Drawing.Color.FromArgb(255, 194, 77);
            colorStructFor4LevelLinearGradient22.ColorForTopBegin = System.Drawing.Color.FromArgb(255, 194, 77);
            colorStructFor4LevelLinearGradient22.ColorForTopEnd = System.Drawing.Color.FromArgb(243, 172, 4);
            this.buttonClose.ColorStructForHover = colorStructFor4LevelLinearGradient22;
            colorStructFor4LevelLinearGradient23.ColorForBorderInner = System.Drawing.Color.FromArgb(189, 236, 255);
            colorStructFor4LevelLinearGradient23.ColorForBorderOuter = System.Drawing.Color.FromArgb(148, 177, 243);
            colorStructFor4LevelLinearGradient23.ColorForBottomBegin = System.Drawing.Color.FromArgb(39, 191, 255);
            colorStructFor4LevelLinearGradient23.ColorForBottomEnd = System.Drawing.Color.FromArgb(189, 236, 255);
            colorStructFor4LevelLinearGradient23.ColorForTopBegin = System.Drawing.Color.FromArgb(189, 236, 255);
            colorStructFor4LevelLinearGradient23.ColorForTopEnd = System.Drawing.Color.FromArgb(39, 191, 255);
            this.buttonClose.ColorStructForNormal = colorStructFor4LevelLinearGradient23;
            colorStructFor4LevelLinearGradient24.ColorForBorderInner = System.Drawing.Color.FromArgb(255, 214, 135);
            colorStructFor4LevelLinearGradient24.ColorForBorderOuter = System.Drawing.Color.FromArgb(255, 214, 135);
            colorStructFor4LevelLinearGradient24.ColorForBottomBegin = System.Drawing.Color.FromArgb(243, 172, 4);
            colorStructFor4LevelLinearGradient24.ColorForBottomEnd = System.Drawing.Color.FromArgb(255, 194, 77);
            colorStructFor4LevelLinearGradient24.ColorForTopBegin = System.Drawing.Color.FromArgb(255, 194, 77);
            colorStructFor4LevelLinearGradient24.ColorForTopEnd = System.Drawing.Color.FromArgb(243, 172, 4);
            this.buttonClose.ColorStructForPressed = colorStructFor4LevelLinearGradient24;
            this.buttonClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.IsActiveExtProperty = true;
            this.buttonClose.IsFocusEffect = false;
            this.buttonClose.IsGlassEffect = false;
            this.buttonClose.Location = new System.Drawing.Point(638, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.buttonClose.Size = new System.Drawing.Size(110, 32);
            this.buttonClose.TabIndex = 466;
            this.buttonClose.Text = "关闭";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormCallPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 573);
            this.Name = "FormCallPopup";
            this.Padding = new System.Windows.Forms.Padding(-4);
            this.Text = "FormCallPopup";
            this.Load += new System.EventHandler(this.FormCallPopup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCallPopup_FormClosing);
            this.panelWithFillStyleMain.ResumeLayout(false);
            this.fillPanelphoneGeneralInfo.ResumeLayout(false);
            this.fillPanelphoneGeneralInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCallType)).EndInit();
            this.fillPanelContainer.ResumeLayout(false);
            this.splitContainerPanel.Panel1.ResumeLayout(false);
            this.splitContainerPanel.Panel2.ResumeLayout(false);
            this.splitContainerPanel.ResumeLayout(false);
            this.leftTopPanel.ResumeLayout(false);
            this.leftTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelCallInfoList.ResumeLayout(false);
            this.panelCallInfoList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToDo)).EndInit();
            this.rightBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.fillPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.FillPanel fillPanelBottom;
        private ElraTra.Common.UI.FillPanel fillPanelContainer;
        private ElraTra.Common.UI.FillPanel fillPanelphoneGeneralInfo;
        private System.Windows.Forms.SplitContainer splitContainerPanel;
        private System.Windows.Forms.Panel leftTopPanel;
        private System.Windows.Forms.Panel rightBottomPanel;
        private ElraTra.Common.UI.FillPanel panelCallInfoList;
        private System.Windows.Forms.Label labelBoundNote;
        private System.Windows.Forms.Label labelForDepartment;
        private System.Windows.Forms.Label labelForAddress;
        private System.Windows.Forms.Label labelForCompany;
        private ElraTra.Common.UI.TextBoxAdv textBoxNote;
        private ElraTra.Common.UI.TextBoxAdv textBoxDepartment;
        private ElraTra.Common.UI.TextBoxAdv textBoxForCompany;
        private System.Windows.Forms.Label labelForName;
        private System.Windows.Forms.Label labelToDo;
        private System.Windows.Forms.PictureBox pictureBoxToDo;
        private ElraTra.Common.UI.TextBoxAdv textBoxAddress;
        private ElraTra.Common.UI.ListBoxEx listBoxExForWait;
        public System.Windows.Forms.Label lblCallTime;
        public System.Windows.Forms.Label lblCallInfo;
        public System.Windows.Forms.PictureBox pictureBoxCallType;
        private WinValriVel.ContactForm.ContactHistoryInfoControl contactHistoryInfoControl1;
        private System.Windows.Forms.RadioButton radioButtonMale;
        private System.Windows.Forms.RadioButton radioButtonFemale;
        private System.Windows.Forms.Label labelForGender;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonEditDetails;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonAddTask;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonAddConsume;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonSendSms;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonForVocabulary;
        private ElraTra.Common.UI.TextBoxAdv textBoxForName;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonClose;
    }
}
