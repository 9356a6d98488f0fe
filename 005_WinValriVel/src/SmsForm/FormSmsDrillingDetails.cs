/*
 * Shows the recipients of one batch. The constructor builds a summary line from the caller's
 * strings. It then binds the rows that SmsAccessManager returns for the order and the visible flag
 * to the grid.
 */
using System.Data;
using WinValriVel.Core.Sms;

namespace WinValriVel.SmsForm
{
    /// <summary>
    /// 群发短信的详情：这一批的每个收件人及发送状态
    /// </summary>
    public partial class FormSmsDrillingDetails : BaseForm.BaseForm
    {
        public FormSmsDrillingDetails(string orderId, string visible, string sendTime, string personCount, string totalCount)
        {
            InitializeComponent();
            // Must be off so the grid shows only its designer columns.
            this.dataGridViewDetail.AutoGenerateColumns = false;
            this.labelSummary.Text = "发送时间：" + sendTime + "    收件人：" + personCount + "人    短信：" + totalCount + "条";
            DataTable table = SmsAccessManager.GetSmsDetailsData(orderId, visible);
            this.dataGridViewDetail.DataSource = table;
        }
    }
}
