/*
 * Dialog that asks whether closing the main window should exit or hide to the notification area.
 * It reads and writes two user settings: IsSelectCloseType, shown as the "don't ask again" box,
 * and CloseApp. Every time it becomes visible it reloads both from UserConfig. Only the OK button
 * saves them back.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;

namespace WinValriVel.NotifyForm
{
  public partial class FormMinPrompt : BaseEditForm
    {
      public FormMinPrompt()
      {
          InitializeComponent();
          // With DialogResult set on the buttons, a click closes the dialog when it is shown
          // modally; Cancel writes nothing to the settings.
          buttonWithGlassStyleSave.DialogResult = DialogResult.OK;
          buttonWithGlassStyleCancel.DialogResult = DialogResult.Cancel;
      }

      private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
      {
          bool isSelectCloseType = this.checkBoxIsSelectCloseType.Checked;
           UserConfig.Instance.SetBoolean("IsSelectCloseType",isSelectCloseType);
        
          // CloseApp is stored as true only when the exit option is checked; the hide option,
          // checked by default, stores false.
          bool isCloseApp=(this.radioButtonCloseToExit.Checked?true:false);
          UserConfig.Instance.SetBoolean("CloseApp",isCloseApp);

      }

      private void FormMinPrompt_VisibleChanged(object sender, EventArgs e)
      {
          
          // Reloading on each show discards unsaved changes from an earlier cancelled showing of
          // the same instance.
          if(this.Visible)
          {
              this.checkBoxIsSelectCloseType.Checked=UserConfig.Instance.GetBoolean("IsSelectCloseType");
              if(UserConfig.Instance.GetBoolean("CloseApp"))
              {
                  this.radioButtonCloseToExit.Checked = true;
              }
              else
              {
                  this.radioButtonCloseToMin.Checked = true;
              }

          }
      }
    }
}
