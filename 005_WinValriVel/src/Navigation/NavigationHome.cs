/*
 * A navigation side bar with three owner-drawn lists for home, reports and bulletins. Selecting in
 * one list clears the other two. A single content form for that list is then created on first use,
 * or again after it was disposed, placed into the host form's content panel, reloaded and shown.
 * Page requests raised by the home form are passed on through this control's own ShowPage event.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.Core;
using WinValriVel.HomeForm;
using WinValriVel.Core.Report;
using WinValriVel.BulletinForm;


namespace WinValriVel.Navigation
{
    public partial class NavigationHome : UserControl
    {
        private FormMain hostFormMain;
        private ReportType reportType;
        private FormHome formHome;
        private FormHome.ShowPageEventHandler showPage;
        private FormMain.ShowHomeInfoType infoType;
        private ReportForm.FormReport formReport;
        private FormBulletinManage formBulletinManage;

        /// <summary>
        /// Handlers are kept in showPage; add and remove lock on this instance so concurrent
        /// subscriptions do not overwrite each other.
        /// </summary>
        public event FormHome.ShowPageEventHandler ShowPage
        {
            add
            {
                lock (this)
                {
                    showPage += value;
                }
            }
            remove
            {
                lock (this)
                {
                    showPage -= value;
                }
            }
        }
        public NavigationHome(FormMain formMain)
        {
            InitializeComponent();
            this.hostFormMain = formMain;
            // Made visible here even though the designer hides it.
            this.listBoxExBulletin.Visible = true;
        }

        /// <summary>
        /// Lets the host open the home page without a click, with the MyTask view.
        /// </summary>
        public void SetSelected()
        {
            this.infoType = FormMain.ShowHomeInfoType.MyTask;
            ShowHomePage();
        }

        private void listBoxExHome_Click(object sender, EventArgs e)
        {
            this.listBoxExReport.ClearSelected();
            this.infoType = FormMain.ShowHomeInfoType.MyTask;
            ShowHomePage();
        }

        private void ShowHomePage()
        {
            this.listBoxExReport.ClearSelected();
            this.listBoxExBulletin.ClearSelected();
            // The home item is selected only after the other two lists are cleared, because the
            // report handler clears this list whenever it runs.
            listBoxExHome.SelectedIndex = 0;
            // The form is reused across clicks; a new one is built, subscribed and docked only
            // when none exists or the previous one was disposed.
            if (formHome == null || formHome.IsDisposed)
            {
                formHome = new FormHome();
                formHome.ShowPage += new FormHome.ShowPageEventHandler(formHome_ShowPage);
                FormHelper.SetFormStyle(formHome, hostFormMain.panelContent);
            }

            formHome.LoadUIInfo();
            FormHelper.ShowForm(formHome);
        }

        /// <summary>
        /// Forwards the home form's request unchanged; if nothing subscribed, it is dropped.
        /// </summary>
        private void formHome_ShowPage(FormHome.HomeInfoType infoType)
        {
            if (showPage != null)
            {
                showPage(infoType);
            }
        }

        private void listBoxExReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listBoxExHome.ClearSelected();
            this.listBoxExBulletin.ClearSelected();

            // The report form is prepared before the null check, so even a cleared selection
            // leaves it created and docked.
            if (this.formReport == null || this.formReport.IsDisposed)
            {
                this.formReport = new ReportForm.FormReport();
                FormHelper.SetFormStyle(this.formReport, this.hostFormMain.panelContent);
            }

            if (listBoxExReport.SelectedItem == null)
            {
                return;
            }

            // Three fixed item texts each pick a report type; any other text maps to
            // BoundInfoReport.
            if (listBoxExReport.SelectedItem.ToString().Equals("销售额统计"))
            {
                this.reportType = ReportType.ConsumeReport;
            }
            else if (listBoxExReport.SelectedItem.ToString().Equals("产品销售排行"))
            {
                this.reportType = ReportType.ProductsReport;
            }
            else if (listBoxExReport.SelectedItem.ToString().Equals("客户销售排行"))
            {
                this.reportType = ReportType.CustomersReport;
            }
            else
            {
                this.reportType = ReportType.BoundInfoReport;
            }
            this.formReport.LoadData(this.reportType);
            FormHelper.Show(this.formReport);
        }

        private void listBoxExBulletin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the report list, a cleared selection returns here before touching the other
            // lists or the form.
            if (listBoxExBulletin.SelectedItem == null)
            {
                return;
            }
            this.listBoxExHome.ClearSelected();
            this.listBoxExReport.ClearSelected();
            if (this.formBulletinManage == null || this.formBulletinManage.IsDisposed)
            {
                this.formBulletinManage = new FormBulletinManage();
                FormHelper.SetFormStyle(this.formBulletinManage, this.hostFormMain.panelContent);
            }
            
            this.formBulletinManage.LoadData();
            FormHelper.Show(this.formBulletinManage);
        }
    }
}
