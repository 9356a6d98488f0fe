/*
 * Runs a five-step contact import wizard for Excel 2003 or CSV files. The shared
 * ControllerForImport.Instance singleton holds all wizard state: file, sheet, header flag, chosen
 * groups, column mapping and counters. FormImport only reads that state into its controls and
 * writes user choices back to it. Next and Previous just call the controller's NextStep and
 * PrevStep, and the form redraws when the controller's StepChange event reaches
 * Instance_StepChange. The import runs from the step-five button, with data sync paused around it,
 * and reports progress through the controller's prompt events. Closing the form during an import
 * asks the user before it kills the import.
 */
namespace WinValriVel.ImportAndExportForm
{
    using ElraTra.Common.UI;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;
    using TemplateForm;
    using WinValriVel.Core;
    using WinValriVel.Core.Helper;
    using WinValriVel.Core.ImportAndExport;
    using WinValriVel.Core.ImportAndExport.RelationMap;
    using WinValriVel.Properties;

    /// <summary>
    /// Excel导入向导
    /// </summary>
    public class FormImport : ViewForOneStateBase
    {
        private System.ComponentModel.IContainer components;
        private PanelWithFillStyle FillBorderPanelWorkArea;
        private Panel PanelLeft;
        private Label LblCaption;
        private Panel PanelWorkArea;
        private Panel PanelStep1;
        private Panel PanelControl;
        private PictureBox PicStep6;
        private Label lblStep6;
        private PictureBox PicStep5;
        private Label lblStep5;
        private PictureBox PicStep2;
        private Label lblStep1;
        private Label lblStep2;
        private PictureBox PicStep1;
        private Label lblCaptionSelectFile;
        private TextBox txtFilePath;
        private Panel PanelStep2;
        private ListBoxAdv ListBoxExWorkSheet;
        private Panel PanelStep3;
        private Label lblSetColumnMap;
        private DataGridView dataGridViewPreView;
        private Panel PanelStep5;
        private Label lblCaptionImport;
        private Label LabelNumberInfo;
        private PictureBox PictureBoxWait;
        private Label LabelPrompt;
        private Panel Panel;
        private Label lblConfirmFilePath;
        private Label lblConfirmWorksheet;
        private PictureBox PicStep3;
        private Label lblStep3;
        private Label lblConfirmWorksheetContent;
        private CheckBox checkBoxIncludeHeader;
        private Panel PanelStep4;
        private Label lblCaptionMakeRelationMap;
        private PictureBox PicStep4;
        private Label lblStep4;
        private DataGridView dataGridViewRelationMap;
        private RadioButton radioButtonTarget;
        private RadioButton radioButtonSource;
        private Label LabelFailNumberInfo;
        private Label LabelSuccessNumberInfo;
        private ButtonWithGlassStyle ButtonExShowFailData;
        private LinkLabel LinkLabelOpenTemplate;
        private ToolTip toolTip;
        private DataGridViewCheckBoxColumn ColumnChecked;
        private DataGridViewTextBoxColumn ColumnSourceName;
        private DataGridViewTextBoxColumn ColumnSourcePreviewData;
        private DataGridViewComboBoxColumn ColumnTargetName;
        private CheckedListBox checkedListBoxForLabels;
        private ButtonWithGlassStyle ButtonExFinish;
        private ButtonWithGlassStyle ButtonExPrevious;
        private ButtonWithGlassStyle ButtonExSelectFile;
        private Panel PanelPrompFortStep5;
        private Label label1;
        private ButtonWithGlassStyle ButtonWithGlassStyleOpenTemplate;
        private Panel panel1;
        private Label label3;
        private Label label2;
        private Label lblCaptionSelectWorksheet;
        private ButtonWithGlassStyle ButtonWithGlassStyleForAddContactGroup;
        private Panel panel2;
        private Label label5;
        private Label label4;
        private PictureBox PictureBoxIncludeHeader;
        private Panel panel3;
        private Label LabelPromptFor4;
        private PictureBox pictureBox2;
        private Panel panel4;
        private PictureBox pictureBox1;
        private Label label6;
        private PictureButton PictureButtonForRun;
        private Label label7;
        private Panel panel6;
        private Panel panel5;
        private TextBox TextConfirmFilePathContent;
        private Panel PanelForContainer;
        /// <summary>
        /// Named log4net logger shared by all instances; only the template-opening handler writes
        /// to it.
        /// </summary>
        private static ILog logger = LogManager.GetLogger("WinValriVel.FormImport");
        private ButtonWithGlassStyle ButtonExNext;
        private Panel panelNewGroup;
        private ButtonWithPictureStyle btn_Cancel;
        private ButtonWithPictureStyle btnAddGroup;
        private TextBox textBoxForGroup;
        private Label label8;
        private Label lbl_CheckInfo;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        /// <summary>
        /// Static, so it holds the checkbox of whichever FormImport was constructed last; each
        /// constructor overwrites it.
        /// </summary>
        private static CheckBox chkBoxIncludeHeader;
        /// <summary>
        /// Lets other code reach the header checkbox without a form reference; the setter can
        /// replace the stored control with any CheckBox.
        /// </summary>
        public static CheckBox GetCheckBoxIncludeHeaderControl
        {
            get { return FormImport.chkBoxIncludeHeader; }
            set { FormImport.chkBoxIncludeHeader = value; }
        }

        /// <summary>
        /// Raised with EventArgs.Empty by SafeInvokeForImporting, which runs when the controller
        /// reports the end of an import and again in the finally block of
        /// PictureButtonForRun_Click.
        /// </summary>
        public event EventHandler ExcelDateImported;

        /// <summary>
        /// 总共有几个步骤需要让用户完成
        /// </summary>
        private List<NavigateObject> m_StepList = new List<NavigateObject>();

        /// <summary>
        /// Index i of this list pairs with controller step i, for i from 0 to 4; RefreshStepContent
        /// and RefreshBtnState both read its Count, so a replaced list changes which steps exist.
        /// </summary>
        public List<NavigateObject> StepList
        {
            get { return m_StepList; }
            set { m_StepList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormImport()
        {
            // Designer controls must exist before the Init helpers below, because those helpers
            // read and write them.
            this.InitializeComponent();

            // Publishes this instance's checkbox through the static accessor.
            FormImport.chkBoxIncludeHeader = this.checkBoxIncludeHeader;

            InitHostFormPanel();
            InitHostFormButton();
            InitListSelected();
            InitNavigater();
            // If the controller's IsIncludeHeader differs from the designer default of checked,
            // this assignment raises checkBoxIncludeHeader_CheckedChanged, which reloads data
            // before ControllerForImport.Instance.Init below has run.
            InitIncludeHeader();
            InitConflictRadioButton();
            InitShowFailDataButton();
            // Sets the default browse folder before the controller is initialised;
            // txtFilePath_TextChanged later replaces it with the chosen file's folder.
            InitStorePath();

            // Init comes before Hook so the controller is reset before this form attaches to it.
            ControllerForImport.Instance.Init();
            ControllerForImport.Instance.Hook(this);

            // The renderer uses the same colour table as the other import and export forms.
            this.Renderer = new ProfessionalRender(new ColorTableForImportAndExport());
        }

        private void FormImportForExcel_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Centring is done here rather than in the constructor so the form's final size is
                // used.
                InitHostFormPosition();

                // Handlers are subscribed on Load, not in the constructor, so only a shown form
                // receives progress events.
                ControllerForImport.Instance.InfoPromptForImportState +=
                    new InfoEventHandler(Instance_InfoPromptForImportState);
                ControllerForImport.Instance.InfoPromptForImportCurrentRow +=
                    new InfoEventHandler(Instance_InfoPromptForImportCurrentRow);
                ControllerForImport.Instance.InfoPromptForImportStatistics +=
                    new InfoEventHandler(Instance_InfoPromptForImportStatistics);
                ControllerForImport.Instance.StepChange +=
                    new InfoEventHandler(Instance_StepChange);
                ControllerForImport.Instance.InfoPromptForReImportState +=
                    new InfoEventHandler(Instance_InfoPromptForReImportState);

                // Renders the controller's current step once with an empty message, so the
                // navigation and panel match the controller before the user clicks anything.
                Instance_StepChange(new InfoEventArgs(""));
            }
            catch (Exception ex)
            {
                // Any failure while subscribing or rendering is shown to the user and does not
                // stop the form from opening.
                MessageBox.Show("Exception = " + ex.Message);
            }
        }

        /// <summary>
        /// A re-import state message only refreshes the finished-state UI; its text is ignored.
        /// </summary>
        void Instance_InfoPromptForReImportState(InfoEventArgs e)
        {
            this.SafeInvokeForImporting();
        }

        private void InitHostFormPanel()
        {
        }

        private void InitHostFormButton()
        {
        }

        private void InitListSelected()
        {
        }

        /// <summary>
        /// Step six's picture and label are not added, so the wizard has exactly five steps,
        /// indexed 0 to 4.
        /// </summary>
        private void InitNavigater()
        {
            m_StepList.Add(new NavigateObject(PicStep1, lblStep1, PanelStep1));
            m_StepList.Add(new NavigateObject(PicStep2, lblStep2, PanelStep2));
            m_StepList.Add(new NavigateObject(PicStep3, lblStep3, PanelStep3));
            m_StepList.Add(new NavigateObject(PicStep4, lblStep4, PanelStep4));
            m_StepList.Add(new NavigateObject(PicStep5, lblStep5, PanelStep5));

            InitStepContent();
        }

        private void InitIncludeHeader()
        {
            checkBoxIncludeHeader.Checked = ControllerForImport.Instance.IsIncludeHeader;
        }

        /// <summary>
        /// Loops from the last step down so that step 1's panel is brought to front last and ends
        /// up on top; each label text comes from CAPTION_EXCEL_IMPORT_NAV_STEP[i], so that array
        /// needs at least five entries.
        /// </summary>
        private void InitStepContent()
        {
            for (int i = m_StepList.Count - 1; i >= 0; i--)
            {
                m_StepList[i].LblStep.Text = DEFAULTCONST.CAPTION_EXCEL_IMPORT_NAV_STEP[i];
                m_StepList[i].PanelWorkArea.Dock = DockStyle.Fill;
                m_StepList[i].PanelWorkArea.BringToFront();
            }
        }

        /// <summary>
        /// The designer already checks the source option, so no CheckedChanged fires here, and the
        /// policy is therefore set directly.
        /// </summary>
        private void InitConflictRadioButton()
        {
            radioButtonSource.Checked = true;
            radioButtonTarget.Checked = false;
            ControllerForImport.Instance.ConflictProcessPolicy = EnumConflictProcessPolicy.PrimarySource;
        }

        /// <summary>
        /// Hidden until an import has reported at least one failure.
        /// </summary>
        private void InitShowFailDataButton()
        {
            ButtonExShowFailData.Visible = false;
        }

        private void InitStorePath()
        {
            ControllerForImport.Instance.StorePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
        }

        /// <summary>
        /// Centres on the primary screen's working area; for a 1920x1040 area and a 710x516 form
        /// the location is (605, 262).
        /// </summary>
        private void InitHostFormPosition()
        {
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
        }

        /// <summary>
        /// Minimise, close and caption-drag handlers for the borderless host form.
        /// </summary>
        private void MinControlButton_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void CloseControlButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LblCaption_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards the press to the form's own MouseDown, so dragging the caption label
            // behaves like dragging the form.
            this.OnMouseDown(e);
        }

