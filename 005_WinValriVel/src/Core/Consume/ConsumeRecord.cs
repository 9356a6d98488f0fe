/*
 * Holds one past sales record as a plain data object: ten private string fields, each exposed
 * through a get/set property that stores and returns the value unchanged, with no validation,
 * conversion or default, so a property never set returns null.
 */
namespace WinValriVel.Core.Consume
{
    /// <summary>
    /// 历史销售 ConsumeRecord 的摘要说明
    /// </summary>
    public class ConsumeRecord
    {
        private string consumeRecordID;
        private string consumeTime;
        /// <summary>
        /// Set on its own, apart from consumeTime; nothing here derives one from the other, so
        /// callers must keep the two consistent.
        /// </summary>
        private string sortConsumeTime;
        private string phoneNumber;
        private string linkmanID;
        private string linkmanName;
        /// <summary>
        /// Amounts, points and counts are kept as text, so a value such as "12.50" stays exactly as
        /// set, and any arithmetic or numeric sorting needs parsing by the caller.
        /// </summary>
        private string totalAmount;
        private string points;
        private string productCount;
        private string note;

        public string ConsumeRecordID
        {
            get { return consumeRecordID; }
            set { consumeRecordID = value; }
        }

        public string ConsumeTime
        {
            get { return consumeTime; }
            set { consumeTime = value; }
        }

        public string SortConsumeTime
        {
            get { return sortConsumeTime; }
            set { sortConsumeTime = value; }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        public string LinkmanID
        {
            get { return linkmanID; }
            set { linkmanID = value; }
        }

        public string LinkmanName
        {
            get { return linkmanName; }
            set { linkmanName = value; }
        }

        public string TotalAmount
        {
            get { return totalAmount; }
            set { totalAmount = value; }
        }

        public string ProductCount
        {
            get { return productCount; }
            set { productCount = value; }
        }

        public string Points
        {
            get { return points; }
            set { points = value; }
        }

        public string Note
        {
            get { return note; }
            set { note = value; }
        }

    }
}
