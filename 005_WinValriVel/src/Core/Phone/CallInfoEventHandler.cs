namespace WinValriVel.Core.Phone
{
    /// <summary>
    /// 携带呼叫信息的代理
    /// </summary>
    /// <param name="callInfo">呼叫信息</param>
    public delegate void CallInfoEventHandler(CallInfo callInfo);
}
