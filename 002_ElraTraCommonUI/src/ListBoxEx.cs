/*
 * Owner-drawn ListBox with alternating row colors, a highlight color for the selected row and a
 * separator line under every row. ListBoxExItemCollection forwards every operation to the base
 * ListBox items through BaseItems. When items are added, it sets each item's Owner to this list,
 * so changing an item's Text later repaints the list. Items is marked for content serialization so
 * the designer stores the items themselves.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 自绘的列表：行背景交替、选中行高亮、可设边框颜色，项为ListBoxExItem
    /// </summary>
    [ToolboxBitmap(typeof(ListBox)), DesignTimeVisible(true)]
    public class ListBoxEx : ListBox
    {
        /// <summary>
        /// Color of the one-pixel separator at the bottom of each row.
        /// </summary>
        private Color m_BorderColor = Color.FromArgb(168, 179, 187);
        private Color m_RowBackColor1 = Color.White;
        private Color m_RowBackColor2 = Color.FromArgb(244, 248, 252);
        private Color m_SelectedColor = Color.FromArgb(214, 240, 253);
        private readonly ListBoxExItemCollection m_Items;

        public ListBoxEx()
        {
            m_Items = new ListBoxExItemCollection(this);
            this.DrawMode = DrawMode.OwnerDrawFixed;
            // ResizeRedraw and double buffering keep the rows from flickering or leaving stale
            // pixels on resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Category("ExtProperty")]
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color RowBackColor1
        {
            get { return m_RowBackColor1; }
            set { m_RowBackColor1 = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color RowBackColor2
        {
            get { return m_RowBackColor2; }
            set { m_RowBackColor2 = value; this.Invalidate(); }
        }

        [Category("ExtProperty")]
        public Color SelectedColor
        {
            get { return m_SelectedColor; }
            set { m_SelectedColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Content serialization makes the designer write out each item, and ListBoxExItemConverter
        /// turns each item into text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ListBoxExItemCollection Items
        {
            get { return m_Items; }
        }

        internal ObjectCollection BaseItems
        {
            get { return base.Items; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index outside the items, such as -1 for an empty list, draws nothing.
            if (e.Index < 0 || e.Index >= base.Items.Count)
                return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            // Selection overrides the stripe. Otherwise even indexes use RowBackColor1 and odd
            // ones RowBackColor2, so an unselected row 3 gets RowBackColor2.
            Color back = selected ? m_SelectedColor : (e.Index % 2 == 0 ? m_RowBackColor1 : m_RowBackColor2);
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            // Text is inset 8 pixels from the left and 2 from the right, kept on one line with an
            // ellipsis.
            Rectangle textRect = new Rectangle(e.Bounds.X + 8, e.Bounds.Y, e.Bounds.Width - 10, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, base.Items[e.Index].ToString(), this.Font, textRect, this.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            // The separator is drawn on the row's last pixel line after the text, so it stays on
            // top.
            using (Pen pen = new Pen(m_BorderColor))
                e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
        }
    }

    /// <summary>
    /// ListBoxEx的项集合，按ListBoxExItem取用
    /// </summary>
    public class ListBoxExItemCollection : IEnumerable
    {
        private readonly ListBoxEx m_Owner;

        internal ListBoxExItemCollection(ListBoxEx owner)
        {
            m_Owner = owner;
        }

        public int Count
        {
            get { return m_Owner.BaseItems.Count; }
        }

        public ListBoxExItem this[int index]
        {
            // The cast throws InvalidCastException if the base list holds an object of another
            // type.
            get { return (ListBoxExItem)m_Owner.BaseItems[index]; }
            set
            {
                // Owner is set before the item is stored, so the item's Text setter can invalidate
                // this list.
                value.Owner = m_Owner;
                m_Owner.BaseItems[index] = value;
            }
        }

        public int Add(ListBoxExItem item)
        {
            item.Owner = m_Owner;
            return m_Owner.BaseItems.Add(item);
        }

        public void AddRange(ListBoxExItem[] items)
        {
            // All owners are set first, then the whole array is added in a single base call.
            foreach (ListBoxExItem item in items)
                item.Owner = m_Owner;
            m_Owner.BaseItems.AddRange(items);
        }

        public void Insert(int index, ListBoxExItem item)
        {
            item.Owner = m_Owner;
            m_Owner.BaseItems.Insert(index, item);
        }

        public void Remove(ListBoxExItem item)
        {
            m_Owner.BaseItems.Remove(item);
        }

        public void RemoveAt(int index)
        {
            m_Owner.BaseItems.RemoveAt(index);
        }

        public void Clear()
        {
            m_Owner.BaseItems.Clear();
        }

        public bool Contains(ListBoxExItem item)
        {
            return m_Owner.BaseItems.Contains(item);
        }

        public int IndexOf(ListBoxExItem item)
        {
            // Returns -1 when the item is not in the list.
            return m_Owner.BaseItems.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Owner.BaseItems.GetEnumerator();
        }
    }
}
