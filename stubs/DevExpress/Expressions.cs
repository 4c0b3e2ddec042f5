// Part of the report-library stand-in (see Report.cs): the records a report prints and the small
// expression language its designer files write in calculated fields, expression bindings and
// formatting rules ([Field], ?Parameter, literals, comparisons, And/Or/Not, + - * /, Iif, Replace, ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Reporting
{
    /// <summary>One record of a report's data, with the report's calculated fields and parameters.</summary>
    internal class ReportRecord
    {
        public ReportRecord(XtraReport report, object row, int index)
        {
            Report = report; Row = row; Index = index;
        }

        public XtraReport Report { get; }
        public object Row { get; }
        public int Index { get; }

        public object GetField(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var calc = Report.CalculatedFields[name];
            if (calc != null) return Evaluate(calc.Expression);
            if (!string.IsNullOrEmpty(Report.DataMember) && name.StartsWith(Report.DataMember + ".", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(Report.DataMember.Length + 1);
            return DataAccess.GetPath(Row, name);
        }

        public object GetParameter(string name) => Report.Parameters[name]?.Value
            ?? Report.Parameters.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;

        public object Evaluate(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            return new ExpressionParser(expression, this).Parse();
        }

        public bool IsTrue(string expression) => ExpressionParser.ToBool(Evaluate(expression));
    }

    internal static class DataAccess
    {
        /// <summary>The rows a data source holds (a Type alone, a design-time schema, holds none).</summary>
        public static IList<object> Rows(object dataSource, string dataMember)
        {
            if (dataSource is DevExpress.DataAccess.ObjectBinding.ObjectDataSource ods)
            {
                dataSource = ods.DataSource;
                if (string.IsNullOrEmpty(dataMember)) dataMember = ods.DataMember;
            }
            if (dataSource == null || dataSource is Type) return new List<object>();
            if (dataSource is DataSet ds)
            {
                var table = !string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return table == null ? new List<object>() : table.DefaultView.Cast<object>().ToList();
            }
            if (dataSource is DataTable dt) return dt.DefaultView.Cast<object>().ToList();
            if (dataSource is DataView dv) return dv.Cast<object>().ToList();
            if (!string.IsNullOrEmpty(dataMember) && !(dataSource is IEnumerable))
                return Rows(GetPath(dataSource, dataMember), null);
            if (dataSource is IListSource ls) return ls.GetList().Cast<object>().ToList();
            if (dataSource is string || !(dataSource is IEnumerable)) return new List<object> { dataSource };
            return ((IEnumerable)dataSource).Cast<object>().ToList();
        }

        public static object GetPath(object row, string path)
        {
            object value = row;
            foreach (var part in path.Split('.'))
            {
                if (value == null) return null;
                value = GetMember(value, part);
            }
            return value;
        }

        private static object GetMember(object row, string name)
        {
            switch (row)
            {
                case DataRowView drv:
                    return drv.Row.Table.Columns.Contains(name) ? Unwrap(drv[name]) : null;
                case DataRow dr:
                    return dr.Table.Columns.Contains(name) ? Unwrap(dr[name]) : null;
                case IDictionary dict:
                    if (dict.Contains(name)) return dict[name];
                    foreach (DictionaryEntry e in dict)
                        if (string.Equals(e.Key?.ToString(), name, StringComparison.OrdinalIgnoreCase)) return e.Value;
                    return null;
            }
            var type = row.GetType();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            var prop = type.GetProperty(name, flags | BindingFlags.DeclaredOnly) ?? type.GetProperties(flags).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0);
            if (prop != null) return prop.GetValue(row, null);
            var field = type.GetField(name, flags);
            return field?.GetValue(row);
        }

        private static object Unwrap(object v) => v == DBNull.Value ? null : v;
    }

    internal static class TextUtil
    {
        public static string HtmlToText(string html)
        {
            var s = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<br\s*/?>|</p>|</div>|</li>|</tr>|</h[1-6]>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</td>|</th>", "  ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            s = System.Net.WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, "[ \t\r]+\n", "\n");
            return Regex.Replace(s, "\n{3,}", "\n\n").Trim();
        }

        public static string RtfToText(string rtf)
        {
            var sb = new StringBuilder();
            int depth = 0, skipDepth = -1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth == skipDepth) skipDepth = -1; depth--; continue; }
                if (c == '\\')
                {
                    var m = Regex.Match(rtf.Substring(i), @"^\\([a-z]+)(-?\d+)? ?|^\\'([0-9a-f]{2})|^\\(.)", RegexOptions.IgnoreCase);
                    i += m.Length - 1;
                    if (skipDepth >= 0) continue;
                    var word = m.Groups[1].Value;
                    if (word == "par" || word == "line") sb.Append('\n');
                    else if (word == "tab") sb.Append('\t');
                    else if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict") skipDepth = depth;
                    else if (m.Groups[3].Success) sb.Append((char)Convert.ToInt32(m.Groups[3].Value, 16));
                    else if (m.Groups[4].Success && m.Groups[4].Value != "*") sb.Append(m.Groups[4].Value);
                    continue;
                }
                if (skipDepth >= 0 || c == '\r' || c == '\n') continue;
                sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        /// <summary>Formats a bound value: "{0:...}" patterns or a bare .NET format string.</summary>
        public static string Format(object value, string format)
        {
            if (value == null) return "";
            // A bare date (no time of day) prints as the date alone.
            if (string.IsNullOrEmpty(format) && value is DateTime d && d.TimeOfDay == TimeSpan.Zero) return d.ToString("d", CultureInfo.CurrentCulture);
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                return format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, value)
                    : value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    /// <summary>A recursive-descent evaluator for report expressions.</summary>
    internal class ExpressionParser
    {
        private readonly string text;
        private readonly ReportRecord record;
        private int pos;

        public ExpressionParser(string text, ReportRecord record) { this.text = text; this.record = record; }

        public object Parse()
        {
            var v = ParseOr();
            SkipWs();
            if (pos < text.Length) throw new InvalidOperationException($"Unexpected '{text.Substring(pos)}' in expression '{text}'");
            return v;
        }

        private void SkipWs() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

        private bool Accept(string token, bool word = false)
        {
            SkipWs();
            if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (word && pos + token.Length < text.Length && (char.IsLetterOrDigit(text[pos + token.Length]) || text[pos + token.Length] == '_')) return false;
            pos += token.Length;
            return true;
        }

        private object ParseOr()
        {
            var left = ParseAnd();
            while (Accept("||") || Accept("or", true)) { var right = ParseAnd(); left = ToBool(left) || ToBool(right); }
            return left;
        }

        private object ParseAnd()
        {
            var left = ParseNot();
            while (Accept("&&") || Accept("and", true)) { var right = ParseNot(); left = ToBool(left) && ToBool(right); }
            return left;
        }

        private object ParseNot()
        {
            if (Accept("not", true) || (Peek('!') && !PeekAt(1, '='))) { if (text[pos] == '!') pos++; return !ToBool(ParseNot()); }
            return ParseComparison();
        }

        private bool Peek(char c) { SkipWs(); return pos < text.Length && text[pos] == c; }
        private bool PeekAt(int offset, char c) => pos + offset < text.Length && text[pos + offset] == c;

        private object ParseComparison()
        {
            var left = ParseAdditive();
            while (true)
            {
                string op = null;
                foreach (var o in new[] { "==", "!=", "<>", "<=", ">=", "=", "<", ">" })
                    if (Accept(o)) { op = o; break; }
                if (op == null) return left;
                var right = ParseAdditive();
                int c = Compare(left, right);
                switch (op)
                {
                    case "==": case "=": left = c == 0; break;
                    case "!=": case "<>": left = c != 0; break;
                    case "<": left = c < 0; break;
                    case ">": left = c > 0; break;
                    case "<=": left = c <= 0; break;
                    default: left = c >= 0; break;
                }
            }
        }

        private object ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (Accept("+"))
                {
                    var right = ParseMultiplicative();
                    // Numeric results of + - * / % and unary minus are always decimal in this
                    // stub. DevExpress keeps the operand types where it can (Int32 plus Int32
                    // stays Int32), so code that tests a result's type can see a difference here.
                    left = left is string || right is string ? Str(left) + Str(right) : (object)(ToDecimal(left) + ToDecimal(right));
                }
                else if (Accept("-")) left = ToDecimal(left) - ToDecimal(ParseMultiplicative());
                else return left;
            }
        }

        private object ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (Accept("*")) left = ToDecimal(left) * ToDecimal(ParseUnary());
                else if (Accept("/")) { var d = ToDecimal(ParseUnary()); left = d == 0 ? (object)null : ToDecimal(left) / d; }
                else if (Accept("%")) { var d = ToDecimal(ParseUnary()); left = d == 0 ? (object)null : ToDecimal(left) % d; }
                else return left;
            }
        }

        private object ParseUnary()
        {
            if (Accept("-")) return -ToDecimal(ParseUnary());
            return ParsePrimary();
        }

        private object ParsePrimary()
        {
            SkipWs();
            if (pos >= text.Length) throw new InvalidOperationException($"Unexpected end of expression '{text}'");
            char c = text[pos];
            if (c == '(') { pos++; var v = ParseOr(); Accept(")"); return v; }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                var name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return record.GetField(name);
            }
            if (c == '?')
            {
                pos++;
                return record.GetParameter(ReadIdentifier());
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (pos < text.Length)
                {
                    if (text[pos] == '\'')
                    {
                        if (PeekAt(1, '\'')) { sb.Append('\''); pos += 2; continue; }
                        pos++;
                        break;
                    }
                    sb.Append(text[pos++]);
                }
                return sb.ToString();
            }
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                var s = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return DateTime.Parse(s, CultureInfo.InvariantCulture);
            }
            if (char.IsDigit(c) || c == '.')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                var num = decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
                if (pos < text.Length && "mMdDfFlL".IndexOf(text[pos]) >= 0) pos++;
                return num;
            }
            var id = ReadIdentifier();
            if (id.Length == 0) throw new InvalidOperationException($"Unexpected '{c}' in expression '{text}'");
            switch (id.ToLowerInvariant())
            {
                case "true": return true;
                case "false": return false;
                case "null": return null;
            }
            if (!Accept("(")) return record.GetField(id);
            var args = new List<object>();
            if (!Accept(")"))
            {
                do args.Add(ParseOr()); while (Accept(","));
                Accept(")");
            }
            return Call(id, args);
        }

        private string ReadIdentifier()
        {
            SkipWs();
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.')) pos++;
            return text.Substring(start, pos - start);
        }

        private static object Call(string name, List<object> a)
        {
            switch (name.ToLowerInvariant())
            {
                case "iif":
                    for (int i = 0; i + 1 < a.Count; i += 2)
                        if (ToBool(a[i])) return a[i + 1];
                    return a.Count % 2 == 1 ? a[a.Count - 1] : null;
                case "replace": return Str(a[0]).Replace(Str(a[1]), Str(a[2]));
                case "concat": return string.Concat(a.Select(Str));
                case "len": return (decimal)Str(a[0]).Length;
                case "trim": return Str(a[0]).Trim();
                case "upper": return Str(a[0]).ToUpperInvariant();
                case "lower": return Str(a[0]).ToLowerInvariant();
                case "tostr": return Str(a[0]);
                case "substring":
                    {
                        var s = Str(a[0]);
                        int start = Math.Min((int)ToDecimal(a[1]), s.Length);
                        return a.Count > 2 ? s.Substring(start, Math.Min((int)ToDecimal(a[2]), s.Length - start)) : s.Substring(start);
                    }
                case "isnull": return a.Count > 1 ? a[0] ?? a[1] : (object)(a[0] == null);
                case "isnullorempty": return string.IsNullOrEmpty(Str(a[0]));
                case "contains": return Str(a[0]).Contains(Str(a[1]));
                case "startswith": return Str(a[0]).StartsWith(Str(a[1]));
                case "now": return DateTime.Now;
                case "today": return DateTime.Today;
                case "abs": return Math.Abs(ToDecimal(a[0]));
                case "round": return Math.Round(ToDecimal(a[0]), a.Count > 1 ? (int)ToDecimal(a[1]) : 0);
                case "formatstring": return string.Format(Str(a[0]), a.Skip(1).ToArray());
                // Only the functions listed above are known to this stub; any other name throws.
                // The DevExpress criteria language defines many more, such as date parts, date
                // arithmetic and aggregates, so an expression that works in a real report can fail
                // here.
                default: throw new InvalidOperationException($"Unknown function '{name}'");
            }
        }

        internal static string Str(object v) => v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        internal static bool ToBool(object v)
        {
            switch (v)
            {
                case null: return false;
                case bool b: return b;
                case string s: return bool.TryParse(s, out var r) ? r : s.Length > 0;
                default: return IsNumber(v) ? Convert.ToDecimal(v) != 0 : true;
            }
        }

        private static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;

        private static decimal ToDecimal(object v)
        {
            if (v == null) return 0;
            if (v is bool b) return b ? 1 : 0;
            if (IsNumber(v)) return Convert.ToDecimal(v);
            return decimal.TryParse(Str(v), NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0;
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
            if (a is Enum) a = Convert.ToInt64(a);
            if (b is Enum) b = Convert.ToInt64(b);
            if ((IsNumber(a) || a is bool) && (IsNumber(b) || b is bool)) return ToDecimal(a).CompareTo(ToDecimal(b));
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is bool || b is bool) return ToBool(a).CompareTo(ToBool(b));
            return string.Compare(Str(a), Str(b), StringComparison.Ordinal);
        }
    }
}
