/*
 * Fee reminder dialog about click-to-dial charges. Confirming stores the state of the "不再提醒"
 * checkbox under the ShowDialeRemind user setting and closes with OK. Cancelling closes with
 * Cancel and leaves the setting as it was.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Config;

namespace WinValriVel.DialerForm
{
    public partial class FormDialeRemind : BaseEditForm
    {
        public FormDialeRemind()
        {
            InitializeComponent();
        }

        private void buttonWithGlassStyleSave_Click( object sender, EventArgs e )
        {
            // The stored value mirrors the checkbox: checked writes true, unchecked writes false.
            if ( checkBox1.Checked )
            {
                UserConfig.Instance.SetBoolean( "ShowDialeRemind", true );
            }
            else
            {
                UserConfig.Instance.SetBoolean( "ShowDialeRemind", false );
            }
            // Setting DialogResult closes a form shown with ShowDialog and hands OK back to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Left empty, because confirming runs through buttonWithGlassStyleSave_Click, which the
        /// designer wires to the save button.
        /// </summary>
        public override void SaveClicked()
        {
        }

        private void buttonWithGlassStyleCancel_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
