/*
 * Serializable list item that carries display text and an untyped Tag. Its TypeConverter turns an
 * item into its text and back again.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// ListBoxEx的一项：显示的文字和附带的数据
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ListBoxExItemConverter))]
    public class ListBoxExItem
    {
        private string m_Text = string.Empty;

        /// <summary>
        /// Not serialized, so a serialized item carries no reference to the control. After
        /// deserializing, it stays null until the item is added through ListBoxExItemCollection.
        /// </summary>
        [NonSerialized]
        internal ListBoxEx Owner;

        public ListBoxExItem()
        {
        }

        public string Text
        {
            get { return m_Text; }
            set
            {
                // When an owner is set, the whole list is invalidated so the new text shows. An
                // item not in a list just stores the text.
                m_Text = value;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }

        /// <summary>
        /// Extra data kept with the item; it is never drawn.
        /// </summary>
        public object Tag { get; set; }

        public override string ToString()
        {
            return m_Text;
        }
    }

    /// <summary>
    /// 在资源文件中以文字保存ListBoxExItem
    /// </summary>
    public class ListBoxExItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            // Any string becomes a new item with that text and no owner.
            if (text != null)
                return new ListBoxExItem { Text = text };
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ListBoxExItem item = value as ListBoxExItem;
            // Only Text is written, so Tag does not survive a round trip through this converter.
            if (item != null && destinationType == typeof(string))
                return item.Text;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
