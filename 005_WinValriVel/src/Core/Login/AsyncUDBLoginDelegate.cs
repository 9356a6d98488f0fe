namespace WinValriVel.Core.Login
{
    /// <summary>
    /// 代理异步UDB登录调用UDB登录。执行统一的UDB登录过程。
    /// </summary>
    /// <param name="tokenID">传入的token</param>
    /// <param name="entID">传入的企业id</param>
    public delegate bool AsyncUDBLoginDelegate(string tokenID, string entID);
}
