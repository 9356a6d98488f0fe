/*
 * Event argument carrying one text message, fixed at construction and exposed read-only through
 * Info.
 */
using System;

namespace WinValriVel.Core.Helper
{
    public class InfoEventArgs:EventArgs
    {
        private string m_Info;
        public string Info
        {
            get
            {
                return m_Info;
            }
        }
        public InfoEventArgs(string strInfo)
        {
            m_Info = strInfo;
        }
    }
}
