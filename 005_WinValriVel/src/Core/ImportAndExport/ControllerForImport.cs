/*
 * Drives a step-by-step import of contact rows from an .xls or .csv file into the local SQL Server
 * CE store, and keeps the wizard's state for a FormImport host in one shared instance. NextStep
 * moves through four stages: list the sheets and load the labels, load a preview of the chosen
 * sheet, turn the preview's columns into source items for the relation map held by MapManager, and
 * confirm that mapping. ImportDataFromDataSource then loads the full sheet and imports each row
 * through HelperForImport. It copies failed rows, each with a reason, into a conflict table and
 * reports progress through the InfoEventHandler events. Changing the file, the sheet or the header
 * option clears HadMatch, so Match rebuilds the relation map on its next call.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.Core.ImportAndExport;
using WinValriVel.Core.ImportAndExport.RelationMap;
using WinValriVel.ImportAndExportForm;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// Implements IInfomationForOperation; the private constructor and the static Instance make
    /// callers share one object, which Init can replace.
    /// </summary>
    public class ControllerForImport : IInfomationForOperation
    {
        #region Constant
        #region Fixed
        /// <summary>
        /// Messages shown in message boxes; EXCEPTION_GETLABEL is followed by the database or
        /// exception message.
        /// </summary>
        private const string INFO_SELECTFILE = "请选择导入数据的Excel文件。";
        private const string EXCEPTION_LOADFILE = "装载存储数据的Excel文件失败。";
        private const string EXCEPTION_SELECTFILE = "请确认导入数据的Excel文件中存在数据。";
        private const string EXCEPTION_GETLABEL = "获取分组失败。";
        #endregion
        #region Normal

        /// <summary>
        /// Row count requested when step 1 loads the preview; step 2 builds the relation map's
        /// source items from this preview table, not from the full sheet.
        /// </summary>
        private const int IPREVIEW = 50;
        /// <summary>
        /// Start position passed together with IPREVIEW when the preview is loaded.
        /// </summary>
        private const int STARTPOSITION = 0;
        private const int DELETELENGTH = 2;
        

        #endregion
        #endregion

        #region Event

        /// <summary>
        /// StepChange carries the new step number as a string; it is raised after each move and by
        /// RefreshRelationMap with the unchanged step.
        /// </summary>
        public event InfoEventHandler StepChange;
        /// <summary>
        /// The Import* events report the first pass and the ReImport* events the second pass. The
        /// Statistics events carry a tab-separated line: zero-based row index, result text, then
        /// HelperForImport's ID, NAME and PHONE as they stand after that row.
        /// </summary>
        public event InfoEventHandler InfoPromptForImportCurrentRow;
        public event InfoEventHandler InfoPromptForImportState;
        public event InfoEventHandler InfoPromptForImportStatistics;
        public event InfoEventHandler InfoPromptForReImportCurrentRow;
        public event InfoEventHandler InfoPromptForReImportState;
        public event InfoEventHandler InfoPromptForReImportStatistics;
        /// <summary>
        /// Raised through the public OnConflictDataReImportComplete rather than from inside the
        /// import loops.
        /// </summary>
        public event EventHandler ConflictDataReImportComplete;
        public void OnConflictDataReImportComplete(EventArgs e)
        {
            if (ConflictDataReImportComplete != null)
                ConflictDataReImportComplete(this, e);
        }
        #endregion

        #region Define method for Call event
        /// <summary>
        /// Each On* helper checks for subscribers first, because invoking an event with none
        /// attached would throw NullReferenceException.
        /// </summary>
        private void OnStepChange(InfoEventArgs e)
        {
            if (StepChange != null)
                StepChange(e);
        }
        private void OnInfoPromptForImportCurrentRow(InfoEventArgs e)
        {
            if (InfoPromptForImportCurrentRow != null)
                InfoPromptForImportCurrentRow(e);
        }
        private void OnInfoPromptForImportState(InfoEventArgs e)
        {
            if (InfoPromptForImportState != null)
                InfoPromptForImportState(e);
        }
        private void OnInfoPromptForImportStatistics(InfoEventArgs e)
        {
            if (InfoPromptForImportStatistics != null)
                InfoPromptForImportStatistics(e);
        }
        private void OnInfoPromptForReImportCurrentRow(InfoEventArgs e)
        {
            if (InfoPromptForReImportCurrentRow != null)
                InfoPromptForReImportCurrentRow(e);
        }
        private void OnInfoPromptForReImportState(InfoEventArgs e)
        {
            if (InfoPromptForReImportState != null)
                InfoPromptForReImportState(e);
        }
        private void OnInfoPromptForReImportStatistics(InfoEventArgs e)
        {
            if (InfoPromptForReImportStatistics != null)
                InfoPromptForReImportStatistics(e);
        }
        #endregion

        #region Member Variables

        #region Business Fixed Data
        /// <summary>
        /// m_WorksheetList is filled by LoadSheets, m_PreviewDataTable by step 1 or Load(bool),
        /// m_ImportDataTable by Load(), and m_LabelTable and dicGroupInfo by QueryAllLabel.
        /// </summary>
        private List<string> m_WorksheetList;
        private DataTable m_PreviewDataTable;
        private DataTable m_ImportDataTable;
        private DataTable m_LabelTable;
        /// <summary>
        /// Maps each label's trimmed Name to its trimmed ID, built from the non-deleted T_Label
        /// rows.
        /// </summary>
        private Dictionary<string, string> dicGroupInfo;
        #endregion

        #region Other Member Variables
        /// <summary>
        /// Set by Hook; NextStep reads its StepList count at steps 0 and 1, so Hook must run before
        /// the wizard advances.
        /// </summary>
        private WinValriVel.ImportAndExportForm.FormImport m_Host;
        /// <summary>
        /// Result of the last step check; LoadSheets, the three-argument Load and ProcessImportData
        /// reset it to false first and set it true only on success.
        /// </summary>
        private bool m_CurrentStepIsValid;
        private int m_CurrentStep;
        /// <summary>
        /// Guards Match so that the relation map is rebuilt only after the file, the sheet or the
        /// header setting changes.
        /// </summary>
        private bool m_HadMatch;
        private bool m_HadConfirm;
        /// <summary>
        /// Counters for the running pass: total rows, one-based current row, successes and
        /// failures; the failure count also indexes the conflict table.
        /// </summary>
        private int m_NumberTotal;
        private int m_NumberCurrent;
        private int m_NumberSuccess;
        private int m_NumberFail;
        private List<ItemSource> m_ItemSourceList;
        /// <summary>
        /// Holds copies of the rows that failed to import, with the same columns as
        /// m_ImportDataTable plus one REASON column.
        /// </summary>
        private DataTable m_ImportConflictDataTable;
        /// <summary>
        /// Polled at the top of each import row; once it is true, the loop stops and returns
        /// without raising the end-of-import state.
        /// </summary>
        public bool isKillImporting;
        /// <summary>
        /// Created once when the class is loaded; Init replaces it.
        /// </summary>
        private static ControllerForImport m_Instance = new ControllerForImport();
        private string m_ID = string.Empty;
        private string m_Name = string.Empty;
        private string m_FirstPYM = string.Empty;
        private string m_FullPYM = string.Empty;
        private string m_Phone = string.Empty;
        private string m_ExceptionInfoCurrent = string.Empty;

        /// <summary>
        /// Base name of the reason column in the conflict table; the first pass appends a timestamp
        /// to it.
        /// </summary>
        private string m_Reason = "失败原因";
        private string m_SheetName = string.Empty;
        private List<string> m_LabelListForChecked = new List<string>();
        private bool m_IsIncludeHeader = true;
        private string m_StorePath = string.Empty;
        private string m_FileName = string.Empty;
        /// <summary>
        /// Default conflict policy; this class only stores and returns it.
        /// </summary>
        private EnumConflictProcessPolicy m_ConflictProcessPolicy = EnumConflictProcessPolicy.PrimarySource;
        #endregion
        #endregion

        #region Property

        public string REASON
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }
        public List<string> WorksheetList
        {
            get { return m_WorksheetList; }
        }
        public DataTable PreviewDataTable
        {
            get { return m_PreviewDataTable; }
            set { m_PreviewDataTable = value; }
        }
        public DataTable ImportDataTable
        {
            get { return m_ImportDataTable; }
            set { m_ImportDataTable = value; }
        }
        public DataTable LabelTable
        {
            get { return m_LabelTable; }
            set { m_LabelTable = value; }
        }
        public Dictionary<string, string> DicGroupInfo
        {
            get { return dicGroupInfo; }
            set { dicGroupInfo = value; }
        }
        /// <summary>
        /// Forwarded from MapManager's shared instance; when true, ProcessImportData asks the user
        /// through FormImportForOrderByRelation before the step is accepted.
        /// </summary>
        public bool IsMutileTargetRelationForLastName
        {
            get
            {
                return WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.IsMutileTargetRelationForLastName;
            }
        }
        public List<RelationMap.ItemSource> MutileSelectSourceList
        {
            get
            {
                return WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.MutileSelectSourceList;
            }
        }

        public static ControllerForImport Instance
        {
            get { return m_Instance; }
        }
        public bool CurrentStepIsValid
        {
            get { return m_CurrentStepIsValid; }
            set { m_CurrentStepIsValid = value; }
        }
        public int CurrentStep
        {
            get { return m_CurrentStep; }
            set { m_CurrentStep = value; }
        }
        /// <summary>
        /// Setting a different sheet clears m_HadMatch, so the next Match maps the new sheet's
        /// columns; assigning the same name keeps the current map.
        /// </summary>
        public string SheetName
        {
            get { return m_SheetName; }
            set
            {
                if (value != m_SheetName)
                {
                    m_HadMatch = false;
                }
                m_SheetName = value;
            }
        }
        public List<string> LabelListForChecked
        {
            get { return m_LabelListForChecked; }
            set { m_LabelListForChecked = value; }
        }
        public bool HadMatch
        {
            get { return m_HadMatch; }
            set { m_HadMatch = value; }
        }
        public bool HadConfirm
        {
            get { return m_HadConfirm; }
            set { m_HadConfirm = value; }
        }
        /// <summary>
        /// Any assignment clears HadMatch, even one with the same value, because the header option
        /// is passed to every loader and so affects the loaded columns.
        /// </summary>
        public bool IsIncludeHeader
        {
            get { return m_IsIncludeHeader; }
            set
            {
                m_IsIncludeHeader = value;
                HadMatch = false;
            }
        }
        public string StorePath
        {
            get { return m_StorePath; }
            set { m_StorePath = value; }
        }
        /// <summary>
        /// A new file name clears HadMatch and the checked labels; assigning the same name leaves
        /// both as they are.
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set
            {
                if (value != m_FileName)
                {
                    m_HadMatch = false;
                    LabelListForChecked = new List<string>();
                }
                m_FileName = value;
            }
        }
        public int NumberTotal
        {
            get { return m_NumberTotal; }
            set { m_NumberTotal = value; }
        }
        public int NumberCurrent
        {
            get { return m_NumberCurrent; }
            set { m_NumberCurrent = value; }
        }
        public int NumberSuccess
        {
            get { return m_NumberSuccess; }
            set { m_NumberSuccess = value; }
        }
        public int NumberFail
        {
            get { return m_NumberFail; }
            set { m_NumberFail = value; }
        }
        public List<ItemSource> ItemSourceList
        {
            get { return m_ItemSourceList; }
            set { m_ItemSourceList = value; }
        }
        public List<ItemRelation> ItemRelationListMatch
        {
            get
            {
                return WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.ItemRelationListMatch;
            }
        }
        public List<ItemTarget> ItemTargetList
        {
            get
            {
                return WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.ItemTargetList;
            }
        }
        public DataTable ImportConflictDataTable
        {
            get { return m_ImportConflictDataTable; }
            set { m_ImportConflictDataTable = value; }
        }
        public EnumConflictProcessPolicy ConflictProcessPolicy
        {
            get { return m_ConflictProcessPolicy; }
            set { m_ConflictProcessPolicy = value; }
        }
        #endregion

        #region Construct
        private ControllerForImport()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// KeepAlive keeps the shared instance reachable up to this point, and then a full garbage
        /// collection is forced; both import loops call this when they are stopped.
        /// </summary>
        public void InstanceDispose()
        {
            System.GC.KeepAlive(Instance);
            System.GC.Collect();
        }
        /// <summary>
        /// Waits 100 ms on the calling thread before setting the flag; the running loop checks it
        /// only before the next row, so the current row still finishes.
        /// </summary>
        public void KillImporting()
        {
            System.Threading.Thread.Sleep(100);
            isKillImporting = true;
        }
        /// <summary>
        /// Replaces the shared instance with a fresh object, dropping every field of the old one,
        /// and then initializes the database manager; references taken from Instance before this
        /// call still point to the old object.
        /// </summary>
        public void Init()
        {
            m_Instance = null;
            m_Instance = new ControllerForImport();
            Initialize();
        }
        /// <summary>
        /// Resets the checked labels on the shared instance, which after Init may not be this
        /// object.
        /// </summary>
        public void Refresh()
        {
            m_Instance.LabelListForChecked = new List<string>();
        }
        /// <summary>
        /// Removes the column named by the current REASON value; any error, such as a missing
        /// column or a null table, is swallowed.
        /// </summary>
        public void RemoveREASON()
        {
            try
            {
                m_ImportDataTable.Columns.Remove(REASON);
            }
            catch
            {
            }
        }
        public void ReOrderColumns()
        {
            try
            {
                // Moves the reason column to position 0; any error, such as no column under the
                // current REASON name, is ignored.
                m_ImportConflictDataTable.Columns[REASON].SetOrdinal(0);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Points SqlServerCEManager at the application's connection string; every Load overload
        /// calls this before reading the file.
        /// </summary>
        private void Initialize()
        {
            SqlServerCEManager.Instance.Ini(AppMain.Instance.ConnectionString);
        }
        #region Jump Step

        /// <summary>
        /// Each case runs that step's check and advances only when the check passes, then raises
        /// StepChange with the new number. For example, at step 1 with a host listing four steps, a
        /// successful preview load moves to step 2 because 1 &lt; 3.
        /// </summary>
        public void NextStep(object sender, EventArgs e)
        {
            switch (CurrentStep)
            {
                case 0:
                    if (LoadSheets() && CurrentStep <m_Host.StepList.Count-1)
                    {
                        CurrentStep++;
                        this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
                    }
                    break;
                case 1:
                    // Step 1 loads the preview; the sheet name and the header option come from
                    // properties that the form sets.
                    if (Load(SheetName, IPREVIEW, IsIncludeHeader) && CurrentStep < m_Host.StepList.Count - 1)
                    {
                        CurrentStep++;
                        this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
                    }
                    break;
                case 2:
                    // Step 2 needs a preview with at least one column and one row; it then turns
                    // the preview columns into the source items used by the relation map.
                    if (m_PreviewDataTable != null && m_PreviewDataTable.Columns.Count > 0 && m_PreviewDataTable.Rows.Count> 0)
                    {
                        if (HelperForImport.ConvertDataTableToList(m_PreviewDataTable, out m_ItemSourceList))
                        {
                            CurrentStep++;
                            this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
                        }
                    }
                    else
                    {
                        MessageBox.Show("请确认被导入的文件中是否存在数据.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case 3:
                    // Step 3 confirms the field mapping; the rows themselves are imported later by
                    // ImportDataFromDataSource.
                    if (ProcessImportData())
                    {
                        CurrentStep++;
                        this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
                    }
                    break;
            }

        }
        /// <summary>
        /// Steps back by one without re-running any check; at step 0 it does nothing.
        /// </summary>
        public void PrevStep(object sender, EventArgs e)
        {
            if (Instance.CurrentStep >= 1)
            {
                CurrentStep--;
                this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
            }
        }
        #endregion
        /// <summary>
        /// Must be called before NextStep, which reads the host's step list.
        /// </summary>
        public void Hook(WinValriVel.ImportAndExportForm.FormImport host)
        {
            m_Host = host;
        }
        /// <summary>
        /// Returns true only when the file exists, its extension is .xls or .csv, its sheets were
        /// listed, and the label query succeeded; each other path shows a message box and returns
        /// false. The extension is compared in lower case, so ".XLS" takes the .xls branch.
        /// </summary>
        public bool LoadSheets()
        {
            m_CurrentStepIsValid = false;
            if (string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("请选择要导入的文件.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return m_CurrentStepIsValid;
            }
            FileInfo fileInfo = new FileInfo(FileName);
            if (fileInfo.Exists)
            {
                switch (fileInfo.Extension.ToLower())
                {
                    case ".xls":
                        // The header checkbox is shown for .xls and hidden for .csv.
                        WinValriVel.ImportAndExportForm.FormImport.GetCheckBoxIncludeHeaderControl.Visible = true;
                        if (HelperForExcel.GetSheets(FileName, out m_WorksheetList))
                        {
                            if (QueryAllLabel())
                            {
                                m_CurrentStepIsValid = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show(EXCEPTION_LOADFILE);
                        }
                        break;
                    case ".xlsx":
                        MessageBox.Show("目前只支持 .xls 和 .csv 格式.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case ".csv":
                        WinValriVel.ImportAndExportForm.FormImport.GetCheckBoxIncludeHeaderControl.Visible = false;
                        // For a CSV file the sheet list is read by GetSheetsForCSV instead.
                        if (HelperForExcel.GetSheetsForCSV(FileName, out m_WorksheetList))
                        {
                            if (QueryAllLabel())
                            {
                                m_CurrentStepIsValid = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("装载存储数据的CSV文件失败.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        break;
                    default:
                        MessageBox.Show("不是可导入的有效文件类型,请重试.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }

            }
            else
            {
                MessageBox.Show("文件 " + FileName + " 不存在.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return m_CurrentStepIsValid;
        }
        /// <summary>
        /// Loads the non-deleted labels into m_LabelTable and rebuilds dicGroupInfo when there is
        /// at least one row. With no rows, the dictionary keeps its previous contents, which are
        /// null on a fresh instance.
        /// </summary>
        public bool QueryAllLabel()
        {
            bool success = false;
            try
            {
                string sql = "SELECT ID, Name FROM T_Label WHERE  Is_Deleted=0";
                string message = string.Empty;
                success = SqlServerCEManager.Instance.QueryBySQL(sql, "LabelList", out m_LabelTable, ref message);
                if (success)
                {
                    if (m_LabelTable != null && m_LabelTable.Rows.Count > 0)
                    {
                        dicGroupInfo = new Dictionary<string, string>();
                        foreach (DataRow dr in m_LabelTable.Rows)
                        {
                            // Dictionary.Add throws on a duplicate trimmed name; the catch below
                            // shows that as a label error.
                            dicGroupInfo.Add(dr["Name"].ToString().Trim(), dr["ID"].ToString().Trim());
                        }
                    }
                }
                else
                {
                    MessageBox.Show(EXCEPTION_GETLABEL + message);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(EXCEPTION_GETLABEL + exp.Message);
            }
            return success;
        }
        /// <summary>
        /// Passes the fixed start position and preview count to the Excel helper and stores the
        /// result in m_PreviewDataTable.
        /// </summary>
        public bool Load(string sheetName, int iCount, bool isIncludeHeader)
        {
            this.m_CurrentStepIsValid = false;
            Initialize();
            if (File.Exists(FileName))
            {
                if (HelperForExcel.LoadDataFromExcel(FileName,
                                                    sheetName,
                                                    isIncludeHeader,
                                                    STARTPOSITION,
                                                    IPREVIEW,
                                                    out m_PreviewDataTable))
                {
                    m_CurrentStepIsValid = true;
                }
                else
                {
                    MessageBox.Show(EXCEPTION_LOADFILE);
                }
            }
            else
            {
                MessageBox.Show(INFO_SELECTFILE);
            }
            return m_CurrentStepIsValid;
        }
        /// <summary>
        /// Valid only when MapManager has at least one matched relation and its Confirm passes.
        /// When several targets map to the last name, the user must also close
        /// FormImportForOrderByRelation with OK.
        /// </summary>
        private bool ProcessImportData()
        {
            CurrentStepIsValid = false;
            if (WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.ItemRelationListMatch != null && WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.ItemRelationListMatch.Count > 0)
            {
                if (WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.Confirm())
                {
                    if (IsMutileTargetRelationForLastName)
                    {
                        FormImportForOrderByRelation fiofor = new FormImportForOrderByRelation();
                        if (fiofor.ShowDialog() == DialogResult.OK)
                        {
                            CurrentStepIsValid = true;
                        }
                        else
                        {
                            MessageBox.Show("请确认导入数据关系是否选择了'姓名' 和 '手机号码' 或者选择了重复字段或选择导入但没有设置对应关系。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        CurrentStepIsValid = true;
                    }
                }
                else
                {
                    MessageBox.Show("请确认导入数据关系是否选择了'姓名' 和 '手机号码' 或者选择了重复字段或选择导入但没有设置对应关系。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请确认被导入的文件中是否存在数据.", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }           
            return CurrentStepIsValid;
        }

        /// <summary>
        /// Loads the whole sheet into m_ImportDataTable, with no start or count, for the import
        /// pass; returns false with a message when the file is missing or the load fails.
        /// </summary>
        public bool Load()
        {
            bool flag = false;
            Initialize();
            if (File.Exists(FileName))
            {
                if (HelperForExcel.LoadDataFromExcel(FileName, SheetName, IsIncludeHeader, out m_ImportDataTable))
                {
                    flag = true;
                }
                else
                {
                    MessageBox.Show(EXCEPTION_LOADFILE);
                }
            }
            else
            {
                MessageBox.Show(INFO_SELECTFILE);
            }
            return flag;
        }

        /// <summary>
        /// Works like Load() but puts the whole sheet into the preview table.
        /// </summary>
        public bool Load(bool isPreview)
        {
            bool flag = false;
            Initialize();
            if (File.Exists(FileName))
            {
                if (HelperForExcel.LoadDataFromExcel(FileName, SheetName, IsIncludeHeader, out m_PreviewDataTable))
                {
                    flag = true;
                }
                else
                {
                    MessageBox.Show(EXCEPTION_LOADFILE);
                }
            }
            else
            {
                MessageBox.Show(INFO_SELECTFILE);
            }
            return flag;
        }

        /// <summary>
        /// Static event, raised with a null sender and null args, only when every row of a pass
        /// imported successfully.
        /// </summary>
        public static event EventHandler RefreshContact;
        public void ImportDataFromDataSource()
        {
            // Each call appends a yyyyMMddHHmmss stamp to REASON, so the conflict column's name
            // differs per run; RemoveREASON and ReOrderColumns find the column only under the name
            // current at the time of their call.
            REASON = REASON + DateTime.Now.ToString("yyyyMMddHHmmss");
            this.OnInfoPromptForImportState(new InfoEventArgs(DEFAULTCONST.PROMPTRUN));

            // Load fills m_ImportDataTable on the shared instance, and the loop below reads that
            // table.
            Instance.Load();
            if (m_ImportDataTable != null && m_ImportDataTable.Rows.Count > 0)
            {
                m_ImportConflictDataTable = new DataTable();
                // Clone copies the columns only; rows are added as they fail.
                m_ImportConflictDataTable = m_ImportDataTable.Clone();
                m_ImportConflictDataTable.Columns.Add(new DataColumn(REASON, System.Type.GetType("System.String")));
                this.OnInfoPromptForImportCurrentRow(new InfoEventArgs(DEFAULTCONST.GETCONTACTLIST_IMPORT_SUCCESS));
                m_NumberTotal = m_ImportDataTable.Rows.Count;
                m_NumberSuccess = 0;
                m_NumberFail = 0;
                // m_NumberCurrent is one-based while iRow in the statistics text is zero-based:
                // the first row is reported as current 1 and as index 0.
                for (int iRow = 0; iRow < m_NumberTotal; iRow++)
                {                   
                    if (isKillImporting)
                    {
                        InstanceDispose();
                        return;
                    }
                    m_NumberCurrent = iRow + 1;
                    // ImportContact receives m_ExceptionInfoCurrent by ref, and that value goes
                    // into the reason text; the statistics lines read HelperForImport's ID, NAME
                    // and PHONE after this call.
                    EnumResultImport resultI = HelperForImport.ImportContact(m_ImportDataTable.Rows[iRow], ref m_ExceptionInfoCurrent);
                    if (resultI == EnumResultImport.SUCCESS)
                    {
                        m_NumberSuccess++;
                        this.OnInfoPromptForImportCurrentRow(new InfoEventArgs(DEFAULTCONST.ADDAVAILABLEITEM));
                        this.OnInfoPromptForImportStatistics(new InfoEventArgs(iRow.ToString() + ",\t" + DEFAULTCONST.FOUNDAVAILABLEITEM + ",\t" + HelperForImport.ID + ",\t" + HelperForImport.NAME + ",\t" + HelperForImport.PHONE));
                    }
                    else
                    {
                        m_NumberFail++;
                        try
                        {
                            this.m_ImportConflictDataTable.ImportRow(m_ImportDataTable.Rows[iRow]);
                            // Failed rows are appended in order, so the row just copied is at
                            // index NumberFail - 1; for example, the third failure is row 2 of the
                            // conflict table.
                            this.m_ImportConflictDataTable.Rows[m_NumberFail - 1][REASON] = resultI.ToString() + " : " + m_ExceptionInfoCurrent;
                        }
                        catch (Exception exp)
                        {
                            Console.WriteLine("Exception =" + exp.Message);
                        }
                        this.OnInfoPromptForImportCurrentRow(new InfoEventArgs(DEFAULTCONST.ADDCONFLICTITEM));
                        this.OnInfoPromptForImportStatistics(new InfoEventArgs(iRow.ToString() + ",\t" + DEFAULTCONST.FOUNDCONFLICTITEM + ",\t" + HelperForImport.ID + ",\t" + HelperForImport.NAME + ",\t" + HelperForImport.PHONE));
                    }                   
                }
            }
            else
            {
                // With no data the pass ends here, raising neither the end-of-import state nor
                // RefreshContact.
                this.OnInfoPromptForImportCurrentRow(new InfoEventArgs(DEFAULTCONST.GETCONTACTLIST_IMPORT_FAIL));
                return;
            }
            this.OnInfoPromptForImportState(new InfoEventArgs("导入处理结束"));
            // RefreshContact fires only when no row failed and the loop was not stopped.
            if (m_NumberSuccess == m_NumberTotal && RefreshContact != null)
                RefreshContact(null, null);
        }
        /// <summary>
        /// Second pass over the already loaded m_ImportDataTable. It neither reloads the file nor
        /// restamps REASON, so the reason column keeps the first pass's name. It needs the conflict
        /// table from that pass, because it calls Clear on it first.
        /// </summary>
        public void ImportDataFromDataSource(bool isReImport)
        {
            this.OnInfoPromptForReImportState(new InfoEventArgs(DEFAULTCONST.PROMPTRUN));
            if (m_ImportDataTable != null && m_ImportDataTable.Rows.Count > 0)
            {
                m_ImportConflictDataTable.Clear();
                // A fresh clone replaces the cleared table, so only this pass's failures remain in
                // it.
                m_ImportConflictDataTable = new DataTable();
                m_ImportConflictDataTable = m_ImportDataTable.Clone();
                m_ImportConflictDataTable.Columns.Add(new DataColumn(REASON, System.Type.GetType("System.String")));

                this.OnInfoPromptForReImportCurrentRow(new InfoEventArgs(DEFAULTCONST.GETCONTACTLIST_IMPORT_SUCCESS));
                m_NumberTotal = m_ImportDataTable.Rows.Count;
                m_NumberSuccess = 0;
                m_NumberFail = 0;
                // Same loop as the first pass, but it reports through the ReImport* events.
                for (int iRow = 0; iRow < m_NumberTotal; iRow++)
                {
                    if (isKillImporting)
                    {
                        InstanceDispose();
                        return;
                    }
                    m_NumberCurrent = iRow + 1;
                    EnumResultImport resultI = HelperForImport.ImportContact(m_ImportDataTable.Rows[iRow], ref m_ExceptionInfoCurrent);
                    if (resultI == EnumResultImport.SUCCESS)
                    {
                        m_NumberSuccess++;
                        this.OnInfoPromptForReImportCurrentRow(new InfoEventArgs(DEFAULTCONST.ADDAVAILABLEITEM));
                        this.OnInfoPromptForReImportStatistics(new InfoEventArgs(iRow.ToString() + ",\t" + DEFAULTCONST.FOUNDAVAILABLEITEM + ",\t" + HelperForImport.ID + ",\t" + HelperForImport.NAME + ",\t" + HelperForImport.PHONE));
                    }
                    else
                    {
                        m_NumberFail++;

                        try
                        {
                            this.m_ImportConflictDataTable.ImportRow(m_ImportDataTable.Rows[iRow]);
                            this.m_ImportConflictDataTable.Rows[m_NumberFail - 1][REASON] = resultI.ToString() + " : " + m_ExceptionInfoCurrent;
                        }
                        catch (Exception exp)
                        {
                            Console.WriteLine("Exception =" + exp.Message);
                        }
                        
                        this.OnInfoPromptForReImportCurrentRow(new InfoEventArgs(DEFAULTCONST.ADDCONFLICTITEM));
                        this.OnInfoPromptForReImportStatistics(new InfoEventArgs(iRow.ToString() + ",\t" + DEFAULTCONST.FOUNDCONFLICTITEM + ",\t" + HelperForImport.ID + ",\t" + HelperForImport.NAME + ",\t" + HelperForImport.PHONE));
                    }
                }
            }
            else
            {
                this.OnInfoPromptForReImportCurrentRow(new InfoEventArgs(DEFAULTCONST.GETCONTACTLIST_IMPORT_FAIL));
                return;
            }
            this.OnInfoPromptForReImportState(new InfoEventArgs("导入处理结束"));
            if (m_NumberSuccess == m_NumberTotal && RefreshContact != null)
                RefreshContact(null, null);
        }
        #endregion

        #region Event
        /// <summary>
        /// 当主源或副源改变，刷新关系图
        /// </summary>
        public void RefreshRelationMap()
        {
            // Rebuilds the source items from the preview table and, on success, raises StepChange
            // with the unchanged step number.
            if (HelperForImport.ConvertDataTableToList(m_PreviewDataTable, out m_ItemSourceList, true))
            {
                this.OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
            }
        }
        /// <summary>
        /// 智能匹配
        /// </summary>
        public void Match()
        {
            // The map is built once per file, sheet and header setting; the setters for those
            // clear HadMatch, so the next call matches again.
            if (!HadMatch)
            {
                WinValriVel.Core.ImportAndExport.RelationMap.MapManager.Instance.Match(Instance.ItemSourceList);
                HadMatch = true;
            }
        }
        #endregion Event
    }
}
