namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 操作数据时需要提示到界面的信息
    /// </summary>
    public interface IInfomationForOperation
    {
        /// <summary>
        /// 被操作的文件的名称
        /// </summary>
        string FileName  { get; set; }
        /// <summary>
        /// 总共需要操作的数目
        /// </summary>
        int NumberTotal { get; set; }
        /// <summary>
        /// 当前正在操作的数目
        /// </summary>
        int NumberCurrent { get; set; }
        /// <summary>
        /// 成功的数据
        /// </summary>
        int NumberSuccess { get; set; }
        /// <summary>
        /// 失败的数据数
        /// </summary>
        int NumberFail { get; set; }

    }
}
