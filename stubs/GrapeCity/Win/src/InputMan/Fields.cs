// Stand-in for InputMan field settings (GrapeCity.Win.Editors.Fields) and the number/date formatting they describe.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GrapeCity.Win.Editors.Fields
{
    public abstract class FieldBase { }
    public abstract class DateField : FieldBase { internal abstract string Pattern { get; } }
    public abstract class DateDisplayField : FieldBase { internal abstract string Pattern { get; } }
    public class DateLiteralField : DateField
    {
        public DateLiteralField() { }
        public DateLiteralField(string s) { Text = s; }
        public string Text { get; set; }
        internal override string Pattern => DateFormat.Quote(Text);
    }
    public class DateLiteralDisplayField : DateDisplayField
    {
        public DateLiteralDisplayField() { }
        public DateLiteralDisplayField(string s) { Text = s; }
        public string Text { get; set; }
        internal override string Pattern => DateFormat.Quote(Text);
    }
    public class DateMonthField : DateField { internal override string Pattern => "MM"; }
    public class DateMonthDisplayField : DateDisplayField { public bool ShowLeadingZero { get; set; } internal override string Pattern => ShowLeadingZero ? "MM" : "M"; }
    public class DateDayField : DateField { internal override string Pattern => "dd"; }
    public class DateDayDisplayField : DateDisplayField { public bool ShowLeadingZero { get; set; } internal override string Pattern => ShowLeadingZero ? "dd" : "d"; }
    public class DateEraField : DateField { internal override string Pattern => "ggg"; }
    public class DateEraDisplayField : DateDisplayField { internal override string Pattern => "ggg"; }
    public class DateEraYearField : DateField { internal override string Pattern => "ee"; }
    public class DateEraYearDisplayField : DateDisplayField
    {
        public bool ShowLeadingZero { get; set; }
        public bool ShowTraditionalFirstYear { get; set; }
        internal override string Pattern => (ShowLeadingZero ? "ee" : "e") + (ShowTraditionalFirstYear ? "!" : "");
    }
    public abstract class NumberDisplayField : FieldBase { }
    public class NumberIntegerPartDisplayField : NumberDisplayField
    {
        public int[] GroupSizes { get; set; } = { 3 };
        public int MinDigits { get; set; } = 1;
    }
    public class NumberSignDisplayField : NumberDisplayField { }
    public class NumberDecimalPartField : FieldBase { public int MaxDigits { get; set; } = 2; }
    public class NumberIntegerPartField : FieldBase
    {
        public char GroupSeparator { get; set; } = ',';
        public int[] GroupSizes { get; set; } = { 3 };
        public int MaxDigits { get; set; } = 9;
        public int MinDigits { get; set; } = 1;
    }
    public class NumberSignField : FieldBase { public string NegativePattern { get; set; } = "-"; }
}

namespace GrapeCity.Win.Editors
{
    /// <summary>数値の表示書式（整数部の桁・区切り、小数部の桁、負号）</summary>
    internal sealed class NumberFormat
    {
        public int IntMax = 9, IntMin = 1, DecMax;
        public int[] Groups = { 3 };
        public char Separator = ',';
        public string Negative = "-";

        public string Format(decimal v)
        {
            bool neg = v < 0;
            v = Math.Abs(v);
            string s = v.ToString("0." + new string('#', Math.Max(DecMax, 0)), CultureInfo.InvariantCulture);
            if (DecMax <= 0) s = decimal.Truncate(v).ToString(CultureInfo.InvariantCulture);
            int dot = s.IndexOf('.');
            string ip = dot < 0 ? s : s.Substring(0, dot), dp = dot < 0 ? "" : s.Substring(dot);
            if (ip == "0" && IntMin == 0 && dp.Length > 0) ip = "";
            if (ip.Length < IntMin) ip = ip.PadLeft(IntMin, '0');
            ip = Group(ip);
            string r = ip + dp;
            if (r.Length == 0) r = "0";
            return neg ? (Negative ?? "-") + r : r;
        }

        string Group(string ip)
        {
            if (Separator == '\0' || Groups == null || Groups.Length == 0 || Groups[0] <= 0) return ip;
            var parts = new List<string>();
            int end = ip.Length, gi = 0, size = Groups[0];
            while (end > 0)
            {
                int n = Math.Min(size, end);
                parts.Insert(0, ip.Substring(end - n, n));
                end -= n;
                if (gi + 1 < Groups.Length && Groups[gi + 1] > 0) size = Groups[++gi];
            }
            return string.Join(Separator.ToString(), parts);
        }

        /// <summary>入力文字列を数値にする（区切り・負号を解釈）</summary>
        public bool TryParse(string text, out decimal? value)
        {
            value = null;
            if (text == null) return true;
            string t = text.Trim();
            if (t.Length == 0) return true;
            bool neg = false;
            if (!string.IsNullOrEmpty(Negative) && t.StartsWith(Negative)) { neg = true; t = t.Substring(Negative.Length); }
            if (t.StartsWith("-") || t.StartsWith("▲") || t.StartsWith("△")) { neg = true; t = t.Substring(1); }
            t = t.Replace(",", "").Replace(Separator == '\0' ? "," : Separator.ToString(), "").Trim();
            t = ToHalfWidth(t);
            if (!decimal.TryParse(t, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var d)) return false;
            value = neg ? -d : d;
            return true;
        }

        internal static string ToHalfWidth(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (var c in s) sb.Append(c >= '０' && c <= '９' ? (char)(c - '０' + '0') : c == '．' ? '.' : c == '－' ? '-' : c);
            return sb.ToString();
        }
    }

