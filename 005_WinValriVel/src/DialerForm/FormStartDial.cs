/*
 * Dialog that lets the user pick which of their numbers places a call to a fixed called number.
 * The caller runs Init, then SetPhoneList. Picking a number stores it on PhoneService.MyNumber and
 * enables btnMakeCall, which closes the dialog with DialogResult.Yes when it is shown modally.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core;

namespace WinValriVel.DialerForm
{
    public partial class FormStartDial : BaseForm.BaseForm
    {
        public FormStartDial()
        {
            InitializeComponent();
            this.btnMakeCall.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        public void Init()
        {
            lblError.Visible = false;
            this.btnMakeCall.Enabled = false;
        }

        /// <summary>
        /// 设置电话列表
        /// </summary>
        /// <param name="phoneList"></param>
        public void SetPhoneList(string[] phoneList,string calledNumber,string myNumber)
        {
            // Clearing DataSource first makes the combo rebind even when the same array is passed
            // again.
            cmbBoxCallingNumber.DataSource = null;
            cmbBoxCallingNumber.DataSource = phoneList;
            labelCalledNumber.Text = calledNumber;
            if (cmbBoxCallingNumber.Items.Count > 0)
            {
                // Preselects myNumber when it is in the list. If it is missing, IndexOf returns -1
                // and the first entry is used. Setting SelectedIndex runs the handler below.
                int index = cmbBoxCallingNumber.Items.IndexOf(myNumber);
                if (index < 0) index = 0;
                cmbBoxCallingNumber.SelectedIndex = index;
            }
        }

        private void cmbBoxCallingNumber_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the list is empty or being rebound.
            if (cmbBoxCallingNumber.SelectedItem == null) return;
            string myNumber = cmbBoxCallingNumber.SelectedItem.ToString();
            string calledNumber = labelCalledNumber.Text;
            if (string.IsNullOrEmpty(calledNumber))
            {
                lblError.Text = "被叫号码不能为空";
                lblError.Visible = true;
                this.btnMakeCall.Enabled = false;
                return;
            }
            AppMain.Instance.PhoneService.MyNumber = myNumber;
            lblError.Visible = false;
            this.btnMakeCall.Enabled = true;
        }
    }
}
