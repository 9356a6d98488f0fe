/*
 * A navigation panel with two list boxes. Choosing an entry shows the matching consume, points or
 * product form inside the host's content panel and starts one shared BackgroundWorker to load its
 * data. The selection is held in curSelectedItem and isQueryProduct. queryData reads these fields
 * on the worker thread and fills the result lists. The completion handler, on the UI thread, then
 * hands those lists to whichever form matches the selection. If the selection changed while the
 * query was running, the completion handler reruns the worker instead, so only the data for the
 * latest choice is delivered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Consume;
using WinValriVel.Core.Helper;
using WinValriVel.ConsumeForm;
using ElraTra.Common.UI;

namespace WinValriVel.Navigation
{
    public partial class NavigationConsumeRecord : UserControl
    {
        /// <summary>
        /// Supplies panelContent for hosting the child forms; it is set only by the FormMain
        /// constructor.
        /// </summary>
        private FormMain hostFormMain;
        FormConsume formConsume;
        FormConsumePoints formConsumePoints;
        FormProduct formProduct;
        /// <summary>
        /// Filled by queryData on the worker thread and read by the completion handler; each query
        /// replaces a list outright rather than adding to it.
        /// </summary>
        List<ConsumeRecord> consumeRecord = new List<ConsumeRecord>();
        List<LinkMan> linkmanWithPointsList = new List<LinkMan>();
        List<Product> productList = new List<Product>();
        /// <summary>
        /// curSelectedItem and isQueryProduct decide both which query runs and which form receives
        /// the result. They are captured when the worker starts and compared again when it completes.
        /// </summary>
        int selectedIndex;
        string curSelectedItem;
        bool isQueryProduct;

        public NavigationConsumeRecord()
        {
            InitializeComponent();
        }

        public NavigationConsumeRecord(FormMain frmMain)
            : this()
        {
            this.hostFormMain = frmMain;
        }

        /// <summary>
        /// Forces a refresh of the current consume-record view by raising SelectedIndexChanged
        /// again. Any exception, such as on an empty list, is ignored.
        /// </summary>
        public void SetSelected()
        {
            try
            {
                selectedIndex = listBoxExConsumeRecord.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    // Setting SelectedIndex to the value it already holds raises no event, so the
                    // selection is cleared first to make the reselect count as a change.
                    listBoxExConsumeRecord.ClearSelected();
                    listBoxExConsumeRecord.SelectedIndex = selectedIndex;
                }
                else
                {
                    // With nothing selected, the first item is selected, which opens its form and
                    // starts its query.
                    listBoxExConsumeRecord.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each handled item reuses its cached form unless that form has been disposed, shows it in
        /// the host panel, and makes sure a query is running. Item text that matches none of the
        /// cases does nothing.
        /// </summary>
        private void listBoxExConsumeRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxExConsumeRecord.SelectedIndex >= 0)
            {
                // Clearing the other list raises its SelectedIndexChanged with index -1, which its
                // own >= 0 guard ignores, so only this list's action runs.
                this.listBoxExProductManagement.ClearSelected();
                selectedIndex = this.listBoxExConsumeRecord.SelectedIndex;
                curSelectedItem = listBoxExConsumeRecord.SelectedItem.ToString().Trim();
                switch (curSelectedItem)
                { 
                    case "销售记录":
                        if (formConsume == null || formConsume.IsDisposed)
                        {
                            formConsume = new FormConsume();
                            FormHelper.SetFormStyle(formConsume, this.hostFormMain.panelContent);
                        }
                        isQueryProduct = false;
                        // DoWork never checks CancellationPending, so this does not stop a running
                        // query. While the worker is busy, the query for this selection starts once it completes.
                        this.backgroundWorker_ConsumeRecord.CancelAsync();
                        if (!this.backgroundWorker_ConsumeRecord.IsBusy)
                        {
                            this.backgroundWorker_ConsumeRecord.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formConsume);
                        break;

                    case "撤销记录":
                        if (formConsume == null || formConsume.IsDisposed)
                        {
                            formConsume = new FormConsume();
                            FormHelper.SetFormStyle(formConsume, this.hostFormMain.panelContent);
                        }
                        isQueryProduct = false;
                        this.backgroundWorker_ConsumeRecord.CancelAsync();
                        if (!this.backgroundWorker_ConsumeRecord.IsBusy)
                        {
                            this.backgroundWorker_ConsumeRecord.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formConsume);
                        break;
                    case "积分管理":
                        if (formConsumePoints == null || formConsumePoints.IsDisposed)
                        {
                            formConsumePoints = new FormConsumePoints();
                            FormHelper.SetFormStyle(formConsumePoints, this.hostFormMain.panelContent);
                        }
                        isQueryProduct = false;
                        this.backgroundWorker_ConsumeRecord.CancelAsync();
                        if (!this.backgroundWorker_ConsumeRecord.IsBusy)
                        {
                            this.backgroundWorker_ConsumeRecord.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formConsumePoints);
                        break;
                }
            }
        }

        /// <summary>
        /// Switching to products sets only isQueryProduct; curSelectedItem keeps the last
        /// consume-record choice, and that is what the later query and delivery use if the user
        /// switches back.
        /// </summary>
        private void listBoxExProductManagement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxExProductManagement.SelectedIndex >= 0)
            {
                this.listBoxExConsumeRecord.ClearSelected();
                string strSelected = this.listBoxExProductManagement.SelectedItem.ToString();
                switch (strSelected.Trim())
                {
                    case "产品管理":
                        if (formProduct == null || formProduct.IsDisposed)
                        {
                            formProduct = new FormProduct();
                            FormHelper.SetFormStyle(formProduct, this.hostFormMain.panelContent);
                        }
                        isQueryProduct = true;
                        this.backgroundWorker_ConsumeRecord.CancelAsync();
                        if (!this.backgroundWorker_ConsumeRecord.IsBusy)
                        {
                            this.backgroundWorker_ConsumeRecord.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formProduct);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and stores results in fields only; nothing here touches
        /// controls.
        /// </summary>
        private void queryData()
        {
            if (!isQueryProduct)
            {
                switch (curSelectedItem)
                {
                    case "销售记录":
                        consumeRecord = ConsumeService.GetConsumeRecordByCondition(string.Empty, ConsumeRecordType.Normal);
                        break;
                    case "撤销记录":
                        consumeRecord = ConsumeService.GetConsumeRecordByCondition(string.Empty, ConsumeRecordType.Canceled);
                        break;
                    case "积分管理":
                        linkmanWithPointsList = LinkManAccessManager.GetAllLinkmanWithPoints();
                        break;
                }
            }
            else
            {
                productList = ConsumeService.GetProductByCondition(string.Empty);
            }
        }

        private void backgroundWorker_ConsumeRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Captures the selection the query is about to serve, before querying, so completion
            // can tell whether it is stale. Tuple equality compares the components, not the
            // reference.
            e.Result = new Tuple<bool, string>(isQueryProduct, curSelectedItem);
            queryData();
        }

        /// <summary>
        /// Runs on the UI thread, so the forms can be updated directly.
        /// </summary>
        private void backgroundWorker_ConsumeRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.backgroundWorker_ConsumeRecord.CancelAsync();
            // e.Error is tested first because reading e.Result after a failure throws. Example:
            // sales records is chosen, then cancellation records before the query ends; the
            // captured (false, sales) differs from the current (false, cancellation), so the
            // worker reruns and delivers only after the second pass. After an error the current
            // lists are delivered as they are.
            if (e.Error == null && !new Tuple<bool, string>(isQueryProduct, curSelectedItem).Equals(e.Result))
            {
                this.backgroundWorker_ConsumeRecord.RunWorkerAsync();
                return;
            }
            if (!isQueryProduct)
            {
                switch (curSelectedItem)
                {
                    case "销售记录":
                        formConsume.ReceiveData(ConsumeRecordType.Normal, consumeRecord);
                        break;
                    case "撤销记录":
                        formConsume.ReceiveData(ConsumeRecordType.Canceled, consumeRecord);
                        break;
                    case "积分管理":
                        formConsumePoints.ReceiveData(linkmanWithPointsList);
                        break;
                }
            }
            else
            {
                // Any product selection is served by productList, whatever curSelectedItem holds.
                formProduct.ReceiveData(productList);
            }
        }
    }
}
