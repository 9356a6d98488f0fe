namespace WinValriVel.Core.Contact
{
    /// <summary>
    /// 性别
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown,
        /// <summary>
        /// female
        /// </summary>
        Female,
        /// <summary>
        /// male
        /// </summary>
        Male,
    }
}
