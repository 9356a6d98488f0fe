/*
 * Counts sent SMS records in two ways: GetSmsSentCount asks the server for its count, and
 * GetUnCommitSmsCount runs SQL templates against the local T_SmsOutbox table and stores seven sums
 * for the current hour, day, week and month in the fields behind the properties. Both methods
 * choose whose messages to count from the shared login state in AppMain.Instance, switching to an
 * enterprise id when the account belongs to a merged enterprise. Failures are absorbed: the server
 * call returns null and each local count falls back to zero.
 */
namespace WinValriVel.Core.Sms
{
	public class SmsCountStatistic
	{
		/// <summary>
		/// The seven counters below are filled only by GetUnCommitSmsCount; each is reset to zero
		/// right before its own query.
		/// </summary>
		private int unSyncSmsCountNotCTInHour;

		private int unSyncSmsCountToday;

		private int unSyncSmsCountThisMonth;

		private int unSyncSmsCountThisWeek;

		private int unSyncSmsCountRecentOneHour;

		private int unSyncSmsCountNotCTToday;

		private int unSyncCountNotCTThisMonth;

		public int UnSyncSmsCountRecentOneHour
		{
			get
			{
				return this.unSyncSmsCountRecentOneHour;
			}
			set
			{
				this.unSyncSmsCountRecentOneHour = value;
			}
		}

		public int UnSyncSmsCountToday
		{
			get
			{
				return this.unSyncSmsCountToday;
			}
			set
			{
				this.unSyncSmsCountToday = value;
			}
		}

		public int UnSyncSmsCountThisMonth
		{
			get
			{
				return this.unSyncSmsCountThisMonth;
			}
			set
			{
				this.unSyncSmsCountThisMonth = value;
			}
		}

		public int UnSyncSmsCountNotCTInHour
		{
			get
			{
				return this.unSyncSmsCountNotCTInHour;
			}
			set
			{
				this.unSyncSmsCountNotCTInHour = value;
			}
		}

		public int UnSyncSmsCountNotCTToday
		{
			get
			{
				return this.unSyncSmsCountNotCTToday;
			}
			set
			{
				this.unSyncSmsCountNotCTToday = value;
			}
		}

		public int UnSyncCountNotCTThisMonth
		{
			get
			{
				return this.unSyncCountNotCTThisMonth;
			}
			set
			{
				this.unSyncCountNotCTThisMonth = value;
			}
		}

		public int UnSyncSmsCountThisWeek
		{
			get
			{
				return this.unSyncSmsCountThisWeek;
			}
			set
			{
				this.unSyncSmsCountThisWeek = value;
			}
		}

