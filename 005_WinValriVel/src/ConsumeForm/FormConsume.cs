/*
 * Lists consume records of one kind, either normal or canceled, in a grid and runs the record
 * actions on the selected row. ReceiveData sets the kind, shows only the buttons that suit it and
 * binds the list. Each action calls ConsumeService for the selected record and then Reload fetches
 * the list of the same kind again. The note box follows the grid selection, so saving a note
 * writes it back to the selected record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Consume;

namespace WinValriVel.ConsumeForm
{
    /// <summary>
    /// 销售记录（正常或已撤销）：新增销售、撤销、恢复、删除、修改备注
    /// </summary>
    public partial class FormConsume : Form
    {
        /// <summary>
        /// Remembered from ReceiveData so that Reload fetches the same kind of record after an
        /// action.
        /// </summary>
        private ConsumeRecordType recordType = ConsumeRecordType.Normal;

        public FormConsume()
        {
            InitializeComponent();
            // Only the designer's columns are shown, each bound through its DataPropertyName.
            this.dataGridViewMain.AutoGenerateColumns = false;
            this.dataGridViewMain.SelectionChanged += delegate
            {
                ConsumeRecord record = SelectedRecord();
                this.textBoxAdvNote.Text = record == null ? string.Empty : record.Note;
            };
        }

        public void ReceiveData(ConsumeRecordType type, List<ConsumeRecord> list)
        {
            this.recordType = type;
            this.labelTitle.Text = type == ConsumeRecordType.Normal ? "销售记录" : "撤销记录";
            // New sale and cancel appear only for normal records, and recover appears only for
            // canceled ones.
            this.buttonWithGlassStyleNew.Visible = type == ConsumeRecordType.Normal;
            this.buttonWithGlassStyleCancelRecord.Visible = type == ConsumeRecordType.Normal;
            this.buttonWithGlassStyleRecover.Visible = type == ConsumeRecordType.Canceled;
            // A null list binds as an empty list, which leaves the grid with no rows instead of
            // unbound.
            this.dataGridViewMain.DataSource = list ?? new List<ConsumeRecord>();
        }

        private void Reload()
        {
            ReceiveData(recordType, ConsumeService.GetConsumeRecordByCondition(string.Empty, recordType));
        }

        private ConsumeRecord SelectedRecord()
        {
            // Returns null when there is no current row or when the bound item is not a
            // ConsumeRecord.
            return this.dataGridViewMain.CurrentRow == null ? null : this.dataGridViewMain.CurrentRow.DataBoundItem as ConsumeRecord;
        }

        private void buttonWithGlassStyleNew_Click(object sender, EventArgs e)
        {
            using (FormAddConsumeRecord formAdd = new FormAddConsumeRecord())
            {
                // LoadData is called without LoadConsumeData, so the new sale gets a fresh ID and
                // no call ID.
                formAdd.LoadData();
                if (formAdd.ShowDialog(this) == DialogResult.OK)
                    Reload();
            }
        }

        private void buttonWithGlassStyleCancelRecord_Click(object sender, EventArgs e)
        {
            ConsumeRecord record = SelectedRecord();
            // A cancel is carried out only when a row is selected and the user confirms with OK.
            if (record == null || MessageBox.Show(this, "撤销这条销售记录？", "撤销", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            ConsumeService.CancelConsumeRecord(record.ConsumeRecordID);
            Reload();
        }

        private void buttonWithGlassStyleRecover_Click(object sender, EventArgs e)
        {
            ConsumeRecord record = SelectedRecord();
            if (record == null)
                return;
            // Recovering runs without a confirmation prompt.
            ConsumeService.RecoverConsumeRecord(record.ConsumeRecordID);
            Reload();
        }

        private void buttonWithGlassStyleDelete_Click(object sender, EventArgs e)
        {
            ConsumeRecord record = SelectedRecord();
            if (record == null || MessageBox.Show(this, "删除这条销售记录？", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            ConsumeService.DeleteConsumeRecord(record.ConsumeRecordID);
            Reload();
        }

        private void buttonWithGlassStyleNote_Click(object sender, EventArgs e)
        {
            ConsumeRecord record = SelectedRecord();
            if (record == null)
                return;
            // The note is trimmed before saving, and the reload then shows it in the grid.
            ConsumeService.UpdateConsumeRecordNoteByID(record.ConsumeRecordID, this.textBoxAdvNote.Text.Trim());
            Reload();
        }
    }
}
