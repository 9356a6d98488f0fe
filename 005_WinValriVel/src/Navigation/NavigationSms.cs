/*
 * Side navigation panel with two owner-drawn lists. Picking a category in the first list reads
 * that category's sent messages on a background worker and passes the table to a lazily created
 * FormSmsList inside the host's content panel. The second list switches the content panel to the
 * hot-template or common-phrase form. The showType field records which of the three views was last
 * chosen, so SetSelected can bring that view back. A pending flag re-runs the query when the
 * selection changes while a read is still in progress.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using ElraTra.Common.UI;

using WinValriVel.Core;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Sms;
using WinValriVel.SmsForm;

namespace WinValriVel.Navigation
{
  public class NavigationSms : UserControl
  {
    private IContainer   components;

    private ListBox                          listBox1;
    private ListBoxEx                        listBoxExSms;
    private ListBoxEx                        listBoxExSmsTemplate; 
    /// <summary>
    /// Started from the category list's handler; DoWork and RunWorkerCompleted are wired in
    /// InitializeComponent.
    /// </summary>
    public BackgroundWorker                  backgroundWorker_Sms;

    //定义异步查询委托变量
    private delegate void AsyncInvokeQueryDelegate();
    private AsyncInvokeQueryDelegate         asyncInvokeQueryDelegate;
    /// <summary>
    /// Filled on the worker thread and read by RunWorkerCompleted on the UI thread. It is reset to
    /// null before each query, so a label with no matching case hands null to the form.
    /// </summary>
    private DataTable                        tableSms = null;  

    private FormMain hostFormMain;
    private WinValriVel.SmsForm.FormSmsList formSms;
    private WinValriVel.SmsForm.FormSmsTemplate formSmsTemp; 
    private FormCommonSms formCommonSms;

    /// <summary>
    /// Goes to the form together with tableSms. An unmatched label leaves the previous value in
    /// place.
    /// </summary>
    private SmsType smsTypeEnum = SmsType.All;
    private enum ShowType
    {
      Sms,SmsTemplate,CommonSms
    }

    /// <summary>
    /// SetSelected reads this to restore the last view; the selection handlers and ShowHotSms
    /// update it.
    /// </summary>
    private ShowType showType = ShowType.Sms;
    public string selectedItem = string.Empty;

    private string curClickItemName = String.Empty;

    /// <summary>
    /// Holds the last chosen category index; -1 until a category has been picked.
    /// </summary>
    private int selectedIndex = -1;

    /// <summary>
    /// Set when a category is clicked while the worker is busy. RunWorkerCompleted clears it and
    /// starts the query again.
    /// </summary>
    private bool queryPending = false;

    public NavigationSms(FormMain frmMain)
    {
      InitializeComponent();
      this.hostFormMain = frmMain;
    }

    public void SetSelectedHotSms()
    {
        if (AppMain.Instance.LoginInfo.IsAnhui)
        {
            // The count guard lets the trimming run only once. Of six items, RemoveAt(0) and then
            // RemoveAt(1) four times leave only the item first at index 1 (0,1,2,3,4,5 → 1,2,3,4,5
            // → 1,3,4,5 → 1,4,5 → 1,5 → 1).
            if (listBoxExSms.Items.Count > 1)
            {
                listBoxExSms.Items.RemoveAt(0);
                listBoxExSms.Items.RemoveAt(1);
                listBoxExSms.Items.RemoveAt(1);
                listBoxExSms.Items.RemoveAt(1);
                listBoxExSms.Items.RemoveAt(1);
                // The first list shrinks to one row, so the template list moves up from y=165 to
                // y=50 to close the gap.
                listBoxExSms.Height = listBoxExSms.ItemHeight;
                listBoxExSmsTemplate.Location = new Point(0, 50);
            }
        }

        listBoxExSms.ClearSelected();
        listBoxExSmsTemplate.ClearSelected();
        // ClearSelected has just made the index -1. Setting it to 0 therefore raises the template
        // list's SelectedIndexChanged handler, which chooses a view from the item's label.
        listBoxExSmsTemplate.SelectedIndex = 0;
        ShowHotSms();
    }

    public void SetSelected()
    {
        try
        {
            if (AppMain.Instance.LoginInfo.IsAnhui)
            {
                if (listBoxExSms.Items.Count > 1)
                {
                    listBoxExSms.Items.RemoveAt(0);
                    listBoxExSms.Items.RemoveAt(1);
                    listBoxExSms.Items.RemoveAt(1);
                    listBoxExSms.Items.RemoveAt(1);
                    listBoxExSms.Items.RemoveAt(1);
                    listBoxExSms.Height = listBoxExSms.ItemHeight;
                    listBoxExSmsTemplate.Location = new Point(0, 50);
                }
            }
            // 显示短信，默认是选择"所有短信"
            if (showType == ShowType.Sms)
            {
                // Clearing the list and then setting the same index again raises
                // SelectedIndexChanged, which re-runs the query for the current category and
                // refreshes the list form.
                selectedIndex = listBoxExSms.SelectedIndex;

                if (selectedIndex >= 0)
                {
                    listBoxExSms.ClearSelected();
                    listBoxExSms.SelectedIndex = selectedIndex;
                }
                else
                {
                    // With no earlier choice, the first category is selected, and its handler
                    // starts the first query.
                    listBoxExSms.SelectedIndex = 0;
                }
            }
            // 显示热门短信模板
            else if (showType == ShowType.SmsTemplate)
            {
                ShowHotSms();
            }
            // 显示常用用语短信模板
            else
            {
                ShowCommonSms();
            }
        }
        catch (System.Exception)
        {
            return;
        }
    }
    

    private void listBoxEx_Sms_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // ClearSelected on this list, from other methods, raises this handler with -1; this guard
        // ignores those calls.
        if (listBoxExSms.SelectedIndex >= 0)
        {
          // Clearing the other list raises its handler with -1, which does nothing, so only one
          // list stays highlighted.
          listBoxExSmsTemplate.ClearSelected();
          this.showType = ShowType.Sms;
          selectedIndex = listBoxExSms.SelectedIndex;
          this.curClickItemName = listBoxExSms.SelectedItem.ToString().Trim();
          // The form is created on first use and again after it has been closed and disposed.
          if (null == formSms || formSms.IsDisposed)
          {
            this.formSms = new FormSmsList();
            FormHelper.SetFormStyle(formSms, hostFormMain.panelContent);
          }
          this.formSms.hidePanelPopup();
          // The loading image stays visible until RunWorkerCompleted hides it after a query that
          // was not restarted.
          this.formSms.pictureBox_Loading.Enabled = true;
          this.formSms.pictureBox_Loading.Visible = true;
          this.formSms.pictureBox_Loading.BringToFront();
          FormHelper.ShowForm(formSms);
          //根据选中的条件刷新列表
          backgroundWorker_Sms.CancelAsync();
          // RunWorkerAsync throws while the worker is busy. When a query is still running, the new
          // one starts once it completes.
          if (!backgroundWorker_Sms.IsBusy)
          {
            backgroundWorker_Sms.RunWorkerAsync();
          }
          else
          {
            queryPending = true;
          }
        }
      }
      catch (System.Exception)
      {
        return;
      }
    }

    /// <summary>
    /// Runs on the worker thread. It maps the clicked label to a SmsType and fetches that type's
    /// messages; for example, "垃圾箱" sets SmsType.Trash and loads the trash table.
    /// </summary>
    private void queryDataByCondition()
    {
      tableSms = null;
      switch (curClickItemName.Trim())
      {
        case "所有短信":
          smsTypeEnum = SmsType.All;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.All);
          break;
        case "普通短信":
          smsTypeEnum = SmsType.Normal;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.Normal);
          break;
        case "销售短信":
          smsTypeEnum = SmsType.Consume;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.Consume);
          break;
        case "经营短信":
          smsTypeEnum = SmsType.Statistics;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.Statistics);
          break;
        case "挂机短信":
          smsTypeEnum = SmsType.HangUp;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.HangUp);
          break;
        case "垃圾箱":
          smsTypeEnum = SmsType.Trash;
          tableSms = SmsAccessManager.GetSendSmsDataByType(SmsType.Trash);
          break;
        default:
          break;
      }
    }

    private void ShowSmsByType(string smstype)
    {
    }

    /// <summary>
    /// The template form reloads its data only while online. When offline it is shown with whatever
    /// it already holds.
    /// </summary>
    private void ShowHotSms()
    {
      this.showType = ShowType.SmsTemplate;
      this.listBoxExSms.ClearSelected();
      if (null == formSmsTemp || formSmsTemp.IsDisposed)
      {
        this.formSmsTemp = new FormSmsTemplate();
        FormHelper.SetFormStyle(formSmsTemp, hostFormMain.panelContent);
      }
      if (AppMain.Instance.OnlineStatus == OnlineStatus.Online)
      {
        formSmsTemp.LoadData();
      }
      FormHelper.ShowForm(formSmsTemp);
    }

    /// <summary>
    /// showType is set by the callers, not here.
    /// </summary>
    private void ShowCommonSms()
    {
      this.listBoxExSms.ClearSelected();
      if (null == formCommonSms || formCommonSms.IsDisposed)
      {
        this.formCommonSms = new FormCommonSms();
        FormHelper.SetFormStyle(formCommonSms, hostFormMain.panelContent);
      }
      this.formCommonSms.LoadData();
      FormHelper.Show(formCommonSms);
    }

    private void listBoxExSmsTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
      int selectedIndex = listBoxExSmsTemplate.SelectedIndex;
      if (listBoxExSmsTemplate.SelectedIndex >= 0)
      {
        listBoxExSms.ClearSelected();
        // A SelectedItem of null at a non-negative index ends the handler without changing the
        // view.
        if (null == listBoxExSmsTemplate.SelectedItem)
        {
          return;
        }
        string selectedItem = listBoxExSmsTemplate.SelectedItem.ToString().Trim();
        switch (selectedItem)
        {
          case "热门短信":
            this.showType = ShowType.SmsTemplate;
            this.ShowHotSms();
            break;
          case "常用短信":
            this.showType = ShowType.CommonSms;
            this.ShowCommonSms();
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Runs off the UI thread, so this path only fills fields and touches no controls.
    /// </summary>
    private void backgroundWorker_Sms_DoWork(object sender, DoWorkEventArgs e)
    {
      this.queryDataByCondition();
    }

    /// <summary>
    /// Runs on the UI thread.
    /// </summary>
    private void backgroundWorker_Sms_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A click arrived during the read, so that result is dropped and the query runs again for
      // the latest curClickItemName. The loading image stays visible in the meantime.
      if (queryPending)
      {
        queryPending = false;
        backgroundWorker_Sms.RunWorkerAsync();
        return;
      }
      this.formSms.pictureBox_Loading.Enabled = false;
      this.formSms.pictureBox_Loading.Visible = false;
      this.formSms.pictureBox_Loading.SendToBack();
      if (!e.Cancelled)
      {
        // The form receives the table together with the label and type it was queried for.
        this.formSms.ReceiveBoundLogData(tableSms, curClickItemName, smsTypeEnum);
      }
    }

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer component container when called from Dispose(true).
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationSms));
      this.listBoxExSms = new ElraTra.Common.UI.ListBoxEx();
      this.listBoxExSmsTemplate = new ElraTra.Common.UI.ListBoxEx();
      this.backgroundWorker_Sms = new System.ComponentModel.BackgroundWorker();
      this.SuspendLayout();
      // 
      // listBoxExSms
      // 
      this.listBoxExSms.BackColor = System.Drawing.Color.AliceBlue;
      this.listBoxExSms.BorderColor = System.Drawing.Color.AliceBlue;
      this.listBoxExSms.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listBoxExSms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.listBoxExSms.Font = new System.Drawing.Font("宋体", 9F);
      this.listBoxExSms.FormattingEnabled = true;
      this.listBoxExSms.ItemHeight = 25;
      this.listBoxExSms.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items1"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items2"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items3"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items4"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSms.Items5")))});
      this.listBoxExSms.Location = new System.Drawing.Point(0, 0);
      this.listBoxExSms.Name = "listBoxExSms";
      this.listBoxExSms.RowBackColor1 = System.Drawing.Color.AliceBlue;
      this.listBoxExSms.RowBackColor2 = System.Drawing.Color.AliceBlue;
      this.listBoxExSms.SelectedColor = System.Drawing.Color.PaleTurquoise;
      this.listBoxExSms.Size = new System.Drawing.Size(195, 150);
      this.listBoxExSms.TabIndex = 0;
      this.listBoxExSms.SelectedIndexChanged += new System.EventHandler(this.listBoxEx_Sms_SelectedIndexChanged);
      // 
      // listBoxExSmsTemplate
      // 
      this.listBoxExSmsTemplate.BackColor = System.Drawing.Color.AliceBlue;
      this.listBoxExSmsTemplate.BorderColor = System.Drawing.Color.AliceBlue;
      this.listBoxExSmsTemplate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listBoxExSmsTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.listBoxExSmsTemplate.Font = new System.Drawing.Font("宋体", 9F);
      this.listBoxExSmsTemplate.FormattingEnabled = true;
      this.listBoxExSmsTemplate.ItemHeight = 25;
      this.listBoxExSmsTemplate.Items.AddRange(new ElraTra.Common.UI.ListBoxExItem[] {
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSmsTemplate.Items"))),
            ((ElraTra.Common.UI.ListBoxExItem)(resources.GetObject("listBoxExSmsTemplate.Items1")))});
      this.listBoxExSmsTemplate.Location = new System.Drawing.Point(0, 165);
      this.listBoxExSmsTemplate.Name = "listBoxExSmsTemplate";
      this.listBoxExSmsTemplate.RowBackColor1 = System.Drawing.Color.AliceBlue;
      this.listBoxExSmsTemplate.RowBackColor2 = System.Drawing.Color.AliceBlue;
      this.listBoxExSmsTemplate.SelectedColor = System.Drawing.Color.PaleTurquoise;
      this.listBoxExSmsTemplate.Size = new System.Drawing.Size(195, 50);
      this.listBoxExSmsTemplate.TabIndex = 1;
      this.listBoxExSmsTemplate.SelectedIndexChanged += new System.EventHandler(this.listBoxExSmsTemplate_SelectedIndexChanged);
      // 
      // backgroundWorker_Sms
      // 
      this.backgroundWorker_Sms.WorkerReportsProgress = true;
      this.backgroundWorker_Sms.WorkerSupportsCancellation = true;
      this.backgroundWorker_Sms.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Sms_DoWork);
      this.backgroundWorker_Sms.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Sms_RunWorkerCompleted);
      // 
      // NavigationSms
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.AliceBlue;
      this.Controls.Add(this.listBoxExSmsTemplate);
      this.Controls.Add(this.listBoxExSms);
      this.DoubleBuffered = true;
      this.Name = "NavigationSms";
      this.Size = new System.Drawing.Size(198, 244);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
