/*
 * Decides on a background thread whether the switch-enterprise menu should be shown. Start
 * launches GetSwitchableEntList, which asks the server for the enterprises reachable from the
 * logged-in admin account. It keeps the reply in the static EntListResult and raises ShowEntList
 * with true only when more than one enterprise comes back. Stop aborts that thread if it is still
 * running.
 */
using System.Threading;
using System.Windows.Forms;
using ElraTra.Common.JSON;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core.SwitchEnt
{
    /// <summary>
    /// 商务通切换企业服务
    /// </summary>
    public class SwitchEntService
    {
        /// <summary>
        /// 是否显示切换企业菜单
        /// </summary>
        /// <param name="isShow"></param>
        public delegate void ShowEntListEventHandler(bool isShow);

        /// <summary>
        /// Backing delegate for the custom event accessors. Handlers run on the GetEntList thread,
        /// not on the UI thread.
        /// </summary>
        private static ShowEntListEventHandler m_ShowEntListEP;

        public static event ShowEntListEventHandler ShowEntList
        {
            add { m_ShowEntListEP += value; }
            remove { m_ShowEntListEP -= value; }
        }

        public static GetSwitchableEntListResult EntListResult = null;

        public Thread GetEntListThread;

        public void Start()
        {
            GetEntListThread = new Thread(new ThreadStart(GetSwitchableEntList));
            GetEntListThread.Name = "GetEntList";
            // Made a background thread so that a pending request does not keep the process alive
            // on exit.
            GetEntListThread.IsBackground = true;
            GetEntListThread.Start();
        }

        /// <summary>
        /// 获取企业
        /// </summary>
        public void GetSwitchableEntList()
        {
            //商务通帐号不为空  
            if (string.IsNullOrEmpty(AppMain.Instance.LoginInfo.AdminNo))
            {
                return;
            }

            // A role other than 0, like an empty admin number, returns without raising
            // ShowEntList, so subscribers receive nothing rather than false.
            if ((int)AppMain.Instance.loginUserRole != 0)
            {
                return;
            }

            string strUrl =
                AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetSwitchableEntList;

            GetSwitchableEntListResult result = ServerRequest.ServerRequest.GetSwitchEntList(strUrl,
                                                                                                 AppMain.Instance.
                                                                                                     LoginInfo.AdminNo);
            if (result != null && result.EntList != null && result.EntList.Count > 1)
            {
                // EntListResult is replaced only on success. A failed or single-enterprise reply
                // leaves any earlier list in place.
                EntListResult = result;

                if (m_ShowEntListEP != null)
                {
                    m_ShowEntListEP(true);
                }
            }
            else
            {
                if (m_ShowEntListEP != null)
                {
                    m_ShowEntListEP(false);
                }
            }
          
        }

        public void Stop()
        {
            // GetEntListThread is set only by Start, so Stop must be called after Start.
            if (GetEntListThread.IsAlive)
            {
                GetEntListThread.Abort();
            }
        }
    }
}
