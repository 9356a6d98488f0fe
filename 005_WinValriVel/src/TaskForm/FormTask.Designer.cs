namespace WinValriVel.TaskForm
{
    partial class FormTask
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
            this.panelWithFillStyleTop = new ElraTra.Common.UI.PanelWithFillStyle();
            this.labelTitle = new System.Windows.Forms.Label();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.buttonWithGlassStyleNew = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleEdit = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDone = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleReopen = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleDelete = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLinkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelWithFillStyleTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleNew);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleEdit);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDone);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleReopen);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleDelete);
            this.panelWithFillStyleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWithFillStyleTop.IsActiveExtProperty = true;
            this.panelWithFillStyleTop.IsDrawBorder = false;
            this.panelWithFillStyleTop.Name = "panelWithFillStyleTop";
            this.panelWithFillStyleTop.Size = new System.Drawing.Size(760, 36);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(10, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(96, 22);
            this.labelTitle.Text = "待办任务";
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTitle, this.ColumnContent, this.ColumnEndTime, this.ColumnLinkman, this.ColumnFrom, this.ColumnState });
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.MultiSelect = false;
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // buttonWithGlassStyleNew
            // 
            this.buttonWithGlassStyleNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleNew.IsActiveExtProperty = true;
            this.buttonWithGlassStyleNew.Location = new System.Drawing.Point(110, 5);
            this.buttonWithGlassStyleNew.Name = "buttonWithGlassStyleNew";
            this.buttonWithGlassStyleNew.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleNew.Text = "新建任务";
            this.buttonWithGlassStyleNew.Click += new System.EventHandler(this.buttonWithGlassStyleNew_Click);
            // 
            // buttonWithGlassStyleEdit
            // 
            this.buttonWithGlassStyleEdit.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleEdit.IsActiveExtProperty = true;
            this.buttonWithGlassStyleEdit.Location = new System.Drawing.Point(191, 5);
            this.buttonWithGlassStyleEdit.Name = "buttonWithGlassStyleEdit";
            this.buttonWithGlassStyleEdit.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleEdit.Text = "修 改";
            this.buttonWithGlassStyleEdit.Click += new System.EventHandler(this.buttonWithGlassStyleEdit_Click);
            // 
            // buttonWithGlassStyleDone
            // 
            this.buttonWithGlassStyleDone.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDone.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDone.Location = new System.Drawing.Point(272, 5);
            this.buttonWithGlassStyleDone.Name = "buttonWithGlassStyleDone";
            this.buttonWithGlassStyleDone.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDone.Text = "完 成";
            this.buttonWithGlassStyleDone.Click += new System.EventHandler(this.buttonWithGlassStyleDone_Click);
            // 
            // buttonWithGlassStyleReopen
            // 
            this.buttonWithGlassStyleReopen.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleReopen.IsActiveExtProperty = true;
            this.buttonWithGlassStyleReopen.Location = new System.Drawing.Point(353, 5);
            this.buttonWithGlassStyleReopen.Name = "buttonWithGlassStyleReopen";
            this.buttonWithGlassStyleReopen.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleReopen.Text = "重新打开";
            this.buttonWithGlassStyleReopen.Click += new System.EventHandler(this.buttonWithGlassStyleReopen_Click);
            // 
            // buttonWithGlassStyleDelete
            // 
            this.buttonWithGlassStyleDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleDelete.IsActiveExtProperty = true;
            this.buttonWithGlassStyleDelete.Location = new System.Drawing.Point(434, 5);
            this.buttonWithGlassStyleDelete.Name = "buttonWithGlassStyleDelete";
            this.buttonWithGlassStyleDelete.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleDelete.Text = "删 除";
            this.buttonWithGlassStyleDelete.Click += new System.EventHandler(this.buttonWithGlassStyleDelete_Click);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.Width = 150;
            this.ColumnTitle.DataPropertyName = "Title";
            this.ColumnTitle.HeaderText = "标题";
            this.ColumnTitle.Name = "ColumnTitle";
            // 
            // ColumnContent
            // 
            this.ColumnContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnContent.DataPropertyName = "Content";
            this.ColumnContent.HeaderText = "内容";
            this.ColumnContent.Name = "ColumnContent";
            // 
            // ColumnEndTime
            // 
            this.ColumnEndTime.Width = 130;
            this.ColumnEndTime.DataPropertyName = "EndTime";
            this.ColumnEndTime.HeaderText = "截止时间";
            this.ColumnEndTime.Name = "ColumnEndTime";
            // 
            // ColumnLinkman
            // 
            this.ColumnLinkman.Width = 130;
            this.ColumnLinkman.DataPropertyName = "LinkmanInfo";
            this.ColumnLinkman.HeaderText = "联系人";
            this.ColumnLinkman.Name = "ColumnLinkman";
            // 
            // ColumnFrom
            // 
            this.ColumnFrom.Width = 110;
            this.ColumnFrom.DataPropertyName = "TaskFrom";
            this.ColumnFrom.HeaderText = "来源";
            this.ColumnFrom.Name = "ColumnFrom";
            // 
            // ColumnState
            // 
            this.ColumnState.Width = 60;
            this.ColumnState.DataPropertyName = "IsAccomplished";
            this.ColumnState.HeaderText = "状态";
            this.ColumnState.Name = "ColumnState";
            // 
            // FormTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewMain);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormTask";
            this.Text = "待办任务";
            this.panelWithFillStyleTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleNew;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleEdit;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDone;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleReopen;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLinkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnState;
    }
}
