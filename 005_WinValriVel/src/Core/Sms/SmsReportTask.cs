/*
 * Polls the server on a background thread for delivery reports of SMS messages that still need
 * one, stores each final status and raises SmsStatusReportArrived. One shared instance is created
 * lazily. Start launches Run, which calls RunTask and then sleeps for taskInterval seconds, in an
 * endless loop. RunTask polls only while online and resets the wait to 60 s; while offline it
 * lengthens the wait by 10 s each round, up to 600 s.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using ValriVelCore;


namespace WinValriVel.Core.Sms
{
    public class SmsReportTask
    {
        public event EventHandler SmsStatusReportArrived
        {
            // Synchronized instance accessors lock this, the same lock GetSmsReport holds, so
            // handlers can be added or removed from other threads while a poll runs.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                smsStatusReportArrived += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                smsStatusReportArrived -= value;
            }
        }

        private const int MinInterval = 60;
        private const int MaxInterval = 600;
        private Thread smsReportThread;
        private string smsReportUrl = string.Empty;
        private int taskInterval = 0;
        private EventHandler smsStatusReportArrived;

        private void OnSmsStatusReportArrived()
        {
            if (smsStatusReportArrived != null)
            {
                // Sender and event args are both null, so handlers learn only that some status
                // changed, not which message.
                smsStatusReportArrived(null, null);
            }
        }

        public void Start()
        {
            smsReportThread = new Thread(new ThreadStart(Run));
            smsReportThread.Name = "SyncThread";
            smsReportThread.IsBackground = true;
            smsReportThread.Start();
        }

        public void Stop()
        {
            // Start must have run first, since smsReportThread is null until then.
            if (smsReportThread.IsAlive)
            {
                smsReportThread.Abort();
            }
        }

        private static SmsReportTask m_Instance;
        public static SmsReportTask Instance
        {
            get
            {
                // The instance is created under a lock on the type object with a second null
                // check, so concurrent first reads get one instance.
                if (m_Instance == null)
                {
                    lock (typeof(SmsReportTask))
                    {
                        if (m_Instance == null)
                        {
                            m_Instance = new SmsReportTask();
                        }
                    }
                }
                return m_Instance;
            }
        }
        public void Run()
        {
            while (true)
            {
                RunTask();
                // taskInterval is in seconds, with 100 sleeps of 10 ms per second. For example, 60
                // gives 6000 iterations, about 60 s.
                for (int iTime = 0; iTime < taskInterval * 100; iTime++)
                {
                    Thread.Sleep(10);
                }
            }
        }

        public void RunTask()
        {
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
            {
                taskInterval = MinInterval;
                smsReportUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetSmsReport;
                try
                {
                    // Building a Uri only checks that the node URL is well formed; if it throws,
                    // this round skips polling and waits the 60 s set above.
                    Uri smsReportUrlUri = new Uri(smsReportUrl);
                }
                catch
                {
                    return;
                }
            }
            else
            {
                // Starting from 0, offline rounds wait 10, 20 and so on up to 600 s; going online
                // resets the wait to 60.
                if (taskInterval < MaxInterval)
                {
                    taskInterval += 10;
                }
                else
                {
                    taskInterval = MaxInterval;
                }
                return;
            }

            GetSmsReport();


        }

        private void GetSmsReport()
        {
            lock (this)
            {
                List<string> sendingSmsMsgIDList = SmsAccessManager.GetNeedReportSmsIDs();
                if (sendingSmsMsgIDList == null)
                {
                    return;
                }

                // resendSmsType carries over between messages, but callGetSmsReport yields only
                // Sented, Draft or Scheduler, and Scheduler is skipped below. Each stored value
                // therefore matches its own status: 2 for Sented, 0 for Draft.
                SmsStatus smsStatus = SmsStatus.Sented;
                int resendSmsType = 0;

                foreach (string msgID in sendingSmsMsgIDList)
                {
                    smsStatus = this.callGetSmsReport(msgID);
                    if (smsStatus == SmsStatus.Sented)
                    {
                        resendSmsType = 2;
                    }
                    else if (smsStatus == SmsStatus.Draft)
                    {
                        resendSmsType = 0;
                    }
                    // Scheduler means the report was empty or unrecognized, so nothing is stored
                    // or announced for that message.
                    if (smsStatus != SmsStatus.Scheduler)
                    {
                        int returnCode = Convert.ToInt32(smsStatus);
                        returnCode = SmsReportTask.GetSmsStatusReturnCode(returnCode);
                        SmsAccessManager.SetSmsStatus(msgID, resendSmsType, returnCode);
                        OnSmsStatusReportArrived();

                        // Sleep(0) yields the rest of the time slice between messages.
                        Thread.Sleep(0);

                    }

                }
            }
        }

        /// <summary>
        /// 将短信最终状态处理的公共方法
        /// 把SmsStatus的值加上2000作为返回码（用于存储数据库）
        /// </summary>
        /// <param name="returnCode"></param>
        /// <returns></returns>
        public static int GetSmsStatusReturnCode(int returnCode)
        {
            // For example, a status whose enum value is 3 is stored as 2003.
            return 2000 + returnCode;
        }

        public SmsStatus callGetSmsReport(string msgID)
        {
            if (string.IsNullOrEmpty(msgID))
            {
                // An empty ID counts as Draft without contacting the server.
                return SmsStatus.Draft;
            }
            SmsStatus smsReportStatus = SmsStatus.Scheduler;

            smsReportUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.GetSmsReport;
            string report = string.Empty;
            report = ServerRequest.ServerRequest.GetSmsReport(smsReportUrl, msgID);

            if (string.IsNullOrEmpty(report))
            {
                return smsReportStatus;
            }
            // Only the first character matters: a report starting with 1 maps to Sented, one
            // starting with 0 maps to Draft, and anything else stays Scheduler; for example "1:ok"
            // gives Sented.
            if (report.StartsWith("1"))
            {
                smsReportStatus = SmsStatus.Sented;
            }
            else if (report.StartsWith("0"))
            {
                smsReportStatus = SmsStatus.Draft;
            }
            return smsReportStatus;
        }
    }
}
