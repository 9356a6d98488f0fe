namespace WinValriVel.Core.Phone
{
	/// <summary>
	/// 呼叫状态
	/// </summary>
	public enum CallStatus
	{
		/// <summary>
		/// 响铃//呼叫中
		/// </summary>
		Ring,
		/// <summary>
		/// 已接通
		/// </summary>
		Answer,
		/// <summary>
		/// 已挂机
		/// </summary>
		Finish
	}
}
