using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.BoundForm;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Helper;

namespace WinValriVel.Navigation
{
    public partial class NavigationBoundHistory : UserControl
    {
        /// <summary>
        /// Text of the clicked item; it is copied to queryItemName, which queryDataByCondition
        /// matches against the labels to pick the search type.
        /// </summary>
        private string curClickItemName = string.Empty;
        private string queryItemName = string.Empty;
        private int selectedIndex = -1;

        private BoundLogEnum.BoundLogSearchType boundLogType;
        AsyncInvokeQueryDelegate asyncInvokeQueryDelegate;
        List<BoundLog> listBoundLog;
        private FormMain hostFormMain;
        private BoundForm.BoundForm boundForm;
        /// <summary>
        /// frmMain.panelContent is used as the container for the result form created on first
        /// selection.
        /// </summary>
        public NavigationBoundHistory(FormMain frmMain)
        {
            InitializeComponent();
            hostFormMain = frmMain;
        }

        public void SetSelected()
        {
            try
            {
                // With classification off, the first two items are dropped and the new first item
                // is relabelled "来话记录". The Count > 2 guard keeps this to one pass: four items
                // become two.
                if (listBoxExBound.Items.Count>2&&!AppMain.Instance.LoginInfo.IsCallLogClassification)
                {
                    listBoxExBound.Items.RemoveAt(0);
                    listBoxExBound.Items.RemoveAt(0);
                    listBoxExBound.Items[0].Text = "来话记录";
                }
                // Clearing and then restoring the same index makes SelectedIndexChanged fire
                // again, so the query re-runs even when the selection did not change. The -1
                // raised by ClearSelected is ignored by the handler.
                selectedIndex = listBoxExBound.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    listBoxExBound.ClearSelected();
                    listBoxExBound.SelectedIndex = selectedIndex;
                }
                else
                {
                    listBoxExBound.SelectedIndex = 0;
                }
            }
            catch { }
        }

        private void listBoxExBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxExBound.SelectedIndex >= 0)
            {
                curClickItemName = listBoxExBound.SelectedItem.ToString();

                // The result form is reused across clicks and only rebuilt when it was never
                // created or has been closed.
                if (boundForm == null || boundForm.IsDisposed)
                {
                    boundForm = new BoundForm.BoundForm();
                    FormHelper.SetFormStyle(boundForm, hostFormMain.panelContent);
                }
                boundForm.hidePanelPopup();

                boundForm.pictureBox_Loading.Enabled = true;
                boundForm.pictureBox_Loading.Visible = true;
                boundForm.pictureBox_Loading.BringToFront();

                FormHelper.ShowForm(boundForm);

                // RunWorkerAsync throws while the worker is busy, so a click during a running
                // query does not start a second one; the completed handler starts it instead.
                backgroundWorker_Bound.CancelAsync();
                if (!backgroundWorker_Bound.IsBusy)
                {
                    queryItemName = curClickItemName;
                    backgroundWorker_Bound.RunWorkerAsync();
                }
            }
        }

        #region 
        /// <summary>
        /// Runs on the worker thread. It sets listBoundLog and boundLogType, which the completed
        /// handler then reads. Any label not listed falls back to All.
        /// </summary>
        private void queryDataByCondition()
        {
            listBoundLog = null;
            switch (queryItemName.Trim())
            {
                case "所有通话":
                    boundLogType = BoundLogEnum.BoundLogSearchType.All;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.All);
                    break;
                case "未接来电":
                    boundLogType = BoundLogEnum.BoundLogSearchType.InBoundNotAnswered;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.InBoundNotAnswered);
                    break;
                case "已接来电":
                    boundLogType = BoundLogEnum.BoundLogSearchType.InBoundAnswered;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.InBoundAnswered);
                    break;
                case "呼出电话":
                    boundLogType = BoundLogEnum.BoundLogSearchType.OutBound;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.OutBound);
                    break;
                case "来话记录":
                    boundLogType = BoundLogEnum.BoundLogSearchType.InBound;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.InBound);
                    break;
                default:
                    boundLogType = BoundLogEnum.BoundLogSearchType.All;
                    listBoundLog = BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.All);
                    break;
            }
        }
        #endregion

        #region Background Worker for Search
        private void backgroundWorker_Bound_DoWork(object sender, DoWorkEventArgs e)
        {
            queryDataByCondition();
        }

        /// <summary>
        /// Raised on the UI thread. The spinner is hidden in every case; data is handed over only
        /// when the run was not cancelled.
        /// </summary>
        private void backgroundWorker_Bound_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (queryItemName != curClickItemName)
            {
                queryItemName = curClickItemName;
                backgroundWorker_Bound.RunWorkerAsync();
                return;
            }

            //关闭转圈
            boundForm.pictureBox_Loading.Enabled = false;
            boundForm.pictureBox_Loading.Visible = false;
            boundForm.pictureBox_Loading.SendToBack();

            if (!e.Cancelled)
            {
                boundForm.ReceiveBoundLogData(listBoundLog, queryItemName, boundLogType);
            }
        }
        #endregion

        #region delegate
        private delegate void AsyncInvokeQueryDelegate();
        #endregion
    }
}