		/// <summary>
		/// Shared filter for all templates: Sms_Status not zero, SyncStat 0 or 1, Version 0,
		/// exactly one of Is_Index and Is_Multi_Send set, and Sender empty or equal to the last
		/// placeholder. Style 21 renders Send_Time as yyyy-mm-dd hh:mi:ss.mmm, so its first 10
		/// characters compare against a yyyy-MM-dd day string.
		/// </summary>
		public static string SqlSmsToday = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and substring(convert(nvarchar(10),Send_Time,21),1,10) = '{0}' and (SyncStat =0 or SyncStat =1) and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0))  and (Sender = '' or Sender='{1}')"; // 在发箱中查找

		/// <summary>
		/// The first 7 characters of the style-21 text give yyyy-MM for the month match.
		/// </summary>
		public static string SqlSmsCountThisMonth = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and  substring(convert(nvarchar(10),Send_Time,21),1,7)  =  '{0}' and (SyncStat ='0' or SyncStat = '1') and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) and  (Sender = '' or Sender='{1}')";

		/// <summary>
		/// The week range is half-open: {0} is the inclusive start, {1} the exclusive end, {2} the
		/// sender.
		/// </summary>
		public static string SqlSmsCountThisWeek = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and Send_Time>=  '{0}' and Send_Time<  '{1}' and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) and  (Sender = '' or Sender='{2}') and (SyncStat ='0' or SyncStat = '1') and Version=0";

		/// <summary>
		/// The NotCT variants add a filter excluding destination numbers that begin with 133, 153,
		/// 180 or 189.
		/// </summary>
		public static string SqlSmsNotCTToday = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and substring(convert(nvarchar(10),Send_Time,21),1,10) =  '{0}' and (SyncStat ='0' or SyncStat = '1') and Dest_Number NOT LIKE '133%' and Dest_Number NOT LIKE '153%' and Dest_Number NOT LIKE '180%' and Dest_Number NOT LIKE '189%' and (Sender = '' or Sender='{1}')  and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) ";

		/// <summary>
		/// Thirteen characters of style-21 text give yyyy-MM-dd HH, matching the hour string built
		/// from sendTime.
		/// </summary>
		public static string SqlSmsNotCTInHourt = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and substring(convert(nvarchar(13),Send_Time,21),1,13) =  '{0}' and (SyncStat ='0' or SyncStat = '1') and Dest_Number NOT LIKE '133%' and Dest_Number NOT LIKE '153%' and Dest_Number NOT LIKE '180%' and Dest_Number NOT LIKE '189%' and (Sender = '' or Sender='{1}') and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) ";

		public static string SqlSmsNotCTThisMonth = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and substring(convert(nvarchar(10),Send_Time,21),1,7) =  '{0}' and (SyncStat ='0' or SyncStat = '1') and Dest_Number NOT LIKE '133%' and Dest_Number NOT LIKE '153%' and Dest_Number NOT LIKE '180%' and Dest_Number NOT LIKE '189%' and (Sender = '' or Sender='{1}') and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) ";

		public static string SqlSmsInHourt = "select sum(Count) from T_SmsOutbox where Sms_Status !=0 and substring(convert(nvarchar(13),Send_Time,21),1,13) = '{0}' and (SyncStat ='0' or SyncStat = '1') and (Sender = '' or Sender='{1}') and Version=0 and ((Is_Index=0 and Is_Multi_Send=1) or (Is_Index=1 and Is_Multi_Send=0)) ";  // 最近一个小时

		public WinValriVel.Core.ServerRequest.Results.GetSmsSentNumNewResult GetSmsSentCount(string sendTime)
		{
			WinValriVel.Core.ServerRequest.Results.GetSmsSentNumNewResult result = null;
			
			try
			{
				#region
				// The request URL is the node URL from the login result with the action path
				// appended directly, so AppNodeUrl is expected to end in '/'.
				string nodeurl = WinValriVel.Core.AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + "sms/querySmsSentNum.action";

				string loginEntID = WinValriVel.Core.AppMain.Instance.LoginInfo.EntId;
				string agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.AgentTel;
				// 电话号码为空的时候，就取EntID
				if (string.IsNullOrEmpty(agentTel)) {
					agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.ClientLoginResult.EntId;
				}
			    
    			#endregion
				// Enterprise id choice: a merged account that is itself the merged enterprise, or
				// an unmerged account, queries with the login EntId; a merged account that is not
				// the merged enterprise uses MergedEntId.
				if (WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.Merged) {
					if (WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.IsMergedEnt) {
						result = WinValriVel.Core.ServerRequest.ServerRequest.GetSmsSentNumNew(nodeurl, loginEntID , agentTel, sendTime);
					} else {
						result = WinValriVel.Core.ServerRequest.ServerRequest.GetSmsSentNumNew(nodeurl , WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.MergedEntId , agentTel , sendTime);
					}
				} else {
					result = WinValriVel.Core.ServerRequest.ServerRequest.GetSmsSentNumNew( nodeurl, loginEntID , agentTel, sendTime);
				}	
			}
			catch ( System.Exception )
			{

			}
			
			// Null when any step above throws, for example when the login state is not populated.
			return result;
		}

		/// <summary>
		/// 统计本地发件箱中尚未同步的已发送短信数量
		/// </summary>
		/// <param name="sendTime">统计时间</param>
		public void GetUnCommitSmsCount(System.DateTime sendTime)
		{
		    /*月*/
		    string getTime = sendTime.ToString("yyyy-MM");
		    /*日*/
		    string getTodayTime = sendTime.ToString("yyyy-MM-dd");

		    /*本周开始时间*/
		    System.DateTime now = System.DateTime.Now;
		    /*分别修改为本周开始的年、月、日，无需修改Hour，Minute 和 Second*/
		    int dayOfWeek = System.Convert.ToInt32(now.DayOfWeek.ToString("d"));
		    // DayOfWeek numbers run from Sunday 0 to Saturday 6; mapping Sunday to 7 makes Monday
		    // the first day. For a Wednesday, 3 gives AddDays(-2); for a Sunday, 7 gives
		    // AddDays(-6), and both land on Monday.
		    if (dayOfWeek == 0)
		    {
		        dayOfWeek = 7;
		    }
		    System.DateTime beginDate = now.AddDays(1 - dayOfWeek);

		    // The week runs from that Monday at midnight to the current moment, taken from
		    // DateTime.Now, while the day, hour and month strings all come from sendTime.
		    string getWeekTimeBegin = beginDate.ToString("yyyy-MM-dd 00:00:00");
		    string getWeekTimeEnd = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

		    string agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.AgentTel;

		    if (string.IsNullOrEmpty(agentTel))
			{
		        agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.ClientLoginResult.EntId;
		    }

			// For merged accounts the sender filter becomes an enterprise id instead of the agent
			// phone: the client login EntId when this account is the merged enterprise, otherwise
			// MergedEntId.
			if (WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.Merged) {
				if (WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.IsMergedEnt) {
					agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.ClientLoginResult.EntId;
				} else {
					agentTel = WinValriVel.Core.AppMain.Instance.LoginInfo.QueryEntInfoResult.MergedEntId;
				}
			}

			if (agentTel != null)
			{
				// Doubling single quotes keeps the value inside the quoted SQL literal it is
				// formatted into.
				agentTel = agentTel.Replace("'", "''");
			}

			string _sqlForSent = string.Format(SqlSmsToday, getTodayTime, agentTel);
		    string strContentFrom = string.Empty;
		    // Reset before querying; if ExecuteSql returns false the counter stays 0, and
		    // int.TryParse also writes 0 when the result text is not an integer.
		    this.unSyncSmsCountToday = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlForSent, ref strContentFrom))
			{
		        int.TryParse(strContentFrom, out this.unSyncSmsCountToday);
		    }

		    // The week template takes three placeholders: begin, end and sender.
		    string _sqlunCommitForWeek = string.Format(SqlSmsCountThisWeek, getWeekTimeBegin, getWeekTimeEnd, agentTel);
		    string strContentForWeek = string.Empty;
		    this.unSyncSmsCountThisWeek = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlunCommitForWeek, ref strContentForWeek))
			{
		        int.TryParse(strContentForWeek, out this.unSyncSmsCountThisWeek);
		    }

		    string _sqlUnCommitCTToday = string.Format(SqlSmsNotCTToday, getTodayTime, agentTel);
		    string strContent = string.Empty;
		    this.unSyncSmsCountNotCTToday = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlUnCommitCTToday, ref strContent))
			{
		        int.TryParse(strContent, out this.unSyncSmsCountNotCTToday);
		    }

		    // The hour key yyyy-MM-dd HH is 13 characters long, which lines up with the
		    // 13-character prefix in the hour templates.
		    string getInHour = sendTime.ToString("yyyy-MM-dd HH");
		    string _sqlUnCommitCTInHourt = string.Format(SqlSmsNotCTInHourt, getInHour, agentTel);
		    string strContentUnInHour = string.Empty;
		    this.unSyncSmsCountNotCTInHour = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlUnCommitCTInHourt, ref strContentUnInHour)) {
		        int.TryParse(strContentUnInHour, out this.unSyncSmsCountNotCTInHour);
		    }

		    string _sqlUnCommitInHour = string.Format(SqlSmsInHourt, getInHour , agentTel);
		    string strContentInHour = string.Empty;
		    this.unSyncSmsCountRecentOneHour = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlUnCommitInHour, ref strContentInHour)) {
		        int.TryParse(strContentInHour, out this.unSyncSmsCountRecentOneHour);
		    }

		    // Month counts use the yyyy-MM string built from sendTime at the start of the method.
		    string _sqlCountUnCommitThisMonth = string.Format(SqlSmsCountThisMonth, getTime , agentTel);
		    string strContentThisMonth = string.Empty;
		    this.unSyncSmsCountThisMonth = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlCountUnCommitThisMonth, ref strContentThisMonth)) {
		        int.TryParse(strContentThisMonth, out this.unSyncSmsCountThisMonth);
		    }

		    string _sqlUnCommitCTThisMonth = string.Format(SqlSmsNotCTThisMonth, getTime , agentTel);
		    string strContentCTThisMonth = string.Empty;
		    this.unSyncCountNotCTThisMonth = 0;

		    if (WinValriVel.Core.AppMain.Instance.DaoForSqlServerCe.ExecuteSql(_sqlUnCommitCTThisMonth, ref strContentCTThisMonth)) {
		        int.TryParse(strContentCTThisMonth, out this.unSyncCountNotCTThisMonth);
		    }     
		}
	}
}
