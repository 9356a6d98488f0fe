/*
 * Owner-drawn ListBox whose selected row is a rounded two-band gradient with a border, plus a
 * typed item collection. ListBoxAdvItemCollection keeps no storage of its own: every member
 * forwards to the base ListBox items through the internal BaseItems property, so both views always
 * agree. OnDrawItem paints each row from base.Items using the item's ToString.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 选中项以四色渐变绘制的列表，项为ListBoxAdvItem
    /// </summary>
    [ToolboxBitmap(typeof(ListBox)), DesignTimeVisible(true)]
    public class ListBoxAdv : ListBox
    {
        private ColorStructFor4LevelLinearGradient m_ColorStructForSelected = new ColorStructFor4LevelLinearGradient(Color.FromArgb(112, 146, 190), Color.White, Color.FromArgb(236, 244, 253), Color.FromArgb(214, 232, 252), Color.FromArgb(200, 224, 250), Color.FromArgb(214, 232, 252));
        /// <summary>
        /// Created once in the constructor and returned by Items for the life of the control.
        /// </summary>
        private readonly ListBoxAdvItemCollection m_Items;

        public ListBoxAdv()
        {
            m_Items = new ListBoxAdvItemCollection(this);
            // OwnerDrawFixed makes the list call OnDrawItem for every row, all at the same item
            // height.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        [Category("ExtProperty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorStructFor4LevelLinearGradient ColorStructForSelected
        {
            get { return m_ColorStructForSelected; }
            set { m_ColorStructForSelected = value; this.Invalidate(); }
        }

        /// <summary>
        /// Hides ListBox.Items behind the typed wrapper; BaseItems below gives the wrapper access
        /// to the hidden collection.
        /// </summary>
        public new ListBoxAdvItemCollection Items
        {
            get { return m_Items; }
        }

        internal ObjectCollection BaseItems
        {
            get { return base.Items; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index outside the items, such as -1 when the list is empty, draws nothing.
            if (e.Index < 0 || e.Index >= base.Items.Count)
                return;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // Radius 2 on all corners, with the top and bottom bands split at half the row
                // height.
                using (GraphicsPath path = HelperForRender.CreateRoundPath(e.Bounds, 2, RoundStyleEx.All))
                {
                    HelperForRender.FillLinearGradient(e.Graphics, e.Bounds, path, m_ColorStructForSelected, 0.5F, 0F);
                    HelperForRender.DrawBorder(e.Graphics, e.Bounds, 2, RoundStyleEx.All, m_ColorStructForSelected);
                }
            }
            else
            {
                // Unselected rows are filled with BackColor, which clears a row that was
                // previously selected.
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                    e.Graphics.FillRectangle(brush, e.Bounds);
            }
            // Text is inset 6 pixels from the left and 2 from the right, kept on one line, and
            // ends with an ellipsis when too long. ForeColor is used in both states.
            TextRenderer.DrawText(e.Graphics, base.Items[e.Index].ToString(), this.Font, new Rectangle(e.Bounds.X + 6, e.Bounds.Y, e.Bounds.Width - 8, e.Bounds.Height), this.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// ListBoxAdv的项集合，按ListBoxAdvItem取用
    /// </summary>
    public class ListBoxAdvItemCollection : IEnumerable
    {
        private readonly ListBoxAdv m_Owner;

        internal ListBoxAdvItemCollection(ListBoxAdv owner)
        {
            m_Owner = owner;
        }

        public int Count
        {
            get { return m_Owner.BaseItems.Count; }
        }

        public ListBoxAdvItem this[int index]
        {
            // Throws InvalidCastException if the underlying list holds an object that is not a
            // ListBoxAdvItem.
            get { return (ListBoxAdvItem)m_Owner.BaseItems[index]; }
        }

        public int Add(ListBoxAdvItem item)
        {
            // Returns the index that the base collection assigned to the item.
            return m_Owner.BaseItems.Add(item);
        }

        public void Clear()
        {
            m_Owner.BaseItems.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Owner.BaseItems.GetEnumerator();
        }
    }
}
