/*
 * Lists hot SMS texts on the workbench. Each item shows its type in brackets followed by its
 * content. A double-click opens the normal SMS send form prefilled with the item's content and no
 * recipient.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Sms;

namespace WinValriVel.Controls
{
    /// <summary>
    /// 工作台热门短信列表中的一项
    /// </summary>
    public class HotSmsControlData
    {
        public string Type { get; set; }
        public string Content { get; set; }
        public string Tag { get; set; }
    }

    /// <summary>
    /// 工作台热门短信列表：双击一项用它的内容写短信
    /// </summary>
    public class HotSmsListControl : HomeListControl<HotSmsControlData>
    {

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            HotSmsControlData sms = (HotSmsControlData)e.ListItem;
            // For example Type "T" and Content "Hi" display as "[T] Hi".
            e.Value = "[" + sms.Type + "] " + sms.Content;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            HotSmsControlData sms = this.SelectedItem as HotSmsControlData;
            if (sms != null)
                SmsSendController.Instance.ShowSmsSendForm(null, sms.Content, SmsType.Normal);
        }
    }
}
