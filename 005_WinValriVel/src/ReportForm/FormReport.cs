/*
 * Shows one of four reports in a grid for a date range, summed by day or by month. The constructor
 * sets the defaults: by day, all inbound calls, and the first of the current month to today.
 * LoadData fixes the report type, sets the title, shows the call-type filter only for the call
 * report, and then runs the first query. The query button reruns it with the current filter
 * values.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.Core.Report;

namespace WinValriVel.ReportForm
{
    /// <summary>
    /// 统计报表：销售额、产品销售排行、客户销售排行和通话统计，按日或按月汇总所选日期范围
    /// </summary>
    public partial class FormReport : Form
    {
        /// <summary>
        /// Set by LoadData and read by Query to choose the service call.
        /// </summary>
        private ReportType reportType;

        public FormReport()
        {
            InitializeComponent();
            this.comboBoxTimeType.SelectedIndex = 0;
            // Uses the enum value as a list index, so EnumBoundType order must match the five
            // listed texts.
            this.comboBoxBoundType.SelectedIndex = (int)EnumBoundType.AllInBound;
            // AddDays(1 - Day) gives the first of the month; for example, on the 15th it adds -14.
            this.dateTimePickerBegin.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            this.dateTimePickerEnd.Value = DateTime.Today;
        }

        public void LoadData(ReportType reportType)
        {
            this.reportType = reportType;
            // Indexed by (int)reportType, so the enum order must match this array; any value above
            // 3 throws.
            string[] titles = { "销售额统计", "产品销售排行", "客户销售排行", "通话统计" };
            this.labelTitle.Text = titles[(int)reportType];
            this.comboBoxBoundType.Visible = reportType == ReportType.BoundInfoReport;
            Query();
        }

        private void Query()
        {
            // Index 0 is by day and 1 is by month, cast directly to QueryReportTimeType.
            QueryReportTimeType timeType = (QueryReportTimeType)this.comboBoxTimeType.SelectedIndex;
            // .Date drops the time of day so that whole days are compared.
            DateTime begin = this.dateTimePickerBegin.Value.Date;
            DateTime end = this.dateTimePickerEnd.Value.Date;
            ICollection rows;
            switch (reportType)
            {
                case ReportType.ProductsReport: rows = ReportService.GetProductsReport(timeType, begin, end); break;
                case ReportType.CustomersReport: rows = ReportService.GetCustomersReport(timeType, begin, end); break;
                case ReportType.BoundInfoReport: rows = ReportService.GetBoundReport(timeType, begin, end, (EnumBoundType)this.comboBoxBoundType.SelectedIndex); break;
                // Any report type not listed above falls through to GetConsumeReport.
                default: rows = ReportService.GetConsumeReport(timeType, begin, end); break;
            }
            // 有数据时ExportDataTable是本次查询的明细加汇总行
            this.dataGridViewReport.DataSource = rows.Count > 0 ? ReportService.ExportDataTable : null;
            // When no rows are returned, the grid is unbound and the label reads "no data".
            this.labelEmpty.Text = rows.Count > 0 ? string.Empty : "没有数据";
        }

        private void buttonWithGlassStyleQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
    }
}
