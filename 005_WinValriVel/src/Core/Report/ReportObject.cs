/*
 * Plain data holders for report figures. Every value, including money, counts, averages and
 * percentages, is stored as a string, so a caller must parse it before doing arithmetic and format
 * it back when filling a field. The classes hold one consumption summary per date, one per
 * product, one per customer, and one set of call-in duration statistics. No property checks or
 * derives anything: each setter stores exactly the value it is given.
 */
namespace WinValriVel.Core.Report
{
    /// <summary>
    /// Declares no members, so an instance carries no report data of its own.
    /// </summary>
    public class ReportObject
    {

    }

    /// <summary>
    /// One row of consumption totals tied to ConsumeTime. Money fields are in fen, so a
    /// ConsumePayAmount of "12345" means 123.45 yuan.
    /// </summary>
    public class ConsumeObject
    {
        /** 消费日期 */
        private string consumeTime;

        public string ConsumeTime
        {
            get { return consumeTime; }
            set { consumeTime = value; }
        }

        /** 消费实付总金额,单位 : 分 */
        private string consumePayAmount;

        public string ConsumePayAmount
        {
            get { return consumePayAmount; }
            set { consumePayAmount = value; }
        }

        /** 消费产品总数 */
        private string consumeTotalProductCount;

        public string ConsumeTotalProductCount
        {
            get { return consumeTotalProductCount; }
            set { consumeTotalProductCount = value; }
        }

        /** 消费平均单价,单位 : 分 */
        private string consumeAveragePrice;

        /// <summary>
        /// Stored as given rather than computed from ConsumePayAmount and ConsumeTotalProductCount.
        /// For example, "1000" fen over "4" products gives "250" only if the producer divides;
        /// nothing here keeps the three consistent.
        /// </summary>
        public string ConsumeAveragePrice
        {
            get { return consumeAveragePrice; }
            set { consumeAveragePrice = value; }
        }

        /** 消费平均折扣,单位 : % */
        private string consumeDiscountRate;

        /// <summary>
        /// The unit is percent, but the string's exact form is set by whoever fills it.
        /// </summary>
        public string ConsumeDiscountRate
        {
            get { return consumeDiscountRate; }
            set { consumeDiscountRate = value; }
        }

        /** 消费产生的积分 */
        private string consuemTotalPoints;

        public string ConsuemTotalPoints
        {
            get { return consuemTotalPoints; }
            set { consuemTotalPoints = value; }
        }
    }

    /// <summary>
    /// Same shape as ConsumeObject, but keyed by ProductName instead of a date, with totals for
    /// that one product.
    /// </summary>
    public class ProductObject
    {
        /** 产品名 */
        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /** 消费实付总金额,单位 : 分 */
        private string consumePayAmount;

        public string ConsumePayAmount
        {
            get { return consumePayAmount; }
            set { consumePayAmount = value; }
        }

        /** 消费产品数量 */
        private string consumeProductCount;

        public string ConsumeProductCount
        {
            get { return consumeProductCount; }
            set { consumeProductCount = value; }
        }

        /** 消费平均单价,单位 : 分 */
        private string productAveragePrice;

        /// <summary>
        /// Also filled by the producer and not recomputed from ConsumePayAmount and
        /// ConsumeProductCount.
        /// </summary>
        public string ProductAveragePrice
        {
            get { return productAveragePrice; }
            set { productAveragePrice = value; }
        }

        /** 消费平均折扣,单位 : % */
        private string discountRate;

        public string DiscountRate
        {
            get { return discountRate; }
            set { discountRate = value; }
        }

        /** 所得积分 */
        private string points;

        public string Points
        {
            get { return points; }
            set { points = value; }
        }
    }

    /// <summary>
    /// Per-customer totals, keyed by CustomerName. Amounts are in fen, like the other report rows.
    /// </summary>
    public class CustomersObject
    {
        /** 客户名*/
        private string customerName;

        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /** 消费实付总金额,单位 : 分 */
        private string customerPayAmount;

        public string CustomerPayAmount
        {
            get { return customerPayAmount; }
            set { customerPayAmount = value; }
        }

        /** 消费产品数量 */
        private string customerProductCount;

        public string CustomerProductCount
        {
            get { return customerProductCount; }
            set { customerProductCount = value; }
        }

        /** 消费平均单价,单位 : 分 */
        private string customerAveragePrice;

        public string CustomerAveragePrice
        {
            get { return customerAveragePrice; }
            set { customerAveragePrice = value; }
        }

        /** 消费平均折扣 */
        private string customerDiscountRate;

        /// <summary>
        /// Unlike the product and consume rows, the comment above this field gives no unit.
        /// </summary>
        public string CustomerDiscountRate
        {
            get { return customerDiscountRate; }
            set { customerDiscountRate = value; }
        }

        /** 所得积分*/
        private string customerPoints;

        public string CustomerPoints
        {
            get { return customerPoints; }
            set { customerPoints = value; }
        }
    }

    /// <summary>
    /// Call-in statistics for one BoundTime. Apart from BoundTotalDuration, the fields carry no
    /// documented meaning or unit, so their contents depend on the producer.
    /// </summary>
    public class BoundInfoObject
    {
        private string boundTime;

        public string BoundTime
        {
            get { return boundTime; }
            set { boundTime = value; }
        }

        private string boundCount;

        public string BoundCount
        {
            get { return boundCount; }
            set { boundCount = value; }
        }

        /** 呼入时长 */
        private string boundTotalDuration;

        /// <summary>
        /// The unit of this duration string is not stated anywhere in this class.
        /// </summary>
        public string BoundTotalDuration
        {
            get { return boundTotalDuration; }
            set { boundTotalDuration = value; }
        }

        private string boundAverageDuration;

        public string BoundAverageDuration
        {
            get { return boundAverageDuration; }
            set { boundAverageDuration = value; }
        }

        private string boundMaxDuration;

        public string BoundMaxDuration
        {
            get { return boundMaxDuration; }
            set { boundMaxDuration = value; }
        }

        private string boundMinDuration;

        public string BoundMinDuration
        {
            get { return boundMinDuration; }
            set { boundMinDuration = value; }
        }
    }
}
