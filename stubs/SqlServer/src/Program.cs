// Part of the stand-in for Microsoft SQL Server: command line (TDS server on 127.0.0.1, or loading T-SQL scripts).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    static class Program
    {
        const string DefaultPg = "Host=/var/run/postgresql;Username=postgres";

        static int Main(string[] args)
        {
            // The default port is 14330, not the 1433 that a default SQL Server instance listens
            // on.
            int port = 14330;
            string pg = DefaultPg, loadDb = null;
            var files = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pg" && i + 1 < args.Length) pg = args[++i];
                else if (args[i] == "--load" && i + 1 < args.Length) loadDb = args[++i];
                else if (loadDb != null) files.Add(args[i]);
                else if (int.TryParse(args[i], out int p)) port = p;
                else
                {
                    Console.Error.WriteLine("usage: SqlServerStandIn [port] [--pg \"<npgsql connection string>\"]\n" +
                                            "       SqlServerStandIn --load <database> <file.sql>... [--pg \"...\"]");
                    return 2;
                }
            }
            var engine = CreateEngine(pg);
            if (loadDb == null) return Serve(engine, port);
            try { return Load(engine, loadDb, files); }
            catch (Exception ex) when (ex is NpgsqlException || ex is SqlLoginException || ex is IOException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>The T-SQL engine that runs the requests on PostgreSQL.</summary>
        static IEngine CreateEngine(string pg) => new Engine.TsqlEngine(pg);

        static int Serve(IEngine engine, int port)
        {
            // Only the loopback address is bound, so unlike SQL Server this server takes no
            // connections from other hosts.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
            int spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var conn = new TdsConnection(client, engine, (ushort)Interlocked.Increment(ref spid));
                new Thread(conn.Run) { IsBackground = true, Name = "tds-" + spid }.Start();
            }
        }

        static int Load(IEngine engine, string database, List<string> files)
        {
            const string app = "SqlServerStandIn --load";
            var sink = new LoadSink();
            ISession session;
            try { session = engine.OpenSession(database, "sa", "", Environment.MachineName, app); }
            catch (SqlLoginException ex) when (ex.Number == 4060)
            {
                using (var master = engine.OpenSession("master", "sa", "", Environment.MachineName, app))
                    if (!Run(master, sink, "CREATE DATABASE [" + database.Replace("]", "]]") + "]", "CREATE DATABASE", 1)) return 1;
                session = engine.OpenSession(database, "sa", "", Environment.MachineName, app);
            }
            using var _ = session;
            foreach (var file in files)
            {
                var batch = new StringBuilder();
                int line = 0, batchLine = 1;
                foreach (var text in ReadScript(file).Split('\n'))
                {
                    line++;
                    // A line is a separator only when it holds GO alone; a repeat count such as
                    // "GO 3", which sqlcmd accepts, is not recognised and stays in the batch as
                    // SQL text.
                    if (text.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        if (!Run(session, sink, batch.ToString(), file, batchLine)) return 1;
                        batch.Clear();
                        batchLine = line + 1;
                    }
                    else batch.Append(text.TrimEnd('\r')).Append('\n');
                }
                if (!Run(session, sink, batch.ToString(), file, batchLine)) return 1;
            }
            return 0;
        }

        /// <summary>A script as SQL Server Management Studio saves it: UTF-8 or UTF-16 with a BOM, UTF-8, or Shift_JIS.</summary>
        static string ReadScript(string file)
        {
            var bytes = File.ReadAllBytes(file);
            if (bytes.Length >= 2 && (bytes[0] == 0xFF && bytes[1] == 0xFE || bytes[0] == 0xFE && bytes[1] == 0xFF || bytes[0] == 0xEF && bytes[1] == 0xBB))
                using (var reader = new StreamReader(new MemoryStream(bytes), true)) return reader.ReadToEnd();
            try { return new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { return TdsWriter.AnsiEncoding.GetString(bytes); }
        }

        static bool Run(ISession session, LoadSink sink, string sql, string file, int line)
        {
            if (sql.Trim().Length == 0) return true;
            sink.Failed = false;
            try { session.ExecuteBatch(sql, sink); }
            catch (Exception ex) { Console.Error.WriteLine(ex); sink.Failed = true; }
            if (sink.Failed) Console.Error.WriteLine($"{file}:{line}: the batch starting here failed.");
            return !sink.Failed;
        }

        /// <summary>Prints what a loaded script reports; remembers errors.</summary>
        sealed class LoadSink : IResultSink
        {
            public bool Failed;
            /// <summary>
            /// Result sets and row counts are thrown away, whereas sqlcmd prints them.
            /// </summary>
            public void BeginResult(IReadOnlyList<ColumnInfo> columns) { }
            public void Row(object[] values) { }
            public void EndResult(long rowCount) { }
            public void RowsAffected(long count) { }
            public void Info(int number, string message) => Console.WriteLine(message);
            public void Error(int number, byte severity, byte state, string message, string procName, int lineNumber)
            {
                if (severity <= 10) { Console.WriteLine(message); return; }
                Failed = true;
                Console.Error.WriteLine($"Msg {number}, Level {severity}, State {state}, {(string.IsNullOrEmpty(procName) ? "" : "Procedure " + procName + ", ")}Line {lineNumber}: {message}");
            }
            public void ReturnStatus(int value) { }
            public void OutputParameter(ParamValue value) { }
        }
    }
}
