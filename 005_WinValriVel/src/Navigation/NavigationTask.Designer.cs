namespace WinValriVel.Navigation
{
    partial class NavigationTask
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationTask));
            this.listBoxExTask = new ElraTra.Common.UI.ListBoxEx();
            this.backgroundWorker_Task = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // listBoxExTask
            // 
            this.listBoxExTask.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExTask.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExTask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxExTask.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExTask.FormattingEnabled = true;
            this.listBoxExTask.ItemHeight = 25;
            this.listBoxExTask.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExTask.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExTask.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExTask.Items2"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExTask.Items3"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExTask.Items4")))});
            this.listBoxExTask.Location = new System.Drawing.Point(0, 0);
            this.listBoxExTask.Name = "listBoxExTask";
            this.listBoxExTask.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExTask.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExTask.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExTask.Size = new System.Drawing.Size(195, 175);
            this.listBoxExTask.TabIndex = 0;
            this.listBoxExTask.SelectedIndexChanged += new System.EventHandler(this.listBoxExTask_SelectedIndexChanged);
            // 
            // backgroundWorker_Task
            // 
            this.backgroundWorker_Task.WorkerReportsProgress = true;
            this.backgroundWorker_Task.WorkerSupportsCancellation = true;
            this.backgroundWorker_Task.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Task_DoWork);
            this.backgroundWorker_Task.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Task_RunWorkerCompleted);
            // 
            // NavigationTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExTask);
            this.DoubleBuffered = true;
            this.Name = "NavigationTask";
            this.Size = new System.Drawing.Size(195, 176);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.ListBoxEx listBoxExTask;
        public System.ComponentModel.BackgroundWorker backgroundWorker_Task;
    }
}
