/*
 * Reads and writes tabular data as DataTables. On import, .xls sheets are read through NPOI by
 * ReadSheet, filtered on the column mapped to "Name" by MapManager and optionally paged. CSV files
 * are read as GB2312 text and split by ReadCSV. The last parsed CSV table is cached in static
 * fields shared by both LoadDataFromExcel overloads, so a paged load followed by a full load of
 * the same file parses it once. Export goes either through NPOI or CSV in ExportDataByExtension,
 * or through Jet OLE DB SQL, where CreateTableByDataTable must run before IntoTableByDataTable.
 * Failures become false or null returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Diagnostics;
using log4net;
using WinValriVel.Core.ImportAndExport.RelationMap;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using DataTable = System.Data.DataTable;
namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Has only static members. The CSV cache fields are the only shared state, so every caller in
    /// the process sees the same cached table.
    /// </summary>
    public sealed class HelperForExcel
    {
        /// <summary>
        /// Used by the load, sheet listing and NPOI export methods; the OLE DB methods print
        /// failures to the console instead.
        /// </summary>
        private static ILog logger = LogManager.GetLogger("WinValriVel.HelperForExcel");
        /// <summary>
        /// Holds the last CSV table parsed by the paged LoadDataFromExcel, and the file it came
        /// from. It is static, so every caller shares it.
        /// </summary>
        private static DataTable table_CSV = null;
        private static string file_CSV = null;
        /// <summary>
        /// 根据Excel获取数据结构
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="isIncludeHeader">是否包括列头</param>
        public static DataTable GetSchemaFromExcel(string fileName, string sheetName, bool isIncludeHeader)
        {
            // Returns the reader's schema table, which has one row per column of the sheet, not
            // the sheet's data. Any failure is printed and turns into a null result.
            try
            {
                string strConn;
                // HDR=YES makes Jet take the first sheet row as column names; with HDR=NO it names
                // the columns F1, F2 and so on.
                if (isIncludeHeader)
                {
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";
                }
                else
                {
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=NO;IMEX=1'";
                }
                OleDbConnection Conn = new OleDbConnection(strConn);
                Conn.Open();
                // Jet addresses a worksheet as "[name$]". The schema itself is read by
                // GetTableSchema over a second connection built from the same string.
                string sql = "SELECT * FROM  [" + sheetName + "$]";
                DataTable dt = GetTableSchema(strConn, sql);

                return dt;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }



        /// <summary>
        /// Runs the query with KeyInfo and returns the reader's schema table. The reader and
        /// connection are disposed before returning, so the caller gets a detached DataTable.
        /// </summary>
        private static DataTable GetTableSchema(string connectString, string queryString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectString))
            {
                connection.Open();
                IDbCommand command = connection.CreateCommand();
                command.CommandText = queryString;
                DataTable table = null;
                using (IDataReader reader = command.ExecuteReader(CommandBehavior.KeyInfo))
                {
                    table = reader.GetSchemaTable();
                }

                return table;
            }
        }
        /// <summary>
        /// Predicate for List.Find in the paged LoadDataFromExcel: it matches a mapping whose
        /// Self.DbFieldName equals "Name" exactly, case included.
        /// </summary>
        private static bool getData(ItemTarget itemTag)
        {
            if (itemTag.Self.DbFieldName.Equals("Name"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 从Excel中加载数据
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="isIncludeHeader">是否包括列头</param>
        /// <param name="dataTable">返回的数据集</param>
        /// <returns></returns>
        public static bool LoadDataFromExcel(string fileName, string sheetName, bool isIncludeHeader,int startRecord, int maxRecord, out DataTable dataTable)
        {
            // Starts with an empty table named after the sheet, so the out value is never null
            // when an exception is caught before a reader assigns it; result stays false in that
            // case.
            bool result = false;
            dataTable = new DataTable(sheetName);
            try
            {
                string strConn = string.Empty;
                string sheetOrTableSQLCMD = string.Empty;
                // Stays null when the mapping list is empty or has no "Name" entry; ReadSheet then
                // keeps rows whatever the name column holds.
                string nameColumnForFilter = null;
                FileInfo fileInfo = new FileInfo(fileName);
                if (MapManager.Instance.ItemTargetList != null && MapManager.Instance.ItemTargetList.Count > 0)
                {
                    // Find returns the first matching mapping only.
                    ItemTarget itemTarget = MapManager.Instance.ItemTargetList.Find(getData);
                    if (itemTarget != null)
                    {
                        sheetOrTableSQLCMD = "SELECT * FROM  [" + sheetName + "$]  WHERE " + itemTarget.TargetFieldNameForDisplay + "  <> ''  OR  " + itemTarget.TargetFieldNameForDisplay + "  <> null";
                        nameColumnForFilter = itemTarget.TargetFieldNameForDisplay;
                    }
                }
                else
                {
                    sheetOrTableSQLCMD = "SELECT * FROM  [" + sheetName + "$]";
                }

                // The extension is lower-cased, so ".XLS" also matches. Only .xls and .csv are
                // read; any other extension, .xlsx included, leaves the empty table and result
                // true.
                switch (fileInfo.Extension.ToLower())
                {
                    case ".xls":
                        if (isIncludeHeader)
                        {
                            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";
                        }
                        else
                        {
                            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=NO;IMEX=1'";
                        }
                       
                        // startRecord and maxRecord page over the rows ReadSheet keeps, not over
                        // raw sheet rows.
                        dataTable = ReadSheet(fileName, sheetName, isIncludeHeader, nameColumnForFilter, startRecord, maxRecord);
                        break;
                    case ".csv":
                        // For CSV the sheet name, header flag and paging are ignored: the whole
                        // file is parsed on every call, and the table, or null on failure, is
                        // cached together with the file name for the full-load overload.
                        dataTable = table_CSV = GetDataTableByCSV(fileName);
                        file_CSV = fileName;
                        break;
                }
                // A CSV file that cannot be parsed gives a null table.
                result = dataTable != null;

            }
            catch (Exception e)
            {
                logger.Error("LoadDataFromExcel()出错,原因:", e);
            }
            return result;
        }


        /// <summary>
        /// 从Excel中加载数据(默认取所有记录数)
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="isIncludeHeader">是否包括列头</param>
        /// <param name="dataTable">返回的数据集</param>
        /// <returns></returns>
        public static bool LoadDataFromExcel(string fileName, string sheetName, bool isIncludeHeader, out DataTable dataTable)
        {
            // Same dispatch as the paged overload, but reads every row and takes the filter column
            // from DicItemContactConfirm["Name"].SourceFieldName.
            bool result = false;
            dataTable = new DataTable(sheetName);
            try
            {
                string strConn = string.Empty;
                string sheetOrTableSQLCMD = string.Empty;
                FileInfo fileInfo = new FileInfo(fileName);
                string itemTargetFieldName = string.Empty;
                // If the dictionary has entries but no "Name" key, the indexer throws
                // KeyNotFoundException, the catch logs it and the method returns false. With a
                // null or empty dictionary the field name stays empty and ReadSheet filters
                // nothing.
                if (MapManager.Instance.DicItemContactConfirm != null && MapManager.Instance.DicItemContactConfirm.Count > 0)
                {
                    itemTargetFieldName = MapManager.Instance.DicItemContactConfirm["Name"].SourceFieldName;
                    sheetOrTableSQLCMD = "SELECT * FROM  [" + sheetName + "$]  WHERE " + itemTargetFieldName + "  <> ''  OR  " + itemTargetFieldName + "  <> null";
                }
                else
                {
                    sheetOrTableSQLCMD = "SELECT * FROM  [" + sheetName + "$]";
                }

                switch (fileInfo.Extension.ToLower())
                {
                    case ".xls":
                        if (isIncludeHeader)
                        {
                            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";
                        }
                        else
                        {
                            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0;HDR=NO;IMEX=1'";
                        }

                        // Start 0 and maximum 0 mean: begin at the first kept row and take all of
                        // them.
                        dataTable = ReadSheet(fileName, sheetName, isIncludeHeader, itemTargetFieldName, 0, 0);
                        break;
                    case ".csv":
                        // Reuses the table the paged overload last parsed from the same file. The
                        // file is read when that cached table is missing, has no rows or came
                        // from another file.
                        if (table_CSV != null && table_CSV.Rows.Count > 0 && fileName == file_CSV)
                            dataTable = table_CSV;
                        else
                            dataTable = GetDataTableByCSV(fileName);
                        break;
                }
                // False only when the CSV parse gave null; an .xls read that throws is caught
                // below and also leaves false.
                result = dataTable != null;

            }
            catch (Exception e)
            {
                logger.Error("LoadDataFromExcel()出错,原因:", e);
            }
            return result;
        }

        /// <summary>
        /// 获取工作表名
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="worksheetList"></param>
        /// <returns></returns>
        public static bool GetSheets(string fileName, out List<string> worksheetList)
        {
            // WorkbookFactory.Create detects .xls or .xlsx from the stream content. Names are
            // added in workbook order. If reading fails part way, the list keeps the names already
            // added while the result stays false.
            bool result = false;
            worksheetList = new List<string>();
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    IWorkbook workbook = WorkbookFactory.Create(stream);
                    for (int i = 0; i < workbook.NumberOfSheets; i++)
                    {
                        worksheetList.Add(workbook.GetSheetName(i));
                    }
                }
                result = true;
            }
            catch (Exception exp)
            {
                logger.Error("GetSheets()出错.原因:", exp);
            }
            return result;
        }
        /// <summary>
        /// 获取"工作表名"(作为CSV文件,没有工作表名可言)
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="worksheetList"></param>
        /// <returns></returns>
        public static bool GetSheetsForCSV(string fileName, out List<string> worksheetList)
        {
            // A CSV file is one table, so its single "sheet" name is the file name without
            // directory or extension, e.g. "contacts.csv" gives "contacts".
            bool result = false;
            worksheetList = new List<string>();
            try
            {
                worksheetList.Add(Path.GetFileNameWithoutExtension(fileName));
                result = true;
                return result;
            }
            catch (Exception exp)
            {
                logger.Error("GetSheetsForCSV()出错,原因:", exp);
                return result;
            }
        }
        /// <summary>
        /// 插入数据到Excel(多表)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static bool InsertTableToWorksheet(string fileName, DataSet dataSet)
        {
            // Sheet names come from each table's TableName, but every sheet is created with the
            // columns of the first table. The && short-circuits, so nothing is inserted when no
            // sheet could be created. An empty DataSet makes Tables[0] throw, which is caught and
            // gives false.
            bool result = false;
            try
            {
                List<string> listSheetName = new List<string>();
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    listSheetName.Add(dataTable.TableName);
                }
                if (CreateTableByDataTable(fileName, listSheetName, dataSet.Tables[0]) && IntoTableByDataTable(fileName, listSheetName, dataSet))
                {
                    result = true;
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }
        /// <summary>
        /// 插入数据到Excel(单表)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="sheetName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool InsertTableToWorksheet(string fileName, string sheetName, DataTable dataTable, bool isIncludeHeader, bool isExport)
        {
            bool result = false;
            try
            {
                // Creation must come first; an existing sheet still counts as created, see the
                // single-table CreateTableByDataTable.
                if (CreateTableByDataTable(fileName, sheetName, dataTable) && IntoTableByDataTable(fileName, sheetName, dataTable))
                {
                    result = true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }
        /// <summary>
        /// 创建表(多表名)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="listSheetName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool CreateTableByDataTable(string fileName, List<string> listSheetName, DataTable dataTable)
        {
            // A table with no rows creates no sheets and returns false, even though the schema
            // alone would be enough.
            bool result = false;
            if (dataTable == null || dataTable.Rows.Count == 0 || listSheetName == null || listSheetName.Count == 0)
            {
                return result;
            }
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0';";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    // One CREATE TABLE per name; the result is true when at least one succeeds,
                    // and a failing name is printed while the loop goes on.
                    foreach (string tableName in listSheetName)
                    {
                        StringBuilder sb = new StringBuilder();
                        // The table name is appended bare, without brackets, unlike the
                        // single-table overload.
                        sb.Append("CREATE TABLE ").Append(tableName).Append(" (");

                        for (int i = 0; i < dataTable.Columns.Count; i++)
                        {
                            sb.Append("[").Append(dataTable.Columns[i].ColumnName).Append("]");
                            // DateTime columns become Datetime; every other type becomes
                            // Varchar(64).
                            if (dataTable.Columns[i].DataType == typeof(DateTime))
                            {
                                sb.Append(" Datetime, ");
                            }
                            else
                            {
                                sb.Append(" Varchar(64), ");
                            }
                        }
                        sb.Append(")");
                        // Example: columns A (string) and B (DateTime) on sheet T build "CREATE
                        // TABLE T ([A] Varchar(64), [B] Datetime, )", and the Replace removes the
                        // trailing separator to give "...[B] Datetime)".
                        string SQLCMD = sb.ToString().Replace(", )", ")");
                        try
                        {
                            OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                            // The connection is opened and closed around each statement, and the
                            // catch closes it too, so the next name's Open finds it closed.
                            Conn.Open();
                            dbCmd.ExecuteNonQuery();
                            Conn.Close();
                            result = true;
                        }
                        catch (Exception e)
                        {
                            Conn.Close();
                            Console.WriteLine(e.Message);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        public static bool IntoTableByDataTable(string fileName, string sheetName, DataTable dataTable)
        {
            // Returns false without touching the file when there are no rows or no sheet name.
            bool result = false;
            if (dataTable == null || dataTable.Rows.Count == 0 || string.IsNullOrEmpty(sheetName))
            {
                return result;
            }
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0';";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    // One connection stays open for every row of this table.
                    Conn.Open();
                    string strSqlCmMast = "INSERT INTO " + sheetName + "(";
                    string strSqlCmVal = string.Empty;
                    StringBuilder sbSqlCmMast = new StringBuilder();
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        sbSqlCmMast.Append("[").Append(dataTable.Columns[i].ColumnName).Append("], ");
                    }
                    // Example: sheet S with columns A and B gives "INSERT INTO S([A], [B])
                    // Values(" once the trailing ", )" is collapsed.
                    strSqlCmMast += sbSqlCmMast.ToString() + ") Values(";
                    strSqlCmMast = strSqlCmMast.Replace(", )", ")");
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        StringBuilder sbSqlCmVal = new StringBuilder();
                        List<string> values = new List<string>();
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            // One positional "?" per column; OleDb binds parameters by order, so
                            // the value list must follow the column order.
                            sbSqlCmVal.Append("?, ");
                            // Convert.ToString turns DBNull into an empty string, so null cells
                            // are written as empty text.
                            values.Add(Convert.ToString(dataTable.Rows[i][j]));
                        }
                        sbSqlCmVal.Append(")");
                        strSqlCmVal = sbSqlCmVal.ToString();
                        strSqlCmVal = strSqlCmVal.Replace(", )", ")");
                        try
                        {
                            string SQLCMD = strSqlCmMast + strSqlCmVal;
                            OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                            foreach (string value in values)
                            {
                                dbCmd.Parameters.AddWithValue("?", value);
                            }
                            // A failing row is printed and skipped; the remaining rows are still
                            // inserted.
                            dbCmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                        }
                    }
                }
                // Reaching here means the loop finished, so the result is true even when some rows
                // failed.
                result = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        public static bool DropTable(string fileName, string sheetName, bool isExport)
        {
            // Tries "[name$]" and then "[name]", since a sheet can be addressed either way; the
            // result is true when either DROP succeeds, and failures are printed.
            bool result = false;
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0';";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("DROP TABLE [").Append(sheetName).Append("$]");
                    string SQLCMD = sb.ToString();
                    try
                    {
                        OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                        Conn.Open();
                        dbCmd.ExecuteNonQuery();
                        result = true;
                    }
                    catch (Exception e)
                    {
                        Conn.Close();
                        Console.WriteLine(e.Message);
                    }

                    sb = new StringBuilder();
                    sb.Append("DROP TABLE [").Append(sheetName).Append("]");
                    SQLCMD = sb.ToString();
                    try
                    {
                        OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                        Conn.Open();
                        dbCmd.ExecuteNonQuery();
                        result = true;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// 创建表(单表)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="sheetName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool CreateTableByDataTable(string fileName, string sheetName, DataTable dataTable)
        {
            // Unlike the multi-name overload, every column becomes Varchar(64) whatever its type,
            // and the sheet name is bracketed.
            bool result = false;
            if (dataTable == null || dataTable.Rows.Count == 0 || string.IsNullOrEmpty(sheetName))
            {
                return result;
            }
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0';";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("CREATE TABLE [").Append(sheetName).Append("] (");

                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        sb.Append("[").Append(dataTable.Columns[i].ColumnName).Append("]");
                        sb.Append(" Varchar(64), ");
                    }
                    sb.Append(")");
                    string SQLCMD = sb.ToString().Replace(", )", ")");
                    try
                    {
                        OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                        Conn.Open();
                        dbCmd.ExecuteNonQuery();
                        result = true;
                    }
                    catch (Exception e)
                    {
                        // An error whose message contains both "表" and "已存在", the localized text
                        // for a table that already exists, counts as success, so an existing sheet
                        // can still be filled by IntoTableByDataTable. A message in another
                        // language does not match and gives false.
                        if (e.Message.IndexOf("表") >= 0 && e.Message.IndexOf("已存在") >= 0)
                        {
                            result = true;
                        }
                        Console.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        public static bool IntoTableByDataTable(string fileName, List<string> listSheetName, DataSet dataSet)
        {
            // The name list is only checked for being non-empty; each table goes into the sheet
            // named after its own TableName, which matches the names InsertTableToWorksheet passed
            // to creation.
            bool result = false;
            if (dataSet == null || dataSet.Tables.Count == 0 || listSheetName == null || listSheetName.Count == 0)
            {
                return result;
            }
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties='Excel 8.0';";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    foreach (DataTable dataTable in dataSet.Tables)
                    {
                        string strSqlCmMast = "INSERT INTO [" + dataTable.TableName + "] (";
                        string strSqlCmVal = string.Empty;
                        StringBuilder sbSqlCmMast = new StringBuilder();
                        for (int i = 0; i < dataTable.Columns.Count; i++)
                        {
                            sbSqlCmMast.Append("[").Append(dataTable.Columns[i].ColumnName).Append("], ");
                        }
                        strSqlCmMast += sbSqlCmMast.ToString() + ") Values(";
                        strSqlCmMast = strSqlCmMast.Replace(", )", ")");
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            StringBuilder sbSqlCmVal = new StringBuilder();
                            List<string> values = new List<string>();
                            for (int j = 0; j < dataTable.Columns.Count; j++)
                            {
                                // The birthday column is normalized to yyyy-MM-dd: a value parsed
                                // as 5 March 1990 becomes "1990-03-05". DateTime.Parse uses the
                                // current culture, and a value it cannot parse is kept unchanged
                                // by the empty catch.
                                if (dataTable.Columns[j].ColumnName == DEFAULTFORIMPORTANDEXPORT.FIELD_BIRTHDAY)
                                {
                                    string birthday = Convert.ToString(dataTable.Rows[i][j]);
                                    if (!string.IsNullOrEmpty(birthday))
                                    {
                                        try
                                        {
                                            DateTime date = DateTime.Parse(birthday);
                                            birthday = date.ToString("yyyy-MM-dd");
                                        }
                                        catch { }
                                    }

                                    sbSqlCmVal.Append("?, ");
                                    values.Add(birthday);
                                }
                                else
                                {
                                    sbSqlCmVal.Append("?, ");
                                    values.Add(Convert.ToString(dataTable.Rows[i][j]));
                                }
                            }
                            sbSqlCmVal.Append(")");
                            strSqlCmVal = sbSqlCmVal.ToString();
                            strSqlCmVal = strSqlCmVal.Replace(", )", ")");
                            try
                            {
                                string SQLCMD = strSqlCmMast + strSqlCmVal;
                                OleDbCommand dbCmd = new OleDbCommand(SQLCMD, Conn);
                                foreach (string value in values)
                                {
                                    dbCmd.Parameters.AddWithValue("?", value);
                                }
                                // Opened and closed around each row so the shared connection is
                                // closed before the next row's Open, also when the row fails.
                                Conn.Open();
                                dbCmd.ExecuteNonQuery();
                                Conn.Close();
                            }
                            catch (Exception e)
                            {
                                Conn.Close();

                                Console.WriteLine(e.Message);
                            }
                        }
                    }
                }
                // True once all tables were walked, even when single rows failed.
                result = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        public static bool ExportDataByExtension(string filePath, DataSet dataSet, string Extension)
        {
            // Returns false for a null or empty DataSet before any file is touched.
            logger.Info("HelperForExcel.ExportDataByExtension()开始导出数据...");
            try
            {
                if (dataSet == null || dataSet.Tables.Count == 0)
                {
                    return false;
                }
                // CSV holds one table only.
                if (Extension == ".csv")
                {
                    return ExportDataToCSV(filePath, dataSet.Tables[0]);
                }
                // Only ".xlsx", compared case-sensitively, gives an XSSF workbook; every other
                // non-CSV extension gives the binary .xls format. ".CSV" in upper case is not
                // caught by the CSV branch.
                IWorkbook workbook = Extension == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
                foreach (DataTable table in dataSet.Tables)
                {
                    // One worksheet per table, named after it; names Excel rejects are made safe.
                    ISheet worksheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(table.TableName));
                    // Row 0 holds column names, so table row i is written to sheet row i + 1.
                    IRow header = worksheet.CreateRow(0);
                    for (int col = 0; col < table.Columns.Count; col++)
                    {
                        header.CreateCell(col).SetCellValue(table.Columns[col].ColumnName);
                    }
                    // Every value is written as text, so phone numbers keep their leading zeros.
                    for (int row = 0; row < table.Rows.Count; row++)
                    {
                        IRow line = worksheet.CreateRow(row + 1);
                        for (int col = 0; col < table.Columns.Count; col++)
                        {
                            // DBNull converts to an empty string, giving an empty text cell.
                            line.CreateCell(col).SetCellValue(table.Rows[row][col].ToString());
                        }
                    }
                }
                // The file is opened only after every sheet is built, so a failure while building
                // leaves any existing file untouched; FileMode.Create overwrites it.
                using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
                logger.Info("HelperForExcel.ExportDataByExtension()导出了Excel文件成功!");
                return true;
            }
            catch (Exception exp)
            {
                // Failures are logged at Info level with the message only.
                logger.Info("HelperForExcel.ExportDataByExtension()导出失败！原因：" + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 读取.xls工作表：有列头时第一行为列名，否则列名为F1..Fn；所有单元格按显示的文字读取，跳过空行；
        /// 给出nameColumn且有此列时跳过该列为空的行；从第startRecord行起最多取maxRecord行（0为不限）
        /// </summary>
        private static DataTable ReadSheet(string fileName, string sheetName, bool isIncludeHeader, string nameColumn, int startRecord, int maxRecord)
        {
            // Every column is string-typed, and each value is the cell text produced by
            // DataFormatter.
            DataTable dataTable = new DataTable(sheetName);
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                IWorkbook workbook = WorkbookFactory.Create(stream);
                ISheet sheet = workbook.GetSheet(sheetName);
                DataFormatter formatter = new DataFormatter();
                int width = 0;
                // The first pass finds the widest row. LastCellNum is the last cell index plus
                // one, so rows of 3 and 5 cells give a width of 5 and ragged rows all fit.
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && row.LastCellNum > width)
                        width = row.LastCellNum;
                }
                int first = sheet.FirstRowNum;
                IRow headerRow = isIncludeHeader ? sheet.GetRow(first) : null;
                for (int c = 0; c < width; c++)
                {
                    // Blank or repeated header names fall back to the position name: headers
                    // "Name", "", "Name" give columns Name, F2, F3.
                    string name = headerRow == null ? string.Empty : formatter.FormatCellValue(headerRow.GetCell(c)).Trim();
                    if (string.IsNullOrEmpty(name) || dataTable.Columns.Contains(name))
                        name = "F" + (c + 1);
                    dataTable.Columns.Add(name, typeof(string));
                }
                int skipped = 0;
                // With a header the data starts one row after the first row; otherwise the first
                // row is data.
                for (int r = isIncludeHeader ? first + 1 : first; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    // A row is skipped only when all its formatted values are empty.
                    object[] values = new object[width];
                    bool empty = true;
                    for (int c = 0; c < width; c++)
                    {
                        string value = formatter.FormatCellValue(row.GetCell(c));
                        values[c] = value;
                        empty &= string.IsNullOrEmpty(value);
                    }
                    if (empty)
                        continue;
                    // When a filter column is given but the sheet has no column of that name, the
                    // filter is ignored.
                    if (!string.IsNullOrEmpty(nameColumn) && dataTable.Columns.Contains(nameColumn)
                        && string.IsNullOrEmpty((string)values[dataTable.Columns[nameColumn].Ordinal]))
                        continue;
                    // skipped counts every kept row. Example: startRecord 2, maxRecord 3 and six
                    // kept rows: rows 1 and 2 are skipped, rows 3 to 5 added, and the loop breaks
                    // at row 6.
                    if (skipped++ < startRecord)
                        continue;
                    if (maxRecord > 0 && dataTable.Rows.Count >= maxRecord)
                        break;
                    dataTable.Rows.Add(values);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// 导出指定DataTable到CSV
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public static bool ExportDataToCSV(string filePath, DataTable table)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                // The existing file is deleted first, so CreateNew does not fail.
                FileStream fs = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write);
                // GB2312 is also the encoding GetDataTableByCSV reads with, so non-ASCII text
                // round-trips as far as GB2312 can represent it.
                StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));//自定义编码
                // CSV records end with CR LF on every platform; ReadCSV ends records at CR.
                sw.NewLine = "\r\n";
                //写标题
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // Header names are trimmed but never quoted.
                    sw.Write(table.Columns[i].ColumnName.ToString().Trim());
                    if (i + 1 < table.Columns.Count)
                    {
                        sw.Write(",");
                    }
                }
                sw.WriteLine("");
                //写内容 
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        string tempstr = table.Rows[i][j].ToString().Trim();
                        // Caption defaults to ColumnName, so a column named with "生日" matches. A
                        // non-empty value DateTime.Parse rejects throws, and the catch below makes
                        // the whole export return false.
                        if (table.Columns[j].Caption.Contains("生日") && !string.IsNullOrEmpty(tempstr))
                        {
                            tempstr = DateTime.Parse(tempstr).ToString("yyyy-MM-dd");
                        }
                        // Values containing an ASCII or full-width comma, a quote or a line break
                        // are wrapped in quotes, with their quotes doubled, so they stay one field.
                        if (tempstr.IndexOfAny(new char[] { ',', '，', '"', '\r', '\n' }) >= 0)
                        {
                            // Example: the value x"y,z is written as "x""y,z".
                            tempstr = "\"" + tempstr.Replace("\"", "\"\"") + "\"";
                        }
                        sw.Write(tempstr);
                        if (j + 1 < table.Columns.Count)
                        {
                            sw.Write(",");
                        }

                    }
                    sw.WriteLine("");
                }
                sw.Flush();
                // Closing the writer also closes the file stream.
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                // Any failure returns false without logging.
                return false;
            }
        }

        /// <summary>
        /// 根据CSV获取数据集
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static DataTable GetDataTableByCSV(string fileName)
        {
            try
            {
                // The whole file is read at once in GB2312.
                string csvText = File.ReadAllText(fileName, Encoding.GetEncoding("GB2312"));
                List<string[]> list = ReadCSV(csvText);
                DataTable dt = new DataTable();
                if (list != null && list.Count > 0)
                {
                    // The first record gives the column names, trimmed and all string-typed. A
                    // repeated name makes Columns.Add throw, and the method returns null.
                    for (int i = 0; i < list[0].Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(list[0][i].Trim(), typeof(string));
                        dt.Columns.Add(dataColumn);
                    }
                    for (int i = 1; i < list.Count; i++)
                    {
                        DataRow dataRow = dt.NewRow();
                        // A record longer than the header throws on the extra index and makes the
                        // whole result null; a shorter record leaves its remaining cells null.
                        for (int j = 0; j < list[i].Length; j++)
                        {
                            dataRow[j] = list[i][j].ToString().Trim();
                        }
                        dt.Rows.Add(dataRow);
                    }
                }
                // Empty text makes ReadCSV return null, which gives a table with no columns or
                // rows rather than null.
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 解析CSV文本
        /// </summary>
        /// <param name="csvText"></param>
        /// <returns></returns>
        public static List<string[]> ReadCSV(string csvText)
        {
            try
            {
                List<string[]> results; ;
                // Text that is empty or only one line break or tab gives null instead of a list.
                if (string.IsNullOrEmpty(csvText) || csvText == "\r\n" || csvText == "\r" || csvText == "\n" || csvText == "\t")
                {
                    return null;
                }

                results = new List<string[]>();
                List<string> line = new List<string>();
                StringBuilder curValue = new StringBuilder();
                // inQuotes is true inside a quoted section. valueStarted stays true until a plain
                // character is added to the current field, so a quote opens a quoted section only
                // at the start of a field.
                bool inQuotes = false;
                bool valueStarted = true;
                int index;
                char curChar;
                for (index = 0; index < csvText.Length; index++)
                {
                    curChar = csvText[index];
                    if (inQuotes)
                    {
                        if (curChar == '"')
                        {
                            // Inside quotes a doubled quote is one literal quote, and the second
                            // quote is skipped.
                            if ((index < (csvText.Length - 1)) && (csvText[index + 1] == '"'))
                            {
                                curValue.Append('"');
                                index++;
                            }
                            else
                            {
                                // A lone quote ends the quoted section; characters after it up to
                                // the next comma join the same field.
                                inQuotes = false;
                            }
                        }
                        else
                        {
                            curValue.Append(curChar);
                        }
                    }
                    else
                    {
                        switch (curChar)
                        {
                            case '"':
                                // A quote in the middle of an unquoted field is kept literally:
                                // ab"c stays ab"c.
                                if (valueStarted)
                                {
                                    inQuotes = true;
                                }
                                else
                                {
                                    curValue.Append(curChar);
                                }
                                break;
                            case ',':
                                // A comma ends the field; Remove clears the builder for the next
                                // one.
                                line.Add(curValue.ToString());
                                curValue.Remove(0, curValue.Length);
                                valueStarted = true;
                                break;
                            // '\r' or a lone '\n' ends a record, and a '\n' right after '\r' is
                            // consumed with it.
                            case '\r':
                            case '\n':
                                // A blank line still yields a record with one empty field, because
                                // valueStarted is true at its start.
                                if ((curValue.Length > 0) || valueStarted)
                                {
                                    line.Add(curValue.ToString());
                                    curValue.Remove(0, curValue.Length);
                                }

                                results.Add(line.ToArray());
                                line.Clear();
                                valueStarted = true;
                                if (curChar == '\r' && (index < (csvText.Length - 1)) && (csvText[index + 1] == '\n'))
                                {
                                    index++;
                                }
                                break;

                            default:
                                valueStarted = false;
                                curValue.Append(curChar);
                                break;
                        }
                    }
                }
                // Adds the last record when the text does not end with a line break; text ending
                // in a line break adds nothing here.
                if (curValue.Length > 0 || line.Count > 0)
                {
                    line.Add(curValue.ToString());
                    results.Add(line.ToArray());
                }
                // Example: a,"b,""c"""CRLF d gives two records, ["a", "b,\"c\""] and ["d"].
                return results;
            }
            catch
            {
                // Any exception during parsing gives null.
                return null;
            }
        }
    }


}
