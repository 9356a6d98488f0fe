namespace WinValriVel.Navigation
{
    partial class NavigationBoundHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationBoundHistory));
            this.listBoxExBound = new ElraTra.Common.UI.ListBoxEx();
            this.backgroundWorker_Bound = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // listBoxExBound
            // 
            this.listBoxExBound.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExBound.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExBound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExBound.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExBound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExBound.FormattingEnabled = true;
            this.listBoxExBound.ItemHeight = 25;
            this.listBoxExBound.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExBound.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExBound.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExBound.Items2"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExBound.Items3")))});
            this.listBoxExBound.Location = new System.Drawing.Point(0, 0);
            this.listBoxExBound.Name = "listBoxExBound";
            this.listBoxExBound.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExBound.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExBound.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExBound.Size = new System.Drawing.Size(195, 100);
            this.listBoxExBound.TabIndex = 0;
            this.listBoxExBound.SelectedIndexChanged += new System.EventHandler(this.listBoxExBound_SelectedIndexChanged);
            // 
            // backgroundWorker_Bound
            // 
            this.backgroundWorker_Bound.WorkerReportsProgress = true;
            this.backgroundWorker_Bound.WorkerSupportsCancellation = true;
            this.backgroundWorker_Bound.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Bound_DoWork);
            this.backgroundWorker_Bound.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Bound_RunWorkerCompleted);
            // 
            // NavigationBoundHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExBound);
            this.DoubleBuffered = true;
            this.Name = "NavigationBoundHistory";
            this.Size = new System.Drawing.Size(195, 176);
            this.ResumeLayout(false);

        }

        #endregion

        private ElraTra.Common.UI.ListBoxEx listBoxExBound;
        public System.ComponentModel.BackgroundWorker backgroundWorker_Bound;
    }
}
