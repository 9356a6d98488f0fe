namespace WinValriVel.PromptForm
{
    partial class FormEditHangUpSmsPolicy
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
            this.labelAgentTelCaption = new System.Windows.Forms.Label();
            this.labelAgentTel = new System.Windows.Forms.Label();
            this.labelBegin = new System.Windows.Forms.Label();
            this.comboBoxBegin = new System.Windows.Forms.ComboBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.comboBoxEnd = new System.Windows.Forms.ComboBox();
            this.labelCallType = new System.Windows.Forms.Label();
            this.comboBoxCallType = new System.Windows.Forms.ComboBox();
            this.labelPolicy = new System.Windows.Forms.Label();
            this.comboBoxPolicy = new System.Windows.Forms.ComboBox();
            this.labelContent = new System.Windows.Forms.Label();
            this.textBoxContent = new System.Windows.Forms.TextBox();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(240, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelAgentTelCaption);
            this.panelMain.Controls.Add(this.labelAgentTel);
            this.panelMain.Controls.Add(this.labelBegin);
            this.panelMain.Controls.Add(this.comboBoxBegin);
            this.panelMain.Controls.Add(this.labelEnd);
            this.panelMain.Controls.Add(this.comboBoxEnd);
            this.panelMain.Controls.Add(this.labelCallType);
            this.panelMain.Controls.Add(this.comboBoxCallType);
            this.panelMain.Controls.Add(this.labelPolicy);
            this.panelMain.Controls.Add(this.comboBoxPolicy);
            this.panelMain.Controls.Add(this.labelContent);
            this.panelMain.Controls.Add(this.textBoxContent);
            this.panelMain.Size = new System.Drawing.Size(414, 254);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 254);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(414, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(414, 290);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(251, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(332, 5);
            // 
            // labelAgentTelCaption
            // 
            this.labelAgentTelCaption.Location = new System.Drawing.Point(14, 17);
            this.labelAgentTelCaption.Name = "labelAgentTelCaption";
            this.labelAgentTelCaption.Size = new System.Drawing.Size(80, 18);
            this.labelAgentTelCaption.Text = "坐席号码：";
            this.labelAgentTelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAgentTel
            // 
            this.labelAgentTel.Location = new System.Drawing.Point(100, 14);
            this.labelAgentTel.Name = "labelAgentTel";
            this.labelAgentTel.Size = new System.Drawing.Size(290, 18);
            this.labelAgentTel.TabIndex = 0;
            // 
            // labelBegin
            // 
            this.labelBegin.Location = new System.Drawing.Point(14, 45);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new System.Drawing.Size(80, 18);
            this.labelBegin.Text = "开始时间：";
            this.labelBegin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxBegin
            // 
            this.comboBoxBegin.Location = new System.Drawing.Point(100, 42);
            this.comboBoxBegin.Name = "comboBoxBegin";
            this.comboBoxBegin.Size = new System.Drawing.Size(290, 20);
            this.comboBoxBegin.TabIndex = 1;
            this.comboBoxBegin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(14, 75);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(80, 18);
            this.labelEnd.Text = "结束时间：";
            this.labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEnd
            // 
            this.comboBoxEnd.Location = new System.Drawing.Point(100, 72);
            this.comboBoxEnd.Name = "comboBoxEnd";
            this.comboBoxEnd.Size = new System.Drawing.Size(290, 20);
            this.comboBoxEnd.TabIndex = 2;
            this.comboBoxEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelCallType
            // 
            this.labelCallType.Location = new System.Drawing.Point(14, 105);
            this.labelCallType.Name = "labelCallType";
            this.labelCallType.Size = new System.Drawing.Size(80, 18);
            this.labelCallType.Text = "呼叫类型：";
            this.labelCallType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxCallType
            // 
            this.comboBoxCallType.Location = new System.Drawing.Point(100, 102);
            this.comboBoxCallType.Name = "comboBoxCallType";
            this.comboBoxCallType.Size = new System.Drawing.Size(290, 20);
            this.comboBoxCallType.TabIndex = 3;
            this.comboBoxCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelPolicy
            // 
            this.labelPolicy.Location = new System.Drawing.Point(14, 135);
            this.labelPolicy.Name = "labelPolicy";
            this.labelPolicy.Size = new System.Drawing.Size(80, 18);
            this.labelPolicy.Text = "发送策略：";
            this.labelPolicy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPolicy
            // 
            this.comboBoxPolicy.Location = new System.Drawing.Point(100, 132);
            this.comboBoxPolicy.Name = "comboBoxPolicy";
            this.comboBoxPolicy.Size = new System.Drawing.Size(290, 20);
            this.comboBoxPolicy.TabIndex = 4;
            this.comboBoxPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelContent
            // 
            this.labelContent.Location = new System.Drawing.Point(14, 165);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(80, 18);
            this.labelContent.Text = "短信内容：";
            this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContent
            // 
            this.textBoxContent.Location = new System.Drawing.Point(100, 162);
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Size = new System.Drawing.Size(290, 80);
            this.textBoxContent.TabIndex = 5;
            this.textBoxContent.Multiline = true;
            // 
            // FormEditHangUpSmsPolicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(420, 317);
            this.Name = "FormEditHangUpSmsPolicy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "挂机短信规则";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelAgentTelCaption;
        private System.Windows.Forms.Label labelAgentTel;
        private System.Windows.Forms.Label labelBegin;
        private System.Windows.Forms.ComboBox comboBoxBegin;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.ComboBox comboBoxEnd;
        private System.Windows.Forms.Label labelCallType;
        private System.Windows.Forms.ComboBox comboBoxCallType;
        private System.Windows.Forms.Label labelPolicy;
        private System.Windows.Forms.ComboBox comboBoxPolicy;
        private System.Windows.Forms.Label labelContent;
        private System.Windows.Forms.TextBox textBoxContent;
    }
}