    /// <summary>和暦を含む日付の書式と解釈</summary>
    internal static class DateFormat
    {
        static readonly (DateTime Start, string Name, string Abbr)[] Eras =
        {
            (new DateTime(2019, 5, 1), "令和", "R"), (new DateTime(1989, 1, 8), "平成", "H"),
            (new DateTime(1926, 12, 25), "昭和", "S"), (new DateTime(1912, 7, 30), "大正", "T"), (new DateTime(1868, 9, 8), "明治", "M"),
        };

        internal static string Quote(string s) => "'" + (s ?? "").Replace("'", "''") + "'";

        static int EraOf(DateTime d) { for (int i = 0; i < Eras.Length; i++) if (d >= Eras[i].Start) return i; return Eras.Length - 1; }

        static IEnumerable<string> Tokens(string pattern)
        {
            int i = 0;
            while (i < pattern.Length)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < pattern.Length) { if (pattern[i] == '\'') { if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(pattern[i++]); }
                    yield return sb.ToString();
                    continue;
                }
                int j = i;
                if ("gyMdHhmse".IndexOf(c) >= 0) while (j < pattern.Length && pattern[j] == c) j++; else j = i + 1;
                if (c == 'e' && j < pattern.Length && pattern[j] == '!') j++;
                yield return pattern.Substring(i, j - i);
                i = j;
            }
        }

        public static string Format(DateTime d, string pattern)
        {
            if (string.IsNullOrEmpty(pattern)) return d.ToString("yyyy/MM/dd");
            var sb = new StringBuilder();
            int era = EraOf(d);
            int ey = d.Year - Eras[era].Start.Year + 1;
            foreach (var t in Tokens(pattern))
            {
                switch (t[0])
                {
                    case '\'': sb.Append(t.Substring(1)); break;
                    case 'g': sb.Append(t.Length == 1 ? Eras[era].Abbr : t.Length == 2 ? Eras[era].Name.Substring(0, 1) : Eras[era].Name); break;
                    case 'e': sb.Append(t.EndsWith("!") && ey == 1 ? "元" : ey.ToString(t.TrimEnd('!').Length >= 2 ? "00" : "0")); break;
                    case 'y': sb.Append(t.Length <= 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000")); break;
                    case 'M': sb.Append(d.Month.ToString(t.Length >= 2 ? "00" : "0")); break;
                    case 'd': sb.Append(d.Day.ToString(t.Length >= 2 ? "00" : "0")); break;
                    case 'H': sb.Append(d.Hour.ToString(t.Length >= 2 ? "00" : "0")); break;
                    case 'h': sb.Append((d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString(t.Length >= 2 ? "00" : "0")); break;
                    case 'm': sb.Append(d.Minute.ToString(t.Length >= 2 ? "00" : "0")); break;
                    case 's': sb.Append(d.Second.ToString(t.Length >= 2 ? "00" : "0")); break;
                    default: sb.Append(t); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>西暦・和暦（元号名・略号）、区切りあり/なしの入力を日付にする</summary>
        public static bool TryParse(string text, string pattern, out DateTime value)
        {
            value = default;
            if (string.IsNullOrWhiteSpace(text)) return false;
            string s = NumberFormat.ToHalfWidth(text.Trim());
            int era = -1;
            for (int i = 0; i < Eras.Length && era < 0; i++)
                if (s.Contains(Eras[i].Name) || s.Contains(Eras[i].Name.Substring(0, 1)) || Regex.IsMatch(s, "^" + Eras[i].Abbr + "(?=[0-9元])", RegexOptions.IgnoreCase)) era = i;
            s = s.Replace("元", "1");
            bool patternEra = pattern != null && (pattern.Contains("g") || pattern.Contains("e"));
            var nums = Regex.Matches(s, "[0-9]+").Cast<Match>().Select(m => m.Value).ToList();
            var parts = new List<int>();
            if (nums.Count == 1 && nums[0].Length == 8 && era < 0) parts.AddRange(new[] { int.Parse(nums[0].Substring(0, 4)), int.Parse(nums[0].Substring(4, 2)), int.Parse(nums[0].Substring(6, 2)) });
            else if (nums.Count == 1 && nums[0].Length == 6) parts.AddRange(new[] { int.Parse(nums[0].Substring(0, 2)), int.Parse(nums[0].Substring(2, 2)), int.Parse(nums[0].Substring(4, 2)) });
            else if (nums.Count == 1 && nums[0].Length == 4 && !patternEra && era < 0) parts.AddRange(new[] { DateTime.Today.Year, int.Parse(nums[0].Substring(0, 2)), int.Parse(nums[0].Substring(2, 2)) });
            else foreach (var n in nums) if (n.Length <= 9) parts.Add(int.Parse(n));
            if (parts.Count == 2) parts.Insert(0, era >= 0 || patternEra ? DateTime.Today.Year - Eras[EraOf(DateTime.Today)].Start.Year + 1 : DateTime.Today.Year);
            if (parts.Count < 3) return false;
            int y = parts[0];
            if (era >= 0) y = Eras[era].Start.Year + y - 1;
            else if (y < 100 && patternEra) y = Eras[EraOf(DateTime.Today)].Start.Year + y - 1;
            else if (y < 100) y += 2000;
            try
            {
                value = new DateTime(y, parts[1], parts[2], parts.Count > 3 ? parts[3] : 0, parts.Count > 4 ? parts[4] : 0, parts.Count > 5 ? parts[5] : 0);
                return true;
            }
            catch (ArgumentOutOfRangeException) { return false; }
        }
    }
}
