// Part of the stand-in for Microsoft SQL Server: writes TDS packets and tokens to the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds
{
    /// <summary>Writes one TDS message at a time, split into packets of the negotiated size.</summary>
    sealed class TdsWriter
    {
        /// <summary>
        /// Every character column and parameter goes out with this one collation, whatever
        /// collation it was declared with; SQL Server sends each column's own collation.
        /// </summary>
        public static readonly byte[] Collation = { 0x11, 0x04, 0xD0, 0x00, 0x00 };   // Japanese_CI_AS
        public static readonly Encoding AnsiEncoding;
        static TdsWriter()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            AnsiEncoding = Encoding.GetEncoding(932);
        }

        readonly Stream _stream;
        byte[] _buf;
        int _pos;
        byte _type, _packetId;
        public ushort Spid;
        /// <summary>The client went away while a response was being written.</summary>
        public bool Broken;

        public TdsWriter(Stream stream, int packetSize) { _stream = stream; PacketSize = packetSize; }

        public int PacketSize
        {
            get => _buf.Length;
            set => _buf = new byte[value];
        }

        public void Begin(byte type) { _type = type; _pos = 8; _packetId = 1; }
        public void End() => Flush(true);

        void Flush(bool last)
        {
            _buf[0] = _type;
            _buf[1] = (byte)(last ? 1 : 0);
            _buf[2] = (byte)(_pos >> 8); _buf[3] = (byte)_pos;
            _buf[4] = (byte)(Spid >> 8); _buf[5] = (byte)Spid;
            _buf[6] = _packetId++; _buf[7] = 0;
            _pos = 8;
            try
            {
                _stream.Write(_buf, 0, (_buf[2] << 8) | _buf[3]);
                if (last) _stream.Flush();
            }
            catch (Exception) { Broken = true; throw; }
        }

        MemoryStream _scratch;
        bool _skipLength;   // a fixed type: the length byte that the nullable form writes first is left out

        public void Byte(byte b)
        {
            if (_skipLength) { _skipLength = false; return; }
            if (_scratch != null) { _scratch.WriteByte(b); return; }
            if (_pos == _buf.Length) Flush(false);
            _buf[_pos++] = b;
        }

        public void Bytes(ReadOnlySpan<byte> data)
        {
            if (_scratch != null) { _scratch.Write(data); return; }
            while (data.Length > 0)
            {
                if (_pos == _buf.Length) Flush(false);
                int n = Math.Min(data.Length, _buf.Length - _pos);
                data.Slice(0, n).CopyTo(_buf.AsSpan(_pos));
                _pos += n; data = data.Slice(n);
            }
        }

        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) { Span<byte> b = stackalloc byte[4]; BitConverter.TryWriteBytes(b, v); Bytes(b); }
        public void Long(long v) { Span<byte> b = stackalloc byte[8]; BitConverter.TryWriteBytes(b, v); Bytes(b); }
        public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s ?? ""));
        public void BVarChar(string s) { s = Clip(s, 255); Byte((byte)s.Length); Unicode(s); }
        public void UsVarChar(string s) { s = Clip(s, 32000); UShort(s.Length); Unicode(s); }
        static string Clip(string s, int n) => s == null ? "" : s.Length > n ? s.Substring(0, n) : s;

        // ---- tokens ----

        public void Done(byte token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void Message(bool error, int number, byte state, byte cls, string msg, string server, string proc, int line)
        {
            msg = Clip(msg, 4000); server = Clip(server, 128); proc = Clip(proc, 128);
            Byte(error ? (byte)0xAA : (byte)0xAB);
            UShort(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4);
            Int(number); Byte(state); Byte(cls);
            UsVarChar(msg); BVarChar(server); BVarChar(proc); Int(line);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            newValue ??= ""; oldValue ??= "";
            Byte(0xE3); UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3); UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type); Byte((byte)newValue.Length); Bytes(newValue); Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName, byte major, byte minor, ushort build)
        {
            Byte(0xAD); UShort(1 + 4 + 1 + progName.Length * 2 + 4);
            // The TDS version written here is fixed and does not depend on what the client asked
            // for at login; SQL Server answers with the version it negotiated.
            Byte(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(progName); Byte(major); Byte(minor); Byte((byte)(build >> 8)); Byte((byte)build);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ReturnValue(int ordinal, string name, ColumnInfo type, object value)
        {
            Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(1);
            Int(0); UShort(1); TypeInfo(type, false); Value(type, value);
        }

        public void ColMetadata(IReadOnlyList<ColumnInfo> columns)
        {
            Byte(0x81);
            if (columns.Count == 0) { UShort(0xFFFF); return; }
            UShort(columns.Count);
            foreach (var c in columns)
            {
                Int(0);
                UShort((c.Nullable ? 0x01 : 0) | (c.IsIdentity ? 0x10 : 0x08));
                TypeInfo(c, true);
                BVarChar(c.Name);
            }
        }

        /// <summary>A row is built aside first, so that a value that does not convert leaves the stream intact.</summary>
        public void Row(IReadOnlyList<ColumnInfo> columns, object[] values)
        {
            var scratch = new MemoryStream();
            _scratch = scratch;
            try { RowTokens(columns, values); }
            finally { _scratch = null; _skipLength = false; }
            Bytes(scratch.GetBuffer().AsSpan(0, (int)scratch.Length));
        }

        void RowTokens(IReadOnlyList<ColumnInfo> columns, object[] values)
        {
            int n = columns.Count;
            bool anyNull = false;
            for (int i = 0; i < n; i++) if (IsNull(values, i)) { anyNull = true; break; }
            if (!anyNull)
            {
                Byte(0xD1);
                for (int i = 0; i < n; i++) Value(columns[i], values[i]);
                return;
            }
            Byte(0xD2);
            var bitmap = new byte[(n + 7) / 8];
            for (int i = 0; i < n; i++) if (IsNull(values, i)) bitmap[i / 8] |= (byte)(1 << (i % 8));
            Bytes(bitmap);
            for (int i = 0; i < n; i++) if (!IsNull(values, i)) Value(columns[i], values[i]);
        }

        static bool IsNull(object[] values, int i) => values == null || i >= values.Length || values[i] == null || values[i] is DBNull;

        // ---- types ----

        static bool IsUnicode(SqlType t) => t == SqlType.NChar || t == SqlType.NVarChar || t == SqlType.NText;

        /// <summary>The declared byte length of a (n)char/(n)varchar/binary column; -1 for MAX.</summary>
        static int ByteLength(ColumnInfo c)
        {
            bool uni = IsUnicode(c.Type);
            int len = c.Length;
            if (len == -1) return -1;
            if (len <= 0) len = c.Type == SqlType.Char || c.Type == SqlType.NChar || c.Type == SqlType.Binary ? 1 : -1;
            if (len == -1) return -1;
            int bytes = uni ? len * 2 : len;
            if (bytes > 8000) return c.Type == SqlType.Char || c.Type == SqlType.NChar || c.Type == SqlType.Binary ? 8000 : -1;
            return bytes;
        }

        static byte TimeScale(ColumnInfo c) => c.Scale == 0 || c.Scale > 7 ? (byte)7 : c.Scale;

        /// <summary>NOT NULL columns of fixed-size types go out as the fixed types (INT4, BIT, FLT8...), as SQL Server sends them.</summary>
        static byte FixedCode(ColumnInfo c) => (byte)(c.Nullable ? 0 : c.Type switch
        {
            SqlType.Bit => 0x32, SqlType.TinyInt => 0x30, SqlType.SmallInt => 0x34, SqlType.Int => 0x38, SqlType.BigInt => 0x7F,
            SqlType.Money => 0x3C, SqlType.SmallMoney => 0x7A, SqlType.Float => 0x3E, SqlType.Real => 0x3B,
            SqlType.DateTime => 0x3D, SqlType.SmallDateTime => 0x3A, _ => 0
        });

        static int FixedSize(byte code) => code switch { 0x32 => 1, 0x30 => 1, 0x34 => 2, 0x38 => 4, 0x3B => 4, 0x7A => 4, 0x3A => 4, _ => 8 };

        public void TypeInfo(ColumnInfo c, bool colMeta)
        {
            byte fixedCode = FixedCode(c);
            if (fixedCode != 0) { Byte(fixedCode); return; }
            switch (c.Type)
            {
                case SqlType.Bit: Byte(0x68); Byte(1); break;
                case SqlType.TinyInt: Byte(0x26); Byte(1); break;
                case SqlType.SmallInt: Byte(0x26); Byte(2); break;
                case SqlType.Int: Byte(0x26); Byte(4); break;
                case SqlType.BigInt: Byte(0x26); Byte(8); break;
                case SqlType.Decimal:
                    // Decimals are always declared with the 17-byte maximum length; SQL Server
                    // sends 5, 9, 13 or 17 bytes depending on the precision.
                    Byte(0x6A); Byte(17); Byte(c.Precision == 0 ? (byte)38 : c.Precision); Byte(Math.Min(c.Scale, (byte)38)); break;
                case SqlType.Money: Byte(0x6E); Byte(8); break;
                case SqlType.SmallMoney: Byte(0x6E); Byte(4); break;
                case SqlType.Float: Byte(0x6D); Byte(8); break;
                case SqlType.Real: Byte(0x6D); Byte(4); break;
                case SqlType.DateTime: Byte(0x6F); Byte(8); break;
                case SqlType.SmallDateTime: Byte(0x6F); Byte(4); break;
                case SqlType.Date: Byte(0x28); break;
                case SqlType.Time: Byte(0x29); Byte(TimeScale(c)); break;
                case SqlType.DateTime2: Byte(0x2A); Byte(TimeScale(c)); break;
                case SqlType.UniqueIdentifier: Byte(0x24); Byte(16); break;
                case SqlType.Char: case SqlType.VarChar: case SqlType.NChar: case SqlType.NVarChar:
                case SqlType.Binary: case SqlType.VarBinary:
                {
                    byte code = c.Type switch
                    {
                        SqlType.Char => 0xAF, SqlType.VarChar => 0xA7, SqlType.NChar => 0xEF,
                        SqlType.NVarChar => 0xE7, SqlType.Binary => 0xAD, _ => 0xA5
                    };
                    Byte(code);
                    int len = ByteLength(c);
                    UShort(len < 0 ? 0xFFFF : len);
                    if (c.Type != SqlType.Binary && c.Type != SqlType.VarBinary) Bytes(Collation);
                    break;
                }
                case SqlType.Text: case SqlType.NText: case SqlType.Image:
                    Byte(c.Type == SqlType.Text ? (byte)0x23 : c.Type == SqlType.NText ? (byte)0x63 : (byte)0x22);
                    Int(c.Type == SqlType.NText ? 0x7FFFFFFE : 0x7FFFFFFF);
                    if (c.Type != SqlType.Image) Bytes(Collation);
                    // The table name sent for text, ntext and image columns is always the single
                    // name "t"; SQL Server sends the name of the table the column comes from.
                    if (colMeta) { Byte(1); UsVarChar("t"); }
                    break;
                default:
                    // Types outside these cases, such as xml, sql_variant or datetimeoffset, throw
                    // here; SQL Server can return columns of all of them.
                    throw new NotSupportedException("type " + c.Type + " cannot be sent to the client");
            }
        }

        public void Value(ColumnInfo c, object v)
        {
            bool isNull = v == null || v is DBNull;
            byte fixedCode = FixedCode(c);
            if (fixedCode != 0)
            {
                if (isNull) { Bytes(new byte[FixedSize(fixedCode)]); return; }
                _skipLength = true;
            }
            switch (c.Type)
            {
                case SqlType.Bit:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte(ToBool(v) ? (byte)1 : (byte)0); break;
                case SqlType.TinyInt:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte(Convert.ToByte(v)); break;
                case SqlType.SmallInt:
                    if (isNull) { Byte(0); break; }
                    Byte(2); UShort(Convert.ToInt16(v)); break;
                case SqlType.Int:
                    if (isNull) { Byte(0); break; }
                    Byte(4); Int(Convert.ToInt32(v)); break;
                case SqlType.BigInt:
                    if (isNull) { Byte(0); break; }
                    Byte(8); Long(Convert.ToInt64(v)); break;
                case SqlType.Decimal:
                    if (isNull) { Byte(0); break; }
                    DecimalValue(Convert.ToDecimal(v), Math.Min(c.Scale, (byte)38)); break;
                case SqlType.Money:
                {
                    if (isNull) { Byte(0); break; }
                    long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    Byte(8); Int((int)(m >> 32)); Int((int)m); break;
                }
                case SqlType.SmallMoney:
                    if (isNull) { Byte(0); break; }
                    Byte(4); Int((int)decimal.Round(Convert.ToDecimal(v) * 10000m)); break;
                case SqlType.Float:
                    if (isNull) { Byte(0); break; }
                    Byte(8); Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case SqlType.Real:
                    if (isNull) { Byte(0); break; }
                    Byte(4); Int(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); break;
                case SqlType.DateTime:
                {
                    if (isNull) { Byte(0); break; }
                    var d = ToDateTime(v);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (d - d.Date).Ticks;
                    int t = (int)Math.Round(ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (t >= 25920000) { days++; t = 0; }
                    Byte(8); Int(days); Int(t); break;
                }
                case SqlType.SmallDateTime:
                {
                    if (isNull) { Byte(0); break; }
                    var d = ToDateTime(v);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    int min = (int)Math.Round((d - d.Date).TotalMinutes);
                    if (min >= 1440) { days++; min = 0; }
                    Byte(4); UShort(days); UShort(min); break;
                }
                case SqlType.Date:
                    if (isNull) { Byte(0); break; }
                    Byte(3); Date3(ToDateTime(v)); break;
                case SqlType.Time:
                {
                    if (isNull) { Byte(0); break; }
                    var ts = v is TimeSpan s ? s : ToDateTime(v).TimeOfDay;
                    byte scale = TimeScale(c);
                    Byte((byte)TimeLength(scale)); TimeValue(ts, scale); break;
                }
                case SqlType.DateTime2:
                {
                    if (isNull) { Byte(0); break; }
                    var d = ToDateTime(v);
                    byte scale = TimeScale(c);
                    Byte((byte)(TimeLength(scale) + 3)); TimeValue(d.TimeOfDay, scale); Date3(d); break;
                }
                case SqlType.UniqueIdentifier:
                    if (isNull) { Byte(0); break; }
                    Byte(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
                case SqlType.Char: case SqlType.VarChar: case SqlType.NChar: case SqlType.NVarChar:
                case SqlType.Binary: case SqlType.VarBinary:
                {
                    int len = ByteLength(c);
                    if (len < 0)
                    {
                        if (isNull) { Long(-1); break; }
                        var data = ToBytes(c.Type, v);
                        Long(data.Length);
                        if (data.Length > 0) { Int(data.Length); Bytes(data); }
                        Int(0);
                    }
                    else
                    {
                        if (isNull) { UShort(0xFFFF); break; }
                        var data = ToBytes(c.Type, v);
                        int n = Math.Min(data.Length, 8000);
                        UShort(n); Bytes(data.AsSpan(0, n));
                    }
                    break;
                }
                case SqlType.Text: case SqlType.NText: case SqlType.Image:
                {
                    if (isNull) { Byte(0); break; }
                    var data = ToBytes(c.Type, v);
                    // The text pointer and timestamp are written as zero bytes; SQL Server sends a
                    // real text pointer and timestamp with each non-null value.
                    Byte(16); Bytes(new byte[16]); Bytes(new byte[8]);
                    Int(data.Length); Bytes(data); break;
                }
                default:
                    throw new NotSupportedException("type " + c.Type + " cannot be sent to the client");
            }
        }

        static bool ToBool(object v) => v is bool b ? b : v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(v) != 0;

        static DateTime ToDateTime(object v) => v switch
        {
            DateTime d => d,
            DateTimeOffset o => o.DateTime,
            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
            _ => Convert.ToDateTime(v)
        };

        static byte[] ToBytes(SqlType t, object v)
        {
            if (t == SqlType.Binary || t == SqlType.VarBinary || t == SqlType.Image)
                return v is byte[] b ? b : v is Guid g ? g.ToByteArray() : Encoding.Unicode.GetBytes(Convert.ToString(v));
            string s = v is byte[] raw ? Encoding.UTF8.GetString(raw) : v is bool bo ? (bo ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return IsUnicode(t) ? Encoding.Unicode.GetBytes(s) : AnsiEncoding.GetBytes(s);
        }

        static int TimeLength(byte scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

        void TimeValue(TimeSpan ts, byte scale)
        {
            long units = ts.Ticks;
            for (int i = scale; i < 7; i++) units /= 10;
            int n = TimeLength(scale);
            for (int i = 0; i < n; i++) Byte((byte)(units >> (8 * i)));
        }

        void Date3(DateTime d)
        {
            int days = (int)(d.Date.Ticks / TimeSpan.TicksPerDay);
            Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
        }

        void DecimalValue(decimal value, byte scale)
        {
            value = decimal.Round(value, Math.Min((int)scale, 28), MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(value);
            int vScale = (bits[3] >> 16) & 0xFF;
            var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            if (vScale < scale) mag *= BigInteger.Pow(10, scale - vScale);
            var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
            Byte(17); Byte(value < 0 ? (byte)0 : (byte)1);
            var buf = new byte[16];
            Array.Copy(bytes, buf, Math.Min(16, bytes.Length));
            Bytes(buf);
        }
    }
}
