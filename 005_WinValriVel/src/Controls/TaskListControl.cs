/*
 * Lists tasks on the workbench and opens the task edit form for the selected task on double-click;
 * after the form saves, SaveTaskData is raised so the owner can reload the list.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Task;
using WinValriVel.TaskForm;

namespace WinValriVel.Controls
{
    /// <summary>
    /// 工作台任务列表中的一项
    /// </summary>
    public class TaskCntrolData
    {
        public string Content { get; set; }
        public string Id { get; set; }
        public string EndTime { get; set; }
        public bool IsTaskUnDone { get; set; }
        public bool IsAccomplished { get; set; }
    }

    /// <summary>
    /// 工作台任务列表：双击一项修改任务，保存后触发SaveTaskData
    /// </summary>
    public class TaskListControl : HomeListControl<TaskCntrolData>
    {
        public delegate void SaveTaskDataEventHandler();

        public event SaveTaskDataEventHandler SaveTaskData;

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            TaskCntrolData task = (TaskCntrolData)e.ListItem;
            // Accomplished wins over expired: a finished task is marked done even if IsTaskUnDone
            // is false. Otherwise IsTaskUnDone false marks it expired, and an undone task gets no
            // prefix. For example EndTime "E" and Content "C" on an undone task show "E  C".
            e.Value = (task.IsAccomplished ? "[已完成] " : !task.IsTaskUnDone ? "[过期] " : "") + task.EndTime + "  " + task.Content;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            TaskCntrolData task = this.SelectedItem as TaskCntrolData;
            if (task == null)
                return;
            FormEditTask formEditTask = new FormEditTask();
            formEditTask.LoadData(task.Id, TaskType.Normal, string.Empty, string.Empty, string.Empty, true);
            formEditTask.SavaData += delegate
            {
                if (SaveTaskData != null)
                    SaveTaskData();
            };
            formEditTask.ShowDialog(this.FindForm());
        }
    }
}
