/*
 * Plain data holder for one promotion record: eleven string fields, each exposed through a get/set
 * property with no validation or conversion. Times, type and status are all kept as raw strings,
 * so callers parse or compare them themselves, and every property accepts null.
 */
namespace WinValriVel.Core.Promotion
{
    /// <summary>
    /// 推广活动指定值
    /// </summary>
    class PromotionTableValue
    {
        /// <summary>
        /// Backing field for ID. This and every field below starts as null until it is set.
        /// </summary>
        private string id;
        private string title;
        private string description;
        /// <summary>
        /// Holds whatever URL text is assigned; nothing checks its form.
        /// </summary>
        private string pageUrl;
        /// <summary>
        /// Both time fields store text in whatever format the source supplied, not DateTime values.
        /// </summary>
        private string promotionTime;
        private string createdTime;
        /// <summary>
        /// Type and status are free-form strings, so any code or label can be stored.
        /// </summary>
        private string promotionType;
        private string phoneNumber;
        private string creatorID;
        private string promotionStatus;
        /// <summary>
        /// The error text sits beside the record data, so one object can carry a promotion, an
        /// error, or both.
        /// </summary>
        private string errorMsg;

        /// <summary>
        /// 活动ID
        /// </summary>
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// 活动标题
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// 图片地址
        /// </summary>
        public string PageUrl
        {
            get
            {
                return pageUrl;
            }
            set
            {
                pageUrl = value;
            }
        }

        /// <summary>
        /// 活动时间
        /// </summary>
        public string PromotionTime
        {
            get
            {
                return promotionTime;
            }
            set
            {
                promotionTime = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreatedTime
        {
            get
            {
                return createdTime;
            }
            set
            {
                createdTime = value;
            }
        }

        /// <summary>
        /// 活动类型
        /// </summary>
        public string PromotionType
        {
            get
            {
                return promotionType;
            }
            set
            {
                promotionType = value;
            }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
            set
            {
                phoneNumber = value;
            }
        }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public string CreatorID
        {
            get
            {
                return creatorID;
            }
            set
            {
                creatorID = value;
            }
        }

        /// <summary>
        /// 活动状态
        /// </summary>
        public string PromotionStatus
        {
            get
            {
                return promotionStatus;
            }
            set
            {
                promotionStatus = value;
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return errorMsg;
            }
            set
            {
                errorMsg = value;
            }
        }
    }
}
