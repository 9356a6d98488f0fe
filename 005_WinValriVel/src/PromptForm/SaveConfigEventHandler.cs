namespace WinValriVel.PromptForm
{
    /// <summary>
    /// 挂机短信规则保存后通知，isSucceed为保存结果
    /// </summary>
    public delegate void SaveConfigEventHandler(bool isSucceed);
}
