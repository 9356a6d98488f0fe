using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using WinValriVel.PromotionForm;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.Promotion
{
    /// <summary>
    /// ComVisible is required before an instance can be exposed to page script through
    /// WebBrowser.ObjectForScripting.
    /// </summary>
    [ComVisible(true)]
    public class ModelForWebBrowserContext
    {
        FormEditPromotion m_FormEditPromotion;
        /// <summary>
        /// May be null or disposed; every forwarding callback checks both first.
        /// </summary>
        public FormEditPromotion Host
        {
            get { return m_FormEditPromotion; }
            set 
            {
                m_FormEditPromotion = value;
            }
        }


        #region 数据交互
        /// <summary>
        /// Key/value store shared between page script and host. All access goes through lock(this).
        /// </summary>
        Dictionary<string, string> m_DicContent = new Dictionary<string, string>();
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void IniData(string strKey)
        {
            try
            {
                lock (this)
                {
                    // A null or empty key clears everything. Any other key removes only that
                    // entry, and a missing key is a no-op.
                    if (string.IsNullOrEmpty(strKey))
                    {
                        m_DicContent.Clear();
                        m_DicContent = new Dictionary<string, string>();
                    }
                    else
                    {
                        m_DicContent.Remove(strKey);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strContent"></param>
        /// <returns></returns>
        public bool SetData(string strKey, string strContent)
        {
            // Returns false only when an exception occurs; a null key makes the dictionary throw.
            bool bResult = false;
            try
            {
                lock (this)
                {
                    // Upsert: an existing key is overwritten rather than rejected.
                    if (m_DicContent.ContainsKey(strKey))
                    {
                        m_DicContent[strKey] = strContent;
                    }
                    else
                    {
                        m_DicContent.Add(strKey, strContent);
                    }

                    bResult = true;
                }
            }
            catch (Exception)
            {
            }
            return bResult;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public string GetData(string strKey)
        {
            // A missing or null key yields string.Empty rather than an exception.
            string strResult = string.Empty;
            try
            {
                lock (this)
                {
                    if (m_DicContent.ContainsKey(strKey))
                    {
                        strResult = m_DicContent[strKey];
                    }
                }
            }
            catch (Exception)
            {
            }
            return strResult;
        }
        #endregion
        #region 通过脚本调用第三方的函数

        /// <summary>
        /// 通过脚本调用第三方的函数
        /// </summary>
        /// <param name="htmlDocument"></param>
        /// <param name="strMethod"></param>
        public void WapperForScript(HtmlDocument htmlDocument, string strMethod)
        {
            // Errors from the document or the script, including a null document, are swallowed. An
            // empty method name does nothing.
            try
            {
                if (string.IsNullOrEmpty(strMethod))
                {
                    return;
                }

                htmlDocument.InvokeScript(strMethod);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 通过脚本调用第三方的函数并返回值
        /// </summary>
        /// <param name="htmlDocument"></param>
        /// <param name="strMethod"></param>
        /// <returns></returns>
        public string WapperForScriptReturnString(HtmlDocument htmlDocument, string strMethod)
        {
            string strResult = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(strMethod))
                {
                    return strResult;
                }

                // A non-string script result becomes null through the cast, so callers can get
                // null as well as an empty string.
                strResult = htmlDocument.InvokeScript(strMethod) as string;
            }
            catch (Exception)
            {
            }

            return strResult;
        }

        public void WapperForScript(HtmlDocument htmlDocument, string strMethod, string[] strParams)
        {
            try
            {
                if (string.IsNullOrEmpty(strMethod))
                {
                    return;
                }

                // An empty array goes to the overload without arguments. A null array throws here
                // and is swallowed.
                if (strParams.GetLength(0) == 0)
                {
                    WapperForScript(htmlDocument, strMethod);
                }
                else
                {
                    htmlDocument.InvokeScript(strMethod, strParams);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Javascript调用 第三方
        /// <summary>
        /// 一个被Javascript 调用函数
        /// [function#JavaStructs:MethodForScript@strSomeThing,:]
        /// 任何函数必须如下定义，而且必须示最简单的结构，因为传递后会变成字符串，然后还原成数据，复杂的函数可能无法自匹配
        /// 这里仅仅作示例，一般这个函数没有用
        /// </summary>
        /// <param name="strSomeThing"></param>
        public void MethodForScript(string strSomeThing)
        {
            MessageBox.Show("你Y输入sadfasdfasdf的是" + strSomeThing);
        }

        /// <summary>
        /// 设置选择的模板
        /// [function#Controls:ewap_SetSelectedTemplateID@strTemplateID,:]
        /// </summary>
        /// <param name="strTemplateID"></param>
        public void ewap_SetSelectedTemplateID(string strTemplateID)
        {
            try
            {
                if (Host != null && !Host.IsDisposed)
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置数据
        /// [function#JavaStructs:ewap_SetData@strKey,@strContent,:]
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strContent"></param>
        /// <returns></returns>
        public bool ewap_SetData(string strKey, string strContent)
        {
            // The ewap_ members are the entry points the page script calls; these two simply
            // forward to the shared store.
            return this.SetData(strKey, strContent);
        }
        /// <summary>
        /// 获取数据
        /// [function#JavaStructs:ewap_GetData@strKey,:]
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public string ewap_GetData(string strKey)
        {
            return this.GetData(strKey);
        }

        /// <summary>
        /// 页面回调
        /// </summary>
        /// <param name="strPageId"></param>
        public void ewap_page_callback(string strPageId)
        {
            try
            {
                // Forwards only while the host form is alive. Exceptions thrown by the host are
                // swallowed, so they never reach the script.
                if (Host != null && !Host.IsDisposed)
                {
                    Host.ewap_page_callback(strPageId);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 发布回调
        /// </summary>
        /// <param name="strReturn"></param>
        public void ewap_publish_callback(string strReturn)
        {
            try
            {
                // Same guard as the page callback: no host or a disposed host means the call is
                // dropped.
                if (Host != null && !Host.IsDisposed)
                {
                    Host.ewap_publish_callback(strReturn);
                }
            }
            catch
            {
            }
        }

        #endregion
    }


}
