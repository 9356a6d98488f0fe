/*
 * Reads and writes consume records, their line items, products and linkman points in the SQL
 * Server CE store via AppMain.Instance.DaoForSqlServerCe. Every method is static and shares no
 * state. Each builds its SQL text by concatenation, passing values through EscapeSqlValue, and
 * copies DataTable columns onto ConsumeRecord, ConsumeItem, Product or LinkMan objects as strings.
 * Removal is a soft delete via Is_Deleted and cancelling sets Is_Canceled; writes that change rows
 * also set SyncStat to '0'. A sale is written by AddConsumeRecord (record row first, then one row
 * per item) and read back with GetConsumeItemConsumeRecordID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using WinValriVel.Core.Contact;

using WinValriVel.Core.Helper;

namespace WinValriVel.Core.Consume
{
    public class ConsumeService
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// it's becomes it''s. Null and empty are returned unchanged, and a null concatenated into
        /// the SQL text gives an empty literal ''. All other characters, including % and _, pass
        /// through as they are.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace("'", "''");
        }

        #region 获取消费记录信息
        /// <summary>
        /// Lists consume records that are not soft-deleted, newest first. ConsumeRecordType.Normal
        /// keeps only rows with Is_Canceled='0', Canceled keeps only '1', and any other value adds
        /// no cancel filter. Returns an empty list, never null, when the query yields no rows.
        /// </summary>
        public static List<ConsumeRecord> GetConsumeRecordByCondition(string strSearch, ConsumeRecordType type)
        {
            List<ConsumeRecord> consumeRecordList = new List<ConsumeRecord>();

            DataTable dt = new DataTable();
            string sql = "select T_Consume_Record.ID,T_Consume_Record.Linkman_ID,T_Consume_Record.Linkman_Name,"
                        + "T_Consume_Record.Consume_Time,T_Consume_Record.Phone_Number,T_Consume_Record.Total_Amount,"
                        + "T_Consume_Record.Product_Count,T_Consume_Record.Points,T_Consume_Record.Note "
                        + "from T_Consume_Record where T_Consume_Record.Is_Deleted='0'";

            if (type == ConsumeRecordType.Normal)
            {
                sql += "and T_Consume_Record.Is_Canceled='0'";

            }
            else if (type == ConsumeRecordType.Canceled)
            {
                sql += "and T_Consume_Record.Is_Canceled='1'";
            }

            if (!string.IsNullOrEmpty(strSearch))
            {
                // The escaped text is wrapped in % on both sides, so any record whose Linkman_Name
                // contains it matches.
                sql += "and T_Consume_Record.Linkman_Name like'%" + EscapeSqlValue(strSearch) + "%'";
            }

            sql += "ORDER BY T_Consume_Record.Consume_Time DESC";

            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    ConsumeRecord consumeRecord = new ConsumeRecord();
                    consumeRecord.ConsumeRecordID = dtRow["ID"].ToString();
                    // ConsumeTime gets the display form from CommonHelper, while SortConsumeTime
                    // on the next line keeps the raw column text.
                    consumeRecord.ConsumeTime = CommonHelper.GetShowTimeStrWithHourAndMinute(dtRow["Consume_Time"].ToString());
                    consumeRecord.SortConsumeTime = dtRow["Consume_Time"].ToString();
                    consumeRecord.PhoneNumber = dtRow["Phone_Number"].ToString();
                    consumeRecord.LinkmanID = dtRow["Linkman_ID"].ToString();
                    consumeRecord.LinkmanName = dtRow["Linkman_Name"].ToString();
                    consumeRecord.TotalAmount = dtRow["Total_Amount"].ToString();
                    consumeRecord.ProductCount = dtRow["Product_Count"].ToString();
                    consumeRecord.Points = dtRow["Points"].ToString();
                    consumeRecord.Note = dtRow["Note"].ToString();

                    consumeRecordList.Add(consumeRecord);
                }

                return consumeRecordList;
            }


            return new List<ConsumeRecord>();
        }

        /// <summary>
        /// Counts non-deleted records on the calendar day of dTime, whatever its time of day. The
        /// two bounds are that day and the next, formatted as yyyyMMdd and parsed by CONVERT style
        /// 112, giving a half-open range from midnight to the next midnight. Canceled records are
        /// counted too.
        /// </summary>
        public static string GetConsumeRecordCountByTime(DateTime dTime)
        {
            string strSql = string.Format("SELECT COUNT(*) FROM T_Consume_Record WHERE  Consume_Time >= CONVERT(datetime, '{0}', 112) and Consume_Time < CONVERT(datetime, '{1}', 112) And Is_Deleted = 0", dTime.ToString("yyyyMMdd"), dTime.AddDays(1).ToString("yyyyMMdd"));

            string strRtn = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSql);

            // Turns a null or empty scalar into "0", so callers always receive a numeric string.
            if (string.IsNullOrEmpty(strRtn))
            {
                strRtn = "0";
            }

            return strRtn;
        }

        /// <summary>
        /// Uses the same one-day window as the count. In SQL, SUM over no rows is NULL, so a day
        /// with no records comes back as "0" from the check below. The total is returned as text.
        /// </summary>
        public static string GetConsumeRecordTotalPayAmount(DateTime dTime)
        {
            string strSql = string.Format("SELECT sum(Total_Amount) FROM T_Consume_Record WHERE  Consume_Time >= CONVERT(datetime, '{0}', 112) and Consume_Time < CONVERT(datetime, '{1}', 112) And Is_Deleted = 0", dTime.ToString("yyyyMMdd"), dTime.AddDays(1).ToString("yyyyMMdd"));

            string strRtn = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSql);

            if (string.IsNullOrEmpty(strRtn))
            {
                strRtn = "0";
            }

            return strRtn;
        }

        /// <summary>
        /// Sums the points of the day's non-deleted records, with the same window and null handling
        /// as the amount total.
        /// </summary>
        public static string GetConsumeRecordTotalPoints(DateTime dTime)
        {
            string strSql = string.Format("SELECT sum(Points) FROM T_Consume_Record WHERE  Consume_Time >= CONVERT(datetime, '{0}', 112) and Consume_Time < CONVERT(datetime, '{1}', 112) And Is_Deleted = 0", dTime.ToString("yyyyMMdd"), dTime.AddDays(1).ToString("yyyyMMdd"));

            string strRtn = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(strSql);

            if (string.IsNullOrEmpty(strRtn))
            {
                strRtn = "0";
            }

            return strRtn;
        }

        #endregion

        /// <summary>
        /// Builds the line items of one consume record in two queries. The first gets product and
        /// item columns; the second gets the record's linkman, time and note, which are then copied
        /// onto every item.
        /// </summary>
        public static List<ConsumeItem> GetConsumeItemConsumeRecordID(string consumeRecordID)
        {
            List<ConsumeItem> cItemList = new List<ConsumeItem>();

            // The inner join on Product_ID drops any item whose product row is missing. Is_Deleted
            // is not checked, so soft-deleted products still match.
            string strSql = "select T_Product.Name,T_Product.Price,T_Consume_Item.Product_Count,T_Consume_Item.Payable,"
                            + "T_Consume_Item.Pay_Amount,T_Consume_Item.Points " +
                            " from T_Product,T_Consume_Item where T_Product.ID=T_Consume_Item.Product_ID " +
                            " and T_Consume_Item.Consume_ID='" + EscapeSqlValue(consumeRecordID) + "'";

            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    ConsumeItem cItem = new ConsumeItem();
                    cItem.ProductName = dtRow["Name"].ToString();
                    cItem.Price = dtRow["Price"].ToString();
                    cItem.Count = dtRow["Product_Count"].ToString();
                    cItem.Payable = dtRow["Payable"].ToString();
                    cItem.PayAmount = dtRow["Pay_Amount"].ToString();
                    cItem.Points = dtRow["Points"].ToString();
                    cItemList.Add(cItem);
                }
            }

            string consumeTime = string.Empty;
            string linkmanID = string.Empty;
            string note = string.Empty;
            // If this query returns no row, all three header values stay empty strings; if it
            // returns several, the last row wins.
            strSql = "select Linkman_ID,Consume_Time,Note from T_Consume_Record where ID='" + EscapeSqlValue(consumeRecordID) + "'";
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(strSql);

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    linkmanID = dtRow["Linkman_ID"].ToString();
                    consumeTime = dtRow["Consume_Time"].ToString();
                    note = dtRow["Note"].ToString();
                }
            }

            // When there are no items this loop does nothing and the header values are discarded,
            // so the result is an empty list.
            foreach (ConsumeItem item in cItemList)
            {
                item.LinkmanID = linkmanID;
                item.ConsumeTime = consumeTime;
                item.Note = note;
            }

            return cItemList;
        }

        /// <summary>
        /// Sets Linkman_ID on every record carrying this Call_ID. Returns false without touching
        /// the database when Call_ID is null or empty; otherwise returns true when at least one row
        /// changed.
        /// </summary>
        public static bool UpdatecConsumeLinkmanByCallID(string Call_ID, string Linkman_ID)
        {
            if (String.IsNullOrEmpty(Call_ID)) return false;

            string strSql = "update T_Consume_Record set SyncStat='0',Linkman_ID='" + EscapeSqlValue(Linkman_ID) + "' where Call_ID='" + EscapeSqlValue(Call_ID) + "'";

            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(strSql) > 0;

            return isSuccess;
        }

        #region 积分
        /// <summary>
        /// Returns linkmen with positive points that are not deleted, ordered by name. The left
        /// join yields one row per phone, or a single row with null phone columns for a linkman who
        /// has no phone.
        /// </summary>
        public static List<LinkMan> GetAllPointsRecord()
        {
            List<LinkMan> infoList = new List<LinkMan>();

            DataTable dt = new DataTable();
            string sql = "select T_Linkman.ID, T_Linkman.Name,T_Linkman.Points,T_Phone.Phone_Number,T_Phone.Phone_Type as Phone_Type from T_Linkman left join T_Phone on T_Phone.Linkman_ID = T_Linkman.ID  where T_Linkman.Points>0 and T_Linkman.Is_Deleted=0 order by T_Linkman.Name asc";
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);

            if (dt != null && dt.Rows.Count > 0)
            {
                string strId = string.Empty;
                foreach (DataRow dtRow in dt.Rows)
                {
                    string strCurrentId = dtRow["ID"].ToString();

                    if (strCurrentId.Equals(strId))
                    {
                        continue;
                    }

                    LinkMan li = new LinkMan();
                    li.Name = dtRow["Name"].ToString();
                    // A null Phone_Type, meaning no phone row, becomes -1 and falls to the default
                    // case, so no phone field is set. The cast unboxes, so the column must come
                    // back as an int, or InvalidCastException is thrown.
                    int phoneType = dtRow.IsNull("Phone_Type") ? -1 : (int)dtRow["Phone_Type"];
                    // Phone_Type 0 to 5 picks which of Phone0 to Phone5 receives the number. Any
                    // other value sets no phone, but the entry is still added.
                    switch (phoneType)
                    {
                        case 0:
                            li.Phone0 = dtRow["Phone_Number"].ToString();
                            break;
                        case 1:
                            li.Phone1 = dtRow["Phone_Number"].ToString();
                            break;
                        case 2:
                            li.Phone2 = dtRow["Phone_Number"].ToString();
                            break;
                        case 3:
                            li.Phone3 = dtRow["Phone_Number"].ToString();
                            break;
                        case 4:
                            li.Phone4 = dtRow["Phone_Number"].ToString();
                            break;
                        case 5:
                            li.Phone5 = dtRow["Phone_Number"].ToString();
                            break;
                        default:
                            break;
                    }

                    infoList.Add(li);
                }

                return infoList;
            }


            return new List<LinkMan>();
        }
        #endregion

        #region 产品项操作

        /// <summary>
        /// 通过条件获取所有消费项目
        /// </summary>
        /// <returns></returns>
        public static List<Product> GetProductByCondition(string strSearch)
        {
            List<Product> proList = new List<Product>();
            // Only non-deleted products are listed: all of them when strSearch is null or empty,
            // otherwise those whose name contains the escaped text.
            string sql = "select ID,Name,Quantifier,Price,Points,Note from T_Product where Is_Deleted='0'";

            if (!string.IsNullOrEmpty(strSearch))
            {
                sql += "and Name like '%" + EscapeSqlValue(strSearch) + "%'";
            }

            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);

            // Only null is checked here, so an empty table still returns the empty proList.
            if (dt != null)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    Product pro = new Product();

                    pro.ID = dtRow["ID"].ToString();
                    pro.ProductName = dtRow["Name"].ToString();
                    pro.Quantifier = dtRow["Quantifier"].ToString();
                    pro.Price = dtRow["Price"].ToString();
                    pro.Points = dtRow["Points"].ToString();
                    pro.Note = dtRow["Note"].ToString();

                    proList.Add(pro);
                }

                return proList;
            }

            return new List<Product>();
        }

        /// <summary>
        /// 通过产品ID获取产品对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Product GetProductByID(string id)
        {
            // There is no Is_Deleted filter, so a soft-deleted product is still found. A Product
            // is always returned; when no row matches, its fields keep their defaults, and only
            // the five columns below are ever copied onto it.
            string sql = "select * from T_Product where ID='" + EscapeSqlValue(id) + "'";
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);
            Product pro = new Product();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    pro.ProductName = dtRow["Name"].ToString();
                    pro.Quantifier = dtRow["Quantifier"].ToString();
                    pro.Price = dtRow["Price"].ToString();
                    pro.Points = dtRow["Points"].ToString();
                    pro.Note = dtRow["Note"].ToString();
                }
            }

            return pro;
        }

        /// <summary>
        /// 根据产品名称获取产品的ID
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetProductIDByName(string name)
        {
            // There is no Is_Deleted filter, so a soft-deleted product with the same name can
            // supply the ID.
            string sql = "select ID from T_Product where Name='" + EscapeSqlValue(name) + "'";
            string ID = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);

            return ID;
        }

        /// <summary>
        /// 获取所有产品的名字
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllProductName()
        {
            List<string> proList = new List<string>();
            proList.Clear();

            string sql = "select Name from T_Product where Is_Deleted='0'";
            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);

            if (dt != null)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    string name = dtRow["Name"].ToString();
                    // Null or empty names are skipped, so the list can be shorter than the number
                    // of non-deleted products.
                    if (!string.IsNullOrEmpty(name))
                    {
                        proList.Add(name);
                    }
                }

                return proList;
            }

            return new List<string>();
        }

        public static string GetPriceByProductName(string productName)
        {
            // Matches the exact name, including soft-deleted products, and returns the price as
            // text.
            string sql = "select Price from T_Product where Name='" + EscapeSqlValue(productName) + "'";
            string Price = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            return Price;
        }

        public static string GetPointsByProductName(string productName)
        {
            // Uses the same exact-name lookup as the price query and returns the points as text.
            string sql = "select Points from T_Product where Name='" + EscapeSqlValue(productName) + "'";
            string Points = AppMain.Instance.DaoForSqlServerCe.ExecuteScalar(sql);
            return Points;
        }

        /// <summary>
        /// 通过产品ID获取相关的信息
        /// </summary>
        /// <param name="Product_ID"></param>
        /// <returns></returns>
        public static List<ConsumeItem> GetProductInfoByProductID(string Product_ID)
        {
            // Joins items to their records to show when and how much of one product was sold.
            // Canceled and deleted rows are not filtered out, and ConsumeTime keeps the raw column
            // text.
            string Sql = "select T_Consume_Record.Consume_Time,T_Consume_Item.Product_Count,"
                        + "T_Consume_Item.Pay_Amount from T_Consume_Record,T_Consume_Item where "
                        + " T_Consume_Record.ID=T_Consume_Item.Consume_ID and T_Consume_Item.Product_ID='"
                        + EscapeSqlValue(Product_ID) + "'";

            DataTable dt = new DataTable();
            dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(Sql);

            List<ConsumeItem> ciList = new List<ConsumeItem>();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    ConsumeItem ci = new ConsumeItem();
                    ci.ConsumeTime = dtRow["Consume_Time"].ToString();
                    ci.Count = dtRow["Product_Count"].ToString();
                    ci.PayAmount = dtRow["Pay_Amount"].ToString();

                    ciList.Add(ci);
                }
            }
            return ciList;
        }

        #endregion

        #region 消费操作

        /// <summary>
        /// 添加一个消费记录
        /// </summary>
        /// <returns></returns>
        public static bool AddConsumeRecord(List<ConsumeItem> consumeRecordList,
            string linkman_ID,
            string linkmanName,
            string call_ID,
            string consume_Time,
            string total_Amount,
            string totalPayable,
            string total_ProductCount,
            string points,
            string note)
        {
            // Stays empty when linkman_ID is empty or no linkman is found, and is then stored as
            // an empty phone number.
            string phone_Number = string.Empty;

            #region table:T_Consume_Record
            LinkMan l;


            if (!string.IsNullOrEmpty(linkman_ID))
            {
                l = LinkManAccessManager.GetLinkManInfoByID(linkman_ID);
                if (l != null)
                {
                    // Only Phone0 of the linkman is written onto the record.
                    phone_Number = l.Phone0;
                }
            }

            // The record ID is taken from the first item, so the list must not be empty; an empty
            // list throws ArgumentOutOfRangeException. Every item is then linked to this ID
            // through Consume_ID, whatever ConsumeRecordID the later items carry.
            string consumeRecordID = consumeRecordList[0].ConsumeRecordID;

            // A new record starts with Is_Canceled, Is_Deleted and SyncStat all set to '0'. The
            // string arguments are stored as given, with only their quotes escaped.
            string sql1 = "insert into T_Consume_Record(ID,Linkman_ID,Linkman_Name,Call_ID,Consume_Time,Phone_Number,Total_Amount,Payable,Pay_Amount,Product_Count,Points,Note,Is_Canceled,Is_Deleted,SyncStat) " +
                                          "values('" + EscapeSqlValue(consumeRecordID) + "','" + EscapeSqlValue(linkman_ID) + "','" + EscapeSqlValue(linkmanName) + "', '" + EscapeSqlValue(call_ID) + "','" + EscapeSqlValue(consume_Time) + "','" + EscapeSqlValue(phone_Number) + "','" + EscapeSqlValue(total_Amount) + "','" + EscapeSqlValue(totalPayable) + "'," + "'" + EscapeSqlValue(total_Amount) + "','" + EscapeSqlValue(total_ProductCount) + "','" + EscapeSqlValue(points) + "','" + EscapeSqlValue(note) + "','0'" + ",'0','0')";

            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql1) > 0;

            if (!isSuccess)
            {
                return false;
            }

            // Runs only after the record row was inserted, and its result does not change what
            // this method returns.
            LinkManAccessManager.UpdateLinkmanPoints(linkman_ID, points);

            #endregion

            #region table:T_Consume_Item
            // Each item row gets a fresh key from ValriVelHelper.GetUniqueKey, while Consume_ID
            // ties it to the record inserted above.
            foreach (ConsumeItem c in consumeRecordList)
            {
                string uKey = ValriVelHelper.GetUniqueKey();
                string sql2 = "insert into T_Consume_Item(ID,Consume_ID,Product_ID,Product_Count,Payable,Pay_Amount,Points,Is_Deleted,SyncStat) values('"
                    + EscapeSqlValue(uKey) + "','" + EscapeSqlValue(consumeRecordID) + "','" + EscapeSqlValue(c.ProductID) + "','" + EscapeSqlValue(c.Count) + "','" + EscapeSqlValue(c.Payable) + "','" +
                    EscapeSqlValue(c.PayAmount) + "','" + EscapeSqlValue(c.Points) + "','0','0')";

                isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql2) > 0;

                // Returns false at the first failed item. The record row, the points update and
                // any earlier items stay as written, since no rollback happens in this method.
                if (!isSuccess)
                {
                    return false;
                }

            }

            return true;
            #endregion
        }

        /// <summary>
        /// 撤消一条消费记录
        /// </summary>
        /// <param name="consumeRecordID"></param>
        /// <returns></returns>
        public static bool CancelConsumeRecord(string consumeRecordID)
        {
            // Canceled_Time is DateTime.Now passed through ToString(), so its text follows the
            // current culture's format.
            DateTime time = DateTime.Now;
            string str = time.ToString();

            // Marks the record canceled rather than removing it, and leaves its items untouched.
            // Returns true only if a row with this ID exists.
            string sql = "update T_Consume_Record set SyncStat='0',Is_Canceled='1',Canceled_Time='" + EscapeSqlValue(str) + "' where ID='" + EscapeSqlValue(consumeRecordID) + "'";
            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            return isSuccess;
        }

        public static bool DeleteConsumeRecord(string consumeRecordID)
        {

            // Soft-deletes the record first, then all of its items on the next statement.
            string sql = "update T_Consume_Record set SyncStat='0',Is_Deleted='1' where ID='" + EscapeSqlValue(consumeRecordID) + "'";
            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            sql = "update T_Consume_Item set SyncStat='0',Is_Deleted='1' where Consume_ID='" + EscapeSqlValue(consumeRecordID) + "'";
            isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            return isSuccess;
        }

        public static bool UpdateConsumeRecordNoteByID(string consumeRecordID, string note)
        {
            // Replaces the note text and returns true only when a record with this ID was updated.
            string sql = "update T_Consume_Record set SyncStat='0',Note='" + EscapeSqlValue(note) + "' where ID='" + EscapeSqlValue(consumeRecordID) + "'";
            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            return isSuccess;
        }

        /// <summary>
        /// 恢复撤消
        /// </summary>
        /// <param name="consumeRecordID"></param>
        /// <returns></returns>
        public static bool RecoverConsumeRecord(string consumeRecordID)
        {
            // Reverses CancelConsumeRecord by clearing Is_Canceled and setting Canceled_Time to an
            // empty string.
            string sql = "update T_Consume_Record set SyncStat='0',Canceled_Time='',Is_Canceled='0' where ID='" + EscapeSqlValue(consumeRecordID) + "'";
            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            return isSuccess;
        }
        #endregion

        #region 更新、删除
        public static bool UpdateProduct(string id, string productName, string quantifier, string price, string points, string note)
        {

            string sql = string.Empty;
            bool isSuccess = false;

            // A null or empty id means a new product: a key is generated and the row is inserted
            // as not deleted.
            if (string.IsNullOrEmpty(id))
            {   //添加
                id = ValriVelHelper.GetUniqueKey();
                sql = "insert into T_Product(ID,Name,Quantifier,Price,Points,Note,Is_Deleted,SyncStat) values('" + EscapeSqlValue(id) + "','" + EscapeSqlValue(productName) + "','" + EscapeSqlValue(quantifier) + "','" + EscapeSqlValue(price) + "','" + EscapeSqlValue(points) + "','" + EscapeSqlValue(note) + "','0','0')";
                isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            }
            else
            {   //修改
                // The edit path also writes Is_Deleted='0', so saving a soft-deleted product
                // restores it. An id with no matching row makes this return false, and nothing is
                // inserted.
                sql = "update T_Product set Name='" + EscapeSqlValue(productName) + "',Quantifier='" + EscapeSqlValue(quantifier) + "'," +
                    "Price='" + EscapeSqlValue(price) + "',Points='" + EscapeSqlValue(points) + "',Note='" + EscapeSqlValue(note) + "',Is_Deleted='0',SyncStat='0' " +
                    "where ID='" + EscapeSqlValue(id) + "'";
                isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;

            }

            return isSuccess;

        }

        public static bool DeleteProduct(string id)
        {
            // This is a soft delete: the row stays in place, so the item queries above that join
            // T_Product can still find it.
            string sql = "update T_Product set Is_Deleted='1',SyncStat='0' where ID='" + EscapeSqlValue(id) + "'";
            bool isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            return isSuccess;
        }

        #endregion

        #region 通过联系人ID获取其消费记录
        /// <summary>
        /// 通过联系人ID获取其消费记录
        /// </summary>
        /// <param name="Linkman_ID"></param>
        /// <returns></returns>
        public static List<ConsumeRecord> GetConsumeRecordByLinkmanID(string Linkman_ID)
        {

            // Canceled records are included. There is no ORDER BY, and Consume_Time is returned
            // raw rather than in the display form used by GetConsumeRecordByCondition.
            string sql = "select Consume_Time,Total_Amount,Points,Note from T_Consume_Record "
                        + "where Linkman_ID='" + EscapeSqlValue(Linkman_ID) + "' and Is_Deleted='0'";

            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);

            List<ConsumeRecord> crList = new List<ConsumeRecord>();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    ConsumeRecord cr = new ConsumeRecord();

                    cr.ConsumeTime = dtRow["Consume_Time"].ToString();
                    cr.TotalAmount = dtRow["Total_Amount"].ToString();
                    cr.Points = dtRow["Points"].ToString();
                    cr.Note = dtRow["Note"].ToString();

                    crList.Add(cr);
                }
            }
            return crList;

        }
        #endregion

        public static ConsumeRecord GetConsuemRecordByConsumeID(string consumeID)
        {
            // The right outer join keeps the record even when no linkman row matches; Name is then
            // DBNull, which ToString turns into an empty string.
            string sql = "select T_Consume_Record.Consume_Time,T_Linkman.Name,"
                    + "T_Consume_Record.Product_Count,T_Consume_Record.Points,"
                    + "T_Consume_Record.Total_Amount"
                    + " from T_Linkman right outer join "
                    + " T_Consume_Record on T_Linkman.ID=T_Consume_Record.Linkman_ID where "
                    + " T_Consume_Record.ID='" + EscapeSqlValue(consumeID) + "' and T_Consume_Record.Is_Deleted='0'";

            DataTable dt = AppMain.Instance.DaoForSqlServerCe.ExecuteSqlQuery(sql);

            ConsumeRecord cr = null;

            // If several rows came back, the last one wins. When nothing matches, a new empty
            // ConsumeRecord is returned, never null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    cr = new ConsumeRecord();

                    cr.ConsumeTime = CommonHelper.GetShowTimeStrWithHourAndMinute(dtRow["Consume_Time"].ToString());
                    cr.ProductCount = dtRow["Product_Count"].ToString();
                    cr.Points = dtRow["Points"].ToString();
                    cr.LinkmanName = dtRow["Name"].ToString();
                    cr.TotalAmount = dtRow["Total_Amount"].ToString();
                }

                return cr;
            }

            return new ConsumeRecord();
        }

        public static bool UpdateLinkmanPoints(string linkmanID, string remainPoints)
        {
            // Sets Points to remainPoints outright rather than adding to it, writing the value
            // into a quoted literal.
            string sql = "update T_Linkman set Points='" + EscapeSqlValue(remainPoints) + "',SyncStat=0 where ID='" + EscapeSqlValue(linkmanID) + "'";

            bool isSuccess = true;

            isSuccess = AppMain.Instance.DaoForSqlServerCe.ExecuteSql(sql) > 0;
            return isSuccess;
        }
    }
}
