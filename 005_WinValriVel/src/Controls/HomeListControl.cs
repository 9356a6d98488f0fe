/*
 * Base list box for workbench lists whose items are objects of T; subclasses give the display text
 * by overriding OnFormat, which FormattingEnabled turns on.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinValriVel.Controls
{
    /// <summary>
    /// 工作台上的列表：每项是一个T，显示文字由子类的OnFormat给出
    /// </summary>
    public class HomeListControl<T> : ListBox
    {
        public HomeListControl()
        {
            this.BorderStyle = BorderStyle.None;
            this.IntegralHeight = false;
            this.FormattingEnabled = true;
        }

        public void LoadData(List<T> list)
        {
            // Clearing first makes LoadData a full replace, so calling it again refreshes the list
            // rather than appending.
            this.Items.Clear();
            foreach (T item in list)
                this.Items.Add(item);
        }
    }
}
