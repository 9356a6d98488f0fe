namespace WinValriVel.DialerForm
{
    partial class FormDialer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.fillPanel1 = new ElraTra.Common.UI.FillPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picBtnDelete = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.pictureBoxMan = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelNumber = new System.Windows.Forms.Label();
            this.listBoxExForSelectPhone = new ElraTra.Common.UI.ListBoxEx();
            this.fillPanelDialer = new ElraTra.Common.UI.FillPanel();
            this.tableLayoutPanelDialer = new System.Windows.Forms.TableLayoutPanel();
            this.buttonWithPictureStyle9 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle8 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle7 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle6 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle5 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle4 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle3 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle2 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.buttonWithPictureStyle1 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.picBtnSendSms = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.picBtnMakeCall = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.picBtn1 = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fillPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMan)).BeginInit();
            this.fillPanelDialer.SuspendLayout();
            this.tableLayoutPanelDialer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fillPanel1
            // 
            this.fillPanel1.Controls.Add(this.panel1);
            this.fillPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fillPanel1.LinearGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.fillPanel1.LinearGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.fillPanel1.Location = new System.Drawing.Point(1, 59);
            this.fillPanel1.Name = "fillPanel1";
            this.fillPanel1.Size = new System.Drawing.Size(254, 66);
            this.fillPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picBtnDelete);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new System.Drawing.Point(5, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 43);
            this.panel1.TabIndex = 0;
            // 
            // picBtnDelete
            // 
            this.picBtnDelete.AutoSize = true;
            this.picBtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.picBtnDelete.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_arrow;
            this.picBtnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBtnDelete.FlatAppearance.BorderSize = 0;
            this.picBtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picBtnDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.picBtnDelete.ImageForDisable = null;
            this.picBtnDelete.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_arrow;
            this.picBtnDelete.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_arrow;
            this.picBtnDelete.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_arrow;
            this.picBtnDelete.Location = new System.Drawing.Point(206, 4);
            this.picBtnDelete.Name = "picBtnDelete";
            this.picBtnDelete.Size = new System.Drawing.Size(33, 34);
            this.picBtnDelete.TabIndex = 3;
            this.picBtnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.picBtnDelete.UseVisualStyleBackColor = true;
            this.picBtnDelete.Click += new System.EventHandler(this.picBtnDelete_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("黑体", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBox1.Location = new System.Drawing.Point(9, 6);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(191, 29);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.panelInfo.Controls.Add(this.pictureBoxMan);
            this.panelInfo.Controls.Add(this.labelName);
            this.panelInfo.Controls.Add(this.labelNumber);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(1, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(254, 56);
            this.panelInfo.TabIndex = 7;
            this.panelInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelInfo_MouseClick);
            // 
            // pictureBoxMan
            // 
            this.pictureBoxMan.Image = global::WinValriVel.Properties.Resources.Contact_Card;
            this.pictureBoxMan.Location = new System.Drawing.Point(8, 4);
            this.pictureBoxMan.Name = "pictureBoxMan";
            this.pictureBoxMan.Size = new System.Drawing.Size(50, 49);
            this.pictureBoxMan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMan.TabIndex = 3;
            this.pictureBoxMan.TabStop = false;
            this.pictureBoxMan.Click += new System.EventHandler(this.pictureBoxMan_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("宋体", 10F);
            this.labelName.Location = new System.Drawing.Point(64, 9);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(0, 14);
            this.labelName.TabIndex = 4;
            this.labelName.Click += new System.EventHandler(this.labelName_Click);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("黑体", 10F);
            this.labelNumber.Location = new System.Drawing.Point(64, 34);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(0, 14);
            this.labelNumber.TabIndex = 0;
            this.labelNumber.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // listBoxExForSelectPhone
            // 
            this.listBoxExForSelectPhone.BorderColor = System.Drawing.Color.White;
            this.listBoxExForSelectPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listBoxExForSelectPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxExForSelectPhone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExForSelectPhone.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBoxExForSelectPhone.FormattingEnabled = true;
            this.listBoxExForSelectPhone.ItemHeight = 30;
            this.listBoxExForSelectPhone.Location = new System.Drawing.Point(0, 0);
            this.listBoxExForSelectPhone.Name = "listBoxExForSelectPhone";
            this.listBoxExForSelectPhone.Size = new System.Drawing.Size(256, 274);
            this.listBoxExForSelectPhone.TabIndex = 5;
            this.listBoxExForSelectPhone.SelectedIndexChanged += new System.EventHandler(this.listBoxExForSelectPhone_SelectedIndexChanged);
            // 
            // fillPanelDialer
            // 
            this.fillPanelDialer.BackColor = System.Drawing.Color.Transparent;
            this.fillPanelDialer.Controls.Add(this.tableLayoutPanelDialer);
            this.fillPanelDialer.Controls.Add(this.fillPanel1);
            this.fillPanelDialer.Controls.Add(this.panelInfo);
            this.fillPanelDialer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanelDialer.LinearGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(162)))), ((int)(((byte)(190)))));
            this.fillPanelDialer.LinearGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(137)))), ((int)(((byte)(166)))));
            this.fillPanelDialer.Location = new System.Drawing.Point(3, 24);
            this.fillPanelDialer.Name = "fillPanelDialer";
            this.fillPanelDialer.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.fillPanelDialer.Size = new System.Drawing.Size(256, 298);
            this.fillPanelDialer.TabIndex = 8;
            // 
            // tableLayoutPanelDialer
            // 
            this.tableLayoutPanelDialer.ColumnCount = 3;
            this.tableLayoutPanelDialer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDialer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDialer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle9, 1, 3);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle8, 2, 2);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle7, 1, 2);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle6, 0, 2);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle5, 2, 1);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle4, 1, 1);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle3, 0, 1);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle2, 2, 0);
            this.tableLayoutPanelDialer.Controls.Add(this.buttonWithPictureStyle1, 1, 0);
            this.tableLayoutPanelDialer.Controls.Add(this.picBtnSendSms, 0, 3);
            this.tableLayoutPanelDialer.Controls.Add(this.picBtnMakeCall, 2, 3);
            this.tableLayoutPanelDialer.Controls.Add(this.picBtn1, 0, 0);
            this.tableLayoutPanelDialer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDialer.Location = new System.Drawing.Point(1, 125);
            this.tableLayoutPanelDialer.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDialer.Name = "tableLayoutPanelDialer";
            this.tableLayoutPanelDialer.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelDialer.RowCount = 4;
            this.tableLayoutPanelDialer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDialer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDialer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDialer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDialer.Size = new System.Drawing.Size(254, 170);
            this.tableLayoutPanelDialer.TabIndex = 1;
            // 
            // buttonWithPictureStyle9
            // 
            this.buttonWithPictureStyle9.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle9.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_0_Normal;
            this.buttonWithPictureStyle9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle9.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle9.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle9.ImageForDisable = null;
            this.buttonWithPictureStyle9.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_0_Normal;
            this.buttonWithPictureStyle9.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_0_Normal;
            this.buttonWithPictureStyle9.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_0_Pressed;
            this.buttonWithPictureStyle9.Location = new System.Drawing.Point(86, 128);
            this.buttonWithPictureStyle9.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle9.Name = "buttonWithPictureStyle9";
            this.buttonWithPictureStyle9.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle9.TabIndex = 20;
            this.buttonWithPictureStyle9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle9.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle9.Click += new System.EventHandler(this.buttonWithPictureStyle9_Click);
            // 
            // buttonWithPictureStyle8
            // 
            this.buttonWithPictureStyle8.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle8.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_9_Normal;
            this.buttonWithPictureStyle8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle8.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle8.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle8.ImageForDisable = null;
            this.buttonWithPictureStyle8.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_9_Normal;
            this.buttonWithPictureStyle8.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_9_Normal;
            this.buttonWithPictureStyle8.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_9_Pressed;
            this.buttonWithPictureStyle8.Location = new System.Drawing.Point(170, 86);
            this.buttonWithPictureStyle8.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle8.Name = "buttonWithPictureStyle8";
            this.buttonWithPictureStyle8.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle8.TabIndex = 19;
            this.buttonWithPictureStyle8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle8.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle8.Click += new System.EventHandler(this.buttonWithPictureStyle8_Click);
            // 
            // buttonWithPictureStyle7
            // 
            this.buttonWithPictureStyle7.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle7.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_8_Normal;
            this.buttonWithPictureStyle7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle7.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle7.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle7.ImageForDisable = null;
            this.buttonWithPictureStyle7.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_8_Normal;
            this.buttonWithPictureStyle7.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_8_Normal;
            this.buttonWithPictureStyle7.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_8_Pressed;
            this.buttonWithPictureStyle7.Location = new System.Drawing.Point(86, 86);
            this.buttonWithPictureStyle7.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle7.Name = "buttonWithPictureStyle7";
            this.buttonWithPictureStyle7.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle7.TabIndex = 18;
            this.buttonWithPictureStyle7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle7.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle7.Click += new System.EventHandler(this.buttonWithPictureStyle7_Click);
            // 
            // buttonWithPictureStyle6
            // 
            this.buttonWithPictureStyle6.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle6.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_7_Normal;
            this.buttonWithPictureStyle6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle6.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle6.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle6.ImageForDisable = null;
            this.buttonWithPictureStyle6.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_7_Normal;
            this.buttonWithPictureStyle6.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_7_Normal;
            this.buttonWithPictureStyle6.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_7_Pressed;
            this.buttonWithPictureStyle6.Location = new System.Drawing.Point(2, 86);
            this.buttonWithPictureStyle6.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle6.Name = "buttonWithPictureStyle6";
            this.buttonWithPictureStyle6.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle6.TabIndex = 17;
            this.buttonWithPictureStyle6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle6.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle6.Click += new System.EventHandler(this.buttonWithPictureStyle6_Click);
            // 
            // buttonWithPictureStyle5
            // 
            this.buttonWithPictureStyle5.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle5.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_6_Normal;
            this.buttonWithPictureStyle5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle5.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle5.ImageForDisable = null;
            this.buttonWithPictureStyle5.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_6_Normal;
            this.buttonWithPictureStyle5.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_6_Normal;
            this.buttonWithPictureStyle5.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_6_Pressed;
            this.buttonWithPictureStyle5.Location = new System.Drawing.Point(170, 44);
            this.buttonWithPictureStyle5.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle5.Name = "buttonWithPictureStyle5";
            this.buttonWithPictureStyle5.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle5.TabIndex = 16;
            this.buttonWithPictureStyle5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle5.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle5.Click += new System.EventHandler(this.buttonWithPictureStyle5_Click);
            // 
            // buttonWithPictureStyle4
            // 
            this.buttonWithPictureStyle4.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle4.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_5_Normal;
            this.buttonWithPictureStyle4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle4.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle4.ImageForDisable = null;
            this.buttonWithPictureStyle4.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_5_Normal;
            this.buttonWithPictureStyle4.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_5_Normal;
            this.buttonWithPictureStyle4.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_5_Pressed;
            this.buttonWithPictureStyle4.Location = new System.Drawing.Point(86, 44);
            this.buttonWithPictureStyle4.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle4.Name = "buttonWithPictureStyle4";
            this.buttonWithPictureStyle4.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle4.TabIndex = 15;
            this.buttonWithPictureStyle4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle4.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle4.Click += new System.EventHandler(this.buttonWithPictureStyle4_Click);
            // 
            // buttonWithPictureStyle3
            // 
            this.buttonWithPictureStyle3.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle3.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_4_Normal;
            this.buttonWithPictureStyle3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle3.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle3.ImageForDisable = null;
            this.buttonWithPictureStyle3.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_4_Normal;
            this.buttonWithPictureStyle3.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_4_Normal;
            this.buttonWithPictureStyle3.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_4_Pressed;
            this.buttonWithPictureStyle3.Location = new System.Drawing.Point(2, 44);
            this.buttonWithPictureStyle3.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle3.Name = "buttonWithPictureStyle3";
            this.buttonWithPictureStyle3.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle3.TabIndex = 14;
            this.buttonWithPictureStyle3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle3.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle3.Click += new System.EventHandler(this.buttonWithPictureStyle3_Click);
            // 
            // buttonWithPictureStyle2
            // 
            this.buttonWithPictureStyle2.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle2.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_3_Normal;
            this.buttonWithPictureStyle2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle2.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle2.ImageForDisable = null;
            this.buttonWithPictureStyle2.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_3_Normal;
            this.buttonWithPictureStyle2.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_3_Normal;
            this.buttonWithPictureStyle2.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_3_Pressed;
            this.buttonWithPictureStyle2.Location = new System.Drawing.Point(170, 2);
            this.buttonWithPictureStyle2.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle2.Name = "buttonWithPictureStyle2";
            this.buttonWithPictureStyle2.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle2.TabIndex = 13;
            this.buttonWithPictureStyle2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle2.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle2.Click += new System.EventHandler(this.buttonWithPictureStyle2_Click);
            // 
            // buttonWithPictureStyle1
            // 
            this.buttonWithPictureStyle1.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithPictureStyle1.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_2_Normal;
            this.buttonWithPictureStyle1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWithPictureStyle1.FlatAppearance.BorderSize = 0;
            this.buttonWithPictureStyle1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWithPictureStyle1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonWithPictureStyle1.ImageForDisable = null;
            this.buttonWithPictureStyle1.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_2_Normal;
            this.buttonWithPictureStyle1.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_2_Normal;
            this.buttonWithPictureStyle1.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_2_Pressed;
            this.buttonWithPictureStyle1.Location = new System.Drawing.Point(86, 2);
            this.buttonWithPictureStyle1.Margin = new System.Windows.Forms.Padding(1);
            this.buttonWithPictureStyle1.Name = "buttonWithPictureStyle1";
            this.buttonWithPictureStyle1.Size = new System.Drawing.Size(82, 40);
            this.buttonWithPictureStyle1.TabIndex = 12;
            this.buttonWithPictureStyle1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonWithPictureStyle1.UseVisualStyleBackColor = true;
            this.buttonWithPictureStyle1.Click += new System.EventHandler(this.buttonWithPictureStyle1_Click);
            // 
            // picBtnSendSms
            // 
            this.picBtnSendSms.BackColor = System.Drawing.Color.Transparent;
            this.picBtnSendSms.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_message_Normal;
            this.picBtnSendSms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBtnSendSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBtnSendSms.FlatAppearance.BorderSize = 0;
            this.picBtnSendSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picBtnSendSms.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.picBtnSendSms.ImageForDisable = null;
            this.picBtnSendSms.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_message_Normal;
            this.picBtnSendSms.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_message_Normal;
            this.picBtnSendSms.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_message_Pressed;
            this.picBtnSendSms.Location = new System.Drawing.Point(2, 128);
            this.picBtnSendSms.Margin = new System.Windows.Forms.Padding(1);
            this.picBtnSendSms.Name = "picBtnSendSms";
            this.picBtnSendSms.Size = new System.Drawing.Size(82, 40);
            this.picBtnSendSms.TabIndex = 21;
            this.picBtnSendSms.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.picBtnSendSms.UseVisualStyleBackColor = true;
            this.picBtnSendSms.Click += new System.EventHandler(this.picBtnSendSms_Click);
            // 
            // picBtnMakeCall
            // 
            this.picBtnMakeCall.BackColor = System.Drawing.Color.Transparent;
            this.picBtnMakeCall.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_tel_Normal;
            this.picBtnMakeCall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBtnMakeCall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBtnMakeCall.FlatAppearance.BorderSize = 0;
            this.picBtnMakeCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picBtnMakeCall.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.picBtnMakeCall.ImageForDisable = global::WinValriVel.Properties.Resources.Dialer_tel_Disable;
            this.picBtnMakeCall.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_tel_Normal;
            this.picBtnMakeCall.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_tel_Normal;
            this.picBtnMakeCall.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_tel_Pressed;
            this.picBtnMakeCall.Location = new System.Drawing.Point(170, 128);
            this.picBtnMakeCall.Margin = new System.Windows.Forms.Padding(1);
            this.picBtnMakeCall.Name = "picBtnMakeCall";
            this.picBtnMakeCall.Size = new System.Drawing.Size(82, 40);
            this.picBtnMakeCall.TabIndex = 22;
            this.picBtnMakeCall.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.picBtnMakeCall.UseVisualStyleBackColor = true;
            this.picBtnMakeCall.Click += new System.EventHandler(this.picBtnMakeCall_Click);
            // 
            // picBtn1
            // 
            this.picBtn1.BackColor = System.Drawing.Color.Transparent;
            this.picBtn1.BackgroundImage = global::WinValriVel.Properties.Resources.Dialer_1_Normal;
            this.picBtn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBtn1.FlatAppearance.BorderSize = 0;
            this.picBtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.picBtn1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.picBtn1.ImageForDisable = null;
            this.picBtn1.ImageForHover = global::WinValriVel.Properties.Resources.Dialer_1_Normal;
            this.picBtn1.ImageForNormal = global::WinValriVel.Properties.Resources.Dialer_1_Normal;
            this.picBtn1.ImageForPressed = global::WinValriVel.Properties.Resources.Dialer_1_Pressed;
            this.picBtn1.Location = new System.Drawing.Point(2, 2);
            this.picBtn1.Margin = new System.Windows.Forms.Padding(1);
            this.picBtn1.Name = "picBtn1";
            this.picBtn1.Size = new System.Drawing.Size(82, 40);
            this.picBtn1.TabIndex = 11;
            this.picBtn1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.picBtn1.UseVisualStyleBackColor = true;
            this.picBtn1.Click += new System.EventHandler(this.picBtn1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.listBoxExForSelectPhone);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(256, 298);
            this.panel2.TabIndex = 4;
            // 
            // FormDialer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(262, 325);
            this.Controls.Add(this.fillPanelDialer);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDialer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拨号盘";
            this.Load += new System.EventHandler(this.FormDialer_Load);
            this.fillPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMan)).EndInit();
            this.fillPanelDialer.ResumeLayout(false);
            this.tableLayoutPanelDialer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.FillPanel fillPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private ElraTra.Common.UI.ButtonWithPictureStyle picBtnDelete;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.PictureBox pictureBoxMan;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelNumber;
        private ElraTra.Common.UI.FillPanel fillPanelDialer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDialer;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle9;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle8;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle7;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle6;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle5;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle4;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle3;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle2;
        private ElraTra.Common.UI.ButtonWithPictureStyle buttonWithPictureStyle1;
        private ElraTra.Common.UI.ButtonWithPictureStyle picBtnSendSms;
        private ElraTra.Common.UI.ButtonWithPictureStyle picBtnMakeCall;
        private ElraTra.Common.UI.ButtonWithPictureStyle picBtn1;
        private ElraTra.Common.UI.ListBoxEx listBoxExForSelectPhone;
        private System.Windows.Forms.Panel panel2;
    }
}
