/*
 * Sends promotion requests to the application node URL taken from the current login's auth result.
 * AddEWap publishes a page and, on success, records it in the local promotion history.
 * QuerySJMPUrls fetches a URL list. A shared instance is exposed through Instance.
 */
namespace WinValriVel.Core.Service
{
    using log4net;
    using ValriVelCore.Helper;
    using System;
    using WinValriVel.Core;
    using WinValriVel.Core.ServerRequest;
    using WinValriVel.Core.ServerRequest.Results;
    using WinValriVel.Core.Promotion;

    public class PromotionService
    {
        public bool AddEWap(string strID, string title, string content, DateTime begintime, DateTime endtime, string iconurl, out string returnMessage)
        {
            returnMessage = string.Empty;

            string strUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + "web/ewap.action";
            // Begin and end times are sent as DateTime.ToString() text, so their format follows
            // the current culture. On success the returned message becomes the short URL saved in
            // URLForShort and in the history record.
            if (ServerRequest.AddEWap(strUrl, title, content, begintime.ToString(), endtime.ToString(), iconurl, out returnMessage))
            {
                URLForShort = returnMessage;
                //增加历史记录
                PromotionSQLHandler.AddPromotion(strID, title, DateTime.Now, URLForShort, Int32.Parse("-1"), content, PromotionStatus.Page, "", "", begintime, endtime);

                return true;
            }
            return false;
        }

        public SJMPUrlsResult QuerySJMPUrls()
        {
            string strUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.getSjmpUrls;
            SJMPUrlsResult result = ServerRequest.QuerySJMPUrl(strUrl);
            return result;
        }

        public static PromotionService Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Per-instance, and overwritten by each successful AddEWap call.
        /// </summary>
        string URLForShort = string.Empty;
        private static PromotionService instance = new PromotionService();
        #region 定义
        public enum EwapType
        {
            ProductIntroduce = 0,
            Promotion = 1
        }
        #endregion
        #region 构造函数
        public PromotionService()
        {
        }
        #endregion
    }
}
