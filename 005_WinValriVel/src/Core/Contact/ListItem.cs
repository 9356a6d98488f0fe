/*
 * Pairs a stored value with display text for list controls: ToString returns the text, so a
 * control shows it, while Equals and GetHashCode use only the value, so two items with equal
 * values but different text count as equal.
 */
using System;

using System.Windows.Forms;


namespace WinValriVel.Core.Contact
{
    class ListItem
    {
        public string Value
        {
            get { return m_sValue; }
        }
        public string Text
        {
            get { return m_sText; }
        }

        private string m_sValue = string.Empty;
        private string m_sText = string.Empty;

        public ListItem(string value, string text)
        {
            m_sValue = value;
            m_sText = text;
        }

        /// <returns>翻译的字符</returns>
        public override string ToString()
        {
            return m_sText;
        }

        public override bool Equals(object obj)
        {
            // The exact type match means a subclass instance never equals a plain ListItem, even
            // when the values match.
            if (obj != null && this.GetType().Equals(obj.GetType()))
            {
                ListItem item = (ListItem)obj;
                return m_sValue.Equals(item.Value);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return m_sValue.GetHashCode();
        }
    }
}
