/*
 * Navigation panel that shows a task list form and fills it through a background query. Selecting
 * an item records the wanted time filter in taskType, shows the cached task form, and starts the
 * worker if it is idle. The worker saves the filter it actually queried in queriedType and leaves
 * the result in dataList. On completion the result is handed to the form only if it still matches
 * the latest selection; otherwise the query is run again for the new filter. This means a burst of
 * selections never runs two queries at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WinValriVel.Core.Config;
using WinValriVel.Core.Task;
using WinValriVel.Core.Helper;
using WinValriVel.TaskForm;


namespace WinValriVel.Navigation
{
    /// <summary>
    /// 导航任务控件
    /// </summary>
    public partial class NavigationTask : UserControl
    {
        //当前选中项索引
        int selectedIndex = -1;
        //定义任务窗体
        FormTask formTask;
        //主窗体
        FormMain hostFormMain;
        //是数据类型
        TaskInTime taskType = TaskInTime.All;
        //任务数据集合
        List<TaskDataEnum> dataList;
        //最近一次查询所用的任务类型
        TaskInTime queriedType = TaskInTime.All;

        /// <summary>
        /// 无主窗体构造方法
        /// </summary>
        public NavigationTask()
        {
            // Leaves hostFormMain null; selecting an item while formTask does not exist needs the
            // constructor taking the main window.
            InitializeComponent();
        }

        /// <summary>
        /// 带主窗体构造方法
        /// </summary>
        /// <param name="frmMain"></param>
        public NavigationTask(FormMain frmMain)
        {
            InitializeComponent();
            hostFormMain = frmMain;
        }

        /// <summary>
        /// 设置任务导航项为选中状态
        /// </summary>
        public void SetSelected()
        {
            // Re-selecting the current item, or item 0 when nothing is selected, raises
            // SelectedIndexChanged again, which re-runs the query for that filter.
            selectedIndex = listBoxExTask.SelectedIndex;
            if (selectedIndex >= 0)
            {
                listBoxExTask.ClearSelected();//清除选中项
                listBoxExTask.SelectedIndex = selectedIndex;
            }
            else
            {
               
                listBoxExTask.SelectedIndex = 0;
            }
        }

        private void listBoxExTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxExTask.SelectedIndex >= 0)
            {
                selectedIndex = listBoxExTask.SelectedIndex;
                string currentCtrl = this.listBoxExTask.SelectedItem.ToString();
                switch (currentCtrl.Trim())
                {
                            
                    case "待办任务"://待办任务
                        // The five cases differ only in the filter value; all of them share one
                        // cached FormTask, recreated only if missing or disposed.
                        if (formTask == null || formTask.IsDisposed)
                        {
                            formTask = new FormTask();
                            FormHelper.SetFormStyle(formTask, hostFormMain.panelContent);
                        }
                        // taskType is written here on the UI thread and read by the worker at
                        // query start and by the completion handler.
                        taskType = TaskInTime.UnDone;
                        // DoWork never checks CancellationPending, so this does not stop a running
                        // query. While the worker is busy, the query for this selection starts when
                        // the running one completes.
                        backgroundWorker_Task.CancelAsync();
                        if (!backgroundWorker_Task.IsBusy)
                        {
                            backgroundWorker_Task.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formTask);
                        break;              

                    case "所有任务"://所有任务              
                        if (formTask == null || formTask.IsDisposed)
                        {
                            formTask = new FormTask();
                            FormHelper.SetFormStyle(formTask, hostFormMain.panelContent);
                        }
                        taskType = TaskInTime.All;
                        backgroundWorker_Task.CancelAsync();
                        if (!backgroundWorker_Task.IsBusy)
                        {
                            backgroundWorker_Task.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formTask);
                        break;
                    case "过期任务"://过期任务
                        if (formTask == null || formTask.IsDisposed)
                        {
                            formTask = new FormTask();
                            FormHelper.SetFormStyle(formTask, hostFormMain.panelContent);
                        }
                        taskType = TaskInTime.OutOfDate;
                        backgroundWorker_Task.CancelAsync();
                        if (!backgroundWorker_Task.IsBusy)
                        {
                            backgroundWorker_Task.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formTask);
                        break;
                    case "今日任务"://今日任务
                        if (formTask == null || formTask.IsDisposed)
                        {
                            formTask = new FormTask();
                            FormHelper.SetFormStyle(formTask, hostFormMain.panelContent);
                        }
                        taskType = TaskInTime.Today;
                        backgroundWorker_Task.CancelAsync();
                        if (!backgroundWorker_Task.IsBusy)
                        {
                            backgroundWorker_Task.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formTask);
                        break;
                    case "7天内任务"://7日内任务
                        if (formTask == null || formTask.IsDisposed)
                        {
                            formTask = new FormTask();
                            FormHelper.SetFormStyle(formTask, hostFormMain.panelContent);
                        }
                        taskType = TaskInTime.InSevenDays;
                        backgroundWorker_Task.CancelAsync();
                        if (!backgroundWorker_Task.IsBusy)
                        {
                            backgroundWorker_Task.RunWorkerAsync();
                        }
                        FormHelper.ShowForm(formTask);
                        break;              
                    default:
                        break;
                }
            }
        }


        #region 异步查询
        private void QueryData()
        {
            // The filter is copied before the query so the completion handler can tell whether
            // taskType changed while this query was running.
            queriedType = taskType;
            dataList = TaskService.GetTaskByCondtion(queriedType, string.Empty);
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it only fills dataList and queriedType and leaves all
        /// control access to the completion handler.
        /// </summary>
        private void backgroundWorker_Task_DoWork(object sender, DoWorkEventArgs e)
        {
            this.QueryData();
        }

        private void backgroundWorker_Task_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A stale result is dropped and the query reruns with the newest filter. For example:
            // All is running, the user picks Today, and here All != Today, so the All data is
            // discarded. IsBusy is already false in this handler, which allows the restart.
            if (queriedType != taskType)
            {
                backgroundWorker_Task.RunWorkerAsync();
                return;
            }
            // A query error is shown only for a current result; an error from a stale query is
            // dropped by the rerun above.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Reached only when the completed query matches the latest selection, so the form
            // never shows data for a different filter than the one selected.
            formTask.ReceiveData(taskType, dataList);
        }
        #endregion
    }
}
