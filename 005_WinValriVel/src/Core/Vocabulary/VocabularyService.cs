using System.Data;
using WinValriVel.Core.Helper;


namespace WinValriVel.Core.Vocabulary
{
    /// <summary>
    /// Phrases live in T_Vocabulary in the local SQL Server Compact database. Values are spliced
    /// into the SQL as quoted literals, and IsDeleted and SyncStat hold the text '0' or '1'.
    /// </summary>
    public class VocabularyService
    {
        /// <summary>
        /// 增加短语
        /// </summary>
        /// <param name="type"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool AddVocabulary(string type,string content)
        {
            
            // The row ID is generated on the client before the insert.
            string strUniqueKey = ValriVelHelper.GetUniqueKey();
            string sql = "insert into T_Vocabulary(ID,Type,Contents,IsDeleted,SyncStat) values" +
                "('" + EscapeSql(strUniqueKey) + "','" + EscapeSql(type) + "','" + EscapeSql(content) + "','" + "0" + "','" + "0" + "')";

            // True only when at least one row was affected.
            bool isSuccessed = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            return isSuccessed;
        }
        /// <summary>
        /// 编辑短语
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool EditVocabulary(string id, string type,string content)
        {
            // A null or empty id returns false without touching the database.
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }
            // Every edit or delete resets SyncStat to '0', as a new insert does.
            string sql = "update T_Vocabulary set Type='" + EscapeSql(type) + "',Contents='" + EscapeSql(content) + "',SyncStat='" + "0" + "' where ID='" + EscapeSql(id) + "'";
            bool isSuccessed = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            return isSuccessed;
        }
        /// <summary>
        /// 删除短语
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteVocabulary(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }
            // Deletion only sets IsDeleted to '1'. The row stays, so GetAllVocabulary hides it
            // while GetTypeByID and GetContentsByID still find it.
            string sql = "update T_Vocabulary set IsDeleted='" + "1" + "',SyncStat='" + "0" + "' where ID='" + EscapeSql(id) + "'";
            bool isSuccessed = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            return isSuccessed;
        }

        /// <summary>
        /// 获取所有短语
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllVocabulary()
        {
            string sql = "select ID,Type,Contents from T_Vocabulary where IsDeleted='" + "0" + "'";
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            // Callers always get a table, never null.
            if (dt == null)
            {
                return new DataTable();
            }
            return dt;
        }

        /// <summary>
        /// 通过ID返回分类
        /// </summary>
        /// <param name="id"></param>
        /// <returns>返回分类</returns>
        public static string GetTypeByID(string id)
        {
            string sql = "select Type from T_Vocabulary where ID='" + EscapeSql(id) + "'";
            string strType = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            // A missing row and an empty stored value both give string.Empty.
            if (string.IsNullOrEmpty(strType))
            {
                return string.Empty;
            }
            return strType;
        }

        /// <summary>
        /// 通过ID返回内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetContentsByID(string id)
        {
            string sql = "select Contents from T_Vocabulary where ID='"+EscapeSql(id)+"'";
            string strContents =  AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            if (string.IsNullOrEmpty(strContents))
            {
                return string.Empty;
            }
            return strContents;
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside the literal. Null becomes an
        /// empty string, so a null type or content is stored as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
