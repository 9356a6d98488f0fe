/*
 * Converts between JSON text and object trees. Parsing is recursive descent over one text with a
 * moving cursor: ReadValue dispatches on the next character to object, array, string, literal or
 * number readers, each of which advances the cursor past what it consumed. Serialization is a
 * separate static recursive writer that picks a JSON form from the runtime type of each value.
 * Because the cursor lives in instance fields, one instance must not parse two texts at once.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace ElraTra.Common.JSON
{
    /// <summary>
    /// JSON文本与JSONObject/JSONArray之间的转换
    /// </summary>
    public class JSONConvert
    {
        /// <summary>
        /// Parse state: the text being read and the index of the next unread character; both are
        /// reset by every DeserializeObject call.
        /// </summary>
        private string m_Text;
        private int m_Pos;

        /// <summary>
        /// 解析JSON对象，文本不是JSON对象时返回null
        /// </summary>
        public JSONObject DeserializeObject(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            // Malformed input surfaces as exceptions from Expect, from number and hex parsing,
            // from Substring, or from indexing past the end of the text; all of them are turned
            // into a null result.
            try
            {
                m_Text = text;
                m_Pos = 0;
                SkipSpace();
                // Only a top-level object is accepted; text such as "[1,2]" returns null.
                if (m_Pos >= m_Text.Length || m_Text[m_Pos] != '{')
                    return null;
                JSONObject result = (JSONObject)ReadValue();
                SkipSpace();
                // Anything but whitespace after the closing brace makes the whole text invalid, so
                // "{}x" returns null.
                return m_Pos == m_Text.Length ? result : null;
            }
            catch (FormatException)
            {
                return null;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// 将对象写成JSON文本
        /// </summary>
        public string SerializeObject(object value)
        {
            StringBuilder sb = new StringBuilder();
            Write(sb, value);
            return sb.ToString();
        }

        /// <summary>
        /// The order of the checks matters: strings are enumerable and dictionaries are enumerable,
        /// so both must be handled before the IEnumerable branch or they would be written as
        /// arrays.
        /// </summary>
        private static void Write(StringBuilder sb, object value)
        {
            if (value == null || value is DBNull)
            {
                sb.Append("null");
            }
            else if (value is string || value is char)
            {
                sb.Append('"').Append(Global.EscapeEncode(value.ToString())).Append('"');
            }
            else if (value is bool)
            {
                sb.Append((bool)value ? "true" : "false");
            }
            else if (value is DateTime)
            {
                // Dates are written as quoted text in a fixed invariant format, so parsing the
                // output gives back a string, not a DateTime.
                sb.Append('"').Append(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('"');
            }
            else if (value is IDictionary)
            {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    // Keys are always written as strings, whatever their type.
                    sb.Append('"').Append(Global.EscapeEncode(Convert.ToString(entry.Key))).Append("\":");
                    Write(sb, entry.Value);
                }
                sb.Append('}');
            }
            else if (value is IEnumerable)
            {
                sb.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    Write(sb, item);
                }
                sb.Append(']');
            }
            else if (value is IFormattable)
            {
                // Numbers use the invariant culture, so 1.5 is written as 1.5 whatever the
                // machine's decimal separator.
                sb.Append(((IFormattable)value).ToString(null, CultureInfo.InvariantCulture));
            }
            else
            {
                // Any other object is written as its quoted ToString text.
                sb.Append('"').Append(Global.EscapeEncode(value.ToString())).Append('"');
            }
        }

        private void SkipSpace()
        {
            while (m_Pos < m_Text.Length && char.IsWhiteSpace(m_Text[m_Pos]))
                m_Pos++;
        }

        /// <summary>
        /// Dispatches on the first non-space character; anything that is not a bracket, a quote or
        /// a known literal is handed to ReadNumber.
        /// </summary>
        private object ReadValue()
        {
            SkipSpace();
            char c = m_Text[m_Pos];
            if (c == '{')
            {
                JSONObject obj = new JSONObject();
                m_Pos++;
                SkipSpace();
                // Peeking for the closing brace lets "{}" parse without the loop demanding a key.
                if (m_Text[m_Pos] == '}') { m_Pos++; return obj; }
                while (true)
                {
                    SkipSpace();
                    // Keys must be quoted strings, because ReadString begins with Expect('"').
                    string key = ReadString();
                    SkipSpace();
                    Expect(':');
                    obj[key] = ReadValue();
                    SkipSpace();
                    if (m_Text[m_Pos] == ',') { m_Pos++; continue; }
                    Expect('}');
                    return obj;
                }
            }
            if (c == '[')
            {
                JSONArray array = new JSONArray();
                m_Pos++;
                SkipSpace();
                if (m_Text[m_Pos] == ']') { m_Pos++; return array; }
                while (true)
                {
                    // After a comma a value is required: in "[1,]" the next read reaches ']', no
                    // literal matches, and ReadNumber fails on the empty token, so the parse
                    // fails.
                    array.Add(ReadValue());
                    SkipSpace();
                    if (m_Text[m_Pos] == ',') { m_Pos++; continue; }
                    Expect(']');
                    return array;
                }
            }
            if (c == '"')
                return ReadString();
            if (Match("true")) return true;
            if (Match("false")) return false;
            if (Match("null")) return null;
            return ReadNumber();
        }

        private bool Match(string word)
        {
            // Compares only the word's length from the cursor and checks nothing after it, so the
            // cursor moves only when the whole word matches.
            if (string.CompareOrdinal(m_Text, m_Pos, word, 0, word.Length) != 0)
                return false;
            m_Pos += word.Length;
            return true;
        }

        private void Expect(char c)
        {
            // Any mismatch aborts the whole parse through FormatException.
            if (m_Text[m_Pos] != c)
                throw new FormatException("JSON: '" + c + "' expected at " + m_Pos);
            m_Pos++;
        }

        private string ReadString()
        {
            Expect('"');
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                // Reading past the end of an unterminated string throws IndexOutOfRangeException,
                // which DeserializeObject treats as invalid input.
                char c = m_Text[m_Pos++];
                if (c == '"')
                    return sb.ToString();
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                char e = m_Text[m_Pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        sb.Append((char)int.Parse(m_Text.Substring(m_Pos, 4), NumberStyles.HexNumber));
                        m_Pos += 4;
                        break;
                    // Any other escaped character is kept as itself, which covers \", \\ and \/.
                    default: sb.Append(e); break;
                }
            }
        }

        private object ReadNumber()
        {
            int start = m_Pos;
            // Collects the longest run of number characters without checking their order; the
            // parse calls below decide whether the token is valid.
            while (m_Pos < m_Text.Length && "+-0123456789.eE".IndexOf(m_Text[m_Pos]) >= 0)
                m_Pos++;
            string number = m_Text.Substring(start, m_Pos - start);
            long l;
            // Whole numbers come back as long, so "42" gives 42L.
            if (long.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l))
                return l;
            // Fractions, exponents and integers too large for long fall through to double: "1.5e3"
            // gives 1500.0, and an empty token throws FormatException.
            return double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
