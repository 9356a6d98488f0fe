namespace WinValriVel.HangupSmsForm
{
    partial class FormHangupSmsConfigList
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.hangupSmsListControl1 = new WinValriVel.Controls.HangupSmsListControl();
            this.hotSmsListControl1 = new WinValriVel.Controls.HotSmsListControl();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.hotSmsListControl1);
            this.panelMain.Controls.Add(this.button1);
            this.panelMain.Controls.Add(this.hangupSmsListControl1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(297, 262);
            this.panelMain.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, -9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // hangupSmsListControl1
            // 
            this.hangupSmsListControl1.AutoSize = true;
            this.hangupSmsListControl1.Location = new System.Drawing.Point(0, 0);
            this.hangupSmsListControl1.Name = "hangupSmsListControl1";
            this.hangupSmsListControl1.Size = new System.Drawing.Size(280, 100);
            this.hangupSmsListControl1.TabIndex = 0;
            // 
            // hotSmsListControl1
            // 
            this.hotSmsListControl1.Location = new System.Drawing.Point(3, 106);
            this.hotSmsListControl1.Name = "hotSmsListControl1";
            this.hotSmsListControl1.Size = new System.Drawing.Size(291, 68);
            this.hotSmsListControl1.TabIndex = 2;
            // 
            // FormHangupSmsConfigList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 262);
            this.Controls.Add(this.panelMain);
            this.Name = "FormHangupSmsConfigList";
            this.Text = "FormHangupSmsConfigList";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelMain;
        private WinValriVel.Controls.HangupSmsListControl hangupSmsListControl1;
        private System.Windows.Forms.Button button1;
        private WinValriVel.Controls.HotSmsListControl hotSmsListControl1;
    }
}
