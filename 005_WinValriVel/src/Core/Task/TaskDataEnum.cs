/*
 * Holds one task's data as a plain mutable record: each private field is read and written directly
 * by a matching get/set property. There is no constructor, no validation and no logic tying one
 * field to another, so callers fill and read the values as they need.
 */
namespace WinValriVel.Core.Task
{
	/// <summary>
	/// 任务数据
	/// </summary>
	public class TaskDataEnum
	{
		/// <summary>
		/// Until a setter runs, the string fields are null and the bool fields are false.
		/// </summary>
		private string id;
		private bool isChecked;
		private string linkmanInfo;
		private string title;
		private string content;
		/// <summary>
		/// The end, remind and accomplished times are plain strings; nothing here parses them or
		/// checks their format.
		/// </summary>
		private string endTime;
		private string taskFrom;
		private string needRemind;
		private string remindTime;
		/// <summary>
		/// Completion is kept twice: here as a string and in isTaskUndone as a bool. This class
		/// never syncs them, so a caller changing one must also set the other.
		/// </summary>
		private string isAccomplished;
		private string accomplishedTime;
		private bool isTaskUndone;
		private string taskTag;
		
		#region Properties
		/// <summary>
		/// 编号
		/// </summary>
		public string Id{
			get{
				return id;
			}
			set{
				id=value;
			}
		}
		/// <summary>
		/// 是否检查
		/// </summary>
		public bool IsChecked{
			get{
				return isChecked;
			}
			set{
				isChecked=value;
			}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkmanInfo{
			get{
				return linkmanInfo;
			}
			set{
				linkmanInfo=value;
			}
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title{
			get{
				return title;
			}
			set{
				title=value;
			}
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string Content{
			get{
				return content;
			}
			set{
				content=value;
			}
		}
		/// <summary>
		/// 截止时间
		/// </summary>
		public string EndTime{
			get{
				return endTime;
			}
			set{
				endTime=value;
			}
		}
		/// <summary>
		/// 任务源
		/// </summary>
		public string TaskFrom{
			get{
				return taskFrom;
			}
			set{
				taskFrom=value;
			}
		}
		/// <summary>
		/// 提醒
		/// </summary>
		public string NeedRemind{
			get{
				return needRemind;
			}
			set{
				needRemind=value;
			}
		}
		/// <summary>
		/// 提醒时间
		/// </summary>
		public string RemindTime{
			get{
				return remindTime;
			}
			set{
				remindTime=value;
			}
		}
		/// <summary>
		/// 任务是否已经完成
		/// </summary>
		public string IsAccomplished{
			get{
				return isAccomplished;
			}
			set{
				isAccomplished=value;
			}
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		public string AccomplishedTime{
			get{
				return accomplishedTime;
			}
			set{
				accomplishedTime=value;
			}
		}
		/// <summary>
		/// 任务是未完成
		/// </summary>
		public bool IsTaskUndone{
			get{
				return isTaskUndone;
			}
			set{
				isTaskUndone=value;
			}
		}
		/// <summary>
		/// 任务标签
		/// </summary>
		public string TaskTag{
			get{
				return taskTag;
			}
			set{
				// Each setter stores the value as given, null included, and raises no change
				// notification.
				taskTag=value;
			}
		}
		#endregion
	}
}
