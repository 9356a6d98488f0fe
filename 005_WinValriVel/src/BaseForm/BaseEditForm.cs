/*
 * Base dialog for edit forms: InitializeComponent builds the content panel and a footer with a
 * message label, save and cancel buttons, and the constructor then applies this application's
 * colour table to them. Save delegates to the overridable SaveClicked, while cancel closes the
 * dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using WinValriVel.ColorTable;

namespace WinValriVel.BaseForm
{
    /// <summary>
    /// 编辑对话框的基类：上方为内容区panelMain，下方为底栏（提示labelInfo、保存、取消）
    /// </summary>
    public partial class BaseEditForm : BaseForm
    {
        public BaseEditForm()
        {
            InitializeComponent();
            // Colours are assigned after InitializeComponent because the controls do not exist
            // before it runs.
            this.panelWithFillStyleBottom.ColorStructFor4LevelLinearGradient = ColorTableForWinValriVel.COLOR_FORM_EDIT_FOOTER;
            this.buttonWithGlassStyleSave.ColorStructForNormal = ColorTableForWinValriVel.COLOR_BTN_NORMAL;
            this.buttonWithGlassStyleCancel.ColorStructForNormal = ColorTableForWinValriVel.COLOR_BTN_NORMAL;
        }

        /// <summary>
        /// 点击保存时调用，子类在此保存
        /// </summary>
        public virtual void SaveClicked()
        {
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            // The form is neither closed nor given a DialogResult here; that is left to the
            // SaveClicked override.
            SaveClicked();
        }

        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
