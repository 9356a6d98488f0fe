// Part of the SQL Server Compact stand-in: reads the SQL CE dialect the program writes and gives
// SQLite text that returns what SQL CE would. Dates are kept as text 'yyyy-MM-dd HH:mm:ss'.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy.MM.dd"
        };

        private static readonly Regex DateLiteral = new Regex(@"^\d{1,4}[-/]\d{1,2}[-/]\d{1,4}( +\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?( *[AaPp][Mm])?)?$");

        private static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "substring", "str", "sqlce_convert", "ltrim", "rtrim", "upper", "lower"
        };

        private static bool s_Registered;

        internal static void RegisterFunctions()
        {
            if (s_Registered) return;
            s_Registered = true;
            SqliteFunction.RegisterFunction(typeof(GetDateFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
            SqliteFunction.RegisterFunction(typeof(DateAddFunction));
            SqliteFunction.RegisterFunction(typeof(ConvertFunction));
            SqliteFunction.RegisterFunction(typeof(ToDateFunction));
            SqliteFunction.RegisterFunction(typeof(StrFunction));
        }

        internal static T Wrap<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        internal static object ToSqliteValue(object value)
        {
            if (value == null) return DBNull.Value;
            // A DateTime parameter keeps only whole seconds here and is sent as text, while a SQL
            // CE datetime column also stores fractions of a second and holds a real date value.
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            return value;
        }

        // SQL CE gives COUNT and other integer expressions as Int32.
        internal static object ToSqlCeValue(object value)
        {
            // Here every Int64 inside the Int32 range becomes Int32, including a value read from a
            // bigint column, which SQL CE returns as Int64; only values outside that range stay
            // Int64.
            if (value is long && (long)value <= int.MaxValue && (long)value >= int.MinValue) return (int)(long)value;
            return value;
        }

        internal static DateTime? ParseDate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime) return (DateTime)value;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            DateTime result;
            if (DateTime.TryParseExact(text, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)) return result;
            return null;
        }

        #region Translation

        private enum Kind { Word, Number, Text, Symbol, Space }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string text) { return Kind != Kind.Text && string.Equals(Text, text, StringComparison.OrdinalIgnoreCase); }
        }

        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<Token> t = Tokenize(sql);
            NormalizeDateLiterals(t);
            RewriteTop(t);
            RewriteFunctions(t);
            RewriteCastAsDatetime(t);
            RewriteConcatenation(t);
            RewriteDateMinusDays(t);
            RewriteDeleteWithoutFrom(t);
            StringBuilder sb = new StringBuilder();
            foreach (Token token in t) sb.Append(token.Text);
            return sb.ToString();
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> list = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '\'')
                {
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') i += 2;
                        else if (sql[i] == '\'') { i++; break; }
                        else i++;
                    }
                    list.Add(new Token(Kind.Text, sql.Substring(start, i - start)));
                }
                else if (c == '[')
                {
                    while (i < sql.Length && sql[i] != ']') i++;
                    i++;
                    list.Add(new Token(Kind.Word, sql.Substring(start, Math.Min(i, sql.Length) - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '.')) i++;
                    list.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    list.Add(new Token(Kind.Symbol, c.ToString()));
                }
            }
            return list;
        }

        private static int Next(List<Token> t, int i)
        {
            for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int Prev(List<Token> t, int i)
        {
            for (i--; i >= 0; i--) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int MatchingClose(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return -1;
        }

        // Culture-formatted date text ('2013/5/6 14:22:33', '05/06/2013') becomes ISO text, so that
        // it is read back as a date and compares in order.
        private static void NormalizeDateLiterals(List<Token> t)
        {
            foreach (Token token in t)
            {
                if (token.Kind != Kind.Text) continue;
                string inner = token.Text.Substring(1, token.Text.Length - 2).Trim();
                if (!DateLiteral.IsMatch(inner)) continue;
                DateTime? date = ParseDate(inner);
                if (date == null) continue;
                bool hasTime = inner.Contains(":");
                // SQL CE keeps a quoted string as written, but here every literal shaped like a
                // date is rewritten, even one compared with a plain text column.
                token.Text = "'" + date.Value.ToString(hasTime ? DateFormat : "yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
            }
        }

        // SELECT TOP(n) ... becomes SELECT ... LIMIT n.
        private static void RewriteTop(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("top")) continue;
                int p = Prev(t, i);
                if (p < 0 || !(t[p].Is("select") || t[p].Is("distinct"))) continue;
                int n = Next(t, i);
                string count;
                int end;
                if (n >= 0 && t[n].Is("("))
                {
                    int num = Next(t, n);
                    end = Next(t, num);
                    count = t[num].Text;
                }
                else
                {
                    count = t[n].Text;
                    end = n;
                }
                for (int k = i; k <= end; k++) t[k].Text = "";
                int last = t.Count - 1;
                while (last >= 0 && (t[last].Kind == Kind.Space || t[last].Is(";"))) last--;
                t.Insert(last + 1, new Token(Kind.Word, " LIMIT " + count));
                return;
            }
        }

        // DATEDIFF(day, ...) / DATEADD(yy, ...): the unit is a word, handed on as text.
        // CONVERT(nvarchar(10), x, 21): the type is handed on as text to sqlce_convert.
        private static void RewriteFunctions(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                bool dateFunction = t[i].Is("datediff") || t[i].Is("dateadd");
                bool convert = t[i].Is("convert");
                if (!dateFunction && !convert) continue;
                int open = Next(t, i);
                if (open < 0 || !t[open].Is("(")) continue;
                int first = Next(t, open);
                if (first < 0 || t[first].Kind != Kind.Word) continue;
                if (dateFunction)
                {
                    t[first].Text = "'" + t[first].Text + "'";
                    continue;
                }
                StringBuilder type = new StringBuilder(t[first].Text);
                int last = first;
                int n = Next(t, first);
                if (n >= 0 && t[n].Is("("))
                {
                    int close = MatchingClose(t, n);
                    for (int k = n; k <= close; k++) { type.Append(t[k].Text); if (k > first) t[k].Text = ""; }
                    last = close;
                }
                t[i].Text = "sqlce_convert";
                t[first].Text = "'" + type.ToString().Replace(" ", "") + "'";
            }
        }

        // CAST(x AS datetime) gives a date in SQL CE; SQLite would read the text as a number.
        private static void RewriteCastAsDatetime(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("cast")) continue;
                int open = Next(t, i);
                if (open < 0 || !t[open].Is("(")) continue;
                int close = MatchingClose(t, open);
                int type = Prev(t, close);
                int asWord = Prev(t, type);
                if (close < 0 || !t[type].Is("datetime") || !t[asWord].Is("as")) continue;
                t[i].Text = "sqlce_todate";
                t[type].Text = "";
                t[asWord].Text = "";
            }
        }

        // '+' on strings is concatenation in SQL CE; SQLite adds them as numbers.
        private static void RewriteConcatenation(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+")) continue;
                int p = Prev(t, i);
                int n = Next(t, i);
                if (p < 0 || n < 0) continue;
                bool textSide = t[p].Kind == Kind.Text || t[n].Kind == Kind.Text;
                if (!textSide && t[p].Is(")"))
                {
                    int open = MatchingOpen(t, p);
                    int name = open > 0 ? Prev(t, open) : -1;
                    textSide = name >= 0 && StringFunctions.Contains(t[name].Text);
                }
                if (textSide) t[i].Text = "||";
            }
        }

        private static int MatchingOpen(List<Token> t, int close)
        {
            int depth = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].Is(")")) depth++;
                else if (t[i].Is("(") && --depth == 0) return i;
            }
            return -1;
        }

        // Start_Time-1: a date less a number of days.
        private static void RewriteDateMinusDays(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("-")) continue;
                int p = Prev(t, i);
                int n = Next(t, i);
                if (p < 0 || n < 0 || t[p].Kind != Kind.Word || t[n].Kind != Kind.Number) continue;
                if (!t[p].Text.EndsWith("_Time", StringComparison.OrdinalIgnoreCase)) continue;
                t[p].Text = "dateadd('day', -" + t[n].Text + ", " + t[p].Text + ")";
                for (int k = p + 1; k <= n; k++) t[k].Text = "";
            }
        }

        // DELETE T_X WHERE ... : SQL CE allows leaving out FROM.
        private static void RewriteDeleteWithoutFrom(List<Token> t)
        {
            int first = Next(t, -1);
            if (first < 0 || !t[first].Is("delete")) return;
            int n = Next(t, first);
            if (n >= 0 && !t[n].Is("from")) t[n].Text = "FROM " + t[n].Text;
        }

        #endregion

        #region Functions SQLite lacks

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Here only whole seconds come back, and as text; SQL CE GETDATE() returns a
                // datetime that includes milliseconds.
                return DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
        }

        // Counts the unit boundaries crossed between two dates, as SQL CE does (weeks start on Sunday).
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiffFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? a = ParseDate(args[1]);
                DateTime? b = ParseDate(args[2]);
                if (a == null || b == null) return null;
                DateTime x = a.Value, y = b.Value;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy":
                        return (long)(y.Year - x.Year);
                    case "month": case "mm": case "m":
                        return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "week": case "wk": case "ww":
                        return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7);
                    case "day": case "dd": case "d":
                        return (long)(y.Date - x.Date).Days;
                    case "hour": case "hh":
                        return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours);
                    case "minute": case "mi": case "n":
                        return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes);
                    default:
                        // Every unit not named above, such as quarter or millisecond, counts
                        // seconds here, while SQL CE counts in the unit asked for.
                        return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds);
                }
            }

            private static DateTime Trunc(DateTime d, long ticks)
            {
                return new DateTime(d.Ticks - d.Ticks % ticks);
            }
        }

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAddFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = ParseDate(args[2]);
                if (d == null || args[1] == null || args[1] is DBNull) return null;
                int n = Convert.ToInt32(args[1]);
                DateTime r;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": r = d.Value.AddYears(n); break;
                    case "month": case "mm": case "m": r = d.Value.AddMonths(n); break;
                    case "week": case "wk": case "ww": r = d.Value.AddDays(7 * n); break;
                    case "hour": case "hh": r = d.Value.AddHours(n); break;
                    case "minute": case "mi": case "n": r = d.Value.AddMinutes(n); break;
                    // Every unit not named above, second included, adds days here, while SQL CE
                    // adds the unit asked for; the result also loses any fraction of a second.
                    default: r = d.Value.AddDays(n); break;
                }
                return r.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
        }

        // CONVERT(type, value[, style]) with the type handed on as text.
        [SqliteFunction(Name = "sqlce_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class ConvertFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string type = Convert.ToString(args[0]).ToLowerInvariant();
                object value = args[1];
                int style = args.Length > 2 && args[2] != null && !(args[2] is DBNull) ? Convert.ToInt32(args[2]) : 0;
                if (value == null || value is DBNull) return null;
                if (type.StartsWith("datetime"))
                {
                    DateTime? d = ParseDate(value);
                    return d == null ? null : d.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
                }
                if (type.StartsWith("int") || type.StartsWith("bigint"))
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                string text;
                DateTime? date = value is string && style != 0 ? ParseDate(value) : null;
                if (date != null)
                {
                    switch (style)
                    {
                        case 102: text = date.Value.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture); break;
                        case 112: text = date.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture); break;
                        case 23: text = date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); break;
                        case 21: case 121: text = date.Value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); break;
                        default: text = date.Value.ToString(DateFormat, CultureInfo.InvariantCulture); break;
                    }
                }
                else
                {
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                Match m = Regex.Match(type, @"\((\d+)\)");
                if (m.Success)
                {
                    int length = int.Parse(m.Groups[1].Value);
                    if (text.Length > length) text = text.Substring(0, length);
                }
                return text;
            }
        }

        [SqliteFunction(Name = "sqlce_todate", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class ToDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = ParseDate(args[0]);
                return d == null ? null : d.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
        }

        // STR(n): the number right-aligned in ten characters.
        [SqliteFunction(Name = "str", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class StrFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                double value = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
                // Only the one-argument form is registered, so STR with a length or a number of
                // decimals finds no function here, though SQL CE accepts both.
                return Math.Round(value).ToString("0", CultureInfo.InvariantCulture).PadLeft(10);
            }
        }

        #endregion
    }
}
