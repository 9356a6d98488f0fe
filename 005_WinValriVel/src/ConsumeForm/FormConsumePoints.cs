/*
 * Shows LinkMan records in a read-only grid; each ReceiveData call rebinds the grid to the list it
 * is given.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;

namespace WinValriVel.ConsumeForm
{
    /// <summary>
    /// 积分管理：有积分的客户
    /// </summary>
    public partial class FormConsumePoints : Form
    {
        public FormConsumePoints()
        {
            InitializeComponent();
            this.dataGridViewMain.AutoGenerateColumns = false;
        }

        public void ReceiveData(List<LinkMan> list)
        {
            // A null list is bound as an empty list, so the grid shows no rows.
            this.dataGridViewMain.DataSource = list ?? new List<LinkMan>();
        }
    }
}
