/*
 * Imports spreadsheet rows, held as a DataTable or DataRow, into a local SQL Server CE contact
 * store as linkman, phone and label records. ImportContact is the entry point for one row: it
 * picks the linkman ID, checks the phone-like cells, then calls MakeupDicExecQuery.
 * MakeupDicExecQuery asks MakeupSQL for INSERT or UPDATE text per table, adds label-relation
 * statements, and groups everything by table name so ImportContact can convert it to half-width
 * and run it in one call. State passes between these calls through public static fields: the
 * current row's values, the previewed row index, and the group name that MakeupSQL stores and
 * MakeupDicExecQuery reads afterwards. Calls for one row must therefore run in that order and
 * never overlap. The ConvertDataTableToList overloads separately build preview lists from a single
 * row, cycling through the rows on refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElraTra.Common.PINYIN;
using WinValriVel.Core.ImportAndExport.RelationMap;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Every member is static, so one import runs at a time and its working values stay visible to
    /// callers between calls.
    /// </summary>
    public sealed class HelperForImport
    {
        #region MetaData
        /// <summary>
        /// Linkman ID of the row being imported. ImportContact clears it and then fills it from the
        /// mapped ID cell, from a name-and-phone lookup, or with a newly created key.
        /// </summary>
        public static string ID = string.Empty;
        /// <summary>
        /// Contact name of the current row: either the single mapped Name cell or several selected
        /// source cells joined with no separator. It is cut to 64 characters before lookup.
        /// </summary>
        public static string NAME = string.Empty;
        /// <summary>
        /// Trimmed mobile number of the current row. It is validated as numeric and, together with
        /// NAME, used to find an existing contact.
        /// </summary>
        public static string PHONE = string.Empty;
        /// <summary>
        /// HOMEPHONE, CONTACTPHONE, BUSINESSPHONE and BUSINESSPHONE2 hold trimmed optional cells.
        /// They are empty when the field has no mapping, and are checked only for numeric content
        /// before the row is built.
        /// </summary>
        public static string HOMEPHONE = string.Empty;
        public static string CONTACTPHONE = string.Empty;
        public static string BUSINESSPHONE = string.Empty;
        public static string BUSINESSPHONE2 = string.Empty;
        /// <summary>
        /// Comes from the contact map under the key "Fax" rather than the phone map, and fails with
        /// its own result code when it is not numeric.
        /// </summary>
        public static string FAX = string.Empty;
        public static string RESERVE = string.Empty;

        /// <summary>
        /// Index of the row shown by the preview methods. The first ConvertDataTableToList overload
        /// resets it to 0, and the refresh overload advances it, wrapping back to 0 after the last
        /// row.
        /// </summary>
        public static int CURRENTROW = 0;
        /// <summary>
        /// Group name that MakeupSQL takes from the "分组" column of a T_Linkman row, with single
        /// quotes removed. MakeupDicExecQuery reads it afterwards to find or create the matching
        /// T_Label and its relation.
        /// </summary>
        public static string srcGroupName = string.Empty;
        #endregion

        #region  RefreshNavigationEventHandle
        /// <summary>
        /// Raised with a null sender and null args after a new label has been inserted during
        /// import. Because it is raised from the worker's DoWork, handlers run on a thread-pool
        /// thread and not on the caller's thread.
        /// </summary>
        public static event EventHandler RefreshNavigation;
        /// <summary>
        /// A single worker, created once and reused for every refresh, so a new run can start only
        /// after the previous one has finished.
        /// </summary>
        static System.ComponentModel.BackgroundWorker backgroundWorkerRefresh = null;
        /// <summary>
        /// Runs once per process and wires the worker handlers. Cancellation support is switched on
        /// so that CancelAsync can be called before a restart without throwing.
        /// </summary>
        static HelperForImport()
        {
            backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            backgroundWorkerRefresh.WorkerSupportsCancellation = true;
            backgroundWorkerRefresh.WorkerReportsProgress = true;
            backgroundWorkerRefresh.DoWork += backgroundWorkerRefresh_DoWork;
            backgroundWorkerRefresh.RunWorkerCompleted += backgroundWorkerRefresh_RunWorkerCompleted;
        }
        static void refreshNavigation()
        {
            // Does nothing when there are no subscribers, so a label insert made with no listener
            // attached is harmless.
            if (RefreshNavigation != null)
            {
                RefreshNavigation(null, null);
            }
        }
        
        /// <summary>
        /// Raises RefreshNavigation from the background thread. It does not look at
        /// CancellationPending, so a cancel request has no effect once a run has started.
        /// </summary>
        static void backgroundWorkerRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            refreshNavigation();
        }

        /// <summary>
        /// Nothing runs on completion; the worker exists only so the event is raised off the
        /// importing thread.
        /// </summary>
        static void backgroundWorkerRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }
        #endregion

        #region AcquireData
        /// <summary>
        /// 提取 EXCEL 中 一行数据 到 列表中
        /// </summary>
        public static bool ConvertDataTableToList(DataTable dtSchema, out List<ItemSource> itemSourceList)
        {
            // Builds one ItemSource per column from row 0, pairing the column name and ordinal
            // with that cell's text. The result is the first-row preview used for mapping.
            bool bResult = false;
            // The out list is assigned before anything can fail, so callers always get a non-null
            // list, even when the method returns false.
            itemSourceList = new List<ItemSource>();
            try
            {
                if (dtSchema != null && dtSchema.Columns.Count > 0)
                {
                    // Starts the preview from the first row, so a following refresh call moves to
                    // row 1.
                    CURRENTROW = 0;

                    bool isMobile = false;
                    // With zero rows the cell read is skipped, so every item carries an empty
                    // value.
                    string dataValue = string.Empty;
                    for (int index = 0; index < dtSchema.Columns.Count; index++)
                    {
                        string dataName = dtSchema.Columns[index].ColumnName;
                        int dataIndex = dtSchema.Columns[index].Ordinal;
                        if (dtSchema.Rows.Count > 0)
                        {
                            try
                            {
                                // DBNull becomes an empty string and any other value goes through
                                // Convert.ToString. A failing read is only logged, and the loop
                                // continues.
                                dataValue = dtSchema.Rows[CURRENTROW][index] == DBNull.Value ? string.Empty : Convert.ToString(dtSchema.Rows[CURRENTROW][index]);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("Exception = {0} ", e.Message);
                            }
                        }
                        // Columns whose name contains "分组" are left out of this list, while the
                        // refresh overload keeps every column. Each item still carries the
                        // column's own Ordinal, so it addresses the right DataRow column even
                        // though the list positions shift.
                        if (!dataName.Contains("分组"))
                        {
                            itemSourceList.Add(new ItemSource(isMobile, dataName, dataValue, dataIndex));
                        }
                        
                    }                    
                }
                // True whenever no exception escaped, which includes a null or column-less table
                // that produced an empty list.
                bResult = true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception = {0} ", e.Message);
            }

            return bResult;
        }
        /// <summary>
        /// Same extraction as the first overload, but it can step to the next row first, and it
        /// keeps every column, the group column included. With isRefresh false it re-reads the
        /// current row without moving.
        /// </summary>
        public static bool ConvertDataTableToList(DataTable dtSchema, out List<ItemSource> itemSourceList, bool isRefresh)
        {
            bool bResult = false;
            itemSourceList = new List<ItemSource>();
            try
            {
                if (dtSchema != null && dtSchema.Columns.Count > 0)
                {
                    if (isRefresh)
                    {
                        // Wraps after the last row. With 3 rows, CURRENTROW goes 0→1→2→0. With
                        // zero rows, Rows.Count - 1 is -1, so it resets to 0 and the read below is
                        // skipped.
                        if (CURRENTROW < dtSchema.Rows.Count - 1)
                        {
                            CURRENTROW++;
                        }
                        else
                        {
                            CURRENTROW = 0;
                        }
                    }

                    bool isMobile = false;
                    string dataValue = string.Empty;
                    for (int index = 0; index < dtSchema.Columns.Count; index++)
                    {
                        string dataName = dtSchema.Columns[index].ColumnName;
                        int dataIndex = dtSchema.Columns[index].Ordinal;
                        if (dtSchema.Rows.Count > 0)
                        {
                            try
                            {
                                dataValue = dtSchema.Rows[CURRENTROW][index] == DBNull.Value ? string.Empty : Convert.ToString(dtSchema.Rows[CURRENTROW][index]);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("Exception = {0} ", e.Message);
                            }
                        }
                        // Unlike the first overload, no column is filtered here, so the "分组"
                        // column also appears in the refreshed list.
                        itemSourceList.Add(new ItemSource(isMobile, dataName, dataValue, dataIndex));
                        
                    }
                    
                }

                bResult = true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception = {0} ", e.Message);
            }

            return bResult;
        }
        #endregion

        #region SQLRoute
        #region ExecSQL
        /// <summary>
        /// Succeeds only when the manager reports success and exactly one row was affected. An
        /// UPDATE that matches zero rows, or two rows, returns false even though no error text is
        /// set.
        /// </summary>
        public static bool ExecSQL(string strExecQuery, ref string exceptionInfo)
        {
            int rowCount = 0;
            bool bResult = SqlServerCEManager.Instance.ExecSQL(strExecQuery, out rowCount, ref exceptionInfo);

            return bResult && rowCount == 1;
        }
        #endregion

        #region MakeupSQL
        /// <summary>
        /// 关联 表 和 数据行
        /// </summary>
        public static bool MakeupSQL(Dictionary<string, RelationMap.ItemRelation> dicItemRelation, DataRow dataRow, string strTable, string linkmanID, bool bExist, out List<string> strExecQuery,out bool checkGroupFail)
        {
            // Walks every relation in the map, reads each mapped source cell from dataRow, and
            // converts it according to the table and target field. The values are collected either
            // into column and value lists for an INSERT or into a SET clause for an UPDATE, chosen
            // by bExist, and the statements are added only after the loop. An early false return
            // therefore leaves strExecQuery empty.
            bool getResult = false;

            // Set inside the loop when the table matches, and used after the loop to choose which
            // statements to emit. With an empty relation map both stay false and no statement is
            // produced.
            bool isContact = false;
            bool isPhone = false;

            int sourceFieldIndex = 0;   /*数据列在source excel*/
            string targetFieldName = string.Empty;
            string dbFieldName = string.Empty;
            string strValues = string.Empty;
            string strFields = string.Empty;
            // strFields and strValueTemps collect "col, " and "'val', " pairs for INSERT, and
            // strSetValues collects "col = 'val', " for UPDATE. Each piece ends in ", ", which
            // later code either trims or follows with another assignment.
            string strValueTemps = string.Empty;
            string strSetValues = string.Empty;
            strExecQuery = new List<string>();
            // Set to true only by the group-column checks, so callers can tell a bad group column
            // apart from other failures.
            checkGroupFail = false;

            try
            {
                // The group check applies to T_Linkman only; the other tables leave srcGroupName
                // untouched.
                if (String.Compare(strTable, "T_Linkman", true) == 0)
                {
                    srcGroupName = string.Empty;
                    if (dataRow.Table.Columns.Contains("分组"))
                    {
                        // An exact "分组" column supplies the group name. Quotes are removed because
                        // the name is later concatenated into SQL text.
                        srcGroupName = ("" + dataRow["分组"]).Replace("'", string.Empty);
                    }
                    else 
                    {
                        // Without an exact "分组" column, any caption containing "组" is treated as a
                        // misnamed group column and fails the row. A sheet with no such column
                        // passes with an empty group name.
                        foreach (DataColumn dc in dataRow.Table.Columns)
                        {
                            if (dc.Caption.Contains("组"))
                            {
                                checkGroupFail= true;
                                return false;
                            }
                        }
                    }
                   
                }
            }
            catch (Exception)
            {
                // Any exception in the group check, for example from a null row, is also reported
                // as a group failure.
                checkGroupFail = true;
                return false;
            }

            bool isMobile = false;
            // Phone numbers keyed by type code "0" to "4", one entry per non-empty mapped phone
            // field. These keys are written out as Phone_Type. A second relation with the same
            // phone target throws on Add; the inner catch logs it and the first value is kept.
            Dictionary<string, string> dicLinkContact = new Dictionary<string, string>();
            try
            {                
                // Enumerates the map by key and looks each relation up again to get its target
                // field name, its database column and the source column index.
                System.Collections.IDictionaryEnumerator iEnum = dicItemRelation.GetEnumerator();
                while (iEnum.MoveNext())
                {
                    targetFieldName = dicItemRelation[(string)iEnum.Key].ItemTarget.TargetFieldName;
                    dbFieldName = dicItemRelation[(string)iEnum.Key].ItemTarget.DbFieldName;
                    sourceFieldIndex = dicItemRelation[(string)iEnum.Key].ItemSource.SourceFieldIndex;

                    strValues = string.Empty;
                    // Resetting strValues for each field keeps one field's value from leaking into
                    // the next when a conversion throws.
                    isMobile = false;
                    try
                    {
                        if (String.Compare(strTable, "T_Linkman", true) == 0)
                        {
                            isContact = true;
                            if (String.Compare(targetFieldName, "CreateTime", true) == 0 || String.Compare(targetFieldName, "ModifyTime", true) == 0 || String.Compare(targetFieldName, "Birthday", true) == 0)
                            {
                                // Date fields are stored as yyyy-MM-dd. A DBNull cell, or one that
                                // Convert.ToDateTime rejects (the inner catch logs it), leaves
                                // strValues empty, and the finally block then leaves the column
                                // out.
                                strValues = dataRow[sourceFieldIndex] == DBNull.Value ? "" : Convert.ToDateTime(dataRow[sourceFieldIndex]).ToString("yyyy-MM-dd");
                            }
                            else if (String.Compare(targetFieldName, "Gender", true) == 0)
                            {
                                // Gender becomes a code. An empty cell gives 0; text found in the
                                // first semicolon list gives 2; text found in the second list
                                // gives 1; anything else gives 0. For example, "男" gives 2, "LADY"
                                // gives 1 and "X" gives 0.
                                strValues = "" + dataRow[sourceFieldIndex].ToString();
                                if (String.IsNullOrEmpty(strValues))
                                {
                                    strValues = 0.ToString();
                                }
                                else if ("MALE;男;先生;SIR;公;雄性;雄;2".IndexOf(strValues) >= 0)
                                {
                                    strValues = 2.ToString();
                                }
                                else if ("FAMALE;女;女士;LADY;母;雌性;雌;1".IndexOf(strValues) >= 0)
                                {
                                    strValues = 1.ToString();
                                }
                                else
                                {
                                    strValues = 0.ToString();
                                }
                            }
                            else if (String.Compare(targetFieldName, "Name", true) == 0)
                            {
                                // When several source columns make up the name, their cells are
                                // joined in list order with no separator. Quotes are removed later
                                // by StripQuotes in the finally block.
                                if (ControllerForImport.Instance.IsMutileTargetRelationForLastName)
                                {
                                    if (!isMobile)
                                    {
                                        foreach (RelationMap.ItemSource item in ControllerForImport.Instance.MutileSelectSourceList)
                                        {
                                            strValues += Convert.ToString(dataRow[item.SourceFieldIndex]);
                                        }
                                    }
                                }
                                else
                                {
                                    strValues = ("" + dataRow[sourceFieldIndex].ToString()).Replace("'", string.Empty);
                                }
                            }
                            else if (String.Compare(targetFieldName, "ID_Number", true) == 0)
                            {
                                strValues = "" + dataRow[sourceFieldIndex].ToString();
                                // An empty ID number is accepted. A non-empty one must pass
                                // HelperForID.IsValidID, otherwise the whole row fails with false.
                                // The birthday it returns is not used.
                                if (!string.IsNullOrEmpty(strValues))
                                {
                                    DateTime dtBirthDay = DateTime.Now;
                                    if (HelperForID.IsValidID(strValues, out dtBirthDay))
                                    {
                                        // no operation
                                    }
                                    else
                                    {
                                        return getResult;
                                    }
                                }
                            }
                            else
                            {
                                // Any other contact field keeps the cell text with single quotes
                                // removed.
                                strValues = ("" + dataRow[sourceFieldIndex].ToString()).Replace("'", string.Empty);
                            }
                        }
                        else if (String.Compare(strTable, "T_Phone", true) == 0)
                        {
                            isPhone = true;
                            // For T_Phone only dicLinkContact feeds the final statements.
                            // strValues stays empty here, and the field lists that the finally
                            // block builds are not used for this table.
                            if (String.Compare(targetFieldName, "Mobile_Phone", true) == 0
                                || String.Compare(targetFieldName, "Home_Telephone", true) == 0
                                || String.Compare(targetFieldName, "Company_Telephone", true) == 0
                                || String.Compare(targetFieldName, "Business_Telephone", true) == 0
                                || String.Compare(targetFieldName, "Business_Telephone2", true) == 0           
                            )
                            {
                                string strTemp = string.Empty;
                                strTemp = Convert.ToString(dataRow[sourceFieldIndex]);
                                if (!String.IsNullOrEmpty(strTemp))
                                {
                                    // Trimmed, converted to half-width and stripped of quotes
                                    // before it is stored, so the phone statements can embed the
                                    // value directly.
                                    strTemp = StripQuotes(strTemp.Trim());

                                    if (String.Compare(targetFieldName, "Mobile_Phone", true) == 0)
                                    {
                                        // Type codes: Mobile_Phone 0, Home_Telephone 1,
                                        // Company_Telephone 2, Business_Telephone 3,
                                        // Business_Telephone2 4. Empty cells get no entry and so
                                        // produce no phone row.
                                        dicLinkContact.Add("0", strTemp);
                                    }
                                    else if (String.Compare(targetFieldName, "Home_Telephone", true) == 0)
                                    {
                                        dicLinkContact.Add("1", strTemp);
                                    }
                                    else if (String.Compare(targetFieldName, "Company_Telephone", true) == 0)
                                    {
                                        dicLinkContact.Add("2", strTemp);
                                    }
                                    else if (String.Compare(targetFieldName, "Business_Telephone", true) == 0)
                                    {
                                        dicLinkContact.Add("3", strTemp);
                                    }
                                    else if (String.Compare(targetFieldName, "Business_Telephone2", true) == 0)
                                    {
                                        dicLinkContact.Add("4", strTemp);
                                    }
                                }
                            }
                        }
                        else if (String.Compare(strTable, "T_INTERNET", true) == 0)
                        {
                            if (String.Compare(targetFieldName, "EMAIL1", true) == 0
                                || String.Compare(targetFieldName, "EMAIL2", true) == 0
                            )
                            {
                                strValues = "" + dataRow[sourceFieldIndex].ToString();
                               
                                // An empty email is allowed. A non-empty one that fails
                                // HelerForRegex.IsEmail fails the whole row.
                                if (!String.IsNullOrEmpty(strValues) && !HelerForRegex.IsEmail(strValues))
                                {
                                    return getResult;
                                }

                            }
                            else
                            {
                                strValues = "" + dataRow[sourceFieldIndex].ToString();
                            }
                        }
                        else if (String.Compare(strTable, "T_NOTES", true) == 0)
                        {
                            strValues = "" + dataRow[sourceFieldIndex].ToString();
                        }
                        else
                        {
                            // Tables with no special handling keep the raw cell text; quotes are
                            // removed later in the finally block.
                            strValues = "" + dataRow[sourceFieldIndex].ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one field is logged and does not stop the row. The finally
                        // block still runs with the reset, empty strValues, so a bad non-date cell
                        // is written as an empty string.
                        Console.WriteLine("While inner Exception {0}",e.Message);
                    }
                    finally
                    {
                        /*要更新*/
                        if (bExist)
                        {
                            /*操作的是手机*/
                            if (isMobile)
                            {
                                List<string> listKeyMobile = new List<string>();
                                if (String.Compare(targetFieldName, "Mobile_Phone", true) == 0)
                                {
                                    listKeyMobile.Add("Phone0");
                                    listKeyMobile.Add("Phone4");
                                    listKeyMobile.Add("Phone5");
                                }
                                else if (String.Compare(targetFieldName, "Home_Telephone", true) == 0)
                                {
                                    listKeyMobile.Add("Phone1");
                                    listKeyMobile.Add("Phone6");
                                    listKeyMobile.Add("Phone7");
                                }
                                else if (String.Compare(targetFieldName, "Business_Telephone", true) == 0)
                                {
                                    listKeyMobile.Add("Phone3");
                                    listKeyMobile.Add("Phone8");
                                    listKeyMobile.Add("Phone9");
                                }
                                string[] strArrayValueMobile = strValues.Trim().Split(';');
                                for (int i = 0; i < listKeyMobile.Count && i < strArrayValueMobile.GetLength(0); i++)
                                {
                                    strSetValues += listKeyMobile[i] + " = '" + StripQuotes(strArrayValueMobile[i]) + "', ";
                                }
                            }
                            else if (String.Compare(targetFieldName, "CreateTime", true) == 0 || String.Compare(targetFieldName, "ModifyTime", true) == 0 || String.Compare(targetFieldName, "Birthday", true) == 0)
                            {
                                // In an update, an empty date leaves the SET clause unchanged, so
                                // the stored date is kept.
                                if (!String.IsNullOrEmpty(strValues))
                                {
                                    strSetValues += dbFieldName + " = '" + StripQuotes(strValues) + "', ";
                                }
                            }
                            else
                            {
                                // Non-date fields are always assigned in an update, so an empty
                                // cell overwrites the stored column with an empty string.
                                strSetValues += dbFieldName + " = '" + StripQuotes(strValues) + "', ";
                            }
                        }
                        else if (isMobile)
                        {
                            List<string> listKeyMobile = new List<string>();
                            if (String.Compare(targetFieldName, "Mobile_Phone", true) == 0)
                            {
                                listKeyMobile.Add("Phone0");
                                listKeyMobile.Add("Phone4");
                                listKeyMobile.Add("Phone5");
                            }
                            else if (String.Compare(targetFieldName, "Home_Telephone", true) == 0)
                            {
                                listKeyMobile.Add("Phone1");
                                listKeyMobile.Add("Phone6");
                                listKeyMobile.Add("Phone7");
                            }
                            else if (String.Compare(targetFieldName, "Business_Telephone", true) == 0)
                            {
                                listKeyMobile.Add("Phone3");
                                listKeyMobile.Add("Phone8");
                                listKeyMobile.Add("Phone9");
                            }
                            string[] strArrayValueMobile = strValues.Trim().Split(';');
                            for (int i = 0; i < listKeyMobile.Count && i < strArrayValueMobile.GetLength(0); i++)
                            {
                                strFields = strFields + listKeyMobile[i] + ", ";
                                strValueTemps = strValueTemps + "'" + StripQuotes(strArrayValueMobile[i]) + "', ";
                            }
                        }
                        else if (String.Compare(targetFieldName, "CreateTime", true) == 0 || String.Compare(targetFieldName, "ModifyTime", true) == 0 || String.Compare(targetFieldName, "Birthday", true) == 0)
                        {
                            // In an insert, an empty date is left out of the column list entirely,
                            // so that column receives whatever value the database gives it by
                            // default.
                            if (!String.IsNullOrEmpty(strValues))
                            {
                                strFields = strFields + dbFieldName + ", ";
                                strValueTemps = strValueTemps + "'" + StripQuotes(strValues) + "', ";
                            }
                        }
                        else
                        {
                            // Every other mapped field is inserted, empty or not, after
                            // StripQuotes.
                            strFields = strFields + dbFieldName + ", ";
                            strValueTemps = strValueTemps + "'" + StripQuotes(strValues) + "', ";
                        }
                    }

                }

                /*更新数据库*/
                if (bExist)
                {
                    // When a Name mapping exists, the pinyin columns PYM and FULL_PYM are
                    // recomputed from the name on update as well as on insert. The single-column
                    // cast needs the cell to hold a string; anything else throws into the outer
                    // catch and the call returns false.
                    if (String.Compare(strTable, "T_Linkman", true) == 0 && MapManager.Instance.DicItemContactConfirm.ContainsKey("Name"))
                    {
                        string nameValue = string.Empty;
                        string strPYM = string.Empty;
                        string strFullPYM = string.Empty;
                        if (ControllerForImport.Instance.IsMutileTargetRelationForLastName)
                        {
                            foreach (RelationMap.ItemSource item in ControllerForImport.Instance.MutileSelectSourceList)
                            {
                                nameValue +=Convert.ToString(dataRow[item.SourceFieldIndex]);
                            }
                        }
                        else
                        {
                            nameValue = (string)dataRow[MapManager.Instance.DicItemContactConfirm["Name"].ItemSource.SourceFieldIndex];
                        }
                       
                        // First-letter and full pinyin come from ConvertEngineForPinYin. When
                        // either comes back empty, the raw name cut to 32 characters is used
                        // instead. A 40-character name, for example, keeps its first 32.
                        strPYM = ConvertEngineForPinYin.Instance.ConvertToFirstPinYinCap(nameValue);
                        strFullPYM = ConvertEngineForPinYin.Instance.ConvertToFullPinYin(nameValue);

                        if (string.IsNullOrEmpty(strPYM))
                        {
                            strPYM = nameValue.Length > 32 ? nameValue.Substring(0, 32) : nameValue;
                        }
                        if (string.IsNullOrEmpty(strFullPYM))
                        {
                            strFullPYM = nameValue.Length > 32 ? nameValue.Substring(0, 32) : nameValue;
                        }
                        // Each assignment ends with a comma because the UPDATE text appends
                        // further assignments after strSetValues.
                        strSetValues += " PYM = '" + "" + StripQuotes(strPYM) + "',";
                        strSetValues += " FULL_PYM = '" + "" + StripQuotes(strFullPYM) + "',";
                    }
                    if (isContact)
                    {
                        // One UPDATE per contact, keyed by linkmanID. It also sets SyncStat and
                        // Is_Deleted to 0 and stamps Modify_Time with the current time, formatted
                        // by the current culture.
                        strExecQuery.Add("UPDATE  T_Linkman  SET  " + strSetValues + " SyncStat = 0, Is_Deleted = 0, Modify_Time='" + DateTime.Now + "'  WHERE ID = '" + linkmanID + "'");
                    }
                    else if (isPhone)
                    {
                        // Each phone type is checked separately for this linkman. An existing row
                        // of that type is updated in place; a missing type gets a new row with a
                        // new unique key.
                        string creatorID = AppMain.Instance.LoginInfo.ClientLoginResult.UserId;
                        string agentTel = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;
                        string dtTemp = DateTime.Now.ToString();
                        foreach (KeyValuePair<string, string> kv in dicLinkContact)
                        {
                            //IF  EXIST 
                            string strCheckPhone = string.Format("select * from T_Phone  where  Phone_Type='{0}' and  Linkman_ID='{1}' ", kv.Key, linkmanID);
                            if (SqlServerCEManager.Instance.CheckDataExist(strCheckPhone))
                            {
                                strExecQuery.Add(string.Format("UPDATE  T_Phone  SET  Phone_Number='{0}', Phone_Type='{1}', Is_Deleted=0, SyncStat=0, Modify_Time='{2}'  WHERE  Phone_Type='{3}' and  Linkman_ID='{4}' ", kv.Value, kv.Key, DateTime.Now.ToString(), kv.Key, linkmanID));
                            }
                            else
                            {
                                strExecQuery.Add(string.Format("INSERT  INTO  T_Phone(ID,Linkman_ID,Phone_Number,Phone_Type,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}')", ValriVelHelper.GetUniqueKey(), linkmanID, kv.Value, kv.Key, creatorID, agentTel, dtTemp, dtTemp));
                            }
                        }
                    }

                }
                else
                {
                    if (isContact)
                    {
                        // The linkman ID is put first in the column and value lists, so an insert
                        // always has at least one column and the trailing-comma trim below never
                        // cuts an empty string.
                        strFields = "ID, " + strFields;
                        strValueTemps = "'" + linkmanID + "', " + strValueTemps;
                    }
                    if (String.Compare(strTable, "T_Linkman", true) == 0 && MapManager.Instance.DicItemContactConfirm.ContainsKey("Name"))
                    {
                        string nameValue = string.Empty;
                        string strPYM = string.Empty;
                        string strFullPYM = string.Empty;
                        if (ControllerForImport.Instance.IsMutileTargetRelationForLastName)
                        {
                            foreach (RelationMap.ItemSource item in ControllerForImport.Instance.MutileSelectSourceList)
                            {
                                nameValue+=Convert.ToString(dataRow[item.SourceFieldIndex]);
                            }
                        }
                        else
                        {
                            nameValue = (string)dataRow[MapManager.Instance.DicItemContactConfirm["Name"].ItemSource.SourceFieldIndex];
                        }

                        strPYM = ConvertEngineForPinYin.Instance.ConvertToFirstPinYinCap(nameValue);
                        strFullPYM = ConvertEngineForPinYin.Instance.ConvertToFullPinYin(nameValue);

                        if (string.IsNullOrEmpty(strPYM))
                        {
                            strPYM = nameValue.Length > 32 ? nameValue.Substring(0, 32) : nameValue;
                        }
                        if (string.IsNullOrEmpty(strFullPYM))
                        {
                            strFullPYM = nameValue.Length > 32 ? nameValue.Substring(0, 32) : nameValue;
                        }
                        strFields +="PYM, FULL_PYM, ";
                        strValueTemps +="'" + StripQuotes(strPYM) + "', '" + StripQuotes(strFullPYM) + "', ";
                    }
                    // The creator user ID and agent phone of the current login are recorded on
                    // every inserted row.
                    string creatorID = AppMain.Instance.LoginInfo.ClientLoginResult.UserId;
                    string agentTel = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;
                    string dtValue = DateTime.Now.ToString();
                    string modifyDTValue = DateTime.Now.ToString();

                    string TempLinkmanID = linkmanID;
                    if (isContact)
                    {
                        // Substring(0, Length - 2) removes the final ", " from both lists before
                        // the creator and timestamp columns are appended.
                        strExecQuery.Add("INSERT  INTO  T_Linkman(" + strFields.Substring(0, strFields.Length - 2) + ",Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES (" + strValueTemps.Substring(0, strValueTemps.Length - 2) + ",'" + creatorID + "', '" + agentTel + "', '" + dtValue + "', '" + modifyDTValue + "')");
                    }
                    else if (isPhone)
                    {
                        foreach (KeyValuePair<string, string> kv in dicLinkContact)
                        {
                            // One T_Phone row per non-empty phone. All rows in this call share the
                            // same creation and modification time strings.
                            strExecQuery.Add(string.Format("INSERT  INTO  T_Phone(ID,Linkman_ID,Phone_Number,Phone_Type,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}')", ValriVelHelper.GetUniqueKey(), TempLinkmanID, kv.Value, kv.Key, creatorID, agentTel, dtValue, modifyDTValue));
                        }
                    }
                }
                // True once no exception escaped the loop. The list may still be empty, for
                // example for T_Phone when every phone cell is blank.
                getResult = true;
            }
            catch (Exception e)
            {
               
                // Any failure outside the per-field try, such as a bad name cell in the pinyin
                // step, ends here, and the method returns false.
                Console.WriteLine("Exception outer is {0} ", e.Message);
            }
            return getResult;
        }
        #endregion
        #endregion

        /// <summary>
        /// Builds the per-table statement lists for one linkman, in a fixed order: contact, then
        /// phones, then label relations. An existing contact or phone record is rewritten only
        /// under the PrimarySource conflict policy and is otherwise left alone. T_Label rows are
        /// written at once, not queued, so the queued relation statements can refer to them.
        /// </summary>
        public static EnumResultImport MakeupDicExecQuery(string linkmanID, DataRow dataRow, out Dictionary<string, List<string>> dicExecQuery)
        {
            EnumResultImport enumresultImport = EnumResultImport.NULL;
            dicExecQuery = new Dictionary<string, List<string>>();

            // An empty ID is rejected before any database access, and dicExecQuery is returned
            // empty.
            if (string.IsNullOrEmpty(linkmanID))
            {
                enumresultImport = EnumResultImport.IDISNULLOREMPTY;
                return enumresultImport;
            }

            bool bExistInLinkman = false;  
            bool bExistInPhone = false;

            List<string> strExecQueryTemp = null;

            bool mkupResult = false;
            bool mkupFail = false;

            bExistInLinkman=SqlServerCEManager.Instance.CheckDataExist("T_Linkman", linkmanID);
            // A new contact is always built. An existing one is rebuilt only under PrimarySource.
            // Otherwise this step is skipped, but the phone and label steps below still run.
            if (!bExistInLinkman || bExistInLinkman && ControllerForImport.Instance.ConflictProcessPolicy == EnumConflictProcessPolicy.PrimarySource)
            {
                mkupResult = MakeupSQL(MapManager.Instance.DicItemContactConfirm, dataRow, "T_Linkman", linkmanID, bExistInLinkman, out strExecQueryTemp, out mkupFail);
                // The contact step must yield at least one statement, so an empty contact map
                // counts as a failure, as does a false result from MakeupSQL.
                if (mkupResult && strExecQueryTemp != null && strExecQueryTemp.Count > 0)
                {
                    dicExecQuery.Add("T_Linkman", strExecQueryTemp);
                }
                else
                {
                    // MakeupSQL's group flag chooses between the group-column failure and the
                    // general contact failure.
                    if (mkupFail)
                    {
                        enumresultImport = EnumResultImport.MAKEUPCONTACTGROUPFAIL;
                    }
                    else
                    {
                        enumresultImport = EnumResultImport.MAKEUPCONTACTFAIL;
                    }
                    return enumresultImport;
                }
            }

            bExistInPhone=SqlServerCEManager.Instance.CheckDataExist("T_Phone", linkmanID);
            if (!bExistInPhone || bExistInPhone && ControllerForImport.Instance.ConflictProcessPolicy == EnumConflictProcessPolicy.PrimarySource)
            {
                mkupResult = MakeupSQL(MapManager.Instance.DicItemPhoneConfirm, dataRow, "T_Phone", linkmanID, bExistInPhone, out strExecQueryTemp,out mkupFail);
                // Unlike the contact step, a successful phone step with no statements is accepted,
                // for example when every phone cell is blank.
                if (mkupResult)
                {
                    if (strExecQueryTemp != null && strExecQueryTemp.Count > 0)
                    {
                        dicExecQuery.Add("T_Phone", strExecQueryTemp);
                    }
                }
                else
                {
                    enumresultImport = EnumResultImport.MAKEUPPHONEFAIL;
                    return enumresultImport;
                }
            }         

            /*UPDATE LABELRELATION TABLE*/
            int labelListCount = ControllerForImport.Instance.LabelListForChecked.Count;
            // For every label checked by the user, a relation that already exists is revived
            // (Is_Deleted=0, SyncStat=0), and a missing one is inserted with a new key.
            List<string> strExecQuery = new List<string>();
            string createTime = string.Empty;
            for (int i = 0; i < labelListCount; i++)
            {
                string selStrForRelation = string.Format("SELECT * FROM T_Label_Relation WHERE Label_ID='{0}' AND Linkman_ID='{1}' ", ControllerForImport.Instance.LabelListForChecked[i], linkmanID);
                if (SqlServerCEManager.Instance.CheckDataExist(selStrForRelation))
                {
                    createTime = DateTime.Now.ToString();
                    strExecQuery.Add(string.Format("UPDATE T_Label_Relation SET Is_Deleted=0, SyncStat=0, Modify_Time='{0}'  WHERE Label_ID='{1}' AND Linkman_ID='{2}'", createTime, ControllerForImport.Instance.LabelListForChecked[i], linkmanID));
                }
                else
                {
                    string idForRelation = ValriVelHelper.GetUniqueKey();
                    string creatorIDForRelation = AppMain.Instance.LoginInfo.ClientLoginResult.UserId;
                    string agentTelForRelation = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;
                    createTime = DateTime.Now.ToString();

                    strExecQuery.Add(string.Format("INSERT INTO T_Label_Relation(ID,Label_ID,Linkman_ID,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time,Is_Deleted, SyncStat) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}' ,0,0)", idForRelation, ControllerForImport.Instance.LabelListForChecked[i], linkmanID, creatorIDForRelation, agentTelForRelation, createTime, createTime));
                }
            }

            /*UPDATE /ADD LABEL TABLE*/
            if (!string.IsNullOrEmpty(srcGroupName))
            {
                // The group name from MakeupSQL is turned into a label. The label is found by
                // name, or created, and the linkman is then related to it.
                string strLabelID = string.Empty;
                string creatorIDForLabel = AppMain.Instance.LoginInfo.ClientLoginResult.UserId;
                string agentTelForLabel = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;

                // Quotes are removed again because the name is placed straight into the lookup
                // text.
                string SQLGetLabelID = "SELECT  ID  FROM  T_Label  WHERE Name='" + srcGroupName.Replace("'", string.Empty) + "'";
                string retLabelID = SqlServerCEManager.Instance.ExecuteScalar(SQLGetLabelID);
                if (!String.IsNullOrEmpty(retLabelID))/*IF EXIST THEN UPDATE THIS*/
                {
                    createTime = DateTime.Now.ToString();
                    string SQLUPDATE = string.Format("UPDATE T_Label SET Is_Deleted=0, SyncStat=0, Modify_Time='{0}'  WHERE  ID='{1}'", createTime, retLabelID);
                    int rowCount = 0;
                    // The label revival runs immediately. If it does not affect exactly one row,
                    // it is retried once after 10 ms, and the retry's result is not checked.
                    SqlServerCEManager.Instance.ExecSQL(SQLUPDATE, out rowCount);
                    if (rowCount != 1)
                    {
                        System.Threading.Thread.Sleep(10);
                        SqlServerCEManager.Instance.ExecSQL(SQLUPDATE, out rowCount);
                    }
                 
                    /*UPDATE OR INSERT RELATION*/
                    string selStrForRelation = string.Format("SELECT * FROM T_Label_Relation WHERE Label_ID='{0}' AND Linkman_ID='{1}' ", retLabelID, linkmanID);
                    if (SqlServerCEManager.Instance.CheckDataExist(selStrForRelation))
                    {
                        createTime = DateTime.Now.ToString();
                        strExecQuery.Add(string.Format("UPDATE T_Label_Relation SET Is_Deleted=0, SyncStat=0, Modify_Time='{0}'  WHERE Label_ID='{1}' AND Linkman_ID='{2}'", createTime, retLabelID, linkmanID));
                    }
                    else
                    {
                        createTime = DateTime.Now.ToString();
                        strExecQuery.Add(string.Format("INSERT INTO T_Label_Relation(ID,Label_ID,Linkman_ID,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time,Is_Deleted, SyncStat) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}' ,0,0)", ValriVelHelper.GetUniqueKey(), retLabelID, linkmanID, creatorIDForLabel, agentTelForLabel, createTime, createTime));
                    }
                }
                else
                {
                    // When the label is not found, the lookup is repeated after 10 ms, and the
                    // label is inserted only if it is still absent. If it has appeared by then, no
                    // relation is queued for it in this call.
                    System.Threading.Thread.Sleep(10);
                    //如果此时SQLGetLabelID返回的值为空 则 需要插入
                    string retLabelID2 = SqlServerCEManager.Instance.ExecuteScalar(SQLGetLabelID);
                    if (string.IsNullOrEmpty(retLabelID2))
                    {
                        strLabelID = ValriVelHelper.GetUniqueKey();
                        createTime = DateTime.Now.ToString();
                        string SQLLABELS = string.Format("INSERT INTO T_label(ID, Name, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Is_Deleted, SyncStat) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}',0,0)", strLabelID, srcGroupName, creatorIDForLabel, agentTelForLabel, createTime, createTime);
                        int rowCount = 0;
                        SqlServerCEManager.Instance.ExecSQL(SQLLABELS, out rowCount);//无此标签的话 则插入
                        // The relation is queued, and a refresh started, only when the label
                        // insert affected exactly one row.
                        if (rowCount == 1)
                        {
                            createTime = DateTime.Now.ToString();
                            strExecQuery.Add(string.Format("INSERT INTO T_Label_Relation(ID,Label_ID,Linkman_ID,Creator_ID,Creator_Agent_Tel,Create_Time,Modify_Time,Is_Deleted, SyncStat) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}',0,0 )", ValriVelHelper.GetUniqueKey(), strLabelID, linkmanID, creatorIDForLabel, agentTelForLabel, createTime, createTime));
                            //添加完毕 重载分组数据
                            backgroundWorkerRefresh.CancelAsync();
                            // If a refresh is already running, no second run is started. The
                            // running one raises the event and covers the new label.
                            if (!backgroundWorkerRefresh.IsBusy)
                            {
                                backgroundWorkerRefresh.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            // Relation statements are added only when there are any, so callers can use the
            // dictionary's Count to tell whether anything needs to run.
            if (strExecQuery != null && strExecQuery.Count > 0)
            {
                dicExecQuery.Add("T_Label_Relation", strExecQuery);
            }
            // Success is reported even when no statements were queued, for example for an existing
            // record under a non-PrimarySource policy with no labels.
            enumresultImport = EnumResultImport.MAKEUPDICSUCCESS;
            return enumresultImport;
        }      

        /// <summary>
        /// 没有对应到文件中某列的字段取空串
        /// </summary>
        private static string MappedValue(DataRow dataRow, Dictionary<string, ItemRelation> confirmed, string key)
        {
            // Returns the trimmed cell text for a mapped key, or an empty string when the key has
            // no mapping. A DBNull cell also gives an empty string, because it is concatenated
            // onto "".
            ItemRelation relation;
            return confirmed.TryGetValue(key, out relation) ? ("" + dataRow[relation.ItemSource.SourceFieldIndex]).Trim() : string.Empty;
        }

        #region 导入联系人
       /// <summary>
        /// 导入联系人
       /// </summary>
        public static EnumResultImport ImportContact(DataRow dataRow, ref string exceptionInfo)
        {
            // Chooses how to identify the row. With an ID column mapped, that column decides the
            // ID; with name and phone mapped, the contact is found by name and mobile or a new key
            // is made. When neither is mapped the result stays NULL and no SQL runs.
            EnumResultImport enumResultImport = EnumResultImport.NULL;
            Dictionary<string, List<string>> dicExecQuery = new Dictionary<string, List<string>>();
            if (MapManager.Instance.HadID)
            {
                // The static fields are cleared first, so no value from the previous row survives.
                PHONE = NAME = ID = string.Empty;
                try
                {
                    // A missing "ID" mapping, or an unreadable cell, throws and ends with
                    // GETIDFAIL. An empty cell gets a new unique key, and a non-empty one is made
                    // half-width and stripped of quotes.
                    ID=Convert.ToString(dataRow[MapManager.Instance.DicItemContactConfirm["ID"].ItemSource.SourceFieldIndex]);
                    if (string.IsNullOrEmpty(ID))
                    {
                        ID = HelperForID.CreateUniqKey();
                    }
                    else
                    {
                        ID = StripQuotes(ID);
                    }
                }
                catch (Exception e)
                {
                    exceptionInfo = "请检查要导入的ID信息是否合法.";
                    enumResultImport = EnumResultImport.GETIDFAIL;
                    Console.WriteLine("Exception  = {0}", e.Message);
                    return enumResultImport;
                }

                enumResultImport = MakeupDicExecQuery(ID, dataRow, out dicExecQuery);
            }
            else if (MapManager.Instance.HadNameAndPhone)
            {
                // Every phone-related static field is cleared before this row's values are read.
                RESERVE = FAX = BUSINESSPHONE2 = BUSINESSPHONE = CONTACTPHONE = HOMEPHONE = PHONE = NAME = ID = string.Empty;

                try
                {
                    if (ControllerForImport.Instance.IsMutileTargetRelationForLastName)
                    {
                        foreach (RelationMap.ItemSource item in ControllerForImport.Instance.MutileSelectSourceList)
                        {
                            // Source cells are joined in list order with no separator, the same
                            // way MakeupSQL builds the name, so the lookup and the stored name
                            // agree.
                            NAME += Convert.ToString(dataRow[item.SourceFieldIndex]);
                        } 
                    }
                    else
                    {
                        NAME = "" + dataRow[MapManager.Instance.DicItemContactConfirm["Name"].ItemSource.SourceFieldIndex];
                    }                   
                }
                catch (Exception e)
                {
                    exceptionInfo = "请检查要导入的名字信息是否合法.";
                    enumResultImport = EnumResultImport.GETNAMEFAIL;
                    Console.WriteLine("Exception  = {0}", e.Message);
                    return enumResultImport;
                }


                try
                {
                    // The Mobile_Phone mapping is required; if it is missing, the indexer throws
                    // into the catch and the result is GETPHONEFAIL. The other phones and the fax
                    // are optional and come through MappedValue.
                    PHONE = ("" + dataRow[MapManager.Instance.DicItemPhoneConfirm["Mobile_Phone"].ItemSource.SourceFieldIndex]).Trim();
                    HOMEPHONE = MappedValue(dataRow, MapManager.Instance.DicItemPhoneConfirm, "Home_Telephone");
                    CONTACTPHONE = MappedValue(dataRow, MapManager.Instance.DicItemPhoneConfirm, "Company_Telephone");
                    BUSINESSPHONE = MappedValue(dataRow, MapManager.Instance.DicItemPhoneConfirm, "Business_Telephone");
                    BUSINESSPHONE2 = MappedValue(dataRow, MapManager.Instance.DicItemPhoneConfirm, "Business_Telephone2");
                    FAX = MappedValue(dataRow, MapManager.Instance.DicItemContactConfirm, "Fax");

                    //验证电话字符
                    if (!string.IsNullOrEmpty(PHONE) && !HelerForRegex.IsNumberic(PHONE))
                    {
                        // Each field is checked only when it is non-empty. The first field that
                        // fails HelerForRegex.IsNumberic decides the message, and the fax has its
                        // own result code.
                        exceptionInfo = "请检查手机号码是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETPHONEFAIL;
                        return enumResultImport;
                    }
                    if (!string.IsNullOrEmpty(HOMEPHONE) && !HelerForRegex.IsNumberic(HOMEPHONE))
                    {
                        exceptionInfo = "请检查固定电话是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETPHONEFAIL;
                        return enumResultImport;
                    }
                    if (!string.IsNullOrEmpty(CONTACTPHONE) && !HelerForRegex.IsNumberic(CONTACTPHONE))
                    {
                        exceptionInfo = "请检查公司电话是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETPHONEFAIL;
                        return enumResultImport;
                    }
                    if (!string.IsNullOrEmpty(BUSINESSPHONE) && !HelerForRegex.IsNumberic(BUSINESSPHONE))
                    {
                        exceptionInfo = "请检查商务电话是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETPHONEFAIL;
                        return enumResultImport;
                    }

                    if (!string.IsNullOrEmpty(BUSINESSPHONE2) && !HelerForRegex.IsNumberic(BUSINESSPHONE2))
                    {
                        exceptionInfo = "请检查商务电话2是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETPHONEFAIL;
                        return enumResultImport;
                    }

                    if (!string.IsNullOrEmpty(FAX) && !HelerForRegex.IsNumberic(FAX))
                    {
                        exceptionInfo = "请检查网络传真是否存在特殊字符.";
                        enumResultImport = EnumResultImport.GETFAXFAIL;
                        return enumResultImport;
                    } 
                }
                catch (Exception e)
                {
                    exceptionInfo = "请检查要导入的号码信息是否合法.";
                    enumResultImport = EnumResultImport.GETPHONEFAIL;
                    Console.WriteLine("Exception  = {0}", e.Message);
                    return enumResultImport;
                }
                
                // A name is required even when a mobile number is present.
                if (string.IsNullOrEmpty(NAME))
                {
                    exceptionInfo = "请检查要导入的姓名是否合法.";
                    enumResultImport = EnumResultImport.GETNAMEFAIL;
                    return enumResultImport;
                }
                if (string.IsNullOrEmpty(NAME) && string.IsNullOrEmpty(PHONE))
                {
                    exceptionInfo = "请检查要导入的姓名和号码信息是否合法——无法导入这两项全未填写的数据.";
                    enumResultImport = EnumResultImport.GETNAMEANDPHONEFAIL;
                    return enumResultImport;
                }

                // A name longer than 64 characters is cut, and the cut value is written back into
                // the DataRow so that later reads of the mapped Name cell see the same text used
                // for the lookup.
                if (NAME.Length > 64)
                {
                    NAME = NAME.Substring(0, 64);
                    dataRow[MapManager.Instance.DicItemContactConfirm["Name"].ItemSource.SourceFieldIndex] = NAME;
                }

                // If a contact with this name and mobile already exists, its ID is reused and the
                // row takes the update path; otherwise a new key makes it an insert.
                ID = SqlServerCEManager.Instance.GetContactIDByNameAndPhone(NAME, PHONE);
                if (string.IsNullOrEmpty(ID))
                {
                    ID = HelperForID.CreateUniqKey();
                }

                enumResultImport = MakeupDicExecQuery(ID, dataRow, out dicExecQuery);
            }
                        
            // Turns the builder's failure codes into messages for the user, and returns before
            // anything is executed.
            if (enumResultImport == EnumResultImport.MAKEUPPHONEFAIL)
            {
                exceptionInfo = "请检查要导入的号码信息是否合法.";
                return enumResultImport;
            }
            else if (enumResultImport == EnumResultImport.MAKEUPINTERNETFAIL)
            {
                exceptionInfo = "请检查要导入的EMAIL信息是否合法.";
                return enumResultImport;
            }
            else if (enumResultImport == EnumResultImport.MAKEUPCONTACTFAIL)
            {
                exceptionInfo = "请检查要导入的姓名,身份证,或其他信息是否合法.";
                return enumResultImport;
            }
            else if (enumResultImport == EnumResultImport.MAKEUPCONTACTGROUPFAIL)
            {
                exceptionInfo = "请检查要导入的“分组”列是否存在,列名称是否正确.以导入模板中的列为准.";
                return enumResultImport;
            }
            else if (enumResultImport == EnumResultImport.MAKEUPDICSUCCESS)
            {
                // Each queued statement is converted to half-width, and the whole table-keyed set
                // is then handed to SqlServerCEManager in one call, whose result code becomes the
                // return value.
                if (dicExecQuery.Count > 0)
                {
                    Dictionary<string, List<string>> dbcDicExecQuery = new Dictionary<string, List<string>>();
                    //全角转半角
                    List<string> toExecQueryTemp = null;
                    foreach (KeyValuePair<string, List<string>> kvTemp in dicExecQuery)
                    {
                        toExecQueryTemp = new List<string>();
                        foreach (string sTemp in kvTemp.Value)
                        {
                            toExecQueryTemp.Add(Q2B(sTemp));
                        }
                        dbcDicExecQuery.Add(kvTemp.Key, toExecQueryTemp);
                    }
                    enumResultImport = SqlServerCEManager.Instance.ExecSQL(dbcDicExecQuery, ref exceptionInfo);
                }
                else
                {
                    // Nothing to execute, for example an existing contact kept under a
                    // non-PrimarySource policy with no labels, still counts as SUCCESS.
                    enumResultImport = EnumResultImport.SUCCESS;
                }
            }
            // Only the local reference is cleared; the queued statements are not kept between
            // rows.
            dicExecQuery = null;
            return enumResultImport;
        }
        #endregion

        /// <summary>
        /// 先转半角,再去掉单引号
        /// </summary>
        private static string StripQuotes(string value)
        {
            // Converting first matters. A full-width apostrophe, code 65287, becomes 39, the ASCII
            // single quote, and is then removed. Removing quotes first would let it through as a
            // quote after conversion.
            return Q2B(value).Replace("'", string.Empty);
        }

        /// <summary>
        /// 转半角的函数(DBC case)
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        ///<remarks>
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///</remarks>
        public static string Q2B(string input)
        {
            // Rewrites each character in a copied array. A null input throws inside the try and is
            // returned unchanged.
            try
            {
                char[] c = input.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    if (c[i] == 12288)
                    {
                        c[i] = (char)32;
                        continue;
                    }
                    // The bounds are exclusive, so 65281 to 65374 are shifted. For example, 'Ａ'
                    // (65313) becomes 65, which is 'A', while characters outside the range stay as
                    // they are.
                    if (c[i] > 65280 && c[i] < 65375)
                        c[i] = (char)(c[i] - 65248);
                }
                return new string(c);
            }
            catch (Exception)
            {
                return input;
            }
        }
    }
}
