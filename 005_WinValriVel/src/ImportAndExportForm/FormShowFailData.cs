/*
 * Lists the rows that failed an import in a read-only grid, under a summary line with the file
 * name and the total, success and failure counts.
 */
using System.Data;
using WinValriVel.Core.ImportAndExport;

namespace WinValriVel.ImportAndExportForm
{
    /// <summary>
    /// 导入失败的记录及失败原因
    /// </summary>
    public partial class FormShowFailData : BaseForm.BaseForm
    {
        public FormShowFailData()
        {
            InitializeComponent();
        }

        public IInfomationForOperation InfomationForOpertion { private get; set; }

        /// <summary>
        /// The grid shows the conflict table only when the info is a ControllerForImport; any other
        /// value or null clears it, and null also blanks the summary.
        /// </summary>
        public void RefreshData()
        {
            ControllerForImport controller = InfomationForOpertion as ControllerForImport;
            DataTable failed = controller == null ? null : controller.ImportConflictDataTable;
            this.dataGridViewFail.DataSource = failed;
            this.labelSummary.Text = InfomationForOpertion == null ? string.Empty
                : "文件：" + InfomationForOpertion.FileName + "    共" + InfomationForOpertion.NumberTotal + "条，成功" + InfomationForOpertion.NumberSuccess + "条，失败" + InfomationForOpertion.NumberFail + "条";
        }
    }
}
