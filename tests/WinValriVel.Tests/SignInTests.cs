/*
 * Exercises sign-in against the platform stub of the LocalDatabase fixture. It covers wrong and
 * right passwords, phone numbers that belong to several enterprises, renewing a lost session, and
 * one data sync pass. LoginService reports progress through LoginStatusChanged and leaves its
 * result in AppMain.Instance.LoginInfo, which later requests read. The session cookie lives in the
 * static HttpHelper.CookieString and the online state in AppMain, so tests that change either
 * restore them before finishing.
 */
using System.Collections.Generic;
using WinValriVel.Core;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Login;
using WinValriVel.Core.ServerRequest;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class SignInTests
    {
        private readonly LocalDatabase database;

        public SignInTests(LocalDatabase database)
        {
            this.database = database;
        }

        /// <summary>
        /// Points the login at the fixture's base URL plus the route action. Every status message
        /// is collected in order, so the last entry is the most recent one.
        /// </summary>
        private LoginService NewLoginService(List<string> status)
        {
            LoginService loginService = new LoginService();
            loginService.PackagedLoginPortalStr = database.PlatformApi.BaseUrl + "sdm/authAndRouteSupportMigrate.action";
            loginService.LoginStatusChanged += info => status.Add(info);
            return loginService;
        }

        [Fact]
        public void SeededAccountSignsInAndWrongPasswordShowsTheServerMessage()
        {
            List<string> status = new List<string>();
            LoginService loginService = NewLoginService(status);
            bool reLogin;
            Assert.False(loginService.Login("13800000000", "654321", "", out reLogin));
            // On failure, the server's own wording (wrong phone number or password) becomes the
            // final status message.
            Assert.Equal("手机号码或密码错误", status[status.Count - 1]);

            Assert.True(loginService.Login("13800000000", "123456", "", out reLogin));
            LoginInfo loginInfo = AppMain.Instance.LoginInfo;
            Assert.Equal("测试商贸有限公司", loginInfo.EntName);
            Assert.Equal("E1001", loginInfo.EntId);
            // AppNodeUrl comes back equal to the fixture base URL, so later heartbeat and sync
            // calls reach the same stub.
            Assert.Equal(database.PlatformApi.BaseUrl, loginInfo.AuthResult.AppNodeUrl);
            Assert.True(loginInfo.IsSmsEnabled);
            Assert.True(loginInfo.IsShowHome_Link);
        }

        [Fact]
        public void NumberOfSeveralEnterprisesNeedsTheAdminNumber()
        {
            List<string> status = new List<string>();
            LoginService loginService = NewLoginService(status);
            string asked = null;
            // When a phone number maps to several enterprises, the event fires with that number
            // and the login fails. An unrelated admin number still fails, and only the matching
            // admin number signs in.
            loginService.NeedSpecifyPhoneNumber += (phone, password) => asked = phone;
            bool reLogin;
            Assert.False(loginService.Login("13800000022", "123456", "", out reLogin));
            Assert.Equal("13800000022", asked);
            Assert.False(loginService.Login("13800000022", "123456", "13900000000", out reLogin));
            Assert.True(loginService.Login("13800000022", "123456", "13800000000", out reLogin));
        }

        [Fact]
        public void LostSessionIsRenewedWithTheSignedInAccount()
        {
            database.SignIn();
            string heartBeatUrl = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.DoHeartBeat;
            // An unknown session id makes the heartbeat answer "11". After Relogin signs in again
            // with the stored account, it answers "00".
            HttpHelper.CookieString = "JSESSIONID=lost";
            Assert.Equal("11", ServerRequest.DoHeartBeat(heartBeatUrl));

            Assert.True(AppMain.Instance.Relogin(null));
            Assert.Equal("00", ServerRequest.DoHeartBeat(heartBeatUrl));

            // a UDB session has no phone and password of its own: no other account signs in
            LoginInfo udbLoginInfo = AppMain.Instance.LoginInfo;
            udbLoginInfo.IsUDBLogin = true;
            HttpHelper.CookieString = "JSESSIONID=lost";
            List<string> status = new List<string>();
            // Relogin must report exactly one status message and leave the same LoginInfo object
            // in place, so the heartbeat still sees the lost session.
            Assert.False(AppMain.Instance.Relogin(info => status.Add(info)));
            Assert.Single(status);
            Assert.Same(udbLoginInfo, AppMain.Instance.LoginInfo);
            Assert.Equal("11", ServerRequest.DoHeartBeat(heartBeatUrl));
            // Cleared so the lost session id is not carried into later tests that share the static
            // cookie.
            HttpHelper.CookieString = string.Empty;
        }

        [Fact]
        public void DataSyncPullsPlatformRowsAndCommitsLocalOnes()
        {
            database.SignIn();
            LinkMan local = new LinkMan();
            local.Name = "同步测试";
            local.Phone0 = "13817009001";
            string localId = LinkManAccessManager.AddLinkMan(local, null);

            // The sync runs with the app marked offline. The finally block stops the sync and
            // restores Online even if an assertion fails, because AppMain is shared with later
            // tests.
            AppMain.Instance.OnlineStatus = OnlineStatus.Offline;
            Core.DataSync.DataSync dataSync = new Core.DataSync.DataSync();
            dataSync.Start(AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + ServerUrls.SyncData, AppMain.Instance.ConnectionString);
            try
            {
                dataSync.UpdateAll();
                // UpdateAll has copied the platform's seeded contact into the local table under
                // its fixed id.
                LinkMan seeded = LinkManAccessManager.GetLinkManInfoByID("SEEDLINKMAN0000000000000000000001");
                Assert.Equal("平台联系人", seeded.Name);
                Assert.Equal("13917000001", seeded.Phone0);

                dataSync.CommitAll();
                // After CommitAll, the contact created locally above has SyncStat "2".
                Assert.Equal("2", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select SyncStat from T_Linkman where ID='" + localId + "'"));
            }
            finally
            {
                dataSync.Stop();
                AppMain.Instance.OnlineStatus = OnlineStatus.Online;
            }
        }
    }
}
