/*
 * Plain data record for one outgoing message: SmsService fills it before a web-service send, sets
 * its status and message id from the receipts, and passes it to the local store. Each property
 * reads and writes its backing field with no validation. Strings start empty, the DateTime fields
 * start at DateTime.MinValue, ReportStatus starts at Failed, and ReturnCode and SplitCount start
 * at zero.
 */
using System;

namespace WinValriVel.Core.Sms
{
    public class SmsOutbox
    {
        #region 字段定义

        private string id = string.Empty;

        private string linkmanId = string.Empty;

        private string linkmanName = string.Empty;

        private string destNumber = string.Empty;

        private string content = string.Empty;

        /// <summary>
        /// SmsService hashes the untrimmed content but stores Content trimmed, so for text with
        /// leading or trailing spaces this hash does not match a hash of Content.
        /// </summary>
        private string contentMD5 = string.Empty;

        private SmsType smsType;

        private string sender = string.Empty;
        
        private string displayNumber = string.Empty;

        private ScheduleSms schedule;

        /// <summary>
        /// SmsService sets this to the submit moment, or to the scheduled time when one is given.
        /// </summary>
        private DateTime sendTime = new DateTime();
        
        private DateTime submitTime = new DateTime();

        /// <summary>
        /// Starts at the enum's zero value; SmsService sets Sented, Scheduler or Draft per receipt,
        /// and a record with no matching receipt keeps the value it had.
        /// </summary>
        private SmsStatus smsStatus;
        
        /// <summary>
        /// Not set by SmsService, so freshly sent records carry Failed until reassigned.
        /// </summary>
        private ReportStatus reportStatus = ReportStatus.Failed;
        
        private DateTime reportTime = new DateTime();
        
        /// <summary>
        /// Nullable yet starting at DateTime.MinValue, not null; SmsService overwrites it with the
        /// caller's value, which is null for immediate sends.
        /// </summary>
        private DateTime? scheduleTime = DateTime.MinValue;
        
        private string orderId = string.Empty;
        
        /// <summary>
        /// Filled from the receipt's uuid and may be empty, which SmsService logs separately.
        /// </summary>
        private string msgId = string.Empty;
        
        /// <summary>
        /// SmsService only writes -1 here, when the web service returns no receipts; per-receipt
        /// codes decide SmsStatus instead, so receipted records keep 0 whatever the service
        /// answered.
        /// </summary>
        private int returnCode = 0;
        
        /// <summary>
        /// Number of parts the message splits into, computed by SmsLogicHandler from the content
        /// and the destination number.
        /// </summary>
        private int splitCount = 0;

        #endregion 字段定义

        #region 字段属性

        /// <summary>
        /// 短信唯一标识
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 短信接收人员索引
        /// </summary>
        public string LinkmanId
        {
            get { return linkmanId; }
            set { linkmanId = value; }
        }

        /// <summary>
        /// 短信接收人员姓名
        /// </summary>
        public string LinkmanName
        {
            get { return linkmanName; }
            set { linkmanName = value; }
        }

        /// <summary>
        /// 短信接收人员号码
        /// </summary>
        public string DestNumber
        {
            get { return destNumber; }
            set { destNumber = value; }
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 短信内容MD5值
        /// </summary>
        public string ContentMD5
        {
            get { return contentMD5; }
            set { contentMD5 = value; }
        }

        /// <summary>
        /// 短信类型
        /// </summary>
        public SmsType SmsType
        {
            get { return smsType; }
            set { smsType = value; }
        }
        
        /// <summary>
        /// 短信发送者座席账号
        /// </summary>
        public string Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        /// <summary>
        /// 短信发送显示号码
        /// </summary>
        public string DisplayNumber
        {
            get { return displayNumber; }
            set { displayNumber = value; }
        }

        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }

        /// <summary>
        /// 短信提交时间
        /// </summary>
        public DateTime SubmitTime
        {
            get { return submitTime; }
            set { submitTime = value; }
        }

        /// <summary>
        /// 短信状态
        /// </summary>
        public SmsStatus SmsStatus
        {
            get { return smsStatus; }
            set { smsStatus = value; }
        }

        /// <summary>
        /// 短信报告状态
        /// </summary>
        public ReportStatus ReportStatus
        {
            get { return reportStatus; }
            set { reportStatus = value; }
        }
        
        /// <summary>
        /// 短信报告接收时间
        /// </summary>
        public DateTime ReportTime
        {
            get { return reportTime; }
            set { reportTime = value; }
        }

        /// <summary>
        /// 短信类别
        /// </summary>
        public ScheduleSms Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }
        
        /// <summary>
        /// 短信计划发送时间
        /// </summary>
        public DateTime? ScheduleTime
        {
            get { return scheduleTime; }
            set { scheduleTime = value; }
        }

        /// <summary>
        /// 短信批次号
        /// </summary>
        public string OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        /// <summary>
        /// SMSGW提交账务MDI
        /// </summary>
        public string MsgId
        {
            get { return msgId; }
            set { msgId = value; }
        }

        /// <summary>
        /// ReturnCode=0表示下发成功（但不意味着一定成功，仍然需要判断下发后服务端的返回值），1表示下发失败,3表示达到提交量限制
        /// </summary>
        public int ReturnCode
        {
            get { return returnCode; }
            set { returnCode = value; }
        }

        /// <summary>
        /// 分条条数
        /// </summary>
        public int SplitCount
        {
            get { return splitCount; }
            set { splitCount = value; }
        }
        #endregion 字段属性
    }
}
