/*
 * Plain data holder that adds three settable strings, EntId, LoginName and AdminNo, to BaseResult.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 校验管理员号码的结果
    /// </summary>
    public class VerifyAdminNoResult : BaseResult
    {
        public string EntId { get; set; }
        public string LoginName { get; set; }
        public string AdminNo { get; set; }
    }
}
