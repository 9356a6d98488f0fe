/*
 * Bulletin list bound to whatever BulletinService returns. Rows are read as DataRowView by the
 * column names ID, Title, Content and Url. LoadData must be called to fill the grid, and every
 * delete reloads the whole list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.Bulletin;

namespace WinValriVel.BulletinForm
{
    /// <summary>
    /// 公告管理：平台下发的公告列表，可查看和删除
    /// </summary>
    public partial class FormBulletinManage : Form
    {
        public FormBulletinManage()
        {
            InitializeComponent();
            this.dataGridViewBulletin.AutoGenerateColumns = false;
            // Double-clicking any cell goes through the same handler, and so the same current-row
            // check, as the View button.
            this.dataGridViewBulletin.CellDoubleClick += delegate { buttonWithGlassStyleView_Click(this, EventArgs.Empty); };
        }

        public void LoadData()
        {
            this.dataGridViewBulletin.DataSource = BulletinService.GetAllBulletins();
        }

        private DataRowView SelectedBulletin()
        {
            // Null when no row is current or when the bound item is not a DataRowView.
            return this.dataGridViewBulletin.CurrentRow == null ? null : this.dataGridViewBulletin.CurrentRow.DataBoundItem as DataRowView;
        }

        private void buttonWithGlassStyleView_Click(object sender, EventArgs e)
        {
            DataRowView bulletin = SelectedBulletin();
            if (bulletin != null)
                MessageBox.Show(bulletin["Content"].ToString() + Environment.NewLine + bulletin["Url"], bulletin["Title"].ToString());
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            DataRowView bulletin = SelectedBulletin();
            if (bulletin == null)
                return;
            if (MessageBox.Show("您确定要删除公告 " + bulletin["Title"] + " 吗？", "删除公告？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            BulletinService.DeleteBulletin(bulletin["ID"].ToString());
            // Reloading from the service keeps the grid in step with the stored bulletins.
            LoadData();
        }
    }
}
