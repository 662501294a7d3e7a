// Part of the stand-in for Microsoft SQL Server: one client connection (pre-login, login, requests, attention).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn.Tds
{
    sealed class TdsConnection
    {
        const byte PktSqlBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06,
                   PktTransaction = 0x0E, PktLogin7 = 0x10, PktPreLogin = 0x12;
        const int DefaultPacketSize = 4096;
        public static string ServerName = Environment.MachineName;

        sealed class Message { public byte Type, Status; public byte[] Data; }

        readonly TcpClient _client;
        readonly Stream _stream;
        readonly IEngine _engine;
        readonly TdsWriter _w;
        readonly ushort _spid;
        readonly BlockingCollection<Message> _queue = new BlockingCollection<Message>();
        readonly object _lock = new object();
        volatile ISession _session;
        bool _executing, _attention;
        string _user, _password, _host, _app, _loginDb, _db;
        long _txId;

        public TdsConnection(TcpClient client, IEngine engine, ushort spid)
        {
            _client = client; _engine = engine; _spid = spid;
            _client.NoDelay = true;
            _stream = client.GetStream();
            _w = new TdsWriter(_stream, DefaultPacketSize) { Spid = spid };
        }

        public void Run()
        {
            try
            {
                var pre = ReadMessage();
                if (pre == null || pre.Type != PktPreLogin) return;
                PreLogin();
                var login = ReadMessage();
                if (login == null || login.Type != PktLogin7) return;
                if (!Login(login.Data)) return;
                new Thread(ReadLoop) { IsBackground = true, Name = "tds-read-" + _spid }.Start();
                foreach (var msg in _queue.GetConsumingEnumerable())
                {
                    if (msg.Type == PktAttention) { SendAttentionAck(); continue; }
                    // Both reset flags open a brand-new engine session instead of clearing the
                    // existing one as SQL Server does.
                    if ((msg.Status & 0x18) != 0) ResetSession((msg.Status & 0x10) != 0);
                    lock (_lock) { _executing = true; _attention = false; }
                    switch (msg.Type)
                    {
                        case PktSqlBatch: SqlBatch(msg.Data); break;
                        case PktRpc: Rpc(msg.Data); break;
                        case PktTransaction: TransactionRequest(msg.Data); break;
                        // Any other packet type gets an error reply, including bulk load, which
                        // SQL Server accepts.
                        default:
                            _w.Begin(PktReply);
                            _w.Message(true, 0, 1, 16, $"Unsupported TDS packet type {msg.Type}.", ServerName, "", 0);
                            _w.Done(0xFD, 0x02, 0, 0);
                            _w.End();
                            break;
                    }
                    bool attn;
                    lock (_lock) { _executing = false; attn = _attention; }
                    if (attn) SendAttentionAck();
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Console.Error.WriteLine($"[{_spid}] {ex}"); }
            finally
            {
                try { _session?.Dispose(); } catch (Exception ex) { Console.Error.WriteLine($"[{_spid}] {ex.Message}"); }
                _client.Close();
            }
        }

        void ReadLoop()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage();
                    if (msg == null) break;
                    if (msg.Type == PktAttention)
                    {
                        lock (_lock)
                        {
                            if (_executing)
                            {
                                _attention = true;
                                try { _session?.Cancel(); } catch (Exception ex) { Console.Error.WriteLine($"[{_spid}] cancel: {ex.Message}"); }
                                continue;
                            }
                        }
                    }
                    _queue.Add(msg);
                }
            }
            catch (Exception) { }
            _queue.CompleteAdding();
        }

        void SendAttentionAck()
        {
            _w.Begin(PktReply);
            _w.Done(0xFD, 0x20, 0, 0);
            _w.End();
        }

        Message ReadMessage()
        {
            var header = new byte[8];
            var body = new MemoryStream();
            byte type = 0, status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                if (first) { type = header[0]; status = header[1]; first = false; }
                var data = new byte[Math.Max(0, len - 8)];
                if (!ReadFully(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return new Message { Type = type, Status = status, Data = body.ToArray() };
        }

        bool ReadFully(byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = _stream.Read(buf, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        // ---- pre-login and login ----

        void PreLogin()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
            var options = new List<(byte Token, byte[] Data)>
            {
                (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, Array.Empty<byte>()),
                (4, new byte[] { 0 }),
            };
            // The reply offers no encryption and no MARS, so no TLS is negotiated and only one
            // request runs at a time, whereas SQL Server supports both.
            int offset = options.Count * 5 + 1;
            var head = new MemoryStream();
            var tail = new MemoryStream();
            foreach (var (token, data) in options)
            {
                head.WriteByte(token);
                head.WriteByte((byte)(offset >> 8)); head.WriteByte((byte)offset);
                head.WriteByte((byte)(data.Length >> 8)); head.WriteByte((byte)data.Length);
                tail.Write(data, 0, data.Length);
                offset += data.Length;
            }
            head.WriteByte(0xFF);
            _w.Begin(PktReply);
            _w.Bytes(head.ToArray()); _w.Bytes(tail.ToArray());
            _w.End();
        }

        static string LoginString(byte[] d, int at)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
            return len == 0 ? "" : Encoding.Unicode.GetString(d, off, len * 2);
        }

        static string Password(byte[] d, int at)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
            var b = new byte[len * 2];
            for (int i = 0; i < b.Length; i++)
            {
                int x = d[off + i] ^ 0xA5;
                b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF);
            }
            return Encoding.Unicode.GetString(b);
        }

        bool Login(byte[] d)
        {
            // Only the packet size and the host, user, password, application and database fields
            // are read; integrated (SSPI) authentication, which SQL Server accepts, is never tried
            // and the login always goes through OpenSession with the user and password.
            int packetSize = BitConverter.ToInt32(d, 8);
            _host = LoginString(d, 36);
            _user = LoginString(d, 40);
            _password = Password(d, 44);
            _app = LoginString(d, 48);
            _loginDb = LoginString(d, 68);
            if (_loginDb.Length == 0) _loginDb = "master";
            if (packetSize < 512 || packetSize > 32767) packetSize = 8000;

            _w.Begin(PktReply);
            try
            {
                _session = _engine.OpenSession(_loginDb, _user, _password, _host, _app);
            }
            catch (Exception ex)
            {
                var le = ex as SqlLoginException;
                int number = le?.Number ?? 18456;
                string failed = $"Login failed for user '{_user}'.";
                if (number == 4060)
                    _w.Message(true, 4060, 1, 11, le.Message, ServerName, "", 1);
                _w.Message(true, 18456, 1, 14, number == 18456 ? (le?.Message ?? failed) : failed, ServerName, "", 1);
                _w.Done(0xFD, 0x02, 0, 0);
                _w.End();
                Console.Error.WriteLine($"[{_spid}] login of '{_user}' to '{_loginDb}' refused: {ex.Message}");
                return false;
            }
            _db = _session.Database ?? _loginDb;
            _txId = _session.TransactionId;
            _w.EnvChange(1, _db, "master");
            _w.Message(false, 5701, 2, 0, $"Changed database context to '{_db}'.", ServerName, "", 1);
            _w.EnvChange(7, TdsWriter.Collation, Array.Empty<byte>());
            _w.EnvChange(2, "us_english", "");
            _w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", ServerName, "", 1);
            _w.LoginAck("Microsoft SQL Server", 11, 0, 3000);
            _w.EnvChange(4, packetSize.ToString(), DefaultPacketSize.ToString());
            _w.Done(0xFD, 0, 0, 0);
            _w.End();
            _w.PacketSize = packetSize;
            return true;
        }

        void ResetSession(bool keepTransaction)
        {
            // With RESETCONNECTIONSKIPTRAN and an open transaction nothing is reset at all,
            // whereas SQL Server still resets the rest of the session state and keeps only the
            // transaction.
            if (keepTransaction && _session.TransactionId != 0) return;
            var old = _session;
            _session = null;
            old.Dispose();
            _session = _engine.OpenSession(_loginDb, _user, _password, _host, _app);
            _db = _session.Database ?? _loginDb;
            _txId = _session.TransactionId;
        }

        // ---- state changes reported to the client ----

        void SyncState(bool rollback)
        {
            long now = _session.TransactionId;
            if (now != _txId)
            {
                if (_txId != 0) _w.EnvChange(rollback ? (byte)10 : (byte)9, Array.Empty<byte>(), BitConverter.GetBytes(_txId));
                if (now != 0) _w.EnvChange(8, BitConverter.GetBytes(now), Array.Empty<byte>());
                _txId = now;
            }
            string db = _session.Database;
            if (db != null && db != _db)
            {
                _w.EnvChange(1, db, _db);
                _w.Message(false, 5701, 1, 0, $"Changed database context to '{db}'.", ServerName, "", 1);
                _db = db;
            }
        }

        int InTx => _session.TransactionId != 0 ? 0x04 : 0;

        // ---- requests ----

        void SqlBatch(byte[] data)
        {
            var r = new TdsReader(data);
            r.AllHeaders();
            string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
            _w.Begin(PktReply);
            var sink = new Sink(this, false, null);
            Execute(sink, () => _session.ExecuteBatch(sql, sink));
            SyncState(sink.AnyError);
            _w.Done(0xFD, (sink.AnyError ? 0x02 : 0) | InTx, 0, 0);
            _w.End();
        }

        void Execute(Sink sink, Action action)
        {
            try { action(); }
            catch (Exception ex) when (!_w.Broken)
            {
                Console.Error.WriteLine($"[{_spid}] engine: {ex}");
                sink.Error(50000, 16, 1, ex.Message, "", 1);
            }
        }

        void Rpc(byte[] data)
        {
            var r = new TdsReader(data);
            r.AllHeaders();
            _w.Begin(PktReply);
            while (!r.AtEnd)
            {
                string name;
                int procId = 0;
                var list = new List<ParamValue>();
                ushort nameLen = r.UShort();
                if (nameLen == 0xFFFF) { procId = r.UShort(); name = ProcName(procId); }
                else name = r.Unicode(nameLen);
                // The option flags are skipped, whereas SQL Server honours them; with fNoMetaData,
                // for example, it leaves out the column metadata.
                r.UShort(); // option flags
                Exception parseError = null;
                try
                {
                    while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0xFE) list.Add(r.Parameter());
                }
                catch (Exception ex) { parseError = ex; }
                bool more = false;
                if (parseError == null && !r.AtEnd) { r.Byte(); more = !r.AtEnd; }

                var sink = new Sink(this, true, list);
                if (parseError != null)
                    sink.Error(8009, 16, 1, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. " + parseError.Message, "", 1);
                else
                    Execute(sink, () => RunRpc(procId, name, list, sink));
                SyncState(sink.AnyError);
                _w.Done(0xFE, (more ? 0x01 : 0) | (sink.AnyError ? 0x02 : 0) | InTx, 0, 0);
                if (parseError != null) break;
            }
            _w.End();
        }

        static string ProcName(int id) => id == 10 ? "sp_executesql" : "sp_procid_" + id;

        void RunRpc(int procId, string name, List<ParamValue> list, Sink sink)
        {
            // Every well-known procedure id except 10 fails with error 2812, whereas SQL Server
            // also runs the others, such as sp_prepare and sp_execute.
            if (procId != 0 && procId != 10)
            {
                sink.Error(2812, 16, 62, $"Could not find stored procedure '{name}'.", "", 1);
                return;
            }
            _session.ExecuteRpc(name, list, sink);
        }

        void TransactionRequest(byte[] data)
        {
            var r = new TdsReader(data);
            r.AllHeaders();
            ushort type = r.UShort();
            _w.Begin(PktReply);
            var sink = new Sink(this, false, null);
            bool rollback = false;
            Execute(sink, () =>
            {
                switch (type)
                {
                    case 5: // TM_BEGIN_XACT
                        r.Byte();
                        _session.BeginTransaction(r.TmName());
                        break;
                    case 7: // TM_COMMIT_XACT
                    case 8: // TM_ROLLBACK_XACT
                    {
                        r.TmName();
                        byte flags = r.Byte();
                        rollback = type == 8;
                        if (rollback) _session.RollbackTransaction();
                        else _session.CommitTransaction();
                        if ((flags & 1) != 0)
                        {
                            SyncState(rollback);
                            r.Byte();
                            _session.BeginTransaction(r.AtEnd ? "" : r.TmName());
                        }
                        break;
                    }
                    // Distributed transaction requests always fail here, whereas SQL Server serves
                    // them through MSDTC when that service runs.
                    case 0: case 1: case 6: // TM_GET_DTC_ADDRESS, TM_PROPAGATE_XACT, TM_PROMOTE_XACT: no distributed transactions
                        sink.Error(8501, 16, 3, "MSDTC on server '" + ServerName + "' is unavailable.", "", 1);
                        break;
                    default:
                        sink.Error(8509, 16, 1, $"Transaction manager request {type} is not supported.", "", 1);
                        break;
                }
            });
            SyncState(rollback || sink.AnyError);
            _w.Done(0xFD, (sink.AnyError ? 0x02 : 0) | InTx, 0, 0);
            _w.End();
        }

        /// <summary>Writes what the engine produces as TDS tokens.</summary>
        sealed class Sink : IResultSink
        {
            readonly TdsConnection _c;
            readonly bool _inProc;
            readonly List<ParamValue> _params;
            IReadOnlyList<ColumnInfo> _columns;
            bool _errorPending;
            public bool AnyError;

            public Sink(TdsConnection c, bool inProc, List<ParamValue> parameters) { _c = c; _inProc = inProc; _params = parameters; }

            TdsWriter W { get { _c.SyncState(AnyError); return _c._w; } }

            void Done(int curCmd, long count)
            {
                var w = W;
                int status = 0x01 | 0x10 | _c.InTx | (_errorPending ? 0x02 : 0);
                _errorPending = false;
                w.Done(_inProc ? (byte)0xFF : (byte)0xFD, status, curCmd, count);
            }

            public void BeginResult(IReadOnlyList<ColumnInfo> columns) { _columns = columns; W.ColMetadata(columns); }
            public void Row(object[] values) => _c._w.Row(_columns, values);
            public void EndResult(long rowCount) { _columns = null; Done(0xC1, rowCount); }
            public void RowsAffected(long count) => Done(0xC3, count);
            public void Info(int number, string message) => W.Message(false, number, 1, 0, message, ServerName, "", 1);

            public void Error(int number, byte severity, byte state, string message, string procName, int lineNumber)
            {
                if (severity <= 10) { W.Message(false, number, state, severity, message, ServerName, procName ?? "", lineNumber); return; }
                AnyError = true; _errorPending = true;
                W.Message(true, number, state, severity, message, ServerName, procName ?? "", lineNumber);
            }

            public void ReturnStatus(int value) => W.ReturnStatus(value);

            public void OutputParameter(ParamValue value)
            {
                int ordinal = 0;
                ColumnInfo type = value.Type;
                if (_params != null)
                    for (int i = 0; i < _params.Count; i++)
                        if (string.Equals(_params[i].Name, value.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            ordinal = i; type ??= _params[i].Type; break;
                        }
                W.ReturnValue(ordinal, value.Name, type ?? new ColumnInfo { Type = SqlType.NVarChar, Length = -1 }, value.Value);
            }

        }
    }
}
