namespace WinValriVel.Core.Promotion
{
   /// <summary>
   /// Only AdvanceTools is pinned to 0. The rest count up from it, so inserting or reordering a
   /// member changes its stored value.
   /// </summary>
   public enum EnumForEWapType  
    {
        /// <summary>
        /// 高级工具
        /// </summary>
        AdvanceTools = 0,

       /// <summary>
        /// 公司介绍
        /// </summary>
        CompanyIntroduce,

        /// <summary>
        /// 抢购
        /// </summary>
        PanicBuy,

        /// <summary>
        /// 地址通知
        /// </summary>
        AddressNotice,


        /// <summary>
        /// 客户关怀
        /// </summary>
        CustomerCare,

        /// <summary>
        /// 限时优惠
        /// </summary>
        LimitProduct,

        /// <summary>
        /// 优惠券
        /// </summary>
        Coupon,

        /// <summary>
        /// 产品介绍
        /// </summary>
        ProductIntroduce,

    }
}
