namespace WinValriVel.CompanyInfoForm
{
    partial class FormCompanyHomepage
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
            this.webBrowserHomepage = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserHomepage
            // 
            this.webBrowserHomepage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserHomepage.Name = "webBrowserHomepage";
            // 
            // FormCompanyHomepage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowserHomepage);
            this.Name = "FormCompanyHomepage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "旺铺主页";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowserHomepage;
    }
}
