/*
 * Thin static wrappers over ServerRequest for the hang-up SMS blacklist and exception list. Each
 * method builds its URL from the logged-in session's AppNodeUrl plus a ServerUrls path and sends
 * the same connect ID, "hangupsms". BlackListGetAll also caches the returned numbers in the static
 * blackList and converts them to a one-column DataTable for binding.
 */
using WinValriVel.Core.ServerRequest;
using System.Collections.Generic;
using System.Data;

namespace WinValriVel.Core.Service
{
    public class BlackListService
    {
        /// <summary>
        /// Replaced wholesale on each BlackListGetAll call with whatever the server request
        /// returned, which may be null.
        /// </summary>
        public static List<string> blackList = new List<string>();

        /// <summary>
        /// 获取黑名单号码
        /// </summary>
        /// <returns></returns>
        public static DataTable BlackListGetAll()
        {
            string connectID = "hangupsms";
            // Needs AppMain.Instance.LoginInfo.AuthResult to be set by a completed login before
            // any of these methods run.
            string requestUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.BlackListGetAll;

            List<string> list = new List<string>();
            list = ServerRequest.ServerRequest.BlackListGetAll( requestUrl, connectID );
            blackList = list;
            // A null or empty result gives a DataTable with no columns at all, not one with an
            // empty PhoneNumber column.
            if ( list != null && list.Count > 0 )
            {
                // Numbers go into a single PhoneNumber column, one row each, in the order the
                // server returned them.
                DataTable dt = new DataTable();
                dt.Columns.Add( "PhoneNumber" );

                DataRow row;
                foreach ( string str in list )
                {
                    row = dt.NewRow();
                    row["PhoneNumber"] = str;
                    dt.Rows.Add(row);
                }

                return dt;
            }
            else
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// 增加排除
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public static string ExceptionListAdd( string phoneNumber )
        {
            string connectID = "hangupsms";
            string requestUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.ExceptionListAdd;

            // The server's string reply is passed back unchanged, and the caller decides what it
            // means.
            string result = ServerRequest.ServerRequest.ExceptionListAdd( requestUrl, phoneNumber, connectID );
            return result;
        }

        /// <summary>
        /// 增加到黑名单
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public static bool BlackListAdd( string phoneNumber )
        {
            string connectID = "hangupsms";
            string requestUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.BlackListAdd;

            bool result = ServerRequest.ServerRequest.BlackListAdd( requestUrl, phoneNumber, connectID );
            return result;
        }

        /// <summary>
        /// 删除黑名单
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public static bool BlackListDelete( string phoneNumber )
        {
            string connectID = "hangupsms";
            string requestUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.BlackListDelete;

            bool result = ServerRequest.ServerRequest.BlackListDelete( requestUrl, phoneNumber, connectID );
            return result;
        }
    }
}
