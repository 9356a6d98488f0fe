namespace WinValriVel.Core
{
    /// <summary>
    /// 在线状态
    /// </summary>
    public enum OnlineStatus
    {
        Online,
        Offline
    }
}
