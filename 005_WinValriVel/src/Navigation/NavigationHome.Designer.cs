namespace WinValriVel.Navigation
{
    partial class NavigationHome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationHome));
            this.listBoxExHome = new ElraTra.Common.UI.ListBoxEx();
            this.listBoxExReport = new ElraTra.Common.UI.ListBoxEx();
            this.listBoxExBulletin = new ElraTra.Common.UI.ListBoxEx();
            this.SuspendLayout();
            // 
            // listBoxExHome
            // 
            this.listBoxExHome.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExHome.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExHome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExHome.FormattingEnabled = true;
            this.listBoxExHome.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listBoxExHome.ItemHeight = 25;
            this.listBoxExHome.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExHome.Items")))});
            this.listBoxExHome.Location = new System.Drawing.Point(0, 0);
            this.listBoxExHome.Name = "listBoxExHome";
            this.listBoxExHome.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExHome.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExHome.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExHome.Size = new System.Drawing.Size(195, 25);
            this.listBoxExHome.TabIndex = 1;
            this.listBoxExHome.Click += new System.EventHandler(this.listBoxExHome_Click);
            // 
            // listBoxExReport
            // 
            this.listBoxExReport.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExReport.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listBoxExReport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExReport.FormattingEnabled = true;
            this.listBoxExReport.ItemHeight = 25;
            this.listBoxExReport.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExReport.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExReport.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExReport.Items2"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExReport.Items3")))});
            this.listBoxExReport.Location = new System.Drawing.Point(0, 75);
            this.listBoxExReport.Name = "listBoxExReport";
            this.listBoxExReport.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExReport.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExReport.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExReport.Size = new System.Drawing.Size(195, 100);
            this.listBoxExReport.TabIndex = 2;
            this.listBoxExReport.SelectedIndexChanged += new System.EventHandler(this.listBoxExReport_SelectedIndexChanged);
            // 
            // listBoxExBulletin
            // 
            this.listBoxExBulletin.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExBulletin.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExBulletin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExBulletin.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExBulletin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExBulletin.FormattingEnabled = true;
            this.listBoxExBulletin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listBoxExBulletin.ItemHeight = 25;
            this.listBoxExBulletin.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExBulletin.Items")))});
            this.listBoxExBulletin.Location = new System.Drawing.Point(0, 25);
            this.listBoxExBulletin.Name = "listBoxExBulletin";
            this.listBoxExBulletin.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExBulletin.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExBulletin.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExBulletin.Size = new System.Drawing.Size(195, 25);
            this.listBoxExBulletin.TabIndex = 3;
            this.listBoxExBulletin.Visible = false;
            this.listBoxExBulletin.SelectedIndexChanged += new System.EventHandler(this.listBoxExBulletin_SelectedIndexChanged);
            // 
            // NavigationHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExBulletin);
            this.Controls.Add(this.listBoxExReport);
            this.Controls.Add(this.listBoxExHome);
            this.DoubleBuffered = true;
            this.Name = "NavigationHome";
            this.Size = new System.Drawing.Size(195, 175);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.ListBoxEx listBoxExHome;
        private ElraTra.Common.UI.ListBoxEx listBoxExReport;
        private ElraTra.Common.UI.ListBoxEx listBoxExBulletin;
    }
}
