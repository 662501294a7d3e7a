// Stand-in for Microsoft SQL Server: translates T-SQL expressions and queries into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn.Engine
{
    /// <summary>
    /// Turns a range of T-SQL tokens into PostgreSQL text, putting variable and session values into
    /// Ps as numbered parameters and keeping alias names and CAST types in Names and Types for the
    /// caller.
    /// </summary>
    sealed class Tx
    {
        readonly Session S; readonly Scope Sc; readonly List<Tok> t;
        public readonly List<NpgsqlParameter> Ps = new List<NpgsqlParameter>();
        public readonly Dictionary<string, string> Names = new Dictionary<string, string>();
        /// <summary>The T-SQL types of result columns named after a CAST or CONVERT (bit, tinyint, money are kept in wider PostgreSQL types).</summary>
        public readonly Dictionary<string, TType> Types = new Dictionary<string, TType>();
        readonly Dictionary<Var, string> vars = new Dictionary<Var, string>();

        public Tx(Session s, Scope sc, List<Tok> toks, Tx shared = null) { S = s; Sc = sc; t = toks; if (shared != null) Ps = shared.Ps; }

        static readonly HashSet<string> Kw = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","EXISTS","BETWEEN","LIKE","ESCAPE","CASE","WHEN","THEN","ELSE","END","AS",
            "ON","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","GROUP","BY","ORDER","HAVING","UNION","ALL","DISTINCT","ASC","DESC","INSERT",
            "INTO","VALUES","UPDATE","SET","DELETE","CREATE","TABLE","ALTER","ADD","DROP","COLUMN","CONSTRAINT","PRIMARY","KEY","FOREIGN","REFERENCES",
            "DEFAULT","UNIQUE","CHECK","OVER","PARTITION","ANY","SOME","EXCEPT","INTERSECT","INDEX","CASCADE","TRUNCATE","PERCENT","FOR","MERGE","USING","MATCHED" };

        public static string Q(string name)
        {
            string f = Lexer.Fold(name);
            if (Encoding.UTF8.GetByteCount(f) > 63) { var sb = new StringBuilder(); foreach (var ch in f) { if (Encoding.UTF8.GetByteCount(sb.ToString() + ch) > 63) break; sb.Append(ch); } f = sb.ToString(); }
            return "\"" + f.Replace("\"", "\"\"") + "\"";
        }
        public static string PgName(string name) { var q = Q(name); return q.Substring(1, q.Length - 2).Replace("\"\"", "\""); }

        public string P(object v, TType ty)
        {
            if (v is bool bv) v = bv ? 1 : 0;
            var p = new NpgsqlParameter { Value = v ?? DBNull.Value };
            p.NpgsqlDbType = ty.Name switch
            {
                "bit" or "tinyint" or "smallint" => NpgsqlDbType.Smallint,
                "int" => NpgsqlDbType.Integer,
                "bigint" => NpgsqlDbType.Bigint,
                "money" or "smallmoney" or "decimal" or "numeric" => NpgsqlDbType.Numeric,
                "float" => NpgsqlDbType.Double,
                "real" => NpgsqlDbType.Real,
                "date" => NpgsqlDbType.Date,
                "datetime" or "datetime2" or "smalldatetime" => NpgsqlDbType.Timestamp,
                "binary" or "varbinary" or "image" => NpgsqlDbType.Bytea,
                "uniqueidentifier" => NpgsqlDbType.Uuid,
                "time" => NpgsqlDbType.Time,
                _ => NpgsqlDbType.Text
            };
            if (p.Value is DBNull && p.NpgsqlDbType == NpgsqlDbType.Text) p.NpgsqlDbType = NpgsqlDbType.Unknown; // an untyped NULL converts to the column it meets, as in SQL Server
            if (p.Value is DateTime d && d.Kind == DateTimeKind.Utc) p.Value = DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
            if (!(p.Value is DBNull))
                p.Value = p.NpgsqlDbType switch
                {
                    NpgsqlDbType.Smallint => Convert.ToInt16(p.Value), NpgsqlDbType.Integer => Convert.ToInt32(p.Value), NpgsqlDbType.Bigint => Convert.ToInt64(p.Value),
                    NpgsqlDbType.Numeric => Convert.ToDecimal(p.Value), NpgsqlDbType.Double => Convert.ToDouble(p.Value), NpgsqlDbType.Text => p.Value is string ? p.Value : TType.Text(p.Value),
                    _ => p.Value
                };
            Ps.Add(p);
            string cast = ty.Name switch { "money" => "::numeric(19,4)", "decimal" or "numeric" when ty != TType.Numeric => $"::numeric({ty.Prec},{ty.Scale})", "bit" or "tinyint" or "smallint" => "::smallint", "int" => "::int", _ => "" };
            return "$" + Ps.Count + cast;
        }

        public string Lit(object v) => v is DBNull || v == null ? "NULL" : v is string s ? "'" + s.Replace("'", "''") + "'" : TType.Text(v);

        /// <summary>Translates tokens [a,b) into PostgreSQL text.</summary>
        public string Range(int a, int b)
        {
            var sb = new StringBuilder();
            int depth = 0; var limits = new Dictionary<int, string>(); var inFrom = new HashSet<int>();
            for (int i = a; i < b; i++)
            {
                var x = t[i]; var prev = i > 0 ? t[i - 1] : null;
                switch (x.K)
                {
                    case TK.Str:
                        if (prev != null && prev.Kw("AS")) { sb.Append(' ').Append(Q(x.V)); Names[Lexer.Fold(x.V)] = x.V; continue; }
                        sb.Append(' ').Append(Lit(x.V));
                        if (i + 1 < b && t[i + 1].Op("+") || prev != null && prev.Op("+")) sb.Append("::text");
                        continue;
                    case TK.Num:
                        if (x.V.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) sb.Append(" '\\x").Append(x.V.Substring(2)).Append("'::bytea");
                        else sb.Append(' ').Append(x.V);
                        continue;
                    case TK.Var:
                        sb.Append(' ').Append(Var(x));
                        if ((prev == null || prev.Op(",") || prev.Kw("SELECT") || prev.Kw("DISTINCT")) && Sc?.Get(x.V) is Var tv && tv.Table == null) Typed(i, tv.Type);
                        continue;
                    case TK.Op:
                        if (x.V == "(") { depth++; sb.Append('('); }
                        else if (x.V == ")")
                        {
                            if (limits.Remove(depth, out var lim)) sb.Append(" LIMIT ").Append(lim);
                            inFrom.Remove(depth); depth--; sb.Append(')');
                        }
                        else if (x.V == "!<") sb.Append(" >=");
                        else if (x.V == "!>") sb.Append(" <=");
                        else sb.Append(' ').Append(x.V);
                        continue;
                }
                // identifiers and keywords
                if (x.K == TK.Ident && x.V.StartsWith("#") == false && Kw.Contains(x.V) && !(i + 1 < b && t[i + 1].Op(".")))
                {
                    string u = x.V.ToUpperInvariant();
                    if (u == "FROM") inFrom.Add(depth);
                    else if (u == "WHERE" || u == "GROUP" || u == "ORDER" || u == "HAVING" || u == "UNION" || u == "SET" || u == "ON") inFrom.Remove(depth);
                    if (u == "UNION" && limits.Remove(depth, out var l2)) sb.Append(" LIMIT ").Append(l2);
                    // LIKE always becomes a case-insensitive ILIKE or ~* match here, whatever the
                    // collation, while in SQL Server the case sensitivity of LIKE follows the
                    // collation of its operands.
                    if (u == "LIKE" || u == "NOT" && i + 1 < b && t[i + 1].Kw("LIKE"))
                    {
                        int pi = u == "NOT" ? i + 2 : i + 1;
                        if (t[pi].K == TK.Str && t[pi].V.Contains('[') && !(pi + 1 < b && t[pi + 1].Kw("ESCAPE"))) // [..] wildcards: a regular expression
                        { sb.Append(u == "NOT" ? " COLLATE \"C\" !~* " : " COLLATE \"C\" ~* ").Append(Lit(LikeRegex(t[pi].V))); i = pi; continue; }
                        sb.Append(u == "NOT" ? " COLLATE \"C\" NOT ILIKE" : " COLLATE \"C\" ILIKE"); if (u == "NOT") i++; continue;
                    }
                    sb.Append(' ').Append(u);
                    continue;
                }
                if (x.Kw("TOP"))
                {
                    int j = i + 1; string lim;
                    if (t[j].Op("(")) { int e = Close(j); lim = "(" + Range(j + 1, e) + ")"; i = e; }
                    else { lim = t[j].K == TK.Var ? Var(t[j]) : t[j].V; i = j; }
                    // TOP n PERCENT raises an error in this stub; SQL Server accepts it and
                    // returns that share of the rows.
                    if (t[i + 1].Kw("PERCENT")) throw new TsqlError(102, "TOP PERCENT is not supported.", x.Line);
                    limits[depth] = lim; continue;
                }
                // Any collation name after COLLATE is skipped and tsql_ci used in its place, so a
                // case-sensitive collation named in the query has no effect here, unlike SQL
                // Server.
                if (x.Kw("COLLATE")) { sb.Append(" COLLATE tsql_ci"); i++; continue; }
                if (Frame(i)) { sb.Append(' ').Append(x.V.ToUpperInvariant()); continue; }
                // Table hints in WITH (...) and the words NOLOCK and ROWLOCK are dropped with no
                // effect in this stub, while SQL Server applies them; NOLOCK there reads
                // uncommitted rows.
                if (x.Kw("WITH") && t[i + 1].Op("(")) { i = Close(i + 1); continue; } // table hints
                if (x.Kw("NOLOCK") || x.Kw("ROWLOCK")) continue;
                // dotted name
                var parts = new List<string>(); int k = i;
                while (true)
                {
                    if (t[k].IsName) { parts.Add(t[k].V); k++; } else if (t[k].Op("*")) { parts.Add("*"); k++; break; } else parts.Add("");
                    if (k < b && t[k].Op(".")) { k++; continue; }
                    break;
                }
                i = k - 1;
                if (parts.Count > 1 && (parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) || parts[0] == "") && parts.Count == 2) parts.RemoveAt(0);
                if (parts.Count >= 3 && parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0); // dbo.table.column
                else if (parts.Count == 4 && parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveRange(0, 2); // db.dbo.table.column
                else if (parts.Count == 3 && parts[1] == "") parts.RemoveRange(0, 2);
                else if (parts.Count == 3 && parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveRange(0, 2);
                if (k < b && t[k].Op("(") && t[i].K == TK.Ident)
                {
                    int e = Close(k);
                    sb.Append(' ').Append(Call(parts[parts.Count - 1], k, e, x.Line));
                    i = e; continue;
                }
                foreach (var pp in parts) if (!Names.ContainsKey(Lexer.Fold(pp))) Names[Lexer.Fold(pp)] = pp;
                if (parts.Count == 1)
                {
                    string n = parts[0];
                    bool tablePos = prev != null && (prev.Kw("FROM") || prev.Kw("JOIN") || prev.Op(",") && inFrom.Contains(depth));
                    string temp = Sc?.Temp(n);
                    if (temp != null)
                    {
                        sb.Append(' ').Append(temp);
                        var nx = t[i + 1];
                        if (tablePos && temp != Q(n) && (i + 1 >= b || !(nx.Kw("AS") || nx.K == TK.QIdent || nx.K == TK.Ident && !Kw.Contains(nx.V) && !nx.Kw("WITH")))) sb.Append(" AS ").Append(Q(n));
                        continue;
                    }
                    if (n.StartsWith("#")) throw new TsqlError(208, $"Invalid object name '{n}'.", x.Line);
                    if (tablePos && S.View(n) is string vsql)
                    {
                        foreach (var kv in S.ViewNames(n)) Names.TryAdd(kv.Key, kv.Value);
                        sb.Append(" (").Append(vsql).Append(')');
                        var nx = t[i + 1];
                        if (i + 1 >= b || !(nx.Kw("AS") || nx.K == TK.QIdent || nx.K == TK.Ident && !Kw.Contains(nx.V) && !nx.Kw("WITH"))) sb.Append(" AS ").Append(Q(n));
                        continue;
                    }
                    sb.Append(' ').Append(Q(n));
                }
                else if (parts[0].Equals("sys", StringComparison.OrdinalIgnoreCase) || parts[0].Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                    sb.Append(' ').Append(parts[0].ToLowerInvariant()).Append('.').Append(Q(parts[1]));
                else sb.Append(' ').Append(string.Join(".", parts.Select((p, n) => p == "*" ? "*" : n == 0 && Sc?.Temp(p) is string tp ? (tp != Q(p) ? Q(p) : tp) : Q(p))));
            }
            if (limits.Remove(0, out var l0)) sb.Append(" LIMIT ").Append(l0);
            return sb.ToString();
        }

        /// <summary>A T-SQL LIKE pattern with [..] wildcards as an anchored regular expression.</summary>
        static string LikeRegex(string p)
        {
            var sb = new StringBuilder("^");
            for (int k = 0; k < p.Length; k++)
            {
                char c = p[k];
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && p.IndexOf(']', k + 1) is int e && e > k)
                {
                    string cls = p.Substring(k + 1, e - k - 1); k = e;
                    sb.Append('[').Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                }
                else if ("\\.^$|?*+()[]{}".IndexOf(c) >= 0) sb.Append('\\').Append(c);
                else sb.Append(c);
            }
            return sb.Append('$').ToString();
        }

        /// <summary>Notes the type of a CAST/CONVERT that a result column is named after.</summary>
        void Typed(int close, TType ty)
        {
            var n = t[close + 1]; if (n.Kw("AS")) n = t[close + 2];
            if (n.K == TK.QIdent || n.K == TK.Str || n.K == TK.Ident && !Kw.Contains(n.V)) Types[Lexer.Fold(n.V)] = ty;
        }

        /// <summary>[a,b) translated; a money value turned into a string has two decimals, as SQL Server writes it.</summary>
        string Money(int a, int b, TType to)
        {
            string s = Range(a, b);
            if (!to.IsString) return s;
            string col = t[b - 1].IsName && (b - a == 1 || b - a == 3 && t[a + 1].Op(".")) ? Tx.PgName(t[b - 1].V) : null;
            bool money = b - a == 1 && t[a].K == TK.Var && Sc?.Get(t[a].V) is Var v && v.Table == null && v.Type.Name.Contains("money")
                || col != null && S.ColumnTypes(col) is var tys && tys.Count > 0 && tys.All(x => x.Name.Contains("money"))
                || t[a].Kw("CAST") && t[a + 1].Op("(") && Close(a + 1) == b - 1 && t[b - 2].Kw("money") && t[b - 3].Kw("AS");
            return money ? $"round({s}, 2)" : s;
        }

        /// <summary>A word of a window frame (ROWS BETWEEN UNBOUNDED PRECEDING AND CURRENT ROW).</summary>
        bool Frame(int i)
        {
            var x = t[i]; if (x.K != TK.Ident) return false;
            var p = i > 0 ? t[i - 1] : null; var n = t[i + 1];
            if (x.Kw("ROWS") || x.Kw("RANGE")) return n.Kw("UNBOUNDED") || n.Kw("BETWEEN") || n.Kw("CURRENT") || n.K == TK.Num && t[i + 2].Kw("PRECEDING");
            if (x.Kw("UNBOUNDED") || x.Kw("CURRENT")) return p != null && (p.Kw("ROWS") || p.Kw("RANGE") || p.Kw("BETWEEN") || p.Kw("AND"));
            if (x.Kw("PRECEDING") || x.Kw("FOLLOWING")) return p != null && (p.Kw("UNBOUNDED") || p.K == TK.Num);
            if (x.Kw("ROW")) return p != null && p.Kw("CURRENT");
            return false;
        }

        public int Close(int open)
        {
            int d = 0;
            for (int j = open; ; j++)
            {
                if (t[j].K == TK.End) throw new TsqlError(102, "Incorrect syntax near ')'.", t[open].Line);
                if (t[j].Op("(")) d++;
                else if (t[j].Op(")") && --d == 0) return j;
            }
        }

        /// <summary>Splits [a,b) at top-level commas.</summary>
        public List<(int a, int b)> Split(int a, int b)
        {
            var r = new List<(int, int)>(); int d = 0, s = a, cd = 0;
            for (int j = a; j < b; j++)
            {
                if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--;
                else if (t[j].Kw("CASE")) cd++; else if (t[j].Kw("END") && cd > 0) cd--;
                else if (d == 0 && cd == 0 && t[j].Op(",")) { r.Add((s, j)); s = j + 1; }
            }
            if (b > s) r.Add((s, b));
            return r;
        }

        string Var(Tok x)
        {
            string n = x.V.ToLowerInvariant();
            switch (n)
            {
                case "@@rowcount": return P(S.RowCount, TType.Int);
                case "@@error": return P(S.LastError, TType.Int);
                case "@@fetch_status": return P(S.FetchStatus, TType.Int);
                case "@@identity": return P(S.Identity, TType.Identity);
                // @@SPID gives the PostgreSQL backend process id, not a SQL Server session id.
                case "@@spid": return "pg_backend_pid()";
                case "@@trancount": return P(S.TranCount, TType.Int);
                // @@SERVERNAME, @@VERSION and @@DATEFIRST give fixed values here; in SQL Server
                // @@DATEFIRST follows SET DATEFIRST and the session language.
                case "@@servername": return "'SQLSTANDIN'";
                case "@@version": return "'Microsoft SQL Server 2017 (stand-in)'";
                case "@@datefirst": return "7";
            }
            var v = Sc.Get(x.V) ?? throw new TsqlError(137, $"Must declare the scalar variable \"{x.V}\".", x.Line);
            if (v.Table != null) return v.Table;
            if (!vars.TryGetValue(v, out var ph)) vars[v] = ph = P(v.Value, v.Type);
            return ph;
        }

        static string Part(Tok p) => Lexer.Fold(p.V);

        string Call(string name, int open, int close, int line)
        {
            string u = name.ToUpperInvariant();
            var args = Split(open + 1, close);
            string A(int n) => n < args.Count ? Range(args[n].a, args[n].b) : throw new TsqlError(174, $"The {name.ToLowerInvariant()} function requires more arguments.", line);
            string Dt(int n) { var s = A(n); return args[n].b - args[n].a == 1 && t[args[n].a].K == TK.Str ? s + "::timestamp" : s; }
            switch (u)
            {
                case "ISNULL":
                    // ISNULL becomes COALESCE, so the result type is not forced to the first
                    // argument's type as in SQL Server, where a longer replacement is cut to that
                    // type's length.
                    if (args[0].b - args[0].a == 1 && t[args[0].a].K == TK.Var && Sc?.Get(t[args[0].a].V) is Var iv && iv.Table == null && !iv.Type.IsString
                        && args[1].b - args[1].a == 1 && t[args[1].a].K == TK.Str) return $"COALESCE({A(0)}, {P(iv.Type.Convert(t[args[1].a].V), iv.Type)})";
                    return $"COALESCE({A(0)}, {A(1)})";
                case "LEN": return $"length(rtrim(({A(0)})::text))";
                // DATALENGTH counts the bytes of the value written as text, so DATALENGTH(1) gives
                // 1 here where SQL Server gives 4 for an int.
                case "DATALENGTH": return $"octet_length(({A(0)})::text)";
                case "SUBSTRING": return $"substr(({A(0)})::text, {A(1)}, {A(2)})";
                case "CHARINDEX": return args.Count > 2 ? $"tsql_charindex(({A(0)})::text COLLATE \"C\", ({A(1)})::text COLLATE \"C\", {A(2)})" : $"strpos(({A(1)})::text COLLATE \"C\", ({A(0)})::text COLLATE \"C\")";
                case "LEFT": case "RIGHT": return $"{u.ToLowerInvariant()}(({A(0)})::text, {A(1)})";
                case "LTRIM": case "RTRIM": case "UPPER": case "LOWER": return $"{u.ToLowerInvariant()}(({A(0)})::text)";
                case "TRIM": return $"btrim(({A(0)})::text)";
                case "SPACE": return $"repeat(' ', {A(0)})";
                case "CHAR": case "NCHAR": return $"chr({A(0)})";
                case "UNICODE": return $"ascii(({A(0)})::text)";
                case "STR": return $"lpad(round(({A(0)})::numeric, {(args.Count > 2 ? A(2) : "0")})::text, {(args.Count > 1 ? A(1) : "10")})";
                case "REPLICATE": return $"repeat(({A(0)})::text, {A(1)})";
                case "REPLACE": return $"replace(({A(0)})::text COLLATE \"C\", ({A(1)})::text COLLATE \"C\", ({A(2)})::text COLLATE \"C\")";
                case "GETDATE": case "CURRENT_TIMESTAMP": return "clock_timestamp()::timestamp(3)";
                case "SYSDATETIME": return "clock_timestamp()::timestamp";
                case "SYSUTCDATETIME": case "GETUTCDATE": return "(clock_timestamp() AT TIME ZONE 'UTC')";
                case "DATEADD": return $"tsql_dateadd('{Part(t[args[0].a])}', {A(1)}, {Dt(2)})";
                case "DATEDIFF": return $"tsql_datediff('{Part(t[args[0].a])}', {Dt(1)}, {Dt(2)})";
                case "DATEPART": return $"tsql_datepart('{Part(t[args[0].a])}', {Dt(1)})";
                case "YEAR": case "MONTH": case "DAY": return $"CAST(EXTRACT({u} FROM {Dt(0)}) AS int)";
                case "EOMONTH": return $"(date_trunc('month', {Dt(0)}) + interval '1 month' - interval '1 day')::date";
                case "CAST":
                    {
                        int asI = args[0].b - 1; while (!t[asI].Kw("AS")) asI--;
                        int ti = asI + 1; var ty = TType.Parse(t, ref ti); if (ty.IsString && !t[asI + 2].Op("(")) ty.Len = 30;
                        Typed(close, ty);
                        return $"CAST({Money(args[0].a, asI, ty)} AS {ty.Pg()})";
                    }
                case "CONVERT":
                    {
                        int ti = args[0].a; var ty = TType.Parse(t, ref ti); string v = args.Count > 2 ? A(1) : Money(args[1].a, args[1].b, ty); if (ty.IsString && !t[args[0].a + 1].Op("(")) ty.Len = 30;
                        Typed(close, ty);
                        if (args.Count > 2 && ty.IsString)
                        {
                            // Only the styles listed are mapped; any other style number is ignored
                            // and the value cast plainly, while SQL Server honours many more
                            // styles.
                            string fmt = A(2).Trim() switch { "111" => "YYYY/MM/DD", "112" => "YYYYMMDD", "120" => "YYYY-MM-DD HH24:MI:SS", "121" => "YYYY-MM-DD HH24:MI:SS.MS", "23" => "YYYY-MM-DD", "108" => "HH24:MI:SS", "11" => "YY/MM/DD", "102" => "YYYY.MM.DD", "101" => "MM/DD/YYYY", "103" => "DD/MM/YYYY", _ => null };
                            if (fmt != null) return $"CAST(to_char({v}, '{fmt}') AS {ty.Pg()})";
                        }
                        return $"CAST({v} AS {ty.Pg()})";
                    }
                case "FORMAT":
                    {
                        // FORMAT needs a string literal as its format here and ignores a culture
                        // argument; SQL Server accepts any expression and uses .NET format
                        // strings, which this mapping covers only in part.
                        string f = args.Count > 1 && t[args[1].a].K == TK.Str ? t[args[1].a].V : throw new TsqlError(8116, "FORMAT needs a literal format.", line);
                        var pg = new StringBuilder(); var map = new[] { ("yyyy", "YYYY"), ("yy", "YY"), ("MM", "MM"), ("dd", "DD"), ("HH", "HH24"), ("mm", "MI"), ("ss", "SS"), ("M", "FMMM"), ("d", "FMDD"), ("#,##0", "FM9,999,999,999,990"), ("0", "FM0") };
                        for (int j = 0; j < f.Length;)
                        {
                            var m = map.FirstOrDefault(q => string.CompareOrdinal(f, j, q.Item1, 0, q.Item1.Length) == 0);
                            if (m.Item1 != null) { pg.Append(m.Item2); j += m.Item1.Length; } else pg.Append(f[j++] == '"' ? "\\\"" : f[j - 1].ToString());
                        }
                        return $"to_char({A(0)}, '{pg}')";
                    }
                case "ROUND": return args.Count > 2 ? $"CASE WHEN {A(2)} = 0 THEN round(({A(0)})::numeric, {A(1)}) ELSE trunc(({A(0)})::numeric, {A(1)}) END" : $"round(({A(0)})::numeric, {A(1)})";
                case "CEILING": return $"ceil({A(0)})";
                case "COUNT": return $"CAST(count({Range(open + 1, close)}) AS int)";
                case "SUM": return $"tsql_sum({Range(open + 1, close)})";
                case "COUNT_BIG": return $"count({Range(open + 1, close)})";
                case "OBJECT_ID": return args.Count > 1 ? $"object_id({A(0)}, {A(1)})" : $"object_id({A(0)})";
                // DB_NAME returns the session database and ignores any database id given, unlike
                // SQL Server; the user name functions below likewise ignore an argument.
                case "DB_NAME": return Lit(S.Database);
                case "HOST_NAME": return Lit(S.HostName);
                case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": return Lit(S.User);
                case "SCOPE_IDENTITY": return P(S.ScopeIdentity, TType.Identity);
                case "IDENT_CURRENT": return $"tsql_ident_current({A(0)})";
                case "TRIGGER_NESTLEVEL": return P(Sc.TriggerLevel, TType.Int);
                // XACT_STATE never gives -1 here; SQL Server returns -1 when an open transaction
                // can no longer be committed.
                case "XACT_STATE": return P(S.TranCount > 0 ? 1 : 0, TType.Int);
                case "ERROR_MESSAGE": return P(Sc.Err?.Message, TType.NVarMax);
                case "ERROR_NUMBER": return P(Sc.Err?.Number, TType.Int);
                case "ERROR_SEVERITY": return P(Sc.Err == null ? null : (int?)Sc.Err.Severity, TType.Int);
                case "ERROR_STATE": return P(Sc.Err == null ? null : (int?)Sc.Err.State, TType.Int);
                case "ERROR_LINE": return P(Sc.Err?.Line, TType.Int);
                case "ERROR_PROCEDURE": return P(Sc.Err?.Proc, TType.NVarMax);
                case "NEWID": return "gen_random_uuid()";
                case "ISNUMERIC": return $"tsql_isnumeric(({A(0)})::text)";
                case "IIF": return $"CASE WHEN {A(0)} THEN {A(1)} ELSE {A(2)} END";
                case "CONCAT": return "concat(" + string.Join(", ", args.Select((q, n) => A(n))) + ")";
            }
            var fn = S.Function(name);
            if (fn != null)
            {
                var vals = new List<object>();
                for (int n = 0; n < args.Count; n++) vals.Add(S.EvalRange(Sc, t, args[n].a, args[n].b));
                if (S.InlineTable(fn, vals) is var (fsc, ft, fa, fb) && ft != null)
                {
                    var ftx = new Tx(S, fsc, ft, this); string q = ftx.Range(fa, fb);
                    var nx = t[close + 1];
                    return "(" + q + ")" + (nx.Kw("AS") || nx.K == TK.QIdent || nx.K == TK.Ident && !Kw.Contains(nx.V) && !nx.Kw("WITH") ? "" : " AS " + Q(name));
                }
                var (val, ty) = S.CallFunction(fn, vals);
                return P(val, ty);
            }
            var sb = new StringBuilder(name.ToLowerInvariant()).Append('(');
            // window and aggregate functions keep their syntax
            sb.Append(Range(open + 1, close)).Append(')');
            return sb.ToString();
        }
    }
}
