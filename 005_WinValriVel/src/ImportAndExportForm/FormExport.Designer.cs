namespace WinValriVel.ImportAndExportForm
{
    partial class FormExport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient2 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient3 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient4 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient5 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExport));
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
            this.FillBorderPanelWorkArea = new ElraTra.Common.UI.PanelWithFillStyle();
            this.PanelWorkArea = new System.Windows.Forms.Panel();
            this.PanelForContainer = new System.Windows.Forms.Panel();
            this.PanelStep1 = new System.Windows.Forms.Panel();
            this.comBox_FileType = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonExSelectFile = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.textFilePath = new System.Windows.Forms.TextBox();
            this.chkBox_AllContact = new System.Windows.Forms.CheckBox();
            this.chkBox_ContactGroup = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaptionStep1 = new System.Windows.Forms.Label();
            this.PanelStep2 = new System.Windows.Forms.Panel();
            this.PictureButtonForRun = new TemplateForm.PictureButton(this.components);
            this.TextConfirmFilePathContent = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ButtonExRun = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCaptionStep2 = new System.Windows.Forms.Label();
            this.LabelFailNumberInfo = new System.Windows.Forms.Label();
            this.LabelSuccessNumberInfo = new System.Windows.Forms.Label();
            this.lblConfirmFilePath = new System.Windows.Forms.Label();
            this.LabelNumberInfo = new System.Windows.Forms.Label();
            this.Panel = new System.Windows.Forms.Panel();
            this.LabelPrompt = new System.Windows.Forms.Label();
            this.PictureBoxWait = new System.Windows.Forms.PictureBox();
            this.lblConfirmWorksheet = new System.Windows.Forms.Label();
            this.lblConfirmWorksheetContent = new System.Windows.Forms.Label();
            this.PanelLeft = new System.Windows.Forms.Panel();
            this.PicStep2 = new System.Windows.Forms.PictureBox();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.PicStep1 = new System.Windows.Forms.PictureBox();
            this.PanelControl = new System.Windows.Forms.Panel();
            this.ButtonExFinish = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ButtonExNext = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ButtonExPrevious = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.LblCaption = new System.Windows.Forms.Label();
            this.FillBorderPanelWorkArea.SuspendLayout();
            this.PanelWorkArea.SuspendLayout();
            this.PanelForContainer.SuspendLayout();
            this.PanelStep1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureButtonForRun)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWait)).BeginInit();
            this.PanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep1)).BeginInit();
            this.PanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FillBorderPanelWorkArea
            // 
            this.FillBorderPanelWorkArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FillBorderPanelWorkArea.BackColor = System.Drawing.Color.Transparent;
            this.FillBorderPanelWorkArea.BasePosition = 1F;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(119, 186, 229);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(0, 102, 151);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(119, 186, 229);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(0, 102, 151);
            this.FillBorderPanelWorkArea.ColorStructFor4LevelLinearGradient = colorStructFor4LevelLinearGradient1;
            this.FillBorderPanelWorkArea.Controls.Add(this.PanelWorkArea);
            this.FillBorderPanelWorkArea.IsActiveExtProperty = true;
            this.FillBorderPanelWorkArea.IsDrawBorder = true;
            this.FillBorderPanelWorkArea.Location = new System.Drawing.Point(-1, 26);
            this.FillBorderPanelWorkArea.Name = "FillBorderPanelWorkArea";
            this.FillBorderPanelWorkArea.Padding = new System.Windows.Forms.Padding(6, 4, 6, 6);
            this.FillBorderPanelWorkArea.Radius = 0;
            this.FillBorderPanelWorkArea.RoundStyle = ElraTra.Common.UI.RoundStyleEx.None;
            this.FillBorderPanelWorkArea.Size = new System.Drawing.Size(712, 490);
            this.FillBorderPanelWorkArea.TabIndex = 6;
            // 
            // PanelWorkArea
            // 
            this.PanelWorkArea.Controls.Add(this.PanelForContainer);
            this.PanelWorkArea.Controls.Add(this.PanelLeft);
            this.PanelWorkArea.Controls.Add(this.PanelControl);
            this.PanelWorkArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelWorkArea.Location = new System.Drawing.Point(6, 4);
            this.PanelWorkArea.Name = "PanelWorkArea";
            this.PanelWorkArea.Size = new System.Drawing.Size(700, 480);
            this.PanelWorkArea.TabIndex = 1;
            // 
            // PanelForContainer
            // 
            this.PanelForContainer.Controls.Add(this.PanelStep1);
            this.PanelForContainer.Controls.Add(this.PanelStep2);
            this.PanelForContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelForContainer.Location = new System.Drawing.Point(174, 0);
            this.PanelForContainer.Name = "PanelForContainer";
            this.PanelForContainer.Size = new System.Drawing.Size(526, 440);
            this.PanelForContainer.TabIndex = 7;
            // 
            // PanelStep1
            // 
            this.PanelStep1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.PanelStep1.Controls.Add(this.comBox_FileType);
            this.PanelStep1.Controls.Add(this.panel3);
            this.PanelStep1.Controls.Add(this.label3);
            this.PanelStep1.Controls.Add(this.label1);
            this.PanelStep1.Controls.Add(this.ButtonExSelectFile);
            this.PanelStep1.Controls.Add(this.textFilePath);
            this.PanelStep1.Controls.Add(this.chkBox_AllContact);
            this.PanelStep1.Controls.Add(this.chkBox_ContactGroup);
            this.PanelStep1.Controls.Add(this.label2);
            this.PanelStep1.Controls.Add(this.panel2);
            this.PanelStep1.Location = new System.Drawing.Point(0, 0);
            this.PanelStep1.Name = "PanelStep1";
            this.PanelStep1.Size = new System.Drawing.Size(527, 440);
            this.PanelStep1.TabIndex = 1;
            // 
            // comBox_FileType
            // 
            this.comBox_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBox_FileType.FormattingEnabled = true;
            this.comBox_FileType.Items.AddRange(new object[] {
            "Excel (.xls)",
            "Excel (.xlsx)",
            "CSV"});
            this.comBox_FileType.Location = new System.Drawing.Point(130, 80);
            this.comBox_FileType.Name = "comBox_FileType";
            this.comBox_FileType.Size = new System.Drawing.Size(121, 20);
            this.comBox_FileType.TabIndex = 42;
            this.comBox_FileType.SelectedIndexChanged += new System.EventHandler(this.comBox_FileType_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(176, 203, 239);
            this.panel3.Location = new System.Drawing.Point(20, 183);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(487, 1);
            this.panel3.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(63, 104, 136);
            this.label3.Location = new System.Drawing.Point(61, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 39;
            this.label3.Text = "保存类型";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(63, 104, 136);
            this.label1.Location = new System.Drawing.Point(61, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 39;
            this.label1.Text = "保存位置";
            // 
            // ButtonExSelectFile
            // 
            this.ButtonExSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExSelectFile.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExSelectFile.BasePosition = 1F;
            colorStructFor4LevelLinearGradient2.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient2.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient2.ColorForBottomBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient2.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient2.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient2.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.ButtonExSelectFile.ColorStructForDisable = colorStructFor4LevelLinearGradient2;
            colorStructFor4LevelLinearGradient3.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient3.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient3.ColorForBottomBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient3.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient3.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient3.ColorForTopEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            this.ButtonExSelectFile.ColorStructForHover = colorStructFor4LevelLinearGradient3;
            colorStructFor4LevelLinearGradient4.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient4.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient4.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient4.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient4.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient4.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ButtonExSelectFile.ColorStructForNormal = colorStructFor4LevelLinearGradient4;
            colorStructFor4LevelLinearGradient5.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient5.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient5.ColorForBottomBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient5.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient5.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient5.ColorForTopEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            this.ButtonExSelectFile.ColorStructForPressed = colorStructFor4LevelLinearGradient5;
            this.ButtonExSelectFile.ForeColor = System.Drawing.SystemColors.Desktop;
            this.ButtonExSelectFile.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExSelectFile.Image")));
            this.ButtonExSelectFile.IsActiveExtProperty = true;
            this.ButtonExSelectFile.IsFocusEffect = false;
            this.ButtonExSelectFile.IsGlassEffect = false;
            this.ButtonExSelectFile.IsTopEffect = false;
            this.ButtonExSelectFile.Location = new System.Drawing.Point(402, 143);
            this.ButtonExSelectFile.Name = "ButtonExSelectFile";
            this.ButtonExSelectFile.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.ButtonExSelectFile.Size = new System.Drawing.Size(65, 22);
            this.ButtonExSelectFile.TabIndex = 38;
            this.ButtonExSelectFile.Text = "浏 览";
            this.ButtonExSelectFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonExSelectFile.UseVisualStyleBackColor = true;
            this.ButtonExSelectFile.Click += new System.EventHandler(this.ButtonExSelectFile_Click);
            // 
            // textFilePath
            // 
            this.textFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.textFilePath.Location = new System.Drawing.Point(62, 144);
            this.textFilePath.Name = "textFilePath";
            this.textFilePath.ReadOnly = true;
            this.textFilePath.Size = new System.Drawing.Size(307, 21);
            this.textFilePath.TabIndex = 37;
            this.textFilePath.TextChanged += new System.EventHandler(this.textFilePath_TextChanged);
            // 
            // chkBox_AllContact
            // 
            this.chkBox_AllContact.AutoSize = true;
            this.chkBox_AllContact.Location = new System.Drawing.Point(248, 210);
            this.chkBox_AllContact.Name = "chkBox_AllContact";
            this.chkBox_AllContact.Size = new System.Drawing.Size(84, 16);
            this.chkBox_AllContact.TabIndex = 36;
            this.chkBox_AllContact.Text = "所有联系人";
            this.chkBox_AllContact.UseVisualStyleBackColor = true;
            this.chkBox_AllContact.CheckedChanged += new System.EventHandler(this.chkBox_AllContact_CheckedChanged);
            // 
            // chkBox_ContactGroup
            // 
            this.chkBox_ContactGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBox_ContactGroup.FormattingEnabled = true;
            this.chkBox_ContactGroup.Location = new System.Drawing.Point(63, 236);
            this.chkBox_ContactGroup.Name = "chkBox_ContactGroup";
            this.chkBox_ContactGroup.Size = new System.Drawing.Size(306, 184);
            this.chkBox_ContactGroup.TabIndex = 35;
            this.chkBox_ContactGroup.ThreeDCheckBoxes = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(63, 104, 136);
            this.label2.Location = new System.Drawing.Point(61, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "选择分组";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 252, 219);
            this.panel2.Controls.Add(this.lblCaptionStep1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(527, 62);
            this.panel2.TabIndex = 7;
            // 
            // lblCaptionStep1
            // 
            this.lblCaptionStep1.AutoSize = true;
            this.lblCaptionStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblCaptionStep1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCaptionStep1.ForeColor = System.Drawing.Color.FromArgb(109, 159, 2);
            this.lblCaptionStep1.Location = new System.Drawing.Point(105, 19);
            this.lblCaptionStep1.Name = "lblCaptionStep1";
            this.lblCaptionStep1.Size = new System.Drawing.Size(264, 26);
            this.lblCaptionStep1.TabIndex = 1;
            this.lblCaptionStep1.Text = "第一步:请选择保存数据的文件";
            // 
            // PanelStep2
            // 
            this.PanelStep2.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.PanelStep2.Controls.Add(this.PictureButtonForRun);
            this.PanelStep2.Controls.Add(this.TextConfirmFilePathContent);
            this.PanelStep2.Controls.Add(this.panel5);
            this.PanelStep2.Controls.Add(this.ButtonExRun);
            this.PanelStep2.Controls.Add(this.panel1);
            this.PanelStep2.Controls.Add(this.LabelFailNumberInfo);
            this.PanelStep2.Controls.Add(this.LabelSuccessNumberInfo);
            this.PanelStep2.Controls.Add(this.lblConfirmFilePath);
            this.PanelStep2.Controls.Add(this.LabelNumberInfo);
            this.PanelStep2.Controls.Add(this.Panel);
            this.PanelStep2.Controls.Add(this.LabelPrompt);
            this.PanelStep2.Controls.Add(this.PictureBoxWait);
            this.PanelStep2.Controls.Add(this.lblConfirmWorksheet);
            this.PanelStep2.Controls.Add(this.lblConfirmWorksheetContent);
            this.PanelStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStep2.Location = new System.Drawing.Point(0, 0);
            this.PanelStep2.Name = "PanelStep2";
            this.PanelStep2.Size = new System.Drawing.Size(526, 440);
            this.PanelStep2.TabIndex = 6;
            // 
            // PictureButtonForRun
            // 
            this.PictureButtonForRun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureButtonForRun.Image = ((System.Drawing.Image)(resources.GetObject("PictureButtonForRun.Image")));
            this.PictureButtonForRun.ImageForDisable = ((System.Drawing.Image)(resources.GetObject("PictureButtonForRun.ImageForDisable")));
            this.PictureButtonForRun.Location = new System.Drawing.Point(420, 282);
            this.PictureButtonForRun.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("PictureButtonForRun.MouseDownImage")));
            this.PictureButtonForRun.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("PictureButtonForRun.MouseEnterImage")));
            this.PictureButtonForRun.MouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("PictureButtonForRun.MouseLeaveImage")));
            this.PictureButtonForRun.Name = "PictureButtonForRun";
            this.PictureButtonForRun.Size = new System.Drawing.Size(90, 61);
            this.PictureButtonForRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureButtonForRun.TabIndex = 61;
            this.PictureButtonForRun.TabStop = false;
            this.PictureButtonForRun.Click += new System.EventHandler(this.ButtonExRun_Click);
            // 
            // TextConfirmFilePathContent
            // 
            this.TextConfirmFilePathContent.Location = new System.Drawing.Point(32, 103);
            this.TextConfirmFilePathContent.Name = "TextConfirmFilePathContent";
            this.TextConfirmFilePathContent.ReadOnly = true;
            this.TextConfirmFilePathContent.Size = new System.Drawing.Size(463, 21);
            this.TextConfirmFilePathContent.TabIndex = 60;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(176, 203, 239);
            this.panel5.Location = new System.Drawing.Point(20, 179);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(487, 1);
            this.panel5.TabIndex = 59;
            // 
            // ButtonExRun
            // 
            this.ButtonExRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExRun.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExRun.BasePosition = 1F;
            colorStructFor4LevelLinearGradient6.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient6.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient6.ColorForBottomBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient6.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient6.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient6.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.ButtonExRun.ColorStructForDisable = colorStructFor4LevelLinearGradient6;
            colorStructFor4LevelLinearGradient7.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient7.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient7.ColorForBottomBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient7.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient7.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient7.ColorForTopEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            this.ButtonExRun.ColorStructForHover = colorStructFor4LevelLinearGradient7;
            colorStructFor4LevelLinearGradient8.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient8.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient8.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient8.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient8.ColorForTopBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient8.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.ButtonExRun.ColorStructForNormal = colorStructFor4LevelLinearGradient8;
            colorStructFor4LevelLinearGradient9.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient9.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient9.ColorForBottomBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient9.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient9.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient9.ColorForTopEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            this.ButtonExRun.ColorStructForPressed = colorStructFor4LevelLinearGradient9;
            this.ButtonExRun.ForeColor = System.Drawing.SystemColors.Desktop;
            this.ButtonExRun.IsActiveExtProperty = true;
            this.ButtonExRun.IsFocusEffect = false;
            this.ButtonExRun.IsGlassEffect = false;
            this.ButtonExRun.IsTopEffect = false;
            this.ButtonExRun.Location = new System.Drawing.Point(457, 293);
            this.ButtonExRun.Name = "ButtonExRun";
            this.ButtonExRun.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.ButtonExRun.Size = new System.Drawing.Size(48, 48);
            this.ButtonExRun.TabIndex = 58;
            this.ButtonExRun.Text = "导出";
            this.ButtonExRun.UseVisualStyleBackColor = true;
            this.ButtonExRun.Visible = false;
            this.ButtonExRun.Click += new System.EventHandler(this.ButtonExRun_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 252, 219);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblCaptionStep2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 62);
            this.panel1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(100, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(127, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(293, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "提示:信息确认无误后,请点击'导出'按钮执行导出操作";
            // 
            // lblCaptionStep2
            // 
            this.lblCaptionStep2.AutoSize = true;
            this.lblCaptionStep2.BackColor = System.Drawing.Color.Transparent;
            this.lblCaptionStep2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCaptionStep2.ForeColor = System.Drawing.Color.FromArgb(109, 159, 2);
            this.lblCaptionStep2.Location = new System.Drawing.Point(154, 20);
            this.lblCaptionStep2.Name = "lblCaptionStep2";
            this.lblCaptionStep2.Size = new System.Drawing.Size(226, 26);
            this.lblCaptionStep2.TabIndex = 1;
            this.lblCaptionStep2.Text = "第二步:请确认选择的信息";
            // 
            // LabelFailNumberInfo
            // 
            this.LabelFailNumberInfo.BackColor = System.Drawing.Color.Transparent;
            this.LabelFailNumberInfo.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelFailNumberInfo.ForeColor = System.Drawing.Color.Red;
            this.LabelFailNumberInfo.Location = new System.Drawing.Point(316, 327);
            this.LabelFailNumberInfo.Name = "LabelFailNumberInfo";
            this.LabelFailNumberInfo.Size = new System.Drawing.Size(80, 16);
            this.LabelFailNumberInfo.TabIndex = 57;
            // 
            // LabelSuccessNumberInfo
            // 
            this.LabelSuccessNumberInfo.BackColor = System.Drawing.Color.Transparent;
            this.LabelSuccessNumberInfo.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelSuccessNumberInfo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.LabelSuccessNumberInfo.Location = new System.Drawing.Point(229, 327);
            this.LabelSuccessNumberInfo.Name = "LabelSuccessNumberInfo";
            this.LabelSuccessNumberInfo.Size = new System.Drawing.Size(80, 16);
            this.LabelSuccessNumberInfo.TabIndex = 56;
            // 
            // lblConfirmFilePath
            // 
            this.lblConfirmFilePath.AutoSize = true;
            this.lblConfirmFilePath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmFilePath.ForeColor = System.Drawing.Color.FromArgb(63, 104, 136);
            this.lblConfirmFilePath.Location = new System.Drawing.Point(32, 84);
            this.lblConfirmFilePath.Name = "lblConfirmFilePath";
            this.lblConfirmFilePath.Size = new System.Drawing.Size(155, 12);
            this.lblConfirmFilePath.TabIndex = 44;
            this.lblConfirmFilePath.Text = "导出数据的目标文件路径:";
            // 
            // LabelNumberInfo
            // 
            this.LabelNumberInfo.BackColor = System.Drawing.Color.Transparent;
            this.LabelNumberInfo.Font = new System.Drawing.Font("Verdana", 10F);
            this.LabelNumberInfo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.LabelNumberInfo.Location = new System.Drawing.Point(28, 326);
            this.LabelNumberInfo.Name = "LabelNumberInfo";
            this.LabelNumberInfo.Size = new System.Drawing.Size(193, 16);
            this.LabelNumberInfo.TabIndex = 55;
            this.LabelNumberInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel
            // 
            this.Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel.BackColor = System.Drawing.Color.FromArgb(176, 203, 239);
            this.Panel.Location = new System.Drawing.Point(22, 359);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(492, 1);
            this.Panel.TabIndex = 39;
            // 
            // LabelPrompt
            // 
            this.LabelPrompt.BackColor = System.Drawing.Color.Transparent;
            this.LabelPrompt.ForeColor = System.Drawing.SystemColors.Desktop;
            this.LabelPrompt.Location = new System.Drawing.Point(28, 297);
            this.LabelPrompt.Name = "LabelPrompt";
            this.LabelPrompt.Size = new System.Drawing.Size(368, 12);
            this.LabelPrompt.TabIndex = 54;
            // 
            // PictureBoxWait
            // 
            this.PictureBoxWait.Image = global::WinValriVel.Properties.Resources.wait;
            this.PictureBoxWait.Location = new System.Drawing.Point(402, 327);
            this.PictureBoxWait.Name = "PictureBoxWait";
            this.PictureBoxWait.Size = new System.Drawing.Size(16, 16);
            this.PictureBoxWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBoxWait.TabIndex = 41;
            this.PictureBoxWait.TabStop = false;
            this.PictureBoxWait.Visible = false;
            // 
            // lblConfirmWorksheet
            // 
            this.lblConfirmWorksheet.AutoSize = true;
            this.lblConfirmWorksheet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmWorksheet.ForeColor = System.Drawing.Color.FromArgb(63, 104, 136);
            this.lblConfirmWorksheet.Location = new System.Drawing.Point(32, 131);
            this.lblConfirmWorksheet.Name = "lblConfirmWorksheet";
            this.lblConfirmWorksheet.Size = new System.Drawing.Size(142, 12);
            this.lblConfirmWorksheet.TabIndex = 48;
            this.lblConfirmWorksheet.Text = "存储数据使用的工作表:";
            // 
            // lblConfirmWorksheetContent
            // 
            this.lblConfirmWorksheetContent.AutoEllipsis = true;
            this.lblConfirmWorksheetContent.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.lblConfirmWorksheetContent.ForeColor = System.Drawing.Color.Blue;
            this.lblConfirmWorksheetContent.Location = new System.Drawing.Point(32, 150);
            this.lblConfirmWorksheetContent.Name = "lblConfirmWorksheetContent";
            this.lblConfirmWorksheetContent.Size = new System.Drawing.Size(463, 12);
            this.lblConfirmWorksheetContent.TabIndex = 47;
            // 
            // PanelLeft
            // 
            this.PanelLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelLeft.BackgroundImage")));
            this.PanelLeft.Controls.Add(this.PicStep2);
            this.PanelLeft.Controls.Add(this.lblStep1);
            this.PanelLeft.Controls.Add(this.lblStep2);
            this.PanelLeft.Controls.Add(this.PicStep1);
            this.PanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelLeft.Name = "PanelLeft";
            this.PanelLeft.Size = new System.Drawing.Size(174, 440);
            this.PanelLeft.TabIndex = 0;
            // 
            // PicStep2
            // 
            this.PicStep2.BackColor = System.Drawing.Color.Transparent;
            this.PicStep2.Image = global::WinValriVel.Properties.Resources.Step_NoRun;
            this.PicStep2.Location = new System.Drawing.Point(15, 65);
            this.PicStep2.Name = "PicStep2";
            this.PicStep2.Size = new System.Drawing.Size(20, 20);
            this.PicStep2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicStep2.TabIndex = 13;
            this.PicStep2.TabStop = false;
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblStep1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblStep1.Location = new System.Drawing.Point(41, 40);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(111, 13);
            this.lblStep1.TabIndex = 14;
            this.lblStep1.Text = "选择导出数据文件";
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.BackColor = System.Drawing.Color.Transparent;
            this.lblStep2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblStep2.Location = new System.Drawing.Point(41, 69);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(98, 13);
            this.lblStep2.TabIndex = 12;
            this.lblStep2.Text = "确认选择的信息";
            // 
            // PicStep1
            // 
            this.PicStep1.BackColor = System.Drawing.Color.Transparent;
            this.PicStep1.Image = global::WinValriVel.Properties.Resources.Step_NoRun;
            this.PicStep1.Location = new System.Drawing.Point(15, 36);
            this.PicStep1.Name = "PicStep1";
            this.PicStep1.Size = new System.Drawing.Size(20, 20);
            this.PicStep1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicStep1.TabIndex = 11;
            this.PicStep1.TabStop = false;
            // 
            // PanelControl
            // 
            this.PanelControl.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.PanelControl.Controls.Add(this.ButtonExFinish);
            this.PanelControl.Controls.Add(this.ButtonExNext);
            this.PanelControl.Controls.Add(this.ButtonExPrevious);
            this.PanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControl.Location = new System.Drawing.Point(0, 440);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(700, 40);
            this.PanelControl.TabIndex = 2;
            // 
            // ButtonExFinish
            // 
            this.ButtonExFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExFinish.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExFinish.BasePosition = 1F;
            colorStructFor4LevelLinearGradient10.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient10.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient10.ColorForBottomBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient10.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient10.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient10.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.ButtonExFinish.ColorStructForDisable = colorStructFor4LevelLinearGradient10;
            colorStructFor4LevelLinearGradient11.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient11.ColorForBorderOuter = System.Drawing.Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient11.ColorForBottomBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient11.ColorForBottomEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient11.ColorForTopBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient11.ColorForTopEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            this.ButtonExFinish.ColorStructForHover = colorStructFor4LevelLinearGradient11;
            colorStructFor4LevelLinearGradient12.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient12.ColorForBorderOuter = System.Drawing.Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient12.ColorForBottomBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient12.ColorForBottomEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient12.ColorForTopBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient12.ColorForTopEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            this.ButtonExFinish.ColorStructForNormal = colorStructFor4LevelLinearGradient12;
            colorStructFor4LevelLinearGradient13.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient13.ColorForBorderOuter = System.Drawing.Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient13.ColorForBottomBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient13.ColorForBottomEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient13.ColorForTopBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient13.ColorForTopEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            this.ButtonExFinish.ColorStructForPressed = colorStructFor4LevelLinearGradient13;
            this.ButtonExFinish.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExFinish.ForeColor = System.Drawing.Color.White;
            this.ButtonExFinish.Image = global::WinValriVel.Properties.Resources.Button_Finish;
            this.ButtonExFinish.IsActiveExtProperty = true;
            this.ButtonExFinish.IsFocusEffect = false;
            this.ButtonExFinish.IsGlassEffect = false;
            this.ButtonExFinish.IsTopEffect = false;
            this.ButtonExFinish.Location = new System.Drawing.Point(587, 6);
            this.ButtonExFinish.Name = "ButtonExFinish";
            this.ButtonExFinish.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.ButtonExFinish.Size = new System.Drawing.Size(85, 28);
            this.ButtonExFinish.TabIndex = 42;
            this.ButtonExFinish.Text = "结束";
            this.ButtonExFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonExFinish.UseVisualStyleBackColor = true;
            this.ButtonExFinish.Visible = false;
            this.ButtonExFinish.Click += new System.EventHandler(this.ButtonExFinish_Click);
            // 
            // ButtonExNext
            // 
            this.ButtonExNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExNext.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExNext.BasePosition = 1F;
            colorStructFor4LevelLinearGradient14.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient14.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient14.ColorForBottomBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient14.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient14.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient14.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.ButtonExNext.ColorStructForDisable = colorStructFor4LevelLinearGradient14;
            colorStructFor4LevelLinearGradient15.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient15.ColorForBorderOuter = System.Drawing.Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient15.ColorForBottomBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient15.ColorForBottomEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient15.ColorForTopBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient15.ColorForTopEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            this.ButtonExNext.ColorStructForHover = colorStructFor4LevelLinearGradient15;
            colorStructFor4LevelLinearGradient16.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient16.ColorForBorderOuter = System.Drawing.Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient16.ColorForBottomBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient16.ColorForBottomEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient16.ColorForTopBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient16.ColorForTopEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            this.ButtonExNext.ColorStructForNormal = colorStructFor4LevelLinearGradient16;
            colorStructFor4LevelLinearGradient17.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient17.ColorForBorderOuter = System.Drawing.Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient17.ColorForBottomBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient17.ColorForBottomEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient17.ColorForTopBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient17.ColorForTopEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            this.ButtonExNext.ColorStructForPressed = colorStructFor4LevelLinearGradient17;
            this.ButtonExNext.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExNext.ForeColor = System.Drawing.Color.White;
            this.ButtonExNext.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExNext.Image")));
            this.ButtonExNext.IsActiveExtProperty = true;
            this.ButtonExNext.IsFocusEffect = false;
            this.ButtonExNext.IsGlassEffect = false;
            this.ButtonExNext.IsTopEffect = false;
            this.ButtonExNext.Location = new System.Drawing.Point(411, 6);
            this.ButtonExNext.Name = "ButtonExNext";
            this.ButtonExNext.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.ButtonExNext.Size = new System.Drawing.Size(70, 28);
            this.ButtonExNext.TabIndex = 41;
            this.ButtonExNext.Text = "下一步";
            this.ButtonExNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonExNext.UseVisualStyleBackColor = true;
            this.ButtonExNext.Click += new System.EventHandler(this.ButtonExNext_Click);
            // 
            // ButtonExPrevious
            // 
            this.ButtonExPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExPrevious.BackColor = System.Drawing.Color.Transparent;
            this.ButtonExPrevious.BasePosition = 1F;
            colorStructFor4LevelLinearGradient18.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient18.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient18.ColorForBottomBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient18.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient18.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient18.ColorForTopEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            this.ButtonExPrevious.ColorStructForDisable = colorStructFor4LevelLinearGradient18;
            colorStructFor4LevelLinearGradient19.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient19.ColorForBorderOuter = System.Drawing.Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient19.ColorForBottomBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient19.ColorForBottomEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient19.ColorForTopBegin = System.Drawing.Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient19.ColorForTopEnd = System.Drawing.Color.FromArgb(99, 174, 232);
            this.ButtonExPrevious.ColorStructForHover = colorStructFor4LevelLinearGradient19;
            colorStructFor4LevelLinearGradient20.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient20.ColorForBorderOuter = System.Drawing.Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient20.ColorForBottomBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient20.ColorForBottomEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient20.ColorForTopBegin = System.Drawing.Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient20.ColorForTopEnd = System.Drawing.Color.FromArgb(67, 139, 229);
            this.ButtonExPrevious.ColorStructForNormal = colorStructFor4LevelLinearGradient20;
            colorStructFor4LevelLinearGradient21.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient21.ColorForBorderOuter = System.Drawing.Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient21.ColorForBottomBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient21.ColorForBottomEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient21.ColorForTopBegin = System.Drawing.Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient21.ColorForTopEnd = System.Drawing.Color.FromArgb(33, 126, 219);
            this.ButtonExPrevious.ColorStructForPressed = colorStructFor4LevelLinearGradient21;
            this.ButtonExPrevious.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExPrevious.ForeColor = System.Drawing.Color.White;
            this.ButtonExPrevious.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExPrevious.Image")));
            this.ButtonExPrevious.IsActiveExtProperty = true;
            this.ButtonExPrevious.IsFocusEffect = false;
            this.ButtonExPrevious.IsGlassEffect = false;
            this.ButtonExPrevious.IsTopEffect = false;
            this.ButtonExPrevious.Location = new System.Drawing.Point(324, 6);
            this.ButtonExPrevious.Name = "ButtonExPrevious";
            this.ButtonExPrevious.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.ButtonExPrevious.Size = new System.Drawing.Size(70, 28);
            this.ButtonExPrevious.TabIndex = 40;
            this.ButtonExPrevious.Text = "上一步";
            this.ButtonExPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonExPrevious.UseVisualStyleBackColor = true;
            this.ButtonExPrevious.Click += new System.EventHandler(this.ButtonExPrevious_Click);
            // 
            // LblCaption
            // 
            this.LblCaption.AutoSize = true;
            this.LblCaption.BackColor = System.Drawing.Color.Transparent;
            this.LblCaption.Font = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblCaption.Location = new System.Drawing.Point(5, 3);
            this.LblCaption.Name = "LblCaption";
            this.LblCaption.Size = new System.Drawing.Size(197, 19);
            this.LblCaption.TabIndex = 1;
            this.LblCaption.Text = "Excel导出向导(仅支持2003版本)";
            this.LblCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblCaption_MouseDown);
            // 
            // FormExport
            // 
            this.ClientSize = new System.Drawing.Size(710, 516);
            this.Controls.Add(this.FillBorderPanelWorkArea);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExport";
            this.Padding = new System.Windows.Forms.Padding(-2);
            this.Text = "联系人导出向导(Excel、CSV)";
            this.Load += new System.EventHandler(this.FormExportForExcel_Load);
            this.FillBorderPanelWorkArea.ResumeLayout(false);
            this.PanelWorkArea.ResumeLayout(false);
            this.PanelForContainer.ResumeLayout(false);
            this.PanelStep1.ResumeLayout(false);
            this.PanelStep1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PanelStep2.ResumeLayout(false);
            this.PanelStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureButtonForRun)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWait)).EndInit();
            this.PanelLeft.ResumeLayout(false);
            this.PanelLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep1)).EndInit();
            this.PanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.PanelWithFillStyle FillBorderPanelWorkArea;
        private System.Windows.Forms.Panel PanelLeft;
        private System.Windows.Forms.Label LblCaption;
        private System.Windows.Forms.Panel PanelWorkArea;
        private System.Windows.Forms.Panel PanelStep1;
        private System.Windows.Forms.Panel PanelControl;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.PictureBox PicStep1;
        private System.Windows.Forms.Label lblCaptionStep1;
        private System.Windows.Forms.Panel PanelStep2;
        private System.Windows.Forms.Label lblCaptionStep2;
        private System.Windows.Forms.PictureBox PictureBoxWait;
        private System.Windows.Forms.Panel Panel;
        private System.Windows.Forms.Label lblConfirmFilePath;
        private System.Windows.Forms.Label lblConfirmWorksheet;
        private System.Windows.Forms.Label lblConfirmWorksheetContent;
        private System.Windows.Forms.Label LabelFailNumberInfo;
        private System.Windows.Forms.Label LabelSuccessNumberInfo;
        private System.Windows.Forms.Label LabelNumberInfo;
        private System.Windows.Forms.Label LabelPrompt;
        private System.Windows.Forms.PictureBox PicStep2;
        private ElraTra.Common.UI.ButtonWithGlassStyle ButtonExRun;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox TextConfirmFilePathContent;
        private TemplateForm.PictureButton PictureButtonForRun;
        private System.Windows.Forms.Panel PanelForContainer;
        private ElraTra.Common.UI.ButtonWithGlassStyle ButtonExNext;
        private ElraTra.Common.UI.ButtonWithGlassStyle ButtonExPrevious;
        private ElraTra.Common.UI.ButtonWithGlassStyle ButtonExFinish;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chkBox_ContactGroup;
        private System.Windows.Forms.CheckBox chkBox_AllContact;
        private System.Windows.Forms.Label label1;
        private ElraTra.Common.UI.ButtonWithGlassStyle ButtonExSelectFile;
        private System.Windows.Forms.TextBox textFilePath;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comBox_FileType;
    }
}
