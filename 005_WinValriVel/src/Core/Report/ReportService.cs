/*
 * Builds sales, product, customer and call-log reports by filling placeholder tokens in SQL text
 * templates, running them through AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery, and copying
 * each result row into a display object whose fields are all strings. Each Get method first runs a
 * grouped detail query made by its MakeUp…SQL builder. Only if that query returned rows does it
 * run the matching ungrouped ForTotal query. It then appends a row labelled 汇总数据 to both the
 * returned list and the detail DataTable. The two builders of each pair widen the caller's range
 * in the same way, to whole days or whole months, so detail and total cover the same span. The
 * finished detail table goes into the shared static ExportDataTable, which keeps whatever the most
 * recent report with rows put there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataAccess;
using WinValriVel.Core.ImportAndExport;

namespace WinValriVel.Core.Report
{
    /// <summary>
    /// Holds no instance state, and every member is static or const, so callers use it without
    /// creating an instance; the only mutable shared value is ExportDataTable.
    /// </summary>
    public class ReportService
    {
        // 查询消费数据报表
        private const string QueryConsumeReportSql = "select Convert(NVARCHAR(@#DATETIMELENGTH#@), Consume_Time, 102) AS 日期, SUM([Product_Count]) AS 销售总数, SUM(Pay_Amount) AS 销售总额, SUM(Pay_Amount)/(CASE SUM([Product_Count]) WHEN 0 THEN 1 ELSE SUM([Product_Count]) END) AS 平均售价, SUM(Pay_Amount)/(CASE SUM(Payable) WHEN 0 THEN 1 ELSE  SUM(Payable) END)  AS 折扣率, SUM(Points) AS 所得积分 FROM T_Consume_Record WHERE   IS_Canceled= '0' AND Consume_Time >= '@#DATETIMESTART#@' AND Consume_Time <= '@#DATETIMEEND#@' GROUP BY CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Consume_Time, 102) ORDER BY  日期 ASC, 销售总额 DESC, 销售总数 DESC";
        /// <summary>
        /// Same aggregates as the grouped consume query but without GROUP BY, so SQL returns
        /// exactly one row for the whole range. The CASE divisors swap a zero sum for 1 so the
        /// division cannot fail: Pay_Amount summing to 300 over Product_Count 4 gives 平均售价 75,
        /// while a Product_Count sum of 0 divides by 1 and returns the Pay_Amount sum itself. 折扣率
        /// works the same way, as paid over payable; for example, 90 paid on 100 payable gives 0.9.
        /// </summary>
        private const string QueryConsumeReportSqlForTotal = "SELECT SUM([Product_Count]) AS 销售总数, SUM(Pay_Amount) AS 销售总额, SUM(Pay_Amount)/(CASE SUM([Product_Count]) WHEN 0 THEN 1 ELSE SUM([Product_Count]) END) AS 平均售价, SUM(Pay_Amount)/(CASE SUM(Payable) WHEN 0 THEN 1 ELSE  SUM(Payable) END) AS 折扣率, SUM(Points) AS 所得积分 FROM T_Consume_Record WHERE IS_Canceled = '0' AND Consume_Time >= '@#DATETIMESTART#@' AND Consume_Time <= '@#DATETIMEEND#@'";

        // 查询产品数据报表
        private const string QueryProductsReportSql = "SELECT T_Product.Name AS 产品名称,  SUM(T_Consume_Item.Pay_Amount) AS 销售总额, SUM(T_Consume_Item.Product_Count) AS 销售总数, SUM(T_Consume_Item.Pay_Amount)/(CASE SUM(T_Consume_Item.Product_Count) WHEN 0 THEN 1 ELSE SUM(T_Consume_Item.Product_Count) END) AS 平均售价, SUM(T_Consume_Item.Pay_Amount)/(CASE SUM(T_Consume_Item.Payable) WHEN 0 THEN 1 ELSE  SUM(T_Consume_Item.Payable) END) AS 折扣率, SUM(T_Consume_Item.Points) AS 所得积分 FROM T_Product,T_Consume_Item,T_Consume_Record WHERE T_Consume_Record.ID=T_Consume_Item.Consume_ID and T_Consume_Item.Product_ID=T_Product.ID AND T_Consume_Record.Is_Canceled = '0' AND T_Consume_Record.Consume_Time >= '@#DATETIMESTART#@' AND T_Consume_Record.Consume_Time <= '@#DATETIMEEND#@' GROUP BY T_Product.Name ORDER BY 销售总额 DESC, 销售总数 DESC";
        /// <summary>
        /// Joins only items to records, not to T_Product, so the total counts every uncanceled item
        /// in range, while the detail query keeps only items whose Product_ID matches a product. It
        /// also groups detail rows by product name, so two products sharing a name are merged into
        /// one row.
        /// </summary>
        private const string QueryProductsReportSqlForTotal = "SELECT SUM(T_Consume_Item.Pay_Amount) AS 销售总额, SUM(T_Consume_Item.Product_Count) AS 销售总数,  SUM(T_Consume_Item.Pay_Amount)/(CASE SUM(T_Consume_Item.Product_Count) WHEN 0 THEN 1 ELSE SUM(T_Consume_Item.Product_Count) END) AS 平均售价, SUM(T_Consume_Item.Pay_Amount)/(CASE SUM(T_Consume_Item.Payable) WHEN 0 THEN 1 ELSE  SUM(T_Consume_Item.Payable) END) AS 折扣率, SUM(T_Consume_Item.Points) AS 所得积分 FROM T_Consume_Item,T_Consume_Record WHERE  T_Consume_Record.ID=T_Consume_Item.Consume_ID and T_Consume_Record.Is_Canceled = '0' AND T_Consume_Record.Consume_Time >= '@#DATETIMESTART#@' AND T_Consume_Record.Consume_Time <= '@#DATETIMEEND#@'";

        // 查询客户数据报表
        private const string QueryCustomersReportSql = "SELECT T_Linkman.Name AS 客户名字,  SUM(T_Consume_Record.Pay_Amount) AS 销售总额, SUM(T_Consume_Record.Product_Count) AS 销售总数, SUM(T_Consume_Record.Pay_Amount)/(CASE SUM(T_Consume_Record.Product_Count) WHEN 0 THEN 1 ELSE SUM(T_Consume_Record.Product_Count) END) AS 平均售价, SUM(T_Consume_Record.Pay_Amount)/(CASE SUM(T_Consume_Record.Payable) WHEN 0 THEN 1 ELSE  SUM(T_Consume_Record.Payable) END) AS 折扣率, SUM(T_Consume_Record.Points) AS 所得积分 FROM T_Consume_Record JOIN T_Linkman ON T_Linkman.ID = T_Consume_Record.Linkman_ID WHERE T_Consume_Record.Is_Canceled = '0' AND T_Consume_Record.Consume_Time >= '@#DATETIMESTART#@' AND T_Consume_Record.Consume_Time <= '@#DATETIMEEND#@' GROUP BY T_Linkman.Name ORDER BY 销售总额 DESC, 销售总数 DESC, 客户名字 ASC";
        /// <summary>
        /// Has no join to T_Linkman, so the total sums every uncanceled record in range. The detail
        /// query keeps only records whose Linkman_ID matches a contact, and groups them by contact
        /// name, so contacts with the same name share one row.
        /// </summary>
        private const string QueryCustomersReportSqlForTotal = "SELECT SUM(T_Consume_Record.Pay_Amount) AS 销售总额, SUM(T_Consume_Record.Product_Count) AS 销售总数,  SUM(T_Consume_Record.Pay_Amount)/(CASE SUM(T_Consume_Record.Product_Count) WHEN 0 THEN 1 ELSE SUM(T_Consume_Record.Product_Count) END) AS 平均售价, SUM(T_Consume_Record.Pay_Amount)/(CASE SUM(T_Consume_Record.Payable) WHEN 0 THEN 1 ELSE  SUM(T_Consume_Record.Payable) END) AS 折扣率, SUM(T_Consume_Record.Points) AS 所得积分 FROM T_Consume_Record WHERE T_Consume_Record.Is_Canceled = '0' AND T_Consume_Record.Consume_Time >= '@#DATETIMESTART#@' AND T_Consume_Record.Consume_Time <= '@#DATETIMEEND#@'";

        /// <summary>
        /// CONVERT with style 102 renders Start_Time as yyyy.mm.dd. The length placeholder
        /// truncates that text: 10 keeps the whole day, so rows group per day, and 7 keeps yyyy.mm,
        /// so rows group per month. COUNT(Duration) counts only rows whose Duration is not null.
        /// </summary>
        private const string QueryInCallBoundReportSql = "SELECT CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102) AS 日期, COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长,SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@'  And Is_Answered=@#Is_Answered#@ GROUP BY CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102)  ORDER BY 日期 ASC";
        /// <summary>
        /// Same as the template above but with no Is_Answered filter, so answered and unanswered
        /// calls of the chosen Call_Type are grouped together.
        /// </summary>
        private const string QueryAllInCallBoundReportSql = "SELECT CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102) AS 日期, COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长,SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@' GROUP BY CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102)  ORDER BY 日期 ASC";
        /// <summary>
        /// Ungrouped, so it yields one row for the whole range. Is_Answered is substituted
        /// unquoted, as a number, while Call_Type is substituted inside quotes.
        /// </summary>
        private const string QueryInCallBoundReportSqlForTotal = "SELECT COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长, SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@'  And Is_Answered=@#Is_Answered#@";
        /// <summary>
        /// Ungrouped total for the all-answers case; it has only the Call_Type filter, so no
        /// Is_Answered value is substituted into it.
        /// </summary>
        private const string QueryAllInCallBoundReportSqlForTotal = "SELECT COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长, SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@'";
        /// <summary>
        /// The Out templates filter on both Call_Type and Is_Answered.
        /// </summary>
        private const string QueryOutCallBoundReportSql = "SELECT CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102) AS 日期, COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长,SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@'  And Is_Answered=@#Is_Answered#@ GROUP BY CONVERT(NVARCHAR(@#DATETIMELENGTH#@), Start_Time, 102)  ORDER BY 日期 ASC";
        /// <summary>
        /// Its text matches the inbound total template; the Call_Type value filled in by the
        /// builder, not the choice of constant, is what separates outbound from inbound calls.
        /// </summary>
        private const string QueryOutCallBoundReportSqlForTotal = "SELECT COUNT(Duration) AS 通话数, SUM(Duration) AS 总通话时长, SUM(Duration)/COUNT(Duration) AS 平均通话时长, MAX(Duration) AS 最大通话时长, MIN(Duration) AS 最小通话时长 FROM T_BoundLog WHERE Start_Time >= '@#DATETIMESTART#@' AND Start_Time <= '@#DATETIMEEND#@' And Call_Type='@#Call_Type#@'  And Is_Answered=@#Is_Answered#@";

        /// <summary>
        /// Set by each Get method only when its detail query returns rows, to the detail table with
        /// the 汇总数据 row appended. A report that finds no rows leaves the previous report's table
        /// here.
        /// </summary>
        public static DataTable ExportDataTable = new DataTable();

        #region 报表查询中的操作
        #region 销售数据报表
        /// <summary>
        /// 查询要显示的销售数据报表据
        /// </summary>
        /// <param name="timeType">查询的时间类型</param>
        /// <param name="beginTime">开始的时间</param>
        /// <param name="endTime">结束的时间</param>
        public static List<ConsumeObject> GetConsumeReport(QueryReportTimeType timeType, DateTime beginTime, DateTime endTime)
        {
            // Assigned twice: first from the detail builder, then reused for the total query.
            string queryString = string.Empty;
            List<ConsumeObject> consumeObjectList = new List<ConsumeObject>();
            // The builder widens beginTime and endTime to whole days or months. The caller's
            // values stay unchanged, because DateTime is passed by value.
            queryString = MakeUpQueryConsumeReportSQL(timeType, beginTime, endTime);
            DataTable dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
            // A null or empty result skips the total query and the ExportDataTable update, so the
            // caller gets an empty list.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    ConsumeObject consumeObject = new ConsumeObject();
                    // ToString on a DBNull column value yields an empty string, so null aggregates
                    // show as blanks instead of throwing.
                    consumeObject.ConsumeTime = dr["日期"].ToString();
                    consumeObject.ConsumePayAmount = dr["销售总额"].ToString();
                    consumeObject.ConsumeTotalProductCount = dr["销售总数"].ToString();
                    consumeObject.ConsumeAveragePrice = dr["平均售价"].ToString();
                    consumeObject.ConsumeDiscountRate = dr["折扣率"].ToString();
                    consumeObject.ConsuemTotalPoints = dr["所得积分"].ToString();
                    consumeObjectList.Add(consumeObject);
                }

                // Passes the same unwidened arguments as the detail call; the total builder
                // repeats the same widening, so both queries cover an identical range.
                queryString = MakeUpQueryConsumeReportSQLForTotal(timeType, beginTime, endTime);
                ConsumeObject totalConsumeObj = new ConsumeObject();
                // NewRow gives a detached row with the detail table's columns. It is filled in the
                // loop and attached only at the Add call below.
                DataRow drTotal = dataTable.NewRow();
                DataTable dataTable1 = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
                if (dataTable1 != null && dataTable1.Rows.Count > 0)
                {
                    // The total query has no GROUP BY, so this loop sees one row. The 汇总数据 label
                    // fills the 日期 column, which the total query does not return.
                    foreach (DataRow dr in dataTable1.Rows)
                    {
                        totalConsumeObj = new ConsumeObject();
                        totalConsumeObj.ConsumeTime = "汇总数据";
                        totalConsumeObj.ConsumePayAmount = dr["销售总额"].ToString();
                        totalConsumeObj.ConsumeTotalProductCount = dr["销售总数"].ToString();
                        totalConsumeObj.ConsumeAveragePrice = dr["平均售价"].ToString();
                        totalConsumeObj.ConsumeDiscountRate = dr["折扣率"].ToString();
                        totalConsumeObj.ConsuemTotalPoints = dr["所得积分"].ToString();
                        consumeObjectList.Add(totalConsumeObj);
                        // The total row is keyed by the detail table's column names, so the
                        // aliases in both templates must stay identical or this indexer fails.
                        drTotal["日期"] = "汇总数据";
                        drTotal["销售总额"] = dr["销售总额"].ToString();
                        drTotal["销售总数"] = dr["销售总数"].ToString();
                        drTotal["平均售价"] = dr["平均售价"].ToString();
                        drTotal["折扣率"] = dr["折扣率"].ToString();
                        drTotal["所得积分"] = dr["所得积分"].ToString();
                    }
                }
                // The row is appended even when the total query returned nothing, in which case it
                // carries no values.
                dataTable.Rows.Add(drTotal);
                // Publishes the detail rows plus the total row for export, replacing whatever an
                // earlier report left there.
                ExportDataTable = dataTable;
            }
            return consumeObjectList;
        }

        /// <summary>
        /// 拼凑出查询消费数据报表的SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始的时间</param>
        /// <param name="dateTimeForEnd">结束的时间</param>
        public static string MakeUpQueryConsumeReportSQL(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            string sqlStr = QueryConsumeReportSql;
            // Preset to the day width; only the month branch changes it.
            string dateTimeForLength = "10";

            // Any value other than Day takes the month branch.
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // The end moves to the next midnight so the whole last day is inside the <=
                // comparison. For example, a start of the 5th at 14:20 and an end of the 7th at
                // 09:00 become the 5th at 00:00:00 and the 8th at 00:00:00.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
                dateTimeForLength = "10";
            }
            else
            {
                // Rebuilds the start as the first day of its month at midnight by parsing a
                // year-month-01 text.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // The end becomes the first day of the month after the end's month. An end in May
                // gives the first of June, and an end in December gives the first of January,
                // because AddMonths also rolls the year forward.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
                // Seven characters of the style-102 text keep only yyyy.mm, so the query groups
                // and labels rows per month.
                dateTimeForLength = "7";
            }
            
            // The length token appears twice in the template, in SELECT and in GROUP BY, and
            // Replace fills both, so the grouping and the displayed 日期 always use the same width.
            sqlStr = sqlStr.Replace("@#DATETIMELENGTH#@", dateTimeForLength);
            // Both bounds are midnights by this point, so the time part is written as 00:00:00. HH
            // gives a 24-hour value in the SQL literal.
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }

        /// <summary>
        /// 拼凑出汇总的数销售数据报表SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始的时间</param>
        /// <param name="dateTimeForEnd">结束的时间</param>
        public static string MakeUpQueryConsumeReportSQLForTotal(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // The total template has no length or grouping token, so only the two range tokens are
            // filled here.
            string sqlStr = QueryConsumeReportSqlForTotal;

            // This widening must stay the same as in MakeUpQueryConsumeReportSQL; otherwise the
            // 汇总数据 row would cover a different span from the detail rows.
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1); ;
            }
            else
            {
                // Same month rounding as the detail builder: first of the start's month up to the
                // first of the month after the end's month.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
            }
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }
        #endregion

        #region 产品数据报表
        /// <summary>
        /// 查询要显示的产品数据报表据
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始的时间</param>
        /// <param name="dateTimeForEnd">结束的时间</param>
        public static List<ProductObject> GetProductsReport(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            List<ProductObject> productObjectList = new List<ProductObject>();
            // The product detail query is grouped by product name only, so the time type here
            // affects only the range width, not the grouping.
            string queryString = MakeUpQueryProductReportSQL(queryTimeType, dateTimeForStart, dateTimeForEnd);
            DataTable dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
            // With no rows, the total query is skipped and ExportDataTable keeps its earlier
            // value.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    ProductObject productObject = new ProductObject();
                    // 产品名称 exists only in the detail result; the total row fills it with the 汇总数据
                    // label instead.
                    productObject.ProductName = dr["产品名称"].ToString();
                    productObject.ConsumePayAmount = dr["销售总额"].ToString();
                    productObject.ConsumeProductCount = dr["销售总数"].ToString();
                    productObject.ProductAveragePrice = dr["平均售价"].ToString();
                    productObject.DiscountRate = dr["折扣率"].ToString();
                    productObject.Points = dr["所得积分"].ToString();
                    productObjectList.Add(productObject);
                }

                // Uses the same unwidened arguments; the total builder widens them the same way
                // the detail builder did.
                queryString = MakeUpQueryProductReportSQLForTotal(queryTimeType, dateTimeForStart, dateTimeForEnd);
                ProductObject totalProductObject = new ProductObject();
                // A detached row shaped like the detail table; it is attached after the loop.
                DataRow drTotal = dataTable.NewRow();
                DataTable dataTable1 = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
                if (dataTable1 != null && dataTable1.Rows.Count > 0)
                {
                    // The ungrouped total query yields a single row, so this body runs once.
                    foreach (DataRow dr in dataTable1.Rows)
                    {
                        totalProductObject = new ProductObject();
                        totalProductObject.ProductName = "汇总数据";
                        totalProductObject.ConsumePayAmount = dr["销售总额"].ToString();
                        totalProductObject.ConsumeProductCount = dr["销售总数"].ToString();
                        totalProductObject.ProductAveragePrice = dr["平均售价"].ToString();
                        totalProductObject.DiscountRate = dr["折扣率"].ToString();
                        totalProductObject.Points = dr["所得积分"].ToString();
                        productObjectList.Add(totalProductObject);
                        // Column names must match the detail template's aliases, or the indexer
                        // throws.
                        drTotal["产品名称"] = "汇总数据";
                        drTotal["销售总额"] = dr["销售总额"].ToString();
                        drTotal["销售总数"] = dr["销售总数"].ToString();
                        drTotal["平均售价"] = dr["平均售价"].ToString();
                        drTotal["折扣率"] = dr["折扣率"].ToString();
                        drTotal["所得积分"] = dr["所得积分"].ToString();
                    }
                }
                // Appended whether or not the total query returned a row.
                dataTable.Rows.Add(drTotal);
                // The exported table ends with the total row after the per-product rows.
                ExportDataTable = dataTable;
            }

            return productObjectList;
        }

        /// <summary>
        /// 拼凑出查询产品数据报表的SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始时间</param>
        /// <param name="dateTimeForEnd">结束时间</param>
        public static string MakeUpQueryProductReportSQL(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // The product template has no length token, so no grouping width is set.
            string sqlStr = QueryProductsReportSql;
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // Same end-of-range rule as the sales report: the end date's next midnight,
                // compared with <=.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
            }
            else
            {
                // Month mode rounds the start down to the first of its month.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // Rounds the end up to the first of the following month, rolling the year forward
                // after December.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
            }
            // Bounds are filled as yyyy-MM-dd HH:mm:ss text into the quoted literals in the
            // template.
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }

        /// <summary>
        /// 拼凑出汇总数据的产品数据报表的SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始时间</param>
        /// <param name="dateTimeForEnd">结束时间</param>
        public static string MakeUpQueryProductReportSQLForTotal(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // The total template joins items to records only, so its widened range must match
            // MakeUpQueryProductReportSQL for the totals to line up.
            string sqlStr = QueryProductsReportSqlForTotal;
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // Kept identical to the detail builder's day widening.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
            }
            else
            {
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // Kept identical to the detail builder's month widening.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
            }
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }
        #endregion

        #region 客户数据报表
        /// <summary>
        /// 查询客户数据报表
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始时间</param>
        /// <param name="dateTimeForEnd">结束时间</param>
        public static List<CustomersObject> GetCustomersReport(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // Detail rows are grouped by customer name and ordered by amount, then count, then
            // name.
            string queryString = MakeUpQueryCustomerReportSQL(queryTimeType, dateTimeForStart, dateTimeForEnd);
            List<CustomersObject> customersObjectList = new List<CustomersObject>();
            DataTable dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
            // No rows means no total query and no ExportDataTable update.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    CustomersObject customersObject = new CustomersObject();
                    // 客户名字 is filled from the joined contact name; the total row uses the 汇总数据
                    // label instead.
                    customersObject.CustomerName = dr["客户名字"].ToString();
                    customersObject.CustomerPayAmount = dr["销售总额"].ToString();
                    customersObject.CustomerProductCount = dr["销售总数"].ToString();
                    customersObject.CustomerAveragePrice = dr["平均售价"].ToString();
                    customersObject.CustomerDiscountRate = dr["折扣率"].ToString();
                    customersObject.CustomerPoints = dr["所得积分"].ToString();
                    customersObjectList.Add(customersObject);
                }

                // Created before the total query runs; it stays detached until the Add call after
                // the loop.
                DataRow drTotal = dataTable.NewRow();
                queryString = MakeUpQueryCustomerReportSQLForTotal(queryTimeType, dateTimeForStart, dateTimeForEnd);
                CustomersObject totalCustomersObject = new CustomersObject();
                // The total query sums all uncanceled records in range without the contact join,
                // so it may exceed the sum of the detail rows.
                DataTable dataTable1 = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
                if (dataTable1 != null && dataTable1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable1.Rows)
                    {
                        // Runs once, because the total query is an ungrouped aggregate.
                        totalCustomersObject = new CustomersObject();
                        totalCustomersObject.CustomerName = "汇总数据";
                        totalCustomersObject.CustomerPayAmount = dr["销售总额"].ToString();
                        totalCustomersObject.CustomerProductCount = dr["销售总数"].ToString();
                        totalCustomersObject.CustomerAveragePrice = dr["平均售价"].ToString();
                        totalCustomersObject.CustomerDiscountRate = dr["折扣率"].ToString();
                        totalCustomersObject.CustomerPoints = dr["所得积分"].ToString();
                        customersObjectList.Add(totalCustomersObject);
                        // Column names must match the detail template's aliases.
                        drTotal["客户名字"] = "汇总数据";
                        drTotal["销售总额"] = dr["销售总额"].ToString();
                        drTotal["销售总数"] = dr["销售总数"].ToString();
                        drTotal["平均售价"] = dr["平均售价"].ToString();
                        drTotal["折扣率"] = dr["折扣率"].ToString();
                        drTotal["所得积分"] = dr["所得积分"].ToString();
                    }
                }
                // Appended even if the total query returned nothing.
                dataTable.Rows.Add(drTotal);
                // Export ends with the per-customer rows followed by the total row.
                ExportDataTable = dataTable;
            }

            return customersObjectList;
        }

        /// <summary>
        /// 拼凑出查询客户数据报表的SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始时间</param>
        /// <param name="dateTimeForEnd">结束时间</param>
        public static string MakeUpQueryCustomerReportSQL(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // The customer template has no length token; only the range bounds are filled.
            string sqlStr = QueryCustomersReportSql;
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // The end moves to the next midnight, so calls made on the last chosen day are
                // included.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
            }
            else
            {
                // Month mode snaps the start to the first of its month.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // Month mode moves the end to the first of the next month, for example from an end
                // in November to the first of December.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
            }
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }

        /// <summary>
        /// 拼凑出汇总数据的客户数据报表的SQL语句
        /// </summary>
        /// <param name="queryTimeType">查询的时间类型</param>
        /// <param name="dateTimeForStart">开始时间</param>
        /// <param name="dateTimeForEnd">结束时间</param>
        public static string MakeUpQueryCustomerReportSQLForTotal(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd)
        {
            // Must widen the range exactly as MakeUpQueryCustomerReportSQL does, so the total
            // matches the listed span.
            string sqlStr = QueryCustomersReportSqlForTotal;
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // Same day widening as the detail builder.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
            }
            else
            {
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // Same month widening as the detail builder.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
            }
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            return sqlStr;
        }
        #endregion

        #region 语音数据报表

        /// <summary>
        /// 获取 语音数据报表
        /// </summary>
        public static List<BoundInfoObject> GetBoundReport(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd, EnumBoundType boundType)
        {
            // The template depends on boundType as well as on the time type and range.
            string queryString = MakeUpQueryBoundReportSQL(queryTimeType, dateTimeForStart, dateTimeForEnd, boundType);
            List<BoundInfoObject> boundInfoObjectList = new List<BoundInfoObject>();
            DataTable dataTable = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
            // No rows means no total query and ExportDataTable stays unchanged.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                ExportDataTable = dataTable;
                foreach (DataRow dr in dataTable.Rows)
                {
                    BoundInfoObject boundObject = new BoundInfoObject();
                    // 日期 holds yyyy.mm.dd or yyyy.mm text, depending on the length chosen by the
                    // builder.
                    boundObject.BoundTime = dr["日期"].ToString();
                    boundObject.BoundCount = dr["通话数"].ToString();
                    boundObject.BoundTotalDuration = dr["总通话时长"].ToString();
                    boundObject.BoundAverageDuration = dr["平均通话时长"].ToString();
                    boundObject.BoundMaxDuration = dr["最大通话时长"].ToString();
                    boundObject.BoundMinDuration = dr["最小通话时长"].ToString();
                    boundInfoObjectList.Add(boundObject);
                }

                // The same boundType is passed so the total uses the same Call_Type and
                // Is_Answered filters as the detail rows.
                queryString = MakeUpQueryBoundReportSQLForTotal(queryTimeType, dateTimeForStart, dateTimeForEnd, boundType);
                BoundInfoObject totalBoundObject = new BoundInfoObject();
                // A detached row with the detail table's columns, attached after the loop.
                DataRow drTotal = dataTable.NewRow();
                DataTable dataTable1 = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(queryString);
                if (dataTable1 != null && dataTable1.Rows.Count > 0)
                {
                    ExportDataTable = dataTable1;
                    // Ungrouped query, so there is one row; its columns match the detail aliases
                    // apart from 日期.
                    foreach (DataRow dr in dataTable1.Rows)
                    {
                        totalBoundObject = new BoundInfoObject();
                        totalBoundObject.BoundTime = "汇总数据";
                        totalBoundObject.BoundCount = dr["通话数"].ToString();
                        totalBoundObject.BoundTotalDuration = dr["总通话时长"].ToString();
                        totalBoundObject.BoundAverageDuration = dr["平均通话时长"].ToString();
                        totalBoundObject.BoundMaxDuration = dr["最大通话时长"].ToString();
                        totalBoundObject.BoundMinDuration = dr["最小通话时长"].ToString();
                        boundInfoObjectList.Add(totalBoundObject);
                        // The label goes in 日期, which the total query does not return.
                        drTotal["日期"] = "汇总数据";
                        drTotal["通话数"] = dr["通话数"].ToString();
                        drTotal["总通话时长"] = dr["总通话时长"].ToString();
                        drTotal["平均通话时长"] = dr["平均通话时长"].ToString();
                        drTotal["最大通话时长"] = dr["最大通话时长"].ToString();
                        drTotal["最小通话时长"] = dr["最小通话时长"].ToString();
                    }
                }
                // Appended even when the total query returned nothing.
                dataTable.Rows.Add(drTotal);
                // The table left for export is the detail table with the total row appended.
                ExportDataTable = dataTable;
            }
            return boundInfoObjectList;
        }

        /// <summary>
        /// 拼凑出查询语音数据报表的SQL语句
        /// </summary>
        public static string MakeUpQueryBoundReportSQL(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd, EnumBoundType boundType)
        {
            // Set only by the three checks below. A boundType outside the five handled values
            // leaves it empty, so the replacements that follow have nothing to change.
            string sqlStr = string.Empty;
            // Answered and unanswered inbound kinds share a template; the Is_Answered value filled
            // in below separates them.
            if (boundType == EnumBoundType.InBoundNoAnswer || boundType == EnumBoundType.InBoundAnswer)
            {
                sqlStr = QueryInCallBoundReportSql;
            }
            if (boundType == EnumBoundType.OutBoundAnswer || boundType == EnumBoundType.OutBoundNoAnswer)
            {
                sqlStr = QueryOutCallBoundReportSql;
            }
            // AllInBound uses the template without an Is_Answered filter, so every inbound call is
            // counted.
            if (boundType == EnumBoundType.AllInBound)
            {
                sqlStr = QueryAllInCallBoundReportSql;
            }

            // Preset to the day width; the month branch switches it to 7.
            string dateTimeForLength = "10";
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // Next midnight after the end date, so the whole last day falls within the <=
                // bound on Start_Time.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
                dateTimeForLength = "10";
            }
            else
            {
                // Month mode rounds the start down to the first of its month at midnight.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                // Rounds the end up to the first of the following month, rolling into the next
                // year after December.
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
                // Keeps yyyy.mm of the style-102 text, so calls group per month.
                dateTimeForLength = "7";
            }

            // Fills both length tokens, in SELECT and in GROUP BY, so the grouping and the
            // displayed 日期 share one width.
            sqlStr = sqlStr.Replace("@#DATETIMELENGTH#@", dateTimeForLength);
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            // Inbound kinds use Call_Type 0 and outbound kinds use 1. Is_Answered is 1 for
            // answered calls and 0 for unanswered ones. The In and Out templates have an
            // Is_Answered placeholder, which the answered and unanswered kinds fill.
            if (boundType == EnumBoundType.InBoundAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
                sqlStr = sqlStr.Replace("@#Is_Answered#@", "1");
            }
            else if (boundType == EnumBoundType.InBoundNoAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
                sqlStr = sqlStr.Replace("@#Is_Answered#@", "0");
            }
            else if (boundType == EnumBoundType.OutBoundAnswer || boundType == EnumBoundType.OutBoundNoAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "1");
                // The answered flag is 1 only for OutBoundAnswer and 0 for OutBoundNoAnswer.
                sqlStr = sqlStr.Replace("@#Is_Answered#@", boundType == EnumBoundType.OutBoundAnswer ? "1" : "0");
            }
            else if (boundType == EnumBoundType.AllInBound)
            {
                // Only Call_Type is filled, because the all-inbound template carries no
                // Is_Answered token.
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
            }
            return sqlStr;
        }

        /// <summary>
        /// 拼凑出汇总数据的语音数据报表的SQL语句
        /// </summary>
        public static string MakeUpQueryBoundReportSQLForTotal(QueryReportTimeType queryTimeType, DateTime dateTimeForStart, DateTime dateTimeForEnd, EnumBoundType boundType)
        {
            // Chosen from the same boundType checks as the detail builder; a value outside the
            // five handled kinds leaves the template empty.
            string sqlStr = string.Empty;
            if (boundType == EnumBoundType.InBoundNoAnswer || boundType == EnumBoundType.InBoundAnswer)
            {
                sqlStr = QueryInCallBoundReportSqlForTotal;
            }
            if (boundType == EnumBoundType.OutBoundAnswer || boundType == EnumBoundType.OutBoundNoAnswer)
            {
                sqlStr = QueryOutCallBoundReportSqlForTotal;
            }
            if (boundType == EnumBoundType.AllInBound)
            {
                sqlStr = QueryAllInCallBoundReportSqlForTotal;
            }
            // The total templates are ungrouped, so the width chosen here does not shape their
            // single result row.
            string dateTimeForLength = "10";
            if (queryTimeType == QueryReportTimeType.Day)
            {
                dateTimeForStart = dateTimeForStart.Date;
                // Same day widening as MakeUpQueryBoundReportSQL, so the totals cover the detail
                // span.
                dateTimeForEnd = dateTimeForEnd.Date.AddDays(1);
                dateTimeForLength = "10";
            }
            else
            {
                // Same month rounding as the detail builder: start of the first month up to the
                // start of the month after the end.
                dateTimeForStart = DateTime.Parse(dateTimeForStart.Year.ToString() + "-" + dateTimeForStart.Month.ToString() + "-01" + " 00:00:00");
                dateTimeForEnd = DateTime.Parse(dateTimeForEnd.AddMonths(1).Year.ToString() + "-" + dateTimeForEnd.AddMonths(1).Month.ToString() + "-01" + " 00:00:00");
                dateTimeForLength = "7";
            }

            sqlStr = sqlStr.Replace("@#DATETIMELENGTH#@", dateTimeForLength);
            sqlStr = sqlStr.Replace("@#DATETIMESTART#@", dateTimeForStart.ToString("yyyy-MM-dd HH:mm:ss"));
            sqlStr = sqlStr.Replace("@#DATETIMEEND#@", dateTimeForEnd.ToString("yyyy-MM-dd HH:mm:ss"));
            // The Call_Type and Is_Answered values must match MakeUpQueryBoundReportSQL, or the
            // 汇总数据 row would count a different set of calls than the rows above it.
            if (boundType == EnumBoundType.InBoundAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
                sqlStr = sqlStr.Replace("@#Is_Answered#@", "1");
            }
            else if (boundType == EnumBoundType.InBoundNoAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
                sqlStr = sqlStr.Replace("@#Is_Answered#@", "0");
            }
            else if (boundType == EnumBoundType.OutBoundAnswer || boundType == EnumBoundType.OutBoundNoAnswer)
            {
                sqlStr = sqlStr.Replace("@#Call_Type#@", "1");
                // OutBoundAnswer fills 1 and OutBoundNoAnswer fills 0, matching the detail
                // builder.
                sqlStr = sqlStr.Replace("@#Is_Answered#@", boundType == EnumBoundType.OutBoundAnswer ? "1" : "0");
            }
            else if (boundType == EnumBoundType.AllInBound)
            {
                // The all-inbound total has no Is_Answered token, so only Call_Type 0 is filled.
                sqlStr = sqlStr.Replace("@#Call_Type#@", "0");
            }

            return sqlStr;
        }

        #endregion
        #endregion
    }
}
