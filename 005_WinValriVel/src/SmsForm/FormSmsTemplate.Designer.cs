namespace WinValriVel.SmsForm
{
    partial class FormSmsTemplate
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
            this.textBoxAdvSearch = new ElraTra.Common.UI.TextBoxAdv();
            this.buttonWithGlassStyleSearch = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.buttonWithGlassStyleUse = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.listBoxCategory = new System.Windows.Forms.ListBox();
            this.listBoxTemplate = new System.Windows.Forms.ListBox();
            this.panelWithFillStyleTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleTop
            // 
            this.panelWithFillStyleTop.Controls.Add(this.labelTitle);
            this.panelWithFillStyleTop.Controls.Add(this.textBoxAdvSearch);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleSearch);
            this.panelWithFillStyleTop.Controls.Add(this.buttonWithGlassStyleUse);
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
            this.labelTitle.Size = new System.Drawing.Size(90, 22);
            this.labelTitle.Text = "热门短信";
            // 
            // textBoxAdvSearch
            // 
            this.textBoxAdvSearch.IsActiveExtProperty = true;
            this.textBoxAdvSearch.Location = new System.Drawing.Point(104, 8);
            this.textBoxAdvSearch.Name = "textBoxAdvSearch";
            this.textBoxAdvSearch.Size = new System.Drawing.Size(150, 21);
            this.textBoxAdvSearch.TextTipForWatermark = "搜索短信内容";
            // 
            // buttonWithGlassStyleSearch
            // 
            this.buttonWithGlassStyleSearch.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleSearch.IsActiveExtProperty = true;
            this.buttonWithGlassStyleSearch.Location = new System.Drawing.Point(260, 5);
            this.buttonWithGlassStyleSearch.Name = "buttonWithGlassStyleSearch";
            this.buttonWithGlassStyleSearch.Size = new System.Drawing.Size(60, 26);
            this.buttonWithGlassStyleSearch.Text = "搜 索";
            this.buttonWithGlassStyleSearch.Click += new System.EventHandler(this.buttonWithGlassStyleSearch_Click);
            // 
            // buttonWithGlassStyleUse
            // 
            this.buttonWithGlassStyleUse.BackColor = System.Drawing.Color.Transparent;
            this.buttonWithGlassStyleUse.IsActiveExtProperty = true;
            this.buttonWithGlassStyleUse.Location = new System.Drawing.Point(330, 5);
            this.buttonWithGlassStyleUse.Name = "buttonWithGlassStyleUse";
            this.buttonWithGlassStyleUse.Size = new System.Drawing.Size(75, 26);
            this.buttonWithGlassStyleUse.Text = "使用此短信";
            this.buttonWithGlassStyleUse.Click += new System.EventHandler(this.buttonWithGlassStyleUse_Click);
            // 
            // listBoxCategory
            // 
            this.listBoxCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxCategory.IntegralHeight = false;
            this.listBoxCategory.ItemHeight = 20;
            this.listBoxCategory.Name = "listBoxCategory";
            this.listBoxCategory.Size = new System.Drawing.Size(150, 524);
            this.listBoxCategory.SelectedIndexChanged += new System.EventHandler(this.listBoxCategory_SelectedIndexChanged);
            // 
            // listBoxTemplate
            // 
            this.listBoxTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxTemplate.HorizontalScrollbar = true;
            this.listBoxTemplate.IntegralHeight = false;
            this.listBoxTemplate.ItemHeight = 24;
            this.listBoxTemplate.Name = "listBoxTemplate";
            // 
            // FormSmsTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.listBoxTemplate);
            this.Controls.Add(this.listBoxCategory);
            this.Controls.Add(this.panelWithFillStyleTop);
            this.Name = "FormSmsTemplate";
            this.Text = "热门短信";
            this.panelWithFillStyleTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTop;
        private System.Windows.Forms.Label labelTitle;
        private ElraTra.Common.UI.TextBoxAdv textBoxAdvSearch;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleSearch;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonWithGlassStyleUse;
        private System.Windows.Forms.ListBox listBoxCategory;
        private System.Windows.Forms.ListBox listBoxTemplate;
    }
}
