/*
 * Loads the one-key hang-up SMS settings for "ewap" into the base form, or an empty result if the
 * query returns null, with the content replaced by any clipboard text.
 */
using System.Windows.Forms;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;
using WinValriVel.HangupSmsForm;

namespace WinValriVel.PromotionForm
{
    /// <summary>
    /// 把复制的e推广信息设为挂机短信：平台给出的e推广挂机短信设置，内容换成剪贴板中的推广信息
    /// </summary>
    public class FormHangUpSms : FormHangupSmsSetOneConfig
    {
        public FormHangUpSms()
        {
            HangupSmsQueryOneKeySetHSConfigResult record = HangUpSmsService.QueryOneKeySetHSConfig("ewap") ?? new HangupSmsQueryOneKeySetHSConfigResult();
            if (Clipboard.ContainsText())
                record.Content = Clipboard.GetText();
            LoadData(record);
        }
    }
}
