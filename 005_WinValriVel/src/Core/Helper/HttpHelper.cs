/*
 * Sends form-encoded POST requests and multipart file uploads with HttpWebRequest, carrying a
 * session cookie between calls in the static CookieString. Before each request, that string is
 * loaded into a fresh CookieContainer for the target URI. After the response, the container's
 * cookie header is read back and stored, cut to start at JSESSIONID when that name appears after
 * the first character. Both send methods return true with the URL-decoded response body, or false
 * with the exception message, in resultString. All callers share CookieString, and the last
 * response that leaves cookies in the container sets it.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using log4net;
using System.Web;
using System.Collections.Specialized;

namespace WinValriVel.Core.Helper
{


    /// <summary>
    /// Http操作帮助类。
    /// </summary>
    class HttpHelper
    {
        #region [Fields]

        //静态变量，cookie值
        public static string CookieString = string.Empty;

        //默认编码
        public static Encoding DefaultEncoding = Encoding.Default;

        //日志记录器
        private static readonly ILog Log = LogManager.GetLogger("HttpHelper");

        #endregion

        #region 创建代理对象

        /// <summary>
        /// 创建代理对象
        /// </summary>
        /// <param name="address"></param>
        /// <param name="port"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static WebProxy CreateProxy(string address, int port, string userName, string password)
        {

            // The proxy is built from the host and port, and the given user name and password are
            // attached as its credentials.
            WebProxy myProxy = new WebProxy(address,port);
            myProxy.Credentials = new NetworkCredential(userName, password);

            return myProxy;
        }

        #endregion

        #region 发送Http请求

        /// <summary>
        /// 发送Http请求（带请求参数）
        /// </summary>
        /// <param name="requestUrl">请求地址</param>
        /// <param name="requestParams">请求参数</param>
        /// <param name="timeout">请求超时时间（单位:毫秒,1000ms=1s）</param>
        /// <param name="webProxy">代理对象</param>
        /// <param name="resultString">返回的请求结果字符串</param>
        /// <returns>发送是否成功。</returns>
        public static bool SendHttpRequest(string requestUrl, NameValueCollection requestParams, int timeout, WebProxy webProxy, out string resultString)
        {
            try
            {
                //记录请求日志。
                Log.Debug("发起Http请求:" + requestUrl);

                //临时变量
                resultString = string.Empty;

                //设置请求参数
                StringBuilder reqParamsBuilder = new StringBuilder();
                // With null parameters the body is empty and ContentLength becomes 0.
                if (requestParams != null)
                {
                    for (int i = 0; i < requestParams.Count; i++)
                    {
                        // Pairs are joined with "&": keys a and b with values "1" and "x y" give
                        // "a=1&b=x+y", since UrlEncode turns a space into "+".
                        if (i > 0)
                            reqParamsBuilder.Append("&");
                        reqParamsBuilder.Append(requestParams.GetKey(i)).Append("=");
                        // Only the value is URL-encoded, using the system ANSI code page; the key
                        // from GetKey is appended as is.
                        reqParamsBuilder.Append(HttpUtility.UrlEncode(requestParams[requestParams.Keys[i]], Encoding.Default));
                    }
                }
                string reqParams = reqParamsBuilder.ToString();

                //记录请求参数
                Log.Debug("请求参数:" + reqParams);

                // After URL-encoding the values are ASCII, so only non-ASCII characters in keys
                // depend on DefaultEncoding here.
                byte[] data = DefaultEncoding.GetBytes(reqParams);

                // 准备请求...

                // 设置参数
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(requestUrl);

                // The same Uri scopes the cookies loaded before the request and those read back
                // after it.
                Uri uri = new Uri(requestUrl);
                webReq.Method = "POST";
                webReq.KeepAlive = true;
                webReq.ContentType = "application/x-www-form-urlencoded";
                webReq.CookieContainer = new CookieContainer();
                // Loads the saved cookie text into the new container, so the server sees the
                // session from the previous call.
                webReq.CookieContainer.SetCookies(uri, CookieString);
                // Must equal the number of bytes written to the request stream below.
                webReq.ContentLength = data.Length;
                // Timeout is in milliseconds and covers obtaining the request stream and the
                // response.
                webReq.Timeout = timeout;

                //是否具有代理
                if (webProxy!=null)
                {
                    webReq.Proxy = webProxy;
                    Log.Debug("使用代理:" + webProxy.ToString());
                }
                


                // The body is written and the stream closed before GetResponse is called.
                using (Stream outStream = webReq.GetRequestStream())
                {
                    outStream.Write(data, 0, data.Length);
                }

                //发送请求并获取相应回应数据
                using (HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse())
                {

                    //直到request.GetResponse()程序才开始向目标网页发送Post请求
                    Stream responseStream = webResp.GetResponseStream();

                    //调用demandStreamReader.ReadToEnd();才读取内容
                    StreamReader demandStreamReader = new StreamReader(responseStream, Encoding.Default);
                    resultString = demandStreamReader.ReadToEnd();
                    // The whole body is URL-decoded, so "a%3Db+c" becomes "a=b c"; a literal "+"
                    // in a response always comes back as a space.
                    resultString = HttpUtility.UrlDecode(resultString);
                    //记录返回值
                    Log.Debug("请求返回值:" + resultString);
                }

                //保存cookie
                string cookie = webReq.CookieContainer.GetCookieHeader(uri);
                if (!string.IsNullOrEmpty(cookie))
                {
                    // With "lang=zh; JSESSIONID=ABC" the index is 9 and only "JSESSIONID=ABC" is
                    // kept. At index 0 or when the name is absent, the whole header is kept.
                    int index = cookie.IndexOf("JSESSIONID=");
                    if (index > 0)
                    {
                        CookieString = cookie.Substring(index);
                    }
                    else
                    {
                        CookieString = cookie;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("请求出错:" + requestUrl, ex);
                // On failure the out value holds the exception message, so callers can show it
                // when the method returns false.
                resultString = ex.Message;
                return false;
            }
        }

        #endregion


        #region 文件上传 Http请求
        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="requestUrl">上传路径</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="timeout">请求超时时间（单位:毫秒,1000ms=1s）</param>
        /// <param name="webProxy">代理对象</param>
        /// <param name="resultString">返回的请求结果字符串</param>
        /// <returns></returns>
        public static bool UploadFile(string requestUrl, string filePath, int timeout, WebProxy webProxy, out string resultString)
        {
            try
            {
                //记录请求日志。
                Log.Debug("发起Http请求:" + requestUrl);

                //临时变量
                resultString = string.Empty;

                // 准备请求...
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(requestUrl);

                Uri uri = new Uri(requestUrl);

                // The boundary is built from the current tick count in hex, giving a different
                // separator for each call.
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");

                // The declared charset is gbk, while the part header below is encoded with GB2312.
                webReq.ContentType = "multipart/form-data; charset=gbk; boundary=" + boundary;

                //图片格式
                FileInfo fileInfo = new FileInfo(filePath);
                // Strips the leading dot, so ".png" gives "png" and a Content-Type of image/png. A
                // file with no extension has an empty Extension, Remove throws, and the method
                // returns false.
                string fileExt = fileInfo.Extension.Trim().Remove(0, 1);


                StringBuilder sb = new StringBuilder();
                //这里仅仅为示例！图片可以是其他格式
                sb.Append("--");
                sb.Append(boundary);
                sb.Append("\r\n");
                sb.Append("Content-Disposition: form-data; name=\"");
                sb.Append("imgFile");
                sb.Append("\"; filename=\"");
                // The filename field carries filePath exactly as passed, including any
                // directories, not just the file name.
                sb.Append(filePath);
                sb.Append("\"");
                sb.Append("\r\n");
                sb.Append("Content-Type: ");
                sb.Append("image/" + fileExt);
                sb.Append("\r\n");
                sb.Append("\r\n");

                string strPostHeader = sb.ToString();
                // Encoding the part header as GB2312 lets Chinese characters in the path reach the
                // server in that code page.
                byte[] postHeaderBytes = Encoding.GetEncoding("GB2312").GetBytes(strPostHeader);

                //结尾
                string strFooter = "\r\n--" + boundary + "--\r\n";
                byte[] footerBytes = Encoding.ASCII.GetBytes(strFooter);

                //POST数据的长度
                byte[] postBytes = File.ReadAllBytes(filePath);
                // Sum of part header, file bytes and closing boundary. It must match the bytes
                // written exactly, because buffering is turned off below.
                long length = postHeaderBytes.Length + postBytes.Length + footerBytes.Length;
                webReq.ContentLength = length;

                //写POST数据
                webReq.Method = "POST";
                webReq.KeepAlive = true;

                webReq.CookieContainer = new CookieContainer();
                webReq.CookieContainer.SetCookies(uri, CookieString);

                // Without write buffering, the body streams straight to the connection, so
                // ContentLength has to be set before GetRequestStream.
                webReq.AllowWriteStreamBuffering = false;
                webReq.Timeout = timeout;
                // HTTP/1.1 is set explicitly for the upload.
                webReq.ProtocolVersion = HttpVersion.Version11;

                //是否具有代理
                if (webProxy != null)
                {
                    webReq.Proxy = webProxy;
                    Log.Debug("使用代理:" + webProxy.ToString());
                }

                //写请求内容
                using (Stream postStream = webReq.GetRequestStream())
                {
                    // The order is fixed: part header, raw file bytes, then the closing boundary
                    // line.
                    postStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);
                    postStream.Write(postBytes, 0, postBytes.Length);
                    postStream.Write(footerBytes, 0, footerBytes.Length);

                    //发送请求并获取相应回应数据
                    using (HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse())
                    {

                        //直到request.GetResponse()程序才开始向目标网页发送Post请求
                        Stream responseStream = webResp.GetResponseStream();

                        //调用demandStreamReader.ReadToEnd();才读取内容
                        StreamReader demandStreamReader = new StreamReader(responseStream, Encoding.Default);
                        resultString = demandStreamReader.ReadToEnd();
                        // Decoded the same way as in SendHttpRequest, so a "+" in the reply
                        // becomes a space.
                        resultString = HttpUtility.UrlDecode(resultString);
                        //记录返回值
                        Log.Debug("请求返回值:" + resultString);
                    }
                }

                //保存cookie
                string cookie = webReq.CookieContainer.GetCookieHeader(uri);
                // Same cookie handling as SendHttpRequest: keep from JSESSIONID onward when it
                // appears after the start, or else the whole header.
                if (!string.IsNullOrEmpty(cookie))
                {
                    int index = cookie.IndexOf("JSESSIONID=");
                    if (index > 0)
                    {
                        CookieString = cookie.Substring(index);
                    }
                    else
                    {
                        CookieString = cookie;
                    }
                }
                return true;
            }

            catch (Exception ex)
            {
                Log.Error("请求出错:" + requestUrl, ex);
                // Any failure, such as a missing file, an extension-less name or a timeout,
                // returns false with the exception message.
                resultString = ex.Message;
                return false;
            }
        }
        #endregion

    }
}
