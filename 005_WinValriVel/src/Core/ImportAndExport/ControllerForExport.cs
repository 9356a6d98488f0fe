/*
 * Drives a multi-step wizard that exports contact records from the local SQL Server CE database to
 * a file the user picks, and can also read a worksheet back into a DataTable. One shared instance
 * holds the wizard state: file and sheet name, current step, preview tables, source items and the
 * field list, which the form reads and writes through properties. Each validating method first
 * sets CurrentStepIsValid to false, shows a message box on failure and returns the flag. Hook must
 * attach the host form before NextStep runs, and the final export uses the field list, group
 * selection and IsExcel gathered in the earlier steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using WinValriVel.Core.Helper;
using log4net;
using log4net.Config;

using System.Windows.Forms;
using System.Text.RegularExpressions;
using WinValriVel.ImportAndExportForm;
using WinValriVel.Core.ImportAndExport.RelationMap;

namespace WinValriVel.Core.ImportAndExport
{
    class  ImExportEnumHandler
    {
        public ImExportEnumHandler()
        {
        }
    }

    /// <summary>
    /// The constructor is private, so code reaches the object only through Instance, and Init can
    /// swap in a fresh one.
    /// </summary>
    public class ControllerForExport : IInfomationForOperation
    {
        private static ILog logger = LogManager.GetLogger("WinValriVel.FormSendSms");

        /// <summary>
        /// Built by the static initializer, so the first use of the class runs Initialize and
        /// configures SqlServerCEManager with the application's connection string.
        /// </summary>
        private static ControllerForExport m_Instance = new ControllerForExport();

        #region const declare
        /// <summary>
        /// Info prompt for select excel file.
        /// </summary>
        private const string INFO_SELECTFILE = "请选择或输入导出数据的Excel文件。";

        /// <summary>
        /// Info prompt for select worksheet.
        /// </summary>
        private const string INFO_SELECTSHEETNAME = "请输入导出数据的工作簿,不要与已有工作簿重名。";

        /// <summary>
        /// Info prompt for select field.
        /// </summary>
        private const string INFO_SELECTFIELD = "请选择导出数据的字段。";

        /// <summary>
        /// Exception prompt for load contact information.
        /// </summary>
        private const string EXCEPTION_LOADCONTACT = "查询联系人数据失败,请检查数据库路径!";

        /// <summary>
        /// Info prompt for load excel file failed.
        /// </summary>
        private const string EXCEPTION_LOADFILE = "装载存储数据的Excel文件失败!";

        /// <summary>
        /// Info prompt for specify the export excel file is populated with date.
        /// </summary>
        private const string EXCEPTION_SELECTFILE = "请确认导入数据的Excel文件中存在数据!";

        /// <summary>
        /// Count for prerview mapping source.
        /// </summary>
        private const int IPREVIEW = 50;

        /// <summary>
        ///  Start index in mapping stage.
        /// </summary>
        private const int STARTPOSITION = 0;

        /// <summary>
        ///  Length for supplementary when excel column names are HeaderCopy => HeaderCopy1.
        /// </summary>
        private const int DELETELENGTH = 2;
        #endregion

        #region StepChange event
        /// <summary>
        /// Raised with the step number as text by NextStep, PrevStep and RefreshRelationMap;
        /// RefreshRelationMap raises it with the step unchanged.
        /// </summary>
        public event InfoEventHandler StepChange;
        /// <summary>
        /// OnStepChange
        /// </summary>
        /// <param name="e"></param>
        private void OnStepChange(InfoEventArgs e)
        {
            // The null check is needed because invoking an event with no subscribers throws
            // NullReferenceException; every raiser below uses the same guard.
            if (StepChange != null)
            {
                StepChange(e);
            }
        }
        #endregion

        #region Prompt event

        public event InfoEventHandler InfoPromptForExportCurrentRow;
        private void OnInfoPromptForExportCurrentRow(InfoEventArgs e)
        {
            if (InfoPromptForExportCurrentRow != null)
            {
                InfoPromptForExportCurrentRow(e);
            }
        }

        public event InfoEventHandler InfoPromptForExportState;
        private void OnInfoPromptForExportState(InfoEventArgs e)
        {
            if (InfoPromptForExportState != null)
            {
                InfoPromptForExportState(e);
            }
        }

        public event InfoEventHandler InfoPromptForExportStatistics;
        private void OnInfoPromptForExportStatistics(InfoEventArgs e)
        {
            if (InfoPromptForExportStatistics != null)
            {
                InfoPromptForExportStatistics(e);
            }
        }

        public event InfoEventHandler InfoPromptForReExportCurrentRow;
        private void OnInfoPromptForReExportCurrentRow(InfoEventArgs e)
        {
            if (InfoPromptForReExportCurrentRow != null)
            {
                InfoPromptForReExportCurrentRow(e);
            }
        }

        public event InfoEventHandler InfoPromptForReExportState;
        private void OnInfoPromptForReExportState(InfoEventArgs e)
        {
            if (InfoPromptForReExportState != null)
            {
                InfoPromptForReExportState(e);
            }
        }

        public event InfoEventHandler InfoPromptForReExportStatistics;
        private void OnInfoPromptForReExportStatistics(InfoEventArgs e)
        {
            if (InfoPromptForReExportStatistics != null)
            {
                InfoPromptForReExportStatistics(e);
            }
        }
        #endregion

        #region Sinton
        /// <summary>
        /// Unlike the other events here, this one uses the standard EventHandler signature and its
        /// raiser is public, so code outside the class can fire it.
        /// </summary>
        public event EventHandler ConflictDataReExportComplete;
        public void OnConflictDataReExportComplete(EventArgs e)
        {
            if (ConflictDataReExportComplete != null)
            {
                ConflictDataReExportComplete(this, e);
            }
        }
        #endregion

        #region properies and field

        public List<string> WorksheetList
        {
            get
            {
                return m_WorksheetList;
            }
        }

        public DataTable PreviewDataTable
        {
            get
            {
                return m_PreviewDataTable;
            }
            set
            {
                m_PreviewDataTable = value;
            }
        }

        public DataTable PreviewDataTableForSelected
        {
            get
            {
                return m_PreviewDataTableForSelected;
            }
            set
            {
                m_PreviewDataTableForSelected = value;
            }
        }

        public DataTable ImportDataTable
        {
            get
            {
                return m_ImportDataTable;
            }
            set
            {
                m_ImportDataTable = value;
            }
        }

        /// <summary>
        /// Read from MapManager's shared instance on every access; this controller keeps no copy of
        /// its own.
        /// </summary>
        public bool IsMutileTargetRelationForLastName
        {
            get
            {
                return MapManager.Instance.IsMutileTargetRelationForLastName;
            }
        }

        public List<ItemSource> MutileSelectSourceList
        {
            get
            {
                return MapManager.Instance.MutileSelectSourceList;
            }
        }

        #region Weir
        private string m_ID = string.Empty;
        private string m_Name = string.Empty;
        private string m_FirstPYM = string.Empty;
        private string m_FullPYM = string.Empty;
        private string m_Phone = string.Empty;
        #endregion

        /// <summary>
        /// the singed exception supplementary in excel file in every operated step.
        /// </summary>
        private string m_ExceptionInfoCurrent = string.Empty;


        /// <summary>
        /// sheet name.
        /// </summary>
        private string m_SheetName = string.Empty;

        /// <summary>
        /// table name.
        /// </summary>
        private string m_TableName = string.Empty;

        /// <summary>
        /// include first row of excel file or no
        /// </summary>
        private bool m_IsIncludeHeader = true;

        private string m_StorePath = string.Empty;

        /// <summary>
        /// store the excel or csv file name  
        /// </summary>
        private string m_FileName = string.Empty;

        /// <summary>
        /// Stays PrimarySource until the form assigns ConflictProcessPolicy.
        /// </summary>
        private EnumConflictProcessPolicy m_ConflictProcessPolicy = EnumConflictProcessPolicy.PrimarySource;

        public static ControllerForExport Instance
        {
            get
            {
                return m_Instance;
            }
        }
        #endregion

        #region private field

        /// <summary>
        /// Null until the form assigns it, and passed unchanged to GetContactDetailForExport
        /// together with the field list.
        /// </summary>
        private Dictionary<string, string> dicSelectedGroup =null;

        public Dictionary<string, string> DicSelectedGroup
        {
            get 
            {
                return dicSelectedGroup; 
            }
            set 
            {
                dicSelectedGroup = value; 
            }
        }

        /// <summary>
        /// ExportDataFromDataSource reads this through Instance and passes it to the database
        /// query; the output writer is chosen from the file extension, not from this flag.
        /// </summary>
        private bool isExcel;

        public bool IsExcel
        {
            get { return isExcel; }
            set { isExcel = value; }
        }

        /// <summary>
        /// current step is valid
        /// </summary>
        private bool m_CurrentStepIsValid;

        /// <summary>
        ///  current step
        /// </summary>
        private int m_CurrentStep;

        /// <summary>
        /// Cleared whenever FileName or SheetName is set to a different value, so a match made for
        /// the old file or sheet does not carry over.
        /// </summary>
        private bool m_HadMatch;

        private bool m_HadConfirm;

        private int m_NumberTotal;

        private int m_NumberCurrent;

        private int m_NumberSuccess;

        private int m_NumberFail;


        /// <summary>
        /// List of already stored sheet name in excel file.
        /// </summary>
        private List<string> m_WorksheetList;

        /// <summary>
        /// DataTable for preview mapping source.
        /// </summary>
        private System.Data.DataTable m_PreviewDataTable;

        private System.Data.DataTable m_PreviewDataTableForSelected;

        private System.Data.DataTable m_ImportDataTable;

        /// <summary>
        /// List of source for source,ItemSource object has two status Mapping and OriginalRelation. 
        /// </summary>
        private List<ItemSource> m_ItemSourceList;

        /// <summary>
        /// List of field names to export.
        /// </summary>
        private List<string> m_FieldNameList;

        /// <summary>
        /// Set by Hook. NextStep reads its StepList, so without an earlier Hook call NextStep
        /// throws NullReferenceException.
        /// </summary>
        private FormExport m_Host;

        System.Data.DataTable m_ImportConflictDataTable;
        #endregion

        #region private property
        public DataTable ImportConflictDataTable
        {
            set
            {
                m_ImportConflictDataTable = value;
            }
            get
            {
                return m_ImportConflictDataTable;
            }
        }

        public EnumConflictProcessPolicy ConflictProcessPolicy
        {
            set
            {
                m_ConflictProcessPolicy = value;
            }
            get
            {
                return m_ConflictProcessPolicy;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Each construction reconnects SqlServerCEManager through Initialize.
        /// </summary>
        private ControllerForExport()
        {
            Initialize();
        }
        #endregion

        #region public method
        /// <summary>
        /// Replaces the shared instance with a new one and so drops all wizard state. Only the
        /// static field changes: the object this is called on, and any event subscribers attached
        /// to it, are not moved to the new instance.
        /// </summary>
        public void Init()
        {
            m_Instance = new ControllerForExport();
        }
        #endregion

        #region private method
        /// <summary>
        ///  Initialization parameters.
        /// </summary>
        private void Initialize()
        {
            // Also run before each load, so the manager always uses the connection string AppMain
            // holds at that moment.
            SqlServerCEManager.Instance.Ini(AppMain.Instance.ConnectionString);
        }

        /// <summary>
        /// Acts only while on step 0. It starts a new, empty field list, then advances only if the
        /// host has more than one step. Example: with three host steps, 0 &lt; 2, so the step
        /// becomes 1 and StepChange("1") is raised. A second call at step 1 returns at once. With a
        /// single host step the list is still reset, but the step stays at 0.
        /// </summary>
        public void NextStep(Object sender, EventArgs e)
        {
            if (CurrentStep != 0)
            {
                return;
            }

            m_FieldNameList = new List<string>();

            if (CurrentStep < m_Host.StepList.Count - 1)
            {
                CurrentStep += 1;

                OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
            }
        }


        /// <summary>
        /// Steps back from any step of 1 or more and raises StepChange. At step 0 nothing happens,
        /// so the step never goes below zero.
        /// </summary>
        public void PrevStep(Object sender, EventArgs e)
        {
            if (ControllerForExport.Instance.CurrentStep >= 1)
            {
                CurrentStep -= 1;

                OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
            }
        }

        public void Hook(FormExport host)
        {
            m_Host = host;
        }

        /// <summary>
        /// Validates the target file. An empty name shows a prompt and returns false. For an
        /// existing file, its sheet names are read into m_WorksheetList for the duplicate-name
        /// check; a read failure shows a prompt and returns false. A path that does not exist yet
        /// is accepted without reading any sheets.
        /// </summary>
        public bool LoadSheets()
        {
            m_CurrentStepIsValid = false;

            if (FileName == null || FileName == string.Empty)
            {
                MessageBox.Show(INFO_SELECTFILE);

                return m_CurrentStepIsValid;
            }

            if (File.Exists(FileName))
            {
                if (HelperForExcel.GetSheets(FileName, out m_WorksheetList))
                {
                    m_CurrentStepIsValid = true;
                }
                else
                {
                    MessageBox.Show(EXCEPTION_LOADFILE);
                }
            }
            else//文件不存在导出
            {
                m_CurrentStepIsValid = true;
            }

            return m_CurrentStepIsValid;
        }

        /// <summary>
        /// Refuses a sheet name the target file already has. Hyphens are turned into underscores
        /// before the lookup, so "a-b" is compared as "a_b" and is refused if the file already
        /// holds "a_b". List.IndexOf compares exactly and case-sensitively. With no sheet list, or
        /// an empty one, any name passes.
        /// </summary>
        public bool ProcessSheetName(string sheetName)
        {
            m_CurrentStepIsValid = false;

            if (WorksheetList == null || WorksheetList.Count == 0)
            {
                m_CurrentStepIsValid = true;

                return m_CurrentStepIsValid;
            }

            string m_SheetNameDisplay = sheetName.Replace("-", "_");

            if (WorksheetList.IndexOf(m_SheetNameDisplay) >= 0)
            {
                MessageBox.Show(INFO_SELECTSHEETNAME);
            }
            else
            {
                m_CurrentStepIsValid = true;
            }

            return m_CurrentStepIsValid;
        }

        /// <summary>
        /// Requires a non-empty sheet name. It then fills m_PreviewDataTable from the contact
        /// table, passing STARTPOSITION and IPREVIEW (0 and 50) to the query. A failed query shows
        /// the contact-load prompt.
        /// </summary>
        public bool Load(string sheetName, int iCount)
        {
            m_CurrentStepIsValid = false;

            Initialize();

            if (sheetName == null || sheetName == string.Empty)
            {
                MessageBox.Show(INFO_SELECTSHEETNAME);

                return m_CurrentStepIsValid;
            }

            if (SqlServerCEManager.Instance.GetContactDetail(STARTPOSITION, IPREVIEW, out m_PreviewDataTable))
            {
                m_CurrentStepIsValid = true;
            }
            else
            {
                MessageBox.Show(EXCEPTION_LOADCONTACT);
            }

            return m_CurrentStepIsValid;
        }

        /// <summary>
        /// Valid only when the source list exists, is non-empty and has at least one checked item.
        /// The null or empty case is tested first because ItemSourceSelectedCount enumerates the
        /// list without its own null check. Each failing case shows its own prompt.
        /// </summary>
        private bool ProcessOperatedData()
        {
            m_CurrentStepIsValid = false;

            if (ItemSourceList == null || ItemSourceList.Count == 0)
            {
                MessageBox.Show("请确认导出数据关系是否选择了相应字段。");
                return m_CurrentStepIsValid;
            }
            else if (this.ItemSourceSelectedCount > 0)
            {
                m_CurrentStepIsValid = true;

                return m_CurrentStepIsValid;
            }
            else
            {
                MessageBox.Show(INFO_SELECTFIELD);
            }

            return m_CurrentStepIsValid;
        }

        /// <summary>
        /// Works like Load(sheetName, iCount), but passes FieldNameList so the preview is built
        /// from the chosen fields and lands in m_PreviewDataTableForSelected. A failed query shows
        /// the select-field prompt instead of the contact-load one.
        /// </summary>
        public bool LoadPreViewDataForSelected(string sheetName, int iCount)
        {
            m_CurrentStepIsValid = false;

            Initialize();

            if (sheetName == null || sheetName == string.Empty)
            {
                MessageBox.Show(INFO_SELECTSHEETNAME);

                return m_CurrentStepIsValid;
            }

            if (SqlServerCEManager.Instance.GetContactDetail(FieldNameList, STARTPOSITION, IPREVIEW, out m_PreviewDataTableForSelected))
            {
                m_CurrentStepIsValid = true;
            }
            else
            {
                MessageBox.Show(INFO_SELECTFIELD);
            }

            return m_CurrentStepIsValid;
        }

        /// <summary>
        /// Reads sheet SheetName of the existing file FileName into m_ImportDataTable, passing
        /// IsIncludeHeader to decide how the first row is handled. A missing file shows the
        /// select-file prompt and a read failure shows the load-failure prompt; both return false.
        /// </summary>
        public bool Load()
        {
            bool result = false;

            Initialize();

            if (File.Exists(FileName))
            {
                if (HelperForExcel.LoadDataFromExcel(FileName, SheetName, IsIncludeHeader, out m_ImportDataTable))
                {
                    result = true;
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

            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="isPreview"></param>
        /// <returns></returns>
        public bool Load(bool isPreview)
        {
            // Same steps as Load(), but the sheet goes into m_PreviewDataTable, which is the table
            // RefreshRelationMap converts.
            bool result = false;

            Initialize();

            if (File.Exists(FileName))
            {
                if (HelperForExcel.LoadDataFromExcel(FileName, SheetName, IsIncludeHeader, out m_PreviewDataTable))
                {
                    result = true;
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

            return result;
        }

        /// <summary>
        /// Raises the running state, queries the selected fields and groups into a DataSet, and
        /// writes it to FileName with a writer chosen by the file's extension. Each outcome gets
        /// its own message box: write success, write failure, a DataSet with no tables, or a failed
        /// query. The closing state event is raised in every case.
        /// </summary>
        public void ExportDataFromDataSource()
        {
            DataSet ds;
            
            this.OnInfoPromptForExportState(new InfoEventArgs(DEFAULTCONST.PROMPTRUN));

            if (SqlServerCEManager.Instance.GetContactDetailForExport(m_FieldNameList, dicSelectedGroup, out ds,Instance.IsExcel))
            {
                // A null DataSet, or one with zero tables, is reported as having nothing to export
                // even though the query call succeeded.
                if (null != ds && ds.Tables.Count > 0)
                {
                    logger.Info("ControllerForExport.ExportDataFromDataSource()准备导出数据，" + ds.Tables.Count.ToString() + "Tables......");
                    FileInfo file=new FileInfo(this.FileName);
                    // FileInfo.Extension includes the leading dot, for example ".xls", and is
                    // empty for a name without one; this value selects the output format.
                    string extension = file.Extension;
                    if (HelperForExcel.ExportDataByExtension(this.FileName, ds, extension))
                    {
                        MessageBox.Show("导出数据[" + this.FileName + "]完成!", "导出数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("导出数据[" + this.FileName + "]失败:导出数据失败!", "导出数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("导出数据[" + this.FileName + "]失败:没有可供导出的数据!", "导出数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("导出数据[" + this.FileName + "]失败:获取数据失败!", "导出数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.OnInfoPromptForExportState(new InfoEventArgs("导出处理结束"));
        }

        /// <summary>
        /// Rebuilds m_ItemSourceList from the current preview table. On success it raises
        /// StepChange with the unchanged step, so listeners reload the current step from the new
        /// list; on failure nothing is raised.
        /// </summary>
        public void RefreshRelationMap()
        {
            bool result;

            result = HelperForImport.ConvertDataTableToList(m_PreviewDataTable, out m_ItemSourceList, true);

            if (result)
            {
                OnStepChange(new InfoEventArgs(CurrentStep.ToString()));
            }
        }

        /// <summary>
        /// Hands the source list to MapManager's shared instance; ItemRelationListMatch and
        /// ItemTargetList read their values back from that same instance.
        /// </summary>
        public void Match()
        {
            MapManager.Instance.Match(Instance.ItemSourceList);
        }

        #region Sinton
        public List<ItemSource> ItemSourceList
        {
            get
            {
                return m_ItemSourceList;
            }
            set
            {
                m_ItemSourceList = value;
            }
        }
        /// <summary>
        /// Counts checked items in a full pass, so five items with two checked gives 2.
        /// ItemSourceList must not be null.
        /// </summary>
        public int ItemSourceSelectedCount
        {
            get
            {
                int icout = 0;

                foreach (ItemSource item in ItemSourceList)
                {
                    if (item.Checked)
                    {
                        icout++;
                    }
                }

                return icout;
            }
        }

        /// <summary>
        /// NextStep resets this to a new empty list at step 0; LoadPreViewDataForSelected and
        /// ExportDataFromDataSource read it.
        /// </summary>
        public List<string> FieldNameList
        {
            get
            {
                return m_FieldNameList;
            }
            set
            {
                m_FieldNameList = value;
            }
        }

        public List<ItemRelation> ItemRelationListMatch
        {
            get
            {
                return MapManager.Instance.ItemRelationListMatch;
            }
        }

        public List<ItemTarget> ItemTargetList
        {
            get
            {
                return MapManager.Instance.ItemTargetList;
            }
        }
        
        #endregion
        #endregion

        #region inner interface

        public int NumberTotal
        {
            set
            {
                m_NumberTotal = value;
            }
            get
            {
                return m_NumberTotal;
            }
        }

        public int NumberCurrent
        {
            set
            {
                m_NumberCurrent = value;
            }
            get
            {
                return m_NumberCurrent;
            }
        }

        public int NumberSuccess
        {
            set
            {
                m_NumberSuccess = value;
            }
            get
            {
                return m_NumberSuccess;
            }
        }

        public int NumberFail
        {
            set
            {
                m_NumberFail = value;
            }
            get
            {
                return m_NumberFail;
            }
        }

        /// <summary>
        /// current step is valid
        /// </summary>
        public bool CurrentStepIsValid
        {
            set
            {
                m_CurrentStepIsValid = value;
            }
            get
            {
                return m_CurrentStepIsValid;
            }
        }

        /// <summary>
        ///  current step
        /// </summary>
        public int CurrentStep
        {
            set
            {
                m_CurrentStep = value;
            }
            get
            {
                return m_CurrentStep;
            }
        }

        public string SheetName
        {
            set
            {
                // Only a different name clears HadMatch; assigning the same name keeps an earlier
                // match.
                if (value != m_SheetName)
                {
                    m_HadMatch = false;
                }

                m_SheetName = value;
            }
            get
            {
                return m_SheetName;
            }
        }

        public string TableName
        {
            set
            {
                m_TableName = value;
            }
            get
            {
                return m_TableName;
            }
        }

        public bool HadMatch
        {
            set
            {
                m_HadMatch = value;
            }
            get
            {
                return m_HadMatch;
            }
        }

        public bool HadConfirm
        {
            set
            {
                m_HadConfirm = value;
            }
            get
            {
                return m_HadConfirm;
            }
        }

        public bool IsIncludeHeader
        {
            set
            {
                m_IsIncludeHeader = value;
            }
            get
            {
                return m_IsIncludeHeader;
            }
        }

        public string StorePath
        {
            set
            {
                m_StorePath = value;
            }
            get
            {
                return m_StorePath;
            }
        }

        /// <summary>
        /// excel file name.
        /// </summary>
        public string FileName
        {
            set
            {
                // A new path clears HadMatch, as SheetName does, so an earlier match is not taken
                // for the new file.
                if (value != m_FileName)
                {
                    m_HadMatch = false;
                }
                m_FileName = value;
            }
            get
            {
                return m_FileName;
            }
        }
        #endregion
    }
}
