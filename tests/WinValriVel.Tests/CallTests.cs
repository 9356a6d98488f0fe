/*
 * Integration tests that run a call from end to end. A push server built over the fixture's
 * platform state rings or dials the number, and the push client and phone service raise Ring and
 * Finish events. Data sync then carries the local call log to the platform and back. The
 * constructor gives each test its own push server, client and sync loop, and Dispose stops them
 * and sets the status back to online.
 */
using System;
using System.Linq;
using System.Threading;
using ElraTra.PushClient;
using PlatformServer;
using WinValriVel.Core;
using WinValriVel.Core.BoundLog;
using WinValriVel.Core.Phone;
using WinValriVel.Core.ServerRequest;
using Xunit;

namespace WinValriVel.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so these tests take turns using the
    /// shared database fixture.
    /// </summary>
    [Collection("LocalDatabase")]
    public class CallTests : IDisposable
    {
        private readonly LocalDatabase database;
        private readonly PushServer pushServer;
        private readonly PushClient pushClient;
        private readonly PhoneService phoneService;
        private readonly Core.DataSync.DataSync dataSync = new Core.DataSync.DataSync();

        public CallTests(LocalDatabase database)
        {
            this.database = database;
            database.SignIn();
            pushServer = new PushServer(database.Platform, 0);
            pushServer.Start();
            pushClient = new PushClient(pushServer.NodeUrl, "E1001", 1, "13800000000");
            phoneService = new PhoneService(pushClient);
            pushClient.Start();
            AppMain.Instance.OnlineStatus = OnlineStatus.Offline;
            dataSync.Start(AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SyncData, AppMain.Instance.ConnectionString);
        }

        public void Dispose()
        {
            dataSync.Stop();
            AppMain.Instance.OnlineStatus = OnlineStatus.Online;
            pushClient.Stop();
            pushServer.Stop();
        }

        /// <summary>
        /// Checks every 50 ms, so the default 100 tries wait about five seconds. The final check
        /// after the loop decides the result, even when the tries run out.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int tries = 100)
        {
            for (int i = 0; i < tries && !done(); i++)
                Thread.Sleep(50);
            return done();
        }

        [Fact]
        public void IncomingCallIsLoggedAndItsAnswerComesBackBySync()
        {
            CallInfo rung = null, finished = null;
            phoneService.Ring += call => rung = call;
            phoneService.Finish += call => finished = call;
            // The client logs in asynchronously: ring until a ring reaches it.
            for (int i = 0; i < 20 && rung == null; i++)
            {
                // Rings up to 20 times and waits about half a second after each, which is 10 tries
                // of 50 ms.
                pushServer.Ring("13917002001", "02165001000");
                WaitFor(() => rung != null, 10);
            }
            string callId = rung.CallId;
            Assert.Equal("13917002001", rung.OppsiteNumber);
            Assert.NotNull(BoundLogAccessManager.GetBoundLogByCallID(callId));
            Assert.True(BoundLogAccessManager.UpdateBoundInfoByCallID(callId, "孙七", string.Empty));

            // The upload must come before the answer and release. The platform writes the call's
            // outcome onto the uploaded row under a later version, which the UpdateAll below
            // downloads.
            dataSync.CommitAll();
            Assert.True(pushServer.Answer(callId));
            Thread.Sleep(1100);
            Assert.True(pushServer.Release(callId));
            Assert.True(WaitFor(() => finished != null && finished.CallId == callId));
            Assert.Equal(BoundLogEnum.CallAnswered.Answered, finished.CallAnswered);

            // Brings down the row carrying the outcome; without it the call would not be listed as
            // answered.
            dataSync.UpdateAll();
            Assert.Contains(BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.InBoundAnswered), l => l.CallID == callId);
        }

        [Fact]
        public void OutboundDialReachesTheCallLog()
        {
            CallInfo rung = null;
            phoneService.Ring += call => rung = call;
            // The client logs in asynchronously: dial until the call reaches the call log by sync.
            Func<BoundLog> outbound = () =>
            {
                dataSync.UpdateAll();
                return BoundLogAccessManager.GetBoundLogBySearchType(BoundLogEnum.BoundLogSearchType.OutBound).FirstOrDefault(l => l.OppsiteNumber == "13917003001");
            };
            BoundLog dialled = null;
            // Dials up to 10 times, a second apart, and stops as soon as a sync shows the outbound
            // row.
            for (int i = 0; i < 10 && (dialled = outbound()) == null; i++)
            {
                phoneService.StartDail("13917003001", "13800000000", "E1001");
                Thread.Sleep(1000);
            }
            // An outbound dial must not raise Ring.
            Assert.Null(rung);
            Assert.NotNull(dialled);
            Assert.Equal("13800000000", dialled.MyNumber);
            Assert.Equal(DateTime.Today, dialled.StartTime.Date);
        }
    }
}
