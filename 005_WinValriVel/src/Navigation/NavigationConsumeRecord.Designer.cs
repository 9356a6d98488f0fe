namespace WinValriVel.Navigation
{
    partial class NavigationConsumeRecord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationConsumeRecord));
            this.listBoxExConsumeRecord = new ElraTra.Common.UI.ListBoxEx();
            this.listBoxExProductManagement = new ElraTra.Common.UI.ListBoxEx();
            this.backgroundWorker_ConsumeRecord = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // listBoxExConsumeRecord
            // 
            this.listBoxExConsumeRecord.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExConsumeRecord.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExConsumeRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExConsumeRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExConsumeRecord.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExConsumeRecord.FormattingEnabled = true;
            this.listBoxExConsumeRecord.ItemHeight = 25;
            this.listBoxExConsumeRecord.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExConsumeRecord.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExConsumeRecord.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExConsumeRecord.Items2")))});
            this.listBoxExConsumeRecord.Location = new System.Drawing.Point(0, 0);
            this.listBoxExConsumeRecord.Name = "listBoxExConsumeRecord";
            this.listBoxExConsumeRecord.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExConsumeRecord.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExConsumeRecord.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExConsumeRecord.Size = new System.Drawing.Size(198, 75);
            this.listBoxExConsumeRecord.TabIndex = 0;
            this.listBoxExConsumeRecord.SelectedIndexChanged += new System.EventHandler(this.listBoxExConsumeRecord_SelectedIndexChanged);
            // 
            // listBoxExProductManagement
            // 
            this.listBoxExProductManagement.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExProductManagement.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExProductManagement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExProductManagement.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExProductManagement.FormattingEnabled = true;
            this.listBoxExProductManagement.ItemHeight = 25;
            this.listBoxExProductManagement.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExProductManagement.Items")))});
            this.listBoxExProductManagement.Location = new System.Drawing.Point(0, 90);
            this.listBoxExProductManagement.Name = "listBoxExProductManagement";
            this.listBoxExProductManagement.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExProductManagement.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExProductManagement.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExProductManagement.Size = new System.Drawing.Size(195, 125);
            this.listBoxExProductManagement.TabIndex = 1;
            this.listBoxExProductManagement.SelectedIndexChanged += new System.EventHandler(this.listBoxExProductManagement_SelectedIndexChanged);
            // 
            // backgroundWorker_ConsumeRecord
            // 
            this.backgroundWorker_ConsumeRecord.WorkerReportsProgress = true;
            this.backgroundWorker_ConsumeRecord.WorkerSupportsCancellation = true;
            this.backgroundWorker_ConsumeRecord.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_ConsumeRecord_DoWork);
            this.backgroundWorker_ConsumeRecord.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_ConsumeRecord_RunWorkerCompleted);
            // 
            // NavigationConsumeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExProductManagement);
            this.Controls.Add(this.listBoxExConsumeRecord);
            this.DoubleBuffered = true;
            this.Name = "NavigationConsumeRecord";
            this.Size = new System.Drawing.Size(198, 244);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.ListBoxEx listBoxExConsumeRecord;
        private ElraTra.Common.UI.ListBoxEx listBoxExProductManagement;
        public System.ComponentModel.BackgroundWorker backgroundWorker_ConsumeRecord;
    }
}
