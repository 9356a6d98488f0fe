/*
 * Plain data holder that adds four settable SMS signature fields to BaseResult; nothing here fills
 * or checks them.
 */
namespace WinValriVel.Core.ServerRequest.Results
{
    /// <summary>
    /// 提交短信签名审核的结果
    /// </summary>
    public class SmsSignatureAuditResult : BaseResult
    {
        public bool SmsSignatureEnabled { get; set; }
        public string SmsSignature_bz { get; set; }
        public int SmsSignatureStatus { get; set; }
        public string SmsSignatureStatusMsg { get; set; }
    }
}
