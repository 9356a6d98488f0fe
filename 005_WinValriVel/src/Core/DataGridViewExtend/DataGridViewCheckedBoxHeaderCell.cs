using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
namespace WinValriVel.Core.DataGridViewExtend
{
    /// <summary>
    /// 用于传递dataGridview的headCheckBox列的CheckBox状态.
    /// Used to pass the status of the CheckBox of the dataGridview headCheckBox column.<br />
    /// </summary>
    public class DataGridViewCheckedBoxHeaderEventArgs : EventArgs
    {
        private bool isChecked;

        ///<summary>
        /// The check box in the header of Cell is Checked
        ///</summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
            }
        }
    }

    /// <summary>
    /// Header cell that draws a checkbox glyph in the middle of the header. Clicking the glyph
    /// flips IsChecked and raises OnCheckBoxClicked. The glyph's position is only recorded during
    /// Paint, so a click before the first paint is compared against an empty location and size.
    /// </summary>
    public class DataGridViewCheckedBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// 表头checkbox选择框的位置
        /// checkBox location in the header of Cell
        /// </summary>
        private Point checkBoxLocation;
        /// <summary>
        /// 表头checkbox选择框的大小
        /// checkBox's Size in the header of Cell
        /// </summary>
        private Size checkBoxSize;
        /// <summary>
        /// 当前选择框是否选中
        /// CheckBox is Checked?
        /// </summary>
        public bool IsChecked;

        private Point _cellLocation = new Point();

        /// <summary>
        /// This is recomputed from IsChecked on every paint, so setting IsChecked directly shows up
        /// at the next repaint without raising the event.
        /// </summary>
        private CheckBoxState _chkboxState = CheckBoxState.UncheckedNormal;

        /// <summary>
        /// 绘制单元格
        /// draw cell
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="dataGridViewElementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(
                Graphics graphics,
                Rectangle clipBounds,
                Rectangle cellBounds, 
                int rowIndex,
                DataGridViewElementStates dataGridViewElementState, 
                object value, 
                object formattedValue, 
                string errorText,
                DataGridViewCellStyle cellStyle, 
                DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
        {
            try
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    dataGridViewElementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                //  新增一个点来供CheckboxBox使用
                //  new Point for CheckboxBox
                Point p = new Point();
                //  获取CheckBox的大小
                //  get Size of CheckBox
                Size checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                //  设置CheckBox的位置，保证CheckBox会显示在列头单元格的正中间
                //  set the CheckBox's location, avoid CheckBox's location isn't center
                p.X = cellBounds.Location.X + cellBounds.Width / 2 - checkBoxSize.Width/2 -5;
                // Integer division centres the glyph vertically. For a cell at Y=0 with height 24
                // and a 13-pixel glyph, Y = 0 + 12 - 6 = 6.
                p.Y = cellBounds.Location.Y + (cellBounds.Height / 2) - (checkBoxSize.Height / 2);

                //  记录获取的具体值,方便点击时判断实际位置，相对于整个datagridview
                //  record value, compare the actually location infomation when click
                _cellLocation = cellBounds.Location;
                // Both values are in whole-grid coordinates because cellBounds is. For a cell at
                // X=100 with width 80 and a 13-pixel glyph, X = 100 + 40 - 6 - 5 = 129.
                checkBoxLocation = p;
                this.checkBoxSize = checkBoxSize;
                //  绘制CheckBox,根据具体情况传入CheckBox状态值
                //  drawing the CheckBox, decide value by IsChecked
                if (IsChecked)
                    _chkboxState = CheckBoxState.CheckedNormal;
                else
                    _chkboxState = CheckBoxState.UncheckedNormal;
                //  更新完成后，调用DrawCheckBox实现绘制
                //  after update, call DrawCheckBox to draw.
                CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, _chkboxState);
            }
            catch(Exception ex) {
            
            }
        }

        /// <summary>
        /// 单元格事件，当单击列头的时候触发
        /// cell event, when click this cell then emmit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            try
            { // 如果不是单击鼠标左键的话
                // if clicked Button is not 'left' then return;
                if (e.Button != MouseButtons.Left)
                {
                    // Clicks that are not left clicks return before the base handler is called.
                    return;
                }
                // 调用基类的实现方法
                // calling base.OnMouseClick
                base.OnMouseClick(e);
                // e.X and e.Y are relative to the cell. Adding the last painted cell location
                // turns them into grid coordinates, the same space as checkBoxLocation.
                Point p = new Point( e.X + _cellLocation.X,e.Y + _cellLocation.Y);
                // Both edges are inclusive, so a click on the glyph's border toggles it.
                if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width &&
                    p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    IsChecked = !IsChecked;
                    // 触发 委托事件，去更新dataGridView对应列的CheckBox选中状态
                    // need to inform dataGridview checkbox column's value
                    DataGridViewCheckedBoxHeaderEventArgs ex = new DataGridViewCheckedBoxHeaderEventArgs();
                    // The args carry the state after the toggle.
                    ex.IsChecked = IsChecked;
                    object aObject = new object();
                    // Listeners get a fresh object as sender, not this cell. The repaint that
                    // shows the new state happens only when a listener is attached.
                    if (OnCheckBoxClicked != null)
                    {
                        OnCheckBoxClicked(aObject, ex);
                        this.DataGridView.InvalidateCell(this); 
                    }
                }
            }
            catch (Exception ex)
            { 
            }
        }
        /// <summary>
        /// 声明委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DataGridViewCheckedBoxHeaderEventHander(object sender, DataGridViewCheckedBoxHeaderEventArgs e);

        /// <summary>
        /// 声明事件
        /// </summary>
        public event DataGridViewCheckedBoxHeaderEventHander OnCheckBoxClicked;
    }
}
