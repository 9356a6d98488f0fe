/*
 * Plain data holder for one product: an id, name, unit word, price, points and note, all kept as
 * strings, plus an IsChecked flag for selection state. Every property reads and writes its backing
 * field directly, with no parsing, defaults or checks.
 */
using System;

namespace WinValriVel.Core.Consume
{
    /// <summary>
    /// 商品类
    /// </summary>
    public class Product
    {
        #region 成员
        
        private String iD;
        private String productName;
        private String quantifier;
        /// <summary>
        /// Price and points stay as text, so any numeric conversion falls to whoever reads them,
        /// and null or non-numeric values pass through unchanged.
        /// </summary>
        private String price;
        private String points;
        private String note;
        private bool isChecked;

        #endregion

        #region 属性

        /// <summary>
        /// Id
        /// </summary>
        public String ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public String ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// 量词
        /// </summary>
        public String Quantifier
        {
            get { return quantifier; }
            set { quantifier = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        public String Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// 积分
        /// </summary>
        public String Points
        {
            get { return points; }
            set { points = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// 是否已选中
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        #endregion
    }
}
