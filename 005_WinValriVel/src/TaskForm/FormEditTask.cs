/*
 * Edits one to-do task in a dialog. LoadData fills the fields: they stay blank for a new task, or
 * are read from TaskService for an existing one. The save button then checks the title, writes
 * through TaskService.EditTask, raises SavaData and closes with OK. The ids and type that LoadData
 * stores in fields are what the save handler passes on later, so LoadData must run before the
 * dialog is shown. FormTask subscribes to SavaData to refresh its grid.
 */
using System;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Task;

namespace WinValriVel.TaskForm
{
    /// <summary>
    /// 新建或修改待办任务：标题、内容、开始和截止时间、提醒、联系号码
    /// </summary>
    public partial class FormEditTask : BaseEditForm
    {
        /// <summary>
        /// 任务保存后触发
        /// </summary>
        public event SaveDataEventHandler SavaData;

        private string taskId;
        private TaskType taskType = TaskType.Normal;
        /// <summary>
        /// Set by LoadData and read back on save; the three id fields are kept non-null, so they
        /// can be passed on without checks.
        /// </summary>
        private string linkmanId = string.Empty;
        private string callId = string.Empty;
        private string consumeId = string.Empty;
        /// <summary>
        /// True only when the caller asked for edit mode and gave a non-empty taskId; a null or
        /// empty id always means a new task.
        /// </summary>
        private bool isEdit;

        public FormEditTask()
        {
            InitializeComponent();
            // Defaults for a new task: start now, end today at midnight, and reminder today at
            // 17:00.
            this.dateTimePickerStart.Value = DateTime.Now;
            this.dateTimePickerEnd.Value = DateTime.Today;
            this.dateTimePickerRemind.Value = DateTime.Today.AddHours(17);
        }

        /// <summary>
        /// 载入任务：isEdit为true时修改taskId对应的任务，否则新建一个来源为type的任务
        /// </summary>
        public void LoadData(string taskId, TaskType type, string linkmanId, string callId, string consumeId, bool isEdit)
        {
            this.taskId = taskId;
            this.taskType = type;
            this.linkmanId = linkmanId ?? string.Empty;
            this.callId = callId ?? string.Empty;
            this.consumeId = consumeId ?? string.Empty;
            this.isEdit = isEdit && !string.IsNullOrEmpty(taskId);
            this.labelInfo.Text = string.Empty;
            this.Text = this.isEdit ? "修改待办任务" : "新建待办任务";
            if (!this.isEdit)
                return;
            // If no task is found the fields keep their defaults, but isEdit stays true, so saving
            // still goes to taskId.
            TaskDataEnum task = TaskService.GetTaskByID(taskId);
            if (task == null)
                return;
            this.textBoxTitle.Text = task.Title;
            this.textBoxContent.Text = task.Content;
            DateTime end;
            // An end or remind string that does not parse leaves the constructor default in place.
            if (DateTime.TryParse(task.EndTime, out end))
                this.dateTimePickerEnd.Value = end.Date;
            DateTime remind;
            // The reminder box is ticked only when NeedRemind is exactly "1".
            this.checkBoxRemind.Checked = task.NeedRemind == "1";
            if (DateTime.TryParse(task.RemindTime, out remind))
                this.dateTimePickerRemind.Value = remind;
            // 修改时保留任务保存的开始时间、联系号码和联系人
            System.Data.DataRow stored = TaskService.GetTaskStartPhoneAndLinkman(taskId);
            if (stored == null)
                return;
            DateTime start;
            if (DateTime.TryParse(stored["Start_Time"].ToString(), out start))
                this.dateTimePickerStart.Value = start;
            this.textBoxPhone.Text = stored["Phone_Number"].ToString();
            // Replaces the linkmanId passed to LoadData with the stored one, so saving keeps the
            // task's own linkman.
            this.linkmanId = stored["Linkman_ID"].ToString();
        }

        public void LoadPhoneNumber(string phoneNumber)
        {
            this.textBoxPhone.Text = phoneNumber;
        }

        private void checkBoxRemind_CheckedChanged(object sender, EventArgs e)
        {
            this.dateTimePickerRemind.Enabled = this.checkBoxRemind.Checked;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            // The title is the only required field; an empty or whitespace-only title stops the
            // save with a message.
            string title = this.textBoxTitle.Text.Trim();
            if (string.IsNullOrEmpty(title))
            {
                this.labelInfo.Text = "请输入任务标题";
                this.textBoxTitle.Focus();
                return;
            }
            // Every time is sent as text in this 24-hour pattern, e.g. five past five in the
            // afternoon becomes 17:05:00 in the time part.
            string format = "yyyy-MM-dd HH:mm:ss";
            string taskFrom = TaskService.GetTaskFrom(taskType, linkmanId, callId, consumeId);
            // taskId is passed only in edit mode. The end time is cut to its date, so it is always
            // midnight of the chosen day. The reminder time is sent even when the box is
            // unchecked.
            bool saved = TaskService.EditTask(isEdit ? taskId : null, title, this.textBoxContent.Text.Trim(),
                this.dateTimePickerStart.Value.ToString(format), this.dateTimePickerEnd.Value.Date.ToString(format),
                this.checkBoxRemind.Checked, this.dateTimePickerRemind.Value.ToString(format),
                taskType, taskFrom, linkmanId, callId, this.textBoxPhone.Text.Trim(), isEdit);
            // On failure the dialog stays open, so the user can retry.
            if (!saved)
            {
                this.labelInfo.Text = "保存失败";
                return;
            }
            // Listeners run before the dialog closes, so a list refreshed here already sees the
            // saved task.
            if (SavaData != null)
                SavaData();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
