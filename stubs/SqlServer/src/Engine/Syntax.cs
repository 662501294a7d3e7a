// Stand-in for Microsoft SQL Server: the T-SQL tokenizer, statement parser and data types of the engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn.Engine
{
    enum TK { Ident, QIdent, Var, Str, Num, Op, End }

    sealed class Tok
    {
        public TK K; public string V; public int Pos, End, Line;
        public bool Kw(string w) => K == TK.Ident && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
        public bool Op(string o) => K == TK.Op && V == o;
        public bool IsName => K == TK.Ident || K == TK.QIdent;
        public override string ToString() => V;
    }

    sealed class TsqlError : Exception
    {
        public int Number; public byte Severity = 16, State = 1; public int Line; public string Proc;
        public TsqlError(int number, string msg, int line = 0) : base(msg) { Number = number; Line = line; }
    }

    static class Lexer
    {
        public static string Fold(string s) => s.Normalize(NormalizationForm.FormKC).ToLowerInvariant();
        static bool IdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '@' || c == '$'
            || (c > 127 && !char.IsWhiteSpace(c) && !char.IsPunctuation(c) && !char.IsSymbol(c)) || c == 'ー' || c == 'ｰ';

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, line = 1, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (c == '\n') { line++; i++; continue; }
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                        else { if (s[i] == '\n') line++; i++; }
                    } while (depth > 0 && i < n);
                    continue;
                }
                var t = new Tok { Pos = i, Line = line };
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw new TsqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.", line);
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        if (s[i] == '\n') line++;
                        sb.Append(s[i++]);
                    }
                    t.K = TK.Str; t.V = sb.ToString();
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw new TsqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.", line);
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    t.K = TK.QIdent; t.V = sb.ToString();
                }
                else if (char.IsDigit(c) && c < 128 || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                    else
                    {
                        while (i < n && (char.IsDigit(s[i]) && s[i] < 128 || s[i] == '.')) i++;
                        if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                        { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    }
                    t.K = TK.Num; t.V = s.Substring(st, i - st);
                }
                else if (c == '@' || IdChar(c) && !char.IsDigit(c))
                {
                    int st = i; i++;
                    while (i < n && IdChar(s[i])) i++;
                    t.V = s.Substring(st, i - st); t.K = c == '@' ? TK.Var : TK.Ident;
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (c == '<' || c == '>' || c == '!')
                    {
                        int j = i + 1; while (j < n && (s[j] == ' ' || s[j] == '\t')) j++;
                        if (j < n && (s[j] == '=' || c == '<' && s[j] == '>')) { t.K = TK.Op; t.V = c.ToString() + s[j]; i = j + 1; t.End = i; r.Add(t); continue; }
                    }
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "%=" || two == "::")
                    { t.V = two; i += 2; }
                    else { t.V = c.ToString(); i++; }
                    t.K = TK.Op;
                }
                t.End = i; r.Add(t);
            }
            r.Add(new Tok { K = TK.End, V = "", Pos = n, End = n, Line = line });
            return r;
        }
    }

    /// <summary>A T-SQL data type as declared.</summary>
    sealed class TType
    {
        public string Name; public int Len, Prec, Scale; public string TableType;
        public static readonly TType Int = new TType { Name = "int" }, NVarMax = new TType { Name = "nvarchar", Len = -1 },
            Money = new TType { Name = "money" }, DateTime = new TType { Name = "datetime" }, BigInt = new TType { Name = "bigint" },
            Numeric = new TType { Name = "numeric", Prec = 38, Scale = 4 }, Bit = new TType { Name = "bit" },
            Identity = new TType { Name = "numeric", Prec = 38, Scale = 0 };

        public bool IsString => Name.Contains("char") || Name == "text" || Name == "ntext" || Name == "sysname";
        public override string ToString() => Len != 0 && Name.Contains("char") || Name.Contains("binary") ? $"{Name}({(Len < 0 ? "max" : Len.ToString())})"
            : (Name == "decimal" || Name == "numeric") ? $"{Name}({Prec},{Scale})" : Name;

        public static TType Parse(string s) { int i = 0; return Parse(Lexer.Lex(s), ref i); }

        public static TType Parse(List<Tok> t, ref int i)
        {
            string name = Lexer.Fold(t[i].V); i++;
            if (name == "dbo" && t[i].Op(".")) { name = Lexer.Fold(t[i + 1].V); i += 2; }
            if (name == "double" && t[i].Kw("precision")) { i++; name = "float"; }
            // The words "char varying" become nvarchar in this stub, while SQL Server treats "char
            // varying" as a synonym of varchar, a non-Unicode type.
            if (name == "national" || name == "char" && t[i].Kw("varying")) { i++; name = "nvarchar"; }
            var r = new TType { Name = name };
            if (t[i].Op("("))
            {
                i++;
                if (t[i].Kw("max")) { r.Len = -1; i++; }
                else { r.Len = r.Prec = int.Parse(t[i].V); i++; if (t[i].Op(",")) { r.Scale = int.Parse(t[i + 1].V); i += 2; } }
                if (!t[i].Op(")")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.", t[i].Line);
                i++;
            }
            else if (r.Name.Contains("char") || r.Name.Contains("binary")) r.Len = 1;
            if ((name == "decimal" || name == "numeric") && r.Prec == 0) r.Prec = 18;
            r.Len = (name == "decimal" || name == "numeric") ? 0 : r.Len;
            switch (name)
            {
                case "bit": case "tinyint": case "smallint": case "int": case "bigint": case "money": case "smallmoney": case "decimal": case "numeric":
                case "float": case "real": case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "binary":
                case "varbinary": case "image": case "date": case "datetime": case "datetime2": case "smalldatetime": case "time": case "uniqueidentifier":
                case "sysname": case "sql_variant": case "xml": case "datetimeoffset":
                    break;
                default: r.TableType = name; break;
            }
            return r;
        }

        /// <summary>The PostgreSQL type that holds values of this type.</summary>
        public string Pg(bool column = false)
        {
            string coll = column ? " COLLATE tsql_ci" : "";
            switch (Name)
            {
                case "bit": case "tinyint": case "smallint": return "smallint";
                case "int": return "integer";
                case "bigint": return "bigint";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                case "decimal": case "numeric": return $"numeric({Prec},{Scale})";
                case "float": return "double precision";
                case "real": return "real";
                case "char": case "nchar": return $"character({Math.Max(Len, 1)})" + coll;
                case "varchar": case "nvarchar": return (Len < 0 ? "text" : $"varchar({Len})") + coll;
                case "sysname": return "varchar(128)" + coll;
                case "text": case "ntext": case "xml": case "sql_variant": return "text" + coll;
                case "binary": case "varbinary": case "image": return "bytea";
                case "date": return "date";
                case "datetime": return "timestamp(3)";
                case "datetime2": return "timestamp";
                case "smalldatetime": return "timestamp(0)";
                case "datetimeoffset": return "timestamptz";
                case "time": return "time";
                case "uniqueidentifier": return "uuid";
            }
            throw new TsqlError(2715, $"Column, parameter, or variable: Cannot find data type {Name}.");
        }

        public ColumnInfo Info(string name)
        {
            var c = new ColumnInfo { Name = name, Length = Len };
            switch (Name)
            {
                case "bit": c.Type = SqlType.Bit; break;
                case "tinyint": c.Type = SqlType.TinyInt; break;
                case "smallint": c.Type = SqlType.SmallInt; break;
                case "int": c.Type = SqlType.Int; break;
                case "bigint": c.Type = SqlType.BigInt; break;
                case "money": c.Type = SqlType.Money; break;
                case "smallmoney": c.Type = SqlType.SmallMoney; break;
                case "decimal": case "numeric": c.Type = SqlType.Decimal; c.Precision = (byte)Prec; c.Scale = (byte)Scale; break;
                case "float": c.Type = SqlType.Float; break;
                case "real": c.Type = SqlType.Real; break;
                case "char": c.Type = SqlType.Char; break;
                case "nchar": c.Type = SqlType.NChar; break;
                case "varchar": c.Type = SqlType.VarChar; break;
                case "text": c.Type = SqlType.Text; break;
                case "ntext": case "xml": c.Type = SqlType.NText; break;
                case "binary": c.Type = SqlType.Binary; break;
                case "varbinary": c.Type = SqlType.VarBinary; break;
                case "image": c.Type = SqlType.Image; break;
                case "date": c.Type = SqlType.Date; break;
                case "datetime": c.Type = SqlType.DateTime; break;
                case "smalldatetime": c.Type = SqlType.SmallDateTime; break;
                case "datetime2": case "datetimeoffset": c.Type = SqlType.DateTime2; break;
                case "time": c.Type = SqlType.Time; break;
                case "uniqueidentifier": c.Type = SqlType.UniqueIdentifier; break;
                case "sysname": c.Type = SqlType.NVarChar; c.Length = 128; break;
                default: c.Type = SqlType.NVarChar; break;
            }
            return c;
        }

        /// <summary>Converts a value to this type the way SQL Server converts implicitly.</summary>
        public object Convert(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            switch (Name)
            {
                case "bit": return v is string bs ? (bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0 : ToNum(bs) != 0 ? 1 : 0) : v is bool b ? (b ? 1 : 0) : System.Convert.ToDecimal(v, inv) != 0 ? 1 : 0;
                case "tinyint": case "smallint": case "int": case "bigint":
                    {
                        // A string such as '1.5' or '1e3' is read as a decimal and then truncated
                        // here, so it converts to an integer type. SQL Server rejects such strings
                        // for integer types with conversion error 245.
                        decimal d = v is string s ? ToNum(s) : v is bool b2 ? (b2 ? 1 : 0) : v is DateTime ? throw new TsqlError(257, "Implicit conversion from data type datetime to int is not allowed.") : System.Convert.ToDecimal(v, inv);
                        d = decimal.Truncate(d);
                        if (Name == "bigint") return (long)d;
                        if (Name == "int") { if (d > int.MaxValue || d < int.MinValue) throw new TsqlError(8115, "Arithmetic overflow error converting expression to data type int."); return (int)d; }
                        // tinyint and smallint get no range check of their own, and both come back
                        // as a short, so 300 passes as a tinyint. A value beyond the short range
                        // makes the cast throw a .NET OverflowException, not a TsqlError. SQL
                        // Server raises an arithmetic overflow for values outside 0 to 255 for
                        // tinyint and outside -32768 to 32767 for smallint.
                        return (short)d;
                    }
                case "money": case "smallmoney": case "decimal": case "numeric":
                    {
                        decimal d = v is string s ? ToNum(s) : v is bool b3 ? (b3 ? 1 : 0) : System.Convert.ToDecimal(v, inv);
                        // Only the scale is applied. A value with more integer digits than the
                        // precision allows is kept, where SQL Server raises arithmetic overflow
                        // error 8115.
                        return Math.Round(d, Name.Contains("money") ? 4 : Scale, MidpointRounding.AwayFromZero);
                    }
                // A string that is not a number makes double.Parse throw a .NET FormatException
                // rather than a TsqlError. SQL Server reports a conversion error for it.
                case "float": case "real": return v is string fs ? double.Parse(fs, inv) : System.Convert.ToDouble(v, inv);
                case "date": case "datetime": case "datetime2": case "smalldatetime":
                    {
                        System.DateTime d = v is System.DateTime dt ? dt : v is DateOnly dn ? dn.ToDateTime(TimeOnly.MinValue) : v is string ds ? ParseDate(ds) : throw new TsqlError(257, "Implicit conversion to datetime is not allowed.");
                        return Name == "date" ? d.Date : d;
                    }
                case "binary": case "varbinary": case "image": return v is byte[] ? v : Encoding.Unicode.GetBytes(v.ToString());
                // A malformed string makes Guid.Parse throw a .NET FormatException rather than a
                // TsqlError. SQL Server reports a conversion error when converting such a string
                // to uniqueidentifier.
                case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
                case "time": return v is TimeSpan ? v : TimeSpan.Parse(v.ToString(), inv);
            }
            if (TableType != null) return v;
            string str = v is string ss ? ss : Text(v);
            if (Len > 0 && str.Length > Len) str = str.Substring(0, Len);
            return str;
        }

        /// <summary>
        /// Datetimes become ISO-style text here, such as 2024-01-05 or 2024-01-05 13:45:00.000. SQL
        /// Server's default conversion of datetime to a character string uses the style "mon dd
        /// yyyy hh:miAM" instead.
        /// </summary>
        public static string Text(object v) => v switch
        {
            DateTime d => d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
            decimal m => m.ToString(CultureInfo.InvariantCulture),
            double f => f.ToString(CultureInfo.InvariantCulture),
            bool b => b ? "1" : "0",
            _ => System.Convert.ToString(v, CultureInfo.InvariantCulture)
        };

        static decimal ToNum(string s)
        {
            s = s.Trim();
            if (s == "") return 0;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return d;
            // The message always names nvarchar and int, even when the source was varchar or the
            // target is decimal or bit. SQL Server names the actual source type, and for a decimal
            // target it reports a different error, converting data type varchar to numeric.
            throw new TsqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type int.");
        }

        static System.DateTime ParseDate(string s)
        {
            s = s.Trim();
            string[] f = { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy/M/d", "yyyy/M/d H:mm:ss" };
            if (System.DateTime.TryParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) || System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");
        }
    }

    /// <summary>A parsed statement: Kind plus its tokens [A,B) in Toks, and sub-statements.</summary>
    sealed class Stmt
    {
        public string Kind; public List<Tok> Toks; public int A, B; public Stmt S1, S2; public List<Stmt> Body; public int Line;
        public Tok this[int k] => Toks[A + k];
        public int Count => B - A;
    }

    sealed class Parser
    {
        readonly List<Tok> t; int i;
        public Parser(List<Tok> toks, int start = 0) { t = toks; i = start; }
        Tok Cur => t[i];
        Tok Peek(int k = 1) => t[Math.Min(i + k, t.Count - 1)];

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","MERGE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","EXEC","EXECUTE","RETURN","BREAK",
            "CONTINUE","PRINT","RAISERROR","THROW","OPEN","FETCH","CLOSE","DEALLOCATE","CREATE","ALTER","DROP","TRUNCATE","GOTO","COMMIT",
            "ROLLBACK","BACKUP","DBCC","USE","GRANT","WITH" };

        public static List<Stmt> ParseBatch(List<Tok> toks, int start = 0)
        {
            var p = new Parser(toks, start); var r = new List<Stmt>();
            while (p.Cur.K != TK.End) { var s = p.Statement(); if (s != null) r.Add(s); }
            return r;
        }

        Exception Syntax(Tok x) => new TsqlError(102, x.K == TK.End ? "Incorrect syntax near the end of the batch." : $"Incorrect syntax near '{x.V}'.", x.Line);

        Stmt Make(string kind, int a, int b, int line) => new Stmt { Kind = kind, Toks = t, A = a, B = b, Line = line };

        public Stmt Statement()
        {
            while (Cur.Op(";")) i++;
            if (Cur.K == TK.End) return null;
            var x = Cur; int line = x.Line, a = i;
            if (x.K != TK.Ident) throw Syntax(x);
            switch (x.V.ToUpperInvariant())
            {
                case "BEGIN":
                    if (Peek().Kw("TRAN") || Peek().Kw("TRANSACTION")) { i += 2; if (Cur.IsName && Cur.Line == x.Line && !Starters.Contains(Cur.V)) i++; return Make("BEGINTRAN", a, i, line); }
                    if (Peek().Kw("TRY"))
                    {
                        i += 2; var tr = Block(); Expect("END"); Expect("TRY"); Expect("BEGIN"); Expect("CATCH");
                        var ca = Block(); Expect("END"); Expect("CATCH");
                        return new Stmt { Kind = "TRY", S1 = tr, S2 = ca, Line = line, Toks = t };
                    }
                    i++; { var b = Block(); Expect("END"); return b; }
                case "IF":
                    {
                        i++; var s = Make("IF", i, Scan("IF"), line); s.S1 = Statement() ?? throw Syntax(Cur);
                        while (Cur.Op(";")) i++;
                        if (Cur.Kw("ELSE")) { i++; s.S2 = Statement() ?? throw Syntax(Cur); }
                        return s;
                    }
                case "WHILE": { i++; var s = Make("WHILE", i, Scan("WHILE"), line); s.S1 = Statement() ?? throw Syntax(Cur); return s; }
                case "DECLARE":
                    if (Peek().K == TK.Ident && Peek(2).Kw("CURSOR") || Peek().K == TK.Ident && Peek(2).Kw("INSENSITIVE"))
                    {
                        int f = i; while (!t[f].Kw("FOR") && t[f].K != TK.End) f++;
                        var s = Make("CURSOR", a + 1, f, line); i = f + 1; s.S1 = Make("SQL", i, Scan("SELECT"), line); return s;
                    }
                    i++; return Make("DECLARE", i, Scan("DECLARE"), line);
                case "SET":
                    if (Peek().K == TK.Var) { i++; return Make("SET", i, Scan("SET"), line); }
                    // A SET option statement ends at the first semicolon or at the end of its line
                    // in this stub. SQL Server's parser does not end a statement at a line break.
                    i++; while (Cur.K != TK.End && Cur.Line == line && !Cur.Op(";")) i++;
                    return Make("SETOPT", a + 1, i, line);
                case "ELSE": case "END": throw Syntax(x);
                case "BREAK": case "CONTINUE": i++; return Make(x.V.ToUpperInvariant(), a, i, line);
                case "RETURN": i++; return Make("RETURN", i, Scan("RETURN"), line);
                case "COMMIT": case "ROLLBACK":
                    i++; if (Cur.Kw("TRAN") || Cur.Kw("TRANSACTION") || Cur.Kw("WORK")) { i++; if ((Cur.IsName || Cur.K == TK.Var) && Cur.Line == x.Line && !Starters.Contains(Cur.V)) i++; }
                    return Make(x.V.ToUpperInvariant(), a, i, line);
                case "OPEN": case "CLOSE": case "DEALLOCATE":
                    i++; if (Cur.Kw("GLOBAL")) i++; i++; return Make(x.V.ToUpperInvariant(), i - 1, i, line);
                case "CREATE": case "ALTER":
                    {
                        var k = Peek(); if (k.Kw("OR") && Peek(2).Kw("ALTER")) k = Peek(3);
                        if (k.Kw("PROCEDURE") || k.Kw("PROC") || k.Kw("FUNCTION") || k.Kw("TRIGGER") || k.Kw("VIEW"))
                        { i = t.Count - 1; return Make("DEFINE", a, i, line); }
                        i++; return Make("SQL", a, Scan(x.V), line);
                    }
                // SQL Server supports GOTO and labels, but this stub rejects every GOTO with error
                // 102.
                case "GOTO": throw new TsqlError(102, "GOTO is not supported.", line);
                case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "MERGE": case "TRUNCATE": case "DROP": case "WITH": case "EXEC": case "EXECUTE":
                case "PRINT": case "RAISERROR": case "THROW": case "FETCH": case "BACKUP": case "DBCC": case "USE": case "GRANT":
                    i++; return Make(x.V.ToUpperInvariant() switch { "EXECUTE" => "EXEC", "PRINT" => "PRINT", "RAISERROR" => "RAISERROR", "THROW" => "THROW", "FETCH" => "FETCH", "EXEC" => "EXEC", _ => "SQL" }, a, Scan(x.V), line);
            }
            throw Syntax(x);
        }

        void Expect(string kw) { if (!Cur.Kw(kw)) throw Syntax(Cur); i++; }

        Stmt Block()
        {
            var s = new Stmt { Kind = "BLOCK", Body = new List<Stmt>(), Line = Cur.Line, Toks = t };
            while (true)
            {
                while (Cur.Op(";")) i++;
                if (Cur.Kw("END") || Cur.K == TK.End) return s;
                s.Body.Add(Statement());
            }
        }

        /// <summary>Advances over one statement's (or expression's) tokens; returns the end index.</summary>
        int Scan(string first)
        {
            first = first.ToUpperInvariant();
            int depth = 0, caseDepth = 0; bool seenSelect = false, seenSet = false;
            for (; ; i++)
            {
                var x = Cur;
                if (x.K == TK.End) return i;
                if (x.Op("(")) { depth++; continue; }
                if (x.Op(")")) { if (depth == 0) return i; depth--; continue; }
                if (depth > 0) continue;
                if (x.Op(";")) { int e = i; i++; return e; }
                if (x.K != TK.Ident) continue;
                if (x.Kw("CASE")) { caseDepth++; continue; }
                if (x.Kw("END") && caseDepth > 0) { caseDepth--; continue; }
                if (x.Kw("VALUES")) seenSelect = true;
                if (first == "MERGE" || !Starters.Contains(x.V)) continue;
                var prev = t[i - 1]; string u = x.V.ToUpperInvariant();
                if (caseDepth > 0 && u == "ELSE") continue;
                if (u == "SELECT" && (prev.Kw("UNION") || prev.Kw("ALL") && t[i - 2].Kw("UNION") || prev.Kw("EXCEPT") || prev.Kw("INTERSECT") || first == "INSERT" && !seenSelect || first == "SELECT" && prev.Kw("FOR")))
                { seenSelect = true; continue; }
                if ((u == "EXEC" || u == "EXECUTE") && first == "INSERT" && !seenSelect) { seenSelect = true; continue; }
                if (u == "SET" && first == "UPDATE" && !seenSet) { seenSet = true; continue; }
                if ((u == "UPDATE" || u == "DELETE") && (prev.Kw("ON") || prev.Kw("FOR") || prev.Kw("AFTER") || prev.Op(","))) continue;
                if ((u == "ALTER" || u == "DROP") && (Peek().Kw("COLUMN") || Peek().Kw("CONSTRAINT"))) continue;
                if (u == "WITH" && (Peek().Op("(") || Peek().Kw("CHECK") || Peek().Kw("NOCHECK") || i > 0 && first != "WITH")) continue;
                if (u == "IF" && (prev.Kw("TABLE") || prev.Kw("PROCEDURE") || prev.Kw("VIEW") || prev.Kw("FUNCTION") || prev.Kw("TRIGGER") || prev.Kw("INDEX") || prev.Kw("TYPE"))) continue;
                if (u == "SET" && first == "ALTER" && prev.IsName && (Peek().Kw("DEFAULT") || Peek().Kw("NOT"))) continue;
                if (u == "SET" && (first == "ALTER" || first == "CREATE") && (prev.Kw("DELETE") || prev.Kw("UPDATE"))) continue;
                if ((u == "DROP" || u == "SET") && first == "ALTER" && prev.K == TK.QIdent == false && (Peek().Kw("NOT") || Peek().Kw("DEFAULT"))) continue;
                return i;
            }
        }
    }
}
