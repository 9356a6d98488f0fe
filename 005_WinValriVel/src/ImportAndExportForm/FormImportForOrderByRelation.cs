/*
 * Lets the user set the order in which several source columns are joined into a name during
 * import. The constructor fills the list box from MapManager's multi-select source list and
 * selects the first entry. The up and down buttons call Move, which reorders that list and the
 * list box together. Save only closes the form with DialogResult.OK; the new order is held in the
 * reordered list itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.ImportAndExport.RelationMap;

namespace WinValriVel.ImportAndExportForm
{
    /// <summary>
    /// 姓名由多列组成时，确定各列拼接的先后顺序
    /// </summary>
    public partial class FormImportForOrderByRelation : BaseEditForm
    {
        private readonly List<ItemSource> sources;

        public FormImportForOrderByRelation()
        {
            InitializeComponent();
            sources = MapManager.Instance.MutileSelectSourceList;
            foreach (ItemSource source in sources)
                this.listBoxOrder.Items.Add(source.SourceFieldName);
            if (this.listBoxOrder.Items.Count > 0)
                this.listBoxOrder.SelectedIndex = 0;
        }

        /// <summary>
        /// Both collections were filled in the same order, so one index addresses the same source
        /// in each. Example: [A,B,C] with B selected and step -1 becomes [B,A,C] with B still
        /// selected at 0. With nothing selected, Up on the top entry, or Down on the last entry, it
        /// returns without changes.
        /// </summary>
        private void Move(int step)
        {
            int index = this.listBoxOrder.SelectedIndex;
            int target = index + step;
            if (index < 0 || target < 0 || target >= sources.Count)
                return;
            ItemSource source = sources[index];
            sources.RemoveAt(index);
            sources.Insert(target, source);
            object item = this.listBoxOrder.Items[index];
            this.listBoxOrder.Items.RemoveAt(index);
            this.listBoxOrder.Items.Insert(target, item);
            this.listBoxOrder.SelectedIndex = target;
        }

        private void buttonWithGlassStyleUp_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void buttonWithGlassStyleDown_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
