namespace WinValriVel.PromptForm
{
    /// <summary>
    /// 添加号码
    /// </summary>
    public delegate void AddPhoneNumberEventHandler(string phoneNumber);
}
