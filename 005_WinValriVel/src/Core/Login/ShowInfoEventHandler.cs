namespace WinValriVel.Core.Login
{
    /// <summary>
    /// 用于实现一个代理，转移到登录窗口输出信息
    /// </summary>
    /// <param name="info">需要输出的信息</param>
    public delegate void ShowInfoEventHandler(string info);
}
