namespace WinValriVel.Core.Login
{
    /// <summary>
    /// UDB版显示选择企业窗口。状态和企业窗口是一对一的关系。
    /// </summary>
    /// <param name="telList">传入整个电话串，以#分开，要求窗口为其设置化妆</param>
    public delegate void ShowFormSpecifyUDBEntEventHandler(string telList);
}
