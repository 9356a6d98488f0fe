namespace WinValriVel.Navigation
{
    partial class NavigationPromotion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationPromotion));
            this.listBoxExPromotion = new ElraTra.Common.UI.ListBoxEx();
            this.SuspendLayout();
            // 
            // listBoxExPromotion
            // 
            this.listBoxExPromotion.BackColor = System.Drawing.Color.AliceBlue;
            this.listBoxExPromotion.BorderColor = System.Drawing.Color.AliceBlue;
            this.listBoxExPromotion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxExPromotion.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxExPromotion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxExPromotion.FormattingEnabled = true;
            this.listBoxExPromotion.ItemHeight = 25;
            this.listBoxExPromotion.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExPromotion.Items")))});
            this.listBoxExPromotion.Location = new System.Drawing.Point(0, 0);
            this.listBoxExPromotion.Name = "listBoxExPromotion";
            this.listBoxExPromotion.RowBackColor1 = System.Drawing.Color.AliceBlue;
            this.listBoxExPromotion.RowBackColor2 = System.Drawing.Color.AliceBlue;
            this.listBoxExPromotion.SelectedColor = System.Drawing.Color.PaleTurquoise;
            this.listBoxExPromotion.Size = new System.Drawing.Size(198, 50);
            this.listBoxExPromotion.TabIndex = 0;
            this.listBoxExPromotion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBoxExPromotion_MouseClick);
            this.listBoxExPromotion.SelectedIndexChanged += new System.EventHandler(this.listBoxExPromotion_SelectedIndexChanged);
            // 
            // NavigationPromotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.listBoxExPromotion);
            this.DoubleBuffered = true;
            this.Name = "NavigationPromotion";
            this.Size = new System.Drawing.Size(198, 201);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.ListBoxEx listBoxExPromotion;
    }
}
