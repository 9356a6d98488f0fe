/*
 * Shows a notice about link content with a "don't remind me" checkbox, and stores the choice in
 * the NoRemindLinkForm user setting. OK sets the setting to true only when the box is checked and
 * then closes with OK; Cancel always sets it to false.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;

#endregion

namespace WinValriVel.NotifyForm
{
    /// <summary>
    ///信息页面
    /// </summary>
    public class FormRemindUseLink : BaseEditForm
    {
        private IContainer components;
        private Label label1;
        private CheckBox checkBoxRemindAgain;

        public FormRemindUseLink()
        {
            InitializeComponent();
        }

        #region 控件事件

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            // If the box is unchecked, the stored value is left as it was.
            if (checkBoxRemindAgain.CheckState == CheckState.Checked)
            {
                UserConfig.Instance.SetBoolean("NoRemindLinkForm",true);
            }
            DialogResult = DialogResult.OK;

        }

        public override void SaveClicked()
        {
        }
        #endregion

        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            // Clears the setting even if it was set earlier, so the notice can appear again.
            UserConfig.Instance.SetBoolean("NoRemindLinkForm", false);//其他点击时全部置为Flase
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxRemindAgain = new System.Windows.Forms.CheckBox();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(5, 6);
            this.labelInfo.Size = new System.Drawing.Size(21, 23);
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 148);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(378, 36);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.checkBoxRemindAgain);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Size = new System.Drawing.Size(378, 148);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(378, 184);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(213, 5);
            this.buttonWithGlassStyleSave.Text = "确 定";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(290, 5);
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler(this.buttonWithGlassStyleCancel_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(336, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "链接内容可以是您的淘宝网店、新浪微博、QQ空间、百度空间等地址链接，旺铺助手对链接内容不承担任何法律责任。";
            // 
            // checkBoxRemindAgain
            // 
            this.checkBoxRemindAgain.AutoSize = true;
            this.checkBoxRemindAgain.Location = new System.Drawing.Point(147, 88);
            this.checkBoxRemindAgain.Name = "checkBoxRemindAgain";
            this.checkBoxRemindAgain.Size = new System.Drawing.Size(84, 16);
            this.checkBoxRemindAgain.TabIndex = 1;
            this.checkBoxRemindAgain.Text = "不再提醒我";
            this.checkBoxRemindAgain.UseVisualStyleBackColor = true;
            // 
            // FormRemindUseLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Name = "FormRemindUseLink";
            this.Text = "插入链接提示";
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
