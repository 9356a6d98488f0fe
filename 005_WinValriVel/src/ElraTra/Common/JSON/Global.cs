/*
 * Escapes text for use inside a JSON string literal, leaving the surrounding quotes to the caller;
 * JSONConvert uses it for string values and object keys.
 */
using System.Text;

namespace ElraTra.Common.JSON
{
    public static class Global
    {
        /// <summary>
        /// 按JSON字符串的规则转义（不含两边的引号）
        /// </summary>
        public static string EscapeEncode(string text)
        {
            // Null and empty input both give an empty string.
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            StringBuilder sb = new StringBuilder(text.Length + 8);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
