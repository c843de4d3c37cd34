// SQL Server stand-in: the TDS 7.4 wire format (packets, the reader of client messages and the
// writer of server tokens) as far as System.Data.SqlClient uses it.
using System;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    static class TdsType
    {
        public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A, Flt4 = 0x3B,
            Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A, Int8 = 0x7F,
            Guid = 0x24, IntN = 0x26, Decimal = 0x37, Numeric = 0x3F, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C,
            FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A,
            DateTimeOffsetN = 0x2B, Char = 0x2F, VarChar = 0x27, Binary = 0x2D, VarBinary = 0x25,
            BigVarBinary = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF,
            Xml = 0xF1, Udt = 0xF0, Text = 0x23, Image = 0x22, NText = 0x63, Variant = 0x62;
    }

    /// <summary>TYPE_INFO of a column, parameter or return value.</summary>
    sealed class TdsTypeInfo
    {
        public byte Type;
        public int MaxLength;          // length byte/ushort/long of the type info; 0xFFFF = (max)
        public byte Precision, Scale;
        public byte[] Collation;
        public bool IsPlp => MaxLength == 0xFFFF && (Type == TdsType.NVarChar || Type == TdsType.BigVarChar
            || Type == TdsType.BigVarBinary || Type == TdsType.NChar || Type == TdsType.BigChar || Type == TdsType.BigBinary)
            || Type == TdsType.Xml;
        public bool IsLong => Type == TdsType.Text || Type == TdsType.NText || Type == TdsType.Image;
    }

    /// <summary>Reads the payload of one client message.</summary>
    sealed class TdsReader
    {
        readonly byte[] buf;
        public int Pos;
        public TdsReader(byte[] buf, int pos = 0) { this.buf = buf; Pos = pos; }
        public bool Eof => Pos >= buf.Length;
        public int Remaining => buf.Length - Pos;
        public byte Byte() => buf[Pos++];
        public byte Peek() => buf[Pos];
        public ushort UShort() { ushort v = BitConverter.ToUInt16(buf, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(buf, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(buf, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(buf, Pos); Pos += 8; return v; }
        public ulong ULong() { ulong v = BitConverter.ToUInt64(buf, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(buf, Pos, b, 0, n); Pos += n; return b; }
        public string UnicodeChars(int nChars) { string s = Encoding.Unicode.GetString(buf, Pos, nChars * 2); Pos += nChars * 2; return s; }
        public string BVarChar() => UnicodeChars(Byte());
        public string UsVarChar() => UnicodeChars(UShort());
        public void Skip(int n) { Pos += n; }

        /// <summary>ALL_HEADERS of a batch, RPC or TM request; returns the transaction descriptor.</summary>
        public long AllHeaders()
        {
            int start = Pos;
            int total = Int();
            long descriptor = 0;
            while (Pos < start + total) {
                int hs = Pos;
                int len = Int();
                ushort type = UShort();
                if (type == 2) descriptor = Long();
                Pos = hs + len;
            }
            Pos = start + total;
            return descriptor;
        }

        public TdsTypeInfo TypeInfo()
        {
            var ti = new TdsTypeInfo { Type = Byte() };
            switch (ti.Type) {
                case TdsType.Null: case TdsType.Int1: case TdsType.Bit: case TdsType.Int2: case TdsType.Int4:
                case TdsType.DateTim4: case TdsType.Flt4: case TdsType.Money: case TdsType.DateTime: case TdsType.Flt8:
                case TdsType.Money4: case TdsType.Int8: case TdsType.DateN:
                    break;
                case TdsType.Guid: case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.MoneyN:
                case TdsType.DateTimeN: case TdsType.Char: case TdsType.VarChar: case TdsType.Binary: case TdsType.VarBinary:
                    ti.MaxLength = Byte();
                    break;
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN:
                    ti.Scale = Byte();
                    break;
                case TdsType.Decimal: case TdsType.Numeric: case TdsType.DecimalN: case TdsType.NumericN:
                    ti.MaxLength = Byte(); ti.Precision = Byte(); ti.Scale = Byte();
                    break;
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    ti.MaxLength = UShort();
                    break;
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.NVarChar: case TdsType.NChar:
                    ti.MaxLength = UShort(); ti.Collation = Bytes(5);
                    break;
                case TdsType.Text: case TdsType.NText:
                    ti.MaxLength = Int(); ti.Collation = Bytes(5);
                    break;
                case TdsType.Image:
                    ti.MaxLength = Int();
                    break;
                case TdsType.Xml:
                    if (Byte() != 0) { BVarChar(); BVarChar(); UsVarChar(); }
                    ti.MaxLength = 0xFFFF;
                    break;
                // sql_variant, UDT and table-valued parameters end up here, although SQL Server
                // accepts them as RPC parameters.
                default:
                    throw new NotSupportedException($"parameter type 0x{ti.Type:X2} is not supported by the stand-in");
            }
            return ti;
        }

        /// <summary>A parameter value of the given type as a .NET value (DBNull.Value for NULL).</summary>
        public object Value(TdsTypeInfo ti)
        {
            switch (ti.Type) {
                case TdsType.Null: return DBNull.Value;
                case TdsType.Int1: return (short)Byte();
                case TdsType.Bit: return Byte() != 0;
                case TdsType.Int2: return (short)UShort();
                case TdsType.Int4: return Int();
                case TdsType.Int8: return Long();
                case TdsType.Flt4: return BitConverter.ToSingle(Bytes(4), 0);
                case TdsType.Flt8: return BitConverter.ToDouble(Bytes(8), 0);
                case TdsType.Money: return ReadMoney(8);
                case TdsType.Money4: return ReadMoney(4);
                case TdsType.DateTime: return ReadDateTime(8);
                case TdsType.DateTim4: return ReadDateTime(4);
                case TdsType.DateN: { int n = Byte(); return n == 0 ? DBNull.Value : ReadDate(); }
            }
            if (ti.IsPlp) {
                byte[] data = ReadPlp();
                if (data == null) return DBNull.Value;
                return BytesToValue(ti, data);
            }
            if (ti.IsLong) {
                int n = Int();
                if (n < 0) return DBNull.Value;
                return BytesToValue(ti, Bytes(n));
            }
            int len;
            switch (ti.Type) {
                case TdsType.BigVarBinary: case TdsType.BigBinary: case TdsType.BigVarChar: case TdsType.BigChar:
                case TdsType.NVarChar: case TdsType.NChar:
                    len = UShort();
                    if (len == 0xFFFF) return DBNull.Value;
                    break;
                default:
                    len = Byte();
                    if (len == 0) return DBNull.Value;
                    break;
            }
            byte[] b = Bytes(len);
            var r = new TdsReader(b);
            switch (ti.Type) {
                case TdsType.IntN:
                    return len switch { 1 => (object)(short)b[0], 2 => BitConverter.ToInt16(b, 0), 4 => BitConverter.ToInt32(b, 0), _ => BitConverter.ToInt64(b, 0) };
                case TdsType.BitN: return b[0] != 0;
                case TdsType.FltN: return len == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case TdsType.MoneyN: return r.ReadMoney(len);
                case TdsType.DateTimeN: return r.ReadDateTime(len);
                case TdsType.Guid: return new Guid(b);
                case TdsType.DecimalN: case TdsType.NumericN: case TdsType.Decimal: case TdsType.Numeric: {
                    bool positive = b[0] == 1;
                    var mag = new BigInteger(b.AsSpan(1), isUnsigned: true, isBigEndian: false);
                    decimal d = (decimal)mag;
                    d /= Pow10(ti.Scale);
                    return positive ? d : -d;
                }
                case TdsType.TimeN: return r.ReadTime(ti.Scale, len);
                case TdsType.DateTime2N: {
                    TimeSpan t = r.ReadTime(ti.Scale, len - 3);
                    return r.ReadDate().Add(t);
                }
                case TdsType.DateTimeOffsetN: {
                    TimeSpan t = r.ReadTime(ti.Scale, len - 5);
                    DateTime d = r.ReadDate().Add(t);
                    short offset = (short)r.UShort();
                    return new DateTimeOffset(d.Ticks, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(offset));
                }
                default: return BytesToValue(ti, b);
            }
        }

        static decimal Pow10(int n) { decimal d = 1; for (int i = 0; i < n; i++) d *= 10; return d; }

        object BytesToValue(TdsTypeInfo ti, byte[] data)
        {
            switch (ti.Type) {
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.NText: case TdsType.Xml:
                    return Encoding.Unicode.GetString(data);
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.Text: case TdsType.VarChar: case TdsType.Char:
                    return Collations.Decode(ti.Collation, data);
                default:
                    return data;
            }
        }

        byte[] ReadPlp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true) {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(buf, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        decimal ReadMoney(int len)
        {
            long v;
            if (len == 4) v = Int();
            else { long hi = Int(); uint lo = UInt(); v = (hi << 32) | lo; }
            return v / 10000m;
        }

        DateTime ReadDateTime(int len)
        {
            if (len == 4) {
                ushort days = UShort(); ushort minutes = UShort();
                return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
            }
            int d = Int(); uint ticks = UInt();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }

        DateTime ReadDate()
        {
            int days = buf[Pos] | (buf[Pos + 1] << 8) | (buf[Pos + 2] << 16);
            Pos += 3;
            return DateTime.MinValue.AddDays(days);
        }

        TimeSpan ReadTime(int scale, int len)
        {
            ulong v = 0;
            for (int i = 0; i < len; i++) v |= (ulong)buf[Pos + i] << (8 * i);
            Pos += len;
            long ticks = (long)v;
            for (int i = scale; i < 7; i++) ticks *= 10;
            return new TimeSpan(ticks);
        }
    }

    static class Collations
    {
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case-, kana- and width-insensitive, sort id 52 (code page 1252).
        public static readonly byte[] Default = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static Collations() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

        public static Encoding EncodingOf(byte[] collation)
        {
            // Only a few Central European, Cyrillic, Greek and Turkish collations get their own
            // code page; every other collation, including those SQL Server maps to double-byte
            // Asian code pages, is treated as code page 1252 here.
            int cp = 1252;
            if (collation != null && collation.Length == 5) {
                int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
                byte sortId = collation[4];
                if (sortId == 0) {
                    switch (lcid & 0xFFFF) {
                        case 0x0405: case 0x0415: case 0x040E: case 0x041B: case 0x0424: case 0x041A: case 0x0418: cp = 1250; break;
                        case 0x0419: case 0x0422: case 0x0423: case 0x0402: cp = 1251; break;
                        case 0x0408: cp = 1253; break;
                        case 0x041F: cp = 1254; break;
                    }
                } else if (sortId >= 80 && sortId <= 96) cp = 1250;
                else if (sortId >= 104 && sortId <= 108) cp = 1251;
            }
            return Encoding.GetEncoding(cp);
        }

        public static string Decode(byte[] collation, byte[] data) => EncodingOf(collation).GetString(data);
    }

    /// <summary>Builds one server message (tokens) and sends it as TDS packets.</summary>
    sealed class TdsWriter
    {
        public const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokError = 0xAA, TokInfo = 0xAB, TokEnvChange = 0xE3, TokLoginAck = 0xAD, TokReturnStatus = 0x79,
            TokReturnValue = 0xAC;
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

        readonly MemoryStream ms = new MemoryStream();
        public long Length => ms.Length;

        public void Byte(byte b) => ms.WriteByte(b);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void Bytes(ReadOnlySpan<byte> b) => ms.Write(b);
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s));
        public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Unicode(s); }
        public void UsVarChar(string s) { s ??= ""; if (s.Length > 65535) s = s.Substring(0, 65535); UShort(s.Length); Unicode(s); }

        public void Done(byte token, ushort status, ushort curCmd, long rowCount)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rowCount);
        }

        public void Message(bool error, int number, byte state, byte severity, string text, string server, string proc, int line)
        {
            var t = new TdsWriter();
            t.Int(number); t.Byte(state); t.Byte(severity); t.UsVarChar(text); t.BVarChar(server); t.BVarChar(proc); t.Int(line);
            byte[] body = t.ms.ToArray();
            Byte(error ? TokError : TokInfo); UShort(body.Length); Bytes(body);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var t = new TdsWriter();
            t.Byte(type); t.BVarChar(newValue); t.BVarChar(oldValue);
            byte[] body = t.ms.ToArray();
            Byte(TokEnvChange); UShort(body.Length); Bytes(body);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            var t = new TdsWriter();
            t.Byte(type);
            t.Byte((byte)(newValue?.Length ?? 0)); if (newValue != null) t.Bytes(newValue);
            t.Byte((byte)(oldValue?.Length ?? 0)); if (oldValue != null) t.Bytes(oldValue);
            byte[] body = t.ms.ToArray();
            Byte(TokEnvChange); UShort(body.Length); Bytes(body);
        }

        public void LoginAck(string progName)
        {
            var t = new TdsWriter();
            t.Byte(1);                                     // interface: SQL_TSQL
            // This version is sent whatever TDS version the client asked for in LOGIN7, whereas
            // SQL Server acknowledges the version it agrees on with the client.
            t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            t.BVarChar(progName);
            t.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });     // 15.0.2000
            byte[] body = t.ms.ToArray();
            Byte(TokLoginAck); UShort(body.Length); Bytes(body);
        }

        public void TypeInfo(TdsTypeInfo ti)
        {
            Byte(ti.Type);
            switch (ti.Type) {
                case TdsType.IntN: case TdsType.BitN: case TdsType.FltN: case TdsType.MoneyN: case TdsType.DateTimeN: case TdsType.Guid:
                    Byte((byte)ti.MaxLength); break;
                case TdsType.DecimalN: case TdsType.NumericN:
                    // SQL Server sends a decimal length of 5, 9, 13 or 17 bytes depending on the
                    // precision; this stub always announces 17 and writes a 16-byte magnitude to
                    // match.
                    Byte(17); Byte(ti.Precision); Byte(ti.Scale); break;
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN:
                    Byte(ti.Scale); break;
                case TdsType.DateN: break;
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                    UShort(ti.MaxLength); Bytes(ti.Collation ?? Collations.Default); break;
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    UShort(ti.MaxLength); break;
                default:
                    throw new NotSupportedException($"type 0x{ti.Type:X2} cannot be sent");
            }
        }

        /// <summary>Writes a value of a type that TypeInfo() can write (the caller converts it first).</summary>
        public void Value(TdsTypeInfo ti, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (ti.Type) {
                case TdsType.IntN:
                    if (isNull) { Byte(0); return; }
                    Byte((byte)ti.MaxLength);
                    switch (ti.MaxLength) {
                        case 1: Byte(Convert.ToByte(v)); break;
                        case 2: UShort(Convert.ToInt16(v)); break;
                        case 4: Int(Convert.ToInt32(v)); break;
                        default: Long(Convert.ToInt64(v)); break;
                    }
                    return;
                case TdsType.BitN:
                    if (isNull) { Byte(0); return; }
                    Byte(1); Byte(Convert.ToBoolean(v) ? (byte)1 : (byte)0); return;
                case TdsType.FltN:
                    if (isNull) { Byte(0); return; }
                    if (ti.MaxLength == 4) { Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); }
                    else { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); }
                    return;
                case TdsType.MoneyN: {
                    if (isNull) { Byte(0); return; }
                    long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    if (ti.MaxLength == 4) { Byte(4); Int((int)m); }
                    else { Byte(8); Int((int)(m >> 32)); UInt((uint)m); }
                    return;
                }
                case TdsType.DateTimeN: {
                    if (isNull) { Byte(0); return; }
                    DateTime d = ToDateTime(v);
                    var span = d - new DateTime(1900, 1, 1);
                    if (ti.MaxLength == 4) {
                        Byte(4); UShort(span.Days); UShort((int)Math.Round(span.TotalMinutes - span.Days * 1440.0));
                    } else {
                        int days = (int)Math.Floor(span.TotalDays);
                        long rest = d.Ticks - new DateTime(1900, 1, 1).AddDays(days).Ticks;
                        uint ticks300 = (uint)Math.Round(rest * 300.0 / TimeSpan.TicksPerSecond);
                        if (ticks300 >= 25920000u) { days++; ticks300 = 0; }
                        Byte(8); Int(days); UInt(ticks300);
                    }
                    return;
                }
                case TdsType.DateN: {
                    if (isNull) { Byte(0); return; }
                    int days = (int)(ToDateTime(v).Date - DateTime.MinValue).TotalDays;
                    Byte(3); Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                    return;
                }
                case TdsType.TimeN: {
                    if (isNull) { Byte(0); return; }
                    TimeSpan t = v is TimeSpan ts ? ts : v is TimeOnly to ? to.ToTimeSpan() : ToDateTime(v).TimeOfDay;
                    long units = t.Ticks;
                    for (int i = ti.Scale; i < 7; i++) units /= 10;
                    int len = ti.Scale <= 2 ? 3 : ti.Scale <= 4 ? 4 : 5;
                    Byte((byte)len);
                    for (int i = 0; i < len; i++) Byte((byte)(units >> (8 * i)));
                    return;
                }
                case TdsType.DateTime2N: case TdsType.DateTimeOffsetN: {
                    if (isNull) { Byte(0); return; }
                    DateTime d; short offset = 0;
                    if (v is DateTimeOffset dto) { d = dto.UtcDateTime; offset = (short)dto.Offset.TotalMinutes; } else d = ToDateTime(v);
                    long units = d.TimeOfDay.Ticks;
                    for (int i = ti.Scale; i < 7; i++) units /= 10;
                    int len = ti.Scale <= 2 ? 3 : ti.Scale <= 4 ? 4 : 5;
                    int days = (int)(d.Date - DateTime.MinValue).TotalDays;
                    Byte((byte)(len + 3 + (ti.Type == TdsType.DateTimeOffsetN ? 2 : 0)));
                    for (int i = 0; i < len; i++) Byte((byte)(units >> (8 * i)));
                    Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                    if (ti.Type == TdsType.DateTimeOffsetN) UShort(offset);
                    return;
                }
                case TdsType.Guid:
                    if (isNull) { Byte(0); return; }
                    Byte(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); return;
                case TdsType.DecimalN: case TdsType.NumericN: {
                    if (isNull) { Byte(0); return; }
                    decimal d = Convert.ToDecimal(v);
                    d = decimal.Round(d, ti.Scale, MidpointRounding.AwayFromZero);
                    bool positive = d >= 0;
                    var mag = new BigInteger(Math.Abs(d) * Pow10(ti.Scale));
                    byte[] b = new byte[16];
                    mag.TryWriteBytes(b, out _, isUnsigned: true, isBigEndian: false);
                    Byte(17); Byte(positive ? (byte)1 : (byte)0); Bytes(b);
                    return;
                }
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                case TdsType.BigVarBinary: case TdsType.BigBinary: {
                    byte[] data = null;
                    if (!isNull) {
                        if (ti.Type == TdsType.BigVarBinary || ti.Type == TdsType.BigBinary)
                            data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        else {
                            string s = v as string ?? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                            data = ti.Type == TdsType.NVarChar || ti.Type == TdsType.NChar ? Encoding.Unicode.GetBytes(s)
                                : Collations.EncodingOf(ti.Collation).GetBytes(s);
                        }
                    }
                    if (ti.MaxLength == 0xFFFF) {
                        if (data == null) { Long(-1); return; }
                        Long(data.Length);
                        if (data.Length > 0) { Int(data.Length); Bytes(data); }
                        Int(0);
                    } else {
                        if (data == null) { UShort(0xFFFF); return; }
                        if (data.Length > ti.MaxLength) Array.Resize(ref data, ti.MaxLength);
                        UShort(data.Length); Bytes(data);
                    }
                    return;
                }
            }
            throw new NotSupportedException($"type 0x{ti.Type:X2} cannot be sent");
        }

        static decimal Pow10(int n) { decimal d = 1; for (int i = 0; i < n; i++) d *= 10; return d; }

        static DateTime ToDateTime(object v) => v switch {
            DateTime d => d,
            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
            DateTimeOffset o => o.LocalDateTime,
            _ => Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture)
        };

        public byte[] ToArray() => ms.ToArray();
        public void Clear() => ms.SetLength(0);
    }

    /// <summary>Reads and writes TDS packets on one connection.</summary>
    sealed class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        byte packetId;
        public TdsStream(Stream s) { this.s = s; }

        /// <summary>One whole client message (all its packets) or null at the end of the stream.</summary>
        public byte[] ReadMessage(out byte type, out byte firstStatus)
        {
            type = 0; firstStatus = 0;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true) {
                if (!ReadExactly(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                if (first) { type = header[0]; firstStatus = header[1]; first = false; }
                if (len < 8) throw new IOException("bad TDS packet length");
                var body = new byte[len - 8];
                if (!ReadExactly(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        bool ReadExactly(byte[] b, int n)
        {
            int off = 0;
            while (off < n) {
                int r = s.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        public void WriteMessage(byte type, byte[] payload)
        {
            int max = Math.Max(512, PacketSize) - 8;
            int off = 0;
            do {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var header = new byte[8];
                header[0] = type; header[1] = (byte)(last ? 0x01 : 0x00);
                header[2] = (byte)((n + 8) >> 8); header[3] = (byte)(n + 8);
                // Bytes 4 and 5, which carry the session's SPID in SQL Server's packets, always
                // stay zero here.
                header[6] = ++packetId;
                s.Write(header, 0, 8);
                s.Write(payload, off, n);
                off += n;
            } while (off < payload.Length);
            s.Flush();
        }
    }
}
