/*
 * Manages e-promotion pages. The grid lists every promotion from PromotionSQLHandler, the edit
 * panel creates new ones through PromotionService, and the delete button removes the selected one.
 * Selecting a row shows SetTargetForEWapControl filled from that promotion, and it is hidden when
 * no row is selected. The list reloads after create and delete, and whenever PromotionUpdated is
 * raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.Core.Promotion;
using WinValriVel.Core.Service;

namespace WinValriVel.PromotionForm
{
    /// <summary>
    /// e推广管理：生成推广页面（标题、内容、起止日期），列出已有的推广，选中一条可复制、发短信或设为挂机短信，也可删除
    /// </summary>
    public partial class FormPromotionManage : Form
    {
        public FormPromotionManage()
        {
            InitializeComponent();
            // The designer columns bind through DataPropertyName, so auto-generation is off to
            // avoid extra columns.
            this.dataGridViewPromotion.AutoGenerateColumns = false;
            this.dataGridViewPromotion.SelectionChanged += new EventHandler(dataGridViewPromotion_SelectionChanged);
            this.dateTimePickerEnd.Value = DateTime.Today.AddDays(30);
            PromotionSQLHandler.PromotionUpdated += new EventHandler(PromotionSQLHandler_PromotionUpdated);
            // PromotionUpdated is static, so the handler is removed on Disposed; otherwise it
            // would keep pointing at this form after it closes.
            this.Disposed += delegate { PromotionSQLHandler.PromotionUpdated -= PromotionSQLHandler_PromotionUpdated; };
        }

        /// <summary>
        /// 推广发送后状态改变，重新载入列表
        /// </summary>
        private void PromotionSQLHandler_PromotionUpdated(object sender, EventArgs e)
        {
            // BeginInvoke queues LoadData on the form's UI thread and needs a window handle, so
            // updates before the handle exists are ignored.
            if (this.IsHandleCreated)
                this.BeginInvoke(new MethodInvoker(LoadData));
        }

        public void LoadData()
        {
            this.dataGridViewPromotion.DataSource = PromotionSQLHandler.GetAllPromotion();
        }

        private PromotionTableValue SelectedPromotion()
        {
            // Null when no row is current or its bound item is not a PromotionTableValue.
            return this.dataGridViewPromotion.CurrentRow == null ? null : this.dataGridViewPromotion.CurrentRow.DataBoundItem as PromotionTableValue;
        }

        private void dataGridViewPromotion_SelectionChanged(object sender, EventArgs e)
        {
            PromotionTableValue promotion = SelectedPromotion();
            this.setTargetForEWapControl1.Visible = promotion != null;
            if (promotion == null)
                return;
            // Description是“【标题】 内容 详情：链接”，取出其中的内容
            string head = "【" + promotion.Title + "】 ", tail = " 详情：" + promotion.PageUrl;
            // Removes the head and tail. Example: Title "Sale", PageUrl "u", Description "【Sale】
            // 50% off 详情：u" gives a 7-char head, a 5-char tail and 19 chars in all, so
            // Substring(7, 7) returns "50% off".
            string describe = promotion.Description.Substring(head.Length, promotion.Description.Length - head.Length - tail.Length);
            this.setTargetForEWapControl1.SetTextValue(promotion.PageUrl, promotion.ID, promotion.Title, describe);
        }

        private void buttonWithGlassStyleCreate_Click(object sender, EventArgs e)
        {
            string title = this.textBoxAdvTitle.Text.Trim();
            if (string.IsNullOrEmpty(title))
            {
                this.labelInfo.Text = "请输入推广标题";
                return;
            }
            // Only the date parts are compared, so a start and end on the same day are accepted.
            if (this.dateTimePickerEnd.Value.Date < this.dateTimePickerBegin.Value.Date)
            {
                this.labelInfo.Text = "结束日期不能早于开始日期";
                return;
            }
            string message;
            if (!PromotionService.Instance.AddEWap(ValriVelHelper.GetUniqueKey(), title, this.textBoxAdvContent.Text.Trim(), this.dateTimePickerBegin.Value.Date, this.dateTimePickerEnd.Value.Date, string.Empty, out message))
            {
                // The service's message is shown if it has one, otherwise a default failure text.
                this.labelInfo.Text = string.IsNullOrEmpty(message) ? "推广页面生成失败" : message;
                return;
            }
            // Inputs are cleared only after success, so a failed attempt keeps what the user
            // typed.
            this.labelInfo.Text = string.Empty;
            this.textBoxAdvTitle.Text = string.Empty;
            this.textBoxAdvContent.Text = string.Empty;
            LoadData();
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            PromotionTableValue promotion = SelectedPromotion();
            if (promotion == null || MessageBox.Show("您确定要删除推广 " + promotion.Title + " 吗？", "删除推广？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            PromotionSQLHandler.deletePromotion(promotion.ID);
            LoadData();
        }
    }
}
