namespace WinValriVel.DialerForm
{
    partial class FormDialeRemind
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing&&components!=null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(113, 23);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point( 0, 176 );
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size( 356, 36 );
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add( this.checkBox1 );
            this.panelMain.Controls.Add( this.label2 );
            this.panelMain.Controls.Add( this.label1 );
            this.panelMain.Size = new System.Drawing.Size( 356, 176 );
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size( 356, 212 );
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point( 194, 4 );
            this.buttonWithGlassStyleSave.Text = "确 定";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler( this.buttonWithGlassStyleSave_Click );
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point( 271, 4 );
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler( this.buttonWithGlassStyleCancel_Click );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 26, 48 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 305, 12 );
            this.label1.TabIndex = 1;
            this.label1.Text = "点击拨号将产生额外费用，通话时长不在套餐内做抵扣。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 26, 74 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 203, 12 );
            this.label2.TabIndex = 2;
            this.label2.Text = "市话0.1元/分钟，长途0.15元/分钟！";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point( 142, 112 );
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size( 72, 16 );
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "不再提醒";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormDialeRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 362, 239 );
            this.Name = "FormDialeRemind";
            this.Text = "资费提醒";
            this.panelWithFillStyleBottom.ResumeLayout( false );
            this.panelMain.ResumeLayout( false );
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelBg.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion

        #region Private Variables

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        #endregion

    }

}
