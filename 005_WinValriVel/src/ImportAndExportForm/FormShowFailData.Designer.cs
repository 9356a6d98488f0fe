namespace WinValriVel.ImportAndExportForm
{
    partial class FormShowFailData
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
            this.labelSummary = new System.Windows.Forms.Label();
            this.dataGridViewFail = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFail)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSummary
            // 
            this.labelSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(694, 28);
            this.labelSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewFail
            // 
            this.dataGridViewFail.AllowUserToAddRows = false;
            this.dataGridViewFail.AllowUserToDeleteRows = false;
            this.dataGridViewFail.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewFail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewFail.Name = "dataGridViewFail";
            this.dataGridViewFail.ReadOnly = true;
            this.dataGridViewFail.RowHeadersVisible = false;
            // 
            // FormShowFailData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.dataGridViewFail);
            this.Controls.Add(this.labelSummary);
            this.MaximizeBox = false;
            this.Name = "FormShowFailData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入失败的记录";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFail)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelSummary;
        private System.Windows.Forms.DataGridView dataGridViewFail;
    }
}
