/*
 * Carries the data for one outgoing SMS: contact id, name, destination number, content, sender and
 * the comma-separated number list shown in the editing box. Every field starts as an empty string,
 * so unset values are never null unless a caller assigns null.
 */
namespace WinValriVel.Core.Sms
{
	/// <summary>
	/// 发送对象
	/// </summary>
	public class SendObject
	{
		public string LinkManId { get { return this.linkManId; } set { linkManId = value; } }
		private string linkManId = string.Empty;

		public string Name { get { return name; } set { name = value; } }
		private string name = string.Empty;

		public string DestNumber { get { return destNumber; } set { destNumber = value; } }
		private string destNumber = string.Empty;

		public string Content { get { return content; } set { content = value; } }
		private string content = string.Empty;

        public string Sender { get { return sender; } set { sender = value; } }
        private string sender = string.Empty;

        /// <summary>
        /// 用于显示在编辑短信框里的手机号码，手机号码之间使用','号间隔
        /// </summary>
        public string DisplayNumbe {
            get {return displayNumbe; }
            set { displayNumbe = value; } }
        private string displayNumbe = string.Empty;
	}

}
