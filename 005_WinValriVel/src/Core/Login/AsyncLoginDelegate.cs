namespace WinValriVel.Core.Login
{
    /// <summary>
    /// 代理异步登录调用登录。执行统一的登录过程。
    /// </summary>
    /// <param name="phonenumber">传入手机号码</param>
    /// <param name="password">传入密码</param>
    /// <param name="reLogin">返回一个值指示是否重新登录一次</param>
    /// <param name="adminNo">管理员号码。如果为空，表示不是客户端包月，否则MIDoALogin方法需要考虑是客户端包月。</param>
    public delegate bool AsyncLoginDelegate(string phonenumber, string password, string adminNo, out bool reLogin);
}
