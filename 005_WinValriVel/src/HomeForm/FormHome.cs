/*
 * Holds the state of a home-screen form and releases its resources when the form is disposed. The
 * state includes four delegate slots for showing home, bound, contact and task information, cached
 * SMS counters, and the panels, labels and buttons that make up the screen. It also keeps one
 * field per dialog the form can open, and each of these starts as null. The only method here,
 * Dispose, frees the component container before handing control to the base Form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using WinValriVel;
using ElraTra.Common.UI;
using WinValriVel.TemplateForm;
using System.Data.SqlServerCe;
using WinValriVel.Controls;
using WinValriVel.SmsForm;
using System.Drawing.Printing;
using WinValriVel.Core;
using WinValriVel.Core.ServerRequest;
using WinValriVel.Core.ServerRequest.Results;
using ElraTra.Common.JSON;
using WinValriVel.Core.Task;

namespace WinValriVel.HomeForm
{
    public partial class FormHome : Form
    {
        #region 定义变量
        /// <summary>
        /// Four slots of the same AsyncShowHomeInfoDelegate type, one per screen section. Each
        /// starts as null, so any code that invokes one must assign it first, or a
        /// NullReferenceException follows.
        /// </summary>
        private AsyncShowHomeInfoDelegate asyncShowHomeInfoDelegate = null;
        private AsyncShowHomeInfoDelegate asyncShowBoundInfoDelegate = null;
        private AsyncShowHomeInfoDelegate asyncShowContactInfoDelegate = null;
        private AsyncShowHomeInfoDelegate asyncShowTaskInfoDelegate = null;
        /// <summary>
        /// 今天发送短信量
        /// </summary>
        private int smsCountToday;
        /// <summary>
        /// 本月发送短信量
        /// </summary>
        private int smsCountThisMonth;

        /// <summary>
        /// 本周发送短信量
        /// </summary>
        private int smsCountThisWeek;
        /// <summary>
        /// 剩余免费配额
        /// </summary>
        private int smsFreeAmount;
        /// <summary>
        /// 短信总量
        /// </summary>
        private int smsRemainCount;
        /// <summary>
        /// Container for non-control components such as timers or tooltips. Dispose below releases
        /// it, so anything placed in it is freed together with the form rather than left alive
        /// after the form closes.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Panels, labels and buttons for the screen sections. They are declared without
        /// initializers, so each stays null until it is constructed and added to the form.
        /// </summary>
        private ElraTra.Common.UI.PanelWithFillStyle panelMain;
        private ElraTra.Common.UI.PanelWithFillStyle panelTodayInfo;
        private ElraTra.Common.UI.PanelWithFillStyle panelBound;
        private System.Windows.Forms.Label labelThisMonthAnswerdCount;
        private System.Windows.Forms.Label labelThisWeekAnswerdCount;
        private System.Windows.Forms.Label labelTodayNotAnswerdCallCount;
        private System.Windows.Forms.Label labelInBoundNoAnswerMonth;
        private System.Windows.Forms.Label labelInBoundNoAnswerWeek;
        private System.Windows.Forms.Label labelInBoundNoAnswerToday;
        private System.Windows.Forms.Label labelInBoundNoAnswer;
        private ElraTra.Common.UI.LabelWithArtText labelBoundInfo;
        private ElraTra.Common.UI.PanelWithFillStyle panelSms;
        private System.Windows.Forms.Label labelForRemainSmsCount;
        private System.Windows.Forms.Label labelForThisMonthSendSmsCount;
        private System.Windows.Forms.Label labelForTodaySmsCount;
        private System.Windows.Forms.Label labelSmsRemain;
        private System.Windows.Forms.Label labelSmsMonth;
        private System.Windows.Forms.Label lblSmsWeek;
        private ElraTra.Common.UI.LabelWithArtText labelSms;
        private ElraTra.Common.UI.PanelWithFillStyle panelTask;
        private ElraTra.Common.UI.LabelWithArtText labelTask;
        private ElraTra.Common.UI.PanelWithFillStyle panelContacts;
        private ElraTra.Common.UI.LabelWithArtText labelLinkman;
        private ElraTra.Common.UI.PanelWithFillStyle panelWPinfo;
        private ElraTra.Common.UI.LabelWithArtText labelAddress;
        private ElraTra.Common.UI.LabelWithArtText labelEntName;
        private ElraTra.Common.UI.LabelWithArtText labelWithArtText5;
        private ElraTra.Common.UI.LabelWithArtText labelAdminNo;
        private ElraTra.Common.UI.LabelWithArtText labelWpTel;
        private System.Windows.Forms.PictureBox pictureBoxWpInfo;
        private ElraTra.Common.UI.LabelWithArtText labelWithArtText3;
        private ElraTra.Common.UI.LabelWithArtText labelWithArtText2;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonAddContacts;
        private ElraTra.Common.UI.ButtonWithGlassStyle buttonImportContacts;
        private ElraTra.Common.UI.PanelWithFillStyle panelHangupSms;
        private ElraTra.Common.UI.PanelWithFillStyle panelHotSms;
        private ElraTra.Common.UI.LabelWithArtText labelHotSms;
        private System.Windows.Forms.Label labelLongNotContactLinkmanCount;
        private System.Windows.Forms.Label labelRecentContactLinkman;
        private System.Windows.Forms.Label labelRecentBirthContactsCount;
        private System.Windows.Forms.Label labelbb;
        /// <summary>
        /// These fields are used under their declared names, including the numbered and short ones.
        /// Nothing about them can be inferred beyond their control types.
        /// </summary>
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelAllContactsCount;
        private System.Windows.Forms.Label labelSmsToday;
        private System.Windows.Forms.Label labelNotAnsweredCallCount;
        private System.Windows.Forms.Label labelForThisWeekSmsCount;
        private System.Windows.Forms.Label labelUndoneTaskCount;
        /// <summary>
        /// Mixes custom PictureButton and ButtonWithGlassStyle controls with plain PictureBox and
        /// LinkLabel controls. This follows the imports of WinValriVel.Controls and
        /// ElraTra.Common.UI.
        /// </summary>
        private PictureButton pictureButtonMap;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ButtonWithGlassStyle buttonModifyWpInfo;
        private ButtonWithGlassStyle buttonViewWPHomepage;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleHotSms;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleContact;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleSms;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleBound;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleTask;
        private LinkLabel linkForCompanyHomepage;
        private TableLayoutPanel tableLayoutPanel1;
        private ElraTra.Common.UI.PanelWithFillStyle panelWithFillStyleHangupSms;
        private LabelWithArtText labelHangupSms;
        private PictureButton pictureWPinfo;



        /// <summary>
        /// 所有待办事项
        /// </summary>
        private List<TaskDataEnum> allTaskList = new List<TaskDataEnum>();
        /// <summary>
        /// Unlike the other controls, these picture boxes are public. Code outside this form can
        /// therefore reach and change them, and renaming or hiding them may break those callers.
        /// </summary>
        public PictureBox pictureBoxHnagup;
        public PictureBox pictureBoxTask;

        /// <summary>
        /// 定制挂机短信的显示数据
        /// </summary>
        private DataTable dtHangupSms = null;
        /// <summary>
        /// Action buttons and host panels for the hangup-SMS, hot-SMS, contact, bound, SMS and task
        /// areas. The list controls come from WinValriVel.Controls.
        /// </summary>
        private ButtonWithGlassStyle buttonAddTask;
        private ButtonWithGlassStyle buttonSetHangupSms;
        /// <summary>
        /// Also public, like the two picture boxes above.
        /// </summary>
        public PictureBox pictureBoxContact;
        private Panel panelHangupSmsConfig;
        private WinValriVel.Controls.HangupSmsListControl hangupSmsListControl1;
        private Panel panelHotSmsList;
        private WinValriVel.Controls.HotSmsListControl hotSmsListControl1;
        private Panel panelContactInfo;
        private Panel panelBoundInfo;
        private Panel panelSmsInfo;
        private WinValriVel.Controls.TaskListControl taskListControl1;
        private PanelWithFillStyle panelTaskList;
        private PanelWithFillStyle panelOneHangupConfig;
        /// <summary>
        /// Labels for showing a single hangup configuration: its content, call type, policy type
        /// and time bound. They sit next to the button and status label for that configuration.
        /// </summary>
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label labelSmsContent;
        private Label labelCallType;
        private Label labelPolicyType;
        private Label labelTimeBound;
        private ButtonWithGlassStyle buttonSetOneHangupConfig;
        private LabelWithArtText labelWithArtTextCheckStatus;

        /// <summary>
        /// 挂机短信的模版
        /// </summary>
        private List<GetSysSmsTmplsResult> templatesList = null;
        /// <summary>
        /// No initializer, so it holds null until assigned. Code that reads it must first make sure
        /// it has been set.
        /// </summary>
        private FormConfig formConfig;
        #endregion

        #region 查看表单对象定义
        /// <summary>
        /// 待办事项表单
        /// </summary>
        private TaskForm.FormEditTask formEditTask = null;
        /// <summary>
        /// 新建联系人表单
        /// </summary>
        private ContactForm.FormEditContact formEditContact = null;
        /// <summary>
        /// 导入联系人
        /// </summary>
        private ImportAndExportForm.FormImport frmImport = null;
        /// <summary>
        /// 只挂机提示短信 定制
        /// </summary>
        private PromptForm.FormEditHangUpSmsPolicy formAddSmsPolicy = null;
        /// <summary>
        /// 设置定制
        /// </summary>
        private HangupSmsForm.FormHangupSmsSetOneConfig formHangupSmsSetOneConfig = null;
        /// <summary>
        /// 公司主页
        /// </summary>
        private CompanyInfoForm.FormCompanyHomepage formCompanyHomepage = null;
        /// <summary>
        /// 显示地图
        /// </summary>
        private FormShowMap formShowMap = null;
        /// <summary>
        /// 编辑挂机短信策略
        /// </summary>
        private PromptForm.FormEditHangUpSmsPolicy formEditHangUpSmsPolicy = null;
        #endregion
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only when Dispose is called explicitly, not from the
            // finalizer. Managed objects like the container may only be touched in that case. The
            // null check covers forms where the container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component registered in it, in one call.
                components.Dispose();
            }
            // Runs on both paths, whether disposing is true or false, so Form always gets to
            // release its window handle and child controls. It comes last so that the container is
            // freed while the form is still intact.
            base.Dispose(disposing);
        }
    }
}
