/*
 * Polls a heartbeat URL on a background thread and turns each reply into state changes and events.
 * Start creates the thread that runs Run. Run calls RunTask once, then waits heartBeatInterval
 * seconds, and repeats. RunTask takes the URL from the login result when AppMain reports online,
 * and from the saved authAppNodeUrl setting otherwise. It sorts the reply into "00", "11", "-1" or
 * anything else; each case resets or grows the interval, updates IsLastHeartBeatValid and the
 * static counters, and may raise an online or offline event. Subscribers run on the heartbeat
 * thread.
 */
using System;
using System.Threading;

using System.Web;
using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.DataSync
{
    public class HeartBeat
    {
        /// <summary>
        /// Rebuilt at the start of every RunTask, so it always reflects the online status at that
        /// moment.
        /// </summary>
        string heartBeatUrl = string.Empty;
        private int reqTimeOut = 5000;//请求超时时间
        /// <summary>
        /// Seconds to wait between beats. Any "00", "11" or "-1" reply resets it to MinInterval;
        /// any other reply grows it by intervalIncrement, up to MaxInterval.
        /// </summary>
        private int heartBeatInterval = 60;//当前的心跳间隔
        /// <summary>
        /// Starting from 60, three unusable replies in a row give waits of 70, 80 and 90 seconds.
        /// </summary>
        private int intervalIncrement = 10;//每次心跳失败时 心跳间隔的增幅
        private const int MinInterval = 60;
        /// <summary>
        /// Reached after 54 unusable replies in a row: at 590 one more step gives 600, and later
        /// replies keep it at 600 through the else branch.
        /// </summary>
        private const int MaxInterval = 600;

        public Thread heartBeatThread;

        /// <summary>
        /// Static, so it is shared by every HeartBeat instance. It only counts online "11" replies
        /// that follow a valid beat, and it is cleared only by a second consecutive "00".
        /// </summary>
        public static int FailCount;//心跳失败的次数, 如果失败大于两次算心跳超时
        /// <summary>
        /// Number of consecutive "00" replies. Any other reply sets it back to 0, so clearing
        /// FailCount needs two fresh successes.
        /// </summary>
        public static int SuccessCount;
        /// <summary>
        /// True only after a "00" reply. It gates OnHeartBeatFail, so a run of several "11" replies
        /// adds only one to FailCount.
        /// </summary>
        public bool IsLastHeartBeatValid = false; //上一次心跳是否有效

        #region 事件处理代码
        public event InfoEventHandler HeartBeatOnlineValid;//心跳有效
        public event InfoEventHandler HeartBeatOnlineInvalid;//心跳无效
        public event InfoEventHandler HeartBeatOnlineInvalidUpToCount;//心跳无效超过一定次数
        public event InfoEventHandler HeartBeatOnlineTimeout;
        public event InfoEventHandler HeartBeatOfflineValid;//心跳有效
        public event InfoEventHandler HeartBeatOfflineInvalid;//心跳无效
        public event InfoEventHandler HeartBeatOfflineTimeout;
        /// <summary>
        /// Each On... method raises its event only when a handler is attached. Because these
        /// methods are public, code outside this class can raise the events too.
        /// </summary>
        public void OnHeartBeatOnlineValid(InfoEventArgs e)
        {
            if (HeartBeatOnlineValid != null)
            {
                HeartBeatOnlineValid(e);
            }
        }

        public void OnHeartBeatOnlineInvalid(InfoEventArgs e)
        {
            if (HeartBeatOnlineInvalid != null)
            {
                HeartBeatOnlineInvalid(e);
            }
        }

        public void OnHeartBeatOnlineInvalidUpToCount(InfoEventArgs e)
        {
            if (HeartBeatOnlineInvalidUpToCount != null)
            {
                HeartBeatOnlineInvalidUpToCount(e);
            }
        }

        public void OnHeartBeatOnlineTimeout(InfoEventArgs e)
        {
            if (HeartBeatOnlineTimeout != null)
            {
                HeartBeatOnlineTimeout(e);
            }
        }

        public void OnHeartBeatOfflineValid(InfoEventArgs e)
        {
            if (HeartBeatOfflineValid != null)
            {
                HeartBeatOfflineValid(e);
            }
        }

        public void OnHeartBeatOffLineInvalid(InfoEventArgs e)
        {
            if (HeartBeatOfflineInvalid != null)
            {
                HeartBeatOfflineInvalid(e);
            }
        }

        public void OnHeartBeatOfflineTimeout(InfoEventArgs e)
        {
            if (HeartBeatOfflineTimeout != null)
            {
                HeartBeatOfflineTimeout(e);
            }
        }
        #endregion

        /// <summary>
        /// The thread is a background thread, so it does not keep the process alive. Every call
        /// starts another looping thread and replaces the heartBeatThread reference.
        /// </summary>
        public void Start()
        {
            heartBeatThread = new System.Threading.Thread(Run);
            heartBeatThread.Name = "SyncThread";
            heartBeatThread.IsBackground = true;
            heartBeatThread.Start();
        }

        /// <summary>
        /// Start must have run first, because heartBeatThread is only assigned there.
        /// </summary>
        public void Stop()
        {
            if (heartBeatThread.IsAlive)
            {
                heartBeatThread.Abort();
            }
        }

        /// <summary>
        /// The first beat runs at once. The wait is heartBeatInterval × 100 steps of 10 ms, so 60 s
        /// is 6000 steps.
        /// </summary>
        public void Run()
        {
            while (true)
            {
                RunTask();
                var i = 0;
                // Each Sleep(10) lasts at least 10 ms, so the wait is a lower bound. For example,
                // 6000 steps take 60 s or more.
                while (i < heartBeatInterval * 100)
                {
                    i++;
                    Thread.Sleep(10);
                }
            }
        }
        public void RunTask()
        {
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
            {
                heartBeatUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.DoHeartBeat;
            }
            else
            {
                heartBeatUrl = SystemConfig.Instance.GetValue("authAppNodeUrl") + ServerUrls.DoHeartBeat;
            }
            // Building a Uri only checks that the URL is well formed and absolute. If it is not,
            // the beat is skipped with no event and no change to the interval or counters, and Run
            // waits the same interval again.
            try
            {
                Uri uri = new Uri(heartBeatUrl);
            }
            catch
            {
                return;
            }

            // The reply is matched as an exact string. A null or empty reply falls through to the
            // last branch and is handled as a timeout.
            string respond = ServerRequest.ServerRequest.DoHeartBeat(heartBeatUrl);

            if (!string.IsNullOrEmpty(respond) && respond.Equals("00"))
            {
                heartBeatInterval = MinInterval;
                IsLastHeartBeatValid = true;
                SuccessCount++;
                // Example: FailCount is 2 when a "00" arrives; SuccessCount becomes 1 and
                // FailCount stays 2. The next "00" makes SuccessCount 2 and clears FailCount.
                if (SuccessCount > 1)
                {
                    FailCount = 0;
                }

                if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
                {
                    //心跳通信正常，正常状态
                    InfoEventArgs ie1 = new InfoEventArgs("");
                    OnHeartBeatOnlineValid(ie1);
                }
                else
                {
                    //心跳通信正常，离线
                    InfoEventArgs ie1 = new InfoEventArgs("");
                    OnHeartBeatOfflineValid(ie1);
                }
            }
            else if (!string.IsNullOrEmpty(respond) && respond.Equals("11"))
            {
                //修改心跳间隔
                heartBeatInterval = MinInterval;
                SuccessCount = 0;
                if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
                {
                    // Only a change from a valid beat counts as a failure. With the flag cleared
                    // below, a later "11" adds nothing until a "00" has come in between.
                    if (IsLastHeartBeatValid)
                    {
                        OnHeartBeatFail();
                    }
                }
                else
                {
                    // While offline, every "11" reply raises the invalid event, not just the first
                    // one after a valid beat.
                    InfoEventArgs ie1 = new InfoEventArgs("e");
                    OnHeartBeatOffLineInvalid(ie1);
                }
                IsLastHeartBeatValid = false;
            }
            //密码过期 或其他坐席在该时长内已经登陆
            else if (!string.IsNullOrEmpty(respond) && respond.Equals("-1"))
            {
                //修改心跳间隔
                heartBeatInterval = MinInterval;
                // This case raises no event and leaves FailCount unchanged.
                IsLastHeartBeatValid = false;
                SuccessCount = 0;
            }
            else
            {
                //修改心跳间隔
                if (heartBeatInterval < MaxInterval)
                {
                    heartBeatInterval += intervalIncrement;
                }
                else
                {
                    heartBeatInterval = MaxInterval;
                }

                // This branch also covers a null or empty reply from DoHeartBeat.
                IsLastHeartBeatValid = false;
                SuccessCount = 0;
                //触发心跳通信超时事件通知坐席
                if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
                {
                    InfoEventArgs ie1 = new InfoEventArgs("");
                    OnHeartBeatOnlineTimeout(ie1);
                }
                else
                {
                    InfoEventArgs ie1 = new InfoEventArgs("");
                    OnHeartBeatOfflineTimeout(ie1);
                }
            }
        }


        /// <summary>
        /// 心跳处理遇上失败
        /// </summary>
        private void OnHeartBeatFail()
        {
            FailCount++;
            InfoEventArgs ie1 = new InfoEventArgs("");
            // The third counted failure raises the up-to-count event instead of the plain invalid
            // event. So does every later one, until two consecutive "00" replies reset FailCount.
            if (FailCount > 2)
            {
                OnHeartBeatOnlineInvalidUpToCount(ie1);
            }
            else
            {
                OnHeartBeatOnlineInvalid(ie1);
            }
        }
    }
}
