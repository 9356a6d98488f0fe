namespace WinValriVel.Navigation
{
    partial class NavigationHangupSms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationHangupSms));
            this.listBoxExHangupSms = new ElraTra.Common.UI.ListBoxEx();
            this.SuspendLayout();
            // 
            // listBoxExHangupSms
            // 
            this.listBoxExHangupSms.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExHangupSms.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExHangupSms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExHangupSms.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExHangupSms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExHangupSms.FormattingEnabled = true;
            this.listBoxExHangupSms.ItemHeight = 25;
            this.listBoxExHangupSms.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExHangupSms.Items")))});
            this.listBoxExHangupSms.Location = new System.Drawing.Point(0, 0);
            this.listBoxExHangupSms.Name = "listBoxExHangupSms";
            this.listBoxExHangupSms.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExHangupSms.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExHangupSms.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExHangupSms.Size = new System.Drawing.Size(204, 50);
            this.listBoxExHangupSms.TabIndex = 1;
            this.listBoxExHangupSms.SelectedIndexChanged += new System.EventHandler(this.listBoxExHangupSms_SelectedIndexChanged);
            // 
            // NavigationHangupSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExHangupSms);
            this.DoubleBuffered = true;
            this.Name = "NavigationHangupSms";
            this.Size = new System.Drawing.Size(204, 309);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.ListBoxEx listBoxExHangupSms;
    }
}
