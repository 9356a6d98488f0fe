/*
 * Adds one contact to the shared local database, starts a DataSync offline against a loopback
 * address, and checks the JSON commit body built from the contact table's pending rows. It also
 * checks that the contact's SyncStat reads 1 afterwards. Every test in the "LocalDatabase"
 * collection shares one database, so rows from other tests may also be pending.
 */
using System.Data;
using DataAccess;
using ElraTra.Common.JSON;
using WinValriVel.Core;
using WinValriVel.Core.Contact;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class DataSyncTests
    {
        [Fact]
        public void PendingRowsMakeTheCommitBodyAndAreMarkedCommitting()
        {
            LinkMan linkMan = new LinkMan();
            linkMan.Name = "周八";
            linkMan.Phone0 = "13817008001";
            linkMan.Birthday = new System.DateTime(1990, 5, 6);
            string id = LinkManAccessManager.AddLinkMan(linkMan, null);

            // OnlineStatus is set before Start and put back to Online in finally, so later tests
            // in the collection see the usual state even when an assertion fails.
            AppMain.Instance.OnlineStatus = OnlineStatus.Offline;
            Core.DataSync.DataSync dataSync = new Core.DataSync.DataSync();
            dataSync.Start("http://127.0.0.1:9/SyncDataNew.do", AppMain.Instance.ConnectionString);
            try
            {
                DataTable pending = dataSync.GetNeedCommitData(SQL.TableName.Linkman);
                JSONObject body = new JSONConvert().DeserializeObject(dataSync.GetJsonStrFromDataTableWithTableName(pending));
                JSONArray rows = (JSONArray)body["t_linkman"];
                JSONObject row = null;
                foreach (JSONObject r in rows)
                    if ((string)r["id"] == id) row = r;
                Assert.Equal("周八", row["name"]);
                // The birthday 1990-05-06 comes back as 19900506000000: year down to seconds, with
                // no separators.
                Assert.Equal("19900506000000", row["birthday"]);
                Assert.Equal("0", row["version"]);
                Assert.Equal("1", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select SyncStat from T_Linkman where ID='" + id + "'"));
                // Every synced table has a template to read the server's rows with.
                Assert.NotNull(dataSync.GetDataTableTemplate(SQL.TableName.YellowPage));
            }
            finally
            {
                dataSync.Stop();
                AppMain.Instance.OnlineStatus = OnlineStatus.Online;
            }
        }
    }
}
