namespace WinValriVel.Core.Login
{
    /// <summary>
    /// 用于登录释放事件处理的委托，在登录成功初始化后执行
    /// </summary>
    /// <param name="entId">企业ID</param>
    public delegate void ShowMigrationFormEventHandler(string entId);
}
