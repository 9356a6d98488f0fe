/*
 * Reads and writes to-do tasks in table T_Task through the shared
 * AppMain.Instance.DaoForSqlServerCe data access object. Most methods build SQL text by
 * concatenation and pass values through EscapeSql first, while GetTaskStartPhoneAndLinkman binds a
 * parameter instead. Rows are soft-deleted through Is_Deleted, and write paths set SyncStat.
 * GetAccomplishTimeTag maps a due date to a relative bucket such as today or next week, and GetDay
 * turns a bucket back into a concrete date. GetTaskByCondtion uses the first to assign display
 * letters, and UpdateTaskAccomplished uses the second to pick a new due date when a task is
 * reopened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using WinValriVel.Core.Helper;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Consume;
using WinValriVel.Core.SortOperation;

namespace WinValriVel.Core.Task
{
    /// <summary>
    /// Has only static members and keeps no state of its own. Each date filter reads DateTime.Now
    /// or DateTime.Today when it is called, so the same call can return different rows once
    /// midnight passes.
    /// </summary>
    public class TaskService
    {
        #region TaskService
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始字符串</param>
        /// <returns>转义后的字符串</returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example it's becomes it''s. A null value is returned as null, and when it is
            // concatenated into SQL it becomes an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取未完成的待办事项记录总数，包括已过期的
        /// </summary>
        /// <returns>获取未完成的待办事项记录总数</returns>
        public static string GetUndoneTaskCount()
        {
            // Counts only tasks that are not deleted, not finished and due today or later, the
            // same test as TaskInTime.UnDone. Tasks due before today are not counted.
            string strSQL = "select Count(*) from T_Task where Is_Deleted='0' ";
            // Format style 112 parses a yyyyMMdd string, so the bound is today at midnight. A task
            // due at any hour today is still counted.
            string strTemp = string.Format("and Is_Accomplished='0' and End_Time >= CONVERT(datetime, '{0}', 112)",
                DateTime.Now.ToString("yyyyMMdd"));
            strSQL = strSQL + strTemp;
            // The count comes back as text from the scalar call and is passed to the caller
            // unchanged, without any conversion to a number.
            string uncompletedTaskCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSQL);
            return uncompletedTaskCount;
        }

        /// <summary>
        /// 根据查询条件进行数据的查询
        /// </summary>
        /// <param name="taskInTime">查询时间条件</param>
        /// <param name="strSearch">查询条件</param>
        /// <returns>返回查询条件所对应的结果集</returns>
        public static List<TaskDataEnum> GetTaskByCondtion(TaskInTime taskInTime, string strSearch)
        {
            string conditionTime = string.Empty;
            // Only the five listed TaskInTime values add a clause. Any other value leaves
            // conditionTime empty and filters like All.
            if (taskInTime == TaskInTime.All)
            {
                conditionTime = string.Empty;
            }
            else if (taskInTime == TaskInTime.UnDone)
            {
                // Unfinished tasks whose due time is at or after today's midnight, so tasks due
                // today and in the future are included. Today and InSevenDays below do not test
                // Is_Accomplished, so finished tasks also match those filters.
                conditionTime = string.Format("and T_Task.Is_Accomplished='0' and T_Task.End_Time >= CONVERT(datetime, '{0}', 112)",
                    DateTime.Now.ToString("yyyyMMdd"));
            }
            else if (taskInTime == TaskInTime.Today)
            {
                // Half-open range from today's midnight up to, but not including, tomorrow's
                // midnight. Tasks due at any hour today match.
                conditionTime = "and T_Task.End_Time < '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND T_Task.End_Time >= '" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            else if (taskInTime == TaskInTime.OutOfDate)
            {
                // Complement of UnDone: unfinished tasks whose due time is before today's
                // midnight.
                conditionTime = string.Format("and T_Task.Is_Accomplished='0' and T_Task.End_Time < CONVERT(datetime, '{0}', 112)",
                    DateTime.Now.ToString("yyyyMMdd"));
            }
            else if (taskInTime == TaskInTime.InSevenDays)
            {                            
                // Seven-day window from today's midnight up to, but not including, midnight seven
                // days later. Run on day D, it covers D through D+6.
                conditionTime = "and T_Task.End_Time < '" + DateTime.Today.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND T_Task.End_Time >= '" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }

            // The right outer join keeps every task even when Linkman_ID matches no contact. In
            // that case Name is DBNull, and its ToString gives an empty string.
            string strSQL = "SELECT T_Linkman.Name,T_Task.ID,T_Task.Title,T_Task.Content, T_Task.End_Time,T_Task.Task_From,"
                  + "T_Task.Need_Remind,T_Task.Remind_Time,T_Task.Is_Accomplished,T_Task.Accomplished_Time,T_Task.Phone_Number,"
                  + "T_Task.Call_ID,T_Task.Linkman_ID,T_Task.Consume_ID FROM T_Linkman "
                  + "right OUTER JOIN T_Task ON T_Linkman.ID = T_Task.Linkman_ID where T_Task.Is_Deleted='0'";
            // The search text is matched as a substring of either Title or Content. A null or
            // empty search adds no filter.
            if (!string.IsNullOrEmpty(strSearch))
            {
                strSQL = strSQL + "and (T_Task.Title like '%" + EscapeSql(strSearch) + "%' or T_Task.Content like'%" + EscapeSql(strSearch) + "%')";
            }
            string strSortBy = " ORDER BY T_Task.End_Time";
            // The time clause is appended after the search clause and before ORDER BY, so both
            // filters are combined with AND on the base Is_Deleted test.
            strSQL = strSQL + conditionTime;
            strSQL = strSQL + strSortBy;
            DataTable tempDataTable = new DataTable();
            List<TaskDataEnum> list = new List<TaskDataEnum>();
            tempDataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSQL);
            // An empty result or a null table both return a new empty list, so callers never
            // receive null.
            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in tempDataTable.Rows)
                {
                    TaskDataEnum model = new TaskDataEnum();
                    model.Id = dr["ID"].ToString();
                    // Contact name and task phone number are joined with no separator. A task with
                    // no matching contact shows only its phone number.
                    model.LinkmanInfo = dr["Name"].ToString() + dr["Phone_Number"].ToString();
                    model.Title = dr["Title"].ToString();
                    model.Content = dr["Content"].ToString();
                    model.EndTime = dr["End_Time"].ToString();
                    model.TaskFrom = dr["Task_From"].ToString();
                    model.NeedRemind = dr["Need_Remind"].ToString();
                    model.RemindTime = dr["Remind_Time"].ToString();
                    model.IsAccomplished = dr["Is_Accomplished"].ToString();
                    // Completed tasks always get tag g and are marked not undone, whatever their
                    // due date.
                    if(model.IsAccomplished.Equals("1"))
                    {
                        model.AccomplishedTime = dr["Accomplished_Time"].ToString();
                        model.IsTaskUndone = false;//true表示尚未完成,false表示已完成
                        model.TaskTag = "g";//已经完成的返回tag为g
                    }
                    else
                    {
                        DateTime endTime = DateTime.Today;
                        // On a parse failure TryParse sets endTime to DateTime.MinValue, so the
                        // initial Today value does not survive. The MinValue check below depends
                        // on this.
                        DateTime.TryParse(model.EndTime, out endTime);
                        // Unfinished tasks get a letter by bucket: b for today, c for tomorrow, d
                        // for this week, e for next week and f for after two weeks. A MinValue
                        // date falls in the OutOfDate bucket but is caught by the MinValue branch
                        // and gets h. Any other overdue date gets b, like today.
                        TaskAccomplishTime tag = GetAccomplishTimeTag(endTime);
                        if(tag == TaskAccomplishTime.Today)
                        {
                            model.TaskTag = "b";
                        }
                        else if(tag == TaskAccomplishTime.Tomorrow)
                        {
                            model.TaskTag = "c";
                        }
                        else if (tag == TaskAccomplishTime.ThisWeek)
                        {
                            model.TaskTag = "d";
                        }
                        else if (tag == TaskAccomplishTime.NextWeek)
                        {
                            model.TaskTag = "e";
                        }
                        else if (tag == TaskAccomplishTime.AfterTwoWeeks)
                        {
                            model.TaskTag = "f";
                        }
                        else if (endTime.Equals(DateTime.MinValue))
                        {
                            model.TaskTag = "h";
                        }
                        else
                        {
                            model.TaskTag = "b";
                        }
                        // TimeSpan.Days truncates toward zero. A due date two days ahead at 09:00
                        // gives 2, which marks the task undone. A date three days in the past
                        // gives -3, which marks it not undone.
                        TimeSpan s = endTime - DateTime.Today;
                        int timeSpanVal = s.Days;
                        if (timeSpanVal >= 0)
                        {
                            model.IsTaskUndone = true;//true表示尚未完成,false表示已完成
                        }
                        else
                        {
                            model.IsTaskUndone = false;//true表示尚未完成,false表示已完成
                        }
                    }

                    list.Add(model);
                }
                // The SQL already orders rows by End_Time. The list is sorted again in memory with
                // TaskComparer, keyed on IsAccomplished in ascending order.
                TaskComparer com = new TaskComparer("IsAccomplished", System.ComponentModel.ListSortDirection.Ascending);
                list.Sort(com);
                return list;
            }
            else
            {
                return new List<TaskDataEnum>();
            }
        }

        /// <summary>
        /// 获取所有的结果数
        /// </summary>
        /// <param name="taskInTime">任务结果的查询条件</param>
        /// <returns>返回对应结果集的记录数</returns>
        public static string GetTaskCount(TaskInTime taskInTime, int querydays)
        {
            string conditionTime = string.Empty;
            // These clauses start with "where" because the base query has none. Any other filter
            // leaves conditionTime empty and counts every non-deleted row in T_Task.
            if (taskInTime == TaskInTime.UnDone)
            {
                conditionTime =string.Format("where T_Task.Is_Accomplished='0' and T_Task.End_Time >= CONVERT(datetime, '{0}', 112)",
                    DateTime.Now.ToString("yyyyMMdd"));
            }
            if (taskInTime == TaskInTime.Today)
            {
                // querydays widens the Today filter. With 0 it counts only today, and with 6 it
                // counts today plus the next six days, up to midnight seven days out.
                conditionTime = "where T_Task.End_Time < '" + DateTime.Today.AddDays(querydays + 1).ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND T_Task.End_Time >= '" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            if (taskInTime == TaskInTime.OutOfDate)
            {
                conditionTime = string.Format("where T_Task.Is_Accomplished='0' and T_Task.End_Time < CONVERT(datetime, '{0}', 112)",
                    DateTime.Now.ToString("yyyyMMdd"));
            }
            // With no time clause this gives "where T_Task.Is_Deleted='0'". With UnDone it gives
            // "where ...End_Time >= ... and T_Task.Is_Deleted='0'", so the deleted test is always
            // present exactly once.
            string strSQL = "SELECT COUNT(*) FROM T_Task " + (string.IsNullOrEmpty(conditionTime) ? "where " : conditionTime + " and ") + "T_Task.Is_Deleted='0'";
            string taskCount = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSQL);
            return taskCount;
        }

        /// <summary>
        /// 删除一项任务
        /// </summary>
        /// <param name="taskID">任务ID</param>
        /// <returns>删除成功返回true,失败返回false</returns>
        public static bool DeleteTaskByID(string taskID)
        {
            // Soft delete: the row stays in T_Task with Is_Deleted set to 1, and the queries in
            // this class skip it through their Is_Deleted='0' tests. The call returns true only
            // when at least one row was affected.
            string strSQL = "update T_Task set Is_Deleted=1,SyncStat=0 where ID='" + EscapeSql(taskID) + "'";
            bool deleleTaskTag = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSQL) > 0;
            return deleleTaskTag;
        }

        /// <summary>
        /// 获取待办音事项来源
        /// </summary>
        /// <param name="type">任务类型</param>
        /// <param name="linkmanID">联系人ID</param>
        /// <param name="callID">通话记录ID</param>
        /// <param name="consumeID">销售记录ID</param>
        /// <returns>待办事项来源</returns>
        public static string GetTaskFrom(TaskType type, string linkmanID, string callID, string consumeID)
        {
            string taskFrom = string.Empty;
            // Builds the human-readable source text stored in Task_From. Normal tasks get an empty
            // string, and an unknown contact in the Linkman branch also leaves it empty.
            if (type == TaskType.Normal)
            {
                taskFrom = "";
            }
            else if (type == TaskType.Linkman)
            {
                LinkMan linkman = new LinkMan();
                linkman = LinkManAccessManager.GetLinkManInfoByID(linkmanID);
                if (linkman != null)
                {
                    taskFrom = "来自联系人" + linkman.Name + "的记录";
                }
            }
            else if (type == TaskType.BoundLog)
            {
                // The label depends on two things: the direction of the log and the
                // IsCallLogClassification setting. Outgoing logs and incoming logs each have their
                // own pair of labels. Any other BoundType value uses a third pair, and without
                // classification it shares its label with incoming logs.
                BoundLog.BoundLog log = BoundLogAccessManager.GetBoundLogByID(callID);
                string strCallBackNumber = string.Empty;
                string strTime = string.Empty;
                if (log != null)
                {
                    if (log.BoundType == (int)WinValriVel.Core.BoundType.Outcomming)
                    {
                        if(AppMain.Instance.LoginInfo.IsCallLogClassification)
                        {
                            strCallBackNumber = "外呼电话,";
                        }
                        else
                        {
                            strCallBackNumber = "呼出电话,";
                        }
                    }
                    else if (log.BoundType == (int)WinValriVel.Core.BoundType.Incomming)
                    {
                        if (AppMain.Instance.LoginInfo.IsCallLogClassification)
                        {
                            strCallBackNumber = "未接来电,";
                        }
                        else
                        {
                            strCallBackNumber = "来话记录,";
                        }
                    }
                    else
                    {
                        if (AppMain.Instance.LoginInfo.IsCallLogClassification)
                        {
                            strCallBackNumber = "已接来电,";
                        }
                        else
                        {
                            strCallBackNumber = "来话记录,";
                        }
                    }
                    // The time text is only computed when the log exists, and it is appended after
                    // the contact.
                    strTime = CommonHelper.GetShowTimeStrWithHourAndMinute(log.StartTime.ToString());
                }
                LinkMan linkman = new LinkMan();
                // A missing call log returns the still-empty taskFrom before any log field is
                // read.
                if (log == null)
                {
                    return taskFrom;
                }
                if (AppMain.Instance.LoginInfo.IsCallLogClassification)
                {
                    // Prefers the contact name stored on the log and falls back to the raw number
                    // when the name is empty. The text reads label, then contact in angle
                    // brackets, then time.
                    if (!string.IsNullOrEmpty(log.OppsiteName))
                    {
                        taskFrom = strCallBackNumber + "来自于<" + log.OppsiteName + ">" + strTime + "的通话记录";
                    }
                    else
                    {
                        taskFrom = strCallBackNumber + "来自于<" + log.OppsiteNumber + ">" + strTime + "的通话记录";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(log.OppsiteName))
                    {
                        taskFrom = strCallBackNumber + "来自于<" + log.OppsiteName + ">" + strTime + "的通话记录";
                    }
                    else
                    {
                        taskFrom = strCallBackNumber + "来自于<" + log.OppsiteNumber + ">" + strTime + "的通话记录";
                    }
                }
               
            }
            else if (type == TaskType.Sms)
            {
                // An SMS task names its contact when the ID resolves, and otherwise uses a generic
                // SMS label.
                LinkMan linkman = new LinkMan();
                linkman = LinkManAccessManager.GetLinkManInfoByID(linkmanID);
                if (linkman != null)
                {
                    taskFrom = "来自  " + linkman.Name + "   的短信任务";
                }
                else
                {
                    taskFrom = "短信任务";
                }
            }
            else if (type == TaskType.ConsumeRecord)
            {
                // The text combines the contact name, the consumption time and the total amount of
                // the sales record found by consumeID.
                ConsumeRecord consumeInfo = ConsumeService.GetConsuemRecordByConsumeID(consumeID);
                taskFrom = "来自" + consumeInfo.LinkmanName + consumeInfo.ConsumeTime + ",总金额为" + consumeInfo.TotalAmount + "元的销售记录";
            }
            return taskFrom;
        }

        /// <summary>
        /// 新建or编辑待办事项
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">备注</param>
        /// <param name="end_Time">到期时间</param>
        /// <param name="need_Remind">是否提醒</param>
        /// <param name="remind_Time">提醒时间</param>
        /// <param name="task_From">任务来源</param>
        /// <param name="linkman_ID">联系人ID</param>
        /// <param name="call_ID">通话记录ID</param>
        /// <param name="isEdit">判断是否是编辑任务,如果是编辑则直接修改这条任务，若不是则在数据库中插入这条任务</param>
        /// <returns>成功or失败</returns>
        public static bool EditTask(string id,string title, string content, string start_Time,string end_Time, bool need_Remind,
            string remind_Time, TaskType task_Type, string task_From, string linkman_ID, string call_ID, string phone_Number, bool isEdit)
        {
            // Every string argument is escaped up front, so all the INSERT and UPDATE texts below
            // can quote them directly. Escaping never turns a non-empty ID into an empty one, so
            // the ID checks that follow behave the same as on the raw value.
            id = EscapeSql(id);
            title = EscapeSql(title);
            content = EscapeSql(content);
            start_Time = EscapeSql(start_Time);
            end_Time = EscapeSql(end_Time);
            remind_Time = EscapeSql(remind_Time);
            task_From = EscapeSql(task_From);
            linkman_ID = EscapeSql(linkman_ID);
            call_ID = EscapeSql(call_ID);
            phone_Number = EscapeSql(phone_Number);
            string strSQL = string.Empty;
            // bool.ToString gives "True" or "False", so after ToUpper the flag is "1" when a
            // reminder is wanted and "0" otherwise.
            string flag = need_Remind.ToString().ToUpper().Equals("TRUE") ? "1" : "0";
            // There are three paths. An empty id inserts a new task under a generated key. A
            // supplied id with isEdit false inserts under that id. A supplied id with isEdit true
            // updates the existing row.
            if (string.IsNullOrEmpty(id))
            {
                // The generated key is assigned after escaping, so it goes into the SQL as
                // returned by GetUniqueKey.
                id = ValriVelHelper.GetUniqueKey();
                if (flag.Equals("1"))
                {
                    // The reminder variant includes the Remind_Time column. Every new task starts
                    // with Is_Accomplished, Is_Deleted and SyncStat all set to '0'. Create_Time
                    // holds only the short date string in the current culture.
                    strSQL = "insert into T_Task("
                + "ID,"
                + "Title,"
                + "Content,"
                + "Start_Time,"
                + "End_Time,"
                + "Need_Remind,"
                + "Remind_Time,"
                + "Is_Accomplished,"
                + "Task_Type,"
                + "Task_From,"
                + "Linkman_ID,"
                + "Call_ID,"
                + "Phone_Number,"
                + "Create_Time,"
                + "Is_Deleted,"
                + "SyncStat"
                + ")"
                + " Values("
                + "'" + id + "',"
                + "'" + title + "',"
                + "'" + content + "',"
                + "'" + start_Time + "',"
                + "'" + end_Time + "',"
                + "'" + flag + "',"
                + "'" + remind_Time + "',"
                + "'0',"
                + "'" + (int)task_Type + "',"
                + "'" + task_From + "',"
                + "'" + linkman_ID + "',"
                + "'" + call_ID + "',"
                + "'" + phone_Number + "',"
                + "'" + DateTime.Now.ToShortDateString() + "',"
                + "'0',"
                + "'0'"
                + ")";
                }
                else
                {
                    // Same insert without the Remind_Time column, used when no reminder is wanted.
                    strSQL = "insert into T_Task("
                 + "ID,"
                 + "Title,"
                 + "Content,"
                 + "Start_Time,"
                 + "End_Time,"
                 + "Need_Remind,"
                 + "Is_Accomplished,"
                 + "Task_Type,"
                 + "Task_From,"
                 + "Linkman_ID,"
                 + "Call_ID,"
                 + "Phone_Number,"
                 + "Create_Time,"
                 + "Is_Deleted,"
                 + "SyncStat"
                 + ")"
                 + " Values("
                 + "'" + id + "',"
                 + "'" + title + "',"
                 + "'" + content + "',"
                 + "'" + start_Time + "',"
                 + "'" + end_Time + "',"
                 + "'" + flag + "',"
                 + "'0',"
                 + "'" + (int)task_Type + "',"
                 + "'" + task_From + "',"
                 + "'" + linkman_ID + "',"
                 + "'" + call_ID + "',"
                 + "'" + phone_Number + "',"
                 + "'" + DateTime.Now.ToShortDateString() + "',"
                 + "'0',"
                 + "'0'"
                 + ")";
                }
            }
            else if (!string.IsNullOrEmpty(id)&&!isEdit)
            {
                // Inserts under the caller's id. The two column lists match those of the
                // generated-key branch above.
                if (flag.Equals("1"))
                {
                    strSQL = "insert into T_Task("
                + "ID,"
                + "Title,"
                + "Content,"
                + "Start_Time,"
                + "End_Time,"
                + "Need_Remind,"
                + "Remind_Time,"
                + "Is_Accomplished,"
                + "Task_Type,"
                + "Task_From,"
                + "Linkman_ID,"
                + "Call_ID,"
                + "Phone_Number,"
                + "Create_Time,"
                + "Is_Deleted,"
                + "SyncStat"
                + ")"
                + " Values("
                + "'" + id + "',"
                + "'" + title + "',"
                + "'" + content + "',"
                + "'" + start_Time + "',"
                + "'" + end_Time + "',"
                + "'" + flag + "',"
                + "'" + remind_Time + "',"
                + "'0',"
                + "'" + (int)task_Type + "',"
                + "'" + task_From + "',"
                + "'" + linkman_ID + "',"
                + "'" + call_ID + "',"
                + "'" + phone_Number + "',"
                + "'" + DateTime.Now.ToShortDateString() + "',"
                + "'0',"
                + "'0'"
                + ")";
                }
                else
                {
                    strSQL = "insert into T_Task("
                 + "ID,"
                 + "Title,"
                 + "Content,"
                 + "Start_Time,"
                 + "End_Time,"
                 + "Need_Remind,"
                 + "Is_Accomplished,"
                 + "Task_Type,"
                 + "Task_From,"
                 + "Linkman_ID,"
                 + "Call_ID,"
                 + "Phone_Number,"
                 + "Create_Time,"
                 + "Is_Deleted,"
                 + "SyncStat"
                 + ")"
                 + " Values("
                 + "'" + id + "',"
                 + "'" + title + "',"
                 + "'" + content + "',"
                 + "'" + start_Time + "',"
                 + "'" + end_Time + "',"
                 + "'" + flag + "',"
                 + "'0',"
                 + "'" + (int)task_Type + "',"
                 + "'" + task_From + "',"
                 + "'" + linkman_ID + "',"
                 + "'" + call_ID + "',"
                 + "'" + phone_Number + "',"
                 + "'" + DateTime.Now.ToShortDateString() + "',"
                 + "'0',"
                 + "'0'"
                 + ")";
                }
                
            }
            else
            {
                // Editing reopens the task, because Is_Accomplished is reset to '0', and it writes
                // SyncStat='0'. Start_Time, Task_From, Call_ID and Phone_Number are not changed by
                // an edit.
                strSQL = "update T_Task set SyncStat='0',Is_Accomplished='0',Title='" + title + "',Content='"
                + content + "',End_Time='" + end_Time + "',Need_Remind='" + flag + "',Remind_Time='" + remind_Time + "' ,Linkman_ID='"
                + linkman_ID + "' where id='" + id + "'";
            }
            // Success means at least one row was affected. For an update, an id that matches no
            // row returns false.
            bool editFlag = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSQL) > 0;
            return editFlag;
        }

        /// <summary>
        /// 任务保存的开始时间、联系号码和联系人，修改任务时带回表单
        /// </summary>
        public static DataRow GetTaskStartPhoneAndLinkman(string id)
        {
            // Unlike the other queries here, this one binds the ID as a parameter and does not
            // filter on Is_Deleted. It returns only the first matching row, or null when nothing
            // matches.
            DataTable table = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery("select Start_Time,Phone_Number,Linkman_ID from T_Task where ID=@ID",
                new SqlCeParameter[] { new SqlCeParameter("@ID", id) });
            return table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// 根据任务ID查询具体信息
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <returns>任务具体信息</returns>
        public static TaskDataEnum GetTaskByID(string id)
        {
            TaskDataEnum model = new TaskDataEnum();
            // Reads a single non-deleted task together with its contact name, using the same right
            // outer join as the list query.
            string strSQL = "SELECT T_Linkman.Name,T_Task.ID,T_Task.Title,T_Task.Content, T_Task.End_Time,T_Task.Task_From,"
                    + "T_Task.Need_Remind,T_Task.Remind_Time,T_Task.Phone_Number,T_Task.Call_ID,T_Task.Linkman_ID,T_Task.Consume_ID FROM T_Linkman "
                    + "right OUTER JOIN T_Task ON T_Linkman.ID = T_Task.Linkman_ID where T_Task.Is_Deleted='0' and T_Task.ID='" + EscapeSql(id) + "'";
            DataTable tempDataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSQL);
            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
            {
                // If several rows match, the last one's values are kept. When nothing matches, the
                // method returns an empty model rather than null.
                foreach (DataRow dr in tempDataTable.Rows)
                {
                    model.LinkmanInfo = dr["Name"].ToString() + dr["Phone_Number"].ToString();
                    model.Title = dr["Title"].ToString();
                    model.Content = dr["Content"].ToString();
                    model.EndTime = dr["End_Time"].ToString();
                    model.TaskFrom = dr["Task_From"].ToString();
                    model.NeedRemind = dr["Need_Remind"].ToString();
                    model.RemindTime = dr["Remind_Time"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 根据联系人ID查询此联系人的待办事项
        /// </summary>
        /// <param name="linkman_ID">联系人人ID</param>
        /// <returns>此联系人的待办事项</returns>
        public static List<TaskDataEnum> GetTaskListByLinkmanID(string linkman_ID)
        {
            LinkManAccessManager.GetLinkManInfoByID(linkman_ID);
            // Only Title, Content and End_Time are filled in. The other model fields stay at their
            // defaults.
            string strSQL = "select Title,Content,End_Time from T_Task where Linkman_ID='" + EscapeSql(linkman_ID) + "' and Is_Deleted='0'";
            List<TaskDataEnum> list = new List<TaskDataEnum>();
            DataTable tempDataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSQL);
            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in tempDataTable.Rows)
                {
                    TaskDataEnum model = new TaskDataEnum();
                    model.Content = dr["Content"].ToString();
                    model.EndTime = dr["End_Time"].ToString();
                    model.Title = dr["Title"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据联系人电话查询此联系人的待办事项
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <returns>见方法名</returns>
        public static List<TaskDataEnum> GetTaskListByPhoneNumber(string phoneNumber)
        {
            string strSQL = "select Title,Content,End_Time from T_Task where Phone_Number='" + EscapeSql(phoneNumber) + "' and Is_Deleted='0'";
            List<TaskDataEnum> list = new List<TaskDataEnum>();
            DataTable tempDataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSQL);
            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in tempDataTable.Rows)
                {
                    TaskDataEnum model = new TaskDataEnum();
                    model.Content = dr["Content"].ToString();
                    model.EndTime = dr["End_Time"].ToString();
                    model.Title = dr["Title"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据电话号码和联系ID查询任务
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <param name="linkmanID">联系人ID</param>
        /// <returns></returns>
        public static List<TaskDataEnum> GetTaskListByPhoneNumberOrLinkmanID(string phoneNumber, string linkmanID)
        {
            string strSQL = string.Empty;
            // With a contact ID, a task matches on either its phone number or its contact. Without
            // one, it matches on phone number alone.
            if (!string.IsNullOrEmpty(linkmanID))
            {
                strSQL = "select Title,Content,End_Time from T_Task where (Phone_Number='" + EscapeSql(phoneNumber)
                + "' or Linkman_ID='" + EscapeSql(linkmanID) + "') and Is_Deleted='0'";
            }
            else
            {
                strSQL = "select Title,Content,End_Time from T_Task where Phone_Number='" + EscapeSql(phoneNumber) + "' and Is_Deleted='0'";
            }
            
            List<TaskDataEnum> list = new List<TaskDataEnum>();
            DataTable tempDataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSQL);
            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in tempDataTable.Rows)
                {
                    TaskDataEnum model = new TaskDataEnum();
                    model.Content = dr["Content"].ToString();
                    model.EndTime = dr["End_Time"].ToString();
                    model.Title = dr["Title"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据通话记录ID查询待办事项ID
        /// </summary>
        /// <param name="call_ID">通话记录ID</param>
        /// <returns>待办事项ID</returns>
        public static string GetTaskIDByCallID(string call_ID)
        {
            // The first column of the first row is returned, which is enough when a call log has
            // at most one live task.
            string strSQL = "SELECT ID from T_Task where Is_Deleted='0' and Call_ID='" + EscapeSql(call_ID) + "'";
            string id = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSQL);
            return id;
        }

        /// <summary>
        /// 根据销售记录ID查询待办事项的ID
        /// </summary>
        /// <param name="consumeID">销售记录ID</param>
        /// <returns>待办事项的ID</returns>
        public static string GetTaskIDByConsumeID(string consumeID)
        {
            string strSQL = "select ID from T_Task where Is_Deleted='0' and Consume_ID='" + EscapeSql(consumeID) + "'";
            string id = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSQL);
            return id;
        }

        /// <summary>
        /// 根据通话记录的ID修改相应任务的联系人
        /// </summary>
        /// <param name="call_ID">通话记录ID</param>
        /// <returns>修改成功or失败</returns>
        public static bool UpdateTaskLinkmanByCallID(string call_ID, string linkman_ID)
        {
            // An empty call ID returns false before touching the database. Tasks created without a
            // call store Call_ID as '', so without this test the update would reassign every such
            // task.
            if (string.IsNullOrEmpty(call_ID))
            {
                return false;
            }
            // Matches on Call_ID only, with no Is_Deleted test, so soft-deleted tasks from the
            // same call are updated as well. The write sets SyncStat to '0'.
            string strSQL = "update T_Task set SyncStat='0',Linkman_ID='" + EscapeSql(linkman_ID) + "' where Call_ID='" + EscapeSql(call_ID) + "'";
            bool taskTag = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSQL) > 0;
            return taskTag;
        }

        /// <summary>
        /// 根据任务ID查询此任务的完成状态
        /// </summary>
        /// <param name="taskID">任务ID</param>
        /// <returns>任务完成状态(1：表示完成，0：表示未完成)</returns>
        public static string GetTaskAccomplishTagByTaskID(string taskID)
        {
            string taskAccomplishTag = string.Empty;
            string strSQL = "select Is_Accomplished from T_Task where Is_Deleted='0' and ID='" + EscapeSql(taskID) + "'";
            taskAccomplishTag = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSQL);
            return taskAccomplishTag;
        }

        /// <summary>
        /// 更新任务是否完成
        /// </summary>
        /// <param name="taskID">任务ID</param>
        /// <param name="is_Accomplished">是否完成</param>
        /// <returns>更新任务是否完成(成功or失败)</returns>
        public static bool UpdateTaskAccomplished(string taskID, string is_Accomplished, TaskAccomplishTime accomplished_Time)
        {
            string strSQL = string.Empty;
            DateTime localTime = DateTime.Now;
            string strLocalTime = localTime.ToString();
            string newEndTime = string.Empty;
            // Marking a task done stamps Accomplished_Time with DateTime.Now.ToString(), which
            // follows the current culture, and sets SyncStat to '1'.
            if (is_Accomplished.Equals("1"))
            {
                strSQL = "update T_Task set SyncStat='1',Is_Accomplished='" + is_Accomplished + "',Accomplished_Time='" + strLocalTime + "' where ID='" + EscapeSql(taskID) + "'";
            }
            if (is_Accomplished.Equals("0"))
            {
                // Reopening clears Accomplished_Time and moves End_Time to the date GetDay picks
                // for the chosen bucket. For example, Tomorrow on a Wednesday sets it to Thursday
                // at midnight.
                DateTime newEnd = GetDay(accomplished_Time);
                newEndTime = newEnd.ToString();
                strSQL = "update T_Task set SyncStat='0',Is_Accomplished='" + is_Accomplished + "', Accomplished_Time='', End_Time='" + newEndTime + "' where ID='" + EscapeSql(taskID) + "'";
            }
            bool taskTag = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSQL) > 0;
            return taskTag;
        }

        /// <summary>
        /// 通过选择的时间范围，获取具体时间
        /// </summary>
        /// <param name="flag">时间范围</param>
        /// <returns>最终所选的具体时间</returns>
        public static DateTime GetDay(TaskAccomplishTime flag)
        {
            DateTime dt = DateTime.Today;
            // DayOfWeek counts Sunday as 0 and Saturday as 6. The week cases below rely on that
            // numbering.
            int dayOfWeek = (int)dt.DayOfWeek;
            switch (flag)
            {
                case TaskAccomplishTime.Today:
                    {
                        return dt;
                    }
                case TaskAccomplishTime.Tomorrow:
                    {
                        return dt.AddDays(1);
                    }
                // Returns the coming Friday, day 5. Sunday adds 5 days and Monday adds 4. On
                // Friday or Saturday it returns today unchanged.
                case TaskAccomplishTime.ThisWeek:
                    {
                        if (dayOfWeek == 0)
                        {
                            return dt.AddDays(5);
                        }
                        else
                        {
                            if (dayOfWeek < 5)
                            {
                                return dt.AddDays(5 - dayOfWeek);
                            }
                            else
                            {
                                return dt;
                            }
                        }
                    }
                // Always lands on a Friday. Sunday adds 12 days, Saturday adds 6, and any other
                // day d adds 12 - d; for example, Wednesday (3) adds 9.
                case TaskAccomplishTime.NextWeek:
                    {
                        if (dayOfWeek == 0)
                        {
                            return dt.AddDays(5 + 7);
                        }
                        else
                        {
                            if (dayOfWeek == 6)
                            {
                                return dt.AddDays(6);
                            }
                            else
                            {
                                return dt.AddDays(5 - dayOfWeek + 7);
                            }
                        }
                    }
                default:
                    {
                        return dt;
                    }
            }
        }       

        /// <summary>
        /// 获取一个日期与今天相比较的时间范围
        /// </summary>
        /// <param name="eDate">时间</param>
        /// <returns>时间范围</returns>
        public static TaskAccomplishTime GetAccomplishTimeTag(DateTime eDate)
        {
            // Measures from today's midnight, and TimeSpan.Days drops the hours. For example, a
            // date three days ahead at 18:00 gives 3.
            TimeSpan s = eDate.Subtract(DateTime.Today);
            int sDays = s.Days;
            int dayOfWeek = (int)DateTime.Today.DayOfWeek;
            // endOfWeek is the number of days until the next Sunday. On Wednesday (3) that is 4.
            // On Sunday it is 7, so the week runs through the following Sunday.
            int endOfWeek = 7 - dayOfWeek;
            int endOfNextWeek = endOfWeek + 7;
            // The tests run in order, so the earlier buckets win. Day 0 is Today and day 1 is
            // Tomorrow, even when day 1 is also the last day of the week.
            if (sDays < 0)
            {
                return TaskAccomplishTime.OutOfDate;
            }
            if (sDays == 0)
            {
                return TaskAccomplishTime.Today;
            }
            if (sDays == 1)
            {
                return TaskAccomplishTime.Tomorrow;
            }
            // Days 2 through endOfWeek count as this week. On Saturday endOfWeek is 1, and that
            // day is already taken by Tomorrow, so this bucket is never returned.
            if (sDays <= endOfWeek)
            {
                return TaskAccomplishTime.ThisWeek;
            }
            // Next week covers the seven days after endOfWeek. On Wednesday that is days 5 through
            // 11, and anything later is AfterTwoWeeks.
            if (sDays <= endOfNextWeek)
            {
                return TaskAccomplishTime.NextWeek;
            }
            if (sDays > endOfNextWeek)
            {
                return TaskAccomplishTime.AfterTwoWeeks;
            }
            return TaskAccomplishTime.None;
        }
        #endregion
    }
}
