// 存储子帐号信息， 普通帐号被设置为子账号返回View的值


namespace WinValriVel.Core.Service
{
    /// <summary>
    /// 存储子帐号信息
    /// </summary>
    public class SubUserList
    {
        /// <summary>
        /// Stored exactly as given; nothing here checks the number's format.
        /// </summary>
        private string cellno;

        /// <summary>
        /// 手机号
        /// </summary>
        public string CellNo
        {
            get { return cellno; }
            set { cellno = value; }
        }

        private string name;

        /// <summary>
        /// 别名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Kept as text rather than a DateTime, so nothing here parses or validates it.
        /// </summary>
        private string createDate;

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

    }
}
