/*
 * Wraps the company-profile calls. Each static method joins the logged-in node address from
 * AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl with a fixed ServerUrls path and passes its
 * arguments to the matching ServerRequest.ServerRequest method. The URL is rebuilt on every call,
 * so a node address that changes after a new login is picked up. The query and update calls let
 * exceptions reach the caller, while the logo upload and URL shortening calls turn any exception
 * into false.
 */
using System;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using ValriVelCore;


namespace WinValriVel.Core.Service
{
    public class CompanyInfoService
    {
        /// <summary>
        /// 查询企业信息
        /// </summary>
        /// <returns></returns>
        public static QueryCompanyInfoResult QueryCompanyInfo()
        {
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + WinValriVel.Core.ServerRequest.ServerUrls.QueryCompanyInfo;
            QueryCompanyInfoResult queryCompanyInfoResult = ServerRequest.ServerRequest.QueryCompanyInfo(url);
            return queryCompanyInfoResult;

        }

        /// <summary>
        /// 修改企业信息
        /// </summary>
        /// <returns></returns>
        public static bool UpdateCompanyInfo(string name, string shortName, string tel, string desc, string address, string postCode, string busPath,
                           string carPath, string contact, string contactTel, string addressIcon, string logo, string fax, string longitude, string latitude)
        {
            // Arguments are forwarded unchanged in declared order, so the parameter order here
            // must match the order the request method expects.
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + WinValriVel.Core.ServerRequest.ServerUrls.UpdateCompanyInfo; //重新计算目标机器地址

            bool res = ServerRequest.ServerRequest.UpdateCompanyInfo(url, name, shortName, tel, desc, address, postCode,
                            busPath, carPath, contact, contactTel, addressIcon, logo, fax, longitude, latitude);
            return res;

        }

        /// <summary>
        /// 修改企业信息
        /// 增加风格、行业、商户网址、营业时间
        /// </summary>
        /// <returns></returns>
        public static bool UpdateCompanyInfo(string name, string shortName, string tel, string desc, string address, string postCode, string busPath,
                           string carPath, string contact, string contactTel, string addressIcon, string logo, string fax, string longitude, string latitude
                        , string theme, string tradeid, string website, string bussinessHours)
        {
            // This overload forwards the same fifteen fields plus theme, tradeid, website and
            // bussinessHours to the longer ServerRequest overload.
            string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + WinValriVel.Core.ServerRequest.ServerUrls.UpdateCompanyInfo; //重新计算目标机器地址

            bool res = ServerRequest.ServerRequest.UpdateCompanyInfo(url, name, shortName, tel, desc, address, postCode,
                            busPath, carPath, contact, contactTel, addressIcon, logo, fax, longitude, latitude,
                            theme, tradeid, website, bussinessHours);
            return res;

        }

        public static bool UpLoadLogoImage(string filePath, out string resultString)
        {
            // The out value is set to empty first, so it is defined even when building the URL or
            // the upload throws. Otherwise true or false comes straight from UpLoadWPLogo.
            resultString = string.Empty;

            try
            {
                string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + WinValriVel.Core.ServerRequest.ServerUrls.UpLoadPictrue; //重新计算目标机器地址
                return ServerRequest.ServerRequest.UpLoadWPLogo(url, filePath, out resultString);
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 获取短网址
        /// </summary>
        /// <param name="oriUrl"></param>
        /// <param name="shotUrl"></param>
        /// <returns></returns>
        public static bool GetShortenUrl(string oriUrl, out string shotUrl)
        {
            // As with the upload, shotUrl stays empty and false is returned on any exception;
            // otherwise the result and the short URL come from ConvertShortenUrl.
            shotUrl = string.Empty;
            try
            {
                string url = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + WinValriVel.Core.ServerRequest.ServerUrls.ShortenUrl; //重新计算目标机器地址
                return ServerRequest.ServerRequest.ConvertShortenUrl(url, oriUrl, out shotUrl);
            }
            catch (Exception)
            {
                return false;
            }
        }


    }
}
