// Stand-in for Microsoft SQL Server: one connection; interprets T-SQL's procedural parts and runs the translated statements on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServerStandIn.Engine
{
    sealed class Var { public TType Type; public object Value; public string Table; }

    sealed class Scope
    {
        public Scope Parent, TempHome; public int TriggerLevel; public TsqlError Err; public object Ret; public string Proc; public object ScopeIdentity = DBNull.Value;
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>();
        public readonly Dictionary<string, string> Temps = new Dictionary<string, string>();
        public Var Get(string n) => Vars.TryGetValue(Lexer.Fold(n), out var v) ? v : null;
        public string Temp(string n)
        {
            string f = Lexer.Fold(n);
            for (var s = this; s != null; s = s.Parent) if (s.Temps.TryGetValue(f, out var p)) return p;
            return null;
        }
    }

    enum Flow { Normal, Break, Continue, Return }

    sealed class Cursor { public Stmt Query; public List<object[]> Rows; public int Pos; }

    sealed class ProcDef { public List<(string Name, TType Type, List<Tok> Def, bool Out)> Params = new List<(string, TType, List<Tok>, bool)>(); public List<Stmt> Body; public TType Returns; public List<Tok> Toks; public int A, B; }

    sealed class Session : ISession
    {
        readonly TsqlEngine eng; NpgsqlConnection conn; Catalog cat;
        public string Database { get; private set; }
        public string HostName, User;
        public long RowCount; public int LastError, FetchStatus = -1, TranCount; public object Identity = DBNull.Value;
        public object ScopeIdentity => cur?.ScopeIdentity ?? DBNull.Value;
        bool noCount; IResultSink sink; Scope cur; volatile bool cancel; NpgsqlCommand running; int tempSeq, spSeq;
        readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>();
        readonly Dictionary<string, Dictionary<string, (string Name, TType Type)>> tempCols = new Dictionary<string, Dictionary<string, (string, TType)>>();
        readonly Scope root = new Scope();

        long tranId;
        public long TransactionId => TranCount > 0 ? tranId : 0;

        public Session(TsqlEngine e, string db, string user, string host) { eng = e; User = user; HostName = host ?? Environment.MachineName; Open(db); }

        void Open(string db)
        {
            NpgsqlConnection c = null;
            for (int attempt = 0; ; attempt++)
            {
                c = new NpgsqlConnection(eng.ConnString(eng.Resolve(db) ?? TsqlEngine.PgDb(db)));
                try
                {
                    c.Open();
                    using (var cmd = new NpgsqlCommand("SET DateStyle = 'ISO, MDY'; SET client_min_messages = warning", c)) cmd.ExecuteNonQuery();
                    break;
                }
                catch (NpgsqlException) when (attempt == 0) { NpgsqlConnection.ClearPool(c); c.Dispose(); } // pooled connections of a dropped database
            }
            try { using var tz = new NpgsqlCommand($"SET TimeZone = '{TimeZoneInfo.Local.Id.Replace("'", "")}'", c); tz.ExecuteNonQuery(); } catch (PostgresException) { }
            conn?.Dispose(); conn = c; Database = db; cat = eng.CatalogOf(db, c);
        }

        public void Dispose() { conn?.Dispose(); conn = null; }
        public void Cancel() { cancel = true; try { running?.Cancel(); } catch { } }

        // ---------------------------------------------------------------- requests
        public void ExecuteBatch(string sql, IResultSink s)
        {
            Request(s, () =>
            {
                var toks = Lexer.Lex(sql);
                var stmts = Parser.ParseBatch(toks);
                var sc = new Scope { Parent = root, TempHome = root };
                try { RunList(stmts, sc, sql); } finally { DropTemps(sc); }
            });
        }

        public void ExecuteRpc(string procName, IList<ParamValue> ps, IResultSink s)
        {
            Request(s, () =>
            {
                string n = procName.Split('.').Last().Trim('[', ']');
                if (n.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var sc = new Scope { Parent = root };
                    string stmt = ps[0].Value?.ToString() ?? "";
                    if (ps.Count > 1 && ps[1].Value is string defs && defs.Trim() != "")
                    {
                        var dt = Lexer.Lex(defs); int i = 0;
                        foreach (var p in ps.Skip(2))
                        {
                            string nm = dt[i].V; i++; if (dt[i].Kw("AS")) i++;
                            var ty = TType.Parse(dt, ref i);
                            while (dt[i].K == TK.Ident) i++;
                            if (dt[i].Op(",")) i++;
                            sc.Vars[Lexer.Fold(p.Name != "" && p.Name != null ? p.Name : nm)] = BindParam(sc, ty, p);
                        }
                    }
                    try { RunList(Parser.ParseBatch(Lexer.Lex(stmt)), sc, stmt); }
                    finally { DropTemps(sc); }
                    foreach (var p in ps.Skip(2).Where(p => p.IsOutput)) { p.Value = sc.Get(p.Name).Value; sink.OutputParameter(p); }
                    return;
                }
                var args = ps.Select(p => (p.Name, (object)p, p.IsOutput)).ToList();
                var outs = new Dictionary<string, object>();
                int status = CallProc(n, args, root, outs);
                foreach (var p in ps.Where(p => p.IsOutput)) { if (outs.TryGetValue(Lexer.Fold(p.Name ?? ""), out var v)) p.Value = v; sink.OutputParameter(p); }
                sink.ReturnStatus(status);
            });
        }

        void Request(IResultSink s, Action a)
        {
            sink = s; cancel = false;
            try { a(); }
            catch (TsqlError e) { LastError = e.Number; sink.Error(e.Number, e.Severity, e.State, e.Message, e.Proc ?? "", e.Line); }
            catch (Exception e) { var x = Map(e); sink.Error(x.Number, x.Severity, x.State, x.Message, "", 0); }
            finally { sink = null; cur = null; }
        }

        public void BeginTransaction(string name) => Exec(() => Begin());
        public void CommitTransaction() => Exec(() => Commit());
        public void RollbackTransaction() => Exec(() => Rollback());
        void Exec(Action a) { try { a(); } catch (NpgsqlException e) { throw Map(e); } }

        void Begin() { if (TranCount == 0) { Pg("BEGIN"); tranId = conn.ProcessID * 100000L + ++spSeq; } TranCount++; }
        void Commit()
        {
            if (TranCount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount == 0) Pg("COMMIT");
        }
        void Rollback()
        {
            if (TranCount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0; Pg("ROLLBACK"); cat.Load(conn);
        }

        void Pg(string sql) { using var c = new NpgsqlCommand(sql, conn); c.ExecuteNonQuery(); }

        static TsqlError Map(Exception ex)
        {
            if (ex is TsqlError te) return te;
            if (ex is PostgresException p)
            {
                int n = p.SqlState switch
                {
                    "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "22P02" => 245, "22001" => 8152, "22012" => 8134,
                    "40P01" => 1205, "42P07" => 2714, "42701" => 2705, "42710" => 2714, "42883" => 195, "42601" => 102, "22003" => 8115, "22008" => 242, "57014" => 3617, _ => 50000
                };
                string m = p.SqlState switch
                {
                    "42P01" => System.Text.RegularExpressions.Regex.Replace(p.MessageText, "^relation \"(.*)\" does not exist$", "Invalid object name '$1'."),
                    "42703" => System.Text.RegularExpressions.Regex.Replace(p.MessageText, "^column \"?(.*?)\"?( of relation \".*\")? does not exist$", "Invalid column name '$1'."),
                    "23505" => $"Violation of PRIMARY KEY constraint '{p.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{p.TableName}'.",
                    "23502" => $"Cannot insert the value NULL into column '{p.ColumnName}', table 'dbo.{p.TableName}'; column does not allow nulls.",
                    "23503" => $"The statement conflicted with the FOREIGN KEY constraint \"{p.ConstraintName}\". The conflict occurred in table \"dbo.{p.TableName}\".",
                    "22012" => "Divide by zero error encountered.",
                    _ => p.MessageText
                };
                return new TsqlError(n, m);
            }
            return new TsqlError(ex is FormatException ? 245 : 50000, ex.Message);
        }

        // ---------------------------------------------------------------- statements
        Flow RunList(List<Stmt> list, Scope sc, string src)
        {
            foreach (var st in list) { var f = Run(st, sc, src); if (f != Flow.Normal) return f; }
            return Flow.Normal;
        }

        Flow Run(Stmt st, Scope sc, string src)
        {
            if (cancel) throw new TsqlError(3617, "Operation cancelled by user.");
            cur = sc;
            try { var f = RunInner(st, sc, src); if (st.Kind != "BLOCK" && st.Kind != "IF" && st.Kind != "WHILE" && st.Kind != "TRY") LastError = 0; return f; }
            catch (NpgsqlException e) { var x = Map(e); x.Line = st.Line; x.Proc = sc.Proc; LastError = x.Number; if (Debug) Console.Error.WriteLine($"[{sc.Proc}:{st.Line}] {x.Message}\n{lastSql}"); throw x; }
            catch (TsqlError e) { if (e.Line == 0) e.Line = st.Line; e.Proc ??= sc.Proc; LastError = e.Number; throw; }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException || e is IndexOutOfRangeException || e is NullReferenceException || e is InvalidOperationException)
            { if (Debug) Console.Error.WriteLine(e); var x = new TsqlError(e is FormatException || e is InvalidCastException ? 245 : e is OverflowException ? 8115 : 102, e.Message, st.Line) { Proc = sc.Proc }; LastError = x.Number; throw x; }
        }

        Flow RunInner(Stmt st, Scope sc, string src)
        {
            var t = st.Toks;
            switch (st.Kind)
            {
                case "BLOCK": return RunList(st.Body, sc, src);
                case "IF":
                    if (Truth(sc, st)) return Run(st.S1, sc, src);
                    return st.S2 != null ? Run(st.S2, sc, src) : Flow.Normal;
                case "WHILE":
                    while (Truth(sc, st))
                    {
                        var f = Run(st.S1, sc, src);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Normal;
                case "BREAK": return Flow.Break;
                case "CONTINUE": return Flow.Continue;
                case "RETURN":
                    sc.Ret = st.Count > 0 ? EvalRange(sc, t, st.A, st.B) : null;
                    return Flow.Return;
                case "TRY":
                    try { return Run(st.S1, sc, src); }
                    catch (TsqlError e)
                    {
                        var saved = sc.Err; sc.Err = e;
                        try { return Run(st.S2, sc, src); } finally { sc.Err = saved; }
                    }
                case "BEGINTRAN": Begin(); return Flow.Normal;
                case "COMMIT": Commit(); return Flow.Normal;
                case "ROLLBACK": Rollback(); return Flow.Normal;
                case "DECLARE": Declare(sc, st); return Flow.Normal;
                case "SET":
                    {
                        var v = sc.Get(t[st.A].V) ?? throw new TsqlError(137, $"Must declare the scalar variable \"{t[st.A].V}\".");
                        var op = t[st.A + 1]; object val = EvalRange(sc, t, st.A + 2, st.B);
                        if (op.V != "=")
                        {
                            var tx = new Tx(this, sc, t); string l = tx.P(v.Value, v.Type), r = tx.P(val, v.Type is var vt && vt.IsString ? TType.NVarMax : TType.Numeric);
                            val = Scalar($"SELECT {l} {op.V[0]} {r}", tx.Ps);
                        }
                        v.Value = v.Type.Convert(val); return Flow.Normal;
                    }
                case "SETOPT": SetOption(sc, st); return Flow.Normal;
                case "PRINT": sink.Info(0, TType.Text(EvalRange(sc, t, st.A + 1, st.B))); return Flow.Normal;
                case "RAISERROR": RaisError(sc, st); return Flow.Normal;
                case "THROW":
                    if (st.Count == 1) throw sc.Err ?? new TsqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                    {
                        var tx = new Tx(this, sc, t); var a = tx.Split(st.A + 1, st.B);
                        throw new TsqlError(Convert.ToInt32(EvalRange(sc, t, a[0].a, a[0].b)), EvalRange(sc, t, a[1].a, a[1].b)?.ToString()) { State = Convert.ToByte(EvalRange(sc, t, a[2].a, a[2].b)) };
                    }
                case "CURSOR": cursors[Lexer.Fold(t[st.A].V)] = new Cursor { Query = st.S1 }; return Flow.Normal;
                case "OPEN":
                    {
                        var c = CursorOf(t[st.A]); if (c.Rows != null) throw new TsqlError(16905, "The cursor is already open.");
                        c.Rows = new List<object[]>(); c.Pos = 0;
                        var tx = new Tx(this, sc, t); string q = tx.Range(c.Query.A, c.Query.B);
                        // Every row of the cursor's query is read when the cursor is opened. Later
                        // changes to the underlying tables are therefore never seen by FETCH,
                        // whatever cursor options were declared.
                        Reader(q, tx.Ps, r => { while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); c.Rows.Add(row); } });
                        return Flow.Normal;
                    }
                case "FETCH": Fetch(sc, st); return Flow.Normal;
                case "CLOSE": CursorOf(t[st.A]).Rows = null; return Flow.Normal;
                case "DEALLOCATE": CursorOf(t[st.A]); cursors.Remove(Lexer.Fold(t[st.A].V)); return Flow.Normal;
                case "EXEC": Execute(sc, st, null); return Flow.Normal;
                case "DEFINE": Define(sc, st, src); return Flow.Normal;
                case "SQL": Sql(sc, st); return Flow.Normal;
            }
            throw new TsqlError(102, $"Incorrect syntax near '{t[st.A].V}'.");
        }

        Cursor CursorOf(Tok n) => cursors.TryGetValue(Lexer.Fold(n.V), out var c) ? c : throw new TsqlError(16916, $"A cursor with the name '{n.V}' does not exist.");

        void Fetch(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            // NEXT is the only fetch orientation read here. FETCH PRIOR, FIRST, LAST, ABSOLUTE or
            // RELATIVE treats the keyword as the cursor name and fails with 16916. SQL Server
            // supports these orientations on scroll cursors.
            if (t[i].Kw("NEXT")) i++;
            if (t[i].Kw("FROM")) i++;
            var c = CursorOf(t[i]); i++;
            if (c.Rows == null) throw new TsqlError(16917, "Cursor is not open.");
            var vars = new List<Var>();
            if (t[i].Kw("INTO")) for (i++; i < st.B; i++) if (t[i].K == TK.Var) vars.Add(sc.Get(t[i].V) ?? throw new TsqlError(137, $"Must declare the scalar variable \"{t[i].V}\"."));
            if (c.Pos >= c.Rows.Count) { FetchStatus = -1; return; }
            var row = c.Rows[c.Pos++]; FetchStatus = 0;
            if (vars.Count != row.Length) throw new TsqlError(16924, "Cursorfetch: The number of variables declared in the INTO list must match that of selected columns.");
            for (int k = 0; k < vars.Count; k++) vars[k].Value = vars[k].Type.Convert(row[k]);
        }

        void RaisError(Scope sc, Stmt st)
        {
            var t = st.Toks; int a = st.A + 1, b = st.B;
            // A numeric first argument is used as the message text and the error number stays
            // 50000. SQL Server looks such a number up in its stored messages and raises that
            // error number.
            if (t[a].Op("(")) { b = new Tx(this, sc, t).Close(a); a++; }
            var parts = new Tx(this, sc, t).Split(a, b).Select(p => EvalRange(sc, t, p.a, p.b)).ToList();
            string msg = parts[0]?.ToString() ?? ""; int sev = Convert.ToInt32(parts[1]); int state = Convert.ToInt32(parts[2]);
            int ai = 3; var sb = new StringBuilder();
            for (int k = 0; k < msg.Length; k++)
            {
                if (msg[k] == '%' && k + 1 < msg.Length)
                {
                    int e = k + 1; while (e < msg.Length && !char.IsLetter(msg[e]) && msg[e] != '%') e++;
                    // A format specification such as %5d or %-10s is replaced whole by the
                    // argument's plain text. Width, precision, flags and the type letter are not
                    // applied, unlike SQL Server's RAISERROR formatting.
                    if (e < msg.Length && msg[e] != '%') { sb.Append(ai < parts.Count ? TType.Text(parts[ai++]) : "(null)"); k = e; continue; }
                }
                sb.Append(msg[k]);
            }
            if (sev <= 10) { sink.Info(50000, sb.ToString()); return; }
            throw new TsqlError(50000, sb.ToString()) { Severity = (byte)sev, State = (byte)state };
        }

        void SetOption(Scope sc, Stmt st)
        {
            var t = st.Toks; string o = t[st.A].V.ToUpperInvariant();
            bool on = t[st.B - 1].Kw("ON");
            // Only SET NOCOUNT takes effect here. The options in the list below are accepted and
            // ignored, and any other option gives error 102. In SQL Server each of these does
            // something: XACT_ABORT, DATEFORMAT, LANGUAGE, TRANSACTION ISOLATION LEVEL,
            // LOCK_TIMEOUT and TEXTSIZE all change how later statements run. FMTONLY and
            // IMPLICIT_TRANSACTIONS are accepted only when turned OFF, and ROWCOUNT only with 0;
            // SQL Server also accepts the ON forms and non-zero row counts.
            if (o == "NOCOUNT") noCount = on;
            else if (o == "IDENTITY_INSERT" || o == "ANSI_NULLS" || o == "QUOTED_IDENTIFIER" || o == "XACT_ABORT" || o == "ANSI_WARNINGS" || o == "ARITHABORT"
                || o == "DATEFORMAT" || o == "LANGUAGE" || o == "TRANSACTION" || o == "ANSI_PADDING" || o == "CONCAT_NULL_YIELDS_NULL" || o == "LOCK_TIMEOUT"
                || o == "DEADLOCK_PRIORITY" || o == "TEXTSIZE" || o == "NO_BROWSETABLE" || o == "FMTONLY" && !on || o == "CURSOR_CLOSE_ON_COMMIT" || o == "ANSI_DEFAULTS" || o == "ROWCOUNT" && t[st.A + 1].V == "0" || o == "NUMERIC_ROUNDABORT" || o == "ANSI_NULL_DFLT_ON" || o == "IMPLICIT_TRANSACTIONS" && !on) return;
            else throw new TsqlError(102, $"SET {o} is not supported.");
        }

        void Declare(Scope sc, Stmt st)
        {
            var t = st.Toks; var tx = new Tx(this, sc, t);
            foreach (var (a, b) in tx.Split(st.A, st.B))
            {
                int i = a; string name = t[i].V; i++;
                if (t[i].Kw("AS")) i++;
                if (t[i].Kw("TABLE"))
                {
                    string pg = $"\"@{Lexer.Fold(name.TrimStart('@'))}_{++tempSeq}\"";
                    CreateTableFrom(sc, pg, name, t, i + 1, b, true);
                    sc.Vars[Lexer.Fold(name)] = new Var { Type = new TType { Name = "table" }, Table = pg };
                    AddTempOwned(sc, pg);
                    continue;
                }
                var ty = TType.Parse(t, ref i);
                if (ty.TableType != null) { sc.Vars[Lexer.Fold(name)] = BindParam(sc, ty, new ParamValue()); continue; }
                var v = new Var { Type = ty, Value = DBNull.Value };
                if (i < b && t[i].Op("=")) v.Value = ty.Convert(EvalRange(sc, t, i + 1, b));
                sc.Vars[Lexer.Fold(name)] = v;
            }
        }

        readonly Dictionary<Scope, List<string>> owned = new Dictionary<Scope, List<string>>();
        void AddTempOwned(Scope sc, string pg) { if (!owned.TryGetValue(sc, out var l)) owned[sc] = l = new List<string>(); l.Add(pg); }

        void DropTemps(Scope sc)
        {
            if (!owned.Remove(sc, out var l)) return;
            foreach (var pg in l)
            {
                try { if (conn.FullState == System.Data.ConnectionState.Open) Pg($"DROP TABLE IF EXISTS pg_temp.{pg}"); } catch (PostgresException) { }
                tempCols.Remove(pg.Trim('"'));
            }
        }

        // ---------------------------------------------------------------- expressions
        bool Truth(Scope sc, Stmt st)
        {
            var k = st.Toks;
            // Comparisons of a string literal or string variable are always case- and
            // width-insensitive and ignore trailing spaces. This stub does that whatever collation
            // applies. In SQL Server the outcome of the comparison depends on the collation.
            if (st.Count == 3 && k[st.A + 1].K == TK.Op && Str(sc, k[st.A], out var ls) && Str(sc, k[st.A + 2], out var rs))
            {
                if (ls == null || rs == null) return false;
                int c = System.Globalization.CultureInfo.InvariantCulture.CompareInfo.Compare(ls.TrimEnd(' '), rs.TrimEnd(' '),
                    System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreWidth | System.Globalization.CompareOptions.IgnoreKanaType);
                switch (k[st.A + 1].V) { case "=": return c == 0; case "<>": case "!=": return c != 0; case "<": return c < 0; case ">": return c > 0; case "<=": return c <= 0; case ">=": return c >= 0; }
            }
            if (st.Count == 3 && k[st.A + 1].K == TK.Op && Simple(sc, k[st.A], out var l) && Simple(sc, k[st.A + 2], out var r))
            {
                if (l == null || r == null) return false;
                int c = l.Value.CompareTo(r.Value);
                switch (k[st.A + 1].V) { case "=": return c == 0; case "<>": case "!=": return c != 0; case "<": return c < 0; case ">": return c > 0; case "<=": return c <= 0; case ">=": return c >= 0; }
            }
            var tx = new Tx(this, sc, st.Toks);
            string e = tx.Range(st.A, st.B);
            return Convert.ToInt32(Scalar($"SELECT CASE WHEN {e} THEN 1 ELSE 0 END", tx.Ps)) == 1;
        }

        /// <summary>A string literal or string variable (null = NULL).</summary>
        bool Str(Scope sc, Tok x, out string v)
        {
            v = null;
            if (x.K == TK.Str) { v = x.V; return true; }
            if (x.K == TK.Var && !x.V.StartsWith("@@") && sc.Get(x.V) is Var vr && vr.Table == null && vr.Type.IsString) { v = vr.Value as string; return true; }
            return false;
        }

        /// <summary>A number that needs no round trip: a numeric literal, variable or @@ value (null = NULL).</summary>
        bool Simple(Scope sc, Tok x, out decimal? v)
        {
            v = null; object o;
            if (x.K == TK.Num && !x.V.StartsWith("0x")) o = decimal.Parse(x.V, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            else if (x.K == TK.Var) o = x.V.ToLowerInvariant() switch
            {
                "@@fetch_status" => FetchStatus, "@@rowcount" => RowCount, "@@error" => LastError, "@@trancount" => TranCount,
                _ => sc.Get(x.V) is Var vr && vr.Table == null && !vr.Type.IsString && vr.Type.Name != "date" && !vr.Type.Name.Contains("time") ? vr.Value : "x"
            };
            else return false;
            if (o is DBNull) return true;
            if (o is string) return false;
            v = Convert.ToDecimal(o); return true;
        }

        public object EvalRange(Scope sc, List<Tok> t, int a, int b)
        {
            if (b - a == 1)
            {
                var x = t[a];
                if (x.K == TK.Str) return x.V;
                if (x.K == TK.Num && !x.V.StartsWith("0x")) return x.V.Contains('.') || x.V.Contains('e') || x.V.Contains('E') ? decimal.Parse(x.V, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture) : long.Parse(x.V) is long l && l <= int.MaxValue ? (object)(int)l : l;
                if (x.K == TK.Var && !x.V.StartsWith("@@") && sc.Get(x.V) is Var v && v.Table == null) return v.Value;
                if (x.Kw("NULL")) return DBNull.Value;
            }
            if (b - a == 2 && t[a].Op("-") && t[a + 1].K == TK.Num) return EvalRange(sc, t, a + 1, b) is int n ? -n : -Convert.ToDecimal(EvalRange(sc, t, a + 1, b));
            var tx = new Tx(this, sc, t);
            return Scalar("SELECT " + tx.Range(a, b), tx.Ps);
        }

        object Scalar(string sql, List<NpgsqlParameter> ps)
        {
            object r = DBNull.Value;
            Reader(sql, ps, rd => { if (rd.Read()) r = rd.GetValue(0); });
            return r;
        }

        /// <summary>Runs one PostgreSQL statement; inside a transaction a savepoint keeps a failed statement from dooming it.</summary>
        static readonly bool Debug = Environment.GetEnvironmentVariable("TSQL_DEBUG") == "1";
        string lastSql;

        void Reader(string sql, List<NpgsqlParameter> ps, Action<NpgsqlDataReader> read)
        {
            lastSql = sql;
            bool sp = TranCount > 0;
            if (sp) Pg("SAVEPOINT s" + (++spSeq));
            try
            {
                using var cmd = new NpgsqlCommand(sql, conn) { CommandTimeout = 0 };
                foreach (var p in ps) cmd.Parameters.Add(p);
                running = cmd;
                using (var r = cmd.ExecuteReader()) { read(r); while (r.NextResult()) { } RowCount = r.RecordsAffected >= 0 && r.FieldCount == 0 ? r.RecordsAffected : RowCount; }
                cmd.Parameters.Clear(); // the same values may serve a second statement
                if (sp) Pg("RELEASE SAVEPOINT s" + spSeq--);
            }
            catch (Exception) when (sp && conn.FullState == System.Data.ConnectionState.Open)
            {
                try { Pg("ROLLBACK TO SAVEPOINT s" + spSeq); Pg("RELEASE SAVEPOINT s" + spSeq--); } catch (PostgresException) { }
                throw;
            }
            finally { running = null; }
        }

        long NonQuery(string sql, List<NpgsqlParameter> ps)
        {
            long n = 0; Reader(sql, ps, r => { n = r.RecordsAffected; });
            return n;
        }

        void Affected(long n) { RowCount = n; if (!noCount) sink.RowsAffected(n); }

        // ---------------------------------------------------------------- SQL statements
        void Sql(Scope sc, Stmt st)
        {
            var t = st.Toks; string first = t[st.A].V.ToUpperInvariant();
            switch (first)
            {
                case "SELECT": Select(sc, st); return;
                case "WITH": Query(sc, st, new Tx(this, sc, t)); return;
                case "INSERT": Insert(sc, st); return;
                case "UPDATE": Update(sc, st); return;
                case "DELETE": Delete(sc, st); return;
                case "MERGE":
                    {
                        var tx = new Tx(this, sc, t); var sql = tx.Range(st.A, st.B).Replace(" BY \"target\"", "");
                        int k = st.A + 1; if (t[k].Kw("INTO")) k++;
                        string name = TableName(t, ref k);
                        Dml(sc, sql, tx.Ps, name, Target(sc, name), "MERGE"); return;
                    }
                case "TRUNCATE": { var tx = new Tx(this, sc, t); NonQuery(tx.Range(st.A, st.B), tx.Ps); return; }
                case "CREATE": case "ALTER": case "DROP": Ddl(sc, st); return;
                case "BACKUP": Backup(sc, st); return;
                // DBCC statements of every kind are accepted and do nothing. SQL Server runs the
                // named DBCC command.
                case "DBCC": return;
                case "USE":
                    {
                        string db = t[st.A + 1].V;
                        if (!eng.Exists(db)) throw new TsqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
                        if (TranCount > 0) throw new TsqlError(226, "USE is not allowed within a transaction.");
                        Open(db); return;
                    }
            }
            throw new TsqlError(102, $"Incorrect syntax near '{t[st.A].V}'.");
        }

        void Select(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            if (t[i].Kw("DISTINCT")) i++;
            string top = null;
            if (t[i].Kw("TOP")) { i++; if (t[i].Op("(")) { int e = new Tx(this, sc, t).Close(i); top = t[i + 1].V; i = e + 1; } else top = t[i++].V; }
            if (t[i].K == TK.Var && (t[i + 1].Op("=") || t[i + 1].Op("+=")) && !t[i].V.StartsWith("@@"))
            {
                // SELECT @v = expr, ... [FROM ...]
                int end = i, d = 0, cd = 0;
                for (; end < st.B; end++)
                {
                    if (t[end].Op("(")) d++; else if (t[end].Op(")")) d--;
                    else if (t[end].Kw("CASE")) cd++; else if (t[end].Kw("END") && cd > 0) cd--;
                    else if (d == 0 && cd == 0 && (t[end].Kw("FROM") || t[end].Kw("WHERE") || t[end].Kw("GROUP") || t[end].Kw("ORDER") || t[end].Kw("UNION"))) break;
                }
                var tx = new Tx(this, sc, t); var items = tx.Split(i, end); var targets = new List<(Var v, bool add)>(); var sb = new StringBuilder("SELECT ");
                foreach (var (a, b) in items)
                {
                    targets.Add((sc.Get(t[a].V) ?? throw new TsqlError(137, $"Must declare the scalar variable \"{t[a].V}\"."), t[a + 1].V == "+="));
                    if (targets.Count > 1) sb.Append(", ");
                    sb.Append(tx.Range(a + 2, b));
                }
                sb.Append(tx.Range(end, st.B));
                if (top != null) sb.Append(" LIMIT ").Append(top);
                long n = 0;
                Reader(sb.ToString(), tx.Ps, r =>
                {
                    while (r.Read())
                    {
                        n++;
                        for (int k = 0; k < targets.Count; k++)
                        {
                            var v = r.GetValue(k); var tv = targets[k].v;
                            if (targets[k].add) v = tv.Type.IsString ? (object)(tv.Value is DBNull || v is DBNull ? DBNull.Value : TType.Text(tv.Value) + TType.Text(v)) : (tv.Value is DBNull || v is DBNull ? DBNull.Value : (object)(Convert.ToDecimal(tv.Value) + Convert.ToDecimal(v)));
                            tv.Value = tv.Type.Convert(v);
                        }
                    }
                });
                RowCount = n; return;
            }
            // SELECT ... INTO #t
            int into = -1; { int d = 0; for (int k = st.A; k < st.B; k++) { if (t[k].Op("(")) d++; else if (t[k].Op(")")) d--; else if (d == 0 && t[k].Kw("INTO")) { into = k; break; } else if (d == 0 && t[k].Kw("FROM")) break; } }
            if (into > 0)
            {
                string name = t[into + 1].V; int after = into + 2;
                while (t[after].Op(".")) { name = t[after + 1].V; after += 2; }
                bool temp = name.StartsWith("#");
                if (!temp && cat.Get(name) != null) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
                var qt = t.Take(into).Concat(t.Skip(after)).ToList(); var tx = new Tx(this, sc, qt); // the query without its INTO clause
                string q = tx.Range(st.A, st.B - (after - into));
                // the new table's columns keep the names and T-SQL types of the query's columns
                var meta = new List<(string Name, uint Oid, int Att, string Type, int? Size, int? Prec, int? Scale)>();
                Reader($"SELECT * FROM ({q}) AS _q LIMIT 0", tx.Ps, r => { foreach (var c in r.GetColumnSchema()) meta.Add((c.ColumnName, c.TableOID, c.ColumnAttributeNumber ?? 0, c.DataTypeName, c.ColumnSize, c.NumericPrecision, c.NumericScale)); });
                var cols = Columns(meta, tx.Names, tx.Types);
                string target = temp ? NewTemp(sc, name) : Tx.Q(name);
                Affected(NonQuery($"CREATE {(temp ? "TEMP " : "")}TABLE {target} AS {q}", tx.Ps));
                var d = new Dictionary<string, (string, TType)>();
                for (int k = 0; k < cols.Count; k++) d[meta[k].Name] = (cols[k].Name != "" ? cols[k].Name : meta[k].Name, ToTType(cols[k]));
                if (temp) tempCols[target.Trim('"')] = d;
                else { cat.Put(conn, name, "U", null, null); foreach (var (n, ty) in d.Values) cat.PutCol(conn, name, n, ty); }
                return;
            }
            Query(sc, st, new Tx(this, sc, t));
        }

        void Query(Scope sc, Stmt st, Tx tx) => Stream(tx.Range(st.A, st.B), tx.Ps, tx.Names, sink, tx.Types);

        void Stream(string sql, List<NpgsqlParameter> ps, Dictionary<string, string> names, IResultSink to, Dictionary<string, TType> types = null)
        {
            var rows = new List<object[]>(); var meta = new List<(string Name, uint Oid, int Att, string Type, int? Size, int? Prec, int? Scale)>();
            Reader(sql, ps, r =>
            {
                foreach (var c in r.GetColumnSchema()) meta.Add((c.ColumnName, c.TableOID, c.ColumnAttributeNumber ?? 0, c.DataTypeName, c.ColumnSize, c.NumericPrecision, c.NumericScale));
                while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
            });
            var cols = Columns(meta, names, types);
            to.BeginResult(cols);
            foreach (var row in rows) { for (int k = 0; k < row.Length; k++) row[k] = Out(row[k], cols[k]); to.Row(row); }
            to.EndResult(rows.Count);
            RowCount = rows.Count;
        }

        static object Out(object v, ColumnInfo c)
        {
            if (v is DBNull) return v;
            switch (c.Type)
            {
                case SqlType.Bit: return Convert.ToInt32(v) != 0;
                case SqlType.TinyInt: return Convert.ToByte(v);
                case SqlType.SmallInt: return Convert.ToInt16(v);
                case SqlType.Int: return Convert.ToInt32(v);
                case SqlType.BigInt: return Convert.ToInt64(v);
                case SqlType.Date: case SqlType.DateTime: case SqlType.SmallDateTime: case SqlType.DateTime2: return v is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : v;
            }
            return v;
        }

        readonly Dictionary<uint, Dictionary<int, (string Col, string Rel, bool Temp, bool Ident, bool NotNull)>> attrs = new Dictionary<uint, Dictionary<int, (string, string, bool, bool, bool)>>();

        List<ColumnInfo> Columns(List<(string Name, uint Oid, int Att, string Type, int? Size, int? Prec, int? Scale)> meta, Dictionary<string, string> names, Dictionary<string, TType> types = null)
        {
            var res = new List<ColumnInfo>();
            foreach (var s in meta)
            {
                ColumnInfo ci = null; string pgName = s.Name;
                if (s.Oid != 0)
                {
                    if (!attrs.TryGetValue(s.Oid, out var at) || !at.ContainsKey(s.Att))
                    {
                        attrs[s.Oid] = at = new Dictionary<int, (string, string, bool, bool, bool)>();
                        using var cmd = new NpgsqlCommand("SELECT a.attnum, a.attname, c.relname, n.nspname LIKE 'pg_temp%', a.attidentity <> '', a.attnotnull FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace WHERE a.attrelid = $1 AND a.attnum > 0", conn);
                        cmd.Parameters.AddWithValue(NpgsqlTypes.NpgsqlDbType.Oid, s.Oid);
                        using var r = cmd.ExecuteReader();
                        while (r.Read()) at[r.GetInt16(0)] = (r.GetString(1), r.GetString(2), r.GetBoolean(3), r.GetBoolean(4), r.GetBoolean(5));
                    }
                    if (at.TryGetValue(s.Att, out var a))
                    {
                        (string Name, TType Type) c = default; bool found;
                        lock (cat) found = (a.Temp ? (tempCols.TryGetValue(a.Rel, out var tc) ? tc : null) : cat.Cols.TryGetValue(a.Rel, out var pc) ? pc : null)?.TryGetValue(a.Col, out c) == true;
                        if (found) { ci = c.Type.Info(pgName == a.Col ? c.Name : names.TryGetValue(pgName, out var nm) ? nm : pgName); ci.IsIdentity = a.Ident; ci.Nullable = !a.NotNull; }
                    }
                }
                if (ci == null)
                {
                    string nm = names.TryGetValue(pgName, out var n2) ? n2 : "";
                    var ty = s.Type switch
                    {
                        "integer" => TType.Int, "smallint" => new TType { Name = "smallint" }, "bigint" => TType.BigInt,
                        "numeric" => s.Prec > 0 ? new TType { Name = "numeric", Prec = s.Prec.Value, Scale = s.Scale ?? 0 } : TType.Money,
                        "double precision" => new TType { Name = "float" }, "real" => new TType { Name = "real" }, "boolean" => TType.Bit,
                        "date" => new TType { Name = "date" }, "timestamp without time zone" => TType.DateTime, "timestamp with time zone" => TType.DateTime,
                        "bytea" => new TType { Name = "varbinary", Len = -1 }, "uuid" => new TType { Name = "uniqueidentifier" }, "time without time zone" => new TType { Name = "time" },
                        _ => new TType { Name = "nvarchar", Len = s.Size > 0 && s.Size < 4000 ? s.Size.Value : -1 }
                    };
                    if (types != null && types.TryGetValue(pgName, out var ct) && (ct.Pg() == "smallint" && s.Type == "smallint" || ct.Name.Contains("money") && s.Type == "numeric")) ty = ct;
                    ci = ty.Info(nm);
                }
                res.Add(ci);
            }
            return res;
        }

        /// <summary>The declared types of the tables' columns of this (folded) name.</summary>
        public List<TType> ColumnTypes(string col)
        {
            lock (cat) return cat.Cols.Values.Where(d => d.ContainsKey(col)).Select(d => d[col].Type).ToList();
        }

        string TableName(List<Tok> t, ref int i)
        {
            string n = t[i].V; i++;
            while (t[i].Op(".")) { i++; if (t[i].IsName) { n = t[i].V; i++; } }
            return n;
        }

        string Target(Scope sc, string n) => n.StartsWith("@") ? (sc.Get(n)?.Table ?? throw new TsqlError(1087, $"Must declare the table variable \"{n}\"."))
            : n.StartsWith("#") ? (sc.Temp(n) ?? throw new TsqlError(208, $"Invalid object name '{n}'.")) : Tx.Q(n);

        string Aliased(Scope sc, string n) { string tg = Target(sc, n); return tg == Tx.Q(n) ? tg : tg + " AS " + Tx.Q(n); }

        void Insert(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            if (t[i].Kw("INTO")) i++;
            string name = TableName(t, ref i); string target = Target(sc, name);
            var tx = new Tx(this, sc, t);
            string cols = "";
            if (t[i].Op("(")) { int e = tx.Close(i); cols = tx.Range(i, e + 1); i = e + 1; }
            if (t[i].Kw("EXEC") || t[i].Kw("EXECUTE"))
            {
                var cap = new Capture();
                Execute(sc, new Stmt { Kind = "EXEC", Toks = t, A = i, B = st.B, Line = st.Line }, cap);
                long total = 0;
                foreach (var row in cap.Rows)
                {
                    var tx2 = new Tx(this, sc, t);
                    string vals = string.Join(", ", row.Select((v, k) => tx2.P(v, cap.Types[k])));
                    total += NonQuery($"INSERT INTO {target} {cols} VALUES ({vals})", tx2.Ps);
                }
                Affected(total); return;
            }
            string sql = $"INSERT INTO {target} {cols} {tx.Range(i, st.B)}";
            Dml(sc, sql, tx.Ps, name, target, "INSERT");
            // explicit values for an IDENTITY column (SET IDENTITY_INSERT ON) move the seed past them, as SQL Server does
            if (!name.StartsWith("#") && !name.StartsWith("@") && IdentityOf(target) is string idc && cols.Contains(idc))
                Scalar($"SELECT setval(q.s, q.m) FROM (SELECT pg_get_serial_sequence($1, $2) AS s, max({idc}) AS m FROM {target}) q WHERE q.m IS NOT NULL AND q.m > COALESCE(pg_sequence_last_value(q.s::regclass), 0)",
                    new List<NpgsqlParameter> { new NpgsqlParameter { Value = target }, new NpgsqlParameter { Value = idc.Trim('"').Replace("\"\"", "\"") } });
        }

        void Update(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            // SQL Server accepts UPDATE TOP (n).
            if (t[i].Kw("TOP")) throw new TsqlError(102, "UPDATE TOP is not supported.");
            string name = TableName(t, ref i);
            if (t[i].Kw("WITH") && t[i + 1].Op("(")) i = new Tx(this, sc, t).Close(i + 1) + 1;
            if (!t[i].Kw("SET")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.");
            int set = i + 1, from = -1, where = -1, d = 0;
            for (int k = set; k < st.B; k++)
            {
                if (t[k].Op("(")) d++; else if (t[k].Op(")")) d--;
                else if (d == 0 && from < 0 && where < 0 && t[k].Kw("FROM")) from = k;
                else if (d == 0 && where < 0 && t[k].Kw("WHERE")) where = k;
            }
            int setEnd = from > 0 ? from : where > 0 ? where : st.B;
            var tx = new Tx(this, sc, t);
            var sets = tx.Split(set, setEnd).Select(p =>
            {
                int a = p.a; while (t[a + 1].Op(".")) a += 2; // strip qualifier of the target column
                return tx.Range(a, a + 1) + " =" + tx.Range(a + 2, p.b);
            }).ToList();
            string whereSql = where > 0 ? tx.Range(where + 1, st.B) : null;
            if (from < 0)
            {
                Dml(sc, $"UPDATE {Aliased(sc, name)} SET {string.Join(",", sets)}{(whereSql != null ? " WHERE " + whereSql : "")}", tx.Ps, name, Target(sc, name), "UPDATE");
                return;
            }
            var (table, alias) = ResolveAlias(sc, t, from + 1, where > 0 ? where : st.B, name);
            string fromSql = tx.Range(from + 1, where > 0 ? where : st.B);
            if (alias == null) { Dml(sc, $"UPDATE {Aliased(sc, name)} SET {string.Join(",", sets)} FROM {fromSql}{(whereSql != null ? " WHERE " + whereSql : "")}", tx.Ps, name, Target(sc, name), "UPDATE"); return; }
            // the T-SQL FROM clause keeps its own scoping inside a sub-select that names the target rows and the new values
            var setCols = tx.Split(set, setEnd).Select(p => { int a = p.a; while (t[a + 1].Op(".")) a += 2; return tx.Range(a, a + 1); }).ToList();
            var setVals = tx.Split(set, setEnd).Select(p => { int a = p.a; while (t[a + 1].Op(".")) a += 2; return tx.Range(a + 2, p.b); }).ToList();
            string sub = $"SELECT {alias}.ctid AS _rid{string.Concat(setVals.Select((v, k) => $", {v} AS _c{k}"))} FROM {fromSql}{(whereSql != null ? " WHERE " + whereSql : "")}";
            string sql = $"UPDATE {Target(sc, table)} AS _u SET {string.Join(", ", setCols.Select((c, k) => $"{c} = _s._c{k}"))} FROM ({sub}) AS _s WHERE _u.ctid = _s._rid";
            Dml(sc, sql, tx.Ps, table, Target(sc, table), "UPDATE");
        }

        /// <summary>Finds the FROM item that an UPDATE/DELETE target names (an alias or the table itself): (table, PostgreSQL reference) or (name, null).</summary>
        (string table, string alias) ResolveAlias(Scope sc, List<Tok> t, int a, int b, string name)
        {
            string f = Lexer.Fold(name); int d = 0;
            for (int k = a; k < b; k++)
            {
                if (t[k].Op("(")) d++; else if (t[k].Op(")")) d--;
                if (d != 0 || !t[k].IsName || t[k].K == TK.Ident && (t[k].Kw("ON") || t[k].Kw("JOIN") || t[k].Kw("AS"))) continue;
                if (k > a && t[k - 1].Op(".") || t[k + 1].Op(".")) continue;
                var prev = k > a ? t[k - 1] : null;
                bool tablePos = prev == null || prev.Kw("JOIN") || prev.Op(",");
                if (!tablePos) continue;
                string tn = t[k].V; int al = k + 1; if (t[al].Kw("AS")) al++;
                string alias = t[al].IsName && !(t[al].K == TK.Ident && (t[al].Kw("ON") || t[al].Kw("INNER") || t[al].Kw("LEFT") || t[al].Kw("RIGHT") || t[al].Kw("JOIN") || t[al].Kw("CROSS") || t[al].Kw("FULL") || t[al].Kw("WHERE") || t[al].Kw("WITH"))) ? t[al].V : null;
                if (alias != null && Lexer.Fold(alias) == f) return (tn, Tx.Q(alias));
                if (Lexer.Fold(tn) == f) return (tn, alias != null ? Tx.Q(alias) : Target(sc, tn));
            }
            return (name, null);
        }

        void Delete(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            // SQL Server accepts DELETE TOP (n).
            if (t[i].Kw("TOP")) throw new TsqlError(102, "DELETE TOP is not supported.");
            if (t[i].Kw("FROM")) i++;
            string name = TableName(t, ref i);
            if (t[i].Kw("WITH") && t[i + 1].Op("(")) i = new Tx(this, sc, t).Close(i + 1) + 1;
            var tx = new Tx(this, sc, t);
            int where = -1, d = 0;
            for (int k = i; k < st.B; k++) { if (t[k].Op("(")) d++; else if (t[k].Op(")")) d--; else if (d == 0 && t[k].Kw("WHERE")) { where = k; break; } }
            string whereSql = where > 0 ? tx.Range(where + 1, st.B) : null;
            if (!t[i].Kw("FROM"))
            {
                if (i < (where > 0 ? where : st.B)) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.");
                Dml(sc, $"DELETE FROM {Aliased(sc, name)}{(whereSql != null ? " WHERE " + whereSql : "")}", tx.Ps, name, Target(sc, name), "DELETE");
                return;
            }
            int from = i + 1, fromEnd = where > 0 ? where : st.B;
            var (table, alias) = ResolveAlias(sc, t, from, fromEnd, name);
            string fromSql = tx.Range(from, fromEnd);
            string sql = alias == null
                ? $"DELETE FROM {Aliased(sc, name)} USING {fromSql}{(whereSql != null ? " WHERE " + whereSql : "")}"
                : $"DELETE FROM {Target(sc, table)} AS _d USING (SELECT {alias}.ctid AS _rid FROM {fromSql}{(whereSql != null ? " WHERE " + whereSql : "")}) AS _s WHERE _d.ctid = _s._rid";
            Dml(sc, sql, tx.Ps, table, Target(sc, table), "DELETE");
        }

        readonly Dictionary<string, string> identityCols = new Dictionary<string, string>();

        void Dml(Scope sc, string sql, List<NpgsqlParameter> ps, string name, string target, string op)
        {
            var triggers = name.StartsWith("#") || name.StartsWith("@") ? null : TriggersOf(name, op).Where(o => sc.TriggerLevel == 0 || o.Name != sc.Proc).ToList();
            if (triggers != null && triggers.Count > 0)
            {
                Pg($"DROP TABLE IF EXISTS pg_temp.\"inserted\"; DROP TABLE IF EXISTS pg_temp.\"deleted\"; CREATE TEMP TABLE \"inserted\" (LIKE {target}); CREATE TEMP TABLE \"deleted\" (LIKE {target}); SELECT set_config('tsql.capture_rel', to_regclass('{target.Replace("'", "''")}')::oid::text, false)");
            }
            long n;
            try { n = DmlRun(sc, sql, ps, name, target, op); }
            catch when (triggers != null && triggers.Count > 0)
            {
                try { Pg("DROP TABLE IF EXISTS pg_temp.\"inserted\"; DROP TABLE IF EXISTS pg_temp.\"deleted\""); } catch (PostgresException) { }
                throw;
            }
            Affected(n);
            if (triggers != null && triggers.Count > 0) FireTriggers(sc, triggers, target);
            RowCount = n;
        }

        long DmlRun(Scope sc, string sql, List<NpgsqlParameter> ps, string name, string target, string op)
        {
            long n;
            if (op == "INSERT" && !name.StartsWith("@") && IdentityOf(target) is string idc)
            {
                object last = null; long cnt = 0;
                Reader(sql + " RETURNING " + idc, ps, r => { while (r.Read()) { last = r.GetValue(0); cnt++; } });
                n = cnt; if (last != null && !(last is DBNull)) { Identity = Convert.ToDecimal(last); sc.ScopeIdentity = Identity; }
            }
            else n = NonQuery(sql, ps);
            return n;
        }

        string IdentityOf(string target)
        {
            if (identityCols.TryGetValue(target, out var c)) return c;
            var r = Scalar("SELECT quote_ident(attname) FROM pg_attribute WHERE attrelid = to_regclass($1) AND attidentity <> ''", new List<NpgsqlParameter> { new NpgsqlParameter { Value = target } });
            string col = r is DBNull ? null : (string)r;
            if (!target.Contains('#')) identityCols[target] = col; // #temp tables of the same name come and go
            return col;
        }

        // ---------------------------------------------------------------- EXEC
        sealed class Capture : IResultSink
        {
            public List<object[]> Rows = new List<object[]>(); public List<TType> Types;
            public void BeginResult(IReadOnlyList<ColumnInfo> c) { Types ??= c.Select(ToTType).ToList(); }
            public void Row(object[] v) => Rows.Add(v);
            public void EndResult(long n) { }
            public void RowsAffected(long n) { }
            public void Info(int n, string m) { }
            public void Error(int a, byte b, byte c, string d, string e, int f) { }
            public void ReturnStatus(int v) { }
            public void OutputParameter(ParamValue v) { }
        }

        static TType ToTType(ColumnInfo c) => c.Type switch
        {
            SqlType.Decimal => new TType { Name = "numeric", Prec = c.Precision > 0 ? c.Precision : 38, Scale = c.Scale }, SqlType.Money => new TType { Name = "money" },
            SqlType.Char or SqlType.VarChar or SqlType.NChar or SqlType.NVarChar when c.Length != 0 => new TType { Name = c.Type.ToString().ToLowerInvariant(), Len = c.Length },
            SqlType.Bit => TType.Bit, SqlType.TinyInt => new TType { Name = "tinyint" }, SqlType.SmallInt => new TType { Name = "smallint" }, SqlType.Int => TType.Int,
            SqlType.BigInt => TType.BigInt, SqlType.Money or SqlType.SmallMoney or SqlType.Decimal => TType.Numeric, SqlType.Float => new TType { Name = "float" },
            SqlType.Real => new TType { Name = "real" }, SqlType.Date => new TType { Name = "date" }, SqlType.DateTime or SqlType.SmallDateTime or SqlType.DateTime2 => TType.DateTime,
            SqlType.Binary or SqlType.VarBinary or SqlType.Image => new TType { Name = "varbinary", Len = -1 }, SqlType.UniqueIdentifier => new TType { Name = "uniqueidentifier" },
            SqlType.Table => new TType { Name = "table" },
            _ => TType.NVarMax
        };

        void Execute(Scope sc, Stmt st, IResultSink to)
        {
            var t = st.Toks; int i = st.A + 1; var saved = sink;
            if (to != null) sink = to;
            try
            {
                if (t[i].Op("("))
                {
                    int e = new Tx(this, sc, t).Close(i);
                    string sql = TType.Text(EvalRange(sc, t, i + 1, e));
                    Dynamic(sc, sql, new Scope { Parent = sc, TriggerLevel = sc.TriggerLevel, Proc = sc.Proc });
                    return;
                }
                Var status = null;
                if (t[i].K == TK.Var && t[i + 1].Op("=")) { status = sc.Get(t[i].V); i += 2; }
                string name = TableName(t, ref i);
                var args = new List<(string Name, object Value, bool Out)>(); var outVars = new Dictionary<string, Var>();
                var tx = new Tx(this, sc, t);
                foreach (var (a0, b0) in i < st.B ? tx.Split(i, st.B) : new List<(int, int)>())
                {
                    int a = a0, b = b0; string pn = "";
                    if (t[a].K == TK.Var && t[a + 1].Op("=")) { pn = t[a].V; a += 2; }
                    bool isOut = t[b - 1].Kw("OUTPUT") || t[b - 1].Kw("OUT"); if (isOut) b--;
                    object v = t[a].Kw("DEFAULT") && b - a == 1 ? Missing.Value : b - a == 1 && t[a].K == TK.Var && sc.Get(t[a].V)?.Table != null ? null : EvalRange(sc, t, a, b);
                    if (b - a == 1 && t[a].K == TK.Var && sc.Get(t[a].V) is Var tv)
                    {
                        if (tv.Table != null) v = tv;
                        if (isOut) outVars[pn != "" ? Lexer.Fold(pn) : "#" + args.Count] = tv;
                    }
                    args.Add((pn, v, isOut));
                }
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var dsc = new Scope { Parent = sc, TriggerLevel = sc.TriggerLevel, Proc = sc.Proc };
                    if (args.Count > 1 && args[1].Value is string defs && defs.Trim() != "")
                    {
                        var dt = Lexer.Lex(defs); int k = 0, ai = 2;
                        while (dt[k].K == TK.Var)
                        {
                            string nm = dt[k].V; k++; if (dt[k].Kw("AS")) k++;
                            var ty = TType.Parse(dt, ref k); while (dt[k].K == TK.Ident) k++;
                            if (dt[k].Op(",")) k++;
                            var arg = args.Skip(2).FirstOrDefault(q => q.Name != "" && Lexer.Fold(q.Name) == Lexer.Fold(nm));
                            object val = arg.Name != null ? arg.Value : ai < args.Count && args[ai].Name == "" ? args[ai].Value : DBNull.Value; ai++;
                            dsc.Vars[Lexer.Fold(nm)] = new Var { Type = ty, Value = ty.Convert(val is Missing ? DBNull.Value : val) };
                        }
                    }
                    Dynamic(dsc, TType.Text(args[0].Value), dsc);
                    return;
                }
                var outs = new Dictionary<string, object>();
                int rs = CallProc(name, args.Select(q => (q.Name, q.Value, q.Out)).ToList(), sc, outs);
                foreach (var kv in outVars) if (outs.TryGetValue(kv.Key, out var ov)) kv.Value.Value = kv.Value.Type.Convert(ov);
                if (status != null) status.Value = rs;
            }
            finally { sink = saved; }
        }

        void Dynamic(Scope parent, string sql, Scope sc)
        {
            try { RunList(Parser.ParseBatch(Lexer.Lex(sql)), sc, sql); }
            finally { DropTemps(sc); cur = parent; }
        }

        ProcDef Parse(ObjDef o)
        {
            if (o.Parsed is ProcDef pd) return pd;
            var t = Lexer.Lex(o.Def); int i = 1; pd = new ProcDef();
            if (t[i].Kw("OR")) i += 2;
            i++; TableName(t, ref i);
            bool paren = t[i].Op("(");
            if (paren) i++;
            while (t[i].K == TK.Var)
            {
                string n = t[i].V; i++; if (t[i].Kw("AS")) i++;
                var ty = TType.Parse(t, ref i); List<Tok> def = null; bool isOut = false;
                if (t[i].Kw("VARYING")) i++;
                if (t[i].Op("=")) { int s = ++i; while (!t[i].Op(",") && !t[i].Op(")") && t[i].K == TK.End == false && !(t[i].K == TK.Ident && (t[i].Kw("OUT") || t[i].Kw("OUTPUT") || t[i].Kw("READONLY") || t[i].Kw("AS")))) i++; def = t.GetRange(s, i - s); def.Add(new Tok { K = TK.End, V = "" }); }
                while (t[i].Kw("OUT") || t[i].Kw("OUTPUT") || t[i].Kw("READONLY")) { if (!t[i].Kw("READONLY")) isOut = true; i++; }
                pd.Params.Add((n, ty, def, isOut));
                if (t[i].Op(",")) i++;
            }
            if (paren) { if (!t[i].Op(")")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.", t[i].Line); i++; }
            if (t[i].Kw("RETURNS")) { i++; pd.Returns = TType.Parse(t, ref i); }
            while (!t[i].Kw("AS")) { if (t[i].K == TK.End) throw new TsqlError(102, "Incorrect syntax near the end of the batch."); i++; }
            i++;
            if (pd.Returns?.TableType == "table")
            {
                if (!t[i].Kw("RETURN")) throw new TsqlError(102, "Only inline table-valued functions are supported.", t[i].Line);
                int a = i + 1, b = t.Count - 1; while (b > a && t[b - 1].Op(";")) b--;
                if (t[a].Op("(") && new Tx(this, null, t).Close(a) == b - 1) { a++; b--; }
                pd.Toks = t; pd.A = a; pd.B = b; pd.Body = new List<Stmt>();
                o.Parsed = pd; return pd;
            }
            pd.Body = Parser.ParseBatch(t, i);
            o.Parsed = pd; return pd;
        }

        public int CallProc(string name, List<(string Name, object Value, bool Out)> args, Scope caller, Dictionary<string, object> outs)
        {
            var o = cat.Get(name, "P") ?? throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
            var pd = Parse(o);
            var sc = new Scope { Parent = caller, Proc = o.Name, TriggerLevel = caller.TriggerLevel };
            foreach (var a in args.Where(a => (a.Name ?? "") != ""))
                if (!pd.Params.Any(p => Lexer.Fold(p.Name) == Lexer.Fold(a.Name))) throw new TsqlError(8145, $"{a.Name} is not a parameter for procedure {o.Name}.");
            if (args.Count > pd.Params.Count) throw new TsqlError(8144, $"Procedure or function {o.Name} has too many arguments specified.");
            for (int k = 0; k < pd.Params.Count; k++)
            {
                var p = pd.Params[k];
                int ai = args.FindIndex(a => a.Name != null && a.Name != "" && Lexer.Fold(a.Name) == Lexer.Fold(p.Name));
                if (ai < 0 && k < args.Count && (args[k].Name ?? "") == "") ai = k;
                object v = ai >= 0 ? args[ai].Value : Missing.Value;
                if (v is Missing)
                {
                    if (p.Def == null) throw new TsqlError(201, $"Procedure or function '{o.Name}' expects parameter '{p.Name}', which was not supplied.") { Proc = o.Name };
                    v = EvalRange(sc, p.Def, 0, p.Def.Count - 1);
                }
                sc.Vars[Lexer.Fold(p.Name)] = v is ParamValue pv ? BindParam(sc, p.Type, pv) : v is Var tv ? tv : new Var { Type = p.Type, Value = p.Type.Convert(v) };
            }
            bool nc = noCount;
            try { RunList(pd.Body, sc, o.Def); }
            finally { noCount = nc; DropTemps(sc); cur = caller; }
            for (int k = 0; k < pd.Params.Count; k++)
            {
                if (!pd.Params[k].Out) continue;
                var val = sc.Get(pd.Params[k].Name).Value;
                int ai = args.FindIndex(a => a.Name != null && a.Name != "" && Lexer.Fold(a.Name) == Lexer.Fold(pd.Params[k].Name));
                if (ai < 0 && k < args.Count && (args[k].Name ?? "") == "") ai = k;
                if (ai >= 0) { outs[args[ai].Name != "" && args[ai].Name != null ? Lexer.Fold(args[ai].Name) : "#" + ai] = val; }
            }
            return sc.Ret == null || sc.Ret is DBNull ? 0 : Convert.ToInt32(sc.Ret);
        }

        Var BindParam(Scope sc, TType ty, ParamValue p)
        {
            if (ty.TableType == null) return new Var { Type = ty, Value = ty.Convert(p.Value is Missing ? DBNull.Value : p.Value) };
            var tt = cat.Get(ty.TableType, "TT") ?? throw new TsqlError(2715, $"Column, parameter, or variable: Cannot find data type {ty.TableType}.");
            string pg = $"\"@{Lexer.Fold(ty.TableType)}_{++tempSeq}\"";
            var tk = Lexer.Lex(tt.Def); int a = 0; while (!tk[a].Kw("TABLE")) a++;
            var cols = CreateTableFrom(sc, pg, pg, tk, a + 1, tk.Count - 1, true);
            AddTempOwned(sc, pg);
            foreach (var row in p.TableRows ?? new List<object[]>())
            {
                var tx = new Tx(this, sc, tk);
                string vals = string.Join(", ", row.Select((v, k) => tx.P(cols[k].Convert(v), cols[k])));
                NonQuery($"INSERT INTO {pg} VALUES ({vals})", tx.Ps);
            }
            return new Var { Type = ty, Table = pg };
        }

        sealed class Missing { public static readonly Missing Value = new Missing(); }

        public ObjDef Function(string name) => cat.Get(name, "FN");

        /// <summary>An inline table-valued function: the scope holding its arguments and its query's tokens.</summary>
        public (Scope, List<Tok>, int, int) InlineTable(ObjDef o, List<object> vals)
        {
            var pd = Parse(o);
            if (pd.Toks == null) return (null, null, 0, 0);
            var sc = new Scope { Parent = cur, Proc = o.Name, TriggerLevel = cur?.TriggerLevel ?? 0 };
            for (int k = 0; k < pd.Params.Count; k++) sc.Vars[Lexer.Fold(pd.Params[k].Name)] = new Var { Type = pd.Params[k].Type, Value = pd.Params[k].Type.Convert(k < vals.Count ? vals[k] : DBNull.Value) };
            return (sc, pd.Toks, pd.A, pd.B);
        }

        public (object, TType) CallFunction(ObjDef o, List<object> vals)
        {
            var pd = Parse(o); var caller = cur;
            var sc = new Scope { Parent = caller, Proc = o.Name, TriggerLevel = caller?.TriggerLevel ?? 0 };
            for (int k = 0; k < pd.Params.Count; k++) sc.Vars[Lexer.Fold(pd.Params[k].Name)] = new Var { Type = pd.Params[k].Type, Value = pd.Params[k].Type.Convert(k < vals.Count ? vals[k] : DBNull.Value) };
            try { RunList(pd.Body, sc, o.Def); } finally { cur = caller; }
            return (pd.Returns.Convert(sc.Ret), pd.Returns);
        }

        public Dictionary<string, string> ViewNames(string name) => cat.Get(name, "V")?.ViewNames ?? new Dictionary<string, string>();

        public string View(string name)
        {
            var o = cat.Get(name, "V");
            if (o == null) return null;
            if (o.ViewSql != null) return o.ViewSql;
            var t = Lexer.Lex(o.Def); int i = 1;
            if (t[i].Kw("OR")) i += 2;
            i++; TableName(t, ref i);
            string cols = null;
            if (t[i].Op("(")) { int e = new Tx(this, null, t).Close(i); cols = string.Join(", ", t.Skip(i + 1).Take(e - i - 1).Where(x => x.IsName).Select(x => Tx.Q(x.V))); i = e + 1; }
            while (!t[i].Kw("AS")) i++;
            int end = t.Count - 1; while (end > i && t[end - 1].Op(";")) end--;
            var vtx = new Tx(this, null, t);
            string sql = vtx.Range(i + 1, end);
            if (cols != null) sql = $"SELECT * FROM ({sql}) AS _v({cols})";
            o.ViewNames = vtx.Names;
            return o.ViewSql = sql;
        }

        // ---------------------------------------------------------------- triggers
        List<ObjDef> TriggersOf(string table, string op)
        {
            string f = Tx.PgName(table);
            // MERGE fires every trigger on the table once, whether the trigger is declared for
            // INSERT, UPDATE or DELETE. SQL Server fires only the triggers matching the actions
            // the MERGE performed.
            lock (cat) return cat.Objs.Values.Where(o => o.Type == "TR" && o.Parent == f && (op == "MERGE" || TriggerEvents(o).Contains(op))).ToList();
        }

        static HashSet<string> TriggerEvents(ObjDef o)
        {
            var t = Lexer.Lex(o.Def); var r = new HashSet<string>(); int i = 0;
            while (!(t[i].Kw("FOR") || t[i].Kw("AFTER") || t[i].Kw("INSTEAD"))) i++;
            for (; !t[i].Kw("AS") && t[i].K != TK.End; i++) if (t[i].Kw("INSERT") || t[i].Kw("UPDATE") || t[i].Kw("DELETE")) r.Add(t[i].V.ToUpperInvariant());
            return r;
        }

        void FireTriggers(Scope sc, List<ObjDef> trs, string target)
        {
            if (sc.TriggerLevel >= 32) throw new TsqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
            var enabled = Scalar("SELECT string_agg(tgname, ',') FROM pg_trigger WHERE tgrelid = to_regclass($1) AND tgname LIKE 'tsql_capture%' AND tgenabled <> 'D'", new List<NpgsqlParameter> { new NpgsqlParameter { Value = target } });
            if (enabled is DBNull) return;
            int seq = ++tempSeq; string ins = $"\"inserted_{seq}\"", del = $"\"deleted_{seq}\"";
            Pg($"ALTER TABLE pg_temp.\"inserted\" RENAME TO {ins}; ALTER TABLE pg_temp.\"deleted\" RENAME TO {del}");
            var tsc = new Scope { Parent = sc, TriggerLevel = sc.TriggerLevel + 1 };
            tsc.Temps["inserted"] = ins; tsc.Temps["deleted"] = del;
            tempCols[ins.Trim('"')] = tempCols[del.Trim('"')] = cat.Cols.TryGetValue(target.Trim('"'), out var cc) ? cc : new Dictionary<string, (string, TType)>();
            AddTempOwned(tsc, ins); AddTempOwned(tsc, del);
            long rc = RowCount; bool nc = noCount;
            try
            {
                foreach (var o in trs)
                {
                    var t = Lexer.Lex(o.Def); int i = 0; while (!t[i].Kw("AS")) i++;
                    var body = Parser.ParseBatch(t, i + 1); tsc.Proc = o.Name; RowCount = rc;
                    RunList(body, tsc, o.Def);
                }
            }
            finally { noCount = nc; DropTemps(tsc); cur = sc; }
        }

        void EnsureCapture(string target)
        {
            Pg($@"DROP TRIGGER IF EXISTS tsql_capture_i ON {target}; DROP TRIGGER IF EXISTS tsql_capture_u ON {target}; DROP TRIGGER IF EXISTS tsql_capture_d ON {target};
CREATE TRIGGER tsql_capture_i AFTER INSERT ON {target} REFERENCING NEW TABLE AS _n FOR EACH STATEMENT EXECUTE FUNCTION tsql_capture();
CREATE TRIGGER tsql_capture_u AFTER UPDATE ON {target} REFERENCING OLD TABLE AS _o NEW TABLE AS _n FOR EACH STATEMENT EXECUTE FUNCTION tsql_capture();
CREATE TRIGGER tsql_capture_d AFTER DELETE ON {target} REFERENCING OLD TABLE AS _o FOR EACH STATEMENT EXECUTE FUNCTION tsql_capture();");
        }

        // ---------------------------------------------------------------- definitions and DDL
        void Define(Scope sc, Stmt st, string src)
        {
            var t = st.Toks; int i = st.A + 1; bool alter = t[st.A].Kw("ALTER");
            if (t[i].Kw("OR")) { i += 2; alter = false; }
            string kind = t[i].V.ToUpperInvariant(); i++;
            string name = TableName(t, ref i);
            string type = kind switch { "PROCEDURE" or "PROC" => "P", "VIEW" => "V", "TRIGGER" => "TR", _ => "FN" };
            string def = src.Substring(t[st.A].Pos).TrimEnd();
            var existing = cat.Get(name);
            bool orAlter = t[st.A + 1].Kw("OR");
            if (!alter && !orAlter && existing != null) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
            if (alter && (existing == null || existing.Type != type)) throw new TsqlError(208, $"Invalid object name '{name}'.");
            var o = new ObjDef { Name = name, Type = type, Def = def };
            string parent = null;
            if (type == "TR")
            {
                if (!t[i].Kw("ON")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.");
                i++; parent = TableName(t, ref i);
                if (cat.Get(parent, "U") == null) throw new TsqlError(8197, $"The object '{parent}' does not exist or is invalid for this operation.");
                EnsureCapture(Tx.Q(parent));
                parent = Tx.PgName(parent);
            }
            if (type == "V") { cat.Objs.TryGetValue(Tx.PgName(name), out var old); cat.Objs[Tx.PgName(name)] = o; try { NonQuery($"SELECT * FROM ({View(name)}) AS _chk LIMIT 0", new List<NpgsqlParameter>()); } finally { if (old != null) cat.Objs[Tx.PgName(name)] = old; else cat.Objs.Remove(Tx.PgName(name)); } }
            else Parse(o);
            cat.Put(conn, name, type, parent, def);
        }

        void Ddl(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1; var tx = new Tx(this, sc, t);
            string verb = t[st.A].V.ToUpperInvariant();
            if (verb == "CREATE" && (t[i].Kw("UNIQUE") || t[i].Kw("CLUSTERED") || t[i].Kw("NONCLUSTERED") || t[i].Kw("INDEX")))
            {
                bool uq = false; while (!t[i].Kw("INDEX")) { if (t[i].Kw("UNIQUE")) uq = true; i++; }
                // Only the key column list is used. Anything after its closing parenthesis is
                // dropped, such as INCLUDE, a WHERE filter, WITH options or ON filegroup. A UNIQUE
                // index with a filter is therefore enforced on every row, unlike SQL Server's
                // filtered index.
                string ix = t[i + 1].V; i += 3; string tbl = TableName(t, ref i); int e = tx.Close(i);
                string cols = string.Join(", ", tx.Split(i + 1, e).Select(p => tx.Range(p.a, p.b)));
                NonQuery($"CREATE {(uq ? "UNIQUE " : "")}INDEX {Tx.Q(ix)} ON {Target(sc, tbl)} ({cols})", tx.Ps); return;
            }
            string what = t[i].V.ToUpperInvariant(); i++;
            if (verb == "CREATE" && what == "TABLE")
            {
                string name = TableName(t, ref i);
                bool temp = name.StartsWith("#");
                string pg = temp ? NewTemp(sc, name) : Tx.Q(name);
                if (!temp && cat.Get(name) != null) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
                CreateTableFrom(sc, pg, name, t, i, st.B, temp);
                return;
            }
            if (verb == "CREATE" && what == "TYPE")
            {
                string name = TableName(t, ref i);
                if (cat.Get(name, "TT") != null) throw new TsqlError(219, $"The type '{name}' already exists, or you do not have permission to create it.");
                cat.Put(conn, name, "TT", null, string.Join(" ", t.Skip(st.A).Take(st.Count).Select(x => x.K == TK.QIdent ? "[" + x.V + "]" : x.K == TK.Str ? "'" + x.V.Replace("'", "''") + "'" : x.V)));
                return;
            }
            if (verb == "CREATE" && what == "DATABASE") { eng.CreateDatabase(t[i].V); return; }
            if (verb == "DROP")
            {
                bool ifExists = t[i].Kw("IF") && t[i + 1].Kw("EXISTS"); if (ifExists) i += 2;
                foreach (var (a, b) in tx.Split(i, st.B))
                {
                    int k = a; string name = TableName(t, ref k);
                    if (what == "INDEX") { NonQuery($"DROP INDEX IF EXISTS {Tx.Q(name)}", tx.Ps); continue; }
                    if (what == "DATABASE") { using var c = new NpgsqlConnection(eng.ConnString("postgres")); c.Open(); using var cmd = new NpgsqlCommand($"DROP DATABASE {Tx.Q(name)}", c); cmd.ExecuteNonQuery(); continue; }
                    string type = what switch { "TABLE" => "U", "PROCEDURE" or "PROC" => "P", "VIEW" => "V", "FUNCTION" => "FN", "TRIGGER" => "TR", "TYPE" => "TT", _ => throw new TsqlError(102, $"Incorrect syntax near '{what}'.") };
                    if (type == "U" && name.StartsWith("#"))
                    {
                        string pg = sc.Temp(name);
                        if (pg == null) { if (ifExists) continue; throw new TsqlError(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission."); }
                        NonQuery($"DROP TABLE pg_temp.{pg}", tx.Ps); tempCols.Remove(pg.Trim('"'));
                        for (var s = sc; s != null; s = s.Parent) if (s.Temps.Remove(Lexer.Fold(name))) break;
                        continue;
                    }
                    if (cat.Get(name, type) == null) { if (ifExists) continue; throw new TsqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission."); }
                    if (type == "U") { NonQuery($"DROP TABLE {Tx.Q(name)}", tx.Ps); identityCols.Remove(Tx.Q(name)); lock (cat) foreach (var tr in cat.Objs.Values.Where(o => o.Type == "TR" && o.Parent == Tx.PgName(name)).ToList()) cat.Remove(conn, tr.Name, "TR"); }
                    cat.Remove(conn, name, type);
                }
                return;
            }
            if (verb == "ALTER" && what == "TABLE") { AlterTable(sc, st, tx, i); return; }
            throw new TsqlError(102, $"Incorrect syntax near '{t[i - 1].V}'.");
        }

        string NewTemp(Scope sc, string name)
        {
            sc = sc.TempHome ?? sc;
            string f = Lexer.Fold(name);
            if (sc.Temp(name) != null && sc.Temps.ContainsKey(f)) throw new TsqlError(2714, $"There is already an object named '{name}' in the database.");
            string pg = sc.Temp(name) == null ? Tx.Q(name) : $"\"{Tx.PgName(name)}_{++tempSeq}\"";
            sc.Temps[f] = pg; AddTempOwned(sc, pg);
            return pg;
        }

        /// <summary>CREATE TABLE body (column and table constraints) → PostgreSQL; records the declared types.</summary>
        List<TType> CreateTableFrom(Scope sc, string pg, string name, List<Tok> t, int i, int b, bool temp)
        {
            var tx = new Tx(this, sc, t);
            int open = i; while (!t[open].Op("(")) open++;
            int close = tx.Close(open);
            var defs = new List<string>(); var types = new List<(string, TType)>();
            foreach (var (a, e) in tx.Split(open + 1, close)) defs.Add(ColumnOrConstraint(sc, tx, t, a, e, name, temp, types));
            NonQuery($"CREATE {(temp ? "TEMP " : "")}TABLE {pg} ({string.Join(", ", defs.Where(d => d != null))})", tx.Ps);
            if (temp) { var d = new Dictionary<string, (string, TType)>(); foreach (var (n, ty) in types) d[Tx.PgName(n)] = (n, ty); tempCols[pg.Trim('"')] = d; }
            else { cat.Put(conn, name, "U", null, null); foreach (var (n, ty) in types) cat.PutCol(conn, name, n, ty); }
            return types.Select(x => x.Item2).ToList();
        }

        string ColumnOrConstraint(Scope sc, Tx tx, List<Tok> t, int a, int e, string table, bool temp, List<(string, TType)> types)
        {
            string cname = null;
            if (t[a].Kw("CONSTRAINT")) { cname = t[a + 1].V; a += 2; }
            if (t[a].Kw("PRIMARY") || t[a].Kw("UNIQUE") || t[a].Kw("FOREIGN") || t[a].Kw("CHECK"))
                return (cname != null && !temp ? "CONSTRAINT " + Tx.Q(cname) + " " : "") + Constraint(tx, t, a, e);
            int i = a; string col = t[i].V; i++;
            var ty = TType.Parse(t, ref i); types.Add((col, ty));
            var sb = new StringBuilder(Tx.Q(col)).Append(' ').Append(ty.Pg(true));
            while (i < e)
            {
                if (t[i].Kw("IDENTITY"))
                {
                    i++; string seed = "1", inc = "1";
                    if (t[i].Op("(")) { int c = tx.Close(i); var p = tx.Split(i + 1, c); seed = tx.Range(p[0].a, p[0].b); inc = tx.Range(p[1].a, p[1].b); i = c + 1; }
                    // The column is created as GENERATED BY DEFAULT, which lets PostgreSQL take an
                    // explicit value at any time. An INSERT naming the identity column therefore
                    // succeeds here without SET IDENTITY_INSERT ON. SQL Server rejects such an
                    // insert unless IDENTITY_INSERT is on for that table.
                    sb.Append($" GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
                }
                else if (t[i].Kw("NOT") && t[i + 1].Kw("NULL")) { sb.Append(" NOT NULL"); i += 2; }
                else if (t[i].Kw("NULL")) i++;
                else if (t[i].Kw("CONSTRAINT")) { cname = t[i + 1].V; i += 2; }
                else if (t[i].Kw("DEFAULT"))
                {
                    int s = ++i; int d = 0;
                    while (i < e && (d > 0 || !(t[i].K == TK.Ident && (t[i].Kw("NOT") || t[i].Kw("NULL") || t[i].Kw("CONSTRAINT") || t[i].Kw("PRIMARY") || t[i].Kw("UNIQUE") || t[i].Kw("IDENTITY") || t[i].Kw("CHECK") || t[i].Kw("REFERENCES")))))
                    { if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--; i++; }
                    sb.Append(" DEFAULT (").Append(tx.Range(s, i)).Append(')');
                    if (cname != null && !temp) cat.Put(conn, cname, "D", Tx.PgName(table), Tx.PgName(col));
                    cname = null;
                }
                else if (t[i].Kw("PRIMARY") || t[i].Kw("UNIQUE"))
                {
                    sb.Append(t[i].Kw("PRIMARY") ? " PRIMARY KEY" : " UNIQUE"); i += t[i].Kw("PRIMARY") ? 2 : 1;
                    while (i < e && (t[i].Kw("CLUSTERED") || t[i].Kw("NONCLUSTERED"))) i++;
                }
                else if (t[i].Kw("COLLATE")) i += 2;
                else if (t[i].Kw("ROWGUIDCOL") || t[i].Kw("SPARSE")) i++;
                else if (t[i].Kw("REFERENCES") || t[i].Kw("CHECK")) { sb.Append(' ').Append(Constraint(tx, t, i, e)); i = e; }
                else throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.", t[i].Line);
            }
            return sb.ToString();
        }

        string Constraint(Tx tx, List<Tok> t, int a, int e)
        {
            var sb = new StringBuilder();
            for (int i = a; i < e; i++)
            {
                if (t[i].Kw("CLUSTERED") || t[i].Kw("NONCLUSTERED")) continue;
                if (t[i].Kw("WITH") && t[i + 1].Op("(")) { i = tx.Close(i + 1); continue; }
                if (t[i].Kw("ON") && (t[i + 1].Kw("PRIMARY") || t[i + 1].K == TK.QIdent)) { i++; continue; }
                if (t[i].Op("(") && !t[a].Kw("CHECK"))
                {
                    int c = tx.Close(i);
                    sb.Append(" (").Append(string.Join(", ", tx.Split(i + 1, c).Select(p => tx.Range(p.a, p.a + 1)))).Append(')');
                    i = c; continue;
                }
                if (t[a].Kw("CHECK") && t[i].Op("(")) { int c = tx.Close(i); sb.Append(" (").Append(tx.Range(i + 1, c)).Append(')'); i = c; continue; }
                if (t[i].Kw("NOT") && t[i + 1].Kw("FOR") && t[i + 2].Kw("REPLICATION")) { i += 2; continue; }
                if (t[i].IsName && t[i + 1].Op(".")) { i++; continue; } // schema prefix
                sb.Append(tx.Range(i, i + 1));
            }
            return sb.ToString();
        }

        void AlterTable(Scope sc, Stmt st, Tx tx, int i)
        {
            var t = st.Toks; string name = TableName(t, ref i); string pg = Target(sc, name); bool temp = name.StartsWith("#");
            if (!temp && cat.Get(name, "U") == null) throw new TsqlError(4902, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
            // WITH CHECK and WITH NOCHECK are skipped. A constraint added here is checked against
            // existing rows by PostgreSQL even under NOCHECK, while SQL Server leaves existing
            // rows unchecked in that case.
            if (t[i].Kw("WITH") && (t[i + 1].Kw("CHECK") || t[i + 1].Kw("NOCHECK"))) i += 2;
            string op = t[i].V.ToUpperInvariant(); i++;
            switch (op)
            {
                case "ADD":
                    foreach (var (a, b) in tx.Split(i, st.B))
                    {
                        if (t[a].Kw("CONSTRAINT") && FindKw(t, a, b, "FOR") is int f && f > 0)
                        {
                            int d = a + 2; if (!t[d].Kw("DEFAULT")) throw new TsqlError(102, $"Incorrect syntax near '{t[d].V}'.");
                            string col = t[f + 1].V;
                            NonQuery($"ALTER TABLE {pg} ALTER COLUMN {Tx.Q(col)} SET DEFAULT ({tx.Range(d + 1, f)})", tx.Ps);
                            cat.Put(conn, t[a + 1].V, "D", Tx.PgName(name), Tx.PgName(col));
                            continue;
                        }
                        var types = new List<(string, TType)>();
                        string def = ColumnOrConstraint(sc, tx, t, a, b, name, temp, types);
                        NonQuery($"ALTER TABLE {pg} ADD {(types.Count > 0 ? "COLUMN " : "")}{def}", tx.Ps);
                        foreach (var (n, ty) in types) if (!temp) cat.PutCol(conn, name, n, ty); else if (tempCols.TryGetValue(pg.Trim('"'), out var tc)) tc[Tx.PgName(n)] = (n, ty);
                    }
                    return;
                case "ALTER":
                    {
                        if (t[i].Kw("COLUMN")) i++;
                        string col = t[i].V; i++; var ty = TType.Parse(t, ref i);
                        bool notNull = t[i].Kw("NOT");
                        NonQuery($"ALTER TABLE {pg} ALTER COLUMN {Tx.Q(col)} TYPE {ty.Pg(true)}, ALTER COLUMN {Tx.Q(col)} {(notNull ? "SET" : "DROP")} NOT NULL", tx.Ps);
                        if (temp && tempCols.TryGetValue(pg.Trim('"'), out var tcs)) tcs[Tx.PgName(col)] = (tcs.TryGetValue(Tx.PgName(col), out var tw) ? tw.Name : col, ty);
                        if (!temp) { lock (cat) if (cat.Cols.TryGetValue(Tx.PgName(name), out var cs) && cs.TryGetValue(Tx.PgName(col), out var was)) col = was.Name; cat.PutCol(conn, name, col, ty); } // the column keeps its declared spelling
                        return;
                    }
                case "DROP":
                    foreach (var (a, b) in tx.Split(i, st.B))
                    {
                        int k = a; bool isCol = t[k].Kw("COLUMN"); if (t[k].Kw("COLUMN") || t[k].Kw("CONSTRAINT")) k++;
                        if (t[k].Kw("IF") && t[k + 1].Kw("EXISTS")) k += 2;
                        string n = t[k].V;
                        if (isCol) { NonQuery($"ALTER TABLE {pg} DROP COLUMN {Tx.Q(n)}", tx.Ps); if (!temp) cat.DropCol(conn, name, n); else if (tempCols.TryGetValue(pg.Trim('"'), out var tcd)) tcd.Remove(Tx.PgName(n)); continue; }
                        ObjDef df; lock (cat) cat.Objs.TryGetValue("D:" + Tx.PgName(n), out df);
                        if (df != null) { NonQuery($"ALTER TABLE {pg} ALTER COLUMN \"{df.Def}\" DROP DEFAULT", tx.Ps); cat.Remove(conn, n, "D"); }
                        else NonQuery($"ALTER TABLE {pg} DROP CONSTRAINT {Tx.Q(n)}", tx.Ps);
                    }
                    return;
                // ALTER TABLE ... CHECK CONSTRAINT and NOCHECK CONSTRAINT are accepted and change
                // nothing. In SQL Server they turn checking of the named constraints on or off.
                case "CHECK": case "NOCHECK": return;
                case "ENABLE": case "DISABLE":
                    if (!t[i].Kw("TRIGGER")) break;
                    {
                        bool any; lock (cat) any = cat.Objs.Values.Any(o => o.Type == "TR" && o.Parent == Tx.PgName(name));
                        // The trigger name after ENABLE/DISABLE TRIGGER is not read. Every user
                        // trigger on the table, including the capture triggers that FireTriggers
                        // checks, is switched on or off together. SQL Server switches only the
                        // named triggers, or all of them when ALL is given.
                        if (any) Pg($"ALTER TABLE {pg} {op} TRIGGER USER");
                        return;
                    }
            }
            throw new TsqlError(102, $"Incorrect syntax near '{op}'.");
        }

        static int FindKw(List<Tok> t, int a, int b, string kw) { for (int k = a; k < b; k++) if (t[k].Kw(kw)) return k; return -1; }

        void Backup(Scope sc, Stmt st)
        {
            var t = st.Toks; int i = st.A + 1;
            if (!t[i].Kw("DATABASE")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.");
            i++; int s = i; while (!t[i].Kw("TO")) i++;
            string db = TType.Text(EvalRange(sc, t, s, i)); i++;
            if (!t[i].Kw("DISK") || !t[i + 1].Op("=")) throw new TsqlError(102, $"Incorrect syntax near '{t[i].V}'.");
            // Everything from WITH onward is read past and ignored, so options such as INIT,
            // FORMAT or COMPRESSION have no effect. The file written is a pg_dump custom-format
            // archive, not a SQL Server backup set.
            int p = i + 2, e = p; while (e < st.B && !t[e].Kw("WITH")) e++;
            string path = TType.Text(EvalRange(sc, t, p, e));
            if (!eng.Exists(db)) throw new TsqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
            var csb = new NpgsqlConnectionStringBuilder(eng.ConnString(eng.Resolve(db)));
            var psi = new System.Diagnostics.ProcessStartInfo("pg_dump") { RedirectStandardError = true, UseShellExecute = false };
            foreach (var a in new[] { "-Fc", "-f", path.Replace('\\', '/'), "-h", csb.Host ?? "/var/run/postgresql", "-p", csb.Port.ToString(), "-U", csb.Username ?? Environment.UserName, csb.Database }) psi.ArgumentList.Add(a);
            if (csb.Password != null) psi.Environment["PGPASSWORD"] = csb.Password;
            using var pr = System.Diagnostics.Process.Start(psi); string err = pr.StandardError.ReadToEnd(); pr.WaitForExit();
            if (pr.ExitCode != 0) throw new TsqlError(3201, $"Cannot open backup device '{path}'. {err.Trim()}") { Severity = 16 };
            sink.Info(3014, "BACKUP DATABASE successfully processed.");
        }
    }
}
