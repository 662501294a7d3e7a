// Part of the stand-in for Microsoft SQL Server: reads the payload of a client's TDS message (RPC parameters, TYPE_INFO, values).
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn.Tds
{
    /// <summary>The TYPE_INFO of a parameter or a TVP column as the client sent it.</summary>
    sealed class WireType
    {
        public byte Code;
        public int MaxLength;      // byte length from TYPE_INFO; -1 = MAX (PLP)
        public byte Precision, Scale;
        public Encoding Ansi;      // for char/varchar/text, from the collation
        public ColumnInfo Column = new ColumnInfo();
        public string TypeName;    // TVP
    }

    sealed class TdsReader
    {
        readonly byte[] _data;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { _data = data; Pos = pos; }

        public bool AtEnd => Pos >= _data.Length;
        public byte Peek() => _data[Pos];
        public byte Byte() => _data[Pos++];
        public ushort UShort() { var v = BitConverter.ToUInt16(_data, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_data, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_data, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n)
        {
            if (n < 0 || Pos + n > _data.Length) throw new FormatException("truncated TDS message");
            var b = new byte[n]; Array.Copy(_data, Pos, b, 0, n); Pos += n; return b;
        }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(_data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());
        /// <summary>A transaction name in a transaction manager request: its length is given in bytes.</summary>
        public string TmName() => Unicode(Byte() / 2);

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there (0 if none).</summary>
        public long AllHeaders()
        {
            int start = Pos;
            int total = Int();
            long descriptor = 0;
            while (Pos < start + total)
            {
                int hstart = Pos;
                int len = Int();
                ushort type = UShort();
                if (type == 2) descriptor = BitConverter.ToInt64(_data, Pos);
                Pos = hstart + len;
            }
            Pos = start + total;
            return descriptor;
        }

        static Encoding EncodingOf(byte[] collation)
        {
            int lcid = BitConverter.ToInt32(collation, 0) & 0xFFFFF;
            byte sortId = collation[4];
            if (sortId == 0 && lcid == 0x411) return TdsWriter.AnsiEncoding;
            // Any collation with a nonzero sort ID is read as code page 1252 in this stub; SQL
            // Server takes the code page from the sort order, and that is not always 1252.
            try { return Encoding.GetEncoding(sortId != 0 ? 1252 : System.Globalization.CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage); }
            catch (Exception) { return TdsWriter.AnsiEncoding; }
        }

        public WireType TypeInfo()
        {
            var t = new WireType { Code = Byte() };
            var c = t.Column;
            switch (t.Code)
            {
                case 0x30: c.Type = SqlType.TinyInt; t.MaxLength = 1; break;
                case 0x32: c.Type = SqlType.Bit; t.MaxLength = 1; break;
                case 0x34: c.Type = SqlType.SmallInt; t.MaxLength = 2; break;
                case 0x38: c.Type = SqlType.Int; t.MaxLength = 4; break;
                case 0x7F: c.Type = SqlType.BigInt; t.MaxLength = 8; break;
                case 0x3B: c.Type = SqlType.Real; t.MaxLength = 4; break;
                case 0x3E: c.Type = SqlType.Float; t.MaxLength = 8; break;
                case 0x3C: c.Type = SqlType.Money; t.MaxLength = 8; break;
                case 0x7A: c.Type = SqlType.SmallMoney; t.MaxLength = 4; break;
                case 0x3D: c.Type = SqlType.DateTime; t.MaxLength = 8; break;
                case 0x3A: c.Type = SqlType.SmallDateTime; t.MaxLength = 4; break;
                case 0x1F: c.Type = SqlType.NVarChar; t.MaxLength = 0; break;
                case 0x26:
                    t.MaxLength = Byte();
                    c.Type = t.MaxLength switch { 1 => SqlType.TinyInt, 2 => SqlType.SmallInt, 4 => SqlType.Int, _ => SqlType.BigInt };
                    break;
                case 0x68: t.MaxLength = Byte(); c.Type = SqlType.Bit; break;
                case 0x6D: t.MaxLength = Byte(); c.Type = t.MaxLength == 4 ? SqlType.Real : SqlType.Float; break;
                case 0x6E: t.MaxLength = Byte(); c.Type = t.MaxLength == 4 ? SqlType.SmallMoney : SqlType.Money; break;
                case 0x6F: t.MaxLength = Byte(); c.Type = t.MaxLength == 4 ? SqlType.SmallDateTime : SqlType.DateTime; break;
                case 0x24: t.MaxLength = Byte(); c.Type = SqlType.UniqueIdentifier; break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    t.MaxLength = Byte(); t.Precision = Byte(); t.Scale = Byte();
                    c.Type = SqlType.Decimal; c.Precision = t.Precision; c.Scale = t.Scale; break;
                case 0x28: c.Type = SqlType.Date; break;
                case 0x29: t.Scale = Byte(); c.Type = SqlType.Time; c.Scale = t.Scale; break;
                // Datetimeoffset (0x2B) is read here as datetime2, so the parameter loses its
                // type; SQL Server keeps such a parameter as datetimeoffset.
                case 0x2A: case 0x2B: t.Scale = Byte(); c.Type = SqlType.DateTime2; c.Scale = t.Scale; break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int len = UShort();
                    t.MaxLength = len == 0xFFFF ? -1 : len;
                    bool uni = t.Code == 0xE7 || t.Code == 0xEF;
                    if (t.Code == 0xA7 || t.Code == 0xAF || uni) { var coll = Bytes(5); if (!uni) t.Ansi = EncodingOf(coll); }
                    c.Type = t.Code switch
                    {
                        0xA5 => SqlType.VarBinary, 0xAD => SqlType.Binary, 0xA7 => SqlType.VarChar,
                        0xAF => SqlType.Char, 0xE7 => SqlType.NVarChar, _ => SqlType.NChar
                    };
                    c.Length = t.MaxLength < 0 ? -1 : uni ? t.MaxLength / 2 : t.MaxLength;
                    break;
                }
                case 0x23: case 0x63: case 0x22:
                    t.MaxLength = Int();
                    if (t.Code != 0x22) { var coll = Bytes(5); if (t.Code == 0x23) t.Ansi = EncodingOf(coll); }
                    c.Type = t.Code == 0x23 ? SqlType.Text : t.Code == 0x63 ? SqlType.NText : SqlType.Image;
                    c.Length = -1;
                    break;
                case 0xF3:
                {
                    string db = BVarChar(), schema = BVarChar(), name = BVarChar();
                    t.TypeName = schema.Length > 0 ? schema + "." + name : name;
                    c.Type = SqlType.Table;
                    break;
                }
                // Types not listed here, such as xml or sql_variant, make this stub throw; SQL
                // Server accepts parameters of those types.
                default:
                    throw new NotSupportedException($"parameter type 0x{t.Code:X2} is not supported");
            }
            return t;
        }

        /// <summary>Reads a value of the given type (parameter value, TVP cell): CLR value or DBNull.</summary>
        public object Value(WireType t)
        {
            switch (t.Code)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E:
                case 0x3C: case 0x7A: case 0x3D: case 0x3A:
                    return Fixed(t.Column.Type, t.MaxLength);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    int len = Byte();
                    return len == 0 ? DBNull.Value : Fixed(t.Column.Type, len);
                }
                case 0x24:
                {
                    int len = Byte();
                    return len == 0 ? DBNull.Value : new Guid(Bytes(16));
                }
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                {
                    int len = Byte();
                    if (len == 0) return DBNull.Value;
                    bool positive = Byte() == 1;
                    var mag = Bytes(len - 1);
                    var bits = new int[4];
                    for (int i = 0; i < mag.Length / 4; i++) bits[i] = BitConverter.ToInt32(mag, i * 4);
                    // A magnitude wider than 96 bits throws here because the value has to fit a
                    // .NET decimal; SQL Server accepts decimals of up to 38 digits, which need the
                    // full 128 bits.
                    if (bits[3] != 0) throw new OverflowException("decimal parameter out of range");
                    return new decimal(bits[0], bits[1], bits[2], !positive, t.Scale);
                }
                case 0x28:
                {
                    int len = Byte();
                    return len == 0 ? DBNull.Value : Date3();
                }
                case 0x29:
                {
                    int len = Byte();
                    return len == 0 ? DBNull.Value : Time(len, t.Scale);
                }
                case 0x2A:
                {
                    int len = Byte();
                    if (len == 0) return DBNull.Value;
                    var time = Time(len - 3, t.Scale);
                    return Date3() + time;
                }
                case 0x2B:
                {
                    int len = Byte();
                    if (len == 0) return DBNull.Value;
                    var time = Time(len - 5, t.Scale);
                    var utc = Date3() + time;
                    short offset = (short)UShort();
                    // The offset is added to the UTC time and then dropped, so a DateTime comes
                    // back rather than a DateTimeOffset; SQL Server keeps the offset as part of
                    // the value.
                    return utc.AddMinutes(offset);
                }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    byte[] data;
                    if (t.MaxLength < 0) data = Plp();
                    else
                    {
                        int len = UShort();
                        data = len == 0xFFFF ? null : Bytes(len);
                    }
                    return data == null ? DBNull.Value : Decode(t, data);
                }
                case 0x23: case 0x63: case 0x22:
                {
                    int len = Int();
                    return len == -1 ? DBNull.Value : Decode(t, Bytes(len));
                }
                default:
                    throw new NotSupportedException($"parameter type 0x{t.Code:X2} is not supported");
            }
        }

        object Decode(WireType t, byte[] data)
        {
            switch (t.Code)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                case 0xA7: case 0xAF: case 0x23: return (t.Ansi ?? TdsWriter.AnsiEncoding).GetString(data);
                default: return data;
            }
        }

        byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(_data, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        object Fixed(SqlType type, int len)
        {
            switch (type)
            {
                case SqlType.TinyInt: return Byte();
                case SqlType.Bit: return Byte() != 0;
                case SqlType.SmallInt: return (short)UShort();
                case SqlType.Int: return Int();
                case SqlType.BigInt: return Long();
                case SqlType.Real: return BitConverter.Int32BitsToSingle(Int());
                case SqlType.Float: return BitConverter.Int64BitsToDouble(Long());
                case SqlType.SmallMoney: return Int() / 10000m;
                case SqlType.Money:
                {
                    long hi = Int(); uint lo = UInt();
                    return ((hi << 32) | lo) / 10000m;
                }
                case SqlType.SmallDateTime:
                {
                    int days = UShort(), min = UShort();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min);
                }
                case SqlType.DateTime:
                {
                    int days = Int(), ticks = Int();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 1000.0 / 300.0));
                }
            }
            throw new NotSupportedException(type.ToString());
        }

        DateTime Date3()
        {
            int days = Byte() | (Byte() << 8) | (Byte() << 16);
            return new DateTime(days * TimeSpan.TicksPerDay);
        }

        TimeSpan Time(int len, byte scale)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)Byte() << (8 * i);
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }

        /// <summary>One RPC parameter: name, status, TYPE_INFO and value (TVPs with their columns and rows).</summary>
        public ParamValue Parameter()
        {
            string name = BVarChar();
            byte status = Byte();
            var t = TypeInfo();
            var p = new ParamValue { Name = name, IsOutput = (status & 1) != 0, Type = t.Column };
            if (t.Code != 0xF3) { p.Value = Value(t); return p; }

            p.TypeName = t.TypeName;
            p.TableColumns = new List<ColumnInfo>();
            p.TableRows = new List<object[]>();
            var cols = new List<WireType>();
            var defaults = new List<bool>();
            ushort count = UShort();
            if (count != 0xFFFF)
                for (int i = 0; i < count; i++)
                {
                    UInt();
                    ushort flags = UShort();
                    var ct = TypeInfo();
                    ct.Column.Name = BVarChar();
                    ct.Column.Nullable = (flags & 1) != 0;
                    cols.Add(ct); defaults.Add((flags & 0x200) != 0);
                    p.TableColumns.Add(ct.Column);
                }
            while (true)
            {
                byte tok = Byte();
                if (tok == 0x00) break;
                if (tok == 0x10) { int n = UShort(); Pos += n * 3; }
                else if (tok == 0x11) { int n = UShort(); Pos += n * 2; }
                else throw new FormatException("bad TVP metadata token");
            }
            while (Byte() == 0x01)
            {
                var row = new object[cols.Count];
                // A column flagged as defaulted gets DBNull in this stub; SQL Server fills such a
                // column from the default declared in the table type.
                for (int i = 0; i < cols.Count; i++) row[i] = defaults[i] ? DBNull.Value : Value(cols[i]);
                p.TableRows.Add(row);
            }
            p.Value = count == 0xFFFF ? DBNull.Value : (object)p.TableRows;
            return p;
        }
    }
}