        /// <summary>
        /// Browsing starts in the controller's StorePath, which is the desktop at first and
        /// afterwards the last chosen file's folder.
        /// </summary>
        private void ButtonExSelectFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = ControllerForImport.Instance.StorePath;
                openFileDialog.Filter = "(Excel 2003).xls|*.xls" +
                    "|(CSV逗号分隔).csv|*.csv" +
                    "|所有文件.*|*.*";
                openFileDialog.FilterIndex = 0;
                if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                // Setting Text raises txtFilePath_TextChanged, which is what passes the path to
                // the controller; cancelling the dialog leaves both unchanged.
                txtFilePath.Text = openFileDialog.FileName;
            }
            catch
            {
            }
        }

        private void txtFilePath_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // FileName is assigned first, so it is kept even when GetDirectoryName then throws
                // on a malformed path; such errors go only to the console.
                ControllerForImport.Instance.FileName = txtFilePath.Text;
                ControllerForImport.Instance.StorePath = System.IO.Path.GetDirectoryName(txtFilePath.Text);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("TextChanged exception = {0}", ex.Message);
            }
        }

        /// <summary>
        /// Both navigation buttons only call the controller; any exception, such as a step's own
        /// validation, is shown in a message box and the step stays where it was.
        /// </summary>
        private void ButtonExPrevious_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControllerForImport.Instance.PrevStep(sender, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("出现错误:" + exp.Message);
            }
        }

        private void ButtonExNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                ControllerForImport.Instance.NextStep(sender, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("出现错误:" + exp.Message);
            }
        }

        /// <summary>
        /// Steps 1 to 4 load their data from the controller on entry; step 0 needs none. Buttons
        /// and navigation are redrawn for every step.
        /// </summary>
        private void Instance_StepChange(InfoEventArgs e)
        {
            switch (ControllerForImport.Instance.CurrentStep)
            {
                // Entering the sheet step fills both the sheet list and the contact-group list.
                case (1): ProcessSheetList(); ProcessLabelList(); break;
                case (2): ProcessPreviewData(); break;
                case (3): ProcessRelationMapData(); break;
                case (4): ProcessConfirmData(); break;
            }
            RefreshBtnState();
            RefreshStepContent();
        }

        /// <summary>
        /// Marks steps before the current one as done, the current one as running, and later ones
        /// as not run; with CurrentStep 2, steps 0 and 1 are done, 2 runs, and 3 and 4 are grey.
        /// CurrentStep must be between 0 and 4 or the last line throws.
        /// </summary>
        private void RefreshStepContent()
        {
            for (int i = 0; i < m_StepList.Count; i++)
            {
                if (i < ControllerForImport.Instance.CurrentStep)
                {
                    m_StepList[i].PBoxStep.Image = Resources.Step_Done;
                    m_StepList[i].LblStep.ForeColor = Color.White;
                }
                else if (i == ControllerForImport.Instance.CurrentStep)
                {
                    m_StepList[i].PBoxStep.Image = Resources.Step_Run;
                    m_StepList[i].LblStep.ForeColor = Color.White;
                }
                else
                {
                    m_StepList[i].PBoxStep.Image = Resources.Step_NoRun;
                    m_StepList[i].LblStep.ForeColor = Color.DarkGray;
                }
            }
            // Bringing the panel to front is what switches the visible page, since all step panels
            // are docked fill in the same container.
            m_StepList[ControllerForImport.Instance.CurrentStep].PanelWorkArea.BringToFront();
        }

        /// <summary>
        /// Previous is disabled on step 0 and Next on the last step (index 4); every other step
        /// enables both.
        /// </summary>
        private void RefreshBtnState()
        {
            if (ControllerForImport.Instance.CurrentStep == 0)
            {
                ButtonExPrevious.Enabled = false;
                ButtonExNext.Enabled = true;
                return;
            }

            if (ControllerForImport.Instance.CurrentStep == m_StepList.Count - 1)
            {
                ButtonExPrevious.Enabled = true;
                ButtonExNext.Enabled = false;
                return;
            }

            ButtonExPrevious.Enabled = true;
            ButtonExNext.Enabled = true;
            return;
        }

        /// <summary>
        /// Rebuilds the sheet list from the controller and reselects the controller's SheetName. If
        /// no sheet matches, the first sheet is selected and written back. An empty sheet list
        /// makes Items[0] throw, and the exception text is shown in a message box.
        /// </summary>
        private void ProcessSheetList()
        {
            try
            {
                List<string> sheetNames = ControllerForImport.Instance.WorksheetList;
                // Clearing raises SelectedIndexChanged with index -1, which that handler ignores.
                ListBoxExWorkSheet.Items.Clear();
                bool isSelected = false;
                for (int i = 0; i < sheetNames.Count; i++)
                {
                    ListBoxAdvItem item = new ListBoxAdvItem(sheetNames[i]);
                    ListBoxExWorkSheet.Items.Add(item);
                    if (ControllerForImport.Instance.SheetName == item.Text)
                    {
                        ListBoxExWorkSheet.SelectedItems.Add(item);
                        isSelected = true;
                    }
                }

                if (!isSelected)
                {
                    ListBoxExWorkSheet.SelectedItems.Add(ListBoxExWorkSheet.Items[0]);
                    ControllerForImport.Instance.SheetName = ListBoxExWorkSheet.Items[0].Text;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + "   " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Lists every row of LabelTable by NAME and checks a row when its ID is in
        /// LabelListForChecked. An empty checked list leaves every item unchecked, so coming back
        /// to this step keeps the user's earlier group choices.
        /// </summary>
        private void ProcessLabelList()
        {
            try
            {
                checkedListBoxForLabels.Items.Clear();
                for (int i = 0;
                    i < ControllerForImport.Instance.LabelTable.Rows.Count;
                    i++)
                {
                    string id = Convert.ToString(ControllerForImport.Instance.LabelTable.Rows[i]["ID"]);
                    string name = Convert.ToString(ControllerForImport.Instance.LabelTable.Rows[i]["NAME"]);

                    if (ControllerForImport.Instance.LabelListForChecked.Count == 0)
                    {
                        checkedListBoxForLabels.Items.Add(name, false);
                    }
                    else
                    {
                        if (ControllerForImport.Instance.LabelListForChecked.IndexOf(id) >= 0)
                        {
                            checkedListBoxForLabels.Items.Add(name, true);
                        }
                        else
                        {
                            checkedListBoxForLabels.Items.Add(name, false);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message + "   " + exp.StackTrace);
            }
        }

        /// <summary>
        /// The preview grid is bound straight to the controller's table and rebound on every visit,
        /// so it always shows the latest Load result.
        /// </summary>
        private void ProcessPreviewData()
        {
            this.dataGridViewPreView.DataSource = ControllerForImport.Instance.PreviewDataTable;
            this.dataGridViewPreView.Refresh();
        }

        /// <summary>
        /// The confirm page shows the file and sheet as they stand in the controller when step 4 is
        /// entered.
        /// </summary>
        private void ProcessConfirmData()
        {
            this.TextConfirmFilePathContent.Text = ControllerForImport.Instance.FileName;
            this.lblConfirmWorksheetContent.Text = ControllerForImport.Instance.SheetName;
        }

        /// <summary>
        /// Match builds ItemRelationListMatch before binding. With AutoGenerateColumns off, only
        /// the four designer columns appear, each bound by DataPropertyName to a property of the
        /// relation items.
        /// </summary>
        private void ProcessRelationMapData()
        {
            ControllerForImport.Instance.Match();

            dataGridViewRelationMap.AutoGenerateColumns = false;

            ColumnChecked.DataPropertyName = "Checked";
            ColumnSourceName.DataPropertyName = "SourceFieldName";
            ColumnSourcePreviewData.DataPropertyName = "SourcePreviewData";
            try
            {
                // The combo column's choices are the ItemTarget objects themselves; a null target
                // shows the text "无匹配" instead of an empty cell.
                ColumnTargetName.Items.Clear();
                foreach (ItemTarget targetItem in ControllerForImport.Instance.ItemTargetList)
                {
                    this.ColumnTargetName.Items.Add(targetItem);//下拉框系列设置
                }
                ColumnTargetName.DefaultCellStyle.NullValue = "无匹配";//空值显示为"无匹配"
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }

            try
            {
                ColumnTargetName.DataPropertyName = "ItemTarget";
                ColumnTargetName.AutoComplete = true;
                // The cell shows TargetFieldNameForDisplay and stores the ItemTarget returned by
                // its Self property, so the bound ItemTarget property receives the whole object.
                ColumnTargetName.DisplayMember = "TargetFieldNameForDisplay";
                ColumnTargetName.ValueMember = "Self";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // The data source is set last, after the columns are configured, so the first binding
            // already uses the combo settings.
            dataGridViewRelationMap.DataSource = ControllerForImport.Instance.ItemRelationListMatch;
        }

        /// <summary>
        /// Shows the message and counters; for example, current 10, total 50 and success 9 show
        /// "当前:10 / 总计:50" and "成功:9". The fail label gets new text only when NumberFail is above
        /// 0; otherwise it is just disabled and keeps its old text.
        /// </summary>
        private void Instance_InfoPromptForImportStatistics(InfoEventArgs e)
        {
            this.LabelPrompt.Text = e.Info;
            this.LabelNumberInfo.Text = "当前:" + ControllerForImport.Instance.NumberCurrent + " / 总计:" + ControllerForImport.Instance.NumberTotal;
            this.LabelSuccessNumberInfo.Text = "成功:" + ControllerForImport.Instance.NumberSuccess;
            if (ControllerForImport.Instance.NumberFail > 0)
            {
                this.LabelFailNumberInfo.Text = "失败:" + ControllerForImport.Instance.NumberFail;
                LabelFailNumberInfo.Enabled = true;
            }
            else
            {
                LabelFailNumberInfo.Enabled = false;
            }

            // Processes pending window messages so the labels repaint while the import is still
            // running.
            Application.DoEvents();
        }

        /// <summary>
        /// Same display logic as the statistics handler, fired for each processed row.
        /// </summary>
        private void Instance_InfoPromptForImportCurrentRow(InfoEventArgs e)
        {
            this.LabelPrompt.Text = e.Info;
            this.LabelNumberInfo.Text = "当前:" + ControllerForImport.Instance.NumberCurrent + " / 总计:" + ControllerForImport.Instance.NumberTotal;
            this.LabelSuccessNumberInfo.Text = "成功:" + ControllerForImport.Instance.NumberSuccess;
            if (ControllerForImport.Instance.NumberFail > 0)
            {
                this.LabelFailNumberInfo.Text = "失败:" + ControllerForImport.Instance.NumberFail;
                LabelFailNumberInfo.Enabled = true;
            }
            else
            {
                LabelFailNumberInfo.Enabled = false;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// 通过InfoEventHandler触发该方法
        /// </summary>
        /// <param name="e">InfoEventArgs事件：参数中传有信息</param>
        private void Instance_InfoPromptForImportState(InfoEventArgs e)
        {
            // The message "导入处理结束" (import processing ended) switches the UI to the finished
            // layout; any other state message switches it to the running layout.
            switch (e.Info)
            {
                case "导入处理结束":
                    SafeInvokeForImporting();
                    break;
                default:
                    SafeInvokeForImported();
                    break;
            }
        }

        /// <summary>
        /// Running layout: disables the import button, shows the wait animation and hides the
        /// fail-data button. A call from a non-UI thread returns without changing anything.
        /// </summary>
        private void SafeInvokeForImported()
        {
            if (this.InvokeRequired)
            {
                return;
            }

            PictureButtonForRun.Enabled = false;
            PictureButtonForRun.Text = "导入";
            PictureBoxWait.Visible = true;
            ButtonExShowFailData.Visible = false;
            LabelNumberInfo.Text = string.Empty;
            LabelSuccessNumberInfo.Text = string.Empty;
            LabelFailNumberInfo.Text = string.Empty;

            Application.DoEvents();
        }

        /// <summary>
        /// Finished layout. With total 50, success 48 and fail 2 the prompt reads "导入处理结束;
        /// 数据总数:50条;  成功数:48条;  失败数:2条;". The fail-data button appears only when NumberFail is
        /// non-zero, and Finish is shown and focused. A call from a non-UI thread returns without
        /// changing anything.
        /// </summary>
        private void SafeInvokeForImporting()
        {
            if (this.InvokeRequired)
            {
                return;
            }

            PictureButtonForRun.Enabled = true;
            PictureButtonForRun.Text = "导入";
            PictureBoxWait.Visible = false;
            LabelPrompt.Text = string.Format("{0}; {1}{2}条;  {3}{4}条;  {5}{6}条;",
                "导入处理结束", "数据总数:", ControllerForImport.Instance.NumberTotal, "成功数:", ControllerForImport.Instance.NumberSuccess,
                "失败数:", ControllerForImport.Instance.NumberFail);
            if (ControllerForImport.Instance.NumberFail == 0)
            {
                ButtonExShowFailData.Visible = false;
            }
            else
            {
                ButtonExShowFailData.Visible = true;
            }
            LabelNumberInfo.Text = string.Empty;
            LabelSuccessNumberInfo.Text = string.Empty;
            LabelFailNumberInfo.Text = string.Empty;
            ButtonExFinish.Visible = true;
            ButtonExFinish.Focus();

            // Subscribers are told the import finished every time this method runs, including
            // after an import that threw.
            if (ExcelDateImported != null)
            {
                ExcelDateImported(this, EventArgs.Empty);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// True only while PictureButtonForRun_Click is inside the import; FormImport_FormClosing
        /// reads it to decide whether to confirm before closing.
        /// </summary>
        bool isImporting = false;
        /// <summary>
        /// The import runs on the UI thread inside this handler. Data sync is stopped first, with a
        /// 100 ms pause, and restarted in finally, so sync resumes even when the import throws.
        /// </summary>
        private void PictureButtonForRun_Click(object sender, EventArgs e)
        {
            PictureButtonForRun.Enabled = false;
            ButtonExPrevious.Enabled = false;
            ButtonExFinish.Enabled = false;
            isImporting = true;
            try
            {
                AppMain.Instance.StopDataSyncFormImport("来自导入联系人的停止数据同步操作");
                Thread.Sleep(100);
                ControllerForImport.Instance.ImportDataFromDataSource();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception = {0}", ex.Message);
                MessageBox.Show("在导入过程中出现异常:{" + ex.Message + "}.", "导入数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block restores the buttons and the finished layout on both success
                // and failure.
                PictureButtonForRun.Enabled = true;
                ButtonExPrevious.Enabled = true;
                ButtonExFinish.Enabled = true;
                isImporting = false;
                SafeInvokeForImporting();
                AppMain.Instance.StartDataSyncFormImport("来自导入联系人的启动数据同步操作");
            }
        }

        /// <summary>
        /// Kept between clicks so the same fail-data dialog is reused until it has been disposed.
        /// </summary>
        private FormShowFailData m_FormShowFailData;
        private void ButtonExShowFailData_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_FormShowFailData == null || m_FormShowFailData.IsDisposed)
                {
                    m_FormShowFailData = new FormShowFailData();
                }
                // The dialog reads the failed rows from the controller itself; RefreshData reloads
                // them before each showing.
                m_FormShowFailData.InfomationForOpertion = ControllerForImport.Instance;
                m_FormShowFailData.RefreshData();
                if (!m_FormShowFailData.Visible)
                {
                    // ShowDialog blocks until the dialog closes; it is skipped if the dialog is
                    // already visible.
                    m_FormShowFailData.ShowDialog(this);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A message equal to this executable's file name, compared without case, brings the window
        /// forward; any other message is stored in DEFAULTCONST.NOTIFYAPPID. Errors, such as a null
        /// message, are ignored.
        /// </summary>
        private void Instance_NewInstanceMessage(object sender, string message)
        {
            try
            {
                if (message.ToUpper() == System.IO.Path.GetFileName(Environment.GetCommandLineArgs()[0]).ToUpper())
                {
                    this.ShowMainWindow();
                }
                else
                {
                    DEFAULTCONST.NOTIFYAPPID = message;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// TopMost is turned on and then off so the window comes above other applications when
        /// activated but does not stay always on top.
        /// </summary>
        public void ShowMainWindow()
        {
            this.Show();
            this.BringToFront();
            this.TopMost = true;
            this.Activate();
            this.TopMost = false;
        }

        /// <summary>
        /// The designer hides this link, and ButtonWithGlassStyleOpenTemplate_Click is the visible
        /// path. The template path is StartupPath, then TEMPLATEEXCELPATH, then TEMPLATEEXCELNAME,
        /// and the file opens with its associated program.
        /// </summary>
        private void LinkLabelOpenTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string templatePath = string.Empty;
            try
            {
                templatePath = System.IO.Path.Combine(Application.StartupPath, DEFAULTCONST.TEMPLATEEXCELPATH);
                templatePath = System.IO.Path.Combine(templatePath, DEFAULTCONST.TEMPLATEEXCELNAME);
                if (!System.IO.File.Exists(templatePath))
                {
                    MessageBox.Show("模板文件已损坏.", "DATATOOLS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(templatePath);
                p.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Close triggers FormImport_FormClosing, which already disposes the form and controller
        /// state when no import is running.
        /// </summary>
        private void ButtonExFinish_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Double-clicking a sheet selects it and advances as if Next had been pressed.
        /// </summary>
        private void ListBoxExWorkSheet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ControllerForImport.Instance.SheetName = ListBoxExWorkSheet.Items[ListBoxExWorkSheet.SelectedIndex].Text;
            ButtonExNext_Click(sender, EventArgs.Empty);
        }

        private void ListBoxExWorkSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs while the list is cleared or loses its selection; skipping it keeps
            // the controller's SheetName unchanged.
            if (ListBoxExWorkSheet.SelectedIndex < 0)
            {
                return;
            }
            ControllerForImport.Instance.SheetName = ListBoxExWorkSheet.Items[ListBoxExWorkSheet.SelectedIndex].Text;
        }

        private void ButtonExRefresh_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewRelationMap_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Changing the header flag makes the controller reload the sheet with Load(true), and the
        /// preview grid is rebound to the new table.
        /// </summary>
        private void checkBoxIncludeHeader_CheckedChanged(object sender, EventArgs e)
        {
            ControllerForImport.Instance.IsIncludeHeader = checkBoxIncludeHeader.Checked;
            ControllerForImport.Instance.Load(true);
            dataGridViewPreView.DataSource = ControllerForImport.Instance.PreviewDataTable;
            dataGridViewPreView.Refresh();
        }

        /// <summary>
        /// Each radio handler acts only for the button that became checked, so each switch sets the
        /// policy once.
        /// </summary>
        private void radioButtonSource_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSource.Checked)
            {
                ControllerForImport.Instance.ConflictProcessPolicy = EnumConflictProcessPolicy.PrimarySource;
            }
        }

        private void radioButtonTarget_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTarget.Checked)
            {
                ControllerForImport.Instance.ConflictProcessPolicy = EnumConflictProcessPolicy.PrimaryTarget;
            }
        }

        /// <summary>
        /// Paints only the header row (RowIndex -1): a vertical gradient from grey 244 to 210,
        /// lines one pixel inside the top and bottom edges, and a divider 2 px left of the right
        /// edge, inset 6 px top and bottom and skipped on the last column. PaintContent then draws
        /// the header text, and Handled stops the default painting.
        /// </summary>
        private void dataGridViewPreView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    LinearGradientBrush backBrush = new LinearGradientBrush(e.CellBounds,
                        Color.FromArgb(244, 244, 244), Color.FromArgb(210, 210, 210), LinearGradientMode.Vertical);

                    SolidBrush topLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));
                    SolidBrush splitLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));
                    SolidBrush bottomLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));

                    //背景                    
                    e.Graphics.FillRectangle(backBrush, e.CellBounds);
                    //上线
                    e.Graphics.DrawLine(new Pen(topLineBrush, 1), e.CellBounds.Left, e.CellBounds.Top + 1, e.CellBounds.Right, e.CellBounds.Top + 1);
                    //分割线
                    if (e.ColumnIndex < dataGridViewPreView.Columns.Count - 1)
                    {
                        e.Graphics.DrawLine(new Pen(splitLineBrush, 1), e.CellBounds.Right - 2, e.CellBounds.Top + 6, e.CellBounds.Right - 2, e.CellBounds.Bottom - 6);
                    }
                    //下线
                    e.Graphics.DrawLine(new Pen(bottomLineBrush, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);

                    e.PaintContent(e.CellBounds);
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same header painting as the preview grid, applied to the mapping grid, with the divider
        /// check using this grid's own column count.
        /// </summary>
        private void dataGridViewRelationMap_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    LinearGradientBrush backBrush = new LinearGradientBrush(e.CellBounds,
                        Color.FromArgb(244, 244, 244), Color.FromArgb(210, 210, 210), LinearGradientMode.Vertical);

                    SolidBrush topLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));
                    SolidBrush splitLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));
                    SolidBrush bottomLineBrush = new SolidBrush(Color.FromArgb(165, 172, 182));

                    //背景                    
                    e.Graphics.FillRectangle(backBrush, e.CellBounds);
                    //上线
                    e.Graphics.DrawLine(new Pen(topLineBrush, 1), e.CellBounds.Left, e.CellBounds.Top + 1, e.CellBounds.Right, e.CellBounds.Top + 1);
                    //分割线
                    if (e.ColumnIndex < dataGridViewRelationMap.Columns.Count - 1)
                    {
                        e.Graphics.DrawLine(new Pen(splitLineBrush, 1), e.CellBounds.Right - 2, e.CellBounds.Top + 6, e.CellBounds.Right - 2, e.CellBounds.Bottom - 6);
                    }
                    //下线
                    e.Graphics.DrawLine(new Pen(bottomLineBrush, 1), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);

                    e.PaintContent(e.CellBounds);
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the clicked item's trimmed display name to a group ID through DicGroupInfo. The ID
        /// is added on Checked only if absent and removed on Unchecked only if present, so the list
        /// never holds duplicates. Indeterminate is ignored, and a name missing from the dictionary
        /// is silently skipped.
        /// </summary>
        private void checkedListBoxForLabels_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (e.Index >= 0)
                {
                    string selectedLabelName = checkedListBoxForLabels.Items[e.Index].ToString().Trim();
                    string selectedLabelID = ControllerForImport.Instance.DicGroupInfo[selectedLabelName];
                    if (e.NewValue == CheckState.Checked)
                    {
                        if (!ControllerForImport.Instance.LabelListForChecked.Contains(selectedLabelID))
                        {
                            ControllerForImport.Instance.LabelListForChecked.Add(selectedLabelID);
                        }
                    }
                    else
                    {
                        if (e.NewValue == CheckState.Unchecked)
                        {
                            if (ControllerForImport.Instance.LabelListForChecked.Contains(selectedLabelID))
                            {
                                ControllerForImport.Instance.LabelListForChecked.Remove(selectedLabelID);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same path building as the link handler. Before opening, it sets the file's attributes to
        /// ReadOnly alone, which replaces any other attributes. A failure to set them is ignored,
        /// but a failure to open is logged and shown with a hint that Excel may be missing.
        /// </summary>
        private void ButtonWithGlassStyleOpenTemplate_Click(object sender, EventArgs e)
        {
            string templatePath = string.Empty;
            try
            {

                templatePath = System.IO.Path.Combine(Application.StartupPath, DEFAULTCONST.TEMPLATEEXCELPATH);
                templatePath = System.IO.Path.Combine(templatePath, DEFAULTCONST.TEMPLATEEXCELNAME);
                logger.Info("FormImport.ButtonWithGlassStyleOpenTemplate_Click()获得Excel模板Path:" + templatePath);
                if (!System.IO.File.Exists(templatePath))
                {
                    MessageBox.Show("模板文件已损坏.", "DATATOOLS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    System.IO.FileInfo fileInfo = new FileInfo(templatePath);
                    fileInfo.Attributes = FileAttributes.ReadOnly;
                }
                catch { }
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(templatePath);
                p.Start();
            }
            catch (Exception exp)
            {
                logger.Error("FormImport.ButtonWithGlassStyleOpenTemplate_Click()打开Excel模板出错，原因：" + exp.Message);
                MessageBox.Show(exp.Message + "\r\n或您的计算机上可能未安装Microsoft Office Excel组件，建议安装Office 2007及以上版本", "提示信息!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Hover images reflect the current header state; the designer hides this picture box.
        /// </summary>
        private void PictureBoxIncludeHeader_MouseEnter(object sender, EventArgs e)
        {
            if (checkBoxIncludeHeader.Checked)
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_On_Hover1;
            }
            else
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_Off_Hover1;
            }
        }

        private void PictureBoxIncludeHeader_MouseLeave(object sender, EventArgs e)
        {
            if (checkBoxIncludeHeader.Checked)
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_On1;
            }
            else
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_Off1;
            }
        }

        /// <summary>
        /// Toggling the checkbox raises its CheckedChanged handler, which reloads the preview,
        /// before the hover image is updated.
        /// </summary>
        private void PictureBoxIncludeHeader_MouseClick(object sender, MouseEventArgs e)
        {
            checkBoxIncludeHeader.Checked = !checkBoxIncludeHeader.Checked;
            if (checkBoxIncludeHeader.Checked)
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_On_Hover1;
            }
            else
            {
                PictureBoxIncludeHeader.Image = Resources.DRDC_Step3_Btn_Off_Hover1;
            }
        }

        /// <summary>
        /// During an import, OK restarts data sync, kills the import and disposes the form, while
        /// Cancel keeps the form open. Otherwise the controller's instance state is released before
        /// the form is disposed.
        /// </summary>
        private void FormImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isImporting)
            {
                if (MessageBox.Show("系统正在导入数据，您确定要终止吗？", "提示!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    AppMain.Instance.StartDataSyncFormImport("来自导入联系人已被用户终止导入,启动数据同步操作");
                    ControllerForImport.Instance.KillImporting();
                    this.Dispose();
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            ControllerForImport.Instance.InstanceDispose();
            this.Dispose();
        }

        /// <summary>
        /// Static, so subscribers hear about new groups created from any FormImport instance; it is
        /// raised with a null sender and null args.
        /// </summary>
        public static event EventHandler RefreshNavigation;
        /// <summary>
        /// Creates a contact group from the trimmed text. Empty names and names already in the
        /// list, compared without case, are rejected with a message. The row is inserted into
        /// T_label, and only exactly one affected row counts as success.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string newGroupName = textBoxForGroup.Text.Trim();
            if (string.IsNullOrEmpty(newGroupName))
            {
                lbl_CheckInfo.Text = "请填写组名称";
                textBoxForGroup.Focus();
                return;
            }
            try
            {
                for (int i = 0; i < checkedListBoxForLabels.Items.Count; i++)
                {
                    if (newGroupName.ToLower() == checkedListBoxForLabels.Items[i].ToString().Trim().ToLower())
                    {
                        lbl_CheckInfo.Text = string.Format("组名 {0} 已经存在!", newGroupName);
                        return;
                    }
                }

                // The four string values pass through EscapeSqlValue; the timestamp uses
                // DateTime.Now.ToString(), so its format follows the current culture.
                string newLabID = ValriVelHelper.GetUniqueKey();
                string creatTime = DateTime.Now.ToString();
                string userID = AppMain.Instance.LoginInfo.ClientLoginResult.UserId;
                string userAgentTel = AppMain.Instance.LoginInfo.ClientLoginResult.AgentTel;
                string sqlCmd = string.Format("INSERT INTO T_label(ID, Name, Creator_ID, Creator_Agent_Tel, Create_Time, Modify_Time, Is_Deleted, SyncStat) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}',0,0)",
                    EscapeSqlValue(newLabID), EscapeSqlValue(newGroupName), EscapeSqlValue(userID), EscapeSqlValue(userAgentTel), creatTime, creatTime);

                int affecRow = 0;
                SqlServerCEManager.Instance.ExecSQL(sqlCmd, out affecRow);
                if (affecRow == 1)
                {
                    // The controller reloads its labels before the new item is added checked, so
                    // name-to-ID lookups in checkedListBoxForLabels_ItemCheck can see the new
                    // group.
                    ControllerForImport.Instance.QueryAllLabel();
                    checkedListBoxForLabels.Items.Add(newGroupName, true);
                    checkedListBoxForLabels.SelectedIndex = checkedListBoxForLabels.Items.Count - 1;
                    textBoxForGroup.Text = null;
                    lbl_CheckInfo.Text = string.Format("新建分组 {0} 成功!", newGroupName);
                    this.refreshNavigation();
                }
                else
                {
                    lbl_CheckInfo.Text = "新建分组失败!";
                }
            }
            catch (Exception)
            {
                lbl_CheckInfo.Text = "新建分组出现异常!";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; "a'b" becomes
        /// "a''b", and null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Raises the static RefreshNavigation event when at least one handler is attached.
        /// </summary>
        private void refreshNavigation()
        {
            if (RefreshNavigation != null)
            {
                RefreshNavigation(null, null);
            }
        }

        /// <summary>
        /// Clears the new-group input and its status message without touching the database.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            textBoxForGroup.Text = null;
            lbl_CheckInfo.Text = null;
        }

        /// <summary>
        /// Disposes the designer component container, which owns the tooltip and the picture
        /// button, and then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the left navigation panel, the bottom button bar, and five step
        /// panels stacked in PanelForContainer, which InitStepContent later docks to fill. The
        /// mapping grid uses the ColumnChecked, ColumnSourceName, ColumnSourcePreviewData and
        /// ColumnTargetName columns, and every event handler in this class is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient1 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient2 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient3 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient4 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient5 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient6 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient7 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient8 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient9 = new ColorStructFor4LevelLinearGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImport));
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient10 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient11 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient12 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient13 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient14 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient15 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient16 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient17 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient18 = new ColorStructFor4LevelLinearGradient();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient19 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient20 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient21 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient22 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient23 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient24 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient25 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient26 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient27 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient28 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient29 = new ColorStructFor4LevelLinearGradient();
            ColorStructFor4LevelLinearGradient colorStructFor4LevelLinearGradient30 = new ColorStructFor4LevelLinearGradient();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.FillBorderPanelWorkArea = new PanelWithFillStyle();
            this.PanelWorkArea = new Panel();
            this.PanelForContainer = new Panel();
            this.PanelStep5 = new Panel();
            this.PictureButtonForRun = new PictureButton(this.components);
            this.TextConfirmFilePathContent = new TextBox();
            this.panel6 = new Panel();
            this.panel4 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label6 = new Label();
            this.lblCaptionImport = new Label();
            this.panel5 = new Panel();
            this.radioButtonTarget = new RadioButton();
            this.lblConfirmFilePath = new Label();
            this.radioButtonSource = new RadioButton();
            this.Panel = new Panel();
            this.label7 = new Label();
            this.LabelPrompt = new Label();
            this.ButtonExShowFailData = new ButtonWithGlassStyle();
            this.PictureBoxWait = new PictureBox();
            this.LabelFailNumberInfo = new Label();
            this.LabelNumberInfo = new Label();
            this.LabelSuccessNumberInfo = new Label();
            this.lblConfirmWorksheetContent = new Label();
            this.lblConfirmWorksheet = new Label();
            this.PanelStep1 = new Panel();
            this.ButtonWithGlassStyleOpenTemplate = new ButtonWithGlassStyle();
            this.ButtonExSelectFile = new ButtonWithGlassStyle();
            this.label1 = new Label();
            this.txtFilePath = new TextBox();
            this.PanelPrompFortStep5 = new Panel();
            this.lblCaptionSelectFile = new Label();
            this.LinkLabelOpenTemplate = new LinkLabel();
            this.PanelStep2 = new Panel();
            this.panelNewGroup = new Panel();
            this.label8 = new Label();
            this.btn_Cancel = new ButtonWithPictureStyle();
            this.lbl_CheckInfo = new Label();
            this.textBoxForGroup = new TextBox();
            this.btnAddGroup = new ButtonWithPictureStyle();
            this.ButtonWithGlassStyleForAddContactGroup = new ButtonWithGlassStyle();
            this.label3 = new Label();
            this.checkedListBoxForLabels = new CheckedListBox();
            this.ListBoxExWorkSheet = new ListBoxAdv();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.lblCaptionSelectWorksheet = new Label();
            this.PanelStep3 = new Panel();
            this.PictureBoxIncludeHeader = new PictureBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.checkBoxIncludeHeader = new CheckBox();
            this.panel2 = new Panel();
            this.lblSetColumnMap = new Label();
            this.dataGridViewPreView = new DataGridView();
            this.PanelStep4 = new Panel();
            this.panel3 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.LabelPromptFor4 = new Label();
            this.lblCaptionMakeRelationMap = new Label();
            this.dataGridViewRelationMap = new DataGridView();
            this.PanelLeft = new Panel();
            this.PicStep4 = new PictureBox();
            this.lblStep4 = new Label();
            this.PicStep6 = new PictureBox();
            this.lblStep6 = new Label();
            this.PicStep5 = new PictureBox();
            this.lblStep5 = new Label();
            this.PicStep3 = new PictureBox();
            this.lblStep3 = new Label();
            this.PicStep2 = new PictureBox();
            this.lblStep1 = new Label();
            this.lblStep2 = new Label();
            this.PicStep1 = new PictureBox();
            this.PanelControl = new Panel();
            this.ButtonExNext = new ButtonWithGlassStyle();
            this.ButtonExFinish = new ButtonWithGlassStyle();
            this.ButtonExPrevious = new ButtonWithGlassStyle();
            this.LblCaption = new Label();
            this.toolTip = new ToolTip(this.components);
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
            this.ColumnChecked = new DataGridViewCheckBoxColumn();
            this.ColumnSourceName = new DataGridViewTextBoxColumn();
            this.ColumnSourcePreviewData = new DataGridViewTextBoxColumn();
            this.ColumnTargetName = new DataGridViewComboBoxColumn();
            this.FillBorderPanelWorkArea.SuspendLayout();
            this.PanelWorkArea.SuspendLayout();
            this.PanelForContainer.SuspendLayout();
            this.PanelStep5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureButtonForRun)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWait)).BeginInit();
            this.PanelStep1.SuspendLayout();
            this.PanelPrompFortStep5.SuspendLayout();
            this.PanelStep2.SuspendLayout();
            this.panelNewGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelStep3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIncludeHeader)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreView)).BeginInit();
            this.PanelStep4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelationMap)).BeginInit();
            this.PanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep1)).BeginInit();
            this.PanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FillBorderPanelWorkArea
            // 
            this.FillBorderPanelWorkArea.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.FillBorderPanelWorkArea.BackColor = Color.Transparent;
            this.FillBorderPanelWorkArea.BasePosition = 1F;
            colorStructFor4LevelLinearGradient1.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBorderOuter = Color.Transparent;
            colorStructFor4LevelLinearGradient1.ColorForBottomBegin = Color.FromArgb(119, 186, 229);
            colorStructFor4LevelLinearGradient1.ColorForBottomEnd = Color.FromArgb(0, 102, 151);
            colorStructFor4LevelLinearGradient1.ColorForTopBegin = Color.FromArgb(119, 186, 229);
            colorStructFor4LevelLinearGradient1.ColorForTopEnd = Color.FromArgb(0, 102, 151);
            this.FillBorderPanelWorkArea.ColorStructFor4LevelLinearGradient = colorStructFor4LevelLinearGradient1;
            this.FillBorderPanelWorkArea.Controls.Add(this.PanelWorkArea);
            this.FillBorderPanelWorkArea.IsActiveExtProperty = true;
            this.FillBorderPanelWorkArea.IsDrawBorder = true;
            this.FillBorderPanelWorkArea.Location = new Point(-2, 26);
            this.FillBorderPanelWorkArea.Name = "FillBorderPanelWorkArea";
            this.FillBorderPanelWorkArea.Padding = new Padding(6, 4, 6, 6);
            this.FillBorderPanelWorkArea.Radius = 0;
            this.FillBorderPanelWorkArea.RoundStyle = RoundStyleEx.None;
            this.FillBorderPanelWorkArea.Size = new Size(712, 490);
            this.FillBorderPanelWorkArea.TabIndex = 6;
            // 
            // PanelWorkArea
            // 
            this.PanelWorkArea.Controls.Add(this.PanelForContainer);
            this.PanelWorkArea.Controls.Add(this.PanelLeft);
            this.PanelWorkArea.Controls.Add(this.PanelControl);
            this.PanelWorkArea.Dock = DockStyle.Fill;
            this.PanelWorkArea.Location = new Point(6, 4);
            this.PanelWorkArea.Name = "PanelWorkArea";
            this.PanelWorkArea.Size = new Size(700, 480);
            this.PanelWorkArea.TabIndex = 1;
            // 
            // PanelForContainer
            // 
            this.PanelForContainer.Controls.Add(this.PanelStep1);
            this.PanelForContainer.Controls.Add(this.PanelStep2);
            this.PanelForContainer.Controls.Add(this.PanelStep3);
            this.PanelForContainer.Controls.Add(this.PanelStep4);
            this.PanelForContainer.Controls.Add(this.PanelStep5);
            this.PanelForContainer.Dock = DockStyle.Fill;
            this.PanelForContainer.Location = new Point(174, 0);
            this.PanelForContainer.Name = "PanelForContainer";
            this.PanelForContainer.Size = new Size(526, 440);
            this.PanelForContainer.TabIndex = 9;
            // 
            // PanelStep5
            // 
            this.PanelStep5.BackColor = Color.FromArgb(230, 230, 230);
            this.PanelStep5.Controls.Add(this.PictureButtonForRun);
            this.PanelStep5.Controls.Add(this.TextConfirmFilePathContent);
            this.PanelStep5.Controls.Add(this.panel6);
            this.PanelStep5.Controls.Add(this.panel4);
            this.PanelStep5.Controls.Add(this.panel5);
            this.PanelStep5.Controls.Add(this.radioButtonTarget);
            this.PanelStep5.Controls.Add(this.lblConfirmFilePath);
            this.PanelStep5.Controls.Add(this.radioButtonSource);
            this.PanelStep5.Controls.Add(this.Panel);
            this.PanelStep5.Controls.Add(this.label7);
            this.PanelStep5.Controls.Add(this.LabelPrompt);
            this.PanelStep5.Controls.Add(this.ButtonExShowFailData);
            this.PanelStep5.Controls.Add(this.PictureBoxWait);
            this.PanelStep5.Controls.Add(this.LabelFailNumberInfo);
            this.PanelStep5.Controls.Add(this.LabelNumberInfo);
            this.PanelStep5.Controls.Add(this.LabelSuccessNumberInfo);
            this.PanelStep5.Controls.Add(this.lblConfirmWorksheetContent);
            this.PanelStep5.Controls.Add(this.lblConfirmWorksheet);
            this.PanelStep5.Location = new Point(0, 0);
            this.PanelStep5.Name = "PanelStep5";
            this.PanelStep5.Size = new Size(524, 438);
            this.PanelStep5.TabIndex = 6;
            // 
            // PictureButtonForRun
            // 
            this.PictureButtonForRun.BackgroundImageLayout = ImageLayout.Stretch;
            this.PictureButtonForRun.ErrorImage = null;
            this.PictureButtonForRun.Image = ((Image)(resources.GetObject("PictureButtonForRun.Image")));
            this.PictureButtonForRun.ImageForDisable = ((Image)(resources.GetObject("PictureButtonForRun.ImageForDisable")));
            this.PictureButtonForRun.Location = new Point(438, 287);
            this.PictureButtonForRun.MouseDownImage = ((Image)(resources.GetObject("PictureButtonForRun.MouseDownImage")));
            this.PictureButtonForRun.MouseEnterImage = ((Image)(resources.GetObject("PictureButtonForRun.MouseEnterImage")));
            this.PictureButtonForRun.MouseLeaveImage = ((Image)(resources.GetObject("PictureButtonForRun.MouseLeaveImage")));
            this.PictureButtonForRun.Name = "PictureButtonForRun";
            this.PictureButtonForRun.Size = new Size(80, 55);
            this.PictureButtonForRun.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureButtonForRun.TabIndex = 54;
            this.PictureButtonForRun.TabStop = false;
            this.PictureButtonForRun.Click += new EventHandler(this.PictureButtonForRun_Click);
            // 
            // TextConfirmFilePathContent
            // 
            this.TextConfirmFilePathContent.Location = new Point(32, 103);
            this.TextConfirmFilePathContent.Name = "TextConfirmFilePathContent";
            this.TextConfirmFilePathContent.ReadOnly = true;
            this.TextConfirmFilePathContent.Size = new Size(463, 20);
            this.TextConfirmFilePathContent.TabIndex = 58;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(176, 203, 239);
            this.panel6.Location = new Point(20, 272);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(487, 1);
            this.panel6.TabIndex = 57;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(255, 252, 219);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.lblCaptionImport);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(524, 62);
            this.panel4.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(31, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(21, 21);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(58, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(281, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "提示:信息确认无误后,请点击'导入'按钮执行导入操作";
            // 
            // lblCaptionImport
            // 
            this.lblCaptionImport.AutoSize = true;
            this.lblCaptionImport.BackColor = Color.Transparent;
            this.lblCaptionImport.Font = new Font("SimSun", 14.25F, FontStyle.Bold);
            this.lblCaptionImport.ForeColor = Color.FromArgb(109, 159, 2);
            this.lblCaptionImport.Location = new Point(117, 17);
            this.lblCaptionImport.Name = "lblCaptionImport";
            this.lblCaptionImport.Size = new Size(240, 19);
            this.lblCaptionImport.TabIndex = 1;
            this.lblCaptionImport.Text = "第五步:请确认选择的信息";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(176, 203, 239);
            this.panel5.Location = new Point(20, 179);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(487, 1);
            this.panel5.TabIndex = 56;
            // 
            // radioButtonTarget
            // 
            this.radioButtonTarget.AutoSize = true;
            this.radioButtonTarget.ForeColor = SystemColors.ControlText;
            this.radioButtonTarget.Location = new Point(287, 218);
            this.radioButtonTarget.Name = "radioButtonTarget";
            this.radioButtonTarget.Size = new Size(133, 17);
            this.radioButtonTarget.TabIndex = 1;
            this.radioButtonTarget.Text = "保留数据库中的数据";
            this.radioButtonTarget.UseVisualStyleBackColor = true;
            this.radioButtonTarget.CheckedChanged += new EventHandler(this.radioButtonTarget_CheckedChanged);
            // 
            // lblConfirmFilePath
            // 
            this.lblConfirmFilePath.AutoSize = true;
            this.lblConfirmFilePath.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmFilePath.ForeColor = Color.FromArgb(63, 104, 136);
            this.lblConfirmFilePath.Location = new Point(32, 84);
            this.lblConfirmFilePath.Name = "lblConfirmFilePath";
            this.lblConfirmFilePath.Size = new Size(177, 12);
            this.lblConfirmFilePath.TabIndex = 44;
            this.lblConfirmFilePath.Text = "导入数据的源Excel文件路径:";
            // 
            // radioButtonSource
            // 
            this.radioButtonSource.AutoSize = true;
            this.radioButtonSource.Checked = true;
            this.radioButtonSource.ForeColor = SystemColors.ControlText;
            this.radioButtonSource.Location = new Point(47, 218);
            this.radioButtonSource.Name = "radioButtonSource";
            this.radioButtonSource.Size = new Size(193, 17);
            this.radioButtonSource.TabIndex = 0;
            this.radioButtonSource.TabStop = true;
            this.radioButtonSource.Text = "使用导入数据覆盖数据库中数据";
            this.radioButtonSource.UseVisualStyleBackColor = true;
            this.radioButtonSource.CheckedChanged += new EventHandler(this.radioButtonSource_CheckedChanged);
            // 
            // Panel
            // 
            this.Panel.BackColor = Color.FromArgb(176, 203, 239);
            this.Panel.Location = new Point(22, 383);
            this.Panel.Name = "Panel";
            this.Panel.Size = new Size(487, 1);
            this.Panel.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = Color.FromArgb(63, 104, 136);
            this.label7.Location = new Point(30, 198);
            this.label7.Name = "label7";
            this.label7.Size = new Size(391, 12);
            this.label7.TabIndex = 55;
            this.label7.Text = "导入数据发生冲突时(数据库中存在相同ID或相同姓名+电话号码时)";
            // 
            // LabelPrompt
            // 
            this.LabelPrompt.BackColor = Color.Transparent;
            this.LabelPrompt.ForeColor = SystemColors.Desktop;
            this.LabelPrompt.Location = new Point(29, 283);
            this.LabelPrompt.Name = "LabelPrompt";
            this.LabelPrompt.Size = new Size(368, 18);
            this.LabelPrompt.TabIndex = 40;
            // 
            // ButtonExShowFailData
            // 
            this.ButtonExShowFailData.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonExShowFailData.BackColor = Color.Transparent;
            this.ButtonExShowFailData.BasePosition = 1F;
            colorStructFor4LevelLinearGradient2.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient2.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient2.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient2.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient2.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient2.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonExShowFailData.ColorStructForDisable = colorStructFor4LevelLinearGradient2;
            colorStructFor4LevelLinearGradient3.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient3.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient3.ColorForBottomBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient3.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient3.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient3.ColorForTopEnd = Color.FromArgb(201, 224, 231);
            this.ButtonExShowFailData.ColorStructForHover = colorStructFor4LevelLinearGradient3;
            colorStructFor4LevelLinearGradient4.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient4.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient4.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient4.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient4.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient4.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.ButtonExShowFailData.ColorStructForNormal = colorStructFor4LevelLinearGradient4;
            colorStructFor4LevelLinearGradient5.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient5.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient5.ColorForBottomBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient5.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient5.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient5.ColorForTopEnd = Color.FromArgb(239, 246, 250);
            this.ButtonExShowFailData.ColorStructForPressed = colorStructFor4LevelLinearGradient5;
            this.ButtonExShowFailData.ForeColor = Color.Red;
            this.ButtonExShowFailData.Image = Resources.Button_Finish;
            this.ButtonExShowFailData.IsActiveExtProperty = true;
            this.ButtonExShowFailData.IsFocusEffect = false;
            this.ButtonExShowFailData.IsGlassEffect = false;
            this.ButtonExShowFailData.Location = new Point(373, 401);
            this.ButtonExShowFailData.Name = "ButtonExShowFailData";
            this.ButtonExShowFailData.RoundStyle = RoundStyleEx.All;
            this.ButtonExShowFailData.Size = new Size(145, 28);
            this.ButtonExShowFailData.TabIndex = 36;
            this.ButtonExShowFailData.Text = "显示未导入信息";
            this.ButtonExShowFailData.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonExShowFailData.UseVisualStyleBackColor = true;
            this.ButtonExShowFailData.Visible = false;
            this.ButtonExShowFailData.Click += new EventHandler(this.ButtonExShowFailData_Click);
            // 
            // PictureBoxWait
            // 
            this.PictureBoxWait.Image = Resources.wait;
            this.PictureBoxWait.Location = new Point(416, 327);
            this.PictureBoxWait.Name = "PictureBoxWait";
            this.PictureBoxWait.Size = new Size(16, 16);
            this.PictureBoxWait.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBoxWait.TabIndex = 41;
            this.PictureBoxWait.TabStop = false;
            this.PictureBoxWait.Visible = false;
            // 
            // LabelFailNumberInfo
            // 
            this.LabelFailNumberInfo.BackColor = Color.Transparent;
            this.LabelFailNumberInfo.Font = new Font("Verdana", 10F);
            this.LabelFailNumberInfo.ForeColor = Color.Red;
            this.LabelFailNumberInfo.Location = new Point(32, 359);
            this.LabelFailNumberInfo.Name = "LabelFailNumberInfo";
            this.LabelFailNumberInfo.Size = new Size(292, 16);
            this.LabelFailNumberInfo.TabIndex = 53;
            this.LabelFailNumberInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelNumberInfo
            // 
            this.LabelNumberInfo.BackColor = Color.Transparent;
            this.LabelNumberInfo.Font = new Font("Verdana", 10F);
            this.LabelNumberInfo.ForeColor = SystemColors.Desktop;
            this.LabelNumberInfo.Location = new Point(31, 312);
            this.LabelNumberInfo.Name = "LabelNumberInfo";
            this.LabelNumberInfo.Size = new Size(293, 16);
            this.LabelNumberInfo.TabIndex = 42;
            this.LabelNumberInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelSuccessNumberInfo
            // 
            this.LabelSuccessNumberInfo.BackColor = Color.Transparent;
            this.LabelSuccessNumberInfo.Font = new Font("Verdana", 10F);
            this.LabelSuccessNumberInfo.ForeColor = SystemColors.Desktop;
            this.LabelSuccessNumberInfo.Location = new Point(32, 336);
            this.LabelSuccessNumberInfo.Name = "LabelSuccessNumberInfo";
            this.LabelSuccessNumberInfo.Size = new Size(292, 16);
            this.LabelSuccessNumberInfo.TabIndex = 52;
            this.LabelSuccessNumberInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblConfirmWorksheetContent
            // 
            this.lblConfirmWorksheetContent.AutoEllipsis = true;
            this.lblConfirmWorksheetContent.BackColor = Color.FromArgb(230, 230, 230);
            this.lblConfirmWorksheetContent.ForeColor = Color.Blue;
            this.lblConfirmWorksheetContent.Location = new Point(32, 150);
            this.lblConfirmWorksheetContent.Name = "lblConfirmWorksheetContent";
            this.lblConfirmWorksheetContent.Size = new Size(463, 12);
            this.lblConfirmWorksheetContent.TabIndex = 49;
            // 
            // lblConfirmWorksheet
            // 
            this.lblConfirmWorksheet.AutoSize = true;
            this.lblConfirmWorksheet.Location = new Point(32, 131);
            this.lblConfirmWorksheet.Name = "lblConfirmWorksheet";
            this.lblConfirmWorksheet.Size = new Size(130, 13);
            this.lblConfirmWorksheet.TabIndex = 48;
            this.lblConfirmWorksheet.Text = "存储数据使用的工作表:";
            // 
            // PanelStep1
            // 
            this.PanelStep1.BackColor = Color.FromArgb(230, 230, 230);
            this.PanelStep1.Controls.Add(this.ButtonWithGlassStyleOpenTemplate);
            this.PanelStep1.Controls.Add(this.ButtonExSelectFile);
            this.PanelStep1.Controls.Add(this.label1);
            this.PanelStep1.Controls.Add(this.txtFilePath);
            this.PanelStep1.Controls.Add(this.PanelPrompFortStep5);
            this.PanelStep1.Controls.Add(this.LinkLabelOpenTemplate);
            this.PanelStep1.Dock = DockStyle.Fill;
            this.PanelStep1.Location = new Point(0, 0);
            this.PanelStep1.Name = "PanelStep1";
            this.PanelStep1.Size = new Size(526, 440);
            this.PanelStep1.TabIndex = 1;
            // 
            // ButtonWithGlassStyleOpenTemplate
            // 
            this.ButtonWithGlassStyleOpenTemplate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonWithGlassStyleOpenTemplate.BackColor = Color.Transparent;
            this.ButtonWithGlassStyleOpenTemplate.BasePosition = 1F;
            colorStructFor4LevelLinearGradient6.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient6.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient6.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient6.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient6.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient6.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonWithGlassStyleOpenTemplate.ColorStructForDisable = colorStructFor4LevelLinearGradient6;
            colorStructFor4LevelLinearGradient7.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient7.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient7.ColorForBottomBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient7.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient7.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient7.ColorForTopEnd = Color.FromArgb(201, 224, 231);
            this.ButtonWithGlassStyleOpenTemplate.ColorStructForHover = colorStructFor4LevelLinearGradient7;
            colorStructFor4LevelLinearGradient8.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient8.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient8.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient8.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient8.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient8.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.ButtonWithGlassStyleOpenTemplate.ColorStructForNormal = colorStructFor4LevelLinearGradient8;
            colorStructFor4LevelLinearGradient9.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient9.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient9.ColorForBottomBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient9.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient9.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient9.ColorForTopEnd = Color.FromArgb(239, 246, 250);
            this.ButtonWithGlassStyleOpenTemplate.ColorStructForPressed = colorStructFor4LevelLinearGradient9;
            this.ButtonWithGlassStyleOpenTemplate.ForeColor = SystemColors.Desktop;
            this.ButtonWithGlassStyleOpenTemplate.Image = ((Image)(resources.GetObject("ButtonWithGlassStyleOpenTemplate.Image")));
            this.ButtonWithGlassStyleOpenTemplate.IsActiveExtProperty = true;
            this.ButtonWithGlassStyleOpenTemplate.IsFocusEffect = false;
            this.ButtonWithGlassStyleOpenTemplate.IsGlassEffect = false;
            this.ButtonWithGlassStyleOpenTemplate.IsTopEffect = false;
            this.ButtonWithGlassStyleOpenTemplate.Location = new Point(65, 240);
            this.ButtonWithGlassStyleOpenTemplate.Name = "ButtonWithGlassStyleOpenTemplate";
            this.ButtonWithGlassStyleOpenTemplate.RoundStyle = RoundStyleEx.All;
            this.ButtonWithGlassStyleOpenTemplate.Size = new Size(105, 24);
            this.ButtonWithGlassStyleOpenTemplate.TabIndex = 34;
            this.ButtonWithGlassStyleOpenTemplate.Text = "打开标准模板";
            this.ButtonWithGlassStyleOpenTemplate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonWithGlassStyleOpenTemplate.UseVisualStyleBackColor = true;
            this.ButtonWithGlassStyleOpenTemplate.Click += new EventHandler(this.ButtonWithGlassStyleOpenTemplate_Click);
            // 
            // ButtonExSelectFile
            // 
            this.ButtonExSelectFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonExSelectFile.BackColor = Color.Transparent;
            this.ButtonExSelectFile.BasePosition = 1F;
            colorStructFor4LevelLinearGradient10.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient10.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient10.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient10.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient10.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient10.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonExSelectFile.ColorStructForDisable = colorStructFor4LevelLinearGradient10;
            colorStructFor4LevelLinearGradient11.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient11.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient11.ColorForBottomBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient11.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient11.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient11.ColorForTopEnd = Color.FromArgb(201, 224, 231);
            this.ButtonExSelectFile.ColorStructForHover = colorStructFor4LevelLinearGradient11;
            colorStructFor4LevelLinearGradient12.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient12.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient12.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient12.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient12.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient12.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.ButtonExSelectFile.ColorStructForNormal = colorStructFor4LevelLinearGradient12;
            colorStructFor4LevelLinearGradient13.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient13.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient13.ColorForBottomBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient13.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient13.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient13.ColorForTopEnd = Color.FromArgb(239, 246, 250);
            this.ButtonExSelectFile.ColorStructForPressed = colorStructFor4LevelLinearGradient13;
            this.ButtonExSelectFile.ForeColor = SystemColors.Desktop;
            this.ButtonExSelectFile.Image = ((Image)(resources.GetObject("ButtonExSelectFile.Image")));
            this.ButtonExSelectFile.IsActiveExtProperty = true;
            this.ButtonExSelectFile.IsFocusEffect = false;
            this.ButtonExSelectFile.IsGlassEffect = false;
            this.ButtonExSelectFile.IsTopEffect = false;
            this.ButtonExSelectFile.Location = new Point(385, 171);
            this.ButtonExSelectFile.Name = "ButtonExSelectFile";
            this.ButtonExSelectFile.RoundStyle = RoundStyleEx.All;
            this.ButtonExSelectFile.Size = new Size(64, 23);
            this.ButtonExSelectFile.TabIndex = 33;
            this.ButtonExSelectFile.Text = "选 择";
            this.ButtonExSelectFile.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonExSelectFile.UseVisualStyleBackColor = true;
            this.ButtonExSelectFile.Click += new EventHandler(this.ButtonExSelectFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("SimSun", 9F, FontStyle.Bold);
            this.label1.ForeColor = Color.FromArgb(63, 104, 136);
            this.label1.Location = new Point(60, 150);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "导入数据的文件名";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtFilePath.BorderStyle = BorderStyle.FixedSingle;
            this.txtFilePath.Location = new Point(60, 173);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(305, 20);
            this.txtFilePath.TabIndex = 0;
            this.txtFilePath.TextChanged += new EventHandler(this.txtFilePath_TextChanged);
            // 
            // PanelPrompFortStep5
            // 
            this.PanelPrompFortStep5.BackColor = Color.FromArgb(255, 252, 219);
            this.PanelPrompFortStep5.Controls.Add(this.lblCaptionSelectFile);
            this.PanelPrompFortStep5.Dock = DockStyle.Top;
            this.PanelPrompFortStep5.Location = new Point(0, 0);
            this.PanelPrompFortStep5.Name = "PanelPrompFortStep5";
            this.PanelPrompFortStep5.Size = new Size(526, 62);
            this.PanelPrompFortStep5.TabIndex = 4;
            // 
            // lblCaptionSelectFile
            // 
            this.lblCaptionSelectFile.AutoSize = true;
            this.lblCaptionSelectFile.BackColor = Color.Transparent;
            this.lblCaptionSelectFile.Font = new Font("SimSun", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblCaptionSelectFile.ForeColor = Color.FromArgb(109, 159, 2);
            this.lblCaptionSelectFile.Location = new Point(105, 21);
            this.lblCaptionSelectFile.Name = "lblCaptionSelectFile";
            this.lblCaptionSelectFile.Size = new Size(280, 19);
            this.lblCaptionSelectFile.TabIndex = 1;
            this.lblCaptionSelectFile.Text = "第一步:请选择导入数据的文件";
            // 
            // LinkLabelOpenTemplate
            // 
            this.LinkLabelOpenTemplate.AutoSize = true;
            this.LinkLabelOpenTemplate.Location = new Point(65, 245);
            this.LinkLabelOpenTemplate.Name = "LinkLabelOpenTemplate";
            this.LinkLabelOpenTemplate.Size = new Size(79, 13);
            this.LinkLabelOpenTemplate.TabIndex = 3;
            this.LinkLabelOpenTemplate.TabStop = true;
            this.LinkLabelOpenTemplate.Text = "打开标准模板";
            this.LinkLabelOpenTemplate.Visible = false;
            this.LinkLabelOpenTemplate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelOpenTemplate_LinkClicked);
            // 
            // PanelStep2
            // 
            this.PanelStep2.BackColor = Color.FromArgb(230, 230, 230);
            this.PanelStep2.Controls.Add(this.panelNewGroup);
            this.PanelStep2.Controls.Add(this.ButtonWithGlassStyleForAddContactGroup);
            this.PanelStep2.Controls.Add(this.label3);
            this.PanelStep2.Controls.Add(this.checkedListBoxForLabels);
            this.PanelStep2.Controls.Add(this.ListBoxExWorkSheet);
            this.PanelStep2.Controls.Add(this.label2);
            this.PanelStep2.Controls.Add(this.panel1);
            this.PanelStep2.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.PanelStep2.Location = new Point(0, 0);
            this.PanelStep2.Name = "PanelStep2";
            this.PanelStep2.Size = new Size(526, 438);
            this.PanelStep2.TabIndex = 3;
            // 
            // panelNewGroup
            // 
            this.panelNewGroup.BackColor = Color.AliceBlue;
            this.panelNewGroup.Controls.Add(this.label8);
            this.panelNewGroup.Controls.Add(this.btn_Cancel);
            this.panelNewGroup.Controls.Add(this.lbl_CheckInfo);
            this.panelNewGroup.Controls.Add(this.textBoxForGroup);
            this.panelNewGroup.Controls.Add(this.btnAddGroup);
            this.panelNewGroup.Location = new Point(270, 388);
            this.panelNewGroup.Name = "panelNewGroup";
            this.panelNewGroup.Size = new Size(228, 47);
            this.panelNewGroup.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.SteelBlue;
            this.label8.Location = new Point(3, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(51, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "新建组:";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AutoSize = true;
            this.btn_Cancel.BackColor = Color.AliceBlue;
            this.btn_Cancel.BackgroundImage = Resources.Table_Delete;
            this.btn_Cancel.BackgroundImageLayout = ImageLayout.Center;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatStyle = FlatStyle.Flat;
            this.btn_Cancel.ImageAlign = ContentAlignment.TopLeft;
            this.btn_Cancel.ImageForDisable = null;
            this.btn_Cancel.ImageForHover = Resources.Table_Delete;
            this.btn_Cancel.ImageForNormal = Resources.Table_Delete;
            this.btn_Cancel.ImageForPressed = Resources.Table_Delete;
            this.btn_Cancel.Location = new Point(198, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(28, 15);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.TextAlign = ContentAlignment.BottomCenter;
            this.toolTip.SetToolTip(this.btn_Cancel, "取消");
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_CheckInfo
            // 
            this.lbl_CheckInfo.AutoSize = true;
            this.lbl_CheckInfo.BackColor = Color.AliceBlue;
            this.lbl_CheckInfo.Font = new Font("SimSun", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_CheckInfo.ForeColor = Color.DarkGreen;
            this.lbl_CheckInfo.Location = new Point(16, 30);
            this.lbl_CheckInfo.Name = "lbl_CheckInfo";
            this.lbl_CheckInfo.Size = new Size(0, 10);
            this.lbl_CheckInfo.TabIndex = 6;
            // 
            // textBoxForGroup
            // 
            this.textBoxForGroup.BorderStyle = BorderStyle.None;
            this.textBoxForGroup.Font = new Font("SimSun", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxForGroup.Location = new Point(61, 7);
            this.textBoxForGroup.Name = "textBoxForGroup";
            this.textBoxForGroup.Size = new Size(108, 16);
            this.textBoxForGroup.TabIndex = 2;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.AutoSize = true;
            this.btnAddGroup.BackColor = Color.AliceBlue;
            this.btnAddGroup.BackgroundImage = Resources.taskHaveDone;
            this.btnAddGroup.BackgroundImageLayout = ImageLayout.Center;
            this.btnAddGroup.FlatAppearance.BorderSize = 0;
            this.btnAddGroup.FlatStyle = FlatStyle.Flat;
            this.btnAddGroup.ImageAlign = ContentAlignment.TopLeft;
            this.btnAddGroup.ImageForDisable = null;
            this.btnAddGroup.ImageForHover = Resources.taskHaveDone;
            this.btnAddGroup.ImageForNormal = Resources.taskHaveDone;
            this.btnAddGroup.ImageForPressed = Resources.taskHaveDone;
            this.btnAddGroup.Location = new Point(168, 10);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new Size(28, 15);
            this.btnAddGroup.TabIndex = 4;
            this.btnAddGroup.TextAlign = ContentAlignment.BottomCenter;
            this.toolTip.SetToolTip(this.btnAddGroup, "确定");
            this.btnAddGroup.UseVisualStyleBackColor = false;
            this.btnAddGroup.Click += new EventHandler(this.btnAddGroup_Click);
            // 
            // ButtonWithGlassStyleForAddContactGroup
            // 
            this.ButtonWithGlassStyleForAddContactGroup.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonWithGlassStyleForAddContactGroup.BackColor = Color.Transparent;
            this.ButtonWithGlassStyleForAddContactGroup.BasePosition = 1F;
            colorStructFor4LevelLinearGradient14.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient14.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient14.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient14.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient14.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient14.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonWithGlassStyleForAddContactGroup.ColorStructForDisable = colorStructFor4LevelLinearGradient14;
            colorStructFor4LevelLinearGradient15.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient15.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient15.ColorForBottomBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient15.ColorForBottomEnd = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient15.ColorForTopBegin = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient15.ColorForTopEnd = Color.FromArgb(201, 224, 231);
            this.ButtonWithGlassStyleForAddContactGroup.ColorStructForHover = colorStructFor4LevelLinearGradient15;
            colorStructFor4LevelLinearGradient16.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient16.ColorForBorderOuter = Color.FromArgb(108, 107, 107);
            colorStructFor4LevelLinearGradient16.ColorForBottomBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient16.ColorForBottomEnd = Color.FromArgb(230, 230, 230);
            colorStructFor4LevelLinearGradient16.ColorForTopBegin = Color.FromArgb(250, 253, 255);
            colorStructFor4LevelLinearGradient16.ColorForTopEnd = Color.FromArgb(230, 230, 230);
            this.ButtonWithGlassStyleForAddContactGroup.ColorStructForNormal = colorStructFor4LevelLinearGradient16;
            colorStructFor4LevelLinearGradient17.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient17.ColorForBorderOuter = Color.FromArgb(80, 155, 190);
            colorStructFor4LevelLinearGradient17.ColorForBottomBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient17.ColorForBottomEnd = Color.FromArgb(239, 246, 250);
            colorStructFor4LevelLinearGradient17.ColorForTopBegin = Color.FromArgb(201, 224, 231);
            colorStructFor4LevelLinearGradient17.ColorForTopEnd = Color.FromArgb(239, 246, 250);
            this.ButtonWithGlassStyleForAddContactGroup.ColorStructForPressed = colorStructFor4LevelLinearGradient17;
            this.ButtonWithGlassStyleForAddContactGroup.ForeColor = SystemColors.Desktop;
            this.ButtonWithGlassStyleForAddContactGroup.Image = ((Image)(resources.GetObject("ButtonWithGlassStyleForAddContactGroup.Image")));
            this.ButtonWithGlassStyleForAddContactGroup.IsActiveExtProperty = true;
            this.ButtonWithGlassStyleForAddContactGroup.IsFocusEffect = false;
            this.ButtonWithGlassStyleForAddContactGroup.IsGlassEffect = false;
            this.ButtonWithGlassStyleForAddContactGroup.IsTopEffect = false;
            this.ButtonWithGlassStyleForAddContactGroup.Location = new Point(413, 65);
            this.ButtonWithGlassStyleForAddContactGroup.Name = "ButtonWithGlassStyleForAddContactGroup";
            this.ButtonWithGlassStyleForAddContactGroup.RoundStyle = RoundStyleEx.All;
            this.ButtonWithGlassStyleForAddContactGroup.Size = new Size(85, 24);
            this.ButtonWithGlassStyleForAddContactGroup.TabIndex = 34;
            this.ButtonWithGlassStyleForAddContactGroup.Text = "新建分组";
            this.ButtonWithGlassStyleForAddContactGroup.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonWithGlassStyleForAddContactGroup.UseVisualStyleBackColor = true;
            this.ButtonWithGlassStyleForAddContactGroup.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.FromArgb(63, 104, 136);
            this.label3.Location = new Point(268, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "联系人分组";
            // 
            // checkedListBoxForLabels
            // 
            this.checkedListBoxForLabels.BorderStyle = BorderStyle.FixedSingle;
            this.checkedListBoxForLabels.CheckOnClick = true;
            this.checkedListBoxForLabels.Font = new Font("SimSun", 9F);
            this.checkedListBoxForLabels.FormattingEnabled = true;
            this.checkedListBoxForLabels.Location = new Point(270, 94);
            this.checkedListBoxForLabels.Name = "checkedListBoxForLabels";
            this.checkedListBoxForLabels.Size = new Size(228, 290);
            this.checkedListBoxForLabels.TabIndex = 0;
            this.checkedListBoxForLabels.ItemCheck += new ItemCheckEventHandler(this.checkedListBoxForLabels_ItemCheck);
            // 
            // ListBoxExWorkSheet
            // 
            this.ListBoxExWorkSheet.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ListBoxExWorkSheet.BorderStyle = BorderStyle.FixedSingle;
            colorStructFor4LevelLinearGradient18.ColorForBorderInner = Color.FromArgb(200, 255, 255, 255);
            colorStructFor4LevelLinearGradient18.ColorForBorderOuter = Color.FromArgb(102, 206, 255);
            colorStructFor4LevelLinearGradient18.ColorForBottomBegin = Color.FromArgb(102, 206, 255);
            colorStructFor4LevelLinearGradient18.ColorForBottomEnd = Color.FromArgb(170, 255, 255);
            colorStructFor4LevelLinearGradient18.ColorForTopBegin = Color.FromArgb(137, 230, 255);
            colorStructFor4LevelLinearGradient18.ColorForTopEnd = Color.FromArgb(115, 214, 255);
            this.ListBoxExWorkSheet.ColorStructForSelected = colorStructFor4LevelLinearGradient18;
            this.ListBoxExWorkSheet.DrawMode = DrawMode.OwnerDrawFixed;
            this.ListBoxExWorkSheet.Font = new Font("SimSun", 9F);
            this.ListBoxExWorkSheet.FormattingEnabled = true;
            this.ListBoxExWorkSheet.ItemHeight = 24;
            this.ListBoxExWorkSheet.Location = new Point(18, 94);
            this.ListBoxExWorkSheet.Name = "ListBoxExWorkSheet";
            this.ListBoxExWorkSheet.Size = new Size(221, 338);
            this.ListBoxExWorkSheet.TabIndex = 0;
            this.ListBoxExWorkSheet.MouseDoubleClick += new MouseEventHandler(this.ListBoxExWorkSheet_MouseDoubleClick);
            this.ListBoxExWorkSheet.SelectedIndexChanged += new EventHandler(this.ListBoxExWorkSheet_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(63, 104, 136);
            this.label2.Location = new Point(18, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "工作表列表";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 252, 219);
            this.panel1.Controls.Add(this.lblCaptionSelectWorksheet);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(526, 62);
            this.panel1.TabIndex = 5;
            // 
            // lblCaptionSelectWorksheet
            // 
            this.lblCaptionSelectWorksheet.AutoSize = true;
            this.lblCaptionSelectWorksheet.BackColor = Color.Transparent;
            this.lblCaptionSelectWorksheet.Font = new Font("SimSun", 14.25F, FontStyle.Bold);
            this.lblCaptionSelectWorksheet.ForeColor = Color.FromArgb(109, 159, 2);
            this.lblCaptionSelectWorksheet.Location = new Point(109, 21);
            this.lblCaptionSelectWorksheet.Name = "lblCaptionSelectWorksheet";
            this.lblCaptionSelectWorksheet.Size = new Size(300, 19);
            this.lblCaptionSelectWorksheet.TabIndex = 1;
            this.lblCaptionSelectWorksheet.Text = "第二步:请选择导入数据的工作表";
            // 
            // PanelStep3
            // 
            this.PanelStep3.BackColor = Color.FromArgb(230, 230, 230);
            this.PanelStep3.Controls.Add(this.PictureBoxIncludeHeader);
            this.PanelStep3.Controls.Add(this.label5);
            this.PanelStep3.Controls.Add(this.label4);
            this.PanelStep3.Controls.Add(this.checkBoxIncludeHeader);
            this.PanelStep3.Controls.Add(this.panel2);
            this.PanelStep3.Controls.Add(this.dataGridViewPreView);
            this.PanelStep3.Location = new Point(180, 1);
            this.PanelStep3.Name = "PanelStep3";
            this.PanelStep3.Size = new Size(521, 438);
            this.PanelStep3.TabIndex = 5;
            // 
            // PictureBoxIncludeHeader
            // 
            this.PictureBoxIncludeHeader.Image = ((Image)(resources.GetObject("PictureBoxIncludeHeader.Image")));
            this.PictureBoxIncludeHeader.Location = new Point(427, 69);
            this.PictureBoxIncludeHeader.Name = "PictureBoxIncludeHeader";
            this.PictureBoxIncludeHeader.Size = new Size(84, 26);
            this.PictureBoxIncludeHeader.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBoxIncludeHeader.TabIndex = 9;
            this.PictureBoxIncludeHeader.TabStop = false;
            this.PictureBoxIncludeHeader.Visible = false;
            this.PictureBoxIncludeHeader.MouseLeave += new EventHandler(this.PictureBoxIncludeHeader_MouseLeave);
            this.PictureBoxIncludeHeader.MouseClick += new MouseEventHandler(this.PictureBoxIncludeHeader_MouseClick);
            this.PictureBoxIncludeHeader.MouseEnter += new EventHandler(this.PictureBoxIncludeHeader_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(321, 76);
            this.label5.Name = "label5";
            this.label5.Size = new Size(101, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "是否包括数据列头";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.FromArgb(63, 104, 136);
            this.label4.Location = new Point(14, 76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(83, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "工作表数据区";
            // 
            // checkBoxIncludeHeader
            // 
            this.checkBoxIncludeHeader.AutoSize = true;
            this.checkBoxIncludeHeader.BackColor = Color.Transparent;
            this.checkBoxIncludeHeader.Checked = true;
            this.checkBoxIncludeHeader.CheckState = CheckState.Checked;
            this.checkBoxIncludeHeader.Font = new Font("SimSun", 9F);
            this.checkBoxIncludeHeader.Location = new Point(112, 76);
            this.checkBoxIncludeHeader.Name = "checkBoxIncludeHeader";
            this.checkBoxIncludeHeader.Size = new Size(96, 16);
            this.checkBoxIncludeHeader.TabIndex = 4;
            this.checkBoxIncludeHeader.Text = "数据包括列头";
            this.checkBoxIncludeHeader.UseVisualStyleBackColor = false;
            this.checkBoxIncludeHeader.CheckedChanged += new EventHandler(this.checkBoxIncludeHeader_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(255, 252, 219);
            this.panel2.Controls.Add(this.lblSetColumnMap);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(521, 62);
            this.panel2.TabIndex = 6;
            // 
            // lblSetColumnMap
            // 
            this.lblSetColumnMap.AutoSize = true;
            this.lblSetColumnMap.BackColor = Color.Transparent;
            this.lblSetColumnMap.Font = new Font("SimSun", 14.25F, FontStyle.Bold);
            this.lblSetColumnMap.ForeColor = Color.FromArgb(109, 159, 2);
            this.lblSetColumnMap.Location = new Point(117, 21);
            this.lblSetColumnMap.Name = "lblSetColumnMap";
            this.lblSetColumnMap.Size = new Size(200, 19);
            this.lblSetColumnMap.TabIndex = 1;
            this.lblSetColumnMap.Text = "第三步:预览导入数据";
            // 
            // dataGridViewPreView
            // 
            this.dataGridViewPreView.AllowUserToAddRows = false;
            this.dataGridViewPreView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewPreView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPreView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewPreView.ColumnHeadersHeight = 32;
            this.dataGridViewPreView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPreView.Location = new Point(14, 102);
            this.dataGridViewPreView.Name = "dataGridViewPreView";
            this.dataGridViewPreView.ReadOnly = true;
            this.dataGridViewPreView.RowHeadersVisible = false;
            this.dataGridViewPreView.RowTemplate.Height = 23;
            this.dataGridViewPreView.Size = new Size(497, 326);
            this.dataGridViewPreView.TabIndex = 0;
            this.dataGridViewPreView.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewPreView_CellPainting);
            // 
            // PanelStep4
            // 
            this.PanelStep4.BackColor = Color.FromArgb(230, 230, 230);
            this.PanelStep4.Controls.Add(this.panel3);
            this.PanelStep4.Controls.Add(this.dataGridViewRelationMap);
            this.PanelStep4.Location = new Point(304, 80);
            this.PanelStep4.Name = "PanelStep4";
            this.PanelStep4.Size = new Size(521, 422);
            this.PanelStep4.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(255, 252, 219);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.LabelPromptFor4);
            this.panel3.Controls.Add(this.lblCaptionMakeRelationMap);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(521, 62);
            this.panel3.TabIndex = 7;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(31, 37);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(21, 21);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // LabelPromptFor4
            // 
            this.LabelPromptFor4.AutoSize = true;
            this.LabelPromptFor4.Location = new Point(58, 46);
            this.LabelPromptFor4.Name = "LabelPromptFor4";
            this.LabelPromptFor4.Size = new Size(369, 13);
            this.LabelPromptFor4.TabIndex = 2;
            this.LabelPromptFor4.Text = "注意: 下表中右侧 [数据目标列名] 中的 '姓名' 和 '手机号码' 必须被对应";
            // 
            // lblCaptionMakeRelationMap
            // 
            this.lblCaptionMakeRelationMap.AutoSize = true;
            this.lblCaptionMakeRelationMap.BackColor = Color.Transparent;
            this.lblCaptionMakeRelationMap.Font = new Font("SimSun", 14.25F, FontStyle.Bold);
            this.lblCaptionMakeRelationMap.ForeColor = Color.FromArgb(109, 159, 2);
            this.lblCaptionMakeRelationMap.Location = new Point(117, 17);
            this.lblCaptionMakeRelationMap.Name = "lblCaptionMakeRelationMap";
            this.lblCaptionMakeRelationMap.Size = new Size(260, 19);
            this.lblCaptionMakeRelationMap.TabIndex = 1;
            this.lblCaptionMakeRelationMap.Text = "第四步:确定数据的对应关系";
            // 
            // dataGridViewRelationMap
            // 
            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridViewRelationMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewRelationMap.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewRelationMap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRelationMap.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnChecked,
            this.ColumnSourceName,
            this.ColumnSourcePreviewData,
            this.ColumnTargetName});
            this.dataGridViewRelationMap.Location = new Point(15, 78);
            this.dataGridViewRelationMap.MultiSelect = false;
            this.dataGridViewRelationMap.Name = "dataGridViewRelationMap";
            this.dataGridViewRelationMap.RowHeadersVisible = false;
            this.dataGridViewRelationMap.RowTemplate.Height = 23;
            this.dataGridViewRelationMap.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewRelationMap.Size = new Size(493, 329);
            this.dataGridViewRelationMap.TabIndex = 1;
            this.dataGridViewRelationMap.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewRelationMap_ColumnHeaderMouseClick);
            this.dataGridViewRelationMap.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewRelationMap_CellPainting);
            // 
            // PanelLeft
            // 
            this.PanelLeft.BackgroundImage = ((Image)(resources.GetObject("PanelLeft.BackgroundImage")));
            this.PanelLeft.Controls.Add(this.PicStep4);
            this.PanelLeft.Controls.Add(this.lblStep4);
            this.PanelLeft.Controls.Add(this.PicStep6);
            this.PanelLeft.Controls.Add(this.lblStep6);
            this.PanelLeft.Controls.Add(this.PicStep5);
            this.PanelLeft.Controls.Add(this.lblStep5);
            this.PanelLeft.Controls.Add(this.PicStep3);
            this.PanelLeft.Controls.Add(this.lblStep3);
            this.PanelLeft.Controls.Add(this.PicStep2);
            this.PanelLeft.Controls.Add(this.lblStep1);
            this.PanelLeft.Controls.Add(this.lblStep2);
            this.PanelLeft.Controls.Add(this.PicStep1);
            this.PanelLeft.Dock = DockStyle.Left;
            this.PanelLeft.Location = new Point(0, 0);
            this.PanelLeft.Name = "PanelLeft";
            this.PanelLeft.Size = new Size(174, 440);
            this.PanelLeft.TabIndex = 0;
            // 
            // PicStep4
            // 
            this.PicStep4.BackColor = Color.Transparent;
            this.PicStep4.Image = Resources.Step_NoRun;
            this.PicStep4.Location = new Point(8, 123);
            this.PicStep4.Name = "PicStep4";
            this.PicStep4.Size = new Size(20, 20);
            this.PicStep4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep4.TabIndex = 24;
            this.PicStep4.TabStop = false;
            // 
            // lblStep4
            // 
            this.lblStep4.AutoSize = true;
            this.lblStep4.BackColor = Color.Transparent;
            this.lblStep4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep4.ForeColor = Color.DarkGray;
            this.lblStep4.Location = new Point(32, 127);
            this.lblStep4.Name = "lblStep4";
            this.lblStep4.Size = new Size(85, 13);
            this.lblStep4.TabIndex = 23;
            this.lblStep4.Text = "选择字段关系";
            // 
            // PicStep6
            // 
            this.PicStep6.BackColor = Color.Transparent;
            this.PicStep6.Image = Resources.Step_NoRun;
            this.PicStep6.Location = new Point(8, 181);
            this.PicStep6.Name = "PicStep6";
            this.PicStep6.Size = new Size(20, 20);
            this.PicStep6.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep6.TabIndex = 22;
            this.PicStep6.TabStop = false;
            this.PicStep6.Visible = false;
            // 
            // lblStep6
            // 
            this.lblStep6.AutoSize = true;
            this.lblStep6.BackColor = Color.Transparent;
            this.lblStep6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep6.ForeColor = Color.DarkGray;
            this.lblStep6.Location = new Point(32, 185);
            this.lblStep6.Name = "lblStep6";
            this.lblStep6.Size = new Size(85, 13);
            this.lblStep6.TabIndex = 21;
            this.lblStep6.Text = "导入操作报告";
            this.lblStep6.Visible = false;
            // 
            // PicStep5
            // 
            this.PicStep5.BackColor = Color.Transparent;
            this.PicStep5.Image = Resources.Step_NoRun;
            this.PicStep5.Location = new Point(8, 152);
            this.PicStep5.Name = "PicStep5";
            this.PicStep5.Size = new Size(20, 20);
            this.PicStep5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep5.TabIndex = 20;
            this.PicStep5.TabStop = false;
            // 
            // lblStep5
            // 
            this.lblStep5.AutoSize = true;
            this.lblStep5.BackColor = Color.Transparent;
            this.lblStep5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep5.ForeColor = Color.DarkGray;
            this.lblStep5.Location = new Point(32, 156);
            this.lblStep5.Name = "lblStep5";
            this.lblStep5.Size = new Size(98, 13);
            this.lblStep5.TabIndex = 19;
            this.lblStep5.Text = "确认选择的信息";
            // 
            // PicStep3
            // 
            this.PicStep3.BackColor = Color.Transparent;
            this.PicStep3.Image = Resources.Step_NoRun;
            this.PicStep3.Location = new Point(8, 94);
            this.PicStep3.Name = "PicStep3";
            this.PicStep3.Size = new Size(20, 20);
            this.PicStep3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep3.TabIndex = 18;
            this.PicStep3.TabStop = false;
            // 
            // lblStep3
            // 
            this.lblStep3.AutoSize = true;
            this.lblStep3.BackColor = Color.Transparent;
            this.lblStep3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep3.ForeColor = Color.DarkGray;
            this.lblStep3.Location = new Point(32, 98);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new Size(85, 13);
            this.lblStep3.TabIndex = 17;
            this.lblStep3.Text = "预览导入数据";
            // 
            // PicStep2
            // 
            this.PicStep2.BackColor = Color.Transparent;
            this.PicStep2.Image = Resources.Step_NoRun;
            this.PicStep2.Location = new Point(8, 65);
            this.PicStep2.Name = "PicStep2";
            this.PicStep2.Size = new Size(20, 20);
            this.PicStep2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep2.TabIndex = 13;
            this.PicStep2.TabStop = false;
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.BackColor = Color.Transparent;
            this.lblStep1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = Color.DarkGray;
            this.lblStep1.Location = new Point(32, 40);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new Size(111, 13);
            this.lblStep1.TabIndex = 14;
            this.lblStep1.Text = "选择导入数据文件";
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.BackColor = Color.Transparent;
            this.lblStep2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2.ForeColor = Color.DarkGray;
            this.lblStep2.Location = new Point(32, 69);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new Size(137, 13);
            this.lblStep2.TabIndex = 12;
            this.lblStep2.Text = "选择导入工作簿和分组";
            // 
            // PicStep1
            // 
            this.PicStep1.BackColor = Color.Transparent;
            this.PicStep1.Image = Resources.Step_NoRun;
            this.PicStep1.Location = new Point(8, 36);
            this.PicStep1.Name = "PicStep1";
            this.PicStep1.Size = new Size(20, 20);
            this.PicStep1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PicStep1.TabIndex = 11;
            this.PicStep1.TabStop = false;
            // 
            // PanelControl
            // 
            this.PanelControl.BackColor = Color.FromArgb(244, 244, 244);
            this.PanelControl.Controls.Add(this.ButtonExNext);
            this.PanelControl.Controls.Add(this.ButtonExFinish);
            this.PanelControl.Controls.Add(this.ButtonExPrevious);
            this.PanelControl.Dock = DockStyle.Bottom;
            this.PanelControl.Location = new Point(0, 440);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new Size(700, 40);
            this.PanelControl.TabIndex = 2;
            // 
            // ButtonExNext
            // 
            this.ButtonExNext.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonExNext.BackColor = Color.Transparent;
            this.ButtonExNext.BasePosition = 1F;
            colorStructFor4LevelLinearGradient19.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient19.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient19.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient19.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient19.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient19.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonExNext.ColorStructForDisable = colorStructFor4LevelLinearGradient19;
            colorStructFor4LevelLinearGradient20.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient20.ColorForBorderOuter = Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient20.ColorForBottomBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient20.ColorForBottomEnd = Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient20.ColorForTopBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient20.ColorForTopEnd = Color.FromArgb(99, 174, 232);
            this.ButtonExNext.ColorStructForHover = colorStructFor4LevelLinearGradient20;
            colorStructFor4LevelLinearGradient21.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient21.ColorForBorderOuter = Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient21.ColorForBottomBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient21.ColorForBottomEnd = Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient21.ColorForTopBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient21.ColorForTopEnd = Color.FromArgb(67, 139, 229);
            this.ButtonExNext.ColorStructForNormal = colorStructFor4LevelLinearGradient21;
            colorStructFor4LevelLinearGradient22.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient22.ColorForBorderOuter = Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient22.ColorForBottomBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient22.ColorForBottomEnd = Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient22.ColorForTopBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient22.ColorForTopEnd = Color.FromArgb(33, 126, 219);
            this.ButtonExNext.ColorStructForPressed = colorStructFor4LevelLinearGradient22;
            this.ButtonExNext.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExNext.ForeColor = Color.White;
            this.ButtonExNext.Image = ((Image)(resources.GetObject("ButtonExNext.Image")));
            this.ButtonExNext.IsActiveExtProperty = true;
            this.ButtonExNext.IsFocusEffect = false;
            this.ButtonExNext.IsGlassEffect = false;
            this.ButtonExNext.IsTopEffect = false;
            this.ButtonExNext.Location = new Point(402, 6);
            this.ButtonExNext.Name = "ButtonExNext";
            this.ButtonExNext.RoundStyle = RoundStyleEx.All;
            this.ButtonExNext.Size = new Size(70, 28);
            this.ButtonExNext.TabIndex = 39;
            this.ButtonExNext.Text = "下一步";
            this.ButtonExNext.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonExNext.UseVisualStyleBackColor = true;
            this.ButtonExNext.Click += new EventHandler(this.ButtonExNext_Click);
            // 
            // ButtonExFinish
            // 
            this.ButtonExFinish.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonExFinish.BackColor = Color.Transparent;
            this.ButtonExFinish.BasePosition = 1F;
            colorStructFor4LevelLinearGradient23.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient23.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient23.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient23.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient23.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient23.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonExFinish.ColorStructForDisable = colorStructFor4LevelLinearGradient23;
            colorStructFor4LevelLinearGradient24.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient24.ColorForBorderOuter = Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient24.ColorForBottomBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient24.ColorForBottomEnd = Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient24.ColorForTopBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient24.ColorForTopEnd = Color.FromArgb(99, 174, 232);
            this.ButtonExFinish.ColorStructForHover = colorStructFor4LevelLinearGradient24;
            colorStructFor4LevelLinearGradient25.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient25.ColorForBorderOuter = Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient25.ColorForBottomBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient25.ColorForBottomEnd = Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient25.ColorForTopBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient25.ColorForTopEnd = Color.FromArgb(67, 139, 229);
            this.ButtonExFinish.ColorStructForNormal = colorStructFor4LevelLinearGradient25;
            colorStructFor4LevelLinearGradient26.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient26.ColorForBorderOuter = Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient26.ColorForBottomBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient26.ColorForBottomEnd = Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient26.ColorForTopBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient26.ColorForTopEnd = Color.FromArgb(33, 126, 219);
            this.ButtonExFinish.ColorStructForPressed = colorStructFor4LevelLinearGradient26;
            this.ButtonExFinish.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExFinish.ForeColor = Color.White;
            this.ButtonExFinish.Image = Resources.Button_Finish;
            this.ButtonExFinish.IsActiveExtProperty = true;
            this.ButtonExFinish.IsFocusEffect = false;
            this.ButtonExFinish.IsGlassEffect = false;
            this.ButtonExFinish.IsTopEffect = false;
            this.ButtonExFinish.Location = new Point(587, 6);
            this.ButtonExFinish.Name = "ButtonExFinish";
            this.ButtonExFinish.RoundStyle = RoundStyleEx.All;
            this.ButtonExFinish.Size = new Size(85, 28);
            this.ButtonExFinish.TabIndex = 38;
            this.ButtonExFinish.Text = "结束";
            this.ButtonExFinish.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonExFinish.UseVisualStyleBackColor = true;
            this.ButtonExFinish.Visible = false;
            this.ButtonExFinish.Click += new EventHandler(this.ButtonExFinish_Click);
            // 
            // ButtonExPrevious
            // 
            this.ButtonExPrevious.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ButtonExPrevious.BackColor = Color.Transparent;
            this.ButtonExPrevious.BasePosition = 1F;
            colorStructFor4LevelLinearGradient27.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient27.ColorForBorderOuter = Color.FromArgb(187, 187, 187);
            colorStructFor4LevelLinearGradient27.ColorForBottomBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient27.ColorForBottomEnd = Color.FromArgb(148, 147, 147);
            colorStructFor4LevelLinearGradient27.ColorForTopBegin = Color.FromArgb(228, 228, 228);
            colorStructFor4LevelLinearGradient27.ColorForTopEnd = Color.FromArgb(148, 147, 147);
            this.ButtonExPrevious.ColorStructForDisable = colorStructFor4LevelLinearGradient27;
            colorStructFor4LevelLinearGradient28.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient28.ColorForBorderOuter = Color.FromArgb(30, 101, 143);
            colorStructFor4LevelLinearGradient28.ColorForBottomBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient28.ColorForBottomEnd = Color.FromArgb(99, 174, 232);
            colorStructFor4LevelLinearGradient28.ColorForTopBegin = Color.FromArgb(120, 190, 241);
            colorStructFor4LevelLinearGradient28.ColorForTopEnd = Color.FromArgb(99, 174, 232);
            this.ButtonExPrevious.ColorStructForHover = colorStructFor4LevelLinearGradient28;
            colorStructFor4LevelLinearGradient29.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient29.ColorForBorderOuter = Color.FromArgb(26, 102, 151);
            colorStructFor4LevelLinearGradient29.ColorForBottomBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient29.ColorForBottomEnd = Color.FromArgb(67, 139, 229);
            colorStructFor4LevelLinearGradient29.ColorForTopBegin = Color.FromArgb(30, 128, 219);
            colorStructFor4LevelLinearGradient29.ColorForTopEnd = Color.FromArgb(67, 139, 229);
            this.ButtonExPrevious.ColorStructForNormal = colorStructFor4LevelLinearGradient29;
            colorStructFor4LevelLinearGradient30.ColorForBorderInner = Color.Transparent;
            colorStructFor4LevelLinearGradient30.ColorForBorderOuter = Color.FromArgb(23, 105, 124);
            colorStructFor4LevelLinearGradient30.ColorForBottomBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient30.ColorForBottomEnd = Color.FromArgb(33, 126, 219);
            colorStructFor4LevelLinearGradient30.ColorForTopBegin = Color.FromArgb(67, 155, 229);
            colorStructFor4LevelLinearGradient30.ColorForTopEnd = Color.FromArgb(33, 126, 219);
            this.ButtonExPrevious.ColorStructForPressed = colorStructFor4LevelLinearGradient30;
            this.ButtonExPrevious.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.ButtonExPrevious.ForeColor = Color.White;
            this.ButtonExPrevious.Image = ((Image)(resources.GetObject("ButtonExPrevious.Image")));
            this.ButtonExPrevious.IsActiveExtProperty = true;
            this.ButtonExPrevious.IsFocusEffect = false;
            this.ButtonExPrevious.IsGlassEffect = false;
            this.ButtonExPrevious.IsTopEffect = false;
            this.ButtonExPrevious.Location = new Point(315, 6);
            this.ButtonExPrevious.Name = "ButtonExPrevious";
            this.ButtonExPrevious.RoundStyle = RoundStyleEx.All;
            this.ButtonExPrevious.Size = new Size(70, 28);
            this.ButtonExPrevious.TabIndex = 36;
            this.ButtonExPrevious.Text = "上一步";
            this.ButtonExPrevious.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ButtonExPrevious.UseVisualStyleBackColor = true;
            this.ButtonExPrevious.Click += new EventHandler(this.ButtonExPrevious_Click);
            // 
            // LblCaption
            // 
            this.LblCaption.AutoSize = true;
            this.LblCaption.BackColor = Color.Transparent;
            this.LblCaption.Font = new Font("SimSun", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.LblCaption.Location = new Point(5, 3);
            this.LblCaption.Name = "LblCaption";
            this.LblCaption.Size = new Size(197, 19);
            this.LblCaption.TabIndex = 1;
            this.LblCaption.Text = "Excel导入向导(仅支持2003版本)";
            this.LblCaption.MouseDown += new MouseEventHandler(this.LblCaption_MouseDown);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "数据源列名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "预览数据";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewComboBoxColumn1
            // 
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = Color.Blue;
            this.dataGridViewComboBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewComboBoxColumn1.HeaderText = "数据目标列名";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 150;
            // 
            // ColumnChecked
            // 
            this.ColumnChecked.HeaderText = "选择";
            this.ColumnChecked.Name = "ColumnChecked";
            this.ColumnChecked.Resizable = DataGridViewTriState.True;
            this.ColumnChecked.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColumnChecked.Width = 40;
            // 
            // ColumnSourceName
            // 
            this.ColumnSourceName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSourceName.HeaderText = "数据源列名";
            this.ColumnSourceName.Name = "ColumnSourceName";
            // 
            // ColumnSourcePreviewData
            // 
            this.ColumnSourcePreviewData.HeaderText = "预览数据";
            this.ColumnSourcePreviewData.Name = "ColumnSourcePreviewData";
            this.ColumnSourcePreviewData.Width = 150;
            // 
            // ColumnTargetName
            // 
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = Color.Blue;
            this.ColumnTargetName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnTargetName.HeaderText = "数据目标列名";
            this.ColumnTargetName.Name = "ColumnTargetName";
            this.ColumnTargetName.Resizable = DataGridViewTriState.True;
            this.ColumnTargetName.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColumnTargetName.Width = 150;
            // 
            // FormImport
            // 
            this.ClientSize = new Size(710, 516);
            this.Controls.Add(this.FillBorderPanelWorkArea);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormImport";
            this.Padding = new Padding(-2);
            this.Text = "联系人导入向导(Excel、CSV)";
            this.Load += new EventHandler(this.FormImportForExcel_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormImport_FormClosing);
            this.FillBorderPanelWorkArea.ResumeLayout(false);
            this.PanelWorkArea.ResumeLayout(false);
            this.PanelForContainer.ResumeLayout(false);
            this.PanelStep5.ResumeLayout(false);
            this.PanelStep5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureButtonForRun)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxWait)).EndInit();
            this.PanelStep1.ResumeLayout(false);
            this.PanelStep1.PerformLayout();
            this.PanelPrompFortStep5.ResumeLayout(false);
            this.PanelPrompFortStep5.PerformLayout();
            this.PanelStep2.ResumeLayout(false);
            this.PanelStep2.PerformLayout();
            this.panelNewGroup.ResumeLayout(false);
            this.panelNewGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelStep3.ResumeLayout(false);
            this.PanelStep3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIncludeHeader)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreView)).EndInit();
            this.PanelStep4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelationMap)).EndInit();
            this.PanelLeft.ResumeLayout(false);
            this.PanelLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicStep1)).EndInit();
            this.PanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
