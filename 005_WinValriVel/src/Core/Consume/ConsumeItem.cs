/*
 * Plain data holder for one consumption record. Every field is a string backed by a simple get/set
 * property, with no validation, parsing or conversion. Fields start as null, so an unset property
 * reads back as null rather than an empty string.
 */
namespace WinValriVel.Core.Consume
{
    /// <summary>
    /// 消费记录保存对象，如客户一条记录没有被修改续保存，则提交时所传值为空，客户消费id必须有（新记录可不传值）
    /// </summary>
    public class ConsumeItem
    {
        private string consumeRecordID;

        /// <summary>
        /// 消费记录id
        /// </summary>
        public string ConsumeRecordID
        {
            get { return consumeRecordID; }
            set { consumeRecordID = value; }
        }
        private string linkmanID;

        ///<summary>
        /// 联系人id
        ///</summary>
        public string LinkmanID
        {
            get { return linkmanID; }
            set { linkmanID = value; }
        }
        /// <summary>
        /// The time is kept as text, so its format is whatever the setter receives; nothing here
        /// parses or checks it.
        /// </summary>
        private string consumeTime;

        /// <summary>
        /// 消费时间
        /// </summary>
        public string ConsumeTime
        {
            get { return consumeTime; }
            set { consumeTime = value; }
        }
        private string note;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string productID;

        /// <summary>
        /// 产品Id
        /// </summary>
        public string ProductID
        {
            get { return productID; }
            set { productID = value; }
        }
        private string productName;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        /// <summary>
        /// Price is held as text, so any arithmetic with Count, Payable or PayAmount needs the
        /// caller to parse the values first.
        /// </summary>
        private string price;

        /// <summary>
        /// 产品单价
        /// </summary>
        public string Price
        {
            get { return price; }
            set { price = value; }
        }
        private string count;

        /// <summary>
        /// 产品数量
        /// </summary>
        public string Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// Payable is stored independently, and nothing here derives it from Price and Count or
        /// checks that the values agree; for example, Price "10" and Count "3" do not make Payable
        /// "30" unless a caller sets it.
        /// </summary>
        private string payable;

        /// <summary>
        /// 应付款
        /// </summary>
        public string Payable
        {
            get { return payable; }
            set { payable = value; }
        }
        /// <summary>
        /// PayAmount is also free text, with no relation to Payable enforced here, so a partial
        /// payment or an overpayment is stored as given.
        /// </summary>
        private string payAmount;

        /// <summary>
        /// 实付款
        /// </summary>
        public string PayAmount
        {
            get { return payAmount; }
            set { payAmount = value; }
        }
        /// <summary>
        /// Points is a string too, so it is neither computed from the amounts nor range-checked.
        /// </summary>
        private string points;

        /// <summary>
        /// 积分
        /// </summary>
        public string Points
        {
            get { return points; }
            set { points = value; }
        }
    }
}
