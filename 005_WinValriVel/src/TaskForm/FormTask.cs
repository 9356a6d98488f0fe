/*
 * Shows the tasks of one time range in a read-only grid and runs the row commands on the selected
 * task. ReceiveData sets the range and binds the list. Every command calls TaskService and then
 * Reload, which asks TaskService again for the same range, so the grid shows the stored state
 * after each change. New and edit open FormEditTask as a modal dialog whose SavaData event
 * triggers the same Reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Task;

namespace WinValriVel.TaskForm
{
    /// <summary>
    /// 待办任务：所选时间段的任务列表，可新建、修改、完成、重新打开、删除
    /// </summary>
    public partial class FormTask : Form
    {
        /// <summary>
        /// Range last shown, so that Reload queries the same range the caller chose.
        /// </summary>
        private TaskInTime taskInTime = TaskInTime.UnDone;

        public FormTask()
        {
            InitializeComponent();
            // The grid uses only the designer columns, bound by DataPropertyName; automatic
            // generation would add a column for every other property.
            this.dataGridViewMain.AutoGenerateColumns = false;
            this.dataGridViewMain.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewMain_CellFormatting);
        }

        public void ReceiveData(TaskInTime taskInTime, List<TaskDataEnum> list)
        {
            this.taskInTime = taskInTime;
            switch (taskInTime)
            {
                case TaskInTime.All: this.labelTitle.Text = "所有任务"; break;
                case TaskInTime.OutOfDate: this.labelTitle.Text = "过期任务"; break;
                case TaskInTime.Today: this.labelTitle.Text = "今日任务"; break;
                case TaskInTime.InSevenDays: this.labelTitle.Text = "7天内任务"; break;
                default: this.labelTitle.Text = "待办任务"; break;
            }
            // A null list binds an empty one, so the grid is cleared rather than keeping old rows.
            this.dataGridViewMain.DataSource = list ?? new List<TaskDataEnum>();
        }

        private void Reload()
        {
            ReceiveData(taskInTime, TaskService.GetTaskByCondtion(taskInTime, string.Empty));
        }

        private void dataGridViewMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The state cell shows text: "1" becomes completed, and any other value, empty
            // included, becomes not completed.
            if (this.dataGridViewMain.Columns[e.ColumnIndex] == this.ColumnState)
                e.Value = Convert.ToString(e.Value) == "1" ? "已完成" : "未完成";
        }

        private TaskDataEnum SelectedTask()
        {
            // Null when there is no current row or the bound item is not a TaskDataEnum; every
            // command returns early on null.
            return this.dataGridViewMain.CurrentRow == null ? null : this.dataGridViewMain.CurrentRow.DataBoundItem as TaskDataEnum;
        }

        private void ShowEditForm(string taskId, bool isEdit)
        {
            FormEditTask formEditTask = new FormEditTask();
            // Tasks created from this list always get the Normal type and empty linkman, call and
            // consume ids.
            formEditTask.LoadData(taskId, TaskType.Normal, string.Empty, string.Empty, string.Empty, isEdit);
            // Reload runs only if the dialog saves successfully.
            formEditTask.SavaData += Reload;
            formEditTask.ShowDialog(this);
        }

        private void buttonWithGlassStyleNew_Click(object sender, EventArgs e)
        {
            ShowEditForm(null, false);
        }

        private void buttonWithGlassStyleEdit_Click(object sender, EventArgs e)
        {
            TaskDataEnum task = SelectedTask();
            if (task != null)
                ShowEditForm(task.Id, true);
        }

        private void buttonWithGlassStyleDone_Click(object sender, EventArgs e)
        {
            TaskDataEnum task = SelectedTask();
            if (task == null)
                return;
            TaskService.UpdateTaskAccomplished(task.Id, "1", TaskAccomplishTime.None);
            Reload();
        }

        /// <summary>
        /// 重新打开已完成的任务，截止时间保持在原来的时间段
        /// </summary>
        private void buttonWithGlassStyleReopen_Click(object sender, EventArgs e)
        {
            TaskDataEnum task = SelectedTask();
            // Only a completed task can be reopened; for any other row the button does nothing.
            if (task == null || task.IsAccomplished != "1")
                return;
            DateTime end;
            // The tag comes from the task's end time; an end time that does not parse falls back
            // to Today.
            TaskAccomplishTime tag = DateTime.TryParse(task.EndTime, out end) ? TaskService.GetAccomplishTimeTag(end) : TaskAccomplishTime.Today;
            TaskService.UpdateTaskAccomplished(task.Id, "0", tag);
            Reload();
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            TaskDataEnum task = SelectedTask();
            if (task == null)
                return;
            // Deletes only after OK in a confirmation that names the title.
            if (MessageBox.Show(this, "删除任务“" + task.Title + "”？", "删除任务", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            TaskService.DeleteTaskByID(task.Id);
            Reload();
        }
    }
}
