/*
 * Carries one text message as event data: the constructor stores it and the getter-only Info
 * property returns it unchanged, with no setter to replace it.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using ElraTra.Common.Helper;
using ElraTra.Common.UI.Controls;

namespace WinValriVel.Core.Helper
{
    /// <summary>
    /// 信息参数类
    /// </summary>
    public class InfoEventArgs : EventArgs
    {
        //信息对象
        private string m_Info;

        /// <summary>
        /// 获取信息
        /// </summary>
        public string Info
        {
            get { return m_Info; }
        }
       /// <summary>
       /// The argument is not checked, so a null or empty string is stored and returned by Info as
       /// given.
       /// </summary>
       public InfoEventArgs(string strInfo)
        {
            m_Info = strInfo;
        }
    }
}
