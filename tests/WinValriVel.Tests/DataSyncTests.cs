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
                Assert.Equal("19900506000000", row["birthday"]);
                Assert.Equal("0", row["version"]);
                Assert.Equal("1", AppMain.Instance.DaoForSqlServerCe.ExecuteScalar("select SyncStat from T_Linkman where ID='" + id + "'"));
            }
            finally
            {
                dataSync.Stop();
                AppMain.Instance.OnlineStatus = OnlineStatus.Online;
            }
        }

        [Fact]
        public void DaoReportsErrorsAsNullOrMinusOneAndRollsBackBatches()
        {
            DAOForSqlServerCe dao = AppMain.Instance.DaoForSqlServerCe;
            Assert.Null(dao.ExecuteSqlQuery("select * from T_NoSuchTable"));
            Assert.Equal(-1, dao.ExecuteSql("update T_NoSuchTable set A = 1"));
            Assert.Equal(0, dao.ExecuteSqlGetInt("select top(1) Version from T_Label where ID = 'none' order by Version desc"));

            int before = dao.ExecuteSqlGetInt("select count(*) from T_Label");
            int result = dao.ExecuteSqlNonQuery(new System.Collections.Generic.List<string>
            {
                "insert into T_Label(ID,Name,SyncStat) values('L-ROLLBACK','回滚组',0)",
                "insert into T_NoSuchTable values(1)"
            });
            Assert.Equal(-1, result);
            Assert.Equal(before, dao.ExecuteSqlGetInt("select count(*) from T_Label"));
        }

        [Fact]
        public void ServerRepliesThatAreNotJsonObjectsReadAsNull()
        {
            JSONConvert convert = new JSONConvert();
            Assert.Null(convert.DeserializeObject("<html>502 Bad Gateway</html>"));
            Assert.Null(convert.DeserializeObject("[1,2]"));
            Assert.Null(convert.DeserializeObject("{\"returnCode\":\"00\""));
            JSONObject reply = convert.DeserializeObject("{\"returnCode\":\"00\",\"n\":12,\"ok\":true,\"list\":[{\"a\":null}]}");
            Assert.Equal("12", reply["n"].ToString());
            Assert.Equal("True", reply["ok"].ToString());
            Assert.Null(((JSONObject)((JSONArray)reply["list"])[0])["a"]);
        }
    }
}
