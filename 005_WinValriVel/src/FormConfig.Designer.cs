namespace WinValriVel
{
    partial class FormConfig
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
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new ElraTra.Common.UI.TextBoxAdv();
            this.labelShortName = new System.Windows.Forms.Label();
            this.textBoxShortName = new ElraTra.Common.UI.TextBoxAdv();
            this.labelTel = new System.Windows.Forms.Label();
            this.textBoxTel = new ElraTra.Common.UI.TextBoxAdv();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new ElraTra.Common.UI.TextBoxAdv();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new ElraTra.Common.UI.TextBoxAdv();
            this.labelPostCode = new System.Windows.Forms.Label();
            this.textBoxPostCode = new ElraTra.Common.UI.TextBoxAdv();
            this.labelContact = new System.Windows.Forms.Label();
            this.textBoxContact = new ElraTra.Common.UI.TextBoxAdv();
            this.labelContactTel = new System.Windows.Forms.Label();
            this.textBoxContactTel = new ElraTra.Common.UI.TextBoxAdv();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textBoxLongitude = new ElraTra.Common.UI.TextBoxAdv();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textBoxLatitude = new ElraTra.Common.UI.TextBoxAdv();
            this.labelBusPath = new System.Windows.Forms.Label();
            this.textBoxBusPath = new ElraTra.Common.UI.TextBoxAdv();
            this.labelCarPath = new System.Windows.Forms.Label();
            this.textBoxCarPath = new ElraTra.Common.UI.TextBoxAdv();
            this.labelDesc = new System.Windows.Forms.Label();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.panelMain.SuspendLayout();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(280, 23);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelName);
            this.panelMain.Controls.Add(this.textBoxName);
            this.panelMain.Controls.Add(this.labelShortName);
            this.panelMain.Controls.Add(this.textBoxShortName);
            this.panelMain.Controls.Add(this.labelTel);
            this.panelMain.Controls.Add(this.textBoxTel);
            this.panelMain.Controls.Add(this.labelFax);
            this.panelMain.Controls.Add(this.textBoxFax);
            this.panelMain.Controls.Add(this.labelAddress);
            this.panelMain.Controls.Add(this.textBoxAddress);
            this.panelMain.Controls.Add(this.labelPostCode);
            this.panelMain.Controls.Add(this.textBoxPostCode);
            this.panelMain.Controls.Add(this.labelContact);
            this.panelMain.Controls.Add(this.textBoxContact);
            this.panelMain.Controls.Add(this.labelContactTel);
            this.panelMain.Controls.Add(this.textBoxContactTel);
            this.panelMain.Controls.Add(this.labelLongitude);
            this.panelMain.Controls.Add(this.textBoxLongitude);
            this.panelMain.Controls.Add(this.labelLatitude);
            this.panelMain.Controls.Add(this.textBoxLatitude);
            this.panelMain.Controls.Add(this.labelBusPath);
            this.panelMain.Controls.Add(this.textBoxBusPath);
            this.panelMain.Controls.Add(this.labelCarPath);
            this.panelMain.Controls.Add(this.textBoxCarPath);
            this.panelMain.Controls.Add(this.labelDesc);
            this.panelMain.Controls.Add(this.textBoxDesc);
            this.panelMain.Size = new System.Drawing.Size(454, 458);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 458);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(454, 36);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(454, 494);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(291, 5);
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(372, 5);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(14, 17);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(80, 18);
            this.labelName.Text = "名称：";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(100, 14);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(330, 21);
            this.textBoxName.TabIndex = 0;
            // 
            // labelShortName
            // 
            this.labelShortName.Location = new System.Drawing.Point(14, 48);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(80, 18);
            this.labelShortName.Text = "简称：";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxShortName
            // 
            this.textBoxShortName.Location = new System.Drawing.Point(100, 45);
            this.textBoxShortName.Name = "textBoxShortName";
            this.textBoxShortName.Size = new System.Drawing.Size(330, 21);
            this.textBoxShortName.TabIndex = 1;
            // 
            // labelTel
            // 
            this.labelTel.Location = new System.Drawing.Point(14, 79);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(80, 18);
            this.labelTel.Text = "电话：";
            this.labelTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTel
            // 
            this.textBoxTel.Location = new System.Drawing.Point(100, 76);
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxTel.Size = new System.Drawing.Size(330, 21);
            this.textBoxTel.TabIndex = 2;
            // 
            // labelFax
            // 
            this.labelFax.Location = new System.Drawing.Point(14, 110);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(80, 18);
            this.labelFax.Text = "传真：";
            this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(100, 107);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(330, 21);
            this.textBoxFax.TabIndex = 3;
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(14, 141);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(80, 18);
            this.labelAddress.Text = "地址：";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(100, 138);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(330, 21);
            this.textBoxAddress.TabIndex = 4;
            // 
            // labelPostCode
            // 
            this.labelPostCode.Location = new System.Drawing.Point(14, 172);
            this.labelPostCode.Name = "labelPostCode";
            this.labelPostCode.Size = new System.Drawing.Size(80, 18);
            this.labelPostCode.Text = "邮编：";
            this.labelPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPostCode
            // 
            this.textBoxPostCode.Location = new System.Drawing.Point(100, 169);
            this.textBoxPostCode.Name = "textBoxPostCode";
            this.textBoxPostCode.Size = new System.Drawing.Size(330, 21);
            this.textBoxPostCode.TabIndex = 5;
            // 
            // labelContact
            // 
            this.labelContact.Location = new System.Drawing.Point(14, 203);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(80, 18);
            this.labelContact.Text = "联系人：";
            this.labelContact.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContact
            // 
            this.textBoxContact.Location = new System.Drawing.Point(100, 200);
            this.textBoxContact.Name = "textBoxContact";
            this.textBoxContact.Size = new System.Drawing.Size(330, 21);
            this.textBoxContact.TabIndex = 6;
            // 
            // labelContactTel
            // 
            this.labelContactTel.Location = new System.Drawing.Point(14, 234);
            this.labelContactTel.Name = "labelContactTel";
            this.labelContactTel.Size = new System.Drawing.Size(80, 18);
            this.labelContactTel.Text = "联系人电话：";
            this.labelContactTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxContactTel
            // 
            this.textBoxContactTel.Location = new System.Drawing.Point(100, 231);
            this.textBoxContactTel.Name = "textBoxContactTel";
            this.textBoxContactTel.Size = new System.Drawing.Size(330, 21);
            this.textBoxContactTel.TabIndex = 7;
            // 
            // labelLongitude
            // 
            this.labelLongitude.Location = new System.Drawing.Point(14, 265);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(80, 18);
            this.labelLongitude.Text = "经度：";
            this.labelLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Location = new System.Drawing.Point(100, 262);
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.Size = new System.Drawing.Size(330, 21);
            this.textBoxLongitude.TabIndex = 8;
            // 
            // labelLatitude
            // 
            this.labelLatitude.Location = new System.Drawing.Point(14, 296);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(80, 18);
            this.labelLatitude.Text = "纬度：";
            this.labelLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Location = new System.Drawing.Point(100, 293);
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.Size = new System.Drawing.Size(330, 21);
            this.textBoxLatitude.TabIndex = 9;
            // 
            // labelBusPath
            // 
            this.labelBusPath.Location = new System.Drawing.Point(14, 327);
            this.labelBusPath.Name = "labelBusPath";
            this.labelBusPath.Size = new System.Drawing.Size(80, 18);
            this.labelBusPath.Text = "乘车路线：";
            this.labelBusPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBusPath
            // 
            this.textBoxBusPath.Location = new System.Drawing.Point(100, 324);
            this.textBoxBusPath.Name = "textBoxBusPath";
            this.textBoxBusPath.Size = new System.Drawing.Size(330, 21);
            this.textBoxBusPath.TabIndex = 10;
            // 
            // labelCarPath
            // 
            this.labelCarPath.Location = new System.Drawing.Point(14, 358);
            this.labelCarPath.Name = "labelCarPath";
            this.labelCarPath.Size = new System.Drawing.Size(80, 18);
            this.labelCarPath.Text = "驾车路线：";
            this.labelCarPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCarPath
            // 
            this.textBoxCarPath.Location = new System.Drawing.Point(100, 355);
            this.textBoxCarPath.Name = "textBoxCarPath";
            this.textBoxCarPath.Size = new System.Drawing.Size(330, 21);
            this.textBoxCarPath.TabIndex = 11;
            // 
            // labelDesc
            // 
            this.labelDesc.Location = new System.Drawing.Point(14, 389);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(80, 18);
            this.labelDesc.Text = "简介：";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Location = new System.Drawing.Point(100, 386);
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.Size = new System.Drawing.Size(330, 60);
            this.textBoxDesc.TabIndex = 12;
            this.textBoxDesc.Multiline = true;
            // 
            // FormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(460, 521);
            this.Name = "FormConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "旺铺信息";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelName;
        private ElraTra.Common.UI.TextBoxAdv textBoxName;
        private System.Windows.Forms.Label labelShortName;
        private ElraTra.Common.UI.TextBoxAdv textBoxShortName;
        private System.Windows.Forms.Label labelTel;
        private ElraTra.Common.UI.TextBoxAdv textBoxTel;
        private System.Windows.Forms.Label labelFax;
        private ElraTra.Common.UI.TextBoxAdv textBoxFax;
        private System.Windows.Forms.Label labelAddress;
        private ElraTra.Common.UI.TextBoxAdv textBoxAddress;
        private System.Windows.Forms.Label labelPostCode;
        private ElraTra.Common.UI.TextBoxAdv textBoxPostCode;
        private System.Windows.Forms.Label labelContact;
        private ElraTra.Common.UI.TextBoxAdv textBoxContact;
        private System.Windows.Forms.Label labelContactTel;
        private ElraTra.Common.UI.TextBoxAdv textBoxContactTel;
        private System.Windows.Forms.Label labelLongitude;
        private ElraTra.Common.UI.TextBoxAdv textBoxLongitude;
        private System.Windows.Forms.Label labelLatitude;
        private ElraTra.Common.UI.TextBoxAdv textBoxLatitude;
        private System.Windows.Forms.Label labelBusPath;
        private ElraTra.Common.UI.TextBoxAdv textBoxBusPath;
        private System.Windows.Forms.Label labelCarPath;
        private ElraTra.Common.UI.TextBoxAdv textBoxCarPath;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox textBoxDesc;
    }
}
