namespace WinValriVel.DialerForm
{
    partial class FormStartDial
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
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient2 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient3 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient4 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            ElraTra.Common.UI.ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient5 = new ElraTra.Common.UI.ColorStructFor4LevelLinearGradient();
            this.panelWithFillStyle1 = new ElraTra.Common.UI.PanelWithFillStyle();
            this.lblError = new System.Windows.Forms.Label();
            this.labelCalledNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBoxCallingNumber = new System.Windows.Forms.ComboBox();
            this.btnMakeCall = new ElraTra.Common.UI.ButtonWithGlassStyle();
            this.panelWithFillStyle1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyle1
            // 
            this.panelWithFillStyle1.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = System.Drawing.Color.FromArgb(246, 249, 253);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = System.Drawing.Color.FromArgb(230, 238, 248);
            this.panelWithFillStyle1.ColorStructFor4LevelLinearGradient = colorStructFor4LevelLinearGradient1;
            this.panelWithFillStyle1.Controls.Add(this.btnMakeCall);
            this.panelWithFillStyle1.Controls.Add(this.lblError);
            this.panelWithFillStyle1.Controls.Add(this.labelCalledNumber);
            this.panelWithFillStyle1.Controls.Add(this.label2);
            this.panelWithFillStyle1.Controls.Add(this.label1);
            this.panelWithFillStyle1.Controls.Add(this.cmbBoxCallingNumber);
            this.panelWithFillStyle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWithFillStyle1.IsActiveExtProperty = true;
            this.panelWithFillStyle1.IsDrawBorder = true;
            this.panelWithFillStyle1.Location = new System.Drawing.Point(3, 24);
            this.panelWithFillStyle1.Name = "panelWithFillStyle1";
            this.panelWithFillStyle1.Radius = 0;
            this.panelWithFillStyle1.RoundStyle = ElraTra.Common.UI.RoundStyleEx.None;
            this.panelWithFillStyle1.Size = new System.Drawing.Size(271, 150);
            this.panelWithFillStyle1.TabIndex = 0;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Firebrick;
            this.lblError.Location = new System.Drawing.Point(28, 71);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(125, 12);
            this.lblError.TabIndex = 10;
            this.lblError.Text = "主叫号码不能为手机号";
            // 
            // labelCalledNumber
            // 
            this.labelCalledNumber.AutoSize = true;
            this.labelCalledNumber.Location = new System.Drawing.Point(90, 95);
            this.labelCalledNumber.Name = "labelCalledNumber";
            this.labelCalledNumber.Size = new System.Drawing.Size(77, 12);
            this.labelCalledNumber.TabIndex = 9;
            this.labelCalledNumber.Text = "calledNumber";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "被叫号码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "主叫号码";
            // 
            // cmbBoxCallingNumber
            // 
            this.cmbBoxCallingNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxCallingNumber.FormattingEnabled = true;
            this.cmbBoxCallingNumber.ItemHeight = 12;
            this.cmbBoxCallingNumber.Location = new System.Drawing.Point(90, 43);
            this.cmbBoxCallingNumber.Name = "cmbBoxCallingNumber";
            this.cmbBoxCallingNumber.Size = new System.Drawing.Size(153, 20);
            this.cmbBoxCallingNumber.TabIndex = 6;
            this.cmbBoxCallingNumber.SelectedValueChanged += new System.EventHandler(this.cmbBoxCallingNumber_SelectedValueChanged);
            // 
            // btnMakeCall
            // 
            this.btnMakeCall.BackColor = System.Drawing.Color.Transparent;
            colorStructFor4LevelLinearGradient2.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient2.ColorForBorderOuter = System.Drawing.Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient2.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient2.ColorForBottomEnd = System.Drawing.Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient2.ColorForTopBegin = System.Drawing.Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient2.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnMakeCall.ColorStructForDisable = colorStructFor4LevelLinearGradient2;
            colorStructFor4LevelLinearGradient3.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient3.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient3.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient3.ColorForBottomEnd = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient3.ColorForTopBegin = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient3.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnMakeCall.ColorStructForHover = colorStructFor4LevelLinearGradient3;
            colorStructFor4LevelLinearGradient4.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient4.ColorForBorderOuter = System.Drawing.Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient4.ColorForBottomBegin = System.Drawing.Color.FromArgb(51, 161, 224);
            colorStructFor4LevelLinearGradient4.ColorForBottomEnd = System.Drawing.Color.FromArgb(119, 230, 255);
            colorStructFor4LevelLinearGradient4.ColorForTopBegin = System.Drawing.Color.FromArgb(86, 185, 233);
            colorStructFor4LevelLinearGradient4.ColorForTopEnd = System.Drawing.Color.FromArgb(64, 169, 227);
            this.btnMakeCall.ColorStructForNormal = colorStructFor4LevelLinearGradient4;
            colorStructFor4LevelLinearGradient5.ColorForBorderInner = System.Drawing.Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient5.ColorForBorderOuter = System.Drawing.Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient5.ColorForBottomBegin = System.Drawing.Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient5.ColorForBottomEnd = System.Drawing.Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient5.ColorForTopBegin = System.Drawing.Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient5.ColorForTopEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnMakeCall.ColorStructForPressed = colorStructFor4LevelLinearGradient5;
            this.btnMakeCall.IsFocusEffect = false;
            this.btnMakeCall.Location = new System.Drawing.Point(168, 90);
            this.btnMakeCall.Name = "btnMakeCall";
            this.btnMakeCall.RoundStyle = ElraTra.Common.UI.RoundStyleEx.All;
            this.btnMakeCall.Size = new System.Drawing.Size(75, 23);
            this.btnMakeCall.TabIndex = 11;
            this.btnMakeCall.Text = "呼 叫";
            this.btnMakeCall.UseVisualStyleBackColor = true;
            // 
            // FormStartDial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(277, 177);
            this.Controls.Add(this.panelWithFillStyle1);
            this.MaximizeBox = false;
            this.MaximizeBoxSize = new System.Drawing.Size(30, 20);
            this.MinimizeBox = false;
            this.MinimizeBoxSize = new System.Drawing.Size(0, 0);
            this.Name = "FormStartDial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "外呼";
            this.panelWithFillStyle1.ResumeLayout(false);
            this.panelWithFillStyle1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyle1;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Label labelCalledNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBoxCallingNumber;
        private ElraTra.Common.UI.ButtonWithGlassStyle btnMakeCall;
    }
}
