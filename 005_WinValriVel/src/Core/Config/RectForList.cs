/*
 * Holds the layout rectangles and display values for one entry of a list: four rectangles (card,
 * time line, time, content), an ID, agent phone, SMS time and type, policy, content text, begin
 * and end times, and three integer widths. It is a plain holder with no logic. Every value is kept
 * exactly as it was set, and nothing is computed or checked here, so callers must keep the related
 * values consistent themselves.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinValriVel.Core.Config
{
    /// <summary>
    /// 列表项的各个矩形类
    /// </summary>
    class RectForList
    {
        #region 成员
        string id;                         //ID
        Rectangle rectForCard;              //Card矩形
        /// <summary>
        /// The same holder pattern applies to every field below: each is reached only through the
        /// matching read/write property further down.
        /// </summary>
        Rectangle rectForTimeLine;          //部分矩形
        Rectangle rectForTime;              //时间矩形
        Rectangle rectForContent;           //内容矩形

        string agentTel;                    //经纪人电话

        string smsTime;                     //发送时间
        string beginTime;                   //起始时间
        string endTime;                     //结束时间
        /// <summary>
        /// These widths are stored on their own. Assigning BeginTime or EndTime does not update
        /// them, so whoever changes a time string must also set its width.
        /// </summary>
        int beginTimeWidth;                 //起始时间宽度
        int endTimeWidth;                   //结束时间宽度
        int timeWidth;                      //所绘制的时间宽度

        string smsType;                     //短信类型
        string smsPolicy;                   //策略

        string content;                     //内容
        #endregion

        #region

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Rectangle is a struct, so the getter returns a copy. Writing item.RectForCard.X = 5 does
        /// not compile; build a new Rectangle and assign it back through the setter. The same holds
        /// for the other three rectangle properties.
        /// </summary>
        public Rectangle RectForCard
        {
            get { return rectForCard; }
            set { rectForCard = value; }
        }

        public Rectangle RectForTimeLine
        {
            get { return rectForTimeLine; }
            set { rectForTimeLine = value; }
        }

        public Rectangle RectForTime
        {
            get { return rectForTime; }
            set { rectForTime = value; }
        }

        public Rectangle RectForContent
        {
            get { return rectForContent; }
            set { rectForContent = value; }
        }

        public string AgentTel
        {
            get { return agentTel; }
            set { agentTel = value; }
        }

        public string SmsTime
        {
            get { return smsTime; }
            set { smsTime = value; }
        }

        /// <summary>
        /// Times are kept as strings with no parsing or validation, so any format a caller passes
        /// in is stored unchanged.
        /// </summary>
        public string BeginTime
        {
            get { return beginTime; }
            set { beginTime = value; }
        }

        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public int BeginTimeWidth
        {
            get { return beginTimeWidth; }
            set { beginTimeWidth = value; }
        }

        public int EndTimeWidth
        {
            get { return endTimeWidth; }
            set { endTimeWidth = value; }
        }

        public int TimeWidth
        {
            get { return timeWidth; }
            set { timeWidth = value; }
        }

        public string SmsType
        {
            get { return smsType; }
            set { smsType = value; }
        }

        public string SmsPolicy
        {
            get { return smsPolicy; }
            set { smsPolicy = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        #endregion
    }
}
