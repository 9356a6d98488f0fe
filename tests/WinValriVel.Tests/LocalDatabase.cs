using System;
using System.IO;
using System.Windows.Forms;
using WinValriVel.Core;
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
            LoginInfo loginInfo = new LoginInfo();
            loginInfo.AuthResult = new AuthAndRouteResult();
            loginInfo.ClientLoginResult = new ClientLoginResult();
            AppMain.Instance.LoginInfo = loginInfo;
            AppMain.Instance.OpenUserData();
        }

        public void Dispose()
        {
            AppMain.Instance.StopApp();
        }
    }

    [CollectionDefinition("LocalDatabase")]
    public class LocalDatabaseCollection : ICollectionFixture<LocalDatabase>
    {
    }
}
