// Stand-in for Microsoft SQL Server: the engine (one PostgreSQL database per catalog) and the per-database T-SQL catalog.
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace SqlServerStandIn.Engine
{
    public sealed class TsqlEngine : IEngine
    {
        readonly string cs;
        readonly Dictionary<string, Catalog> catalogs = new Dictionary<string, Catalog>();
        public TsqlEngine(string npgsqlConnectionString) { cs = npgsqlConnectionString; }

        internal string ConnString(string pgDb) => new NpgsqlConnectionStringBuilder(cs) { Database = pgDb, Enlist = false, MaxAutoPrepare = 0 }.ConnectionString;

        internal static string PgDb(string db) => Lexer.Fold(db.Trim('[', ']'));

        /// <summary>The PostgreSQL database that holds a catalog (names compare case-insensitively), or null.</summary>
        internal string Resolve(string db)
        {
            using var c = new NpgsqlConnection(ConnString("postgres")); c.Open();
            using var cmd = new NpgsqlCommand("SELECT datname FROM pg_database WHERE lower(datname) = $1 ORDER BY datname = $1 DESC LIMIT 1", c);
            cmd.Parameters.AddWithValue(PgDb(db));
            return cmd.ExecuteScalar() as string;
        }

        internal bool Exists(string db) => Resolve(db) != null;

        internal void CreateDatabase(string db)
        {
            if (Exists(db)) throw new TsqlError(1801, $"Database '{db}' already exists. Choose a different database name.");
            using (var c = new NpgsqlConnection(ConnString("postgres")))
            {
                c.Open();
                using var cmd = new NpgsqlCommand($"CREATE DATABASE \"{PgDb(db).Replace("\"", "\"\"")}\" TEMPLATE template0 ENCODING 'UTF8'", c);
                cmd.ExecuteNonQuery();
            }
            using var d = new NpgsqlConnection(ConnString(PgDb(db))); d.Open();
            using var b = new NpgsqlCommand(Bootstrap + Aggregates, d); b.ExecuteNonQuery();
        }

        internal Catalog CatalogOf(string db, NpgsqlConnection conn)
        {
            lock (catalogs)
            {
                // a database dropped and created again (a fresh test database) gets a new oid and a fresh catalog
                uint oid; using (var q = new NpgsqlCommand("SELECT oid FROM pg_database WHERE datname = current_database()", conn)) oid = (uint)q.ExecuteScalar();
                if (!catalogs.TryGetValue(PgDb(db), out var c) || c.DbOid != oid)
                {
                    using (var chk = new NpgsqlCommand("SELECT to_regclass('_tsql_obj') IS NULL", conn))
                        if ((bool)chk.ExecuteScalar()) using (var b = new NpgsqlCommand(Bootstrap, conn)) b.ExecuteNonQuery();
                    using (var chk = new NpgsqlCommand("SELECT to_regprocedure('tsql_sum(integer)') IS NULL", conn))
                        if ((bool)chk.ExecuteScalar()) using (var b = new NpgsqlCommand(Aggregates, conn)) b.ExecuteNonQuery();
                    c = new Catalog { DbOid = oid }; c.Load(conn); catalogs[PgDb(db)] = c;
                }
                return c;
            }
        }

        /// <summary>
        /// The password is never checked and a missing master is created on first use, whereas SQL
        /// Server authenticates the login, refusing a bad SQL login with error 18456, and always
        /// has master.
        /// </summary>
        public ISession OpenSession(string database, string user, string password, string hostName, string appName)
        {
            if (string.IsNullOrEmpty(database)) database = "master";
            if (!Exists(database))
            {
                if (PgDb(database) == "master") CreateDatabase(database);
                else throw new SqlLoginException(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            }
            return new Session(this, database, user, hostName);
        }

        /// <summary>SUM with SQL Server's result types (int for int, smallint, tinyint and bit; bigint for bigint).</summary>
        const string Aggregates = @"
CREATE OR REPLACE FUNCTION tsql_sum_s(s int, v smallint) RETURNS int IMMUTABLE LANGUAGE sql AS $$ SELECT CASE WHEN v IS NULL THEN s ELSE COALESCE(s, 0) + v END $$;
CREATE OR REPLACE AGGREGATE tsql_sum(integer) (SFUNC = int4pl, STYPE = integer);
CREATE OR REPLACE AGGREGATE tsql_sum(smallint) (SFUNC = tsql_sum_s, STYPE = integer);
CREATE OR REPLACE AGGREGATE tsql_sum(bigint) (SFUNC = int8pl, STYPE = bigint);
CREATE OR REPLACE AGGREGATE tsql_sum(numeric) (SFUNC = numeric_add, STYPE = numeric);
CREATE OR REPLACE AGGREGATE tsql_sum(double precision) (SFUNC = float8pl, STYPE = double precision);
CREATE OR REPLACE AGGREGATE tsql_sum(real) (SFUNC = float4pl, STYPE = real);
";

        /// <summary>
        /// The tsql_sum(real) aggregate in Aggregates keeps real, while SQL Server's SUM returns
        /// float for real input. The ::int casts in tsql_dateadd round, while SQL Server's DATEADD
        /// truncates: adding 1.5 days moves 2 days here and 1 day there. An unknown datepart falls
        /// back to days here, not to an error.
        /// </summary>
        const string Bootstrap = @"
CREATE COLLATION IF NOT EXISTS tsql_ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
CREATE TABLE _tsql_obj (id serial PRIMARY KEY, fname text NOT NULL, name text NOT NULL, type varchar(2) NOT NULL, parent text, def text, crdate timestamp DEFAULT LOCALTIMESTAMP);
CREATE TABLE _tsql_col (tbl text, col text, name text, type text, PRIMARY KEY (tbl, col));
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
DO $$ DECLARE s text; t text; o text; n int := 0; BEGIN
  FOREACH s IN ARRAY ARRAY['text', 'varchar'] LOOP FOREACH t IN ARRAY ARRAY['date', 'timestamp', 'integer', 'smallint', 'numeric', 'bigint'] LOOP
    EXECUTE format('CREATE CAST (%s AS %s) WITH INOUT AS ASSIGNMENT', s, t); END LOOP; END LOOP;
  FOREACH t IN ARRAY ARRAY['integer', 'numeric', 'date', 'timestamp'] LOOP FOREACH o IN ARRAY ARRAY['=', '<>', '<', '>', '<=', '>='] LOOP n := n + 1;
    EXECUTE format('CREATE FUNCTION tsql_cmp%s_a(text, %s) RETURNS boolean IMMUTABLE LANGUAGE sql AS ''SELECT $1::%s %s $2''', n, t, CASE WHEN t = 'integer' THEN 'numeric' ELSE t END, o);
    EXECUTE format('CREATE FUNCTION tsql_cmp%s_b(%s, text) RETURNS boolean IMMUTABLE LANGUAGE sql AS ''SELECT $1 %s $2::%s''', n, t, o, CASE WHEN t = 'integer' THEN 'numeric' ELSE t END);
    EXECUTE format('CREATE OPERATOR %s (LEFTARG = text, RIGHTARG = %s, FUNCTION = tsql_cmp%s_a)', o, t, n);
    EXECUTE format('CREATE OPERATOR %s (LEFTARG = %s, RIGHTARG = text, FUNCTION = tsql_cmp%s_b)', o, t, n); END LOOP; END LOOP; END $$;
CREATE FUNCTION tsql_objname(n text) RETURNS text IMMUTABLE LANGUAGE sql AS $$ SELECT lower(normalize(regexp_replace(replace(replace(n, '[', ''), ']', ''), '^.*\.', ''), NFKC)) $$;
CREATE VIEW sysobjects AS SELECT CASE WHEN o.type = 'U' THEN to_regclass(quote_ident(o.fname))::oid::int ELSE o.id END AS id,
  o.name::varchar(128) COLLATE tsql_ci AS name, o.type::varchar(2) AS xtype, o.type::varchar(2) AS type,
  COALESCE(to_regclass(quote_ident(o.parent))::oid::int, 0) AS parent_obj, 1 AS uid, o.crdate, o.fname
  FROM _tsql_obj o WHERE o.type <> 'D';
CREATE VIEW syscolumns AS SELECT a.attrelid::int AS id, COALESCE(c.name, a.attname)::varchar(128) COLLATE tsql_ci AS name, a.attnum::smallint AS colid,
  c.type AS typename, CASE WHEN a.attnotnull THEN 0 ELSE 1 END AS isnullable
  FROM pg_attribute a JOIN pg_class r ON r.oid = a.attrelid JOIN pg_namespace ns ON ns.oid = r.relnamespace
  LEFT JOIN _tsql_col c ON c.tbl = r.relname AND c.col = a.attname
  WHERE ns.nspname = 'public' AND r.relkind = 'r' AND a.attnum > 0 AND NOT a.attisdropped AND r.relname NOT LIKE '\_tsql%';
CREATE FUNCTION object_id(n text, t text DEFAULT NULL) RETURNS int STABLE LANGUAGE sql AS $$
  SELECT CASE WHEN n LIKE '%#%' THEN to_regclass('pg_temp.' || quote_ident(lower(normalize(regexp_replace(n, '^.*\.', ''), NFKC))))::oid::int
  ELSE (SELECT o.id FROM sysobjects o WHERE o.fname = tsql_objname(n) AND (t IS NULL OR o.type = upper(trim(t))) LIMIT 1) END $$;
CREATE SCHEMA sys;
CREATE VIEW sys.objects AS SELECT id AS object_id, name, type, CASE type WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' WHEN 'P' THEN 'SQL_STORED_PROCEDURE'
  WHEN 'TR' THEN 'SQL_TRIGGER' WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'TT' THEN 'TYPE_TABLE' ELSE 'SQL_TABLE_VALUED_FUNCTION' END AS type_desc,
  parent_obj AS parent_object_id, 1 AS schema_id, crdate AS create_date, crdate AS modify_date FROM sysobjects;
CREATE VIEW sys.tables AS SELECT * FROM sys.objects WHERE type = 'U';
CREATE VIEW sys.views AS SELECT * FROM sys.objects WHERE type = 'V';
CREATE VIEW sys.procedures AS SELECT * FROM sys.objects WHERE type = 'P';
CREATE VIEW sys.triggers AS SELECT * FROM sys.objects WHERE type = 'TR';
CREATE VIEW sys.columns AS SELECT id AS object_id, name, colid::int AS column_id, isnullable = 1 AS is_nullable FROM syscolumns;
CREATE VIEW sys.dm_exec_connections AS SELECT pg_backend_pid() AS session_id, '127.0.0.1'::varchar(48) AS client_net_address;
CREATE FUNCTION tsql_charindex(a text, b text, s int) RETURNS int IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE WHEN strpos(substr(b, greatest(s, 1)), a) = 0 THEN 0 ELSE strpos(substr(b, greatest(s, 1)), a) + greatest(s, 1) - 1 END $$;
CREATE FUNCTION tsql_isnumeric(a text) RETURNS int IMMUTABLE LANGUAGE sql AS $$ SELECT CASE WHEN a ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$' THEN 1 ELSE 0 END $$;
CREATE FUNCTION tsql_ident_current(n text) RETURNS numeric LANGUAGE plpgsql AS $$ DECLARE r numeric; BEGIN
  EXECUTE format('SELECT max(%I) FROM %I', (SELECT attname FROM pg_attribute WHERE attrelid = to_regclass(quote_ident(tsql_objname(n))) AND attidentity <> '' LIMIT 1), tsql_objname(n)) INTO r; RETURN r; END $$;
CREATE FUNCTION tsql_dateadd(p text, n numeric, d timestamp) RETURNS timestamp IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE WHEN p IN ('year','yy','yyyy') THEN d + make_interval(years => n::int) WHEN p IN ('quarter','qq','q') THEN d + make_interval(months => 3 * n::int)
  WHEN p IN ('month','mm','m') THEN d + make_interval(months => n::int) WHEN p IN ('week','wk','ww') THEN d + make_interval(weeks => n::int)
  WHEN p IN ('hour','hh') THEN d + make_interval(hours => n::int) WHEN p IN ('minute','mi','n') THEN d + make_interval(mins => n::int)
  WHEN p IN ('second','ss','s') THEN d + make_interval(secs => n) WHEN p IN ('millisecond','ms') THEN d + make_interval(secs => n / 1000)
  ELSE d + make_interval(days => n::int) END $$;
CREATE FUNCTION tsql_dateadd(p text, n numeric, d date) RETURNS date IMMUTABLE LANGUAGE sql AS $$ SELECT tsql_dateadd(p, n, d::timestamp)::date $$;
CREATE FUNCTION tsql_datediff(p text, a timestamp, b timestamp) RETURNS int IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE WHEN p IN ('year','yy','yyyy') THEN extract(year from b) - extract(year from a)
  WHEN p IN ('quarter','qq','q') THEN (extract(year from b) - extract(year from a)) * 4 + extract(quarter from b) - extract(quarter from a)
  WHEN p IN ('month','mm','m') THEN (extract(year from b) - extract(year from a)) * 12 + extract(month from b) - extract(month from a)
  WHEN p IN ('week','wk','ww') THEN ((b::date - extract(dow from b)::int) - (a::date - extract(dow from a)::int)) / 7
  WHEN p IN ('hour','hh') THEN floor((extract(epoch from date_trunc('hour', b)) - extract(epoch from date_trunc('hour', a))) / 3600)
  WHEN p IN ('minute','mi','n') THEN floor((extract(epoch from date_trunc('minute', b)) - extract(epoch from date_trunc('minute', a))) / 60)
  WHEN p IN ('second','ss','s') THEN floor(extract(epoch from date_trunc('second', b)) - extract(epoch from date_trunc('second', a)))
  ELSE b::date - a::date END::int $$;
CREATE FUNCTION tsql_datepart(p text, d timestamp) RETURNS int IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE WHEN p IN ('year','yy','yyyy') THEN extract(year from d) WHEN p IN ('quarter','qq','q') THEN extract(quarter from d)
  WHEN p IN ('month','mm','m') THEN extract(month from d) WHEN p IN ('dayofyear','dy','y') THEN extract(doy from d)
  WHEN p IN ('weekday','dw','w') THEN extract(dow from d) + 1 WHEN p IN ('week','wk','ww') THEN extract(week from d)
  WHEN p IN ('hour','hh') THEN extract(hour from d) WHEN p IN ('minute','mi','n') THEN extract(minute from d)
  WHEN p IN ('second','ss','s') THEN floor(extract(second from d)) ELSE extract(day from d) END::int $$;
CREATE FUNCTION tsql_capture() RETURNS trigger LANGUAGE plpgsql AS $$ BEGIN
  IF to_regclass('pg_temp.inserted') IS NULL THEN RETURN NULL; END IF;
  -- only the statement's table: rows that a foreign key's ON DELETE CASCADE removes from a child table are not its deleted rows
  IF TG_RELID::text <> current_setting('tsql.capture_rel', true) THEN RETURN NULL; END IF;
  IF TG_OP IN ('INSERT', 'UPDATE') THEN EXECUTE 'INSERT INTO pg_temp.""inserted"" SELECT * FROM _n'; END IF;
  IF TG_OP IN ('DELETE', 'UPDATE') THEN EXECUTE 'INSERT INTO pg_temp.""deleted"" SELECT * FROM _o'; END IF;
  RETURN NULL; END $$;
";
    }

    sealed class ObjDef { public string Name, Type, Parent, Def; public object Parsed; public string ViewSql; public Dictionary<string, string> ViewNames; }

    /// <summary>What the program created in one database: objects with their T-SQL text, tables' declared column types.</summary>
    sealed class Catalog
    {
        public uint DbOid;
        public readonly Dictionary<string, ObjDef> Objs = new Dictionary<string, ObjDef>();
        public readonly Dictionary<string, Dictionary<string, (string Name, TType Type)>> Cols = new Dictionary<string, Dictionary<string, (string, TType)>>();

        public void Load(NpgsqlConnection c)
        {
            lock (this)
            {
                Objs.Clear(); Cols.Clear();
                using (var cmd = new NpgsqlCommand("SELECT fname, name, type, parent, def FROM _tsql_obj", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) Objs[Key(r.GetString(0), r.GetString(2))] = new ObjDef { Name = r.GetString(1), Type = r.GetString(2), Parent = r.IsDBNull(3) ? null : r.GetString(3), Def = r.IsDBNull(4) ? null : r.GetString(4) };
                using (var cmd = new NpgsqlCommand("SELECT tbl, col, name, type FROM _tsql_col", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) ColsOf(r.GetString(0))[r.GetString(1)] = (r.GetString(2), TType.Parse(r.GetString(3)));
            }
        }

        public static string Key(string fname, string type) => (type == "D" ? "D:" : "") + fname;

        public Dictionary<string, (string Name, TType Type)> ColsOf(string tbl)
        {
            if (!Cols.TryGetValue(tbl, out var d)) Cols[tbl] = d = new Dictionary<string, (string, TType)>();
            return d;
        }

        public ObjDef Get(string name, params string[] types)
        {
            lock (this) return Objs.TryGetValue(Tx.PgName(name), out var o) && (types.Length == 0 || types.Contains(o.Type)) ? o : null;
        }

        /// <summary>
        /// Redefining deletes and reinserts the row, so crdate resets and sys.objects shows equal
        /// create and modify dates; SQL Server's ALTER keeps create_date.
        /// </summary>
        public void Put(NpgsqlConnection c, string name, string type, string parent, string def)
        {
            string f = Tx.PgName(name);
            using (var cmd = new NpgsqlCommand("DELETE FROM _tsql_obj WHERE fname = $1 AND (type = 'D') = ($2 = 'D')", c))
            { cmd.Parameters.AddWithValue(f); cmd.Parameters.AddWithValue(type); cmd.ExecuteNonQuery(); }
            using (var cmd = new NpgsqlCommand("INSERT INTO _tsql_obj (fname, name, type, parent, def) VALUES ($1, $2, $3, $4, $5)", c))
            {
                cmd.Parameters.AddWithValue(f); cmd.Parameters.AddWithValue(name); cmd.Parameters.AddWithValue(type);
                cmd.Parameters.AddWithValue((object)parent ?? DBNull.Value); cmd.Parameters.AddWithValue((object)def ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            lock (this) { Objs[Key(f, type)] = new ObjDef { Name = name, Type = type, Parent = parent, Def = def }; foreach (var o in Objs.Values) o.ViewSql = null; }
        }

        public void Remove(NpgsqlConnection c, string name, string type)
        {
            string f = Tx.PgName(name);
            using (var cmd = new NpgsqlCommand("DELETE FROM _tsql_obj WHERE fname = $1 AND (type = 'D') = ($2 = 'D')", c))
            { cmd.Parameters.AddWithValue(f); cmd.Parameters.AddWithValue(type); cmd.ExecuteNonQuery(); }
            if (type == "U")
                using (var cmd = new NpgsqlCommand("DELETE FROM _tsql_col WHERE tbl = $1", c)) { cmd.Parameters.AddWithValue(f); cmd.ExecuteNonQuery(); }
            lock (this) { Objs.Remove(Key(f, type)); if (type == "U") Cols.Remove(f); foreach (var o in Objs.Values) o.ViewSql = null; }
        }

        public void PutCol(NpgsqlConnection c, string tbl, string col, TType type)
        {
            string tf = Tx.PgName(tbl), cf = Tx.PgName(col);
            using (var cmd = new NpgsqlCommand("INSERT INTO _tsql_col (tbl, col, name, type) VALUES ($1, $2, $3, $4) ON CONFLICT (tbl, col) DO UPDATE SET name = EXCLUDED.name, type = EXCLUDED.type", c))
            {
                cmd.Parameters.AddWithValue(tf); cmd.Parameters.AddWithValue(cf); cmd.Parameters.AddWithValue(col); cmd.Parameters.AddWithValue(type.ToString());
                cmd.ExecuteNonQuery();
            }
            lock (this) ColsOf(tf)[cf] = (col, type);
        }

        public void DropCol(NpgsqlConnection c, string tbl, string col)
        {
            using (var cmd = new NpgsqlCommand("DELETE FROM _tsql_col WHERE tbl = $1 AND col = $2", c))
            { cmd.Parameters.AddWithValue(Tx.PgName(tbl)); cmd.Parameters.AddWithValue(Tx.PgName(col)); cmd.ExecuteNonQuery(); }
            lock (this) ColsOf(Tx.PgName(tbl)).Remove(Tx.PgName(col));
        }
    }
}
