/*
 * Runs a one-time data migration for an enterprise ID inside a dialog and shows its progress.
 * LoadData stores the ID and resets the controls. The OK button runs WebMigration on a background
 * thread, and the callback moves back to the UI thread to read the result code. On "00" a 4-second
 * timer polls the query URL the server returned, maps the reported fraction onto the progress bar,
 * and closes the dialog with OK once the bar is full or polling has failed enough times. Any other
 * code shows a failure text and re-enables the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core;
using WinValriVel.Core.Config;
using WinValriVel.Core.ServerRequest;

namespace WinValriVel.NotifyForm
{
    /// <summary>
    ///信息页面
    /// </summary>
    public class FormDataMigration : BaseEditForm
    {
        private IContainer components;
        private Label LabelContent;
        private Label labelSchedule;
        private Label lbl1;
        private Timer timerQuery;
        private ProgressBar ProgressBar;
        /// <summary>
        /// Wraps WebMigration so it can be started with BeginInvoke; the same instance is passed as
        /// the async state and used again for EndInvoke.
        /// </summary>
        private AsyncWebMigrationDelegate asyncWebMigrationDelegate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelContent = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.labelSchedule = new System.Windows.Forms.Label();
            this.timerQuery = new System.Windows.Forms.Timer(this.components);
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.panelWithFillStyleBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWithFillStyleBottom
            // 
            this.panelWithFillStyleBottom.Location = new System.Drawing.Point(0, 141);
            this.panelWithFillStyleBottom.Size = new System.Drawing.Size(368, 36);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.ProgressBar);
            this.panelMain.Controls.Add(this.labelSchedule);
            this.panelMain.Controls.Add(this.lbl1);
            this.panelMain.Controls.Add(this.LabelContent);
            this.panelMain.Size = new System.Drawing.Size(368, 141);
            // 
            // panelBg
            // 
            this.panelBg.Size = new System.Drawing.Size(368, 177);
            // 
            // labelInfo
            // 
            this.labelInfo.Size = new System.Drawing.Size(177, 23);
            // 
            // buttonWithGlassStyleSave
            // 
            this.buttonWithGlassStyleSave.Location = new System.Drawing.Point(209, 5);
            this.buttonWithGlassStyleSave.Text = "确 定";
            this.buttonWithGlassStyleSave.Click += new System.EventHandler(this.buttonWithGlassStyleSave_Click);
            // 
            // buttonWithGlassStyleCancel
            // 
            this.buttonWithGlassStyleCancel.Location = new System.Drawing.Point(286, 5);
            this.buttonWithGlassStyleCancel.Click += new System.EventHandler(this.buttonWithGlassStyleCancel_Click);
            // 
            // LabelContent
            // 
            this.LabelContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelContent.AutoEllipsis = true;
            this.LabelContent.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabelContent.ForeColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.LabelContent.Location = new System.Drawing.Point(61, 46);
            this.LabelContent.Name = "LabelContent";
            this.LabelContent.Size = new System.Drawing.Size(247, 19);
            this.LabelContent.TabIndex = 4;
            this.LabelContent.Text = "您的数据需要迁移，点击确定进行迁移";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(183, 99);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(59, 12);
            this.lbl1.TabIndex = 5;
            this.lbl1.Text = "迁移进度:";
            this.lbl1.Visible = false;
            // 
            // labelSchedule
            // 
            this.labelSchedule.AutoSize = true;
            this.labelSchedule.Location = new System.Drawing.Point(61, 82);
            this.labelSchedule.Name = "labelSchedule";
            this.labelSchedule.Size = new System.Drawing.Size(0, 12);
            this.labelSchedule.TabIndex = 6;
            // 
            // timerQuery
            // 
            this.timerQuery.Interval = 4000;
            this.timerQuery.Tick += new System.EventHandler(this.timerQuery_Tick);
            // 
            // ProgressBar
            // 
            this.ProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ProgressBar.Location = new System.Drawing.Point(62, 123);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(241, 10);
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar.TabIndex = 27;
            this.ProgressBar.Visible = false;
            // 
            // FormDataMigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 204);
            this.Name = "FormDataMigration";
            this.Text = "数据迁移";
            this.panelWithFillStyleBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private string entID = string.Empty;
        private string queryUrl = string.Empty;
        /// <summary>
        /// Result code of the last migrate request, written on the worker thread and read in the
        /// callback; "00" is the only value treated as success.
        /// </summary>
        private string migrationreult = string.Empty;
        private string schedule = string.Empty;
        /// <summary>
        /// Counts ticks whose schedule text did not parse as a float; at 20 such ticks (about 80
        /// seconds at the 4000 ms interval) polling is treated as finished.
        /// </summary>
        private int queryTime;
        /// <summary>
        /// Counts ticks that met the completion check; the first such tick only raises it to 1, and
        /// the dialog closes on the next one.
        /// </summary>
        private int migrateSuccessCount;

        public FormDataMigration()
        {
            InitializeComponent();
            asyncWebMigrationDelegate = new AsyncWebMigrationDelegate(WebMigration);
            #region 初始化进度条
            ProgressBar.Minimum = 0;
            // A server fraction of 0 to 1 is multiplied by this maximum, so "0.25" gives a bar
            // value of 1500.
            ProgressBar.Maximum = 6000;
            #endregion
        }

        #region 控件事件
        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            buttonWithGlassStyleSave.Enabled = false;
            buttonWithGlassStyleCancel.Enabled = false;
            // Runs the request on a thread-pool thread so the dialog stays responsive; the buttons
            // stay disabled until failure or completion.
            asyncWebMigrationDelegate.BeginInvoke(AsyncWebMigrationCallBackMethod, asyncWebMigrationDelegate);
            labelSchedule.Visible = true;

        }

        #endregion

        /// <summary>
        /// Must be called before the dialog is shown, because it sets the enterprise ID used by
        /// both the migrate request and the progress queries.
        /// </summary>
        public void LoadData(string entID)
        {
            buttonWithGlassStyleSave.Enabled = true;
            buttonWithGlassStyleCancel.Enabled = true;
            ProgressBar.Visible = false;
            ProgressBar.Value = 0;
            this.entID = entID;
            lbl1.Visible = false;
            labelSchedule.Visible = false;
        }
        public delegate void AsyncWebMigrationDelegate();

        private void AsyncWebMigrationCallBackMethod(IAsyncResult asyncResult)
        {
            // Any exception thrown in WebMigration is rethrown here, before migrationreult is
            // read.
            asyncWebMigrationDelegate.EndInvoke(asyncResult);
            // The callback normally runs on a worker thread, so control updates are posted to the
            // UI thread; the else branch does the same work when the callback is already on it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (migrationreult.Equals("00"))
                    {
                        queryTime = 0;//查询时间
                        ProgressBar.Visible = true;
                        timerQuery.Start(); //迁移成功开始进度查询
                        return;
                    }
                    labelSchedule.Text = "迁移失败";
                    buttonWithGlassStyleSave.Enabled = true;
                    buttonWithGlassStyleCancel.Enabled = true;
                    timerQuery.Stop();
                }));
            }
            else
            {
                if (migrationreult.Equals("00"))
                {
                    ProgressBar.Visible = true;
                    queryTime = 0;//查询时间
                    timerQuery.Start(); //迁移成功开始进度查询
                    return;
                }
                labelSchedule.Text = "迁移失败";
                buttonWithGlassStyleSave.Enabled = true;
                buttonWithGlassStyleCancel.Enabled = true;
                timerQuery.Stop();
            }
           
        }
        /// <summary>
        /// 网络交互
        /// </summary>
        private void WebMigration()
        {
            var ip = AppConfig.GetConfig("LoginIp");
            var port = AppConfig.GetConfig("LoginPort");
            string url = "http://" + ip + ":" + port + ServerUrls.WebMigrate;
            // Also stores the progress query URL returned through the out parameter; the timer
            // does nothing while that URL is empty.
            migrationreult = ServerRequest.WebMigrate(url, entID,out queryUrl);
        }

        public override void SaveClicked()
        {
        }
        private void buttonWithGlassStyleCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown dialog; in this case the migration is
            // never started.
            DialogResult = DialogResult.Cancel;
        }

        private void timerQuery_Tick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(queryUrl)) //地址为空无需查询
                {
                    return;
                }
                // After the first completion tick the server is not queried again, and the last
                // schedule text is reused.
                if (migrateSuccessCount != 1) //一次迁移成功无需在进行查询
                { 
                    schedule = ServerRequest.QueryMigrateSchedule(queryUrl, entID);
                }
                
                float i = 0;
                if (float.TryParse(schedule, out i))
                {
                    // Value must stay within 0 to 6000, so a parsed value outside 0 to 1 throws
                    // here, and the empty catch ends the tick with nothing changed.
                    ProgressBar.Value = (int) (i *ProgressBar.Maximum);
                    ProgressBar.Visible = true;
                }
                else
                {
                    queryTime++;
                }
                // Example: schedule "1" sets Value to 6000 and the count becomes 1; on the next
                // tick "1" is reused, the count becomes 2, and the dialog closes with OK.
                if (ProgressBar.Value == ProgressBar.Maximum || queryTime >= 20)
                {
                    migrateSuccessCount++;
                    if (migrateSuccessCount != 1) //防止判断为真记录两次，第二次进入导致页面关闭
                    {
                        buttonWithGlassStyleSave.Enabled = true;
                        buttonWithGlassStyleCancel.Enabled = true;
                        timerQuery.Stop();
                        DialogResult = DialogResult.OK; //迁移完成后关闭
                        this.Close(); //并关闭窗口
                    }         
                }  
            }
            catch
            {
                
            }
            
        }
    }
}
