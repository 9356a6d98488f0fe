namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// Numbers line up with SendType: No and Normal are 0, Yes and ScheduleSms are 1.
    /// </summary>
    public enum ScheduleSms
    {
        No,
        Yes
    }
}
