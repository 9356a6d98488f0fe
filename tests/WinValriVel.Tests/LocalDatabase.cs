using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using PlatformServer;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.Config;
using WinValriVel.Core.Login;
using WinValriVel.Core.ServerRequest.Results;
using Xunit;

namespace WinValriVel.Tests
{
    /// <summary>
    /// Signs in an empty LoginInfo and lets AppMain open a fresh copy of the template database,
    /// as the program does after sign-in.
    /// </summary>
    public sealed class LocalDatabase : IDisposable
    {
        public LocalDatabase()
        {
            string data = Path.Combine(Application.StartupPath, "Data");
            if (Directory.Exists(data))
                Directory.Delete(data, true);
            SystemConfig.Instance.Init();
            LoginInfo loginInfo = new LoginInfo();
            loginInfo.AuthResult = new AuthAndRouteResult();
            loginInfo.ClientLoginResult = new ClientLoginResult();
            AppMain.Instance.LoginInfo = loginInfo;
            AppMain.Instance.OpenUserData();
        }

        public void Dispose()
        {
            AppMain.Instance.StopApp();
            if (platformApi != null)
                platformApi.Stop();
        }

        private HttpApi platformApi;

        /// <summary>
        /// Signs in the seeded administrator against the in-process stand-in.
        /// </summary>
        public void SignIn()
        {
            LoginService loginService = new LoginService();
            loginService.PackagedLoginPortalStr = PlatformApi.BaseUrl + "sdm/authAndRouteSupportMigrate.action";
            bool reLogin;
            Assert.True(loginService.Login("13800000000", "123456", "", out reLogin));
        }

        public Platform Platform { get; private set; }

        /// <summary>
        /// The platform stand-in, started in-process on a free loopback port on first use.
        /// </summary>
        public HttpApi PlatformApi
        {
            get
            {
                if (platformApi == null)
                {
                    TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                    probe.Start();
                    int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                    Platform = new Platform(Path.Combine(Application.StartupPath, "seed.json"));
                    platformApi = new HttpApi(Platform, port);
                    platformApi.Start();
                }
                return platformApi;
            }
        }
    }

    [CollectionDefinition("LocalDatabase")]
    public class LocalDatabaseCollection : ICollectionFixture<LocalDatabase>
    {
    }
}
