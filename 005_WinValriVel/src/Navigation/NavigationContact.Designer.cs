namespace WinValriVel.Navigation
{
    partial class NavigationContact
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationContact));
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient2 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient3 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient4 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            this.listBoxExDefaultGroup = new ElraTra.Common.UI.ListBoxEx();
            this.listBoxExCustomGroup = new ElraTra.Common.UI.ListBoxEx();
            this.panelNewGroup = new System.Windows.Forms.Panel();
            this.btnAddGroup = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelInput = new System.Windows.Forms.Panel();
            this.btnDelete = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.btnAdd = new ElraTra.Common.UI.ButtonWithPictureStyle();
            this.textBoxForGroup = new System.Windows.Forms.TextBox();
            this.contextMenuForListNewGroup = new System.Windows.Forms.ContextMenu();
            this.menuItemAddContact = new System.Windows.Forms.MenuItem();
            this.menuItemAlter = new System.Windows.Forms.MenuItem();
            this.menuItemDeletedGroup = new System.Windows.Forms.MenuItem();
            this.menuItemChangeGroupContact = new System.Windows.Forms.MenuItem();
            this.menuItemDeletedGroupContact = new System.Windows.Forms.MenuItem();
            this.menuItemGroupSMS_Send = new System.Windows.Forms.MenuItem();
            this.listBoxExDefaultOtherGroup = new ElraTra.Common.UI.ListBoxEx();
            this.contextMenuForSet = new System.Windows.Forms.ContextMenu();
            this.menuItemSet = new System.Windows.Forms.MenuItem();
            this.backgroundWorker_Contact = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_TotalCount = new System.ComponentModel.BackgroundWorker();
            this.panelNewGroup.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxExDefaultGroup
            // 
            this.listBoxExDefaultGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultGroup.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExDefaultGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExDefaultGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExDefaultGroup.FormattingEnabled = true;
            this.listBoxExDefaultGroup.ItemHeight = 25;
            this.listBoxExDefaultGroup.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExDefaultGroup.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExDefaultGroup.Items1")))});
            this.listBoxExDefaultGroup.Location = new System.Drawing.Point(0, 0);
            this.listBoxExDefaultGroup.Name = "listBoxExDefaultGroup";
            this.listBoxExDefaultGroup.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultGroup.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultGroup.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExDefaultGroup.Size = new System.Drawing.Size(204, 50);
            this.listBoxExDefaultGroup.TabIndex = 0;
            this.listBoxExDefaultGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxExDefaultGroup_SelectedIndexChanged);
            // 
            // listBoxExCustomGroup
            // 
            this.listBoxExCustomGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExCustomGroup.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExCustomGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExCustomGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExCustomGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExCustomGroup.FormattingEnabled = true;
            this.listBoxExCustomGroup.ItemHeight = 25;
            this.listBoxExCustomGroup.Location = new System.Drawing.Point(0, 50);
            this.listBoxExCustomGroup.MaximumSize = new System.Drawing.Size(204, 125);
            this.listBoxExCustomGroup.Name = "listBoxExCustomGroup";
            this.listBoxExCustomGroup.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExCustomGroup.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExCustomGroup.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExCustomGroup.Size = new System.Drawing.Size(204, 125);
            this.listBoxExCustomGroup.TabIndex = 1;
            this.listBoxExCustomGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxExCustomGroup_SelectedIndexChanged);
            // 
            // panelNewGroup
            // 
            this.panelNewGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.panelNewGroup.Controls.Add(this.btnAddGroup);
            this.panelNewGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNewGroup.Location = new System.Drawing.Point(0, 175);
            this.panelNewGroup.MaximumSize = new System.Drawing.Size(195, 25);
            this.panelNewGroup.Name = "panelNewGroup";
            this.panelNewGroup.Size = new System.Drawing.Size(195, 25);
            this.panelNewGroup.TabIndex = 5;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddGroup.ColorStructForDisable = colorStructFor4LevelLinearGradient1;
            colorStructFor4LevelLinearGradient2.ColorForBorderInner = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient2.ColorForBorderOuter = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(155)))), ((int)(((byte)(190)))));
            colorStructFor4LevelLinearGradient2.ColorForBottomBegin = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient2.ColorForBottomEnd = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(231)))));
            colorStructFor4LevelLinearGradient2.ColorForTopBegin = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            colorStructFor4LevelLinearGradient2.ColorForTopEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddGroup.ColorStructForHover = colorStructFor4LevelLinearGradient2;
            colorStructFor4LevelLinearGradient3.ColorForBorderInner = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(108)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            colorStructFor4LevelLinearGradient3.ColorForBorderOuter = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            colorStructFor4LevelLinearGradient3.ColorForBottomBegin = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient3.ColorForBottomEnd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            colorStructFor4LevelLinearGradient3.ColorForTopBegin = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient3.ColorForTopEnd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnAddGroup.ColorStructForNormal = colorStructFor4LevelLinearGradient3;
            colorStructFor4LevelLinearGradient4.ColorForBorderInner = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient4.ColorForBorderOuter = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(155)))), ((int)(((byte)(190)))));
            colorStructFor4LevelLinearGradient4.ColorForBottomBegin = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            colorStructFor4LevelLinearGradient4.ColorForBottomEnd = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            colorStructFor4LevelLinearGradient4.ColorForTopBegin = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(231)))));
            colorStructFor4LevelLinearGradient4.ColorForTopEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddGroup.ColorStructForPressed = colorStructFor4LevelLinearGradient4;
            this.btnAddGroup.Image = global::WinValriVel.Properties.Resources.SmallBtnForAdd;
            this.btnAddGroup.IsActiveExtProperty = true;
            this.btnAddGroup.IsFocusEffect = false;
            this.btnAddGroup.IsGlassEffect = false;
            this.btnAddGroup.IsTopEffect = false;
            this.btnAddGroup.Location = new System.Drawing.Point(51, 1);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.btnAddGroup.Size = new System.Drawing.Size(93, 24);
            this.btnAddGroup.TabIndex = 6;
            this.btnAddGroup.Text = " 新建分组";
            this.btnAddGroup.UseVisualStyleBackColor = true;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.White;
            this.panelInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInput.Controls.Add(this.btnDelete);
            this.panelInput.Controls.Add(this.btnAdd);
            this.panelInput.Controls.Add(this.textBoxForGroup);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 200);
            this.panelInput.MaximumSize = new System.Drawing.Size(195, 27);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(195, 27);
            this.panelInput.TabIndex = 6;
            this.panelInput.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::WinValriVel.Properties.Resources.Table_Delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDelete.ImageForDisable = null;
            this.btnDelete.ImageForHover = global::WinValriVel.Properties.Resources.Table_Delete;
            this.btnDelete.ImageForNormal = global::WinValriVel.Properties.Resources.Table_Delete;
            this.btnDelete.ImageForPressed = global::WinValriVel.Properties.Resources.Table_Delete;
            this.btnDelete.Location = new System.Drawing.Point(162, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = global::WinValriVel.Properties.Resources.taskHaveDone;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd.ImageForDisable = null;
            this.btnAdd.ImageForHover = global::WinValriVel.Properties.Resources.taskHaveDone;
            this.btnAdd.ImageForNormal = global::WinValriVel.Properties.Resources.taskHaveDone;
            this.btnAdd.ImageForPressed = global::WinValriVel.Properties.Resources.taskHaveDone;
            this.btnAdd.Location = new System.Drawing.Point(136, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(21, 25);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // textBoxForGroup
            // 
            this.textBoxForGroup.BackColor = System.Drawing.Color.White;
            this.textBoxForGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxForGroup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxForGroup.Location = new System.Drawing.Point(9, 4);
            this.textBoxForGroup.MaxLength = 16;
            this.textBoxForGroup.Name = "textBoxForGroup";
            this.textBoxForGroup.Size = new System.Drawing.Size(120, 19);
            this.textBoxForGroup.TabIndex = 2;
            this.textBoxForGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxForGroup_KeyDown);
            // 
            // contextMenuForListNewGroup
            // 
            this.contextMenuForListNewGroup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAddContact,
            this.menuItemAlter,
            this.menuItemDeletedGroup,
            this.menuItemChangeGroupContact,
            this.menuItemDeletedGroupContact,
            this.menuItemGroupSMS_Send});
            // 
            // menuItemAddContact
            // 
            this.menuItemAddContact.Index = 0;
            this.menuItemAddContact.Text = "新建联系人";
            this.menuItemAddContact.Click += new System.EventHandler(this.menuItemAddContact_Click);
            // 
            // menuItemAlter
            // 
            this.menuItemAlter.Index = 1;
            this.menuItemAlter.Text = "编辑分组";
            this.menuItemAlter.Click += new System.EventHandler(this.menuItemAlter_Click);
            // 
            // menuItemDeletedGroup
            // 
            this.menuItemDeletedGroup.Index = 2;
            this.menuItemDeletedGroup.Text = "删除分组";
            this.menuItemDeletedGroup.Click += new System.EventHandler(this.menuItemDeletedGroup_Click);
            // 
            // menuItemChangeGroupContact
            // 
            this.menuItemChangeGroupContact.Index = 3;
            this.menuItemChangeGroupContact.Text = "移除组内联系人";
            this.menuItemChangeGroupContact.Click += new System.EventHandler(this.menuItemChangeGroupContact_Click);
            // 
            // menuItemDeletedGroupContact
            // 
            this.menuItemDeletedGroupContact.Index = 4;
            this.menuItemDeletedGroupContact.Text = "删除组内联系人";
            this.menuItemDeletedGroupContact.Click += new System.EventHandler(this.menuItemDeletedGroupContact_Click);
            // 
            // menuItemGroupSMS_Send
            // 
            this.menuItemGroupSMS_Send.Index = 5;
            this.menuItemGroupSMS_Send.Text = "群发短信";
            this.menuItemGroupSMS_Send.Click += new System.EventHandler(this.menuItemGroupSMS_Send_Click);
            // 
            // listBoxExDefaultOtherGroup
            // 
            this.listBoxExDefaultOtherGroup.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultOtherGroup.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultOtherGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExDefaultOtherGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listBoxExDefaultOtherGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExDefaultOtherGroup.FormattingEnabled = true;
            this.listBoxExDefaultOtherGroup.ItemHeight = 25;
            this.listBoxExDefaultOtherGroup.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExDefaultOtherGroup.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExDefaultOtherGroup.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExDefaultOtherGroup.Items2")))});
            this.listBoxExDefaultOtherGroup.Location = new System.Drawing.Point(0, 234);
            this.listBoxExDefaultOtherGroup.Name = "listBoxExDefaultOtherGroup";
            this.listBoxExDefaultOtherGroup.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultOtherGroup.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExDefaultOtherGroup.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExDefaultOtherGroup.Size = new System.Drawing.Size(204, 75);
            this.listBoxExDefaultOtherGroup.TabIndex = 7;
            this.listBoxExDefaultOtherGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxExDefaultOtherGroup_SelectedIndexChanged);
            // 
            // contextMenuForSet
            // 
            this.contextMenuForSet.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSet});
            // 
            // menuItemSet
            // 
            this.menuItemSet.Index = 0;
            this.menuItemSet.Text = "设置";
            this.menuItemSet.Click += new System.EventHandler(this.menuItemSet_Click);
            // 
            // backgroundWorker_Contact
            // 
            this.backgroundWorker_Contact.WorkerReportsProgress = true;
            this.backgroundWorker_Contact.WorkerSupportsCancellation = true;
            this.backgroundWorker_Contact.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Contact_DoWork);
            this.backgroundWorker_Contact.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Contact_RunWorkerCompleted);
            // 
            // backgroundWorker_TotalCount
            // 
            this.backgroundWorker_TotalCount.WorkerReportsProgress = true;
            this.backgroundWorker_TotalCount.WorkerSupportsCancellation = true;
            this.backgroundWorker_TotalCount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_TotalCount_DoWork);
            this.backgroundWorker_TotalCount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_TotalCount_RunWorkerCompleted);
            // 
            // NavigationContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelNewGroup);
            this.Controls.Add(this.listBoxExCustomGroup);
            this.Controls.Add(this.listBoxExDefaultOtherGroup);
            this.Controls.Add(this.listBoxExDefaultGroup);
            this.DoubleBuffered = true;
            this.Name = "NavigationContact";
            this.Size = new System.Drawing.Size(204, 309);
            this.Load += new System.EventHandler(this.NavigationContact_Load);
            this.panelNewGroup.ResumeLayout(false);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.ListBoxEx listBoxExDefaultGroup;
        private ElraTra.Common.UI.ListBoxEx listBoxExCustomGroup;
        private System.Windows.Forms.Panel panelNewGroup;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.ContextMenu contextMenuForListNewGroup;
        private System.Windows.Forms.MenuItem menuItemAddContact;
        private System.Windows.Forms.MenuItem menuItemAlter;
        private System.Windows.Forms.MenuItem menuItemDeletedGroup;
        private System.Windows.Forms.MenuItem menuItemChangeGroupContact;
        private System.Windows.Forms.MenuItem menuItemDeletedGroupContact;
        private System.Windows.Forms.MenuItem menuItemGroupSMS_Send;
        private ElraTra.Common.UI.ButtonWithGlassStyle btnAddGroup;
        private ElraTra.Common.UI.ButtonWithPictureStyle btnAdd;
        private ElraTra.Common.UI.ButtonWithPictureStyle btnDelete;
        private System.Windows.Forms.TextBox textBoxForGroup;
        private ElraTra.Common.UI.ListBoxEx listBoxExDefaultOtherGroup;
        private System.Windows.Forms.ContextMenu contextMenuForSet;
        private System.Windows.Forms.MenuItem menuItemSet;
        public System.ComponentModel.BackgroundWorker backgroundWorker_Contact;
        private System.ComponentModel.BackgroundWorker backgroundWorker_TotalCount;

    }
}
