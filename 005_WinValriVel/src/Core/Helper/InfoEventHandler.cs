namespace WinValriVel.Core.Helper
{
    /// <summary>
    /// 统一 委托 - 输出信息
    /// </summary>
    public delegate void InfoEventHandler(InfoEventArgs e);
}
